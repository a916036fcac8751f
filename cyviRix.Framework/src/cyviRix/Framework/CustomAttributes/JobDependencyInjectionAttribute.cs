using System;

namespace cyviRix.Framework.CustomAttributes
{
    /// <summary>
    /// Marks an interface-engine plug-in that is built through the job's composition root (its
    /// constructor gets the registered services).
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public class JobDependencyInjectionAttribute : Attribute
    {
    }
}
