/*
 * Static helpers for activities: hiding the soft keyboard, building a NavigationBar with optional
 * left and right buttons, finishing an activity, and showing toasts and dialogs. The navigation
 * bar overloads all end in the seven-argument setupNavigationBar, where a string id of 0 means no
 * button in that slot. Lowercase messageBox takes resource ids and a title, while uppercase
 * MessageBox takes a ready message string and has no title.
 */
using Android.App;
using Android.Content;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using System;

namespace zalneRia.Util
{
	static class ActivityUtil
	{

		public static void hideSoftKeyboard(Activity activity)
		{
			var inputMethodManager = (InputMethodManager)activity.GetSystemService(Context.InputMethodService);
			// With no focused view there is no window token to hide the keyboard from, so nothing
			// is done.
			if (activity.CurrentFocus != null)
			{
				inputMethodManager.HideSoftInputFromWindow(activity.CurrentFocus.WindowToken, HideSoftInputFlags.None);
			}
		}

		public static NavigationBar setupNavigationBarWithDefaultBackButton(Activity activity)
		{
			return setupNavigationBarWithDefaultBackButton(activity, 0, 0, () => { });
		}

		public static NavigationBar setupNavigationBarWithDefaultBackButton(Activity activity, int rightStringResId,
			int rightImageId, Action rightButtonPressed)
		{
			// The left button finishes the activity, which acts as back.
			return setupNavigationBar(activity, Resource.String.normalBackButton, Resource.Drawable.nav_bar_back_icon, () => finishActivity(activity),
				rightStringResId, rightImageId, rightButtonPressed);
		}

		public static NavigationBar setupNavigationBar(Activity activity)
		{
			return setupNavigationBar(activity, 0, 0, () => { }, 0, 0, () => { });
		}

		public static NavigationBar setupNavigationBar(Activity activity, int leftStringResId, int leftImageId, Action leftButtonPressed,
			int rightStringResId, int rightImageId, Action rightButtonPressed)
		{
			// The title comes from activity.Title, which is the Label in each Activity attribute
			// unless it has been changed.
			var returnValue = new NavigationBar(activity, () => { });
			returnValue.setTitle(activity.Title);
			if (leftStringResId != 0)
			{
				Button leftbutton = returnValue.addButton(NavigationBar.PLACEMENT.LEFT, leftStringResId);
				// The arguments are left, top, right and bottom, so the icon sits left of the text
				// here and right of it for the right button below.
				leftbutton.SetCompoundDrawablesWithIntrinsicBounds(leftImageId, 0, 0, 0);
				leftbutton.Click += (sender, e) => leftButtonPressed();
			}
			if (rightStringResId != 0)
			{
				Button rightbutton = returnValue.addButton(NavigationBar.PLACEMENT.RIGHT, rightStringResId);
				rightbutton.SetCompoundDrawablesWithIntrinsicBounds(0, 0, rightImageId, 0);
				rightbutton.Click += (sender, e) => rightButtonPressed();
			}

			return returnValue;
		}

		public static void finishActivity(Activity activity)
		{
			activity.Finish();
		}

		/// <summary>
		/// Returns Ok with a single string extra, which the calling activity can read when the
		/// result comes back.
		/// </summary>
		public static void finishActivityWithResult(Activity activity, string key, string value)
		{
			var intent = new Intent();
			intent.PutExtra(key, value);
			activity.SetResult(Android.App.Result.Ok, intent);

			activity.Finish();
		}

		public static void finishActivityWithMessage(Activity activity, int messageResId)
		{
			// The toast stays visible after Finish closes the activity.
			alertBox(activity, messageResId);
			activity.Finish();
		}

		public static void alertBox(Activity activity, int messageResId)
		{
			alertBox(activity, activity.GetString(messageResId));
		}

		public static void alertBox(Activity activity, String message)
		{
			// alertBox shows a long toast, not a dialog, so it needs no user action.
			Toast toast = Toast.MakeText(activity, message, ToastLength.Long);
			toast.Show();
		}

		public static void messageBox(Activity activity, int titleResId, int messageResId, Action okAction)
		{
			AlertDialog.Builder dialog = new AlertDialog.Builder(activity);
			dialog.SetMessage(activity.GetString(messageResId));
			// A titleResId of 0 gives an empty title instead of failing the resource lookup.
			dialog.SetTitle(titleResId != 0 ? activity.GetString(titleResId) : "");
			dialog.SetPositiveButton(Resource.String.normalOkButton, (sender, e) => okAction());
			// Non-cancellable, so back does not close it and only OK, which runs okAction,
			// dismisses it.
			dialog.SetCancelable(false);

			dialog.Create().Show();
		}

		public static void MessageBox(Activity activity, String message, Action okAction)
		{
			AlertDialog.Builder dialog = new AlertDialog.Builder(activity);
			dialog.SetMessage(message);
			dialog.SetPositiveButton(Resource.String.normalOkButton, (sender, e) => okAction());
			dialog.SetCancelable(false);

			dialog.Create().Show();
		}

		public static void messageBox(Activity activity, int titleResId, int messageResId, Action okAction, int okStringResId,
			Action cancelAction, int cancelStringResId)
		{
			AlertDialog.Builder dialog = new AlertDialog.Builder(activity);
			dialog.SetMessage(activity.GetString(messageResId));
			dialog.SetTitle(titleResId != 0 ? activity.GetString(titleResId) : "");
			dialog.SetPositiveButton(activity.GetString(okStringResId), (sender, e) => okAction());
			dialog.SetNegativeButton(activity.GetString(cancelStringResId), (sender, e) => cancelAction());
			// Cancellable, so back dismisses the dialog without running either action.
			dialog.SetCancelable(true);
			dialog.Create().Show();
		}

		public static void MessageBox(Activity activity, String message, Action okAction, int okStringResId, Action cancelAction, int cancelStringResId)
		{
			AlertDialog.Builder dialog = new AlertDialog.Builder(activity);
			dialog.SetMessage(message);
			dialog.SetPositiveButton(activity.GetString(okStringResId), (sender, e) => okAction());
			dialog.SetNegativeButton(activity.GetString(cancelStringResId), (sender, e) => cancelAction());
			dialog.SetCancelable(true);
			dialog.Create().Show();
		}
	}
}
