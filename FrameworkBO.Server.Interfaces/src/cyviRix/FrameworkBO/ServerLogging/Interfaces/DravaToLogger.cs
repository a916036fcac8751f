/*
 * Gives every caller the same static log4net logger, named "DravaTo".
 */
using log4net;

namespace cyviRix.FrameworkBO.ServerLogging.Interfaces
{
    public class DravaToLogger : IDravaToLogger
    {
        private static readonly ILog _log = LogManager.GetLogger("DravaTo");

        public ILog Instance()
        {
            return _log;
        }
    }
}
