/*
 * Drives the clinic details screen. Initialize records an analytics event, shows the clinic, and
 * shows the delete-from-history button only when local history holds a visit for this clinic. The
 * click handlers forward to view navigation. Deleting removes all of that clinic's entries and
 * hides the button.
 */
using System.Collections.Generic;
using jalmeBexCommon.Controllers;
using jalmeBexCommon.WebService;
using Xamarin;

namespace jalmeBexCommon.Presenter
{
	public class ClinicDetailsPresenter
	{
		readonly IClinicDetailsView view;
		readonly ClinicModel clinic;

		public ClinicDetailsPresenter( IClinicDetailsView view, ClinicModel clinic )
		{
			this.view = view;
			this.clinic = clinic;
		}

		public void Initialize()
		{
			Insights.Track( "ShowClinicDetails", new Dictionary<string, string> { { "ClinicId", clinic.ClinicId } } );
			view.ShowClinicDetails( clinic );
			view.DeleteFromHistoryButtonVisible = IsClinicStoredInHistory( clinic.ClinicId );
		}


		static bool IsClinicStoredInHistory( string clinicId )
		{
			return DbController.GetInstance().LastVisit( clinicId ) != null;
		}

		public void AddressClicked()
		{
			view.ShowMapWithClinic( clinic );
		}

		public void PhoneNumberClicked()
		{
			view.CallPhoneNumber( clinic.PhoneNumber );
		}

		public void LoginClicked()
		{
			view.ShowLoginView( clinic );
		}

		public void DeleteFromHistoryClicked()
		{
			// This removes every visit for the clinic, so the button's visibility condition no
			// longer holds.
			DbController.GetInstance().DeleteHistoryForClinic( clinic.ClinicId );
			view.DeleteFromHistoryButtonVisible = false;
		}
	}
}
