using System;
using System.Drawing;
using System.Windows.Forms;
using ChromeBrowser;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls
{
    /// <summary>
    /// A browser filling the control that opens the given address once the control is loaded;
    /// shown in a FormClose for partner web pages.
    /// </summary>
    public class ControlChromeBrowserUrl : PrmDOUserControl
    {
        private readonly string url;
        private PrmChromeBrowser chromeBrowser;

        public ControlChromeBrowserUrl(string url)
        {
            this.url = url;

            chromeBrowser = new PrmChromeBrowser((PrmChromeBrowser.AdditionalParameters)null);
            chromeBrowser.Dock = DockStyle.Fill;
            chromeBrowser.Name = "chromeBrowser";
            Controls.Add(chromeBrowser);
            Name = "ControlChromeBrowserUrl";
            Size = new Size(1000, 700);
        }

        public string Url
        {
            get { return url; }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (!string.IsNullOrEmpty(url))
                chromeBrowser.NavigateToUrl(url);
        }
    }
}
