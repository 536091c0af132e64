using System.Collections.Generic;
using System.Linq;
using jalmeBexCommon.WebService;

namespace jalmeBexCommon.Workers
{
	/// <summary>
	/// Loads the pharmacies for the session with one blocking call and returns a list.
	/// </summary>
	public class PharmacyListFetcher : GenericWorker<List<Pharmacy>>
	{
		private readonly AppSession session;
		
		public PharmacyListFetcher(AppSession session)
		{
			this.session = session;
		}
		
		protected override List<Pharmacy> Execute()
		{
			return Convert(Controllers.Service.Instance().GetPharmacies("YOUR-SERVICE-KEY", 
			                                                                                       session.AuthenticationGuid));
		}
		
		private List<Pharmacy> Convert(Pharmacy[] pharmacies)
		{
			// Null from the service becomes an empty list, so pharmacy pickers can bind without a
			// null check.
			if (pharmacies == null)
			{
				return new List<Pharmacy>();
			}
			
			return pharmacies.ToList();
		}
	}
}
