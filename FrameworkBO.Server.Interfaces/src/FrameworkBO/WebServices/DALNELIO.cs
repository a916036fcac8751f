using System;
using ApplicationServer.Interfaces;
using DALNELIO.Bridge;
using log4net;

namespace FrameworkBO.WebServices
{
    /// <summary>
    /// Startup task of the DALNELIO bridge: starts the bridge service on the local program cache and
    /// brings the cached program images up to date with the cache server when cache.immediateUpdate is on.
    /// </summary>
    public class DALNELIO : IStartupTask
    {
        private ILog _logger;

        public BridgeService Bridge { get; private set; }

        public bool Startup(ILog appServerLogger, params object[] parameters)
        {
            _logger = appServerLogger;
            try
            {
                BridgeCache cache = new BridgeCache();
                Bridge = new BridgeService(cache);
                // cache.immediateUpdate: refresh the program cache from the cache server as the bridge starts.
                if (!Configuration.GetPropertyBool(Configuration.CACHE_IMMEDIATEUPDATE, true))
                {
                    _logger?.Info("DALNELIO: bridge started on the program cache " + cache.CachePath);
                    return true;
                }
                Bridge.ProcessCacheImagesRequest(true, null);
                _logger?.Info("DALNELIO: bridge started, program cache refreshed");
                return true;
            }
            catch (Exception ex)
            {
                _logger?.Error("DALNELIO: the bridge could not start", ex);
                return false;
            }
        }

        public bool Stop()
        {
            Bridge = null;
            return true;
        }
    }
}
