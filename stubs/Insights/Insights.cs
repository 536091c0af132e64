// Stand-in for the Xamarin Insights analytics service (namespace Xamarin, class Insights).
// It records each tracked event and timing in memory and sends nothing anywhere.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Xamarin
{
	public static class Insights
	{
		static readonly object RecordLock = new object();
		static readonly List<string> events = new List<string>();

		/// <summary>
		/// Every event and finished timing so far, oldest first.
		/// </summary>
		public static List<string> Events
		{
			get { lock( RecordLock ) { return new List<string>( events ); } }
		}

		/// <summary>
		/// Raised when a crash report from an earlier run waits to be sent; none ever does here.
		/// </summary>
#pragma warning disable 67
		public static event EventHandler<bool> HasPendingCrashReport;
#pragma warning restore 67

		public static void Initialize( string apiKey, Android.Content.Context appContext )
		{
			Record( "Initialize" );
		}

		public static Task PurgePendingCrashReports()
		{
			return Task.FromResult( 0 );
		}

		public static void Track( string trackIdentifier, IDictionary<string, string> table = null )
		{
			var details = table == null ? "" : " " + string.Join( ",", table );
			Record( trackIdentifier + details );
		}

		/// <summary>
		/// The timing is recorded when the returned handle is disposed.
		/// </summary>
		public static IDisposable TrackTime( string identifier )
		{
			return new Timing( identifier );
		}

		static void Record( string entry )
		{
			lock( RecordLock )
			{
				events.Add( entry );
			}
		}

		class Timing : IDisposable
		{
			readonly string identifier;
			readonly DateTime started = DateTime.UtcNow;

			public Timing( string identifier )
			{
				this.identifier = identifier;
			}

			public void Dispose()
			{
				Record( identifier + " " + (long)(DateTime.UtcNow - started).TotalMilliseconds + " ms" );
			}
		}
	}
}
