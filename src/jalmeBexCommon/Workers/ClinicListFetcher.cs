using System.Collections.Generic;
using System.Linq;
using jalmeBexCommon.WebService;

namespace jalmeBexCommon.Workers
{
	/// <summary>
	/// What a clinic list row needs; Clinic is null until the clinic is fetched.
	/// </summary>
	public class ClinicInfo
	{
		public string Id { get; set; }
		public string Name { get; set; }
		public ClinicModel Clinic { get; set; }
	}

	/// <summary>
	/// Base of the workers that produce a clinic list.
	/// </summary>
	public abstract class ClinicListFetcher : GenericWorker<List<ClinicInfo>>
	{
		/// <summary>
		/// Keeps the service's order; a null array from the service becomes an empty list.
		/// </summary>
		protected List<ClinicInfo> ConvertClinicModelListToSearchDataList( IEnumerable<ClinicModel> clinics )
		{
			if( clinics == null )
			{
				return new List<ClinicInfo>();
			}

			return clinics.Select( c => new ClinicInfo { Id = c.ClinicId, Name = c.Name, Clinic = c } ).ToList();
		}
	}
}
