/*
 * Fetches the consultations for the logged-in session with one blocking service call and returns
 * them as a list, never null.
 */
using System.Collections.Generic;
using System.Linq;
using jalmeBexCommon.WebService;

namespace jalmeBexCommon.Workers
{
	public class ConsultationListFetcher : GenericWorker<List<Consultation>>
	{
		private readonly AppSession session;
		
		public ConsultationListFetcher(AppSession session)
		{
			this.session = session;
		}
		
		protected override List<Consultation> Execute()
		{
			// The session's authentication GUID identifies the patient to the service.
			Consultation[] consultations = Controllers.Service.Instance().GetConsultations("YOUR-SERVICE-KEY", 
			                                                                                               session.AuthenticationGuid,
			                                                                               false);
			return Convert(consultations);
		}
		
		private List<Consultation> Convert(Consultation[] consultations)
		{
			// A null array from the service becomes an empty list, so callers can count or iterate
			// without a null check.
			if (consultations == null)
			{
				return new List<Consultation>();
			}
			
			return consultations.ToList();
		}
	}
}
