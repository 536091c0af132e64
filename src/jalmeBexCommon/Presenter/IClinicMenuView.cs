/*
 * Menu screen contract. The presenter sets the caption, turns off unavailable features, asks for
 * confirmation through a callback, and opens each sub-view.
 */
using System; 


namespace jalmeBexCommon.Presenter
{
    public interface IClinicMenuView
    {
        string Caption { set; }

        void CloseAllViewsAndGoToHome();

        void ConsultationsDisabled();

        void AppointmentsDisabled();

        void PrescriptionsDisabled();

        /// <summary>
        /// onConfirmedAction runs only if the user accepts the dialog.
        /// </summary>
        void ShowConfirmDialog(string message, Action onConfirmedAction);

        void ShowConsultationListView();

        void ShowAppointmentListView();

        void ShowPrescriptionListView();

        void ShowProfileView();
    }
}
