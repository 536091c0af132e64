/*
 * Drives the profile screen for contact details and password changes, and needs an active session.
 * Initialize fetches the patient's info from the server, keeps it in a field and fills the four
 * contact fields. Saving validates any non-empty fields, writes them into that fetched object and
 * sends it; on success it copies them into the session's patient too. The password change is
 * validated locally against the password stored in the session. It sends the session's CPR with
 * the current and new passwords. On acceptance it stores the new password in the session and
 * clears the form.
 */
using jalmeBexCommon.Controllers;
using jalmeBexCommon.Validator;
using jalmeBexCommon.WebService;
using jalmeBexCommon.Workers;

namespace jalmeBexCommon.Presenter
{
	public class ProfilePresenter
	{
		readonly IProfileView view;
		/// <summary>
		/// Set only by a successful fetch. SaveContactDetailsPressed writes into it and sends it
		/// back, so saving depends on that fetch having completed.
		/// </summary>
		PatientInfo fetchedPatientInfo;

		public ProfilePresenter( IProfileView view )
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
			FetchAndShowPatientInfo( sessionOpt );
		}

		void FetchAndShowPatientInfo( AppSession session )
		{
			view.ShowProgress( "", "Henter data..." );

			new PatientInfoFetcher( session ).Start(
				patientInfo => {
					fetchedPatientInfo = patientInfo;
					view.PatientEmail = patientInfo.Email;
					view.PatientMobilePhone = patientInfo.PhoneMobile;
					view.PatientPrivatePhone = patientInfo.PhonePrivate;
					view.PatientWorkPhone = patientInfo.PhoneWork;
				}, () => {
					view.ShowAlert( "Kunne ikke indlæse data. Prøv venligst igen." );
					view.Close();
				}, () => {
					view.ShowAlert( "Kunne ikke forbinde til serveren. Prøv venligst igen." );
					view.Close();
				}, view.DismissProgress );
		}

		public void SaveContactDetailsPressed()
		{
			var email = view.PatientEmail;
			var mobilePhone = view.PatientMobilePhone;
			var workPhone = view.PatientWorkPhone;
			var privatePhone = view.PatientPrivatePhone;

			if( !ValidContactDetailsEnteredAndIfNotAlertUser( email, mobilePhone, workPhone, privatePhone ) )
			{
				return;
			}

			// The fetched object is changed before the request is sent, so it holds the new values
			// even if the update then fails.
			fetchedPatientInfo.Email = email;
			fetchedPatientInfo.PhoneMobile = mobilePhone;
			fetchedPatientInfo.PhoneWork = workPhone;
			fetchedPatientInfo.PhonePrivate = privatePhone;

			view.ShowProgress( "", "Henter data..." );

			new UpdatePatientInfoPerformer( AppSessionProvider.GetExpectNotNull(), fetchedPatientInfo ).Start(
				() => {
					// The session is read again on completion and its patient updated, so the
					// session matches what the server accepted.
					var currentSession = AppSessionProvider.GetExpectNotNull();
					currentSession.Patient.Email = email;
					currentSession.Patient.PhoneMobile = mobilePhone;
					currentSession.Patient.PhoneWork = workPhone;
					currentSession.Patient.PhonePrivate = privatePhone;

					view.ShowAlert( "Dine kontaktoplysninger er gemt." );
				}, () => {
					view.ShowAlert( "Kunne ikke gemme oplysninger. Prøv venligst igen." );
				}, () => {
					view.ShowAlert( "Kunne ikke forbinde til serveren. Prøv venligst igen." );
				}, view.DismissProgress );
		}

		bool ValidContactDetailsEnteredAndIfNotAlertUser( string email, string mobilePhone, string workPhone, string privatePhone )
		{
			// Empty fields are allowed and skip validation. Only the first failing field is
			// reported, checked in the order email, mobile, private, work.
			if( !string.IsNullOrEmpty( email ) && !EmailValidator.IsValid( email ) )
			{
				return AlertUserAndReturnFalse( "Du skal indtaste en gyldig email-adresse" );
			}
			if( !string.IsNullOrEmpty( mobilePhone ) && !PhoneNumberValidator.IsValid( mobilePhone ) )
			{
				return AlertUserAndReturnFalse( string.Format( "Hvis du indtaster {0} skal det være 8 tal eller et internationalt nummer (+4512345678)", "et mobilnummer" ) );
			}
			if( !string.IsNullOrEmpty( privatePhone ) && !PhoneNumberValidator.IsValid( privatePhone ) )
			{
				return AlertUserAndReturnFalse( string.Format( "Hvis du indtaster {0} skal det være 8 tal eller et internationalt nummer (+4512345678)", "dit hjemme nummer" ) );
			}
			if( !string.IsNullOrEmpty( workPhone ) && !PhoneNumberValidator.IsValid( workPhone ) )
			{
				return AlertUserAndReturnFalse( string.Format( "Hvis du indtaster {0} skal det være 8 tal eller et internationalt nummer (+4512345678)", "dit arbejdsnummer" ) );
			}
			return true;
		}

		public void UpdatePasswordButtonPressed()
		{
			var oldPassword = view.OldPassword;
			var newPassword = view.NewPassword;
			var newPasswordRepeat = view.NewPasswordRepeat;

			if( !ValidPasswordDetailsEnteredAndIfNotAlertUser( oldPassword, newPassword, newPasswordRepeat ) )
			{
				return;
			}

			var session = AppSessionProvider.GetExpectNotNull();
			// CurrentPassword comes from the session rather than from the typed field; validation
			// has already required the two to be equal.
			var passwordData = new UpdateClientPasswordData {
				ClinicId = session.Clinic.ClinicId,
				Cpr = session.Patient.SocialId,
				CurrentPassword = session.Patient.Password,
				NewPassword = newPassword 
			};

			view.ShowProgress( "", "Henter data..." );

			// A non-accepted status is an answer from the server and gets its own message,
			// separate from the transport error and timeout callbacks.
			new UpdateClientPasswordPerformer( passwordData ).Start( status => {
				if( status.Result == StatusValue.StatusAccepted )
				{
					// Keeps the session password in step, so the next change validates against the
					// new password.
					session.Patient.Password = newPassword;
					view.OldPassword = "";
					view.NewPassword = "";
					view.NewPasswordRepeat = "";
					view.ShowAlert( "Din adgangskode er skiftet. Husk at benytte den næste gang du logger ind." );
				}
				else
				{
					view.ShowAlert( "Adgangskoden blev ikke skiftet. Kontakt venligst klinikken." );
				}
			}, () => {
				view.ShowAlert( "Kunne ikke skifte adgangskoden. Prøv venligst igen." );
			}, () => {
				view.ShowAlert( "Kunne ikke forbinde til serveren. Prøv venligst igen." );
			}, view.DismissProgress );
		}

		bool ValidPasswordDetailsEnteredAndIfNotAlertUser( string oldPassword, string newPassword, string newPasswordRepeat )
		{
			if( string.IsNullOrEmpty( oldPassword ) )
			{
				return AlertUserAndReturnFalse( "Du skal indtaste din nuværende adgangskode." );
			}
			if( string.IsNullOrEmpty( newPassword ) )
			{
				return AlertUserAndReturnFalse( "Du skal indtaste ny adgangskode." );
			}
			if( string.IsNullOrEmpty( newPasswordRepeat ) )
			{
				return AlertUserAndReturnFalse( "Du skal gentage ny adgangskode." );
			}
			if( newPassword != newPasswordRepeat )
			{
				return AlertUserAndReturnFalse( "Din nye adgangskode og gentagelsen stemmer ikke overens." );
			}

			// The typed old password must equal the one stored at login or at the last change; a
			// wrong old password fails even when both new entries match.
			var session = AppSessionProvider.GetExpectNotNull();
			var currentPassword = session.Patient.Password;

			if( oldPassword != currentPassword )
			{
				return AlertUserAndReturnFalse( "Din nuværende adgangskode er ikke korrekt." );
			}
			if( oldPassword == newPassword )
			{
				return AlertUserAndReturnFalse( "Din nye adgangskode er den samme som den nuværende." );
			}

			// Length is checked last, so a short new password that equals the old one reports the
			// same-password message instead. For example, 7 characters fails and 8 passes.
			if( newPassword.Length < 8 )
			{
				return AlertUserAndReturnFalse( string.Format( "Din nye adgangskode skal være mindst {0} karakterer langt", 8 ) );
			}

			return true;
		}

		/// <summary>
		/// Lets each validation branch show its alert and return false in one statement.
		/// </summary>
		bool AlertUserAndReturnFalse( string message )
		{
			view.ShowAlert( message );
			return false;
		}
	}
}
