using jalmeBexCommon.WebService;

namespace jalmeBexCommon.Workers
{
	/// <summary>
	/// A logged-in patient at one clinic; AuthenticationGuid is the token from the login.
	/// </summary>
	public class AppSession
	{
		public ClinicModel Clinic { get; set; }
		public string AuthenticationGuid { get; set; }
		public PatientInfo Patient { get; set; }
		public DepartmentInfo DepartmentInfo { get; set; }
	}
}
