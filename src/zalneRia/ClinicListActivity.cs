/*
 * Shows a list of clinics passed in through MainApplication's activity data and, when one is
 * tapped, fetches that clinic's details and opens ClinicDetailsActivity. OnCreate wires up the
 * list and calls SetupActivity. SetupActivity loads the list stored under
 * ACTIVITY_PARAM_CLINIC_LIST, or returns to the welcome screen through showMainActivity if nothing
 * is stored. ShowClinics then shows either the list or the empty-state view. A tap starts a
 * ClinicDetailsFetcher with four callbacks: success stores the fetched model for
 * ClinicDetailsActivity, error and timeout pass a message string to ActivityUtil, and the last one
 * dismisses the progress dialog kept in the progressDialog field.
 */
using System;
using Android.App;
using jalmeBexCommon.WebService;
using Android.Widget;
using System.Collections.Generic;
using zalneRia.Adapters;
using jalmeBexCommon.Workers;
using zalneRia.Util;

namespace zalneRia
{
	[Activity (Label = "Klinikker", WindowSoftInputMode = Android.Views.SoftInput.StateHidden, ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]			
	public class ClinicListActivity : ParentActivity
	{
		/// <summary>
		/// Key under which callers such as CustomSearchActivity store the List&lt;ClinicInfo&gt;
		/// before starting this activity.
		/// </summary>
		public const string ACTIVITY_PARAM_CLINIC_LIST = "clinicListActivity_clinicList";

		/// <summary>
		/// Filled by SetupActivity. Its order matches the adapter's rows, so ClinicClicked can
		/// index it by item position.
		/// </summary>
		private List<ClinicInfo> clinicsInfo = null;

		private ProgressDialog progressDialog = null;

		protected override void OnCreate (Android.OS.Bundle bundle)
		{
			base.OnCreate (bundle);

			SetContentView (Resource.Layout.ClinicList);

			setupHideKeyboardListeners (Resource.Id.clinicListSuperView);

			ListView clinicsListView = (ListView)FindViewById (Resource.Id.clinicListListView);
			clinicsListView.ItemClick += ClinicClicked;

			//Setup this activity
			SetupActivity ();

			//Setup shared navigation bar
			ActivityUtil.setupNavigationBarWithDefaultBackButton (this);
		}

		protected override void OnActivityResult (int requestCode, Result resultCode, Android.Content.Intent data)
		{
			base.OnActivityResult (requestCode, resultCode, data);

			// The list is reloaded only for a result with request code 0 that carries an "update"
			// extra of "true". A missing extra gives null, which "true".Equals treats as not
			// equal.
			if (requestCode == 0 && data != null) {
				if ("true".Equals (data.GetStringExtra ("update"))) {
					SetupActivity ();
				}
			}
		}

		private void SetupActivity ()
		{	
			//Load activity data
			if (!MainApplication.GetActivityData<List<ClinicInfo>> (ACTIVITY_PARAM_CLINIC_LIST, out clinicsInfo)) {
				//Show main activity. We just start a new instance of the main activity here (nothing more needed).
				showMainActivity ();
				return;
			}

			ShowClinics ();
		}

		private void ShowClinics ()
		{
			// An empty list shows the no-clinics view instead of an empty ListView.
			if (clinicsInfo.Count > 0) {				
				//Setup list adapter on the listview
				ListView listview = (ListView)FindViewById (Resource.Id.clinicListListView);
				listview.Adapter = new ClinicListAdapter (this, clinicsInfo.ToArray ());

				ShowListView ();
			} else {
				ShowNoClinicsView ();
			}
		}

		private void ShowListView ()
		{
			// Both this method and ShowNoClinicsView make the main view visible; only the list and
			// the no-clinics view swap between Visible and Gone.
			LinearLayout mainView = (LinearLayout)FindViewById (Resource.Id.clinicListMainView);
			mainView.Visibility = Android.Views.ViewStates.Visible;

			ListView listView = (ListView)FindViewById (Resource.Id.clinicListListView);
			listView.Visibility = Android.Views.ViewStates.Visible;

			LinearLayout noClinicsView = (LinearLayout)FindViewById (Resource.Id.clinicListNoClinics);
			noClinicsView.Visibility = Android.Views.ViewStates.Gone;
		}

		private void ShowNoClinicsView ()
		{
			LinearLayout mainView = (LinearLayout)FindViewById (Resource.Id.clinicListMainView);
			mainView.Visibility = Android.Views.ViewStates.Visible;

			ListView listView = (ListView)FindViewById (Resource.Id.clinicListListView);
			listView.Visibility = Android.Views.ViewStates.Gone;

			LinearLayout noClinicsView = (LinearLayout)FindViewById (Resource.Id.clinicListNoClinics);
			noClinicsView.Visibility = Android.Views.ViewStates.Visible;
		}

		private void ClinicClicked (object sender, AdapterView.ItemClickEventArgs e)
		{
			//Show progress dialog
			FetchClinicDetailsAndShowClinicDetailsActivityAfterwards (new ClinicDetailsFetcher (clinicsInfo [e.Position]));
		}

		private void FetchClinicDetailsAndShowClinicDetailsActivityAfterwards (ClinicDetailsFetcher clinicDetailsFetcher)
		{
			// The dialog is kept in a field so FinallyDelegate can dismiss it once the fetcher
			// reports its outcome.
			progressDialog = ProgressDialog.Show (this, GetString (Resource.String.progress_title), GetString (Resource.String.progress_message), true);

			clinicDetailsFetcher.Start (ClinicFetched, ClinicFetchError, TimeoutDelegate, FinallyDelegate);
		}

		private void ClinicFetched (ClinicModel fetchedClinicModel)
		{
			MainApplication.SetActivityData (ClinicDetailsActivity.ActivityParamClinic, fetchedClinicModel);
			
			StartActivity (typeof(ClinicDetailsActivity));
		}

		private void ClinicFetchError ()
		{
			ActivityUtil.finishActivityWithMessage (this, Resource.String.progress_error);
		}

		private void TimeoutDelegate ()
		{			
			ActivityUtil.finishActivityWithMessage (this, Resource.String.progress_timeout);
		}

		private void FinallyDelegate ()
		{
			progressDialog.Dismiss ();
		}
	}
}
