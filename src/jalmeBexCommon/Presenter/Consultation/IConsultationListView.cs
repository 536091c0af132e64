/*
 * Screen contract that a consultation list presenter drives: progress and alerts while loading,
 * then either the list or an empty state, and navigation to details, creation or home.
 */
using System.Collections.Generic;

namespace jalmeBexCommon.Presenter.Consultation
{
    public interface IConsultationListView
    {
        void ShowAlert(string message);

        void Close();

        void ShowProgress(string title, string message);

        void DismissProgress();

        void NoConsultationsFound();

        /// <summary>
        /// Receives the fetched list; NoConsultationsFound is the separate call for an empty
        /// result.
        /// </summary>
        void ShowConsultations(List<jalmeBexCommon.WebService.Consultation> consultations);

        void ShowConsultationDetailsView(jalmeBexCommon.WebService.Consultation consultation);

        void CloseAllViewsAndGoToHome();

        void ShowNewConsultationView();
    }
}
