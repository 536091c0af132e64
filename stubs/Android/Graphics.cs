// Stand-in for Android.Graphics and Android.Locations as Xamarin binds them. Nothing is drawn: the
// graphics types only hold what the app gives them. LocationManager is fed fixes from outside.
using System;
using System.Collections.Generic;

namespace Android.Graphics
{
	public struct Color
	{
		public static readonly Color White = new Color { Argb = unchecked((int)0xFFFFFFFF) };

		public int Argb { get; private set; }
	}

	public class Bitmap
	{
		public class Config
		{
			public static readonly Config Argb8888 = new Config();
		}

		public int Width { get; private set; }
		public int Height { get; private set; }

		public static Bitmap CreateBitmap( int width, int height, Config config )
		{
			if( width <= 0 || height <= 0 )
			{
				throw new ArgumentException( "width and height must be > 0" );
			}
			return new Bitmap { Width = width, Height = height };
		}
	}

	public class Canvas
	{
		public Canvas( Bitmap bitmap )
		{
		}

		public void DrawColor( Color color )
		{
		}

		public void DrawBitmap( Bitmap bitmap, float left, float top, Paint paint )
		{
		}
	}

	public class Xfermode
	{
	}

	public class PorterDuff
	{
		public enum Mode
		{
			DstOut,
		}
	}

	public class PorterDuffXfermode : Xfermode
	{
		public PorterDuffXfermode( PorterDuff.Mode mode )
		{
		}
	}

	public class Paint
	{
		public Xfermode SetXfermode( Xfermode xfermode )
		{
			return xfermode;
		}
	}
}

namespace Android.Graphics.Drawables
{
	public class Drawable
	{
		public void SetBounds( int left, int top, int right, int bottom )
		{
		}

		public void Draw( Canvas canvas )
		{
		}
	}

	public class NinePatchDrawable : Drawable
	{
	}
}

namespace Android.Locations
{
	public class Location
	{
		public double Latitude { get; set; }
		public double Longitude { get; set; }
	}

	public interface ILocationListener
	{
		void OnLocationChanged( Location location );
	}

	/// <summary>
	/// Has a fix once one is given through SetLocation; listeners hear of each new fix.
	/// </summary>
	public class LocationManager
	{
		public const string GpsProvider = "gps";

		readonly List<ILocationListener> listeners = new List<ILocationListener>();
		Location last;

		public Location GetLastKnownLocation( string provider )
		{
			lock( listeners )
			{
				return last;
			}
		}

		/// <summary>
		/// The provider, minTime and minDistance are ignored, and a listener added twice is told of
		/// each fix twice. Android replaces an existing registration for the same listener.
		/// </summary>
		public void RequestLocationUpdates( string provider, long minTime, float minDistance, ILocationListener listener )
		{
			lock( listeners )
			{
				listeners.Add( listener );
			}
		}

		public void RemoveUpdates( ILocationListener listener )
		{
			lock( listeners )
			{
				listeners.Remove( listener );
			}
		}

		public void SetLocation( double latitude, double longitude )
		{
			List<ILocationListener> current;
			lock( listeners )
			{
				last = new Location { Latitude = latitude, Longitude = longitude };
				current = new List<ILocationListener>( listeners );
			}
			// Listeners run on the thread that calls SetLocation. On Android they run on the
			// looper of the thread that requested updates.
			current.ForEach( l => l.OnLocationChanged( last ) );
		}

		public void ClearLocation()
		{
			lock( listeners )
			{
				last = null;
			}
		}
	}
}
