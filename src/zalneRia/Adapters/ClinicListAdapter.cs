using Android.App;
using jalmeBexCommon.Workers;

namespace zalneRia.Adapters
{
	/// <summary>
	/// One row a clinic: its name, and its address once the clinic is known.
	/// </summary>
	class ClinicListAdapter : CaptionAndHintListAdapter<ClinicInfo>
	{
		public ClinicListAdapter (Activity activity, ClinicInfo[] clinics)
			: base(activity, clinics, clinic => clinic.Name, clinic => clinic.Clinic == null ? "" :
				clinic.Clinic.Address + ", " + clinic.Clinic.ZipCode + " " + clinic.Clinic.City)
		{
		}
	}
}
