using System;
using System.Collections.Generic;
using jalmeBexCommon.Controllers;
using jalmeBexCommon.Models;
using jalmeBexCommon.Presenter;
using jalmeBexCommon.Presenter.Consultation;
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
			DbController.GetInstance().ClearHistory();
			AppSessionProvider.Set( new AppSession {
				Clinic = Clinic,
				Patient = new PatientInfo { Name = "Patient", SocialId = "0101901234", Password = "hemmelig1" },
				DepartmentInfo = new DepartmentInfo { ConsultationQuestionMaxLength = 500 }
			} );
		}

		class LoginView : ILoginView
		{
			public readonly List<string> Alerts = new List<string>();
			public string Focus;
			public string SocialSecurityNumber { get; set; }
			public string ClinicName { get; set; }
			public string Password { get; set; }
			public bool ShouldSaveSocialSecurityNumber { get; set; }
			public void ShowProgress( string title, string message ) { }
			public void DismissProgress() { }
			public void ShowAlert( string message ) { Alerts.Add( message ); }
			public void ShowClinicMenuView( ClinicModel clinic ) { }
			public void FocusSocialSecurityNumberField() { Focus = "cpr"; }
			public void FocusPasswordField() { Focus = "password"; }
			public void ShouldRefreshWelcomeScreenOnIos() { }
		}

		[Theory]
		[InlineData( "", "x", "Du skal angive dit CPR-nummer." )]
		[InlineData( "010190-1234", "x", "CPR-nummeret er ugyldigt" )]
		[InlineData( "0101901234", "", "Du skal angive en adgangskode." )]
		public void LoginChecksCprThenPassword( string cpr, string password, string alert )
		{
			var view = new LoginView();
			var presenter = new LoginPresenter( view, Clinic );
			presenter.Initialize();
			view.SocialSecurityNumber = cpr;
			view.Password = password;
			presenter.LoginClicked();
			Assert.Equal( new[] { alert }, view.Alerts );
		}

		[Fact]
		public void RememberedCprIsPrefilledAndUntickingWipesIt()
		{
			DbController.GetInstance().AddHistoryModel( new HistoryModel { ClinicId = Clinic.ClinicId, UserName = "0101901234", VisitDateTime = DateTime.Now } );
			var view = new LoginView();
			var presenter = new LoginPresenter( view, Clinic );
			presenter.Initialize();
			Assert.Equal( "0101901234", view.SocialSecurityNumber );
			Assert.True( view.ShouldSaveSocialSecurityNumber );
			Assert.Equal( "password", view.Focus );

			view.ShouldSaveSocialSecurityNumber = false;
			presenter.ShouldSaveSocialSecurityNumberChanged();
			Assert.Equal( "", view.SocialSecurityNumber );
			Assert.Equal( "cpr", view.Focus );
			Assert.Null( DbController.GetInstance().LastVisit( Clinic.ClinicId ).UserName );

			var again = new LoginView();
			new LoginPresenter( again, Clinic ).Initialize();
			Assert.Equal( "", again.SocialSecurityNumber );
			Assert.False( again.ShouldSaveSocialSecurityNumber );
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

		class CreateConsultationView : ICreateConsultationView
		{
			public readonly List<string> Alerts = new List<string>();
			public int MaxLength;
			public int CharactersLeft;
			public void ShowAlert( string message ) { lock( Alerts ) Alerts.Add( message ); }
			public void Close() { }
			public void ShowProgress( string title, string message ) { }
			public void DismissProgress() { }
			public void CloseAllViewsAndGoToHome() { }
			public int ConsultationMessageMaxLength { set { MaxLength = value; } }
			public int ConsultationCharactersLeft { set { CharactersLeft = value; } }
			public string ConsultationQuestion { get; set; }
			public ClinicEmployee SelectedEmployee { get; set; }
			public void ShowEmployees( List<ClinicEmployee> employees ) { }
			public void ShowOkMessage( string message, Action onDismissed ) { }
			public void ConsultationListRequiresUpdate() { }
		}

		[Fact]
		public void NewConsultationCountsCharactersLeftAndNeedsEmployeeThenText()
		{
			var view = new CreateConsultationView { ConsultationQuestion = "" };
			var presenter = new CreateConsultationPresenter( view );
			presenter.Initialize();
			Assert.Equal( 500, view.MaxLength );
			Assert.Equal( 500, view.CharactersLeft );

			view.ConsultationQuestion = new string( 'x', 505 );
			presenter.ConsultationQuestionChanged();
			Assert.Equal( -5, view.CharactersLeft );

			lock( view.Alerts ) view.Alerts.Clear();
			presenter.ConsultationCreateClicked();
			view.SelectedEmployee = new ClinicEmployee { Id = "e1", Name = "Læge" };
			view.ConsultationQuestion = "";
			presenter.ConsultationCreateClicked();
			lock( view.Alerts )
			{
				Assert.Contains( "Du skal vælge behandler før du kan sende en besked.", view.Alerts );
				Assert.Contains( "Du skal skrive en besked.", view.Alerts );
			}
		}
	}
}
