using System;
using System.Collections.Generic;
using Android.App;
using Android.Views;
using Android.Widget;
using zalneRia.Adapters;
using jalmeBexCommon.Controllers;
using jalmeBexCommon.Workers;

namespace zalneRia.Util
{
	/// <summary>
	/// The parts the list screens of a logged-in patient share.
	/// </summary>
	static class ListScreenUtil
	{
		/// <summary>
		/// Fetches behind a progress dialog; with no session the main screen is shown instead, and
		/// a failed fetch closes the screen with a message.
		/// </summary>
		public static void fetchForSession<T> (ParentActivity activity, Func<AppSession, GenericWorker<List<T>>> createFetcher, Action<List<T>> fetched)
		{
			AppSession session = AppSessionProvider.Get ();
			if (session == null) {
				activity.showMainActivity ();
				return;
			}
			ProgressDialog progressDialog = ProgressDialog.Show (activity, activity.GetString (Resource.String.progress_title), activity.GetString (Resource.String.progress_message), true);
			createFetcher (session).Start (fetched,
				() => ActivityUtil.finishActivityWithMessage (activity, Resource.String.progress_error),
				() => ActivityUtil.finishActivityWithMessage (activity, Resource.String.progress_timeout),
				() => progressDialog.Dismiss ());
		}

		/// <summary>
		/// The items as caption-and-hint rows, or the empty view alone when there are none.
		/// </summary>
		public static void showList<T> (Activity activity, int listViewId, int emptyViewId, List<T> items, Func<T, string> caption, Func<T, string> hint)
		{
			ListView listView = activity.FindViewById<ListView> (listViewId);
			listView.Adapter = new CaptionAndHintListAdapter<T> (activity, items, caption, hint);
			listView.Visibility = items.Count > 0 ? ViewStates.Visible : ViewStates.Gone;
			activity.FindViewById (emptyViewId).Visibility = items.Count > 0 ? ViewStates.Gone : ViewStates.Visible;
		}
	}
}
