using System;
using System.Net;
using System.Threading;

namespace jalmeBexCommon.Workers
{
	/// <summary>
	/// Runs Execute in the background and reports the outcome on the thread that called Start,
	/// through its SynchronizationContext, or directly on the background thread where it has none.
	/// A transport failure (WebException) counts as a timeout, any other exception as an error;
	/// finallyAction runs last, whatever the outcome. The context is told of the work under way
	/// (OperationStarted) until the callbacks have run.
	/// </summary>
	public abstract class GenericWorker<T>
	{
		protected abstract T Execute();

		public void Start( Action<T> success, Action error, Action timeout, Action finallyAction )
		{
			var context = SynchronizationContext.Current;
			if( context != null )
			{
				context.OperationStarted();
			}
			ThreadPool.QueueUserWorkItem( state => {
				Action outcome;
				try
				{
					var result = Execute();
					outcome = () => success( result );
				}
				catch( WebException )
				{
					outcome = timeout;
				}
				catch( Exception )
				{
					outcome = error;
				}

				Action report = () => {
					try
					{
						outcome();
					}
					finally
					{
						finallyAction();
					}
				};
				if( context != null )
				{
					context.Post( ignored => {
						try
						{
							report();
						}
						finally
						{
							context.OperationCompleted();
						}
					}, null );
				}
				else
				{
					report();
				}
			} );
		}
	}

	/// <summary>
	/// A worker with no result; it runs through GenericWorker, so the same rules hold.
	/// </summary>
	public abstract class VoidWorker
	{
		protected abstract void Execute();

		public void Start( Action success, Action error, Action timeout, Action finallyAction )
		{
			new Runner( this ).Start( ignored => success(), error, timeout, finallyAction );
		}

		class Runner : GenericWorker<bool>
		{
			readonly VoidWorker worker;

			public Runner( VoidWorker worker )
			{
				this.worker = worker;
			}

			protected override bool Execute()
			{
				worker.Execute();
				return true;
			}
		}
	}
}
