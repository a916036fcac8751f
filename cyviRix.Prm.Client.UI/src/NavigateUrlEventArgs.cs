/*
 * Carries a URL string as event data; it is set once by the constructor and read back through Url.
 */
using System;

namespace cyviRix.Prm.Client.UI
{
    public class NavigateUrlEventArgs : EventArgs
    {
        private string url;
        public NavigateUrlEventArgs(string url)
        {
            this.url = url;
        }
        public string Url
        {
            get { return url; }
        }
    }
}
