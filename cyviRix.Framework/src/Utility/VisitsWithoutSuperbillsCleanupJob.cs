/*
 * Runs the visit superbill financials processor for each visit returned by the
 * ViewVisitsWithoutSuperbill view. Each visit is processed on its own: a failure goes to the error
 * report and the loop moves on. Only a failure outside the loop, such as while loading the view,
 * marks the job history Failed; otherwise JobInfo records success.
 */
using cyviRix.Framework.Interfaces;
using cyviRix.JobEngine.Jobs;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using System;

namespace cyviRix.Framework.Utility
{
    public class VisitsWithoutSuperbillsCleanupJob : JobBase
    {
        public override void StartJob(JobHistory jobHistory, IDBContext dbContext, string sParams)
        {
            try
            {
                var visitSuperbillProcessor = new VisitSuperbillFinancialsProcessor();
                using (ObjectContext oc = dbContext.GetObjectContext(this.GetType().ToString(), true, null))
                {
                    oc.FetchObjectGraph<ViewVisitsWithoutSuperbill>("LoadVisitsWithoutSuperbillForGenerationJob", null);
                    FetchSpecification fs = new FetchSpecification(ObjectContext.EntityMapFactory.GetMap(typeof(ViewVisitsWithoutSuperbill), true));
                    IEntityObjectList viewVisitsWithoutSuperbills = oc.GetObjects(fs, false, GetObjectsRules.Default, -1);
                    foreach (ViewVisitsWithoutSuperbill visit in viewVisitsWithoutSuperbills)
                    {
                        try
                        {
                            // Each call receives dbContext rather than oc, plus only the visit's
                            // Uid.
                            visitSuperbillProcessor.ExecuteFromClient(dbContext, visit.VisitUid, null, "FinancialsProcessor.CalledFromVisitsWithoutSuperbillsCleanupJob");
                        }
                        catch (Exception ex)
                        {
                            // Reporting per visit keeps one failing visit from stopping the rest,
                            // and such failures still leave the job recorded as Success.
                            ErrorReport.ExceptionToErrorReport(oc, ex);
                        }
                    }
                }
                jobHistory.JobInfo = "VisitsWithoutSuperbillsCleanupJob: Success";
            }
            catch (Exception ex)
            {
                jobHistory.Status = (short)JobHistory.JobStatus.Failed;
                jobHistory.JobInfo = String.Format("VisitsWithoutSuperbillsCleanupJob: Error ({0})", ex.Message);
            }
        }
    }
}
