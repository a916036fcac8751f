using System;
using ApplicationServer.Interfaces;
using DALNELIO.Bridge;
using log4net;

namespace FrameworkBO.WebServices
{
    /// <summary>
    /// Startup task of the DALNELIO bridge: starts the bridge service on the local program cache and
    /// brings the cached program images up to date with the rules engine.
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
                Bridge = new BridgeService(new BridgeCache());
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
