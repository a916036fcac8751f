/*
 * Lazily creates one log4net logger named GalraNor at Info level, held in a static property so
 * every instance shares it after the first call.
 */
using cyviRix.Framework.Util;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;
using log4net;
using log4net.Core;
using Newtonsoft.Json;

namespace AppService.DataAccessLayer.GalraNor.GalraNorLogger
{
    public class GalraNorLogger : IGalraNorLogger
    {
        private static ILog Logger { get; set; }
        public ILog Instance()
        {
            if (Logger == null)
                Logger = Logging.GetLogger("GalraNor", Level.Info);

            return Logger;
        }
    }
}
