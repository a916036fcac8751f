using System;
using System.Security.Principal;
using cyviRix.Framework.Security;

namespace AppService.DataAccessLayer.Security
{
    /// <summary>
    /// Checks a Windows domain account's password, and gives the account's SID: the directory check the
    /// app server's sign-on makes (DirectoryAuthentication). Directory errors are thrown to the caller.
    /// </summary>
    internal static class NativeAuthentication
    {
        public static bool Validate(string userName, string password, string domain, out SecurityIdentifier sid, out string errorMessage)
        {
            sid = null;
            errorMessage = null;

            string value;
            if (!DirectoryAuthentication.Validate(domain, userName, password, out value))
            {
                errorMessage = "The user name or password is incorrect.";
                return false;
            }
            if (!string.IsNullOrEmpty(value))
                sid = new SecurityIdentifier(value);
            return true;
        }
    }
}
