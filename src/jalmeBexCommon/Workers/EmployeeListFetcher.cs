using System.Collections.Generic;
using System.Linq;
using jalmeBexCommon.WebService;

namespace jalmeBexCommon.Workers
{
    /// <summary>
    /// Loads the clinic's employees for the session with one blocking call and returns a list, with
    /// an empty list instead of null.
    /// </summary>
    public class EmployeeListFetcher : GenericWorker<List<ClinicEmployee>>
    {
        private readonly AppSession session;

        public EmployeeListFetcher(AppSession session)
        {
            this.session = session;
        }

        protected override List<ClinicEmployee> Execute()
        {
            return Convert(Controllers.Service.Instance().GetEmployeeList("YOUR-SERVICE-KEY", session.AuthenticationGuid));
        }

        private List<ClinicEmployee> Convert(ClinicEmployee[] employees)
        {
            // Null from the service becomes an empty list, so the employee picker can always be
            // filled.
            if (employees == null)
            {
                return new List<ClinicEmployee>();
            }

            return employees.ToList();
        }
    }
}
