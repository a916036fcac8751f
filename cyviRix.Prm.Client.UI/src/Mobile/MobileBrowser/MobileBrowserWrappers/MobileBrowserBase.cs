/*
 * Abstract base that concrete browser wrappers derive from to meet both the JsBridge browser
 * contract and the mobile browser contract at once. Every member is abstract except the
 * bridge-context factory, so subclasses supply script evaluation, object registration, handle
 * state and disposal state. A subclass can call or override CreateJsBridgeContext to get a
 * PrmJsBridgeContext bound to itself.
 */
using cyviRix.Framework.Exceptions;
using cyviRix.Prm.Client.Interfaces.Mobile;
using cyviRix.FrameworkBO;
using JsBridge;
using JsBridge.Interfaces;
using JsBridge.Jalderia;
using System;
using System.Threading.Tasks;

namespace cyviRix.Prm.Client.UI.Mobile.MobileBrowser.MobileBrowserWrappers
{
    public abstract class MobileBrowserBase : IJsBridgeBrowser, IMobileBrowser
    {
        #region IMobileBrowser Implementation

        public abstract IJsBridgeContext BridgeContext { get; }

        public abstract Interfaces.IControlPrmBrowser Browser { get; }
        public abstract void Dispose();
        /// <summary>
        /// Subclasses decide how the action is held and when it runs once script execution becomes
        /// possible.
        /// </summary>
        public abstract void RunWhenJavascriptIsAvailable(Action action);
        public abstract Task<object> EvaluateScriptAsync(string script);
        public abstract bool CanExecuteJavascript { get; }
        public abstract bool IsHandleCreated { get; }
        public abstract bool Disposing { get; }
        public abstract bool IsDisposed { get; }
        public abstract void RegisterObject(string name, object objectToBind);
        /// <summary>
        /// Builds a new context on each call, passing this instance as the bridge browser and
        /// settings from DefaultJsonSerializerSettings.Create; overriding lets a subclass
        /// substitute its own context.
        /// </summary>
        protected virtual IJsBridgeContext CreateJsBridgeContext()
        {
            var settings = cyviRix.FrameworkBO.Util.DefaultJsonSerializerSettings.Create();
            var context = new PrmJsBridgeContext(this, settings);
            return context;
        }
        #endregion
    }
}
