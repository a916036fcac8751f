/*
 * Builds a modal browser dialog in code: a browser fills the form above a bottom panel that holds
 * the Close button. Link clicks in the browser pass through Browser_HyperlinkClicked to
 * HyperlinkClick subscribers, and any of them can ask the dialog to close. ShowHtml creates,
 * fills, shows and disposes a dialog in one call.
 */
using System.Drawing;
using System.Windows.Forms;
using cyviRix.Prm.WebBrowser;

namespace cyviRix.Prm.Client.UI.BaseControls
{
    /// <summary>
    /// A dialog that shows html or a page in the client's browser, with a Close button. Link clicks are
    /// passed to HyperlinkClick; a handler that sets CloseDialog closes the dialog.
    /// </summary>
    public class PrmFormBrowserClose : PrmForm
    {
        public delegate void HyperlinkClickEventHandler(object sender, HyperlinkClickEventArgs e);

        public event HyperlinkClickEventHandler HyperlinkClick;

        private readonly PrmWebBrowser browser;
        private readonly PrmButton buttonClose;

        public PrmFormBrowserClose()
        {
            browser = new PrmWebBrowser { Name = "browser", Dock = DockStyle.Fill };
            browser.HyperlinkClicked += Browser_HyperlinkClicked;
            buttonClose = new PrmButton { Name = "buttonClose", Text = "Close", DialogResult = DialogResult.Cancel, Anchor = AnchorStyles.Top | AnchorStyles.Right, Size = new Size(75, 23) };
            Panel panelClose = new Panel { Name = "panelClose", Dock = DockStyle.Bottom, Height = 33 };
            panelClose.Controls.Add(buttonClose);
            // Placed 8 pixels in from the panel's right edge, using the panel's width when the
            // form is built. The right anchor then keeps that gap as the form is resized.
            buttonClose.Location = new Point(panelClose.Width - buttonClose.Width - 8, 5);
            Controls.Add(browser);
            Controls.Add(panelClose);
            // Pressing Escape clicks this button, and its Cancel DialogResult ends ShowDialog.
            CancelButton = buttonClose;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Size = new Size(800, 600);
        }

        public PrmWebBrowser Browser
        {
            get { return browser; }
        }

        public void SetCaption(string caption, string subCaption = null)
        {
            Text = string.IsNullOrEmpty(subCaption) ? caption : caption + " - " + subCaption;
        }

        /// <summary>
        /// Shows the html in a modal dialog with the caption.
        /// </summary>
        public static void ShowHtml(IWin32Window owner, string caption, string html)
        {
            // A form shown with ShowDialog is not disposed when it closes, so the using block
            // disposes it once the dialog returns.
            using (PrmFormBrowserClose form = new PrmFormBrowserClose())
            {
                form.SetCaption(caption);
                form.Browser.LoadHtml(html, true);
                form.ShowDialog(owner);
            }
        }

        private void Browser_HyperlinkClicked(object sender, HyperlinkClickEventArgs e)
        {
            // Subscribers run first and may set CloseDialog on the shared event args. The flag is
            // read only after all of them have returned.
            HyperlinkClick?.Invoke(this, e);
            if (e.CloseDialog)
                Close();
        }
    }
}
