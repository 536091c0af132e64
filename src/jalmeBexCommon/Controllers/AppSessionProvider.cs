using System;
using jalmeBexCommon.Workers;

namespace jalmeBexCommon.Controllers
{
	/// <summary>
	/// Holds the one logged-in session of the app; null when nobody is logged in.
	/// </summary>
	public static class AppSessionProvider
	{
		static readonly object LockObject = new object();
		static AppSession session;

		public static AppSession Get()
		{
			lock( LockObject )
			{
				return session;
			}
		}

		public static void Set( AppSession newSession )
		{
			lock( LockObject )
			{
				session = newSession;
			}
		}

		public static void Clear()
		{
			Set( null );
		}

		/// <summary>
		/// For code that only runs while logged in; throws when there is no session.
		/// </summary>
		public static AppSession GetExpectNotNull()
		{
			var current = Get();
			if( current == null )
			{
				throw new InvalidOperationException( "Expected a logged-in session" );
			}
			return current;
		}
	}
}
