using log4net;

namespace ApplicationServer.Interfaces
{
    /// <summary>
    /// A task the app server starts once, on its own thread, from PRM.config's startuptasks.
    /// </summary>
    public interface IStartupTask
    {
        bool Startup(ILog appServerLogger, params object[] parameters);

        bool Stop();
    }
}
