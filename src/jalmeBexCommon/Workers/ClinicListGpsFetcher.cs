/*
 * Gets clinics near the device. A caller-supplied delegate is invoked each time Execute runs to
 * get the current coordinates, and those are passed to the location-based service search. The
 * result is converted through the base class helper.
 */
using System.Collections.Generic;
using jalmeBexCommon.Controllers;

namespace jalmeBexCommon.Workers
{
	public class ClinicListGpsFetcher : ClinicListFetcher
	{
        private readonly GpsCoordinateFetcherDelegate gpsCoordinateFetcherDelegate;

		public ClinicListGpsFetcher(GpsCoordinateFetcherDelegate gpsCoordinateFetcherDelegate)
		{
            this.gpsCoordinateFetcherDelegate = gpsCoordinateFetcherDelegate;
		}
		
		protected override List<ClinicInfo> Execute()
		{
            // The delegate is called anew on every Execute, so repeated runs use fresh coordinates
            // rather than values fixed at construction.
            GpsCoordinates coordinates = gpsCoordinateFetcherDelegate();
            return FetchClinicList(coordinates);
		}


        private List<ClinicInfo> FetchClinicList(GpsCoordinates coordinates)
        {
            var clinics = Service.Instance().GetClinicsByLocation("YOUR-SERVICE-KEY",
                                                                    coordinates.Latitude,
                                                                    coordinates.Longtitude);
            
            return ConvertClinicModelListToSearchDataList(clinics);
        }
    }
}
