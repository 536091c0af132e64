namespace jalmeBexCommon.Workers
{
	/// <summary>
	/// The fields of a custom clinic search, as typed.
	/// </summary>
	public class ClinicSearchData
	{
		public string Name { get; set; }
		public string Address { get; set; }
		public string ZipCode { get; set; }
		public string ZipCity { get; set; }
	}

	public class GpsCoordinates
	{
		public double Latitude { get; set; }
		public double Longtitude { get; set; }
	}
}
