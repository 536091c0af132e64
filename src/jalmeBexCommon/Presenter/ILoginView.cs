/*
 * Login screen contract. The presenter reads the credentials and save choice from it, reports
 * progress and errors, moves focus between fields, and opens the clinic menu on success.
 */
using jalmeBexCommon.WebService;

namespace jalmeBexCommon.Presenter
{
    public interface ILoginView
    {
        string SocialSecurityNumber { get; set; }

        string ClinicName { set; }

        string Password { get; }

        bool ShouldSaveSocialSecurityNumber { get; set; }

        void ShowProgress(string title, string message);

        void DismissProgress();

        void ShowAlert(string message);

        void ShowClinicMenuView(ClinicModel clinic);

        void FocusSocialSecurityNumberField();

        void FocusPasswordField();

        void ShouldRefreshWelcomeScreenOnIos();
    }
}
