using System;
using System.Runtime.InteropServices;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.ThirdPartyDrugStuff
{
    /// <summary>
    /// Ends the hosted browser's session, so the session cookies of the last portal visit are
    /// dropped. Where the browser's internet library is not present there is nothing to clear.
    /// </summary>
    public static class ClearCookies
    {
        private const int INTERNET_OPTION_END_BROWSER_SESSION = 42;

        [DllImport("wininet.dll", SetLastError = true)]
        private static extern bool InternetSetOption(IntPtr hInternet, int dwOption, IntPtr lpBuffer, int dwBufferLength);

        public static void ClearCookie()
        {
            try
            {
                InternetSetOption(IntPtr.Zero, INTERNET_OPTION_END_BROWSER_SESSION, IntPtr.Zero, 0);
            }
            catch (DllNotFoundException)
            {
            }
            catch (EntryPointNotFoundException)
            {
            }
        }
    }
}
