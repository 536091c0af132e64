/*
 * Logs in to the clinic that the previous screen stored under ACTIVITY_PARAM_CLINIC. The view
 * fields are exposed to LoginPresenter through the ILoginView properties, and edits, the checkbox,
 * the Done key and the login button are all forwarded to it. On success the presenter calls
 * ShowClinicMenuView, which stores the clinic for ClinicMenuActivity and opens the menu.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using zalneRia.Util;
using jalmeBexCommon.Presenter;
using jalmeBexCommon.WebService;
using System;

namespace zalneRia
{
	[Activity(Label = "Log ind",
		WindowSoftInputMode = SoftInput.AdjustPan, ScreenOrientation = ScreenOrientation.Portrait)]
	public class LoginActivity : ParentActivity, ILoginView
	{
		public const string ACTIVITY_PARAM_CLINIC = "loginActivity_clinic";

		LoginPresenter presenter;

		TextView clinicName;
		EditText socialSecurityNumber;
		EditText password;
		CheckBox rememberSocialSecurityNumber;
		ProgressDialog progressDialog;

		protected override void OnCreate(Bundle bundle)
		{
			base.OnCreate(bundle);

			SetContentView(Resource.Layout.Login);

			setupHideKeyboardListeners(Resource.Id.loginScrollView);

			// When SetupActivity returns early for missing data, the navigation bar below is still
			// set up on the loaded layout.
			SetupActivity();

			ActivityUtil.setupNavigationBarWithDefaultBackButton(this);
		}

		void SetupActivity()
		{
			ClinicModel clinic;
			if (!MainApplication.GetActivityData(ACTIVITY_PARAM_CLINIC, out clinic))
			{
				showMainActivity();
				return;
			}
			presenter = new LoginPresenter(this, clinic);

			clinicName = (TextView)FindViewById(Resource.Id.LoginClinicName);
			socialSecurityNumber = (EditText)FindViewById(Resource.Id.LoginSocialSecurityNumber);
			// Every text change, including one made through the SocialSecurityNumber setter,
			// notifies the presenter.
			socialSecurityNumber.TextChanged += (sender, args) => presenter.SocialSecurityNumberChanged();
			password = (EditText)FindViewById(Resource.Id.LoginPassword);
			password.EditorAction += (sender, args) =>
			{
				// Only the Done action is consumed and treated like a press of the login button;
				// other editor actions keep their default handling.
				if (args.ActionId == ImeAction.Done)
				{
					presenter.LoginClicked();
					args.Handled = true;
				}
			};
			rememberSocialSecurityNumber = (CheckBox)FindViewById(Resource.Id.LoginRememberSocialSecurityNumber);
			rememberSocialSecurityNumber.CheckedChange += (sender, args) => presenter.ShouldSaveSocialSecurityNumberChanged();

			var loginButton = (Button)FindViewById(Resource.Id.LoginLoginButton);
			loginButton.Click += (sender, args) => presenter.LoginClicked();

			// Called after every handler is attached, so values the presenter sets here also fire
			// TextChanged and CheckedChange back into it.
			presenter.Initialize();
		}

		public String SocialSecurityNumber
		{
			get
			{
				return socialSecurityNumber.Text;
			}
			set
			{
				socialSecurityNumber.Text = value;
			}
		}

		public String ClinicName
		{
			set
			{
				clinicName.Text = value;
			}
		}

		public String Password
		{
			get
			{
				return password.Text;
			}
		}

		public bool ShouldSaveSocialSecurityNumber
		{
			get
			{
				return rememberSocialSecurityNumber.Checked;
			}
			set
			{
				rememberSocialSecurityNumber.Checked = value;
			}
		}

		public void ShowProgress(string title, string message)
		{
			// The last argument makes the dialog indeterminate. Only the most recent dialog is
			// kept, and DismissProgress closes that one.
			this.progressDialog = ProgressDialog.Show(this, title, message, true);
		}

		public void DismissProgress()
		{
			// The null check lets this run before any ShowProgress, and IsShowing skips a dialog
			// that is already closed.
			if (this.progressDialog != null && this.progressDialog.IsShowing)
			{
				this.progressDialog.Dismiss();
			}
		}

		public void ShowAlert(String message)
		{
			ActivityUtil.alertBox(this, message);
		}

		public void ShowClinicMenuView(ClinicModel clinicToShow)
		{
			MainApplication.SetActivityData(ClinicMenuActivity.ACTIVITY_PARAM_CLINIC, clinicToShow);
			StartActivity(new Intent(this, typeof(ClinicMenuActivity)));
		}

		public void FocusSocialSecurityNumberField()
		{
			socialSecurityNumber.RequestFocus();
		}

		public void FocusPasswordField()
		{
			password.RequestFocus();
		}

		/// <summary>
		/// Does nothing on Android; it exists to fulfil ILoginView.
		/// </summary>
		public void ShouldRefreshWelcomeScreenOnIos()
		{
		}
	}
}
