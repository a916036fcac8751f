/*
 * Hosts the facility portal configuration web view for one user and lets that view close its
 * desktop window. LaunchView checks the FACPORT license first, then opens a CefSharp browser with
 * an OptionsDto carrying the user id. The page listens for a close-desktop-window bridge event and
 * closes the host form only when the event's CloseWindow flag is true.
 */
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.Mobile.MobileBrowser;
using System;
using System.Windows.Forms;

namespace cyviRix.Prm.Client.UI.Mobile.RoutingClasses.FacilityPortal
{
    [Mobile("prm-facility-portal-configuration", "Facility Portal Configuration")]
    public class MobileFacilityPortalConfiguration : MobileRoutingBase<MobileFacilityPortalConfiguration.OptionsDto>
    {
        public override string Title => "Facility Portal Configuration";

        public MobileFacilityPortalConfiguration()
        {
            // The dialog's own buttons are hidden, so the web view's close-desktop-window event is
            // the page's own way to close the form.
            HideDialogButtons = true;
        }

        protected override void AddBridgeEventListeners()
        {
            Bridge.AddScopedEventListener<CloseDesktopWindowDto>("close-desktop-window", CloseDesktopWindow);
        }

        private void CloseDesktopWindow(CloseDesktopWindowDto closeDesktopWindowDto)
        {
            if (closeDesktopWindowDto.CloseWindow)
                ((PrmDOForm)HostForm).Close();
        }

        public class OptionsDto
        {
            public Guid UserPrmId { get; set; }
        }

        public class CloseDesktopWindowDto
        {
            public bool CloseWindow { get; set; }
        }

        public static void LaunchView(IWin32Window parentWindow, Guid userPrmId)
        {
            // When the license check fails, the method returns without opening a browser.
            if (!PrmApplication.ApplicationContext.CurrentUser.ValidateLicense("FACPORT", parentWindow, "Facility Portal", "your reseller"))
                return;

            var dto = new OptionsDto
            {
                UserPrmId = userPrmId
            };

            // The returned value is discarded; the dto is passed as the single start argument.
            var _ = MobileBrowser.ControlMobileBrowser.Start(parentWindow,
                EmbeddedBrowserEngine.CefSharp,
                "Facility Portal Configuration",
                new object[] { dto });
        }
    }
}
