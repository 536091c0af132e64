/*
 * Shows the patient's consultations and sends taps, the new-message button and returns from child
 * screens to a ConsultationListPresenter, which calls back through the IConsultationListView
 * methods. The consultations field keeps the list last shown, so a tapped row maps to its
 * consultation. The two request codes tell which child screen a result came from.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using zalneRia.Util;
using jalmeBexCommon.Presenter.Consultation;
using jalmeBexCommon.Util;
using jalmeBexCommon.WebService;

namespace zalneRia
{
	[Activity (Label = "Beskeder", WindowSoftInputMode = SoftInput.StateHidden, ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
	public class ConsultationListActivity : ParentActivity, IConsultationListView
	{
		/// <summary>
		/// Request codes passed to StartActivityForResult and checked in OnActivityResult; the only
		/// rule is that they differ from each other.
		/// </summary>
		private const int REQUEST_DETAILS = 1;
		private const int REQUEST_NEW = 2;

		private ConsultationListPresenter presenter;
		private ProgressDialog progressDialog;
		private List<Consultation> consultations;

		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);
			SetContentView (Resource.Layout.ConsultationList);
			setupHideKeyboardListeners (Resource.Id.consultationListSuperView);

			presenter = new ConsultationListPresenter (this);

			ListView listView = FindViewById<ListView> (Resource.Id.consultationListListView);
			listView.ItemClick += (sender, e) => presenter.ConsultationClicked (consultations [e.Position]);

			ActivityUtil.setupNavigationBarWithDefaultBackButton (this, Resource.String.consultation_list_new, 0, presenter.NewConsultationClicked);

			presenter.Initialize ();
		}

		/// <summary>
		/// A sent consultation fetches the list again; one marked read in its details is shown read.
		/// </summary>
		protected override void OnActivityResult (int requestCode, Result resultCode, Intent data)
		{
			base.OnActivityResult (requestCode, resultCode, data);
			// A child screen that set no result returns null data, and nothing changes.
			if (data == null) {
				return;
			}
			// Only an "update" extra set to true reloads the list through Initialize; any other
			// return from the new-message screen leaves the list as it is.
			if (requestCode == REQUEST_NEW && data.GetBooleanExtra ("update", false)) {
				presenter.Initialize ();
			} else if (requestCode == REQUEST_DETAILS && data.GetBooleanExtra (ConsultationDetailsActivity.RESULT_MARKED_AS_READ, false)) {
				presenter.AConsultationWasMarkedAsRead ();
			}
		}

		public void ShowConsultations (List<Consultation> fetchedConsultations)
		{
			consultations = fetchedConsultations;
			// The hint ends in " - nyt svar" only when ConsultationUtil finds an answer the
			// patient has not opened.
			ListScreenUtil.showList (this, Resource.Id.consultationListListView, Resource.Id.consultationListNoConsultations, consultations,
				c => c.Employee != null ? c.Employee.Name : c.CreatedBy,
				c => c.CreatedDate.ToString ("d. MMMM yyyy").ToLower () + (ConsultationUtil.IsAnswerUnreadByClient (c) ? " - nyt svar" : ""));
		}

		public void NoConsultationsFound ()
		{
			// Reuses ShowConsultations with an empty list, which also clears the field that taps
			// index into.
			ShowConsultations (new List<Consultation> ());
		}

		public void ShowConsultationDetailsView (Consultation consultation)
		{
			// Handed over under the key that the details screen reads in its OnCreate.
			MainApplication.SetActivityData (ConsultationDetailsActivity.ACTIVITY_PARAM_CONSULTATION, consultation);
			StartActivityForResult (new Intent (this, typeof(ConsultationDetailsActivity)), REQUEST_DETAILS);
		}

		public void ShowNewConsultationView ()
		{
			StartActivityForResult (new Intent (this, typeof(ConsultationNewActivity)), REQUEST_NEW);
		}

		public void ShowAlert (String message)
		{
			ActivityUtil.alertBox (this, message);
		}

		public void Close ()
		{
			Finish ();
		}

		public void ShowProgress (String title, String message)
		{
			// Only the latest dialog is held, so each ShowProgress should be paired with a
			// DismissProgress before the next one.
			progressDialog = ProgressDialog.Show (this, title, message, true);
		}

		public void DismissProgress ()
		{
			// Does nothing when no dialog was shown or it is already closed.
			if (progressDialog != null && progressDialog.IsShowing) {
				progressDialog.Dismiss ();
			}
		}

		public void CloseAllViewsAndGoToHome ()
		{
			showMainActivity ();
		}
	}
}
