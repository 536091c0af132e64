/*
 * A class fixture, so each test class gets its own server loaded from seed.xml in the test output
 * folder. It also offers static helpers that log in through the app's own workers. Dispose points
 * the service away again before stopping the server.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using ClinicServer;
using jalmeBexCommon.Controllers;
using jalmeBexCommon.WebService;
using jalmeBexCommon.Workers;
using Xunit;

namespace Tests
{
	/// <summary>
	/// Starts the clinic service stand-in with the seed data on a free loopback port and points the
	/// app's service at it.
	/// </summary>
	public class ServerFixture : IDisposable
	{
		readonly SoapServer server;

		public ServerFixture()
		{
			TestEnvironment.Init();
			// Binding to port 0 lets the operating system pick a free port. The probe is stopped
			// so the server can bind that same port.
			var probe = new TcpListener( IPAddress.Loopback, 0 );
			probe.Start();
			var port = ((IPEndPoint)probe.LocalEndpoint).Port;
			probe.Stop();
			server = SoapServer.Start( port, ClinicData.Load( Path.Combine( AppDomain.CurrentDomain.BaseDirectory, "seed.xml" ) ) );
			Service.Instance().Url = server.Url;
		}

		public string Url { get { return server.Url; } }

		public static readonly ClinicModel Vestergade = new ClinicModel { ClinicId = "1001", Name = "Lægehuset Vestergade" };

		public static LoginResult Login( ClinicModel clinic, string cpr, string password )
		{
			LoginResult result;
			// The login worker must end in its success callback. Whether the credentials were
			// accepted is left to the caller, through LoginValid.
			Assert.Equal( "success", TestEnvironment.Run( new LoginPerformer( new LoginData { Clinic = clinic, SocialSecurityNumber = cpr, Password = password } ), out result ) );
			return result;
		}

		public static AppSession Session()
		{
			var login = Login( Vestergade, "1111111111", "hemmelig1" );
			return new AppSession { Clinic = Vestergade, AuthenticationGuid = login.Token, Patient = login.Patient, DepartmentInfo = login.DepartmentInfo };
		}

		public void Dispose()
		{
			// Resetting the URL first means later tests that have no server get a connection
			// failure instead of reaching a stopped server.
			Service.Instance().Url = TestEnvironment.NothingListens;
			server.Dispose();
		}
	}
}
