using System;
using System.Drawing.Printing;
using System.Windows.Forms;
using Neo.Core;

namespace cyviRix.Prm.WebBrowser
{
	/// <summary>
	/// The client's browser control: a hosted web browser that loads html or urls, keeps the object
	/// context the shown page reads from, reports link clicks and function keys to its owner.
	/// </summary>
	public class PrmWebBrowser : UserControl
	{
		public System.Windows.Forms.WebBrowser axWebBrowser;

		private string _htmlContent = string.Empty;

		// Set once the hosted browser begins a navigation: it has an engine that loads and completes documents.
		// Mono's WebBrowser without a browser engine never begins one and stays busy, so nothing is waited for.
		private bool _engineLoads;

		public event EventHandler<HyperlinkClickEventArgs> HyperlinkClicked;

		public event KeyEventHandler FunctionKeyPressed;

		public event WebBrowserDocumentCompletedEventHandler DocumentCompleted
		{
			add { axWebBrowser.DocumentCompleted += value; }
			remove { axWebBrowser.DocumentCompleted -= value; }
		}

		public PrmWebBrowser()
		{
			axWebBrowser = new System.Windows.Forms.WebBrowser();
			axWebBrowser.Dock = DockStyle.Fill;
			axWebBrowser.Name = "axWebBrowser";
			axWebBrowser.Navigating += AxWebBrowser_Navigating;
			axWebBrowser.Navigating += (s, e) => _engineLoads = true;
			axWebBrowser.PreviewKeyDown += AxWebBrowser_PreviewKeyDown;
			axWebBrowser.ObjectForScripting = new PrmExternalHandler();
			Controls.Add(axWebBrowser);
		}

		/// <summary>The object context the pages shown here read their data from.</summary>
		public ObjectContext ObjectContext { get; set; }

		/// <summary>The object the page's script calls through window.external.</summary>
		public PrmExternalHandler CSharpExternalHandler
		{
			get { return axWebBrowser.ObjectForScripting as PrmExternalHandler; }
			set { axWebBrowser.ObjectForScripting = value; }
		}

		public bool EnableScrollBars
		{
			get { return axWebBrowser.ScrollBarsEnabled; }
			set { axWebBrowser.ScrollBarsEnabled = value; }
		}

		public bool Enable3DBorders { get; set; }

		/// <summary>Whether the browser's own context menu is offered.</summary>
		public bool showWebMenu
		{
			get { return axWebBrowser.IsWebBrowserContextMenuEnabled; }
			set { axWebBrowser.IsWebBrowserContextMenuEnabled = value; }
		}

		public bool ScriptErrorsSuppressed
		{
			get { return axWebBrowser.ScriptErrorsSuppressed; }
			set { axWebBrowser.ScriptErrorsSuppressed = value; }
		}

		public HtmlDocument Document => axWebBrowser.Document;

		public Uri Url => axWebBrowser.Url;

		public string DocumentText
		{
			get { return axWebBrowser.DocumentText; }
			set { LoadHtml(value); }
		}

		/// <summary>The html last loaded, or the text of the document shown.</summary>
		public string HtmlContent => axWebBrowser.Document != null && axWebBrowser.Url != null && axWebBrowser.Url.ToString() != "about:blank"
			? axWebBrowser.DocumentText
			: _htmlContent;

		public void LoadHtml(string html)
		{
			LoadHtml(html, false);
		}

		/// <summary>Shows the html; with wait, returns once the document has loaded.</summary>
		public void LoadHtml(string html, bool wait)
		{
			_htmlContent = html ?? string.Empty;
			axWebBrowser.DocumentText = _htmlContent;
			if (wait)
				WaitForDocument();
		}

		public bool NavigateToUrl(string url)
		{
			return NavigateToUrl(url, null, false, null);
		}

		public bool NavigateToUrl(string url, string headers, bool wait)
		{
			return NavigateToUrl(url, headers, wait, null);
		}

		/// <summary>Navigates to the url; with wait, returns once the document has loaded.</summary>
		public bool NavigateToUrl(string url, string headers, bool wait, byte[] postData)
		{
			if (string.IsNullOrEmpty(url))
				return false;
			axWebBrowser.Navigate(url, null, postData, headers);
			if (wait)
				WaitForDocument();
			return true;
		}

		public void Navigate(string url)
		{
			NavigateToUrl(url);
		}

		public void RefreshWebPage()
		{
			axWebBrowser.Refresh(WebBrowserRefreshOption.Completely);
		}

		/// <summary>Zooms the shown document, e.g. "300%".</summary>
		public void Zoom(string zoom)
		{
			if (axWebBrowser.Document?.Body != null)
				axWebBrowser.Document.Body.Style = "zoom:" + zoom;
		}

		public void Print(bool showDialog)
		{
			if (showDialog)
				axWebBrowser.ShowPrintDialog();
			else
				axWebBrowser.Print();
		}

		/// <summary>Prints the document; the hosted browser prints on the default printer unless the dialog is shown.</summary>
		public void Print(PrinterSettings printerSettings, bool showDialog)
		{
			Print(showDialog);
		}

		private void WaitForDocument()
		{
			DateTime until = DateTime.Now.AddSeconds(30);
			while (_engineLoads && axWebBrowser.ReadyState != WebBrowserReadyState.Complete && axWebBrowser.IsBusy && DateTime.Now < until)
				Application.DoEvents();
		}

		private void AxWebBrowser_Navigating(object sender, WebBrowserNavigatingEventArgs e)
		{
			if (HyperlinkClicked == null || e.Url == null || e.Url.ToString() == "about:blank" || !e.Url.IsAbsoluteUri)
				return;
			var args = new HyperlinkClickEventArgs(e.Url, e.Url.AbsolutePath, e.Url.Query.TrimStart('?'));
			HyperlinkClicked(this, args);
			e.Cancel = args.Handled;
		}

		private void AxWebBrowser_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
		{
			if (e.KeyCode >= Keys.F1 && e.KeyCode <= Keys.F24)
				FunctionKeyPressed?.Invoke(this, new KeyEventArgs(e.KeyData));
		}
	}
}
