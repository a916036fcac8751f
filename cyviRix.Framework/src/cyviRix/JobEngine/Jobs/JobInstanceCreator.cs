using System;
using cyviRix.Framework.Interfaces;

namespace cyviRix.JobEngine.Jobs
{
    /// <summary>
    /// Makes jobs and job factories through the app server's composition root, so their
    /// constructors get the registered services.
    /// </summary>
    public class JobInstanceCreator : IJobInstanceCreator
    {
        private readonly ICompositionRoot compositionRoot;

        public JobInstanceCreator(ICompositionRoot compositionRoot)
        {
            this.compositionRoot = compositionRoot;
        }

        public object CreateInstance(Type type)
        {
            return compositionRoot.GetInstance(type);
        }
    }
}
