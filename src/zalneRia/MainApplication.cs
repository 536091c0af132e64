/*
 * Sets up the application object and a process-wide key/object store that activities use to hand
 * values to the next screen. The static app field is set in the constructor, so the static
 * accessors depend on the application having been created first.
 */
using Android.App;
using Android.OS;
using Android.Runtime;
using jalmeBexCommon.WebService;
using jalmeBexCommon.Workers;
using System;
using System.Collections.Generic;
using Xamarin;

namespace zalneRia
{
	[Application(Icon = "@drawable/icon")]
	public class MainApplication : Application
	{
		public const string APPLICATION_DATA_SESSION = "applicationData_session";

		static MainApplication app;

		public MainApplication(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer)
		{
			app = this;

			dealWithStartupExceptions();

			Xamarin.Insights.Initialize("YOUR_INSIGHTS_API_KEY", this);

			ActivityData = new Dictionary<string, object>();
		}

		void dealWithStartupExceptions()
		{
			// On a startup crash the pending reports are purged, and the handler blocks until that
			// finishes.
			Xamarin.Insights.HasPendingCrashReport += (sender, isStartupCrash) =>
			{
				if (isStartupCrash)
				{
					Xamarin.Insights.PurgePendingCrashReports().Wait();
				}
			};

		}

		IDictionary<string, object> ActivityData { get; set; }

		/// <summary>
		/// If the key is missing, storedValue stays null and the cast yields null for reference
		/// types. A stored value of another type makes the cast throw. Entries are only overwritten
		/// here and never removed.
		/// </summary>
		public static bool GetActivityData<T>(string key, out T value)
		{
			object storedValue;
			var found = app.ActivityData.TryGetValue(key, out storedValue);
			value = (T)storedValue;
			return found;
		}

		public static void SetActivityData(string key, Object value)
		{
			app.ActivityData[key] = value;
		}
	}
}
