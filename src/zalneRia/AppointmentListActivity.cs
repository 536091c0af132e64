/*
 * Lists the patient's planned appointments and lets a tap delete one after a yes/no prompt. Each
 * delete that reaches the server reloads the list. The appointments field keeps the list the rows
 * were drawn from, so a tapped position maps back to its appointment.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;
using zalneRia.Util;
using jalmeBexCommon.Controllers;
using jalmeBexCommon.WebService;
using jalmeBexCommon.Workers;

namespace zalneRia
{
	[Activity (Label = "Aftaler", WindowSoftInputMode = SoftInput.StateHidden, ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
	public class AppointmentListActivity : ParentActivity
	{
		/// <summary>
		/// The status text shown after the employee or subject; a status missing from this table
		/// would throw KeyNotFoundException while the row is drawn.
		/// </summary>
		private static readonly Dictionary<AppointmentStatus, string> STATUS_TEXTS = new Dictionary<AppointmentStatus, string> {
			{ AppointmentStatus.NotSet, "" },
			{ AppointmentStatus.Requested, "Anmodet" },
			{ AppointmentStatus.Pending, "Afventer godkendelse" },
			{ AppointmentStatus.Accepted, "Godkendt" },
			{ AppointmentStatus.Denied, "Afvist" },
			{ AppointmentStatus.CancelPending, "Afventer aflysning" },
			{ AppointmentStatus.Cancelled, "Aflyst" },
		};

		private List<Appointment> appointments;

		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);
			SetContentView (Resource.Layout.AppointmentList);
			setupHideKeyboardListeners (Resource.Id.appointmentListSuperView);

			ListView listView = FindViewById<ListView> (Resource.Id.appointmentListListView);
			// The handler reads the field at tap time, so it indexes whichever list was shown
			// last; the field must stay in step with the rows.
			listView.ItemClick += (sender, e) => confirmDelete (appointments [e.Position]);

			ActivityUtil.setupNavigationBarWithDefaultBackButton (this);

			fetchAppointments ();
		}

		private void fetchAppointments ()
		{
			ListScreenUtil.fetchForSession (this, session => new AppointmentListFetcher (session), fetched => {
				appointments = fetched;
				// The caption is day, month name, year and 24-hour time in the current culture,
				// lowercased; rows without an employee fall back to the subject.
				ListScreenUtil.showList (this, Resource.Id.appointmentListListView, Resource.Id.appointmentListNoAppointments, appointments,
					a => a.StartTime.ToString ("d. MMMM yyyy kl. HH:mm").ToLower (),
					a => (a.Employee != null ? a.Employee.Name : a.Subject) + ", " + STATUS_TEXTS [a.Status]);
			});
		}

		/// <summary>
		/// Deletes only after the user confirms; the outcome is told, and the list fetched again
		/// unless the server could not be reached.
		/// </summary>
		private void confirmDelete (Appointment appointment)
		{
			ActivityUtil.messageBox (this, 0, Resource.String.appointment_details_confirm_delete, () => {
				ProgressDialog deletingDialog = ProgressDialog.Show (this, GetString (Resource.String.progress_title), GetString (Resource.String.progress_message), true);
				// The session is looked up only after the user confirms, and this throws if nobody
				// is logged in by then; the progress dialog is dismissed last, after the success,
				// error or timeout message.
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
			// The list is fetched again after an error too, so it shows the server's state whether
			// or not the delete went through.
			fetchAppointments ();
		}
	}
}
