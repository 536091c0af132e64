using jalmeBexCommon.WebService;
using jalmeBexCommon.Controllers;

namespace jalmeBexCommon.Workers
{
	/// <summary>
	/// Fetches the whole clinic behind a clinic list row, by the row's id.
	/// </summary>
	public class ClinicDetailsFetcher : GenericWorker<ClinicModel>
	{
		private readonly ClinicInfo clinicInfo;

		public ClinicDetailsFetcher(ClinicInfo clinicInfo)
		{
			this.clinicInfo = clinicInfo;
		}

		protected override ClinicModel Execute()
		{
			return Service.Instance().GetClinic("YOUR-SERVICE-KEY", clinicInfo.Id);
		}
	}
}
