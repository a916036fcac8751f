/*
 * Serves the "homepage-dashboard" key. It forwards the page's "open" event to the shared
 * open-event service and its lock, unsaved-changes and close-window events to its own
 * UnsentPrescriptionsManager. The same manager is handed the main form's FormClosing event, which
 * the constructor subscribes to and Dispose unsubscribes from. Any instance created by reflection
 * therefore holds a subscription until it is disposed.
 */
using System;
using System.ComponentModel;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces.Mobile.BridgeEventListeners;
using cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents.UnsentPrescriptions;
using JsBridge.Models;
using Newtonsoft.Json;

namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners
{
    [BridgeEventListenerType("homepage-dashboard")]
    public class HomeDashboardBridgeEventListener : BridgeEventListenerBase
    {
        private readonly IBridgeOpenEventService _bridgeOpenEventService;
        private UnsentPrescriptionsManager _unsentPrescriptionsManager;

        public override string ListenerType => BridgeEventListenerTypeAttribute.GetListenerType<HomeDashboardBridgeEventListener>();

        /// <summary>
        /// Hooks the main form's closing so unsent prescriptions can be handled before exit;
        /// Dispose unhooks it.
        /// </summary>
        public HomeDashboardBridgeEventListener()
        {
            // Resolved once per instance from the application's dependency service, not per event.
            _bridgeOpenEventService = PrmApplication.ApplicationContext.DependencyService.GetInstance<IBridgeOpenEventService>();
            _unsentPrescriptionsManager = new UnsentPrescriptionsManager();
            PrmApplication.ApplicationContext.MainForm.FormClosing += Application_Closing;
        }

        /// <summary>
        /// A null baseDto yields a SetupDto with null Id and HostForm; otherwise both values are
        /// copied across.
        /// </summary>
        public override IBridgeEventListenerSetupDto CreateSetupDto(IBridgeEventListenerSetupDto baseDto = null)
        {
            var setupDto = new SetupDto();

            if (baseDto != null)
            {
                setupDto.Id = baseDto.Id;
                setupDto.HostForm = baseDto.HostForm;
            }

            return setupDto;
        }

        #region BridgeEvents

        protected override void ApplyBridgeEvents(Action<string, string, Action<BridgeEvent>> callback)
        {
            // Names are unprefixed here; the manager turns "open" into "<id>-open" when _id is
            // non-empty.
            callback.Invoke(_id, "open", OpenWindow);
            callback.Invoke(_id, "registerLock", RegisterLock);
            callback.Invoke(_id, "registerUnsavedChanges", RegisterUnsavedChanges);
            callback.Invoke(_id, "closeDesktopWindow", CloseDesktopWindow);
        }

        private void OpenWindow(BridgeEvent data)
        {
            // Passes this listener's id, manager and host form along with the event.
            _bridgeOpenEventService.OpenWindow(data, _id, _bridgeEventManager, _hostForm);
        }

        private void RegisterLock(BridgeEvent data)
        {
            _unsentPrescriptionsManager.RegisterLock(data);
        }

        private void RegisterUnsavedChanges(BridgeEvent data)
        {
            _unsentPrescriptionsManager.RegisterUnsavedChanges(data);
        }

        private void CloseDesktopWindow(BridgeEvent data)
        {
            _unsentPrescriptionsManager.CloseDesktopWindow(data);
        }

        #endregion

        public override void Dispose()
        {
            // Unhooking first means a form close during teardown no longer reaches the
            // prescriptions manager once it is disposed; base.Dispose then removes the bridge
            // handlers.
            PrmApplication.ApplicationContext.MainForm.FormClosing -= Application_Closing;
            _unsentPrescriptionsManager.Dispose();
            base.Dispose();
        }

        private void Application_Closing(object sender, CancelEventArgs e)
        {
            // The manager receives the CancelEventArgs and the bridge manager, so it can fire
            // bridge events and may set Cancel to stop the close.
            _unsentPrescriptionsManager.Application_Closing(sender, e, _bridgeEventManager);
        }

        public class SetupDto : SetupDtoBase { }
    }
}
