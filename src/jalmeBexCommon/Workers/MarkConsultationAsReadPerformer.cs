using jalmeBexCommon.WebService;
using jalmeBexCommon.Controllers;

namespace jalmeBexCommon.Workers
{
	/// <summary>
	/// Marks one consultation as read for the session with a single service call. Nothing here
	/// inspects a result, so only an exception from the call reports failure.
	/// </summary>
	public class MarkConsultationAsReadPerformer : VoidWorker
	{
		private readonly AppSession session;
		private readonly Consultation consultation;
		
		public MarkConsultationAsReadPerformer(AppSession session, Consultation consultation)
		{
			this.session = session;
			this.consultation = consultation;
		}
		
		protected override void Execute()
		{
            Service.Instance().MarkConsultationAsRead("YOUR-SERVICE-KEY",
			                                                                      session.AuthenticationGuid,
			                                                                      consultation);
		}
	}
}
