using jalmeBexCommon.WebService;
using jalmeBexCommon.Controllers;

namespace jalmeBexCommon.Workers
{
	/// <summary>
	/// Sends a new consultation to the clinic for the current session.
	/// </summary>
	public class AddConsultationPerformer : VoidWorker
	{
		private readonly AppSession session;
		private readonly Consultation consultation;

		public AddConsultationPerformer(AppSession session, Consultation consultation)
		{
			this.session = session;
			this.consultation = consultation;
		}

		protected override void Execute()
		{
			Service.Instance().AddConsultation("YOUR-SERVICE-KEY", session.AuthenticationGuid, consultation);
		}
	}
}
