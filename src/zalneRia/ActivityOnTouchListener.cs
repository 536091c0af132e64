using Android.App;
using Android.Views;
using Android.Widget;
using zalneRia.Util;

namespace zalneRia
{
	/// <summary>
	/// A touch on anything but a text field hides the soft keyboard; the touch is not consumed, so
	/// the view still gets its click.
	/// </summary>
	class ActivityOnTouchListener : View.IOnTouchListener
	{
		private Activity activity;

		public ActivityOnTouchListener (Activity activity)
		{
			this.activity = activity;
		}

		public bool OnTouch (View v, MotionEvent e)
		{
			if (!(v is EditText)) {
				ActivityUtil.hideSoftKeyboard (activity);
			}
			return false;
		}
	}
}
