/*
 * Records pharmacy download progress by replacing the JobInfo text of the newest JobHistory row
 * for the pharmacy poll schedule. The outbound overload reduces an eRxPRVBRDOutbound to a success
 * text, or to a failure text ending in its SendResponse. It passes that text to the string
 * overload, which opens its own object context, fetches one row and saves it.
 */
using System;
using System.Linq;
using cyviRix.Framework.Interfaces;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace cyviRix.Framework.eRx
{
    /// <summary>
    /// Progress of the pharmacy directory download, written to the JobInfo of the latest run of
    /// the eRx poll pharmacy schedule.
    /// </summary>
    public class ProcessPharmacyUpdate_V24
    {
        public static void UpdateDownloadPharmacyJobHistory(IDBContext dbContext, eRxPRVBRDOutbound erxOutbound)
        {
            UpdateDownloadPharmacyJobHistory(dbContext, erxOutbound.Successful
                ? "Pharmacy download segment processed."
                : "Pharmacy download failed: " + erxOutbound.SendResponse);
        }

        public static void UpdateDownloadPharmacyJobHistory(IDBContext dbContext, string jobInfo)
        {
            using (ObjectContext objectContext = dbContext.GetObjectContext(typeof(ProcessPharmacyUpdate_V24).ToString(), true, null))
            {
                FetchSpecification fetch = new FetchSpecification(ObjectContext.EntityMapFactory.GetMap(typeof(JobHistory), true),
                    Qualifier.Format("JobScheduleUid = {0}", SystemGuid.JobScheduleeRxPollPharmacyUID))
                {
                    // Sorting by descending DateStarted with FetchLimit 1 fetches only the latest
                    // run.
                    SortOrderings = new[] { new PropertyComparer("DateStarted", SortDirection.Descending) },
                    FetchLimit = 1
                };
                JobHistory last = objectContext.GetObjects(fetch).Cast<JobHistory>().FirstOrDefault();
                // With no history row for the schedule, nothing is written.
                if (last == null)
                    return;
                last.JobInfo = jobInfo;
                objectContext.SaveChanges();
            }
        }
    }
}
