using System;
using System.Threading;
using Android.App;
using Android.Content;
using Android.Locations;

namespace zalneRia
{
	/// <summary>
	/// Gets the device's position from Android's LocationManager; meant for a background thread,
	/// since it may wait for a fix.
	/// </summary>
	class GpsLocationRetriever : ILocationListener
	{
		private static readonly TimeSpan FIX_TIMEOUT = TimeSpan.FromSeconds (10);

		private LocationManager locationManager;
		private Location location;
		private ManualResetEventSlim fixArrived = new ManualResetEventSlim ();

		public GpsLocationRetriever (Activity activity)
		{
			locationManager = (LocationManager)activity.GetSystemService (Context.LocationService);
		}

		/// <summary>
		/// The last known position, else the first fix within the timeout; null when none comes.
		/// </summary>
		public Location waitForLocation ()
		{
			Location lastKnown = locationManager.GetLastKnownLocation (LocationManager.GpsProvider);
			if (lastKnown != null) {
				return lastKnown;
			}
			locationManager.RequestLocationUpdates (LocationManager.GpsProvider, 0, 0, this);
			try {
				fixArrived.Wait (FIX_TIMEOUT);
				return location;
			} finally {
				locationManager.RemoveUpdates (this);
			}
		}

		public void OnLocationChanged (Location newLocation)
		{
			location = newLocation;
			fixArrived.Set ();
		}
	}
}
