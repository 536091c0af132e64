using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using zalneRia.Adapters;
using zalneRia.Util;
using jalmeBexCommon.Controllers;
using jalmeBexCommon.WebService;
using jalmeBexCommon.Workers;

namespace zalneRia
{
	[Activity (Label = "Recepter", WindowSoftInputMode = SoftInput.StateHidden, ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
	public class PrescriptionListActivity : ParentActivity
	{
		private ProgressDialog progressDialog;
		private List<Prescription> prescriptions;

		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);
			SetContentView (Resource.Layout.PrescriptionList);
			setupHideKeyboardListeners (Resource.Id.prescriptionListSuperView);

			ListView listView = FindViewById<ListView> (Resource.Id.prescriptionListListView);
			listView.ItemClick += (sender, e) => showPrescriptionDetailsActivity (prescriptions [e.Position]);

			ActivityUtil.setupNavigationBarWithDefaultBackButton (this);

			fetchPrescriptions ();
		}

		/// <summary>
		/// No session means the user is not logged in, so the main screen is shown instead.
		/// </summary>
		private void fetchPrescriptions ()
		{
			AppSession session = AppSessionProvider.Get ();
			if (session == null) {
				showMainActivity ();
				return;
			}
			progressDialog = ProgressDialog.Show (this, GetString (Resource.String.progress_title), GetString (Resource.String.progress_message), true);
			new PrescriptionListFetcher (session).Start (showPrescriptions,
				() => ActivityUtil.finishActivityWithMessage (this, Resource.String.progress_error),
				() => ActivityUtil.finishActivityWithMessage (this, Resource.String.progress_timeout),
				() => progressDialog.Dismiss ());
		}

		private void showPrescriptions (List<Prescription> fetchedPrescriptions)
		{
			prescriptions = fetchedPrescriptions;
			ListView listView = FindViewById<ListView> (Resource.Id.prescriptionListListView);
			listView.Adapter = new CaptionAndHintListAdapter<Prescription> (this, prescriptions, p => p.Name, p => p.Notes);
			listView.Visibility = prescriptions.Count > 0 ? ViewStates.Visible : ViewStates.Gone;
			FindViewById (Resource.Id.prescriptionListNoPrescriptions).Visibility = prescriptions.Count > 0 ? ViewStates.Gone : ViewStates.Visible;
		}

		private void showPrescriptionDetailsActivity (Prescription prescription)
		{
			MainApplication.SetActivityData (PrescriptionDetailsActivity.ACTIVITY_PARAM_PRESCRIPTION, prescription);
			StartActivity (new Intent (this, typeof(PrescriptionDetailsActivity)));
		}
	}
}
