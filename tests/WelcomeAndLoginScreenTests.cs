/*
 * Drives the device from the welcome screen through clinic search, clinic details, login, the
 * clinic menu and logout, checking what each screen shows. Tests seed the history by writing
 * visits straight into the device database. A second AppDriver created with keepHistory boots the
 * app again so that the welcome screen reads that history. One test boots against
 * TestEnvironment.NothingListens to see how a failed connection is reported.
 */
using System;
using System.Linq;
using jalmeBexCommon.Controllers;
using jalmeBexCommon.Models;
using Xunit;

namespace Tests
{
	/// <summary>
	/// Finding a clinic, through the device against the clinic service stand-in.
	/// </summary>
	public class SearchScreenTests : IClassFixture<ServerFixture>
	{
		readonly ServerFixture server;

		public SearchScreenTests( ServerFixture server )
		{
			this.server = server;
		}

		/// <summary>
		/// Writes a visit straight into the history, with no user name, as if the clinic had been
		/// opened before.
		/// </summary>
		static void Visit( string clinicId, string name )
		{
			DbController.GetInstance().AddHistoryModel( new HistoryModel { ClinicId = clinicId, ClinicName = name, VisitDateTime = DateTime.Now } );
		}

		[Fact]
		public void StartShowsGpsSearchWithoutHistoryAndMyClinicsWithIt()
		{
			// With the history cleared, the welcome screen offers the GPS search and not the
			// history button.
			var app = new AppDriver( server.Url );
			Assert.StartsWith( "== WelcomeActivity \"MitHelbred\"", app.Screen );
			Assert.StartsWith( "Husk du skal være oprettet", app.Shown( "WelcomeText" ) );
			Assert.Equal( "Find klinikker nær mig", app.Shown( "WelcomeNoClinicHistoryButton" ) );
			Assert.Equal( "Søg efter klinik", app.Shown( "WelcomeCustomSearchButton" ) );
			Assert.DoesNotContain( "[WelcomeHasClinicHistoryButton]", app.Screen );

			// The visit is added after the first boot, so a second boot that keeps the history
			// shows the history button instead.
			Visit( "1001", "Lægehuset Vestergade" );
			app = new AppDriver( server.Url, keepHistory: true );
			Assert.Equal( "Mine klinikker", app.Shown( "WelcomeHasClinicHistoryButton" ) );
			Assert.DoesNotContain( "[WelcomeNoClinicHistoryButton]", app.Screen );
		}

		[Fact]
		public void GpsSearchListsTheNearestClinicFirst()
		{
			var app = new AppDriver( server.Url );
			// The location command sets the position the GPS search uses; the first row is the
			// seed clinic nearest to that point.
			app.Do( "location 55.68 12.56", "tap WelcomeNoClinicHistoryButton" );
			Assert.StartsWith( "== ClinicListActivity", app.Screen );
			Assert.Contains( "  0: Fysioterapi Nørrebro | Nørrebrogade 52, 2200 København N", app.Screen );
		}

		[Fact]
		public void GpsSearchWithoutAFixOrWithoutTheServerSaysSo()
		{
			var app = new AppDriver( server.Url );
			// No location command was given, so there is no position and the search shows an
			// alert.
			app.Do( "tap WelcomeNoClinicHistoryButton" );
			Assert.Contains( "dialog: Kunne ikke finde din position.", app.Screen );
			app.Do( "button OK" );

			// A fresh app pointed where nothing listens has a position but cannot reach the
			// server. It shows an alert and stays on the welcome screen.
			app = new AppDriver( TestEnvironment.NothingListens );
			app.Do( "location 55.68 12.56", "tap WelcomeNoClinicHistoryButton" );
			Assert.Contains( "dialog: Kunne ikke forbinde til serveren.", app.Screen );
			Assert.StartsWith( "== WelcomeActivity", app.Screen );
		}

		[Fact]
		public void CustomSearchIsNarrowedByZipCodeAndANoMatchShowsTheNoClinicsPanel()
		{
			var app = new AppDriver( server.Url );
			// Name and zip code together narrow the search to one clinic, and the no-clinics panel
			// stays hidden.
			app.Do( "tap WelcomeCustomSearchButton", "type customSearchName aarhus", "type customSearchZipCode 8000", "tap customSearchNextButton" );
			Assert.Contains( "  0: Aarhus Sundhedshus | Søndergade 5, 8000 Aarhus C", app.Screen );
			Assert.DoesNotContain( "  1: ", app.Screen );
			Assert.DoesNotContain( "[clinicListNoClinics]", app.Screen );

			// Typing with no text clears the zip code field. A name that matches nothing shows the
			// no-clinics panel in place of the list.
			app.Do( "back", "type customSearchName findes ikke", "type customSearchZipCode", "tap customSearchNextButton" );
			Assert.Equal( "Der blev ikke fundet nogen klinikker.", app.Shown( "clinicListNoClinics" ) );
			Assert.DoesNotContain( "[clinicListListView]", app.Screen );
		}

		[Fact]
		public void MyClinicsListsEachVisitedClinicOnce()
		{
			// This driver only clears the history before the visits are written; the second driver
			// keeps it.
			new AppDriver( server.Url );
			Visit( "1001", "Lægehuset Vestergade" );
			Visit( "1003", "Lægerne i Aarhus Nord" );
			// Three visits to two clinics list as two rows, because the repeat visit to 1001 does
			// not add a third.
			Visit( "1001", "Lægehuset Vestergade" );
			var app = new AppDriver( server.Url, keepHistory: true );
			app.Do( "tap WelcomeHasClinicHistoryButton" );
			Assert.Contains( "  0: Lægehuset Vestergade", app.Screen );
			Assert.Contains( "  1: Lægerne i Aarhus Nord", app.Screen );
			Assert.DoesNotContain( "  2: ", app.Screen );
		}

		[Fact]
		public void ClinicDetailsShowTheClinicOpenMapAndDialerAndForgetAVisit()
		{
			var app = new AppDriver( server.Url );
			// The visit is added after boot, so the clinic's details offer the delete-from-history
			// button.
			Visit( "1001", "Lægehuset Vestergade" );
			app.Do( "tap WelcomeCustomSearchButton", "type customSearchName Vestergade", "tap customSearchNextButton", "row clinicListListView 0" );
			Assert.Equal( "Lægehuset Vestergade", app.Shown( "ClinicDetailsName" ) );
			Assert.Equal( "Vestergade 10 / 8000 Aarhus C", app.Shown( "ClinicDetailsAddress" ) );
			Assert.Equal( "86123456", app.Shown( "ClinicDetailsPhoneNumber" ) );

			// Tapping the address sends a map view intent with the address URL-escaped; tapping
			// the phone number sends a dial intent.
			app.Do( "tap ClinicDetailsAddress" );
			Assert.Contains( "intent: android.intent.action.VIEW http://maps.google.co.in/maps?q=Vestergade%2010%2C%208000%20Aarhus%20C", app.Screen );
			app.Do( "tap ClinicDetailsPhoneNumber" );
			Assert.Contains( "intent: android.intent.action.DIAL tel:86123456", app.Screen );

			// Forgetting the visit removes it from the database and hides the button, which stays
			// hidden when the details are opened again from the list.
			app.Do( "tap ClinicDetailsDeleteFromHistoryButton" );
			Assert.DoesNotContain( "[ClinicDetailsDeleteFromHistoryButton]", app.Screen );
			Assert.Null( DbController.GetInstance().LastVisit( "1001" ) );

			app.Do( "back", "row clinicListListView 0" );
			Assert.DoesNotContain( "[ClinicDetailsDeleteFromHistoryButton]", app.Screen );
			app.Do( "tap ClinicDetailsLoginButton" );
			Assert.StartsWith( "== LoginActivity", app.Screen );
			Assert.Equal( "Lægehuset Vestergade", app.Shown( "LoginClinicName" ) );
		}
	}

	/// <summary>
	/// Logging in and out, the menu, auto-logout and the soft keyboard.
	/// </summary>
	public class SessionScreenTests : IClassFixture<ServerFixture>
	{
		readonly ServerFixture server;

		public SessionScreenTests( ServerFixture server )
		{
			this.server = server;
		}

		[Fact]
		public void WrongCredentialsAlertAndRightOnesOpenTheMenuWithTheUnreadCount()
		{
			var app = new AppDriver( server.Url );
			// A wrong password keeps the login screen and shows a toast. Fixing only the password
			// field and tapping again opens the menu, which reports the test patient's one unread
			// answer.
			app.Login( "Vestergade", "1111111111", "forkert" );
			Assert.StartsWith( "== LoginActivity", app.Screen );
			Assert.Contains( "toast: Forkert brugernavn eller adgangskode.", app.Screen );

			app.Do( "type LoginPassword hemmelig1", "tap LoginLoginButton" );
			Assert.StartsWith( "== ClinicMenuActivity", app.Screen );
			Assert.Contains( "toast: Du har 1 ulæst svar fra klinikken.", app.Screen );
		}

		[Fact]
		public void ARememberedCprIsPrefilledUntilItIsUnticked()
		{
			var app = new AppDriver( server.Url );
			// Ticking the remember box and pressing done on the password field logs in without
			// tapping the login button.
			app.Do( "tap WelcomeCustomSearchButton", "type customSearchName Vestergade", "tap customSearchNextButton",
				"row clinicListListView 0", "tap ClinicDetailsLoginButton", "type LoginSocialSecurityNumber 1111111111",
				"type LoginPassword hemmelig1", "check LoginRememberSocialSecurityNumber", "done LoginPassword" );
			Assert.StartsWith( "== ClinicMenuActivity", app.Screen );

			// The second boot keeps the history, so the clinic is reached through the history
			// list. The CPR is filled in and the password field is empty.
			app = new AppDriver( server.Url, keepHistory: true );
			app.Do( "tap WelcomeHasClinicHistoryButton", "row clinicListListView 0", "tap ClinicDetailsLoginButton" );
			Assert.Contains( "[LoginSocialSecurityNumber] 1111111111", app.Screen );
			Assert.Contains( "[LoginPassword]* ", app.Screen );
			Assert.Equal( "[x] Husk CPR-nummer", app.Shown( "LoginRememberSocialSecurityNumber" ) );

			// Unticking the box clears the field back to its hint and removes the user name from
			// the stored visit.
			app.Do( "check LoginRememberSocialSecurityNumber" );
			Assert.Equal( "(CPR-nummer)", app.Shown( "LoginSocialSecurityNumber" ) );
			Assert.Null( DbController.GetInstance().LastVisit( "1001" ).UserName );
		}

		[Fact]
		public void AClosedClinicAlerts()
		{
			var app = new AppDriver( server.Url );
			// The clinic this name finds refuses logins, so the app stays on the login screen.
			app.Login( "Vejle", "3333333333", "hemmelig3" );
			Assert.StartsWith( "== LoginActivity", app.Screen );
			Assert.Contains( "toast: Klinikken har midlertidligt lukket for adgangen.", app.Screen );
		}

		[Fact]
		public void TheMenuHidesMissingFeaturesAndLogoutAsksFirst()
		{
			var app = new AppDriver( server.Url );
			// The second seed patient's menu has no appointments or prescriptions buttons.
			app.Login( "Vestergade", "2222222222", "hemmelig2" );
			Assert.Equal( "Lægehuset Vestergade", app.Shown( "navigationbar_title" ) );
			Assert.Equal( "Beskeder", app.Shown( "ClinicMenuConsultationsButton" ) );
			Assert.Equal( "Din profil", app.Shown( "ClinicMenuProfileButton" ) );
			Assert.DoesNotContain( "[ClinicMenuAppointmentsButton]", app.Screen );
			Assert.DoesNotContain( "[ClinicMenuPrescriptionsButton]", app.Screen );

			// Pressing back on the menu asks before logging out; Annuller keeps the session.
			app.Do( "back" );
			Assert.Contains( "dialog: Er du sikker på du vil logge ud?", app.Screen );
			app.Do( "button Annuller" );
			Assert.StartsWith( "== ClinicMenuActivity", app.Screen );

			// Confirming the logout returns to the welcome screen and clears the session.
			app.Do( "tap Log ud", "button OK" );
			Assert.StartsWith( "== WelcomeActivity", app.Screen );
			Assert.Null( AppSessionProvider.Get() );
		}

		[Fact]
		public void AfterMoreThanThirtySecondsAwayTheWelcomeScreenShows()
		{
			var app = new AppDriver( server.Url );
			app.LoginAsTestPatient();
			// The background command sends the app away for the given number of seconds: 1 second
			// keeps the menu, while 31 seconds returns to the welcome screen.
			app.Do( "background 1" );
			Assert.StartsWith( "== ClinicMenuActivity", app.Screen );
			app.Do( "background 31" );
			Assert.StartsWith( "== WelcomeActivity", app.Screen );
		}

		[Fact]
		public void ATouchOutsideTheFieldHidesTheKeyboard()
		{
			var app = new AppDriver( server.Url );
			// Typing into the field raises the keyboard; tapping the search screen's outer view
			// lowers it.
			app.Do( "tap WelcomeCustomSearchButton", "type customSearchName aarhus" );
			Assert.Contains( "keyboard: up", app.Screen );
			app.Do( "tap customSearchSuperView" );
			Assert.Contains( "keyboard: down", app.Screen );
		}
	}
}
