/*
 * Runs service workers straight against the fixture's server, without the device. The fixture is
 * taken only as a class fixture: its constructor sets the service URL, so no field needs to hold
 * it.
 */
using jalmeBexCommon.WebService;
using jalmeBexCommon.Workers;
using Xunit;

namespace Tests
{
	public class ServiceWorkerTests : IClassFixture<ServerFixture>
	{
		[Fact]
		public void GeocodingAnAddressGivesItsCoordinates()
		{
			GpsCoordinates coordinates;
			Assert.Equal( "success", TestEnvironment.Run( new GeocodePerformer( "Nørrebrogade 1, 2200 København N" ), out coordinates ) );
			// The coordinates are compared to 2 and 3 decimal places. An unknown address ends in
			// the error callback.
			Assert.Equal( 55.69, coordinates.Latitude, 2 );
			Assert.Equal( 12.555, coordinates.Longtitude, 3 );
			Assert.Equal( "error", TestEnvironment.Run( new GeocodePerformer( "Ukendt sted" ), out coordinates ) );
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

			// Sets the password back to its starting value; the status of this last call is not
			// checked.
			change.CurrentPassword = "nyadgang22";
			change.NewPassword = "hemmelig2";
			TestEnvironment.Run( new UpdateClientPasswordPerformer( change ), out status );
		}

		[Fact]
		public void DeletingAnUnknownAppointmentIsAnError()
		{
			var session = ServerFixture.Session();
			// An appointment id the server does not know makes the worker end in its error
			// callback.
			Assert.Equal( "error", TestEnvironment.Run( new DeleteAppointmentPerformer( session, new Appointment { Id = "findes-ikke" } ) ) );
		}
	}
}
