using System.Collections.Generic;
using System.Linq;
using jalmeBexCommon.WebService;
using jalmeBexCommon.Workers;
using Xunit;

namespace Tests
{
	public class ServiceWorkerTests : IClassFixture<ServerFixture>
	{
		[Fact]
		public void LoginGivesATokenAndThePatientOnlyForTheRightCredentials()
		{
			var login = ServerFixture.Login( ServerFixture.Vestergade, "1111111111", "hemmelig1" );
			Assert.True( login.LoginValid );
			Assert.False( string.IsNullOrEmpty( login.Token ) );
			Assert.Equal( "Test Patient", login.Patient.Name );
			Assert.Equal( 500, login.DepartmentInfo.ConsultationQuestionMaxLength );

			Assert.False( ServerFixture.Login( ServerFixture.Vestergade, "1111111111", "forkert" ).LoginValid );
		}

		static List<string> Search( ClinicSearchData data )
		{
			List<ClinicInfo> clinics;
			Assert.Equal( "success", TestEnvironment.Run( new ClinicListCustomSearchFetcher( data ), out clinics ) );
			return clinics.Select( c => c.Id ).ToList();
		}

		[Fact]
		public void CustomSearchIsNarrowedByAZipCode()
		{
			Assert.Equal( new[] { "1002", "1003" }, Search( new ClinicSearchData { Name = "aarhus", Address = "", ZipCode = "", ZipCity = "" } ) );
			Assert.Equal( new[] { "1002" }, Search( new ClinicSearchData { Name = "aarhus", Address = "", ZipCode = "8000", ZipCity = "" } ) );
			Assert.Empty( Search( new ClinicSearchData { Name = "findes ikke", ZipCode = "8000" } ) );
		}

		[Fact]
		public void GpsSearchListsTheNearestClinicFirst()
		{
			List<ClinicInfo> clinics;
			var fetcher = new ClinicListGpsFetcher( () => new GpsCoordinates { Latitude = 55.68, Longtitude = 12.56 } );
			Assert.Equal( "success", TestEnvironment.Run( fetcher, out clinics ) );
			Assert.Equal( "1004", clinics.First().Id );
			Assert.Equal( "1005", clinics.Last().Id );
			Assert.Equal( "Fysioterapi Nørrebro", clinics.First().Clinic.Name );
		}

		[Fact]
		public void GeocodingAnAddressGivesItsCoordinates()
		{
			GpsCoordinates coordinates;
			Assert.Equal( "success", TestEnvironment.Run( new GeocodePerformer( "Nørrebrogade 1, 2200 København N" ), out coordinates ) );
			Assert.Equal( 55.69, coordinates.Latitude, 2 );
			Assert.Equal( 12.555, coordinates.Longtitude, 3 );
			Assert.Equal( "error", TestEnvironment.Run( new GeocodePerformer( "Ukendt sted" ), out coordinates ) );
		}

		[Fact]
		public void AnAddedConsultationIsListed()
		{
			var session = ServerFixture.Session( "2222222222", "hemmelig2" );
			List<ClinicEmployee> employees;
			TestEnvironment.Run( new EmployeeListFetcher( session ), out employees );
			var consultation = new Consultation { Employee = employees[0], QuestionBody = "Må jeg løbe en tur?", CreatedBy = "Anden Patient" };
			Assert.Equal( "success", TestEnvironment.Run( new AddConsultationPerformer( session, consultation ) ) );

			List<Consultation> consultations;
			Assert.Equal( "success", TestEnvironment.Run( new ConsultationListFetcher( session ), out consultations ) );
			var listed = Assert.Single( consultations );
			Assert.Equal( "Må jeg løbe en tur?", listed.QuestionBody );
			Assert.Equal( employees[0].Name, listed.Employee.Name );
		}

		[Fact]
		public void MarkingAnAnswerReadLowersTheUnreadCount()
		{
			var session = ServerFixture.Session();
			List<Consultation> consultations;
			TestEnvironment.Run( new ConsultationListFetcher( session ), out consultations );
			var unread = consultations.Where( c => !string.IsNullOrEmpty( c.AnswerBody ) && !c.IsReadByClient ).ToList();
			Assert.Equal( unread.Count, ServerFixture.Login( ServerFixture.Vestergade, "1111111111", "hemmelig1" ).UnreadConsultationCount );
			Assert.NotEmpty( unread );
			foreach( var consultation in unread )
			{
				Assert.Equal( "success", TestEnvironment.Run( new MarkConsultationAsReadPerformer( session, consultation ) ) );
			}
			Assert.Equal( 0, ServerFixture.Login( ServerFixture.Vestergade, "1111111111", "hemmelig1" ).UnreadConsultationCount );
		}

		[Fact]
		public void PasswordChangeIsAcceptedOnlyWithTheCurrentPassword()
		{
			ePortalStatus status;
			var change = new UpdateClientPasswordData { ClinicId = "1001", Cpr = "2222222222", CurrentPassword = "forkert", NewPassword = "nyadgang22" };
			TestEnvironment.Run( new UpdateClientPasswordPerformer( change ), out status );
			Assert.Equal( StatusValue.StatusFailed, status.Result );

			change.CurrentPassword = "hemmelig2";
			TestEnvironment.Run( new UpdateClientPasswordPerformer( change ), out status );
			Assert.Equal( StatusValue.StatusAccepted, status.Result );
			Assert.True( ServerFixture.Login( ServerFixture.Vestergade, "2222222222", "nyadgang22" ).LoginValid );

			change.CurrentPassword = "nyadgang22";
			change.NewPassword = "hemmelig2";
			TestEnvironment.Run( new UpdateClientPasswordPerformer( change ), out status );
		}

		[Fact]
		public void DeletingAKnownAppointmentSucceedsAndAnUnknownOneIsAnError()
		{
			var session = ServerFixture.Session();
			List<Appointment> appointments;
			Assert.Equal( "success", TestEnvironment.Run( new AppointmentListFetcher( session ), out appointments ) );
			var count = appointments.Count;
			Assert.Equal( "success", TestEnvironment.Run( new DeleteAppointmentPerformer( session, appointments[0] ) ) );
			TestEnvironment.Run( new AppointmentListFetcher( session ), out appointments );
			Assert.Equal( count - 1, appointments.Count );

			Assert.Equal( "error", TestEnvironment.Run( new DeleteAppointmentPerformer( session, new Appointment { Id = "findes-ikke" } ) ) );
		}

		[Fact]
		public void ARenewablePrescriptionCanBeOrderedOnce()
		{
			var session = ServerFixture.Session();
			List<Prescription> prescriptions;
			List<Pharmacy> pharmacies;
			TestEnvironment.Run( new PrescriptionListFetcher( session ), out prescriptions );
			TestEnvironment.Run( new PharmacyListFetcher( session ), out pharmacies );
			var renewable = prescriptions.First( p => p.CanBePrescribed );
			var order = new RequestPrescriptionData { Pharmacy = pharmacies[0], Prescription = renewable };

			Assert.Equal( "success", TestEnvironment.Run( new RequestPrescriptionPerformer( session, order ) ) );
			TestEnvironment.Run( new PrescriptionListFetcher( session ), out prescriptions );
			Assert.True( prescriptions.Single( p => p.Id == renewable.Id ).Pending );
			Assert.Equal( "error", TestEnvironment.Run( new RequestPrescriptionPerformer( session, order ) ) );
		}
	}

	public class UnreachableServiceTests
	{
		[Fact]
		public void AWorkerReachesTheTimeoutCallbackWhereNothingListens()
		{
			TestEnvironment.Init();
			List<ClinicInfo> clinics;
			Assert.Equal( "timeout", TestEnvironment.Run( new ClinicListCustomSearchFetcher( new ClinicSearchData { Name = "x" } ), out clinics ) );
		}
	}
}
