/*
 * Hands out one shared log4net logger named "ValvivexConnect", created once when the type is
 * initialized.
 */
using log4net;

namespace cyviRix.FrameworkBO.Services.Connect.Interfaces
{
    public class ValvivexConnectLogger : IValvivexConnectLogger
    {
        private static readonly ILog _log = LogManager.GetLogger("ValvivexConnect");

        public ILog Instance()
        {
            return _log;
        }
    }
}
