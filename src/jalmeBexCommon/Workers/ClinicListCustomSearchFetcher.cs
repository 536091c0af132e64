/*
 * Searches clinics by name, address and zip/city, and optionally narrows the result by a zip code
 * search. When a zip code is given it makes two blocking service calls, then keeps the clinics
 * from the address search that also appear in the zip code result. The base class's
 * ConvertClinicModelListToSearchDataList turns the final models into ClinicInfo items.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using jalmeBexCommon.WebService;
using jalmeBexCommon.Controllers;

namespace jalmeBexCommon.Workers
{
    public class ClinicListCustomSearchFetcher : ClinicListFetcher
    {
        private readonly ClinicSearchData clinicSearchData;

        public ClinicListCustomSearchFetcher(ClinicSearchData data)
        {
            clinicSearchData = data;
        }

        protected override List<ClinicInfo> Execute()
        {
            return FetchClinicList();
        }

        private List<ClinicInfo> FetchClinicList()
        {
            ClinicModel[] clinicsByAddress =
                Service.Instance().GetClinics("YOUR-SERVICE-KEY",
                                              clinicSearchData.Name,
                                              clinicSearchData.Address, 
                                              clinicSearchData.ZipCity);


            // If ZipCode is null or empty, the second service call is skipped and the address
            // result is returned as is.
            if (string.IsNullOrEmpty(clinicSearchData.ZipCode))
            {
                return ConvertClinicModelListToSearchDataList(clinicsByAddress);
            }

            ClinicModel[] clinicsByZipCode =
                Service.Instance().GetClinicsByZipCode("YOUR-SERVICE-KEY",
                                                       clinicSearchData.ZipCode);

            return ConvertClinicModelListToSearchDataList(GetClinicIntersection(clinicsByAddress, clinicsByZipCode));
        }

        /// <summary>
        /// The result keeps the order of clinicsByAddress. For example, address ids [A, B, C] and
        /// zip ids [C, A] give [A, C]. The Contains lookup is a list scan, so the cost is address
        /// count times zip count.
        /// </summary>
        private List<ClinicModel> GetClinicIntersection(IEnumerable<ClinicModel> clinicsByAddress, IEnumerable<ClinicModel> clinicsByZipCode)
        {
            var clinicsByZipCodeIdList = clinicsByZipCode.Select(c => c.ClinicId).ToList();
            return clinicsByAddress.Where(c => clinicsByZipCodeIdList.Contains(c.ClinicId)).ToList();
        }
    }
}
