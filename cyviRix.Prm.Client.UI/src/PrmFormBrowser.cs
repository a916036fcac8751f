using System.Drawing;
using System.Windows.Forms;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.WebBrowser;

namespace cyviRix.Prm.Client.UI
{
    /// <summary>
    /// A window of its own showing a page of the client's pages (http://local/...) or a site in the
    /// client's browser, under the caption given; the menu context (PrmDOForm.MenuContext) tells the
    /// menus what the window offers.
    /// </summary>
    public class PrmFormBrowser : PrmDOForm
    {
        private readonly PrmWebBrowser browser = new PrmWebBrowser { Name = "browser", Dock = DockStyle.Fill };

        public PrmFormBrowser(string url, string caption)
        {
            // Opening the same page again switches to the window showing it.
            Name = "PrmFormBrowser";
            FormSwitchName = url;
            Text = caption;
            Size = new Size(1024, 768);
            ToolStripContainer.ContentPanel.Controls.Add(browser);
            browser.NavigateToUrl(url);
        }

        public PrmFormBrowser(string url, string caption, int menuContext) : this(url, caption)
        {
            MenuContext = menuContext;
        }

        public PrmWebBrowser Browser
        {
            get { return browser; }
        }
    }
}
