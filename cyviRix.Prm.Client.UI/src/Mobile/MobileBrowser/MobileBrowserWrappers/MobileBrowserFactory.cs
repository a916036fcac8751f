/*
 * Builds mobile browsers, and CefSharp is the only engine it constructs. A requested engine is
 * first checked against CefSharp's flag bits and replaced with CefSharp if it holds any other bit.
 * The createHandle choice is handed on unchanged to the Chrome-based browser.
 */
using cyviRix.Framework.Exceptions;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.Interfaces.Mobile;
using cyviRix.FrameworkBO;
namespace cyviRix.Prm.Client.UI.Mobile.MobileBrowser.MobileBrowserWrappers
{
    public class MobileBrowserFactory : IMobileBrowserFactory
    {
        #region IMobileBrowserFactory Implementation

        public IMobileBrowser CreateMobileBrowser(EmbeddedBrowserEngine embeddedBrowserEngine = EmbeddedBrowserEngine.CefSharp, bool createHandle = false)
        {
            // Make sure we choose a valid option.
            if (!EmbeddedBrowserEngine.CefSharp.HasFlag(embeddedBrowserEngine))
            {
                // A value with any bit outside CefSharp's bits fails HasFlag and is replaced here
                // rather than rejected.
                embeddedBrowserEngine = EmbeddedBrowserEngine.CefSharp;
            }

            if (embeddedBrowserEngine == EmbeddedBrowserEngine.CefSharp)
            {
                return CreateChromeMobileBrowser(createHandle);
            }
            else
            {
                // Reached only when a value passes the flag check yet is not CefSharp, for
                // instance zero, since HasFlag with zero returns true.
                throw new DeveloperException("Implement embedded browser type");
            }
        }

        /// <summary>
        /// What createHandle changes is decided by the PrmChromeMobileBrowser constructor.
        /// </summary>
        private static PrmChromeMobileBrowser CreateChromeMobileBrowser(bool createHandle)
        {
            return new PrmChromeMobileBrowser(createHandle);
        }
        #endregion
    }
}
