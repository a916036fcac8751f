/*
 * Hands out one log4net logger named "ArchiveNote", created once in a static field and shared by
 * every instance.
 */
using log4net;

namespace cyviRix.FrameworkBO.Interfaces.ArchiveNote
{
    public class LogByAssemblyLogger : ILogByAssemblyLogger
    {
        private static readonly ILog _log = LogManager.GetLogger("ArchiveNote");

        public ILog Instance()
        {
            return _log;
        }
    }
}
