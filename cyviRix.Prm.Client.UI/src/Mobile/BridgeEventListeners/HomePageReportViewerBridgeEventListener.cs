/*
 * Connects the report-viewer web view to an UnsentPrescriptionsManager and to the shared
 * open-event service. Four event names are bound: "open" goes to the open-event service, while
 * lock registration, unsaved-change registration and desktop window closing are handed straight to
 * the manager. The listener also forwards the main form's FormClosing to the manager, together
 * with its event manager. Dispose undoes that subscription before disposing the manager.
 */
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.Interfaces.Mobile.BridgeEventListeners;
using cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners;
using cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents.UnsentPrescriptions;
using cyviRix.Prm.Client.UI.PrmGeneralControls;
using Neo.Core;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using JR.Utils.GUI.Forms;
using JsBridge.Models;
using JsBridge;

namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners
{
    [BridgeEventListenerType("report-viewer")]
    public class HomePageReportViewerBridgeEventListener : BridgeEventListenerBase
    {
        private readonly IBridgeOpenEventService _bridgeOpenEventService;
        /// <summary>
        /// Created per listener instance and disposed with it. The listener itself stores none of
        /// the lock or unsaved-change data; it only forwards those events here.
        /// </summary>
        private UnsentPrescriptionsManager _unsentPrescriptionsManager;

        public override string ListenerType =>
            BridgeEventListenerTypeAttribute.GetListenerType<
                HomePageReportViewerBridgeEventListener>();

        public HomePageReportViewerBridgeEventListener()
        {
            _bridgeOpenEventService = PrmApplication.ApplicationContext.DependencyService.GetInstance<IBridgeOpenEventService>();
            _unsentPrescriptionsManager = new UnsentPrescriptionsManager();
            // Subscribes to the main form's closing so the manager can act before the application
            // exits. Dispose removes this subscription, so the main form no longer keeps this
            // instance referenced.
            PrmApplication.ApplicationContext.MainForm.FormClosing += Application_Closing;
        }

        public override IBridgeEventListenerSetupDto CreateSetupDto(
            IBridgeEventListenerSetupDto baseDto = null)
        {
            var dto = new SetupDto();
            if (baseDto is not null)
            {
                dto.Id = baseDto.Id;
                dto.HostForm = baseDto.HostForm;
            }

            return dto;
        }

        protected override void ApplyBridgeEvents(Action<string, string, Action<BridgeEvent>> callback)
        {
            callback(_id, "open", OpenWindow);
            callback(_id, "registerLock", RegisterLock);
            callback(_id, "registerUnsavedChanges", RegisterUnsavedChanges);
            callback(_id, "closeDesktopWindow", CloseDesktopWindow);
        }

        private void OpenWindow(BridgeEvent data)
        {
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

        /// <summary>
        /// The FormClosing handler is removed before the manager is disposed, so a main form
        /// closing after disposal no longer reaches a disposed manager. base.Dispose runs last.
        /// </summary>
        public override void Dispose()
        {
            PrmApplication.ApplicationContext.MainForm.FormClosing -= Application_Closing;
            _unsentPrescriptionsManager.Dispose();
            base.Dispose();
        }

        private void Application_Closing(object sender, CancelEventArgs e)
        {
            // Passes the closing arguments through unchanged, so whatever the manager does with e
            // applies to the main form's own closing.
            _unsentPrescriptionsManager.Application_Closing(sender, e, _bridgeEventManager);
        }

        public class SetupDto : SetupDtoBase
        {
        }
    }
}
