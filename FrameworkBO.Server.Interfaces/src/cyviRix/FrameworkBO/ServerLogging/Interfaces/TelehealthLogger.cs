/*
 * Gives every caller the same static log4net logger, named "Telehealth".
 */
using log4net;

namespace cyviRix.FrameworkBO.ServerLogging.Interfaces
{
    public class TelehealthLogger : ITelehealthLogger
    {
        private static readonly ILog _log = LogManager.GetLogger("Telehealth");

        public ILog Instance()
        {
            return _log;
        }
    }
}
