using System;
using jalmeBexCommon.Controllers;
using jalmeBexCommon.WebService;

namespace jalmeBexCommon.Workers
{
	/// <summary>
	/// Deletes one appointment for the session and throws when the service does not report
	/// acceptance, so callers see failure as an exception rather than through a return value.
	/// </summary>
	public class DeleteAppointmentPerformer : VoidWorker
	{
		private readonly AppSession session;
		private readonly Appointment appointment;
		
		public DeleteAppointmentPerformer(AppSession session, Appointment appointment)
		{
			this.session = session;
			this.appointment = appointment;
		}
		
		protected override void Execute()
		{
			ePortalStatus status = Service.Instance().DeleteAppointment("YOUR-SERVICE-KEY",
																					   session.AuthenticationGuid,
																					   appointment);
			// This is an equality test on a [Flags] enum, so a combined value such as
			// StatusAccepted | StatusAcceptedforApprove (1 | 4 = 5) also counts as failure and
			// throws.
			if (status.Result != StatusValue.StatusAccepted)
			{
				throw new Exception("The appointment could not be deleted. Expecd StatusExcepted. Got: " + status.Result);
			}
		}
	}
}
