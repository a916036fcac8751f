/*
 * Hands out one logger named HL7ApiLogger at Info level, created on first request and kept in a
 * static property shared by all instances.
 */
using cyviRix.Framework.Util;
using log4net;
using log4net.Core;

namespace AppService.DataAccessLayer.HL7.HL7ApiLogger
{
    public class HL7ApiLogger : IHL7ApiLogger
    {
        private static ILog Logger { get; set; }

        public ILog Instance()
        {
            if (Logger == null)
            {
                Logger = cyviRix.Framework.Util.Logging.GetLogger("HL7ApiLogger", Level.Info);
            }
            return Logger;
        }
    }
}
