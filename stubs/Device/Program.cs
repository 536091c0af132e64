// Stand-in for the phone: `mono Device.exe --service URL [--db FILE]` boots the app against the
// clinic service at URL, prints the screen, then reads one command a line and prints the screen
// after each (see README.md for the commands).
using System;
using jalmeBexCommon;

namespace Device
{
	static class Program
	{
		static int Main( string[] args )
		{
			string service = null;
			for( var i = 0; i + 1 < args.Length; i += 2 )
			{
				if( args[i] == "--service" )
				{
					service = args[i + 1];
				}
				else if( args[i] == "--db" )
				{
					Constants.DbPath = args[i + 1];
				}
			}
			if( service == null )
			{
				Console.Error.WriteLine( "usage: Device.exe --service URL [--db FILE]" );
				return 2;
			}

			// The app's own log lines go to stderr, as Android sends them to its log; stdout shows
			// the screen.
			var screen = Console.Out;
			Console.SetOut( Console.Error );
			var phone = new Phone();
			screen.Write( phone.Boot( service ) );
			string line;
			while( (line = Console.ReadLine()) != null && line.Trim() != "quit" )
			{
				screen.WriteLine( "> " + line );
				screen.Write( phone.Run( line ) );
				screen.Flush();
			}
			return 0;
		}
	}
}
