using System;
using System.IO;
using System.Security.Cryptography;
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
	/// Points the app's settings at this machine: a database file of the tests' own, a key chain,
	/// and a service URL where nothing listens until a test starts a server.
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
			Constants.KeyChain = new TestKeyChain();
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

		class TestKeyChain : IKeyChain
		{
			readonly byte[] key = NewBytes( 32 );
			readonly byte[] iv = NewBytes( 16 );

			public byte[] GetOrCreateKey() { return key; }

			public byte[] GetOrCreateIv() { return iv; }

			static byte[] NewBytes( int count )
			{
				var bytes = new byte[count];
				using( var random = RandomNumberGenerator.Create() )
				{
					random.GetBytes( bytes );
				}
				return bytes;
			}
		}
	}
}
