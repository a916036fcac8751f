// Stands in for CefSharp.WinForms.ChromiumWebBrowser: a control that keeps the address, raises the browser's load
// events and shows the fetched page as plain text (no rendering, no JavaScript).
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Net;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace CefSharp.WinForms
{
    public class ChromiumWebBrowser : Control, IWebBrowser
    {
        private readonly BrowserCore core;
        private readonly TextBox view = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, Dock = DockStyle.Fill, BackColor = SystemColors.Window };
        private readonly float baseFontSize;
        private string initialAddress;

        /// <summary>
        /// requestContext is ignored; CefSharp gives the browser that request context.
        /// </summary>
        public ChromiumWebBrowser(string address = "", IRequestContext requestContext = null)
        {
            core = new BrowserCore(this, RunOnUiThread);
            core.LoadingStateChanged += (s, e) => { ShowDocument(e); LoadingStateChanged?.Invoke(this, e); };
            core.AddressChanged += (s, e) => AddressChanged?.Invoke(this, e);
            core.LoadError += (s, e) => { view.Text = e.FailedUrl + Environment.NewLine + Environment.NewLine + e.ErrorText + " (" + e.ErrorCode + ")"; LoadError?.Invoke(this, e); };
            core.StatusMessage += (s, e) => StatusMessage?.Invoke(this, e);
            initialAddress = address;
            baseFontSize = view.Font.Size;
            Controls.Add(view);
        }

        public event EventHandler<LoadingStateChangedEventArgs> LoadingStateChanged;
        public event EventHandler<AddressChangedEventArgs> AddressChanged;
        public event EventHandler<LoadErrorEventArgs> LoadError;
        public event EventHandler<StatusMessageEventArgs> StatusMessage;
        /// <summary>
        /// ConsoleMessage and JavascriptMessageReceived are never raised here; CefSharp raises them
        /// for the page's console output and postMessage calls.
        /// </summary>
        public event EventHandler<ConsoleMessageEventArgs> ConsoleMessage;
        public event EventHandler<JavascriptMessageReceivedEventArgs> JavascriptMessageReceived;
        public event EventHandler IsBrowserInitializedChanged;

        public IRequestHandler RequestHandler { get; set; }
        public ILifeSpanHandler LifeSpanHandler { get; set; }
        public IContextMenuHandler MenuHandler { get; set; }
        public IDownloadHandler DownloadHandler { get; set; }
        public IFocusHandler FocusHandler { get; set; }
        public IJavascriptObjectRepository JavascriptObjectRepository { get; } = new JavascriptObjectRepository();
        public bool IsBrowserInitialized { get; private set; }
        public bool IsLoading { get { return core.IsLoading; } }
        public string Address { get { return core.Address; } }

        public IFrame GetMainFrame() { return core; }

        public void Load(string url)
        {
            if (!IsBrowserInitialized)
            {
                initialAddress = url;
                return;
            }
            core.Load(url);
        }

        /// <summary>
        /// ignoreCache has no effect: the page is fetched again from Address either way, whereas
        /// CefSharp can bypass the cache.
        /// </summary>
        public void Reload(bool ignoreCache)
        {
            if (IsBrowserInitialized && !string.IsNullOrEmpty(core.Address))
                core.Load(core.Address);
        }

        public void Reload() { Reload(false); }

        public void Stop() { core.Stop(); }

        /// <summary>Zoom as Chromium counts it: each level is a factor of 1.2.</summary>
        public void SetZoomLevel(double zoomLevel)
        {
            // Only the text box font scales, from its starting size: level 1 gives 1.2 times,
            // level -1 about 0.83. CefSharp zooms the rendered page.
            RunOnUiThread(() => view.Font = new Font(view.Font.FontFamily, (float)(baseFontSize * Math.Pow(1.2, zoomLevel))));
        }

        public Task<JavascriptResponse> EvaluateScriptAsync(string script)
        {
            return core.EvaluateScriptAsync(script);
        }

        /// <summary>Prints the shown text.</summary>
        public void Print()
        {
            string text = view.Text;
            int offset = 0;
            // Pages through the text by measuring how much fits inside the margins; CefSharp
            // prints the rendered page through Chromium instead.
            using (PrintDocument document = new PrintDocument { DocumentName = Address })
            {
                document.PrintPage += (s, e) =>
                {
                    int chars, lines;
                    e.Graphics.MeasureString(text.Substring(offset), view.Font, e.MarginBounds.Size, StringFormat.GenericTypographic, out chars, out lines);
                    e.Graphics.DrawString(text.Substring(offset, chars), view.Font, Brushes.Black, e.MarginBounds, StringFormat.GenericTypographic);
                    offset += chars;
                    e.HasMorePages = chars > 0 && offset < text.Length;
                };
                using (PrintDialog dialog = new PrintDialog { Document = document, UseEXDialog = true })
                    if (dialog.ShowDialog(this) == DialogResult.OK)
                        document.Print();
            }
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (IsBrowserInitialized)
                return;
            IsBrowserInitialized = true;
            IsBrowserInitializedChanged?.Invoke(this, EventArgs.Empty);
            if (!string.IsNullOrEmpty(initialAddress))
                core.Load(initialAddress);
        }

        private void ShowDocument(LoadingStateChangedEventArgs e)
        {
            if (e.IsLoading)
                view.Text = Address;
            else if (!string.IsNullOrEmpty(core.Document))
                view.Text = Address + Environment.NewLine + Environment.NewLine + HtmlToText(core.Document);
        }

        private static string HtmlToText(string html)
        {
            string s = Regex.Replace(html, @"<(script|style|head)[^>]*>.*?</\1\s*>", string.Empty, RegexOptions.Singleline | RegexOptions.IgnoreCase);
            s = Regex.Replace(s, @"\s*[\r\n]+\s*", " ");
            s = Regex.Replace(s, @"<br\s*/?>|</p\s*>|</div\s*>|</tr\s*>|</li\s*>|</h[1-6]\s*>", Environment.NewLine, RegexOptions.IgnoreCase);
            s = Regex.Replace(s, "<[^>]*>", string.Empty);
            return WebUtility.HtmlDecode(s).Trim();
        }

        private void RunOnUiThread(Action action)
        {
            if (IsDisposed)
                return;
            if (InvokeRequired && IsHandleCreated)
                BeginInvoke(action);
            else
                action();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                core.Stop();
            base.Dispose(disposing);
        }
    }
}
