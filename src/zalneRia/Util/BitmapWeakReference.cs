/*
 * Caches a Bitmap built by a delegate behind a weak reference, so the collector may free it
 * between uses and getOrCreateBitmap rebuilds it on demand. Each rebuild runs GC.Collect first.
 * Every returned bitmap is checked by reading its Width, and if that throws, a new bitmap is
 * created and cached in its place.
 */
using System;
using Android.Graphics;

namespace zalneRia.util
{
	class BitmapWeakReference
	{
		CreateBitmapDelegate createBitmapDelegate;
		WeakReference weakReference;

		public BitmapWeakReference(CreateBitmapDelegate createBitmapDelegate) {
			this.createBitmapDelegate = createBitmapDelegate;
		}

		public Bitmap getOrCreateBitmap() {
			// The bitmap is held in a local until it is returned, so the collector cannot free it
			// in between.
			Bitmap bitmap = null;
			if (weakReference == null) {
				GC.Collect ();
				weakReference = new WeakReference (bitmap = createBitmapDelegate ());
			} else if ((bitmap = weakReference.Target as Bitmap) == null || !weakReference.IsAlive) {
				weakReference = null;
				GC.Collect ();
				weakReference = new WeakReference (bitmap = createBitmapDelegate ());
			}
			return workaroundBugInXamarinWhereTargetPointsToGarbageCollectedJavaObject (bitmap);
		}

		private Bitmap workaroundBugInXamarinWhereTargetPointsToGarbageCollectedJavaObject (Bitmap bitmap)
		{
			try {
				int width = bitmap.Width;
			} catch (Exception) {
				System.Console.WriteLine ("EXCEPTION EXCEPTION EXCEPTION EXCEPTION EXCEPTION EXCEPTION EXCEPTION EXCEPTION EXCEPTION EXCEPTION ");
				weakReference.Target = null;
				GC.Collect ();
				weakReference = new WeakReference (bitmap = createBitmapDelegate ());
			}
			return bitmap;
		}
	}
}
