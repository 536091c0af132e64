using jalmeBexCommon.WebService;
using jalmeBexCommon.Controllers;

namespace jalmeBexCommon.Workers
{
    /// <summary>
    /// Input for a password change, identified by clinic id and Cpr rather than by a session.
    /// </summary>
    public class UpdateClientPasswordData
    {
        public string ClinicId { get; set; }

        public string Cpr { get; set; }

        public string CurrentPassword { get; set; }

        public string NewPassword { get; set; }
    }

    /// <summary>
    /// Changes a client password through the service's V2 call, using no session token. It returns
    /// the service's ePortalStatus unchanged, so the caller decides what counts as success, whereas
    /// UpdatePatientInfoPerformer throws on a non-accepted status.
    /// </summary>
    public class UpdateClientPasswordPerformer : GenericWorker<ePortalStatus>
	{
        private readonly UpdateClientPasswordData updateClientPasswordData;

        public UpdateClientPasswordPerformer(UpdateClientPasswordData updateClientPasswordData)
		{
            this.updateClientPasswordData = updateClientPasswordData;
		}
		
        protected override ePortalStatus Execute()
		{
            return Service.Instance().UpdateClientPasswordV2("YOUR-SERVICE-KEY", updateClientPasswordData.ClinicId, updateClientPasswordData.Cpr, updateClientPasswordData.CurrentPassword, updateClientPasswordData.NewPassword);
		}
	}
}
