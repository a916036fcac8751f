using System;
using System.Collections.Generic;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.Interfaces.Mobile;
using cyviRix.Prm.Client.UI.Mobile.MobileBrowser.MobileBrowserWrappers;

namespace cyviRix.Prm.Client.UI.Mobile.MobileBrowser
{
    /// <summary>
    /// Hands out embedded browsers, from a queue of browsers created ahead when Setup asked for
    /// one, else newly made by the factory.
    /// </summary>
    public class MobileBrowserManagerBase : IMobileBrowserManager
    {
        private readonly Queue<IMobileBrowser> _preloaded = new Queue<IMobileBrowser>();
        private IMobileBrowserFactory _factory = new MobileBrowserFactory();
        private EmbeddedBrowserEngine _engineType = EmbeddedBrowserEngine.CefSharp;
        private int _preloadAmount;
        private bool _keepPreloadQueueFull;

        public void Setup(int preloadAmount, bool keepPreloadQueueFull, EmbeddedBrowserEngine engineType, IMobileBrowserFactory factory = null)
        {
            _preloadAmount = preloadAmount;
            _keepPreloadQueueFull = keepPreloadQueueFull;
            _engineType = engineType;
            if (factory != null)
                _factory = factory;
            FillPreloadQueue();
        }

        public IMobileBrowser ReserveBrowser(EmbeddedBrowserEngine engineType)
        {
            IMobileBrowser browser = engineType == _engineType && _preloaded.Count > 0
                ? _preloaded.Dequeue()
                : _factory.CreateMobileBrowser(engineType, false);
            if (_keepPreloadQueueFull)
                FillPreloadQueue();
            return browser;
        }

        /// <summary>The manager belongs to one UI thread, so its browsers are made on that thread.</summary>
        public IMobileBrowser GetBrowserInCurrentThread(EmbeddedBrowserEngine engineType)
        {
            return ReserveBrowser(engineType);
        }

        private void FillPreloadQueue()
        {
            while (_preloaded.Count < _preloadAmount)
                _preloaded.Enqueue(_factory.CreateMobileBrowser(_engineType, true));
        }
    }

    /// <summary>One browser manager per UI thread (each form thread makes its own controls).</summary>
    public class MobileBrowserPreLoadManager : MobileBrowserManagerBase
    {
        [ThreadStatic]
        private static MobileBrowserPreLoadManager _threadManager;

        public static MobileBrowserManagerBase GetMobileBrowserManagerForThread()
        {
            return _threadManager ?? (_threadManager = new MobileBrowserPreLoadManager());
        }
    }
}
