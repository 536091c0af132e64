using System;
using jalmeBexCommon.WebService;
using jalmeBexCommon.Controllers;

namespace jalmeBexCommon.Workers
{
	/// <summary>
	/// Saves edited patient info for the session and turns any non-accepted status into an
	/// exception.
	/// </summary>
	public class UpdatePatientInfoPerformer : VoidWorker
	{
		private readonly PatientInfo patientInfo;
		private readonly AppSession session;
	
		public UpdatePatientInfoPerformer(AppSession session, PatientInfo patientInfo)
		{
			this.session = session;
			this.patientInfo = patientInfo;
		}
		
		protected override void Execute()
		{
			ePortalStatus status = Service.Instance().UpdatePatientInfo("YOUR-SERVICE-KEY", 
			                                                                                    session.AuthenticationGuid,
			                                                                        patientInfo);
			// Exact equality means only a plain StatusAccepted passes; any combined flags value
			// throws.
			if (status.Result != StatusValue.StatusAccepted)
			{
				throw new Exception("Could not save patient info");
			}
		}
	}
}
