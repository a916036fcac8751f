using Foxit.Common;
using log4net;

namespace cyviRix.FrameworkBO.PDFAttachment
{
    /// <summary>
    /// The process's Foxit engine, whose licence and release warnings go to the log.
    /// </summary>
    public class FoxitSingletonWithLogging : FoxitSingletonBase
    {
        private static readonly ILog _log = LogManager.GetLogger(typeof(FoxitSingletonWithLogging));

        public FoxitSingletonWithLogging() : base(LogError)
        {
        }

        public static void Release(bool fromAppShutdown = true)
        {
            Release(LogError, fromAppShutdown);
        }

        private static void LogError(string message)
        {
            _log.Error(message);
        }
    }
}
