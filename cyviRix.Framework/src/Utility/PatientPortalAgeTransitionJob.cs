/*
 * Removes patient portal access based on age, bounded by the time of this schedule's last
 * successful run. The job looks up the most recent JobHistory for the same schedule whose JobInfo
 * is "Success" and passes its LastModifiedDate, with today's date, to the repository. When there
 * is no such history, it passes MinValue as the start. The changes are saved in one call.
 */
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.Util;
using cyviRix.JobEngine.Jobs;
using cyviRix.Prm.BusinessObject;
using FrameworkBO.Util.PatientPortal;
using Neo.Core;
using Neo.Framework;
using log4net;
using System;

namespace cyviRix.Framework.Utility
{
    class PatientPortalAgeTransitionJob : JobBase
    {
        /// <summary>
        /// This method should implement a specific Job action by a subclass.
        /// </summary>
        /// <param name="eo">The JobHistory for this particular Job data and status</param>
        public override void StartJob(JobHistory eo, IDBContext idbContext, string sParams)
        {
            using (ObjectContext objectContext = idbContext.GetObjectContext("Portal Patient Dependent Transition Job", true))
            {
                var repository = new global::FrameworkBO.Util.PatientPortal.RelPatientPersonWebRepository(objectContext);

                // Matches only this schedule's runs that recorded "Success".
                Qualifier qualifier = Qualifier.Format(
                    "JobScheduleUid={0} and JobInfo = {1}"
                    , eo.JobScheduleUid, "Success"
                    );

                // Sorting by LastModifiedDate in descending order with a fetch limit of 1 returns
                // only the latest successful run.
                FetchSpecification fs = new FetchSpecification(ObjectContext.EntityMapFactory.GetMap(typeof(JobHistory),true))
                 {
                     Qualifier = qualifier
                    ,FetchLimit = 1                                 
                    ,SortOrderings = new []{new PropertyComparer("LastModifiedDate", SortDirection.Descending)}
                };

                var lastJobHistoryCol = objectContext.GetObjects(
                        fs
                        , false
                        , GetObjectsRules.Default
                        );

                if (lastJobHistoryCol.Count > 0)
                {                    
                    // Only proceeds if the fetched object is a JobHistory; otherwise nothing is
                    // removed.
                    if (lastJobHistoryCol[0] is JobHistory lastJobHistory)
                    {
                        var lastTransitionDate = lastJobHistory.LastModifiedDate;

                        repository.RemoveAllPortalAccessDueToAgebyDate(DateTime.Today, lastTransitionDate);
                    }
                }
                else
                {
                    // With no earlier success, MinValue makes the date range start at the earliest
                    // possible time.
                    repository.RemoveAllPortalAccessDueToAgebyDate(DateTime.Today, DateTime.MinValue);
                }
                // Commits the repository's changes made through this context.
                objectContext.SaveChanges();
            }
        }
    }
}
