/*
 * Hosts a Chromium browser, hidden at first, in the lower pane of a horizontal split container.
 * The first refresh makes the browser visible. The split layout is loaded by control Name on load
 * and saved by Name on dispose, when the browser is also detached from its pane and disposed.
 */
using System;
using System.Windows.Forms;
using ChromeBrowser;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.Desktop
{
    /// <summary>
    /// Desktop panel with a Chromium browser docked in the lower split pane; subclasses set WebUrl and
    /// navigate on refresh.
    /// </summary>
    public class ControlDesktopChromeBrowser : ControlDesktop
    {
        protected string _webUrl;
        private PrmChromeBrowser webBrowser;
        protected BaseControls.Standard.PrmSplitContainer splitContainer;

        protected ControlDesktopChromeBrowser()
        {
            InitializeComponent();
        }

        public ControlDesktopChromeBrowser(Form parentForm, string data, int refreshInterval)
            : base(data, refreshInterval)
        {
            InitializeComponent();
            // These repeat the base constructor's assignments after InitializeComponent; Data goes
            // through the same setter, so a null or empty string again gives an empty Data
            // element.
            this.refreshInterval = refreshInterval;
            this.Data = data;
        }

        protected PrmChromeBrowser WebBrowser
        {
            get { return webBrowser; }
        }

        public string WebUrl
        {
            get { return _webUrl; }
            set { _webUrl = value; }
        }

        protected override void RefreshData(IDesktopControl_RefreshReasons refreshReasons)
        {
            // The browser is created hidden, so the first refresh, such as the one on desktop
            // activation, shows it.
            if (webBrowser != null && !webBrowser.Visible)
                webBrowser.Visible = true;
        }

        protected override void OnLoad(EventArgs e)
        {
            // The saved layout is not loaded in the designer.
            if (!UtilityLibrary.Utility.IsDesignMode)
                splitContainer.LoadConfiguration(this.Name);
            base.OnLoad(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Layout is saved under Name and restored in OnLoad.
                splitContainer.SaveConfiguration(this.Name);
                if (webBrowser != null)
                {
                    // The browser is taken out of its pane's controls before it is disposed, and
                    // the field is cleared so a second dispose skips it.
                    webBrowser.Parent.Controls.Remove(webBrowser);
                    webBrowser.Dispose();
                    webBrowser = null;
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.webBrowser = new PrmChromeBrowser();
            this.splitContainer = new BaseControls.Standard.PrmSplitContainer();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            this.SuspendLayout();
            this.webBrowser.Dock = DockStyle.Fill;
            this.webBrowser.Name = "WebBrowser";
            this.webBrowser.Visible = false;
            this.splitContainer.Dock = DockStyle.Fill;
            this.splitContainer.FixedPanel = FixedPanel.Panel1;
            this.splitContainer.Name = "splitContainer";
            this.splitContainer.Orientation = Orientation.Horizontal;
            this.splitContainer.Panel1MinSize = 0;
            this.splitContainer.Panel2.Controls.Add(this.webBrowser);
            this.splitContainer.VisualStyle = PrmSplitter.VisualStyles.XP;
            this.Controls.Add(this.splitContainer);
            this.Name = "ControlDesktopChromeBrowser";
            this.splitContainer.Panel2.ResumeLayout(false);
            this.splitContainer.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
