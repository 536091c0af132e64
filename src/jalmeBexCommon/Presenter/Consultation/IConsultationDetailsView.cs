/*
 * Screen contract for one consultation, which the presenter uses to show it, confirm read state,
 * or leave.
 */
namespace jalmeBexCommon.Presenter.Consultation
{
    public interface IConsultationDetailsView
    {
        void CloseAllViewsAndGoToHome();

        void ConsultationMarkedAsRead();

        void ShowConsultation(jalmeBexCommon.WebService.Consultation c);
    }
}
