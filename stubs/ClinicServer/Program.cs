// Stand-in for the clinic's SOAP web service: `mono ClinicServer.exe PORT [seed.xml]` serves the
// seed data on http://127.0.0.1:PORT/ until the process is stopped.
using System;
using System.IO;
using System.Threading;

namespace ClinicServer
{
	static class Program
	{
		static int Main( string[] args )
		{
			int port;
			if( args.Length < 1 || !int.TryParse( args[0], out port ) )
			{
				Console.Error.WriteLine( "usage: ClinicServer.exe PORT [seed.xml]" );
				return 2;
			}
			var seed = args.Length > 1 ? args[1] : Path.Combine( AppDomain.CurrentDomain.BaseDirectory, "seed.xml" );
			using( var server = SoapServer.Start( port, ClinicData.Load( seed ) ) )
			{
				Console.WriteLine( "Clinic service stand-in listening on " + server.Url );
				Thread.Sleep( Timeout.Infinite );
			}
			return 0;
		}
	}
}
