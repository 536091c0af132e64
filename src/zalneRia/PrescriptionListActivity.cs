/*
 * Shows the logged-in patient's prescriptions as rows of name and notes, which are fetched in the
 * background when the screen is created. Tapping a row hands that prescription to the details
 * screen through MainApplication's activity data, then starts that screen.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using zalneRia.Util;
using jalmeBexCommon.WebService;
using jalmeBexCommon.Workers;

namespace zalneRia
{
	[Activity (Label = "Recepter", WindowSoftInputMode = SoftInput.StateHidden, ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
	public class PrescriptionListActivity : ParentActivity
	{
		private List<Prescription> prescriptions;

		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);
			SetContentView (Resource.Layout.PrescriptionList);
			setupHideKeyboardListeners (Resource.Id.prescriptionListSuperView);

			ListView listView = FindViewById<ListView> (Resource.Id.prescriptionListListView);
			// The handler indexes prescriptions, which stays null until the fetch completes. Rows
			// only appear once showList has set the adapter from that same list, so a tap's
			// position always matches an entry in it.
			listView.ItemClick += (sender, e) => showPrescriptionDetailsActivity (prescriptions [e.Position]);

			ActivityUtil.setupNavigationBarWithDefaultBackButton (this);

			fetchPrescriptions ();
		}

		private void fetchPrescriptions ()
		{
			ListScreenUtil.fetchForSession (this, session => new PrescriptionListFetcher (session), fetched => {
				prescriptions = fetched;
				ListScreenUtil.showList (this, Resource.Id.prescriptionListListView, Resource.Id.prescriptionListNoPrescriptions,
					prescriptions, p => p.Name, p => p.Notes);
			});
		}

		private void showPrescriptionDetailsActivity (Prescription prescription)
		{
			MainApplication.SetActivityData (PrescriptionDetailsActivity.ACTIVITY_PARAM_PRESCRIPTION, prescription);
			StartActivity (new Intent (this, typeof(PrescriptionDetailsActivity)));
		}
	}
}
