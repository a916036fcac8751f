namespace cyviRix.Framework.Utility
{
    using System;

    using cyviRix.Framework.Interfaces;
    using cyviRix.JobEngine.Jobs;
    using cyviRix.Prm.BusinessObject;

    /// <summary>Job to Recompute Financials</summary>
    public class RecomputeFinancialsJob : JobBase
    {
        /// <summary>Initializes a new instance of the <see cref="RecomputeFinancialsJob" /> class.</summary>
        public RecomputeFinancialsJob() { }

        /// <summary>Starts the job.</summary>
        /// <param name="dbContext">The db context.</param>
        /// <param name="sParams">The s params.</param>
        public override void StartJob(JobHistory eo, IDBContext dbContext, string sParams)
        {
            // Split throws if sParams is null; empty entries are dropped, so ",," gives zero
            // arguments.
            var args = sParams.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);

            // The context is opened and disposed with no work done inside, so a run only touches
            // the connection.
            using (var db = dbContext.GetObjectContext("RecomputeFinancialsJob.startJob", true))
            {
            }
        }
    }
}
