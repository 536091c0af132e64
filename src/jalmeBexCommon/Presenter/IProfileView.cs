namespace jalmeBexCommon.Presenter
{
    /// <summary>
    /// Profile screen contract. Contact fields and password fields can be read and written, so the
    /// presenter can fill them and read the edits back, along with alerts, progress and closing.
    /// </summary>
    public interface IProfileView
    {
        string PatientEmail { get; set; }

        string PatientMobilePhone { get; set; }

        string PatientWorkPhone { get; set; }

        string PatientPrivatePhone { get; set; }

        string OldPassword { get; set; }

        string NewPassword { get; set; }

        string NewPasswordRepeat { get; set; }

        void ShowAlert(string message);

        void ShowProgress(string title, string message);

        void DismissProgress();

        void Close();

        void CloseAllViewsAndGoToHome();
    }
}
