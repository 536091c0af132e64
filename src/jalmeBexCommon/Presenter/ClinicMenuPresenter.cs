/*
 * Drives the menu shown after login. Initialize needs an active session and otherwise sends the
 * user home. It titles the view with the clinic name and disables each of the three features
 * missing from the patient's allowed list. Menu clicks open the matching views. Logout asks for
 * confirmation, then clears the session and returns home.
 */
using System;
using jalmeBexCommon.Controllers;
using jalmeBexCommon.WebService;
using System.Linq;

namespace jalmeBexCommon.Presenter
{
	public class ClinicMenuPresenter
	{
		readonly IClinicMenuView view;

		public ClinicMenuPresenter( IClinicMenuView view )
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

			view.Caption = sessionOpt.Clinic.Name;

			var patient = sessionOpt.Patient;
			CallActionIfPatientIsDisallowedFeature( patient, FeatureType.Consultation, view.ConsultationsDisabled );
			CallActionIfPatientIsDisallowedFeature( patient, FeatureType.Appointment, view.AppointmentsDisabled );
			CallActionIfPatientIsDisallowedFeature( patient, FeatureType.Prescription, view.PrescriptionsDisabled );
		}

		/// <summary>
		/// Runs the action only when f is absent from the patient's allowed feature types. For
		/// example, a list holding only Appointment disables consultations and prescriptions.
		/// </summary>
		static void CallActionIfPatientIsDisallowedFeature( PatientInfo p, FeatureType f, Action ifDissallowedAction )
		{
			if( !p.AllFeatures.AllowedFeatureTypes.Contains( f ) )
			{
				ifDissallowedAction();
			}
		}

		public void ConsultationsClicked()
		{
			view.ShowConsultationListView();
		}

		public void AppointmentsClicked()
		{
			view.ShowAppointmentListView();
		}

		public void PrescriptionsClicked()
		{
			view.ShowPrescriptionListView();
		}

		public void ProfileClicked()
		{
			view.ShowProfileView();
		}

		public void LogoutClicked()
		{
			view.ShowConfirmDialog( "Er du sikker på du vil logge ud?", LogoutConfirmed );
		}

		void LogoutConfirmed()
		{
			AppSessionProvider.Clear();
			view.CloseAllViewsAndGoToHome();
		}
	}
}
