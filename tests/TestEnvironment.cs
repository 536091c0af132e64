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
		/// </summary>
		public static string Run<T>( GenericWorker<T> worker, out T result )
		{
			var outcome = "";
			var value = default(T);
			using( var done = new ManualResetEventSlim() )
			{
				worker.Start( r => { value = r; outcome = "success"; }, () => outcome = "error",
					() => outcome = "timeout", done.Set );
				Assert.True( done.Wait( TimeSpan.FromSeconds( 30 ) ), "the worker did not finish" );
			}
			result = value;
			return outcome;
		}

		public static string Run( VoidWorker worker )
		{
			var outcome = "";
			using( var done = new ManualResetEventSlim() )
			{
				worker.Start( () => outcome = "success", () => outcome = "error", () => outcome = "timeout", done.Set );
				Assert.True( done.Wait( TimeSpan.FromSeconds( 30 ) ), "the worker did not finish" );
			}
			return outcome;
		}
	}
}
