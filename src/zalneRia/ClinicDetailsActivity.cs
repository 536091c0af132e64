/*
 * Shows the details of one clinic that the previous screen left in MainApplication's activity data
 * under ActivityParamClinic, and falls back to the main activity when nothing is stored there.
 * Taps on the address, the phone number, the login button and the delete button go to a
 * ClinicDetailsPresenter built around that clinic. The presenter answers through the
 * IClinicDetailsView members, which fill in the text, open a map or the dialer, reveal the delete
 * control, or pass the clinic on to LoginActivity.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Net;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using zalneRia.Util;
using jalmeBexCommon.Presenter;
using jalmeBexCommon.WebService;
using System;

namespace zalneRia
{
	[Activity(Label = "Klinikoplysninger",
		WindowSoftInputMode = SoftInput.AdjustPan, ScreenOrientation = ScreenOrientation.Portrait)]
	public class ClinicDetailsActivity : ParentActivity, IClinicDetailsView
	{
		public const string ActivityParamClinic = "clinicDetailsActivity_clinic";

		ClinicDetailsPresenter presenter;

		TextView nameView;
		TextView addressView;
		TextView phoneView;
		View deleteFromHistoryView;

		protected override void OnCreate(Bundle bundle)
		{
			base.OnCreate(bundle);

			ClinicModel clinic;
			// Without stored data the method returns before SetContentView, so no view is looked
			// up and no handler is attached.
			if (!MainApplication.GetActivityData(ActivityParamClinic, out clinic))
			{
				showMainActivity();
				return;
			}
			// The presenter is created before the views exist, but Initialize is called last, once
			// every field it may reach through ShowClinicDetails or DeleteFromHistoryButtonVisible
			// has been assigned.
			presenter = new ClinicDetailsPresenter(this, clinic);

			SetContentView(Resource.Layout.ClinicDetails);

			setupHideKeyboardListeners(Resource.Id.clinicDetailsScrollView);

			nameView = FindViewById<TextView>(Resource.Id.ClinicDetailsName);
			addressView = FindViewById<TextView>(Resource.Id.ClinicDetailsAddress);
			phoneView = FindViewById<TextView>(Resource.Id.ClinicDetailsPhoneNumber);

			var addressLayout = FindViewById<RelativeLayout>(Resource.Id.ClinicDetailsAddressLayout);
			addressLayout.Click += (sender, args) => presenter.AddressClicked();

			var phoneLayout = FindViewById<RelativeLayout>(Resource.Id.ClinicDetailsPhoneNumberLayout);
			phoneLayout.Click += (sender, e) => presenter.PhoneNumberClicked();

			var loginButton = FindViewById<Button>(Resource.Id.ClinicDetailsLoginButton);
			loginButton.Click += (sender, e) => presenter.LoginClicked();
			var deleteFromHistoryButton = FindViewById<Button>(Resource.Id.ClinicDetailsDeleteFromHistoryButton);
			deleteFromHistoryButton.Click += (sender, e) => presenter.DeleteFromHistoryClicked();
			deleteFromHistoryView = FindViewById<View>(Resource.Id.ClinicdetailsDeleteFromHistoryLayout);

			ActivityUtil.setupNavigationBarWithDefaultBackButton(this);

			presenter.Initialize();
		}

		public void ShowClinicDetails(ClinicModel clinic)
		{
			this.nameView.Text = clinic.Name;
			// The address is split over two lines, for example "Storegade 1\n8000 Aarhus".
			this.addressView.Text = clinic.Address + "\n" + clinic.ZipCode + " " + clinic.City;
			this.phoneView.Text = clinic.PhoneNumber;
		}

		public void ShowMapWithClinic(ClinicModel clinic)
		{
			// The address is built on one line with a comma, and Uri.Encode escapes its spaces and
			// commas so the whole address stays in the q parameter.
			string address = clinic.Address + ", " + clinic.ZipCode + " " + clinic.City;
			var uri = Android.Net.Uri.Parse("http://maps.google.co.in/maps?q=" + Android.Net.Uri.Encode(address));
			var intent = new Intent(Intent.ActionView, uri);
			StartActivity(intent);
		}

		public void CallPhoneNumber(String phoneNumber)
		{
			var uri = Android.Net.Uri.Parse("tel:" + phoneNumber);
			// ActionDial opens the dialer with the number filled in and does not place the call.
			var intent = new Intent(Intent.ActionDial);
			intent.SetData(uri);
			StartActivity(intent);
		}

		public void ShowLoginView(ClinicModel clinic)
		{
			// LoginActivity reads the clinic back under its own key when it is set up.
			MainApplication.SetActivityData(LoginActivity.ACTIVITY_PARAM_CLINIC, clinic);
			base.StartActivity(typeof(LoginActivity));
		}

		public bool DeleteFromHistoryButtonVisible
		{
			set
			{
				// Gone removes the layout from the flow instead of leaving an empty gap.
				this.deleteFromHistoryView.Visibility = value ? ViewStates.Visible : ViewStates.Gone;
			}
		}
	}
}
