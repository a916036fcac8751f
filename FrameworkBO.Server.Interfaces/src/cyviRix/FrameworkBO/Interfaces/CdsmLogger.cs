/*
 * Hands out one log4net logger named "Cdsm", held in a static field and shared by every instance.
 */
using log4net;

namespace cyviRix.FrameworkBO.Interfaces
{
    public class CdsmLogger : ICdsmLogger
    {
        private static readonly ILog _log = LogManager.GetLogger("Cdsm");

        public ILog Instance()
        {
            return _log;
        }
    }
}
