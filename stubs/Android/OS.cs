// Stand-in for Android.OS, Android.Runtime and Android.Net as Xamarin binds them.
using System;
using System.Collections.Generic;
using System.Threading;

namespace Android.OS
{
	public class Bundle
	{
	}

	public interface IBinder
	{
	}

	/// <summary>
	/// The main thread's queue: callbacks posted from other threads wait here until the owner of
	/// the main thread runs them. Operations started under it are counted until they complete.
	/// </summary>
	public class Looper : SynchronizationContext
	{
		readonly Queue<Action> queue = new Queue<Action>();
		int operations;

		public override void Post( SendOrPostCallback d, object state )
		{
			lock( queue )
			{
				queue.Enqueue( () => d( state ) );
				Monitor.PulseAll( queue );
			}
		}

		public override void OperationStarted()
		{
			Interlocked.Increment( ref operations );
		}

		public override void OperationCompleted()
		{
			lock( queue )
			{
				Interlocked.Decrement( ref operations );
				Monitor.PulseAll( queue );
			}
		}

		/// <summary>
		/// Runs posted callbacks until no operation is under way and nothing is queued, or until
		/// the timeout passes with nothing to run; false when work is still under way then.
		/// </summary>
		public bool RunUntilIdle( TimeSpan timeout )
		{
			while( true )
			{
				Action next;
				lock( queue )
				{
					while( queue.Count == 0 && operations > 0 )
					{
						if( !Monitor.Wait( queue, timeout ) )
						{
							return false;
						}
					}
					if( queue.Count == 0 )
					{
						return true;
					}
					next = queue.Dequeue();
				}
				next();
			}
		}
	}
}

namespace Android.Runtime
{
	public enum JniHandleOwnership
	{
		DoNotTransfer = 0,
		TransferLocalRef = 1,
		TransferGlobalRef = 2,
	}

	public static class ResourceIdManager
	{
		public static void UpdateIdValues()
		{
		}
	}
}

namespace Android.Net
{
	public class Uri
	{
		readonly string text;

		Uri( string text )
		{
			this.text = text;
		}

		public static Uri Parse( string uriString )
		{
			return new Uri( uriString );
		}

		public static string Encode( string s )
		{
			return System.Uri.EscapeDataString( s );
		}

		public override string ToString()
		{
			return text;
		}
	}
}
