using System;
using System.Collections.Generic;
using Android.App;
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
	[Activity (Label = "Aftaler", WindowSoftInputMode = SoftInput.StateHidden, ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
	public class AppointmentListActivity : ParentActivity
	{
		private static readonly Dictionary<AppointmentStatus, string> STATUS_TEXTS = new Dictionary<AppointmentStatus, string> {
			{ AppointmentStatus.NotSet, "" },
			{ AppointmentStatus.Requested, "Anmodet" },
			{ AppointmentStatus.Pending, "Afventer godkendelse" },
			{ AppointmentStatus.Accepted, "Godkendt" },
			{ AppointmentStatus.Denied, "Afvist" },
			{ AppointmentStatus.CancelPending, "Afventer aflysning" },
			{ AppointmentStatus.Cancelled, "Aflyst" },
		};

		private ProgressDialog progressDialog;
		private List<Appointment> appointments;

		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);
			SetContentView (Resource.Layout.AppointmentList);
			setupHideKeyboardListeners (Resource.Id.appointmentListSuperView);

			ListView listView = FindViewById<ListView> (Resource.Id.appointmentListListView);
			listView.ItemClick += (sender, e) => confirmDelete (appointments [e.Position]);

			ActivityUtil.setupNavigationBarWithDefaultBackButton (this);

			fetchAppointments ();
		}

		/// <summary>
		/// No session means the user is not logged in, so the main screen is shown instead.
		/// </summary>
		private void fetchAppointments ()
		{
			AppSession session = AppSessionProvider.Get ();
			if (session == null) {
				showMainActivity ();
				return;
			}
			progressDialog = ProgressDialog.Show (this, GetString (Resource.String.progress_title), GetString (Resource.String.progress_message), true);
			new AppointmentListFetcher (session).Start (showAppointments,
				() => ActivityUtil.finishActivityWithMessage (this, Resource.String.progress_error),
				() => ActivityUtil.finishActivityWithMessage (this, Resource.String.progress_timeout),
				() => progressDialog.Dismiss ());
		}

		private void showAppointments (List<Appointment> fetchedAppointments)
		{
			appointments = fetchedAppointments;
			ListView listView = FindViewById<ListView> (Resource.Id.appointmentListListView);
			listView.Adapter = new CaptionAndHintListAdapter<Appointment> (this, appointments,
				a => a.StartTime.ToString ("d. MMMM yyyy kl. HH:mm").ToLower (),
				a => (a.Employee != null ? a.Employee.Name : a.Subject) + ", " + STATUS_TEXTS [a.Status]);
			listView.Visibility = appointments.Count > 0 ? ViewStates.Visible : ViewStates.Gone;
			FindViewById (Resource.Id.appointmentListNoAppointments).Visibility = appointments.Count > 0 ? ViewStates.Gone : ViewStates.Visible;
		}

		/// <summary>
		/// Deletes only after the user confirms; the outcome is told, and the list fetched again
		/// unless the server could not be reached.
		/// </summary>
		private void confirmDelete (Appointment appointment)
		{
			ActivityUtil.messageBox (this, 0, Resource.String.appointment_details_confirm_delete, () => {
				// A dialog of its own: the list fetched after the deletion shows the shared one.
				ProgressDialog deletingDialog = ProgressDialog.Show (this, GetString (Resource.String.progress_title), GetString (Resource.String.progress_message), true);
				new DeleteAppointmentPerformer (AppSessionProvider.GetExpectNotNull (), appointment).Start (
					() => appointmentDeleteEnded (Resource.String.appointment_details_delete_ok),
					() => appointmentDeleteEnded (Resource.String.appointment_details_delete_error),
					() => ActivityUtil.alertBox (this, Resource.String.appointment_details_delete_timeout),
					() => deletingDialog.Dismiss ());
			}, Resource.String.button_yes, () => { }, Resource.String.button_no);
		}

		private void appointmentDeleteEnded (int messageResId)
		{
			ActivityUtil.alertBox (this, messageResId);
			fetchAppointments ();
		}
	}
}
