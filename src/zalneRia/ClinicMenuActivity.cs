/*
 * Provides the menu shown after login. Its buttons forward to a ClinicMenuPresenter, which calls
 * back to hide sections that are turned off, to ask for confirmation before logout, to open the
 * consultation, appointment, prescription and profile screens, or to return home. The navigation
 * bar carries only a left logout button, and the hardware back key takes the same logout path, so
 * leaving this screen always goes through the presenter.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;
using zalneRia.Util;
using jalmeBexCommon.Presenter;
using jalmeBexCommon.WebService;
using System;

namespace zalneRia
{
	[Activity(Label = "Menu",
		WindowSoftInputMode = SoftInput.AdjustPan, ScreenOrientation = ScreenOrientation.Portrait)]
	public class ClinicMenuActivity : ParentActivity, IClinicMenuView
	{
		public const string ACTIVITY_PARAM_CLINIC = "clinicMenuActivity_clinic";

		ClinicMenuPresenter presenter;
		Button consultationsButton, appointmentsButton, prescriptionsButton;

		NavigationBar navigationBar;

		protected override void OnCreate(Bundle bundle)
		{
			base.OnCreate(bundle);

			presenter = new ClinicMenuPresenter(this);

			SetContentView(Resource.Layout.ClinicMenu);

			setupHideKeyboardListeners(Resource.Id.clinicMenuScrollView);

			consultationsButton = (Button)FindViewById(Resource.Id.ClinicMenuConsultationsButton);
			consultationsButton.Click += (sender, args) => presenter.ConsultationsClicked();

			appointmentsButton = (Button)FindViewById(Resource.Id.ClinicMenuAppointmentsButton);
			appointmentsButton.Click += (sender, args) => presenter.AppointmentsClicked();

			prescriptionsButton = (Button)FindViewById(Resource.Id.ClinicMenuPrescriptionsButton);
			prescriptionsButton.Click += (sender, args) => presenter.PrescriptionsClicked();

			var profileButton = (Button)FindViewById(Resource.Id.ClinicMenuProfileButton);
			profileButton.Click += (sender, e) => presenter.ProfileClicked();

			// The left slot holds logout with its icon, and the zero ids leave the right slot
			// empty. This has to run before Initialize because the Caption setter uses
			// navigationBar.
			navigationBar = ActivityUtil.setupNavigationBar(this, Resource.String.clinicMenuLogoutButton,
				Resource.Drawable.logud_icon, presenter.LogoutClicked, 0, 0, () => { });

			presenter.Initialize();
		}

		public override void OnBackPressed()
		{
			// Back does not simply finish the activity; it starts the same logout flow as the bar
			// button.
			presenter.LogoutClicked();
		}

		public void CloseAllViewsAndGoToHome()
		{
			showMainActivity();
		}

		public void ConsultationsDisabled()
		{
			SetVisibilityGone(consultationsButton);
		}

		public void AppointmentsDisabled()
		{
			SetVisibilityGone(appointmentsButton);
		}

		public void PrescriptionsDisabled()
		{
			SetVisibilityGone(prescriptionsButton);
		}

		/// <summary>
		/// Gone takes the disabled button out of the layout, so the remaining buttons close up.
		/// </summary>
		static void SetVisibilityGone(View v)
		{
			v.Visibility = ViewStates.Gone;
		}

		public void ShowConfirmDialog(string message, Action onConfirmedAction)
		{
			// Cancel runs an empty action, so only OK runs onConfirmedAction, and the dialog can
			// also be dismissed with back.
			ActivityUtil.MessageBox(this, message, onConfirmedAction, Resource.String.normalOkButton,
				() => { }, Resource.String.normalCancelButton);
		}

		public void ShowConsultationListView()
		{
			base.StartActivity(typeof(ConsultationListActivity));
		}

		public void ShowAppointmentListView()
		{
			base.StartActivity(typeof(AppointmentListActivity));
		}

		public void ShowPrescriptionListView()
		{
			base.StartActivity(typeof(PrescriptionListActivity));
		}

		public void ShowProfileView()
		{
			base.StartActivity(typeof(ProfileActivity));
		}

		public string Caption
		{
			set
			{
				navigationBar.setTitle(value);
			}
		}
	}
}
