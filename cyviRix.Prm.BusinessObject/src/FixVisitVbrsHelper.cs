using System;
using System.Collections.Generic;
using System.Linq;
using cyviRix.Framework.Interfaces;
using cyviRix.Prm.BusinessObject.Interfaces;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    public static class FixVisitVbrsHelper
    {
        /// <summary>
        /// Creates a SyncProcessor to identify visits with missing voice balance records.
        /// Executes the Visit Superbills Financials Pocessor for such visits to correct the data.
        /// </summary>
        /// <param name="dbContext">The current Db Context. Normally set to OpticalDbContext</param>
        /// <param name="maxRecordCountToReturn">The maximum number of visits to correct</param>
        public static void FixVisitVbrs(IDBContext dbContext, int maxRecordCountToReturn)
        {
            // The stored procedure loads the affected visits into this context, and they are then
            // read back from it instead of being returned directly.
            using (var objectContext = dbContext.GetObjectContext("VisitVbrsHelper.FixVisitVbrs", true))
            {
                List<Guid> visitUids = new List<Guid>();

                //Retrieve visits by means of the Load_FixVisitVbrs SP
                objectContext.FetchEntityList("Load_FixVisitVbrs", "@maxRecordCountToReturn",
                    maxRecordCountToReturn);

                FetchSpecification fsSuperbill = new FetchSpecification(typeof (Visit));
                IEntityObjectList<Visit> visitsMissingVbr =
                    objectContext.GetObjects<Visit>(fsSuperbill, false, GetObjectsRules.Default);

                // The same visit can appear more than once, so duplicates are removed before the
                // list is passed to the processor.
                foreach (Visit visit in visitsMissingVbr)
                {
                    //to write the log
                    if (!visitUids.Contains(visit.VisitUid))
                        visitUids.Add(visit.VisitUid);
                }

                // On failure the exception is swallowed. Demoting "Ready to Review" superbills to
                // "Preliminary" stops the same visits from being picked up again on the next run.
                try
                {
                    VisitSuperbillFinancialsProcessor executor = new VisitSuperbillFinancialsProcessor();
                    ((IReplicationProcessor) executor).Execute(dbContext, visitUids);
                }
                catch
                {
                    // if something goes wrong while processing the visits fix the superbills to not repeat itself.
                    foreach (Visit visit in visitsMissingVbr)
                    {
                        foreach (Superbill sb in visit.SuperbillVisit)
                            if (sb.SuperbillStatusUid == SystemGuid.ListSuperbillStatus_Ready_to_Review)
                                sb.SuperbillStatusUid = SystemGuid.ListSuperbillStatus_Preliminary;
                    }

                    // Changes are only saved on the failure path; the success path leaves saving
                    // to the processor.
                    objectContext.SaveChanges(true);
                }
            }
        }
    }
}
