using System;

namespace cyviRix.JobEngine.Jobs
{
    /// <summary>
    /// Makes the job engine's jobs and job factories.
    /// </summary>
    public interface IJobInstanceCreator
    {
        object CreateInstance(Type type);
    }
}
