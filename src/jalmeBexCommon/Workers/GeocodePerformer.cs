using System.Globalization;
using jalmeBexCommon.Controllers;

namespace jalmeBexCommon.Workers
{
	/// <summary>
	/// Turns an address into GPS coordinates through the service's geocoding call.
	/// </summary>
	public class GeocodePerformer : GenericWorker<GpsCoordinates>
	{
		private readonly string address;
		
		public GeocodePerformer(string address)
		{
			this.address = address;
		}
		
		protected override GpsCoordinates Execute()
		{
			string[] result = Service.Instance().GeocodeAddress("YOUR-SERVICE-KEY",
			                                                                    address);
			// Expects at least two strings, latitude first and longitude second; fewer throws
			// IndexOutOfRangeException.
			return new GpsCoordinates() { Latitude = ParseDouble(result[0]), Longtitude = ParseDouble(result[1])};
		}
		
		private double ParseDouble(string input)
		{
			// Parsing with InvariantCulture reads "55.68" as 55.68 whatever the device locale;
			// text that is not a number throws FormatException.
			return double.Parse(input, CultureInfo.InvariantCulture);
		}
	}
}
