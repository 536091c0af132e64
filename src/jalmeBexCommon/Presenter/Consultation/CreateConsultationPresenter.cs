/*
 * Drives writing a message to a clinic employee. Initialize needs an active session. It copies the
 * department's maximum question length into the view's limit and counter, then fetches the
 * employees to choose from. Text changes recompute the counter. Sending requires a chosen employee
 * and a non-empty message, then posts the consultation with the patient's name as creator. After
 * success, the user confirms an OK message; the list view is then told to refresh and this view
 * closes.
 */
using jalmeBexCommon.Controllers;
using jalmeBexCommon.WebService;
using jalmeBexCommon.Workers;

namespace jalmeBexCommon.Presenter.Consultation
{
	public class CreateConsultationPresenter
	{
		readonly ICreateConsultationView view;
		/// <summary>
		/// Cached from the session in Initialize and read by ConsultationQuestionChanged; it stays
		/// 0 if Initialize returned early.
		/// </summary>
		int consultationQuestionMaxLength;

		public CreateConsultationPresenter( ICreateConsultationView view )
		{
			this.view = view;
		}

		public void Initialize()
		{
			var sessionOpt = AppSessionProvider.Get();
			if (sessionOpt == null)
			{
				view.CloseAllViewsAndGoToHome();
				return;
			}

			consultationQuestionMaxLength = sessionOpt.DepartmentInfo.ConsultationQuestionMaxLength;
			view.ConsultationMessageMaxLength = consultationQuestionMaxLength;
			view.ConsultationCharactersLeft = consultationQuestionMaxLength;

			view.ShowProgress( "", "Henter data..." );

			new EmployeeListFetcher( sessionOpt ).Start(
				view.ShowEmployees, FetchEmployeeListError, FetchEmployeeListTimeout, view.DismissProgress );
		}

		void FetchEmployeeListError()
		{
			view.ShowAlert( "Der opstod en fejl i forbindelsen med serveren. Prøv venligst igen. Hvis problemet fortsætter, så opdater venligst til seneste version." );
			view.Close();
		}

		void FetchEmployeeListTimeout()
		{
			view.ShowAlert( "Kunne ikke forbinde til serveren. Prøv venligst igen." );
			view.Close();
		}

		public void ConsultationQuestionChanged()
		{
			// For example, a maximum of 500 with 120 characters typed leaves 380; text longer than
			// the maximum gives a negative count.
			var charactersLeft = consultationQuestionMaxLength - view.ConsultationQuestion.Length;
			view.ConsultationCharactersLeft = charactersLeft;
		}

		public void ConsultationCreateClicked()
		{
			var selectedEmployee = view.SelectedEmployee;
			var message = view.ConsultationQuestion;

			if( selectedEmployee == null )
			{
				view.ShowAlert( "Du skal vælge behandler før du kan sende en besked." );
				return;
			}

			if( string.IsNullOrEmpty( message ) )
			{
				view.ShowAlert( "Du skal skrive en besked." );
				return;
			}

			CreateConsultation( selectedEmployee, message );
		}

		void CreateConsultation( ClinicEmployee selectedEmployee, string message )
		{
			// A session is expected here because Initialize already required one.
			var session = AppSessionProvider.GetExpectNotNull();
			var consultation = new WebService.Consultation {
				Employee = selectedEmployee,
				QuestionBody = message,
				CreatedBy = session.Patient.Name
			};

			view.ShowProgress( "", "Henter data..." );

			new AddConsultationPerformer( session, consultation ).Start(
				ConsultationCreated, ConsultationCreationError, ConsultationCreationTimeout, view.DismissProgress );
		}

		void ConsultationCreated()
		{
			view.ShowOkMessage( "Din besked er afsendt.", () => {
				view.ConsultationListRequiresUpdate();
				view.Close();
			} );
		}

		/// <summary>
		/// Unlike employee fetch failures, send failures leave the view open, so the typed message
		/// stays for another try.
		/// </summary>
		void ConsultationCreationError()
		{
			view.ShowAlert( "Kunne ikke sende besked. Prøv venligst igen." );
		}

		void ConsultationCreationTimeout()
		{
			view.ShowAlert( "Kunne ikke forbinde til serveren. Prøv venligst igen." );
		}
	}
}
