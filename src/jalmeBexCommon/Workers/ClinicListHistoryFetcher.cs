/*
 * Builds the list of previously visited clinics from the local database history, one entry per
 * clinic id. Items carry only Id and Name, with Clinic left null.
 */
using System.Collections.Generic;
using System.Linq;
using jalmeBexCommon.Controllers;

namespace jalmeBexCommon.Workers
{
   public class ClinicListHistoryFetcher : ClinicListFetcher
	{
		protected override List<ClinicInfo> Execute()
		{
			return fetchClinicList();
		}
		
		private List<ClinicInfo> fetchClinicList()
		{
            DbController con = DbController.GetInstance();
            var completedList = con.CompleteHistory;

            // Sorts the history by visit time in ascending order, then projects to (ClinicId,
            // ClinicName, UserName). Distinct merges only rows whose three values all match, so
            // one clinic can still appear more than once.
            var orderedList = (from ch in completedList orderby ch.VisitDateTime select ch)
                .Select(ch => new { ch.ClinicId, ch.ClinicName, ch.UserName})
                .Distinct().ToList();

			// Clear dublet from list
            HashSet<string> cleanClinicList = new HashSet<string>();
            foreach (var item in orderedList)
            {
                cleanClinicList.Add(item.ClinicId);
            }

            var results = new List<ClinicInfo>();

            // The set holds every id at first, and each id is removed on its first match, so only
            // the first row per clinic id is kept. For example, rows A, B, A give [A, B].
            foreach ( var item in orderedList)
            {
                if (cleanClinicList.Contains(item.ClinicId))
                {
                    cleanClinicList.Remove(item.ClinicId);
                    results.Add(new ClinicInfo() { Id = item.ClinicId, Name = item.ClinicName, Clinic = null });
                }
            }

            return results;
		}
	}
}
