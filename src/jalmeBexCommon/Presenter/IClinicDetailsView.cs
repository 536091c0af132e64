/*
 * Screen contract for clinic details: showing data and a map, dialling, the history-delete button,
 * and going to login.
 */
using jalmeBexCommon.WebService;


namespace jalmeBexCommon.Presenter
{
    public interface IClinicDetailsView
    {
        void ShowClinicDetails(ClinicModel clinic);

        void ShowMapWithClinic(ClinicModel clinic);

        void CallPhoneNumber(string phoneNumber);

        bool DeleteFromHistoryButtonVisible { set; }

        void ShowLoginView(ClinicModel clinic);
    }
}
