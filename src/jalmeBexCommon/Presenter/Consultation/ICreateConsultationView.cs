/*
 * Screen contract for writing a new consultation. The presenter pushes the length limit, remaining
 * characters and employee choices into the view, and reads back only the question text and the
 * selected employee.
 */
using System;
using System.Collections.Generic;
using jalmeBexCommon.WebService;

namespace jalmeBexCommon.Presenter.Consultation
{
    public interface ICreateConsultationView
    {
        void ShowAlert(string message);

        void Close();

        void ShowProgress(string title, string message);

        void DismissProgress();

        void CloseAllViewsAndGoToHome();

        int ConsultationMessageMaxLength { set; }

        int ConsultationCharactersLeft { set; }

        string ConsultationQuestion { get; }

        ClinicEmployee SelectedEmployee { get; }

        void ShowEmployees(List<ClinicEmployee> employees);

        /// <summary>
        /// The view runs onDismissed once the user closes the message, so the presenter can chain a
        /// step after confirmation.
        /// </summary>
        void ShowOkMessage(string message, Action onDismissed);

        void ConsultationListRequiresUpdate();
    }
}
