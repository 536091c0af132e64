/*
 * Collects name, address, zip code and city from four text fields, runs a clinic search with them
 * and opens ClinicListActivity with the result. The next button's click handler builds a
 * ClinicSearchData, shows a progress dialog and starts a ClinicListCustomSearchFetcher with
 * success, error, timeout and finally callbacks.
 */
using System;
using Android.App;
using Android.Widget;
using Android.Content;
using jalmeBexCommon.Workers;
using zalneRia.Util;
using System.Collections.Generic;

namespace zalneRia
{
	[Activity (Label = "Søg klinik", WindowSoftInputMode = Android.Views.SoftInput.StateHidden, ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]			
	public class CustomSearchActivity : ParentActivity
	{
		private ProgressDialog progressDialog = null;

		protected override void OnCreate (Android.OS.Bundle bundle)
		{
			base.OnCreate (bundle);

			SetContentView (Resource.Layout.CustomSearch);

			setupHideKeyboardListeners (Resource.Id.customSearchSuperView);

			//Setup click listener for next button		
			Button nextButton = FindViewById<Button> (Resource.Id.customSearchNextButton);
			nextButton.Click += (sender, e) => {
				//Start searching
				SearchForClinicsAndShowClinicListActivity();
			};
			
			setupActivity ();

			//Setup shared navigation bar
			ActivityUtil.setupNavigationBarWithDefaultBackButton (this);
		}

		private void setupActivity ()
		{

		}

		private void SearchForClinicsAndShowClinicListActivity ()
		{
			//Locate fields
			EditText nameEditText = (EditText)FindViewById (Resource.Id.customSearchName);
			EditText addressEditText = (EditText)FindViewById (Resource.Id.customSearchAddress);
			EditText zipCodeEditText = (EditText)FindViewById (Resource.Id.customSearchZipCode);
			EditText zipCityEditText = (EditText)FindViewById (Resource.Id.customSearchZipCity);
			
			// Each field's text goes in as typed; nothing here checks for empty fields before
			// searching.
			ClinicSearchData clinicSearchData = new ClinicSearchData () {
				Name = nameEditText.Text,
				Address = addressEditText.Text,
				ZipCode = zipCodeEditText.Text,
				ZipCity = zipCityEditText.Text
			};

			// Show progress dialog
			progressDialog = ProgressDialog.Show (this, GetString (Resource.String.progress_title), GetString (Resource.String.progress_message), true);

			// The dialog shown just before is indeterminate (last argument true) and stays up
			// until SearchFinally dismisses it.
			ClinicListCustomSearchFetcher clinicListCustomSearchFetcher = new ClinicListCustomSearchFetcher (clinicSearchData);

			clinicListCustomSearchFetcher.Start (SearchFinished, SearchError, SearchTimeout, SearchFinally);
		}
		
		private void SearchFinished (List<ClinicInfo> clinics)
		{
			// The list must be stored under ClinicListActivity's key before StartActivity.
			// ClinicListActivity reads it in SetupActivity and returns to the welcome screen when
			// nothing is stored.
			MainApplication.SetActivityData (ClinicListActivity.ACTIVITY_PARAM_CLINIC_LIST, clinics);

			Intent clinicListActivityIntent = new Intent (this, typeof(ClinicListActivity));			
			StartActivity (clinicListActivityIntent);
		}

		private void SearchError ()
		{
			// Error and timeout each pass their own string resource to
			// ActivityUtil.finishActivityWithMessage, the same way ClinicListActivity handles its
			// fetch failures.
			ActivityUtil.finishActivityWithMessage (this, Resource.String.progress_error);
		}

		private void SearchTimeout ()
		{						
			ActivityUtil.finishActivityWithMessage (this, Resource.String.progress_timeout);
		}

		private void SearchFinally ()
		{
			progressDialog.Dismiss ();
		}
	}
}
