using System.Linq;
using Device;
using jalmeBexCommon.Controllers;
using Xunit;

namespace Tests
{
	/// <summary>
	/// The app on the device, started afresh with an empty history; each command must be carried
	/// out, and the screen after it is kept.
	/// </summary>
	public class AppDriver
	{
		readonly Phone phone = new Phone();

		public AppDriver( string serviceUrl, bool keepHistory = false )
		{
			TestEnvironment.Init();
			if( !keepHistory )
			{
				DbController.GetInstance().ClearHistory();
			}
			Screen = phone.Boot( serviceUrl );
		}

		public string Screen { get; private set; }

		public string Do( params string[] commands )
		{
			foreach( var command in commands )
			{
				Screen = phone.Run( command );
				Assert.False( Screen.StartsWith( "!" ), command + ": " + Screen );
			}
			return Screen;
		}

		/// <summary>
		/// Finds the clinic by name and logs in to it.
		/// </summary>
		public string Login( string clinicName, string cpr, string password )
		{
			return Do( "tap WelcomeCustomSearchButton", "type customSearchName " + clinicName, "tap customSearchNextButton",
				"row clinicListListView 0", "tap ClinicDetailsLoginButton", "type LoginSocialSecurityNumber " + cpr,
				"type LoginPassword " + password, "tap LoginLoginButton" );
		}

		public string LoginAsTestPatient()
		{
			return Login( "Vestergade", "1111111111", "hemmelig1" );
		}

		/// <summary>
		/// The text a view shows, from its line on the screen.
		/// </summary>
		public string Shown( string id )
		{
			var line = Screen.Split( '\n' ).FirstOrDefault( l => l.StartsWith( "[" + id + "]" ) );
			Assert.True( line != null, id + " is not shown:\n" + Screen );
			return line.Substring( line.IndexOf( ']' ) + 1 ).TrimStart( '*' ).Trim();
		}
	}
}
