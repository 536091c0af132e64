/*
 * Plain holder for clinic search fields: name, address and city.
 */
namespace jalmeBexCommon.Models
{
	public class ClinicQuery
	{
		public string Name { get; set; }
		public string Address { get; set; }
		public string City { get; set; }
	}
}
