using System;
using ApplicationServer.Interfaces.Jobs;
using cyviRix.Framework.Interfaces;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.JobEngine.Jobs;

namespace cyviRix.FrameworkBO.Util.DependencyResolver
{
    /// <summary>
    /// Runs an IDependencyInjectionJob: the job is built in a composition root of its own on the
    /// job's database (see AppServerJobRegistry), which is disposed when the job ends.
    /// </summary>
    public class DependencyInjectionJobFactory : IJobFactory
    {
        private readonly ICompositionRootFactory compositionRootFactory;

        public DependencyInjectionJobFactory(ICompositionRootFactory compositionRootFactory)
        {
            this.compositionRootFactory = compositionRootFactory;
        }

        public void StartJob(Type jobType, IDBContext dbContext, IJobHost jobHost)
        {
            using (ICompositionRoot compositionRoot = compositionRootFactory.CreateJobCompositionRoot(dbContext))
            {
                ((IDependencyInjectionJob)compositionRoot.GetInstance(jobType)).Start(jobHost);
            }
        }
    }
}
