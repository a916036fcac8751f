using System.Drawing;
using System.Windows.Forms;
using ChromeBrowser;
using cyviRix.EPCS;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.Desktop
{
    /// <summary>
    /// Embedded browser for the EPCS Gold (prescriber on-boarding) pages: the caller gets a launch
    /// answer from EPCSGold and hands it over with SetAPIEnum, which opens its URL.
    /// </summary>
    public class ControlDesktopChromeBrowserEPCSGold : PrmDOUserControl
    {
        /// <summary>The EPCS Gold UI requests whose answer carries a page to open.</summary>
        public enum UI_API_ENUM
        {
            UiLaunchPrescriberAreaRequest
        }

        private PrmChromeBrowser webBrowser;

        public ControlDesktopChromeBrowserEPCSGold()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.webBrowser = new PrmChromeBrowser();
            this.SuspendLayout();
            this.webBrowser.Dock = DockStyle.Fill;
            this.webBrowser.Name = "webBrowser";
            this.Controls.Add(this.webBrowser);
            this.Name = "ControlDesktopChromeBrowserEPCSGold";
            this.Size = new Size(1024, 700);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Opens the page of the EPCS Gold answer to the request api.
        /// </summary>
        public void SetAPIEnum(UI_API_ENUM api, EpcsUIResponse response)
        {
            webBrowser.NavigateToUrl(response.URL);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && webBrowser != null)
            {
                webBrowser.Dispose();
                webBrowser = null;
            }
            base.Dispose(disposing);
        }
    }
}
