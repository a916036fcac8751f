using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using cyviRix.Prm.WebBrowser;
using Neo.Core;

namespace cyviRix.Prm.Client.UI.Print
{
	/// <summary>
	/// Prints an html string: loads it into an off-screen browser (enlarged by the quality factor and
	/// zoomed to match), prints the requested copies, and tells when printing has finished.
	/// </summary>
	public class PrintHtml
	{
		public const int DEFAULT_QUALITY = 3;

		public static readonly Size DEFAULT_SIZE = new Size(650, 900);

		private readonly ObjectContext objectContext;
		private readonly int quality;
		private readonly Size printSize;
		private bool showDialog;

		public event PrintingFinishedHandler PrintingFinished;

		public PrintHtml() : this(null)
		{
		}

		public PrintHtml(ObjectContext objectContext) : this(objectContext, DEFAULT_QUALITY, DEFAULT_SIZE)
		{
		}

		public PrintHtml(ObjectContext objectContext, int quality, Size printSize)
		{
			this.objectContext = objectContext;
			this.quality = quality < 1 ? 1 : quality;
			this.printSize = printSize;
			RequestedCopies = 1;
		}

		public int RequestedCopies { get; set; }

		/// <summary>Asks for the printer; null when the user cancels.</summary>
		public PrinterSettings choosePrinter(IWin32Window owner)
		{
			using (var dialog = new PrintDialog { UseEXDialog = true })
				return dialog.ShowDialog(owner) == DialogResult.OK ? dialog.PrinterSettings : null;
		}

		public void PrintHtmlString(string html, bool showDialog)
		{
			this.showDialog = showDialog;
			var browser = new PrmWebBrowser
			{
				EnableScrollBars = false,
				ObjectContext = objectContext,
				Size = new Size(printSize.Width * quality, printSize.Height * quality)
			};
			browser.CreateControl();
			browser.DocumentCompleted += Browser_DocumentCompleted;
			browser.LoadHtml(html);
		}

		private void Browser_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
		{
			var webBrowser = (System.Windows.Forms.WebBrowser)sender;
			var browser = (PrmWebBrowser)webBrowser.Parent;
			browser.DocumentCompleted -= Browser_DocumentCompleted;
			try
			{
				browser.Zoom(quality + "00%");
				browser.Print(showDialog);
				for (int copy = 1; copy < RequestedCopies; copy++)
					browser.Print(false);
			}
			finally
			{
				browser.Dispose();
				PrintingFinished?.Invoke(this, EventArgs.Empty);
			}
		}
	}
}
