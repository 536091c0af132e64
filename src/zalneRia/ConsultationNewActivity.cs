/*
 * Screen for writing a new consultation message. It forwards user events to
 * CreateConsultationPresenter and implements ICreateConsultationView, so the presenter can read
 * the text and the chosen employee and can push back the length limit, the characters-left count,
 * the employee list, dialogs and navigation. The presenter is created before any listener is
 * attached. Initialize runs last in OnCreate, after messageView, charLeftTextView and the button
 * are looked up, so any view member it calls finds those fields set.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Text;
using Android.Views;
using Android.Widget;
using zalneRia.Adapters;
using zalneRia.Util;
using jalmeBexCommon.Presenter.Consultation;
using jalmeBexCommon.WebService;
using System.Collections.Generic;

namespace zalneRia
{
	[Activity (Label = "Ny besked", WindowSoftInputMode = SoftInput.AdjustResize, ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]			
	public class ConsultationNewActivity : ParentActivity, ICreateConsultationView
	{
		private CreateConsultationPresenter presenter;
		private ProgressDialog progressDialog;

		/// <summary>
		/// Filled only by ShowEmployees. The picker lists these entries in order, so a tapped index
		/// e.Which selects the entry at that same index.
		/// </summary>
		private List<ClinicEmployee> employees;
		private EditText messageView;
		private TextView charLeftTextView;

		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);
			SetContentView (Resource.Layout.AddConsultation);
			setupHideKeyboardListeners (Resource.Id.ll_addConsultationOuterView);

			presenter = new CreateConsultationPresenter (this);

			messageView = FindViewById <EditText> (Resource.Id.et_addConsultationMessage);

			charLeftTextView = FindViewById<TextView> (Resource.Id.tv_addConsultationCharLeft);

			// Every text change, including deletions and pastes, is reported to the presenter.
			messageView.TextChanged += delegate(object sender, TextChangedEventArgs args) {
				presenter.ConsultationQuestionChanged ();
			};

			// The lambda passed here is the only route to ConsultationCreateClicked, so submitting
			// always goes through the presenter.
			ActivityUtil.setupNavigationBarWithDefaultBackButton (this, Resource.String.ld_verify, 0, () => {
				presenter.ConsultationCreateClicked ();
			});

			Button button = FindViewById <Button>(Resource.Id.bt_addConsultationAppointmentCoworkerButton);

			button.Click += delegate(object sender, EventArgs args) {
				ShowAppointmentEmployeeSpinner ();
			};
				
			presenter.Initialize ();
		}

		void ShowAppointmentEmployeeSpinner ()
		{
			var employeeAdapter = new EmployeeAdapter (this, employees);
			AlertDialog alert = new AlertDialog.Builder (this).SetAdapter (employeeAdapter, (sender, e) => {
				SelectedEmployee = employees [e.Which];
				Button button = FindViewById <Button>(Resource.Id.bt_addConsultationAppointmentCoworkerButton);
				button.Text = SelectedEmployee != null ? SelectedEmployee.Name : "";
			}).Create ();

			alert.Show ();
		}

		public void ShowAlert(String message)
		{
			ActivityUtil.alertBox (this, message);
		}

		public void Close()
		{
			Finish ();
		}

		public void ShowProgress(String title, String message)
		{
			progressDialog = ProgressDialog.Show (this, title, message, true);
		}

		public void DismissProgress()
		{
			// Covers both a call made before any ShowProgress and a second call after the dialog
			// has already closed.
			if (progressDialog != null && progressDialog.IsShowing) {
				progressDialog.Dismiss ();
			}
		}

		public void CloseAllViewsAndGoToHome()
		{
			showMainActivity ();
		}
			
		public int ConsultationMessageMaxLength {
			set {
				// Replaces any existing filters on the EditText with a single length filter, so
				// text beyond value characters is cut off as it is typed.
				messageView.SetFilters(new IInputFilter[] {new InputFilterLengthFilter(value)});
			}
		}

		public int ConsultationCharactersLeft { 
			set {
				// Appending an empty string turns the int into its decimal text; for example, 42
				// becomes "42".
				charLeftTextView.Text = value + "";
			}
		}

		public String ConsultationQuestion { 
			get {
				return messageView.Text;
			}
		}

		public ClinicEmployee SelectedEmployee { 
			get;
			// Set only by the employee picker's click handler, so it stays null until the user
			// chooses someone.
			private set;
		}

		public void ShowEmployees(List<ClinicEmployee> givenEmployees)
		{
			employees = givenEmployees;
		}

		public void ShowOkMessage(String message, Action onDismissed)
		{
			ActivityUtil.MessageBox (this, message, onDismissed);
		}

		public void ConsultationListRequiresUpdate ()
		{
			Intent resultIntent = new Intent ();
			resultIntent.PutExtra ("update", true);
			// Result.Ok with a bool "update" extra tells the activity that started this one for a
			// result that its consultation list needs updating.
			SetResult (Result.Ok, resultIntent);
		}
	}
}
