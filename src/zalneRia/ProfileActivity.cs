/*
 * Profile screen whose contact-detail and password fields are exposed to ProfilePresenter through
 * IProfileView properties. Each property reads or writes the text of one EditText directly, so the
 * presenter both fills the form and reads what the user typed. The two save buttons only notify
 * the presenter. presenter.Initialize runs last in OnCreate, after every field is looked up,
 * because the properties depend on those fields.
 */
using System;
using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;
using jalmeBexCommon.Presenter;
using zalneRia.Util;

namespace zalneRia
{
	[Activity (Label = "Din profil", WindowSoftInputMode = SoftInput.AdjustResize, ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]			
	public class ProfileActivity : ParentActivity, IProfileView
	{
		private ProfilePresenter presenter;
		/// <summary>
		/// Set by ShowProgress. DismissProgress calls Dismiss on it without a null check, so it
		/// must only be called after ShowProgress.
		/// </summary>
		private ProgressDialog progressDialog;

		private EditText email;
		private EditText phoneMobile;
		private EditText phoneHome;
		private EditText phoneJob;
		private EditText passwordCurrent;
		private EditText passwordNew;
		private EditText passwordRepeat;

		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);
			SetContentView (Resource.Layout.ProfileActivity);
			setupHideKeyboardListeners (Resource.Id.ll_profileActivity);
			presenter = new ProfilePresenter (this);

			email = FindViewById <EditText> (Resource.Id.et_profileEmailInput);
			phoneMobile = FindViewById <EditText> (Resource.Id.et_profileMobileInput);
			phoneHome = FindViewById <EditText> (Resource.Id.et_profileHomeInput);
			phoneJob = FindViewById <EditText> (Resource.Id.et_profileJobInput);
			Button saveDetailButton = FindViewById <Button> (Resource.Id.bt_profileDetailSaveButton);
			saveDetailButton.Click += delegate {presenter.SaveContactDetailsPressed ();};

			passwordCurrent = FindViewById <EditText>(Resource.Id.et_profilePasswordCurrentInput);
			passwordNew = FindViewById <EditText>(Resource.Id.et_profilePasswordNewInput);
			passwordRepeat = FindViewById <EditText>(Resource.Id.et_profilePasswordRepeatInput);
			Button updatePasswordButton = FindViewById <Button>(Resource.Id.bt_profilePasswordSaveButton);
			updatePasswordButton.Click += delegate {presenter.UpdatePasswordButtonPressed ();};

			ActivityUtil.setupNavigationBarWithDefaultBackButton (this);

			presenter.Initialize ();
		}

		public String PatientEmail {
			get {
				return email.Text;
			}
			set {
				email.Text = value;
			}
		}

		public String PatientMobilePhone {
			get {
				return phoneMobile.Text;
			}
			set {
				phoneMobile.Text = value;
			}
		}

		/// <summary>
		/// The work phone is backed by phoneJob, the et_profileJobInput field.
		/// </summary>
		public String PatientWorkPhone {
			get {
				return phoneJob.Text;
			}
			set {
				phoneJob.Text = value;
			}
		}

		/// <summary>
		/// The private phone is backed by phoneHome, the et_profileHomeInput field.
		/// </summary>
		public String PatientPrivatePhone {
			get {
				return phoneHome.Text;
			}
			set {
				phoneHome.Text = value;
			}
		}

		public String OldPassword {
			get {
				return passwordCurrent.Text;
			}
			set {
				passwordCurrent.Text = value;
			}
		}

		public String NewPassword {
			get {
				return passwordNew.Text;
			}
			set {
				passwordNew.Text = value;
			}
		}

		public String NewPasswordRepeat {
			get {
				return passwordRepeat.Text;
			}
			set {
				passwordRepeat.Text = value;
			}
		}

		public void ShowAlert(String message)
		{
			ActivityUtil.alertBox (this, message);
		}

		public void ShowProgress(String title, String message)
		{
			// The true argument makes the dialog indeterminate, so it shows no progress value.
			progressDialog = ProgressDialog.Show (this, title, message, true);
		}

		public void DismissProgress()
		{
			progressDialog.Dismiss ();
		}

		public void Close ()
		{
			Finish ();
		}

		/// <summary>
		/// Goes to the main activity through ParentActivity rather than only finishing this screen
		/// as Close does.
		/// </summary>
		public void CloseAllViewsAndGoToHome()
		{
			showMainActivity ();
		}
	}
}
