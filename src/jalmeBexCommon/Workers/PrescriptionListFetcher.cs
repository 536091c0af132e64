using System.Collections.Generic;
using System.Linq;
using jalmeBexCommon.WebService;

namespace jalmeBexCommon.Workers
{
	/// <summary>
	/// Loads the session's prescriptions with one blocking service call and returns them as a list.
	/// </summary>
	public class PrescriptionListFetcher : GenericWorker<List<Prescription>>
	{
		private readonly AppSession session;
		
		public PrescriptionListFetcher(AppSession session)
		{
			this.session = session;
		}
		
		protected override List<Prescription> Execute()
		{
			return Convert(Controllers.Service.Instance().GetPrescriptions("YOUR-SERVICE-KEY", 
			                                                                                       session.AuthenticationGuid));
		}
		
		private List<Prescription> Convert(Prescription[] prescriptions)
		{
			// A null reply becomes an empty list, keeping the contract "never null" that the other
			// list fetchers also follow.
			if (prescriptions == null)
			{
				return new List<Prescription>();
			}
			
			return prescriptions.ToList();
		}
	}
}
