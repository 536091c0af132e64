using jalmeBexCommon.Controllers;
using jalmeBexCommon.WebService;
using System.Collections.Generic;
using Xamarin;

namespace jalmeBexCommon.Workers
{
    /// <summary>
    /// Login input for a clinic. Clinic must not be null, because its ClinicId is read both for the
    /// login call and for tracking.
    /// </summary>
    public class LoginData
    {
        public ClinicModel Clinic { get; set; }

        public string SocialSecurityNumber { get; set; }

        public string Password { get; set; }

        public bool SaveCpr { get; set; }
    }

    /// <summary>
    /// Outcome of a login attempt. Only a successful login fills LoginData, Token, Patient, the
    /// unread count and DepartmentInfo; a failed one sets only LoginValid = false.
    /// </summary>
    public class LoginResult
    {
        public bool LoginValid { get; set; }

        public LoginData LoginData { get; set; }

        public string Token { get; set; }

        public PatientInfo Patient {get; set;}
        
        public int UnreadConsultationCount { get; set; }

        public DepartmentInfo DepartmentInfo { get; set; }
    }

    /// <summary>
    /// Logs a patient into a clinic and, on success, collects the session data the app needs next.
    /// A security GUID is requested from the service with the clinic id, social security number and
    /// password; a null or empty reply means failure. On success, three more blocking calls fetch
    /// patient info and the unread consultation count using the token, and department info using
    /// the clinic id. Success or failure is recorded with Insights, tagged with the clinic id, and
    /// the whole sequence is timed.
    /// </summary>
    public class LoginPerformer : GenericWorker<LoginResult>
    {
        private readonly LoginData loginData;

        public LoginPerformer(LoginData loginData)
        {
            this.loginData = loginData;
        }

        protected override LoginResult Execute()
        {
            // The timer stops when the using block disposes it, so the measured time covers the
            // login and all follow-up fetches, or the failed attempt.
            using (Insights.TrackTime("TimeToLogin"))
            {
                return ExecuteLoginAndFetchPatientInfoAfterwards();
            }
        }

        private LoginResult ExecuteLoginAndFetchPatientInfoAfterwards()
        {
            string result = PerformLogin();

            var insightsProperties = new Dictionary<string, string>
            {
                { "ClinicId", loginData.Clinic.ClinicId}
            };

            if (LoginWasSuccessful(result))
            {
                Insights.Track("LoginSuccess", insightsProperties);
                return FetchRelevantSessionInfo(result);
            }

            Insights.Track("LoginFailed", insightsProperties);
            return new LoginResult { LoginValid = false };
        }

        private LoginResult FetchRelevantSessionInfo(string loginToken)
        {
            // The initializer runs in written order, so the three follow-up calls happen one after
            // another. If any of them throws, no result is returned even though the login itself
            // succeeded.
            return new LoginResult
            {
                LoginValid = true,
                LoginData = loginData,
                Token = loginToken,
                Patient = Service.Instance().GetPatientInfo("YOUR-SERVICE-KEY", loginToken),
                UnreadConsultationCount = Service.Instance().GetUnreadConsultationCount("YOUR-SERVICE-KEY", loginToken),
                DepartmentInfo = Service.Instance().GetDepartmentInfo("YOUR-SERVICE-KEY", loginData.Clinic.ClinicId)
            };
        }

        /// <summary>
        /// Any non-empty string counts as a valid token; the content is not checked further.
        /// </summary>
        private static bool LoginWasSuccessful(string result)
        {
            return !string.IsNullOrEmpty(result);
        }

        private string PerformLogin()
        {
            return Service.Instance().GenerateSecurityGuid("YOUR-SERVICE-KEY",
                                       loginData.Clinic.ClinicId,
                                       loginData.SocialSecurityNumber,
                                       loginData.Password);
        }
    }
}
