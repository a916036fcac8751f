using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Security.Principal;

namespace AppService.DataAccessLayer.Security
{
    /// <summary>
    /// Checks a Windows domain account's password through the operating system's logon, and gives the account's SID.
    /// Where the system has no Windows logon (advapi32), the call throws and the caller reports an error.
    /// </summary>
    internal static class NativeAuthentication
    {
        private const int LogonNetwork = 3;
        private const int ProviderDefault = 0;

        [DllImport("advapi32.dll", SetLastError = true, CharSet = CharSet.Unicode)]
        private static extern bool LogonUser(string userName, string domain, string password, int logonType, int logonProvider, out IntPtr token);

        [DllImport("kernel32.dll", SetLastError = true)]
        private static extern bool CloseHandle(IntPtr handle);

        public static bool Validate(string userName, string password, string domain, out SecurityIdentifier sid, out string errorMessage)
        {
            sid = null;
            errorMessage = null;

            if (!LogonUser(userName, domain, password, LogonNetwork, ProviderDefault, out var token))
            {
                errorMessage = new Win32Exception(Marshal.GetLastWin32Error()).Message;
                return false;
            }

            try
            {
                using (var identity = new WindowsIdentity(token))
                {
                    sid = identity.User;
                    return true;
                }
            }
            finally
            {
                CloseHandle(token);
            }
        }
    }
}
