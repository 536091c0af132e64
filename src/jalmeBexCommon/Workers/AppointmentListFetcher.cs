/*
 * Turns the service's planned-appointment array for one session into a List, so callers never get
 * null.
 */
using System.Collections.Generic;
using System.Linq;
using jalmeBexCommon.WebService;

namespace jalmeBexCommon.Workers
{
	/// <summary>
	/// Fetches the session's planned appointments.
	/// </summary>
	public class AppointmentListFetcher : GenericWorker<List<Appointment>>
	{
		private readonly AppSession session;

		public AppointmentListFetcher(AppSession session)
		{
			this.session = session;
		}

		protected override List<Appointment> Execute()
		{
			Appointment[] appointments = Controllers.Service.Instance().GetPlannedAppointments("YOUR-SERVICE-KEY", session.AuthenticationGuid);
			// A null array becomes an empty list; otherwise the order is kept as the service sent
			// it.
			return appointments == null ? new List<Appointment>() : appointments.ToList();
		}
	}
}
