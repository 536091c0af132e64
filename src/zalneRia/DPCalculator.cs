/*
 * Converts between density-independent pixels and physical pixels using the display's density
 * factor; for example, 2 dp at density 1.5 gives 3 px, and 3 px back gives 2 dp.
 */
using Android.Content;
using Android.Content.Res;
using Android.Util;

namespace zalneRia
{
	class DPCalculator
	{
		public static float convertDpToPixel (float dp, Context context)
		{
			Resources resources = context.Resources;
			DisplayMetrics metrics = resources.DisplayMetrics;
			return dp * metrics.Density;
		}

		public static float convertPixelsToDp (float px, Context context)
		{
			Resources resources = context.Resources;
			DisplayMetrics metrics = resources.DisplayMetrics;
			return px / metrics.Density;
		}
	}
}
