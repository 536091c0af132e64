/*
 * Tests the login and profile presenters against fake views that only record their alerts. The
 * constructor sets a session with a clinic and a patient, and the profile checks use that
 * patient's stored password as the current one. Each data row breaks one rule and expects exactly
 * one alert, so a presenter reports only the first check that fails.
 */
using System.Collections.Generic;
using jalmeBexCommon.Controllers;
using jalmeBexCommon.Presenter;
using jalmeBexCommon.WebService;
using jalmeBexCommon.Workers;
using Xunit;

namespace Tests
{
	public class PresenterTests
	{
		static readonly ClinicModel Clinic = new ClinicModel { ClinicId = "presenter-clinic", Name = "Lægehuset" };

		public PresenterTests()
		{
			TestEnvironment.Init();
			AppSessionProvider.Set( new AppSession {
				Clinic = Clinic,
				Patient = new PatientInfo { Name = "Patient", SocialId = "0101901234", Password = "hemmelig1" }
			} );
		}

		/// <summary>
		/// Fake login view: apart from ShowAlert, every method does nothing, and the test sets the
		/// properties before clicking login.
		/// </summary>
		class LoginView : ILoginView
		{
			public readonly List<string> Alerts = new List<string>();
			public string SocialSecurityNumber { get; set; }
			public string ClinicName { get; set; }
			public string Password { get; set; }
			public bool ShouldSaveSocialSecurityNumber { get; set; }
			public void ShowProgress( string title, string message ) { }
			public void DismissProgress() { }
			public void ShowAlert( string message ) { Alerts.Add( message ); }
			public void ShowClinicMenuView( ClinicModel clinic ) { }
			public void FocusSocialSecurityNumberField() { }
			public void FocusPasswordField() { }
			public void ShouldRefreshWelcomeScreenOnIos() { }
		}

		/// <summary>
		/// The rows cover an empty CPR, a CPR written with a dash, and a valid CPR with an empty
		/// password; each row yields only its own alert.
		/// </summary>
		[Theory]
		[InlineData( "", "x", "Du skal angive dit CPR-nummer." )]
		[InlineData( "010190-1234", "x", "CPR-nummeret er ugyldigt" )]
		[InlineData( "0101901234", "", "Du skal angive en adgangskode." )]
		public void LoginChecksCprThenPassword( string cpr, string password, string alert )
		{
			var view = new LoginView();
			var presenter = new LoginPresenter( view, Clinic );
			// Initialize runs before the test sets the fields, so LoginClicked reads the values
			// the test wrote.
			presenter.Initialize();
			view.SocialSecurityNumber = cpr;
			view.Password = password;
			presenter.LoginClicked();
			Assert.Equal( new[] { alert }, view.Alerts );
		}

		class ProfileView : IProfileView
		{
			public readonly List<string> Alerts = new List<string>();
			public string PatientEmail { get; set; }
			public string PatientMobilePhone { get; set; }
			public string PatientWorkPhone { get; set; }
			public string PatientPrivatePhone { get; set; }
			public string OldPassword { get; set; }
			public string NewPassword { get; set; }
			public string NewPasswordRepeat { get; set; }
			public void ShowAlert( string message ) { Alerts.Add( message ); }
			public void ShowProgress( string title, string message ) { }
			public void DismissProgress() { }
			public void Close() { }
			public void CloseAllViewsAndGoToHome() { }
		}

		/// <summary>
		/// Each row has one bad field while the work phone holds a valid 8-digit number. Because
		/// each row gets a single alert about its own bad field, null email and phone fields raise
		/// no alert.
		/// </summary>
		[Theory]
		[InlineData( "ikke-en-email", null, null, "gyldig email-adresse" )]
		[InlineData( null, "1234", null, "et mobilnummer" )]
		[InlineData( null, null, "+45", "dit hjemme nummer" )]
		public void ContactDetailsMustFollowTheRules( string email, string mobile, string home, string alert )
		{
			var view = new ProfileView { PatientEmail = email, PatientMobilePhone = mobile, PatientPrivatePhone = home, PatientWorkPhone = "12345678" };
			new ProfilePresenter( view ).SaveContactDetailsPressed();
			Assert.Contains( alert, Assert.Single( view.Alerts ) );
		}

		/// <summary>
		/// A wrong current password, and a new one equal to the current one, are judged against the
		/// password in the session the constructor set. A 4-character new password breaks the
		/// minimum of 8.
		/// </summary>
		[Theory]
		[InlineData( "", "nyadgang1", "nyadgang1", "Du skal indtaste din nuværende adgangskode." )]
		[InlineData( "hemmelig1", "", "", "Du skal indtaste ny adgangskode." )]
		[InlineData( "hemmelig1", "nyadgang1", "", "Du skal gentage ny adgangskode." )]
		[InlineData( "hemmelig1", "nyadgang1", "nyadgang2", "Din nye adgangskode og gentagelsen stemmer ikke overens." )]
		[InlineData( "forkert", "nyadgang1", "nyadgang1", "Din nuværende adgangskode er ikke korrekt." )]
		[InlineData( "hemmelig1", "hemmelig1", "hemmelig1", "Din nye adgangskode er den samme som den nuværende." )]
		[InlineData( "hemmelig1", "kort", "kort", "Din nye adgangskode skal være mindst 8 karakterer langt" )]
		public void PasswordChangeMustFollowTheRules( string current, string newPassword, string repeat, string alert )
		{
			var view = new ProfileView { OldPassword = current, NewPassword = newPassword, NewPasswordRepeat = repeat };
			new ProfilePresenter( view ).UpdatePasswordButtonPressed();
			Assert.Equal( new[] { alert }, view.Alerts );
		}

	}
}
