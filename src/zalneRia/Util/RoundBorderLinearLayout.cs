/*
 * LinearLayout that draws its children with round corners. Each Draw renders the normal content
 * onto an offscreen white bitmap, cuts the corners away with a mask bitmap, paints a nine-patch
 * border on top and copies the result to the real canvas. Both bitmaps are sized to the view,
 * cached through BitmapWeakReference and recreated after a size change.
 */
using Android.Content;
using Android.Util;
using Android.Widget;
using Android.Graphics;
using Android.Graphics.Drawables;

namespace zalneRia.util
{
	class RoundBorderLinearLayout : LinearLayout
	{
		BitmapWeakReference childBitmapWeakReference, maskBitmapWeakReference;
		Bitmap childBitmap, maskBitmap;

		public RoundBorderLinearLayout (Context context) : this (context, null) { }

		public RoundBorderLinearLayout (Context context, IAttributeSet attrs) : base (context, attrs)
		{
			// Clears the will-not-draw flag so the framework runs this layout's own drawing
			// instead of skipping it.
			SetWillNotDraw (false);
			generateBitMaps ();
		}

		protected override void OnSizeChanged (int w, int h, int oldw, int oldh)
		{
			// New wrappers drop the cached bitmaps, which were sized for the previous width and
			// height.
			generateBitMaps ();
		}

		private void generateBitMaps ()
		{
			childBitmapWeakReference = new BitmapWeakReference (createChildBitmap);
			maskBitmapWeakReference = new BitmapWeakReference (createMaskBitmap);
		}

		public override void Draw (Canvas canvas)
		{
			childBitmap = childBitmapWeakReference.getOrCreateBitmap ();
			maskBitmap = maskBitmapWeakReference.getOrCreateBitmap ();

			Canvas childCanvas = new Canvas (childBitmap);
			childCanvas.DrawColor (Color.White);
			base.Draw (childCanvas);

			drawBorderMask (childCanvas, maskBitmap);
			drawRoundBorder (childCanvas);
			canvas.DrawBitmap (childBitmap, 0, 0, new Paint ());

			// Clearing the fields leaves only the weak references, so the bitmaps can be collected
			// between draws.
			childBitmap = null;
			maskBitmap = null;
		}

		private void drawRoundBorder (Canvas canvas)
		{
			getBackgroundDrawable ().Draw (canvas);
		}

		private void drawBorderMask (Canvas canvas, Bitmap maskBitmap)
		{
			Paint paint = new Paint ();
			// DstOut keeps the destination only where the mask is transparent, so opaque mask
			// pixels erase the corners.
			paint.SetXfermode (new PorterDuffXfermode (Android.Graphics.PorterDuff.Mode.DstOut));
			canvas.DrawBitmap (maskBitmap, 0, 0, paint);
		}

		private Bitmap createChildBitmap ()
		{
			return Bitmap.CreateBitmap (Width, Height, Bitmap.Config.Argb8888);
		}

		private Bitmap createMaskBitmap ()
		{
			Bitmap bitmap = Bitmap.CreateBitmap (Width, Height, Bitmap.Config.Argb8888);
			Canvas canvas = new Canvas (bitmap);
			getMaskDrawable ().Draw (canvas);
			return bitmap;
		}

		private NinePatchDrawable getBackgroundDrawable ()
		{
			var drawable = Context.Resources.GetDrawable (Resource.Drawable.__whiteBackground__);
			drawable.SetBounds (0, 0, Width, Height);
			return (NinePatchDrawable) drawable;
		}

		private NinePatchDrawable getMaskDrawable ()
		{
			var drawable = Context.Resources.GetDrawable (Resource.Drawable.__roundCornerMask__);
			drawable.SetBounds (0, 0, Width, Height);
			return (NinePatchDrawable) drawable;
		}
	}
}
