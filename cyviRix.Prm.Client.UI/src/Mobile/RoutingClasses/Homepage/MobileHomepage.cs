/*
 * Routes the "prm-homepage" page in the embedded browser and wires its bridge events through a
 * manager. When listeners are added, it fetches an IBridgeEventManager, binds it to this route's
 * Bridge and registers HomePageBridgeEventListener with a setup object carrying the host form.
 * Dispose releases that manager before the base. Two static entry points start the page through
 * ControlMobileBrowser with an OptionsDto holding the user id.
 */
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.Interfaces.Mobile.BridgeEventListeners;
using cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners;
using cyviRix.Prm.Client.UI.Mobile.MobileBrowser;
using System;
using System.Windows.Forms;

namespace cyviRix.Prm.Client.UI.Mobile.RoutingClasses.Homepage
{
    [Mobile("prm-homepage", "Prm Homepage")]
    public class MobileHomepage : MobileRoutingBase<MobileHomepage.OptionsDto>
    {
        /// <summary>
        /// Stays null until AddBridgeEventListeners runs, which is why Dispose uses a
        /// null-conditional call.
        /// </summary>
        private IBridgeEventManager bridgeEventManager;

        public override string Title => "Homepage";

        protected override void AddBridgeEventListeners()
        {
            // The manager comes from the dependency service and is disposed with this route.
            bridgeEventManager = PrmApplication.ApplicationContext.DependencyService.GetInstance<IBridgeEventManager>();
            // The manager is given this route's Bridge before the listener is registered with it.
            bridgeEventManager.Setup(Bridge);
            bridgeEventManager.AddBridgeEventListener(typeof(HomePageBridgeEventListener), CreateHomepageListenerDto());
        }

        private HomePageBridgeEventListener.SetupDto CreateHomepageListenerDto()
        {
            // Id is fixed at "0"; HostForm hands the listener the window hosting this route.
            var dto = new HomePageBridgeEventListener.SetupDto()
            {
                Id = "0",
                HostForm = HostForm
            };
            return dto;
        }

        public override void Dispose()
        {
            // Released before base.Dispose, so the manager goes first.
            bridgeEventManager?.Dispose();

            base.Dispose();
        }

        public class OptionsDto
        {
            public Guid UserPrmId { get; set; }
        }

        public static void LaunchView(IWin32Window parentWindow, Guid userPrmId)
        {
            var dto = new OptionsDto
            {
                UserPrmId = userPrmId
            };

            // The title passed matches the second argument of this class's Mobile attribute; the
            // returned value is discarded.
            var _ = ControlMobileBrowser.Start(parentWindow,
                EmbeddedBrowserEngine.CefSharp,
                "Prm Homepage",
                new object[] { dto });
        }

        /// <summary>
        /// Unlike LaunchView, this passes SameWindow and the IMainForm type so the page is placed
        /// in the main window instead of a new one.
        /// </summary>
        public static void LaunchDesktop(IWin32Window parentWindow, Guid userPrmId)
        {
            var mobilePageOptions = new MobilePageOptions
            {
                SameWindow = true // Try to inject into a MainForm WelcomeForm
            };

            var dto = new OptionsDto
            {
                UserPrmId = userPrmId
            };

            // The page options travel in the same object array as the dto.
            ControlMobileBrowser.Start(parentWindow,
                EmbeddedBrowserEngine.CefSharp,
                "Prm Homepage",
                new object[] { dto, mobilePageOptions },
                typeof(IMainForm));
        }
    }
}
