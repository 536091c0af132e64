/*
 * Loads the session's consultations from the server and shows them, or shows an empty-state
 * message when none come back. The fetched list is kept in a field so AConsultationWasMarkedAsRead
 * can redraw it without fetching again. Errors and timeouts show an alert and close the view, and
 * the final callback dismisses progress.
 */
using System;
using System.Collections.Generic;
using jalmeBexCommon.Controllers;
using jalmeBexCommon.WebService;
using jalmeBexCommon.Workers;

namespace jalmeBexCommon.Presenter.Consultation
{
	public class ConsultationListPresenter
	{
		readonly IConsultationListView view;
		List<WebService.Consultation> consultations;

		public ConsultationListPresenter( IConsultationListView view )
		{
			this.view = view;
		}

		public void Initialize()
		{
			// The field is reset first, so until this load succeeds, AConsultationWasMarkedAsRead
			// throws instead of redrawing an older list.
			consultations = null;
			var sessionOpt = AppSessionProvider.Get();
			if (sessionOpt == null)
			{
				view.CloseAllViewsAndGoToHome();
				return;
			}

			view.ShowProgress( string.Empty, "Henter data..." );
			new ConsultationListFetcher( sessionOpt ).Start( UpdateViewWithClinicList,
				ClinicListFetchError, ClinicListFetchTimeout, view.DismissProgress );
		}

		void UpdateViewWithClinicList( List<WebService.Consultation> fetchedConsultations )
		{
			consultations = fetchedConsultations;
			if( consultations.Count == 0 )
			{
				view.NoConsultationsFound();
			}
			else
			{
				view.ShowConsultations( consultations );
			}
		}

		void ClinicListFetchError()
		{
			view.ShowAlert( "Kunne ikke hente listen over konsultationer. Prøv venligst igen." );
			view.Close();
		}

		void ClinicListFetchTimeout()
		{
			view.ShowAlert( "Kunne ikke forbinde til serveren. Prøv venligst igen." );
			view.Close();
		}

		public void ConsultationClicked( WebService.Consultation consultation )
		{
			view.ShowConsultationDetailsView( consultation );
		}

		public void NewConsultationClicked()
		{
			view.ShowNewConsultationView();
		}

		public void AConsultationWasMarkedAsRead()
		{
			// This is valid only after a successful fetch has stored the list.
			if( consultations == null )
			{
				throw new Exception( "Expected consultations to be not null" );
			}

			// Redraws from the stored list without contacting the server.
			UpdateViewWithClinicList( consultations );
		}
	}
}
