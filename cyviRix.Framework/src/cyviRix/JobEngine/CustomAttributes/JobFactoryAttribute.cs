using System;

namespace cyviRix.JobEngine.CustomAttributes
{
    /// <summary>
    /// Names the factory (an IJobFactory) the job engine runs the job through; a job without it is
    /// a JobBase the engine makes and starts itself.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = true, AllowMultiple = false)]
    public class JobFactoryAttribute : Attribute
    {
        public JobFactoryAttribute(Type factoryType)
        {
            FactoryType = factoryType;
        }

        public Type FactoryType { get; }
    }
}
