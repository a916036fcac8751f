/*
 * Checks one system requirement per call and returns whether it is met, with a message for
 * display: the .NET release from the 32-bit registry view, the OS version from Environment, or the
 * administrator role of the current Windows identity.
 */
using System;
using System.Security.Principal;
using Microsoft.Win32;

namespace InstallationManager
{
    /// <summary>
    /// The system requirements the Check System page reports: .NET 4.8, Windows 10 or Server 2016
    /// and later, and an administrator account.
    /// </summary>
    internal static class CheckSystem
    {
        public enum Requirement
        {
            DotNET,
            OSVersion,
            Administrator
        }

        public static bool Requirements(Requirement requirement, out string message)
        {
            switch (requirement)
            {
                case Requirement.DotNET:
                    using (RegistryKey key = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32)
                        .OpenSubKey(@"SOFTWARE\Microsoft\NET Framework Setup\NDP\v4\Full\"))
                    {
                        object release = key?.GetValue("Release");
                        // A missing key and a missing Release value both land here, because key?.
                        // yields null.
                        if (release == null)
                        {
                            message = ".NET Framework 4.8 is not installed. Runtime version " + Environment.Version;
                            return false;
                        }
                        message = string.Format(".NET Framework Version: {0}  release: {1}", key.GetValue("Version"), release);
                        // The unboxing cast throws unless Release holds an int; for example,
                        // 528049 passes and 461808 fails.
                        return (int)release >= 528040;
                    }
                case Requirement.OSVersion:
                    OperatingSystem os = Environment.OSVersion;
                    message = os.VersionString;
                    return os.Platform == PlatformID.Win32NT && os.Version.Major >= 10;
                // Any other value, including an undefined enum value, falls through to the
                // administrator check.
                default:
                    using (WindowsIdentity identity = WindowsIdentity.GetCurrent())
                    {
                        message = identity.Name;
                        return new WindowsPrincipal(identity).IsInRole(WindowsBuiltInRole.Administrator);
                    }
            }
        }
    }
}
