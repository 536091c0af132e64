/*
 * Serves as the launcher screen. It first installs KeyChain as Constants.KeyChain, then shows
 * either the history button or the no-history layout, depending on whether DbController has a last
 * clinic. It offers three paths: the clinic history, a GPS search, or a custom search. The history
 * and GPS paths both end in StartClinicListActivityWithClinics, which passes a List<ClinicInfo> to
 * ClinicListActivity through activity data. The GPS path shows a progress dialog that
 * finallyDelegate closes.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Locations;
using Android.OS;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using zalneRia.Util;
using jalmeBexCommon;
using jalmeBexCommon.Controllers;
using jalmeBexCommon.Workers;
using System;
using System.Collections.Generic;

namespace zalneRia
{
	[Activity(Label = "MitHelbred", MainLauncher = true,
		WindowSoftInputMode = SoftInput.AdjustPan, ScreenOrientation = ScreenOrientation.Portrait)]
	public class WelcomeActivity : ParentActivity
	{
		ProgressDialog progressDialog;
		ClinicListGpsFetcher clinicListGpsFetcher;

		protected override void OnCreate(Bundle bundle)
		{
			base.OnCreate(bundle);

			// Runs before any other setup, so the key chain is in place before later code can need
			// it.
			initializeApp();

			SetContentView(Resource.Layout.Welcome);

			setupHideKeyboardListeners(Resource.Id.welcomeScrollView);

			var buttonWithClinicHistory = FindViewById<Button>(Resource.Id.WelcomeHasClinicHistoryButton);
			var buttonWithoutClinicHistory = FindViewById<Button>(Resource.Id.WelcomeNoClinicHistoryButton);
			var customSearchButton = FindViewById<Button>(Resource.Id.WelcomeCustomSearchButton);

			buttonWithClinicHistory.Click += (sender, args) => showMyClinicsActivity();
			buttonWithoutClinicHistory.Click += (sender, args) => showGpsSearchActivity();
			customSearchButton.Click += (sender, args) => showCustomSearchActivity();

			setupActivity();

			ActivityUtil.setupNavigationBar(this);
		}

		void initializeApp()
		{
			Constants.KeyChain = new KeyChain();
		}

		protected override void OnResume()
		{
			base.OnResume();
			// Repeated on every resume, so the buttons match the history again after returning
			// from another screen; on first start it runs twice, once from OnCreate and once here.
			setupActivity();
		}

		void setupActivity()
		{
			var historyButton = FindViewById<Button>(Resource.Id.WelcomeHasClinicHistoryButton);
			// The no-history case hides or shows the whole surrounding layout, not only the
			// button.
			var noHistoryButton = FindViewById<View>(Resource.Id.WelcomeNoClinicHistoryButtonLayout);
			var welcomeText = FindViewById<TextView>(Resource.Id.WelcomeText);
			welcomeText.Text = "Husk du skal være oprettet som bruger på din praktiserende læges eller din fysioterapeuts hjemmeside for at anvende denne app.";

			// Any stored last clinic counts as history.
			if (hasClinicHistory())
			{
				historyButton.Visibility = ViewStates.Visible;
				noHistoryButton.Visibility = ViewStates.Gone;
			}
			else
			{
				historyButton.Visibility = ViewStates.Gone;
				noHistoryButton.Visibility = ViewStates.Visible;
			}
		}

		bool hasClinicHistory()
		{
			var dbController = DbController.GetInstance();
			return dbController.LastClinic != null;
		}

		/// <summary>
		/// A failed history fetch leaves the user on this screen with a message.
		/// </summary>
		void showMyClinicsActivity()
		{
			Action emptyErrorAction = () => { };
			Action errorAction = () => ActivityUtil.messageBox(this, 0, Resource.String.welcomeHistoryErrorMessage, emptyErrorAction);
			// The same message action fills both the second and third slots of Start, so both
			// outcomes show the history error, and the last slot gets a no-op.
			new ClinicListHistoryFetcher().Start(StartClinicListActivityWithClinics, errorAction, errorAction, emptyErrorAction);
		}

		void StartClinicListActivityWithClinics(List<ClinicInfo> clinicInfos)
		{
			MainApplication.SetActivityData(ClinicListActivity.ACTIVITY_PARAM_CLINIC_LIST, clinicInfos);

			Intent nextActivity = new Intent(this, typeof(ClinicListActivity));

			StartActivity(nextActivity);
		}

		void showGpsSearchActivity()
		{
			clinicListGpsFetcher = new ClinicListGpsFetcher(GpsCoordinateFetcherDelegate);

			// The dialog is shown before Start, and finallyDelegate is the only code here that
			// closes it.
			progressDialog = ProgressDialog.Show(this, GetString(Resource.String.welcomeSearchProgressTitle),
				GetString(Resource.String.welcomeSearchProgressMessage), true);


			clinicListGpsFetcher.Start(GpsLocationFetcherSuccessDelegate, GpsLocationFetcherErrorDelegate, GpsLocationFetcherTimeoutDelegate, finallyDelegate);
		}

		void showCustomSearchActivity()
		{
			Intent nextActivity = new Intent(this, typeof(CustomSearchActivity));
			StartActivity(nextActivity);
		}

		#region Gps-Search-Action-delegates

		/// <summary>
		/// Blocks until GpsLocationRetriever returns; a null location becomes an exception instead
		/// of a GpsCoordinates value.
		/// </summary>
		GpsCoordinates GpsCoordinateFetcherDelegate()
		{
			Location androidLocation = new GpsLocationRetriever(this).waitForLocation();
			if (androidLocation == null)
			{
				throw new Exception("Could not get location!");
			}
			return new GpsCoordinates
			{
				Latitude = androidLocation.Latitude,
				Longtitude = androidLocation.Longitude
			};

		}

		/// <summary>
		/// Reports the success to Insights and then opens the list with the clinics found.
		/// </summary>
		void GpsLocationFetcherSuccessDelegate(List<ClinicInfo> fetchedClinics)
		{
			Xamarin.Insights.Track("LocationSuccess");
			StartClinicListActivityWithClinics(fetchedClinics);
		}

		void GpsLocationFetcherErrorDelegate()
		{
			Xamarin.Insights.Track("LocationFailed");
			ActivityUtil.messageBox(this, 0, Resource.String.welcomeSearchCouldNotGetLocationMessage, () => { });
		}

		void GpsLocationFetcherTimeoutDelegate()
		{
			ActivityUtil.messageBox(this, 0, Resource.String.welcomeSearchTimeoutMessage, () => { });
		}

		void finallyDelegate()
		{
			// progressDialog is always assigned in showGpsSearchActivity before Start can call
			// this.
			progressDialog.Dismiss();
		}

		#endregion
	}
}
