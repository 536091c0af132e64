using System;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;

namespace zalneRia
{
	public class ParentActivity : Activity
	{
		private const int LOGOUT_MILLIS = 30 * 1000;

        /// <summary>
        /// Static so the pause time survives moving between activities: one activity's OnPause and
        /// the next one's OnResume share the same value.
        /// </summary>
        private static int? tickCount = null;

		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);
		}

		protected override void OnResume ()
		{
			base.OnResume ();
			Console.WriteLine ("Resumed");

            //Return to the welcome screen if more than 30 seconds have passed since the activity was paused.
            //Because of Android's Activity lifecycle, the application will first resume here, after it has been paused.
            //This will occur even if the home button is pressed.
            if (tickCount != null)
            {
                int now = System.Environment.TickCount;

                // TickCount wraps about every 24.9 days, but int subtraction still gives the right
                // difference across one wrap as long as the real gap is under that span.
                int elapsed = now - tickCount.Value; // Duration in ms

                if (elapsed > LOGOUT_MILLIS)
                {
                    Console.WriteLine("Timed out!");
                    showMainActivity();
                }

                // Cleared so that normal switching between screens, which pauses one activity and
                // resumes another, never counts as time in the background.
                tickCount = null;
            }
		}

		protected override void OnPause ()
		{
			base.OnPause ();
			Console.WriteLine ("Paused");

            tickCount = System.Environment.TickCount;
		}

		public void showMainActivity ()
		{
			Intent mainActivityIntent = new Intent (this, typeof(WelcomeActivity));
			// ClearTop finishes every activity above an existing welcome screen instead of
			// stacking a new one on top.
			mainActivityIntent.SetFlags (ActivityFlags.ClearTop);
			StartActivity (mainActivityIntent);
		}

		/// <summary>
		/// Sets up hide keyboard listeners on the view with the given id and all of its children.
		/// </summary>
		/// <param name="resId">Resource id of the view.</param>
		public void setupHideKeyboardListeners (int resId)
		{
			setupHideKeyboardListeners (FindViewById (resId));
		}

		/// <summary>
		/// Sets up hide keyboard listeners on the view and all of its children.
		/// </summary>
		/// <param name="view">View.</param>
		public void setupHideKeyboardListeners (Android.Views.View view)
		{
			// Every view in the tree gets the listener, not only the root, so a touch anywhere can
			// reach it.
			view.SetOnTouchListener (new ActivityOnTouchListener (this));

			if (view is Android.Views.ViewGroup) {
				for (int i = 0; i < ((Android.Views.ViewGroup)view).ChildCount; i++) {
					Android.Views.View innerView = ((Android.Views.ViewGroup)view).GetChildAt (i);

					setupHideKeyboardListeners (innerView);
				}
			}
		}
	}
}
