/*
 * Screen for requesting a prescription renewal at a pharmacy the user picks. It reads the
 * prescription from MainApplication's activity data, hides the pharmacy list and fetches
 * pharmacies through PharmacyListFetcher behind a progress dialog. On success it fills a
 * single-select CheckableButtonListAdapter and shows the list. The navigation bar action finds the
 * checked pharmacy and sends a RequestPrescriptionPerformer. Both background jobs share
 * progressDialog and finallyDelegate, and a successful request finishes with an "update" result
 * for the activity that started this one.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using zalneRia.Adapters;
using zalneRia.Util;
using jalmeBexCommon;
using jalmeBexCommon.Controllers;
using jalmeBexCommon.WebService;
using jalmeBexCommon.Workers;
using System.Collections.Generic;

namespace zalneRia
{
	[Activity (Label = "Bestil recept", WindowSoftInputMode = SoftInput.AdjustResize, ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]			
	public class PrescriptionRenewActivity : ParentActivity
	{
		public const string ACTIVITY_PARAM_PRESCRIPTION = "prescriptionRenewActivity_prescription";

		private ProgressDialog progressDialog;
		private Pharmacy[] pharmacies;
		/// <summary>
		/// These are the same CheckableButton objects the adapter holds, so the Checked flags set
		/// by list clicks are visible here when the request is built.
		/// </summary>
		private List<CheckableButton> buttons;
		private Prescription prescription;

		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);
			SetContentView (Resource.Layout.PrescriptionRenewActivity);
			setupHideKeyboardListeners (Resource.Id.sv_prescriptionRenewActivity);
			ListView listView = FindViewById <ListView> (Resource.Id.lv_prescriptionRenewPharmacyList);
			listView.ItemClick += clickDelegate;
			setupActivity ();
			ActivityUtil.setupNavigationBarWithDefaultBackButton (this, Resource.String.nb_forny, 0, () => {
				renewPrescription();
			});
		}

		private void setupActivity ()
		{
			if (!MainApplication.GetActivityData<Prescription> (ACTIVITY_PARAM_PRESCRIPTION, out prescription)) {
				showMainActivity ();
				return;
			}
			// The list stays hidden until pharmacies arrive, so nothing can be picked before then.
			hideListView ();
			fetchPharmaciesList ();
		}

		private void hideListView ()
		{
			LinearLayout view = FindViewById <LinearLayout>(Resource.Id.ll_prescriptionRenewInnerView);
			view.Visibility = ViewStates.Gone;
		}

		private void showListView ()
		{
			LinearLayout view = FindViewById <LinearLayout>(Resource.Id.ll_prescriptionRenewInnerView);
			view.Visibility = ViewStates.Visible;
		}

		private void fetchPharmaciesList ()
		{
			AppSession session = AppSessionProvider.Get ();
			// Without a session no fetch starts, and the user is sent to the main activity.
			if (session != null) {
				PharmacyListFetcher fetcher = new PharmacyListFetcher (session);
				progressDialog = ProgressDialog.Show (this, GetString (Resource.String.ld_vent), GetString (Resource.String.ld_henterapoteker), true);
				// Callbacks for result, error and timeout, plus finallyDelegate, which dismisses
				// the dialog shown just above.
				fetcher.Start (fetchPharmaciesListFinishedDelegate, fetchPharmaciesListErrorDelegate, fetchPharmaciesListTimeoutDelegate, finallyDelegate);
			}
			else {
				showMainActivity ();
			}
		}

		private void fetchPharmaciesListFinishedDelegate (List<Pharmacy> fetchedPharmacies)
		{
			// An empty fetched list gives an empty adapter, and the list is still shown.
			pharmacies = fetchedPharmacies.ToArray ();
			buttons = new List<CheckableButton>();
			foreach (Pharmacy pharmacy in pharmacies) {
				buttons.Add (new CheckableButton (pharmacy.Name, pharmacy));
			}
			ListView listView = FindViewById <ListView> (Resource.Id.lv_prescriptionRenewPharmacyList);
			// Passing false makes the list single-choice, so checking one pharmacy clears all
			// others.
			listView.Adapter = new CheckableButtonListAdapter (this, buttons.ToArray (), false);
			showListView ();
		}

		private void fetchPharmaciesListErrorDelegate ()
		{
			ActivityUtil.finishActivityWithMessage (this, Resource.String.ld_henterapoteker_fejl);
		}

		private void fetchPharmaciesListTimeoutDelegate ()
		{
			ActivityUtil.finishActivityWithMessage (this, Resource.String.ld_henterapoteker_ditimeout);
		}

		private void requestPrescriptionFinishedDelegate ()
		{
			// Finishing with the "update" result happens inside the callback given to the message
			// box, not straight away.
			ActivityUtil.messageBox (this, 0, Resource.String.ld_forny_success, delegate {
				ActivityUtil.finishActivityWithResult (this, "update", "true");
			});
		}

		private void requestPrescriptionErrorDelegate ()
		{
			ActivityUtil.alertBox (this, Resource.String.ld_forny_fejl);
		}

		private void requestPrescriptionTimeoutDelegate ()
		{
			ActivityUtil.alertBox (this, Resource.String.ld_forny_timeout);
		}

		private void finallyDelegate ()
		{
			progressDialog.Dismiss ();
		}

		private void clickDelegate (object sender, AdapterView.ItemClickEventArgs e)
		{
		}

		private void renewPrescription ()
		{
			Pharmacy selectedPharmacy = null;
			// The loop keeps the last checked entry; in single-select mode at most one entry is
			// checked.
			foreach (CheckableButton button in buttons) {
				if (button.Checked) {
					selectedPharmacy = (Pharmacy)button.Data;
				}
			}
			if (selectedPharmacy == null) {
				ActivityUtil.alertBox (this, Resource.String.ld_forny_vaelgapotek);
				return;
			}

			AppSession session = AppSessionProvider.GetExpectNotNull ();
			RequestPrescriptionData data = new RequestPrescriptionData () {Pharmacy = selectedPharmacy, Prescription = prescription};
			RequestPrescriptionPerformer performer = new RequestPrescriptionPerformer (session, data);
			// Reassigns the shared dialog field, so finallyDelegate dismisses whichever dialog was
			// shown last.
			progressDialog = ProgressDialog.Show (this, GetString (Resource.String.ld_vent), GetString (Resource.String.ld_forny_sender), true);
			performer.Start (requestPrescriptionFinishedDelegate, requestPrescriptionErrorDelegate, requestPrescriptionTimeoutDelegate, finallyDelegate);
		}
	}
}
