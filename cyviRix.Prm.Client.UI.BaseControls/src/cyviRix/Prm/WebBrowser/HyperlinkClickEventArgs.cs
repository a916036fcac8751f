using System;

namespace cyviRix.Prm.WebBrowser
{
    /// <summary>
    /// A link clicked in a browser control: the address, its path and its query string.
    /// </summary>
    public class HyperlinkClickEventArgs : EventArgs
    {
        public HyperlinkClickEventArgs(Uri url, string path, string query)
        {
            Url = url;
            Path = path;
            Query = query;
        }

        public Uri Url { get; }

        public string Path { get; }

        public string Query { get; }

        /// <summary>Set by a handler that dealt with the link: the browser does not follow it.</summary>
        public bool Handled { get; set; }

        /// <summary>Set by a handler to close the dialog that shows the browser.</summary>
        public bool CloseDialog { get; set; }
    }
}
