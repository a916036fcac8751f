using System;
using ApplicationServer.Interfaces;

namespace cyviRix.Framework.Interfaces
{
    /// <summary>
    /// Makes the app server's startup tasks (PRM.config startuptasks).
    /// </summary>
    public interface IStartupTaskFactory
    {
        IStartupTask CreateStartupTask(Type type);
    }
}
