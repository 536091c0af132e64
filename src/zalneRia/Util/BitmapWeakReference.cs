using System;
using Android.Graphics;

namespace zalneRia.util
{
	/// <summary>
	/// Recreates the bitmap from the delegate whenever the collector has freed it, so large bitmaps
	/// need not be held between draws.
	/// </summary>
	class BitmapWeakReference
	{
		CreateBitmapDelegate createBitmapDelegate;
		WeakReference weakReference;

		public BitmapWeakReference(CreateBitmapDelegate createBitmapDelegate) {
			this.createBitmapDelegate = createBitmapDelegate;
		}

		public Bitmap getOrCreateBitmap() {
			if (weakReference == null) {
				// A collection is forced before each new bitmap is created so freed memory is
				// returned first.
				GC.Collect ();
				weakReference = new WeakReference (createBitmapDelegate ());
			} else if (weakReference.Target == null || !weakReference.IsAlive) {
				weakReference = null;
				GC.Collect ();
				weakReference = new WeakReference (createBitmapDelegate ());
			}
			workaroundBugInXamarinWhereTargetPointsToGarbageCollectedJavaObject ();
			return weakReference.Target as Bitmap;
		}

		/// <summary>
		/// Reading Width throws if the target points at a freed Java bitmap; in that case the
		/// bitmap is created again.
		/// </summary>
		private void workaroundBugInXamarinWhereTargetPointsToGarbageCollectedJavaObject ()
		{
			try {
				int width = (weakReference.Target as Bitmap).Width;
			} catch (Exception) {
				System.Console.WriteLine ("EXCEPTION EXCEPTION EXCEPTION EXCEPTION EXCEPTION EXCEPTION EXCEPTION EXCEPTION EXCEPTION EXCEPTION ");
				weakReference.Target = null;
				GC.Collect ();
				weakReference = new WeakReference (createBitmapDelegate ());
			}
		}
	}
}
