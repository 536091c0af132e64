/*
 * Drives the app through the screens the clinic menu opens, using text commands, and checks the
 * lines each screen prints. Each test boots a fresh AppDriver, which clears the visit history,
 * logs in, and walks one flow, asserting on screen headers, view texts, toasts and dialogs. The
 * tests of one class share a server, so anything a test deletes, sends or changes is still there
 * for later tests in the same class.
 */
using System.Linq;
using Xunit;

namespace Tests
{
	/// <summary>
	/// The screens the clinic menu opens, through the device against the clinic
	/// service stand-in; each test class has a server of its own, since the tests change its data.
	/// </summary>
	public class ConsultationScreenTests : IClassFixture<ServerFixture>
	{
		readonly ServerFixture server;

		public ConsultationScreenTests( ServerFixture server )
		{
			this.server = server;
		}

		/// <summary>
		/// Returns the row index of the first list line that contains the text. List rows are lines
		/// indented by two spaces in the form index, colon, text, so a line "  2: x | y" trims to
		/// "2: x | y" and yields 2. If no row matches, the test fails and prints the whole screen.
		/// </summary>
		static int RowOf( AppDriver app, string text )
		{
			var row = app.Screen.Split( '\n' ).FirstOrDefault( l => l.StartsWith( "  " ) && l.Contains( text ) );
			Assert.True( row != null, text + " is not listed:\n" + app.Screen );
			return int.Parse( row.Trim().Split( ':' )[0] );
		}

		[Fact]
		public void AnOpenedUnreadAnswerIsMarkedReadAndTheListShowsItRead()
		{
			var app = new AppDriver( server.Url );
			app.LoginAsTestPatient();
			app.Do( "tap ClinicMenuConsultationsButton" );
			Assert.StartsWith( "== ConsultationListActivity", app.Screen );
			// Finds the unread answer by its marker text, not by a fixed index, so the test does
			// not depend on where the seed data puts it in the list.
			var unread = RowOf( app, "nyt svar" );

			app.Do( "row consultationListListView " + unread );
			Assert.StartsWith( "== ConsultationDetailsActivity", app.Screen );
			Assert.Equal( "Skal jeg fortsætte med medicinen?", app.Shown( "consultationDetailsQuestion" ) );
			Assert.Equal( "Ja, fortsæt en måned mere.", app.Shown( "consultationDetailsAnswer" ) );
			Assert.Contains( "2026", app.Shown( "consultationDetailsDate" ) );

			// The list shown after going back must have no unread marker, which proves that
			// opening the details marked the answer read.
			app.Do( "back" );
			Assert.StartsWith( "== ConsultationListActivity", app.Screen );
			Assert.DoesNotContain( "nyt svar", app.Screen );
		}

		[Fact]
		public void ANewConsultationNeedsAnEmployeeAndTextThenIsSentAndListed()
		{
			var app = new AppDriver( server.Url );
			// Logs in as the second seed patient, whose consultation list starts empty as the next
			// assert shows.
			app.Login( "Vestergade", "2222222222", "hemmelig2" );
			app.Do( "tap ClinicMenuConsultationsButton" );
			Assert.Equal( "Du har ingen beskeder.", app.Shown( "consultationListNoConsultations" ) );

			app.Do( "tap Ny besked" );
			// The counter starts at 500 characters left. The first Send alerts only about the
			// missing employee, not yet about the empty text.
			Assert.Equal( "500", app.Shown( "tv_addConsultationCharLeft" ) );
			app.Do( "tap Send" );
			Assert.Contains( "toast: Du skal vælge behandler før du kan sende en besked.", app.Screen );

			// The employee button opens a list of choices; picking item 1 puts that entry's text
			// on the button.
			app.Do( "tap bt_addConsultationAppointmentCoworkerButton" );
			Assert.Contains( "items: 0: Læge Anna Jensen; 1: Sygeplejerske Bo Hansen", app.Screen );
			app.Do( "button 1" );
			Assert.Equal( "Sygeplejerske Bo Hansen", app.Shown( "bt_addConsultationAppointmentCoworkerButton" ) );
			app.Do( "tap Send" );
			Assert.Contains( "toast: Du skal skrive en besked.", app.Screen );

			app.Do( "type et_addConsultationMessage Hvornår har I åbent?" );
			// The typed text is 20 characters long, so the counter falls from 500 to 480.
			Assert.Equal( "480", app.Shown( "tv_addConsultationCharLeft" ) );
			app.Do( "tap Send" );
			Assert.Contains( "dialog: Din besked er afsendt.", app.Screen );
			app.Do( "button OK" );
			Assert.StartsWith( "== ConsultationListActivity", app.Screen );
			// Once the dialog is dismissed, the list shows the new consultation as row 0, headed
			// by the chosen employee.
			Assert.Contains( "  0: Sygeplejerske Bo Hansen | ", app.Screen );
		}
	}

	public class PrescriptionScreenTests : IClassFixture<ServerFixture>
	{
		readonly ServerFixture server;

		public PrescriptionScreenTests( ServerFixture server )
		{
			this.server = server;
		}

		[Fact]
		public void PrescriptionDetailsAndARenewalAtOnePharmacy()
		{
			var app = new AppDriver( server.Url );
			app.LoginAsTestPatient();
			app.Do( "tap ClinicMenuPrescriptionsButton" );
			// The test patient's seed prescriptions show as rows 0 and 1.
			Assert.Contains( "  0: Panodil 500 mg | 2 tabletter ved behov", app.Screen );
			Assert.Contains( "  1: Hjertemagnyl 75 mg", app.Screen );

			app.Do( "row prescriptionListListView 1" );
			// Row 1 already has a pending renewal request. Its details therefore show the request
			// date and hide the renewal button, and its empty description is shown as a dash.
			Assert.Equal( "-", app.Shown( "tv_prescriptionDescription" ) );
			Assert.Equal( "Godkendt", app.Shown( "tv_prescriptionStatus" ) );
			Assert.Contains( "2027 kl. 10:00", app.Shown( "tv_prescriptionPendingRenewRequestDate" ) );
			Assert.DoesNotContain( "[button_prescriptionRequestRenewal]", app.Screen );

			// Row 0 has no pending request, so it shows no request date and offers the renewal
			// button.
			app.Do( "back", "row prescriptionListListView 0" );
			Assert.Equal( "Panodil 500 mg", app.Shown( "tv_prescriptionTitle" ) );
			Assert.DoesNotContain( "[tv_prescriptionPendingRenewRequestDate]", app.Screen );
			app.Do( "tap button_prescriptionRequestRenewal" );
			Assert.StartsWith( "== PrescriptionRenewActivity", app.Screen );
			Assert.Contains( "  1: Svane Apoteket", app.Screen );

			// Ordering with no pharmacy chosen gives an alert. The rowtap command then taps the
			// check button inside row 1 of the pharmacy list, which selects it before ordering
			// again.
			app.Do( "tap Bestil" );
			Assert.Contains( "toast: Du skal vælge et apotek.", app.Screen );
			app.Do( "rowtap lv_prescriptionRenewPharmacyList 1 __checkbutton__", "tap Bestil" );
			Assert.Contains( "dialog: Din bestilling er sendt til klinikken.", app.Screen );
			// Dismissing the confirmation returns to the prescription's details, not to the list.
			app.Do( "button OK" );
			Assert.StartsWith( "== PrescriptionDetailsActivity", app.Screen );
		}
	}

	public class AppointmentScreenTests : IClassFixture<ServerFixture>
	{
		readonly ServerFixture server;

		public AppointmentScreenTests( ServerFixture server )
		{
			this.server = server;
		}

		[Fact]
		public void AConfirmedDeletionRemovesTheAppointmentAndRefreshesTheList()
		{
			var app = new AppDriver( server.Url );
			app.LoginAsTestPatient();
			// The test patient starts with exactly two appointments, as the later asserts after
			// each deletion show.
			app.Do( "tap ClinicMenuAppointmentsButton" );
			Assert.Contains( "| Læge Anna Jensen, Godkendt", app.Screen );
			Assert.Contains( "  1: ", app.Screen );

			// Tapping a row asks for confirmation; answering Nej keeps both rows.
			app.Do( "row appointmentListListView 0" );
			Assert.Contains( "dialog: Vil du aflyse aftalen?", app.Screen );
			app.Do( "button Nej" );
			Assert.Contains( "  1: ", app.Screen );

			// Confirming deletes row 0, shows a toast and reloads the list. The list then holds
			// only the other appointment, which is still awaiting approval.
			app.Do( "row appointmentListListView 0", "button Ja" );
			Assert.Contains( "toast: Aftalen er aflyst.", app.Screen );
			Assert.Contains( "  0: ", app.Screen );
			Assert.DoesNotContain( "  1: ", app.Screen );
			Assert.Contains( "| Sygeplejerske Bo Hansen, Afventer godkendelse", app.Screen );

			// Deleting the last appointment replaces the list with the empty-list text.
			app.Do( "row appointmentListListView 0", "button Ja" );
			Assert.Equal( "Du har ingen planlagte aftaler.", app.Shown( "appointmentListNoAppointments" ) );
		}
	}

	public class ProfileScreenTests : IClassFixture<ServerFixture>
	{
		readonly ServerFixture server;

		public ProfileScreenTests( ServerFixture server )
		{
			this.server = server;
		}

		[Fact]
		public void ContactDetailsAreCheckedAndSavedAndThePasswordChanged()
		{
			var app = new AppDriver( server.Url );
			app.LoginAsTestPatient();
			// The profile opens with the seed email and mobile number filled in.
			app.Do( "tap ClinicMenuProfileButton" );
			Assert.Equal( "test@eksempel.dk", app.Shown( "et_profileEmailInput" ) );
			Assert.Equal( "12345678", app.Shown( "et_profileMobileInput" ) );

			// A 4-digit mobile number is rejected. +45 followed by 8 digits passes, is saved on
			// the server and shows again when the profile is reopened.
			app.Do( "type et_profileMobileInput 1234", "tap bt_profileDetailSaveButton" );
			Assert.Contains( "toast: Hvis du indtaster et mobilnummer skal det være 8 tal", app.Screen );
			app.Do( "type et_profileMobileInput +4587654321", "tap bt_profileDetailSaveButton" );
			Assert.Contains( "toast: Dine kontaktoplysninger er gemt.", app.Screen );
			app.Do( "back", "tap ClinicMenuProfileButton" );
			Assert.Equal( "+4587654321", app.Shown( "et_profileMobileInput" ) );

			// A 4-character new password breaks the length rule. After an 11-character one is
			// saved, the test logs in directly through the service with it, which proves the
			// change reached the server.
			app.Do( "type et_profilePasswordCurrentInput hemmelig1", "type et_profilePasswordNewInput kort", "type et_profilePasswordRepeatInput kort",
				"tap bt_profilePasswordSaveButton" );
			Assert.Contains( "toast: Din nye adgangskode skal være mindst 8 karakterer langt", app.Screen );
			app.Do( "type et_profilePasswordNewInput nyadgang123", "type et_profilePasswordRepeatInput nyadgang123", "tap bt_profilePasswordSaveButton" );
			Assert.Contains( "toast: Din adgangskode er skiftet.", app.Screen );
			Assert.True( ServerFixture.Login( ServerFixture.Vestergade, "1111111111", "nyadgang123" ).LoginValid );
		}
	}
}
