using System;
using System.IO;
using System.Threading;
using jalmeBexCommon;
using jalmeBexCommon.Controllers;
using jalmeBexCommon.Util;
using jalmeBexCommon.Workers;
using Xunit;

// The history database and the session are process-wide, so tests run one at a time.
[assembly: CollectionBehavior( DisableTestParallelization = true )]

namespace Tests
{
	/// <summary>
	/// Points the app's settings at this machine: a database file of the tests' own, the app's key
	/// chain, and a service URL where nothing listens until a test starts a server.
	/// </summary>
	public static class TestEnvironment
	{
		public const string NothingListens = "http://127.0.0.1:9/";
		static bool initialized;

		public static void Init()
		{
			if( initialized )
			{
				return;
			}
			initialized = true;
			Constants.DbPath = Path.Combine( Path.GetTempPath(), "tests-" + Guid.NewGuid().ToString( "N" ) + ".db3" );
			Constants.KeyChain = new zalneRia.KeyChain();
			Service.Instance().Url = NothingListens;
		}

		/// <summary>
		/// Runs a worker to its end and tells which callback came ("success", "error" or "timeout").
		/// The callbacks run on the worker's thread, whatever main thread the device set up here.
		/// </summary>
		public static string Run<T>( GenericWorker<T> worker, out T result )
		{
			var value = default(T);
			var outcome = Wait( ( tell, done ) => worker.Start( r => { value = r; tell( "success" ); }, () => tell( "error" ), () => tell( "timeout" ), done ) );
			result = value;
			return outcome;
		}

		public static string Run( VoidWorker worker )
		{
			return Wait( ( tell, done ) => worker.Start( () => tell( "success" ), () => tell( "error" ), () => tell( "timeout" ), done ) );
		}

		static string Wait( Action<Action<string>, Action> start )
		{
			var outcome = "";
			var mainThread = SynchronizationContext.Current;
			SynchronizationContext.SetSynchronizationContext( null );
			try
			{
				using( var done = new ManualResetEventSlim() )
				{
					start( o => outcome = o, done.Set );
					Assert.True( done.Wait( TimeSpan.FromSeconds( 30 ) ), "the worker did not finish" );
				}
			}
			finally
			{
				SynchronizationContext.SetSynchronizationContext( mainThread );
			}
			return outcome;
		}
	}
}
