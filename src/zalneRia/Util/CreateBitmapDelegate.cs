/*
 * Produces a bitmap on demand, so callers can defer creating images.
 */
using Android.Content;
using Android.Graphics;

namespace zalneRia.util
{
    public delegate Bitmap CreateBitmapDelegate();
}
