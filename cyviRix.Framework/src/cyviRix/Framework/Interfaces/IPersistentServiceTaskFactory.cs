using System;

namespace cyviRix.Framework.Interfaces
{
    /// <summary>
    /// Makes the service tasks the app server keeps running (appSettings serviceTask and
    /// singletonServiceTask, e.g. the job engine).
    /// </summary>
    public interface IPersistentServiceTaskFactory
    {
        IServiceTask CreatePersistentServiceTask(Type type);
    }
}
