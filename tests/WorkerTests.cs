/*
 * Tests that a worker started under a queued synchronization context reports its outcome only
 * through a callback posted back to that context. For a result, an InvalidOperationException and a
 * WebException, the test expects one posted action that calls the matching callback and then the
 * finally callback.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Net;
using System.Threading;
using jalmeBexCommon.Workers;
using Xunit;

namespace Tests
{
	public class WorkerTests
	{
		/// <summary>
		/// A main thread's context: posted callbacks wait in a queue until the test runs them.
		/// </summary>
		class QueueContext : SynchronizationContext
		{
			public readonly BlockingCollection<Action> Queue = new BlockingCollection<Action>();

			public override void Post( SendOrPostCallback d, object state )
			{
				// Wraps the callback so the test decides when it runs, instead of it running on
				// the posting thread.
				Queue.Add( () => d( state ) );
			}
		}

		class Worker : GenericWorker<int>
		{
			readonly Func<int> work;

			public Worker( Func<int> work )
			{
				this.work = work;
			}

			protected override int Execute()
			{
				return work();
			}
		}

		[Theory]
		[InlineData( "result", "success 42" )]
		[InlineData( "error", "error" )]
		[InlineData( "transport", "timeout" )]
		public void EachOutcomeReachesItsCallbackOnTheStartingThreadThenFinally( string kind, string expected )
		{
			var calls = new List<string>();
			var context = new QueueContext();
			var previous = SynchronizationContext.Current;
			SynchronizationContext.SetSynchronizationContext( context );
			try
			{
				new Worker( () => {
					if( kind == "error" ) throw new InvalidOperationException();
					if( kind == "transport" ) throw new WebException( "refused" );
					return 42;
				} ).Start( r => calls.Add( "success " + r ), () => calls.Add( "error" ), () => calls.Add( "timeout" ),
					() => calls.Add( "finally" ) );
			}
			finally
			{
				// Restoring the previous context in finally keeps a throwing Start from leaving
				// the queue context installed on this thread.
				SynchronizationContext.SetSynchronizationContext( previous );
			}

			// No callback may have run before the queue is drained.
			Assert.Empty( calls );
			Action posted;
			// Ten seconds bounds the wait for the work to post back.
			Assert.True( context.Queue.TryTake( out posted, TimeSpan.FromSeconds( 10 ) ) );
			posted();
			Assert.Equal( new[] { expected, "finally" }, calls );
		}
	}
}
