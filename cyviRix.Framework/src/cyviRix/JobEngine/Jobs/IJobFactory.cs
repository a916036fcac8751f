using System;
using ApplicationServer.Interfaces.Jobs;
using cyviRix.Framework.Interfaces;

namespace cyviRix.JobEngine.Jobs
{
    /// <summary>
    /// Makes and runs the jobs whose JobFactory attribute names it.
    /// </summary>
    public interface IJobFactory
    {
        void StartJob(Type jobType, IDBContext dbContext, IJobHost jobHost);
    }
}
