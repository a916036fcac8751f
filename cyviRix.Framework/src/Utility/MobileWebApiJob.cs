/*
 * Does no work; sParams alone decides the outcome. An empty value or "Succeed" returns quietly,
 * "Fail" throws an ApplicationException on purpose, and any other value logs an error that says
 * the job is obsolete.
 */
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.Util;
using cyviRix.JobEngine.Jobs;
using cyviRix.Prm.BusinessObject;
using System;

namespace cyviRix.Framework.Utility
{
    public class MobileWebApiJob : JobBase
    {
        /// <summary>
        /// DO NOT CHANGE RIGHT NOW.  Obsolete
        /// </summary>
        public override void StartJob(JobHistory eo, IDBContext dbContext, string sParams)
        {
            if (String.IsNullOrEmpty(sParams))
            {
                return;
            }

            if (sParams == "Succeed")
            {
                return;
            }

            if (sParams == "Fail")
            {
                // The exception fails this job run and its message includes the parameters.
                throw new ApplicationException($"MobileWebApiJob Failed on purpose. Parameters were: {sParams}");
            }

            Logging.LogError(Logging.GetDefaultLogger(), $"Obsolete MobileWebApiJob started. Job does not do anything and should not be enabled.");
        }
    }
}
