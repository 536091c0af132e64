using jalmeBexCommon.WebService;
using jalmeBexCommon.Controllers;

namespace jalmeBexCommon.Workers
{
	/// <summary>
	/// Fetches the session patient's info and returns the service result unchanged, with no null
	/// substitution.
	/// </summary>
	public class PatientInfoFetcher : GenericWorker<PatientInfo>
	{
		private readonly AppSession session;
		
		public PatientInfoFetcher(AppSession session)
		{
			this.session = session;
		}
		
		protected override PatientInfo Execute()
		{
			return Service.Instance().GetPatientInfo("YOUR-SERVICE-KEY", session.AuthenticationGuid);
		}
	}
}
