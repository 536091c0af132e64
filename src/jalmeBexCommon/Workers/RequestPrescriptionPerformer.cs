using jalmeBexCommon.WebService;
using jalmeBexCommon.Controllers;

namespace jalmeBexCommon.Workers
{
    /// <summary>
    /// Pairs the chosen pharmacy with the prescription to request; both must be set before
    /// execution.
    /// </summary>
    public class RequestPrescriptionData
    {
        public Pharmacy Pharmacy { get; set; }

        public Prescription Prescription { get; set; }
    }


    /// <summary>
    /// Sends a prescription request for the session to the chosen pharmacy. Only the pharmacy's Id
    /// is passed, while the prescription object goes whole. No status is read, so only an exception
    /// from the call reports failure.
    /// </summary>
    public class RequestPrescriptionPerformer : VoidWorker
	{
		private readonly RequestPrescriptionData requestPrescriptionData;
		private readonly AppSession session;
	
		public RequestPrescriptionPerformer(AppSession session, RequestPrescriptionData requestPrescriptionData)
		{
			this.session = session;
            this.requestPrescriptionData = requestPrescriptionData;
		}
		
		protected override void Execute()
		{
            Service.Instance().RequestPrescription("YOUR-SERVICE-KEY",
			                                                session.AuthenticationGuid, requestPrescriptionData.Pharmacy.Id, requestPrescriptionData.Prescription);
		}
	}
}
