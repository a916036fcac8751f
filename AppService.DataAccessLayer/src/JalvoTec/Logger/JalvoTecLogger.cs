/*
 * The first call creates one static log4net logger named JalvoTec at Info level, and every
 * instance then returns that same logger.
 */
using log4net;
using cyviRix.Framework.Util;
using log4net.Core;

namespace AppService.DataAccessLayer.JalvoTec.Logger
{
    public class JalvoTecLogger : IJalvoTecLogger
    {
        private static ILog Logger { get; set; }
        public ILog Instance()
        {
            return Logger ?? (Logger = Logging.GetLogger("JalvoTec", Level.Info));
        }
    }
}
