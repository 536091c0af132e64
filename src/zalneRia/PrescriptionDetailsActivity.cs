/*
 * Detail screen for one prescription, read from MainApplication's activity data under
 * ACTIVITY_PARAM_PRESCRIPTION; if that data is missing, it goes to the main activity. It fills in
 * the title, notes and status. It then shows either the renewal section or a pending-renewal
 * section with the next date and a blocking view. The renewal button stores the prescription for
 * PrescriptionRenewActivity and starts it for a result, and a matching result rebuilds the screen
 * from the stored data.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using zalneRia.Util;
using jalmeBexCommon.WebService;

namespace zalneRia
{
	[Activity (Label = "Præparat", WindowSoftInputMode = SoftInput.AdjustResize, ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]			
	public class PrescriptionDetailsActivity : ParentActivity
	{
		/// <summary>
		/// Key under which callers must put the Prescription in MainApplication's activity data
		/// before starting this activity.
		/// </summary>
		public const string ACTIVITY_PARAM_PRESCRIPTION = "prescriptionDetailsActivity_prescription";

		private Prescription prescription;

		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);
			SetContentView (Resource.Layout.PrescriptionDetailsActivity);
			setupHideKeyboardListeners (Resource.Id.sv_scrollview);
			Button button = FindViewById <Button>(Resource.Id.button_prescriptionRequestRenewal);
			button.Click += (object sender, EventArgs e) => showPrescriptionRenewActivity();
			setupActivity ();
			ActivityUtil.setupNavigationBarWithDefaultBackButton (this);
		}

		protected override void OnActivityResult (int requestCode, Result resultCode, Intent data)
		{
			base.OnActivityResult (requestCode, resultCode, data);
			// Request code 0 matches the call in showPrescriptionRenewActivity. The screen is
			// rebuilt only when the returned intent carries the string extra "update" equal to
			// "true", so a null intent skips the refresh.
			if (requestCode == 0 && data != null && "true".Equals (data.GetStringExtra ("update"))) {
				setupActivity ();
			}
		}

		private void setupActivity ()
		{
			if (!MainApplication.GetActivityData<Prescription> (ACTIVITY_PARAM_PRESCRIPTION, out prescription)) {
				showMainActivity ();
				return;
			}
			TextView prescriptionTitle = FindViewById <TextView> (Resource.Id.tv_prescriptionTitle);
			prescriptionTitle.Text = prescription.Name;
			TextView prescriptionDescription = FindViewById <TextView> (Resource.Id.tv_prescriptionDescription);
			// Null or empty notes show a dash instead of a blank field.
			prescriptionDescription.Text = String.IsNullOrEmpty (prescription.Notes)? "-" : prescription.Notes;
			TextView prescriptionStatus = FindViewById <TextView> (Resource.Id.tv_prescriptionStatus);
			prescriptionStatus.Text = prescription.Pending ? "Afventer godkendelse" : "Godkendt";

			RelativeLayout pendingRenewRequestLayout = FindViewById <RelativeLayout> (Resource.Id.rl_prescriptionPendingRenewRequestLayout);
			LinearLayout canBePrescribedLayout = FindViewById <LinearLayout> (Resource.Id.rl_prescriptionCanBePrescribedLayout);
			View blockView = FindViewById (Resource.Id.view_prescriptionBlockingView);

			// The two sections are mutually exclusive, and the blocking view is shown only
			// together with the pending section.
			if (prescription.CanBePrescribed) {
				canBePrescribedLayout.Visibility = ViewStates.Visible;
				pendingRenewRequestLayout.Visibility = ViewStates.Gone;

				blockView.Visibility = ViewStates.Gone;
			} else {
				canBePrescribedLayout.Visibility = ViewStates.Gone;
				pendingRenewRequestLayout.Visibility = ViewStates.Visible;

				blockView.Visibility = ViewStates.Visible;

				TextView fornyelsesdatoTextView = FindViewById <TextView> (Resource.Id.tv_prescriptionPendingRenewRequestDate);
				// ToLower puts the month name produced by MMMM, which comes from the current
				// culture, into lower case.
				fornyelsesdatoTextView.Text = prescription.NextPerscriptionDate.ToString ("d. MMMM yyyy kl. HH:mm").ToLower ();
			}
		}

		private void showPrescriptionRenewActivity ()
		{
			// Stored under the renew activity's own key, because its setupActivity reads the
			// prescription from exactly that key.
			MainApplication.SetActivityData (PrescriptionRenewActivity.ACTIVITY_PARAM_PRESCRIPTION, prescription);
			Intent intent = new Intent (this, typeof(PrescriptionRenewActivity));
			StartActivityForResult (intent, 0);
		}
	}
}
