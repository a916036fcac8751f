/*
 * Registers and deletes a Windows service on the local machine through the advapi32 service
 * control manager functions. Both public methods open the manager with full access and work on one
 * service handle. They close the service handle themselves and close the manager's handle in a
 * finally block. When the open, the create or the delete fails, the Win32 error code is stored in
 * the shared static lastError and false is returned. GetServiceError turns that code into its
 * system message. The class has no locking, so the stored code belongs to whichever call wrote
 * last.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace InstallationManager
{
    /// <summary>
    /// Installs and removes the app server's Windows service through the service control manager
    /// (the same calls as the app server's own -i and -u switches).
    /// </summary>
    internal static class ServiceInstaller
    {
        private const int SC_MANAGER_ALL_ACCESS = 0xF003F;
        private const int SERVICE_ALL_ACCESS = 0xF01FF;
        private const int SERVICE_WIN32_OWN_PROCESS = 0x10;
        private const int SERVICE_DEMAND_START = 0x3;
        private const int SERVICE_ERROR_NORMAL = 0x1;
        private const int SERVICE_CONFIG_DESCRIPTION = 1;

        /// <summary>
        /// Starts at 0, a successful install leaves it unchanged, and only a successful delete
        /// resets it to 0.
        /// </summary>
        private static int lastError;

        /// <summary>
        /// Sequential Unicode layout matches the native wide-character structure holding one string
        /// pointer, which ChangeServiceConfig2 reads by reference.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        private struct SERVICE_DESCRIPTION
        {
            public string lpDescription;
        }

        [DllImport("advapi32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        private static extern IntPtr OpenSCManager(string lpMachineName, string lpDatabaseName, int dwDesiredAccess);

        [DllImport("advapi32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        private static extern IntPtr CreateService(IntPtr hSCManager, string lpServiceName, string lpDisplayName, int dwDesiredAccess,
            int dwServiceType, int dwStartType, int dwErrorControl, string lpBinaryPathName, string lpLoadOrderGroup, IntPtr lpdwTagId,
            string lpDependencies, string lpServiceStartName, string lpPassword);

        [DllImport("advapi32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        private static extern IntPtr OpenService(IntPtr hSCManager, string lpServiceName, int dwDesiredAccess);

        [DllImport("advapi32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        private static extern bool ChangeServiceConfig2(IntPtr hService, int dwInfoLevel, ref SERVICE_DESCRIPTION lpInfo);

        [DllImport("advapi32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        private static extern bool StartService(IntPtr hService, int dwNumServiceArgs, string[] lpServiceArgVectors);

        [DllImport("advapi32.dll", SetLastError = true)]
        private static extern bool DeleteService(IntPtr hService);

        [DllImport("advapi32.dll", SetLastError = true)]
        private static extern bool CloseServiceHandle(IntPtr hSCObject);

        public static bool InstallService(string svcPath, string svcName, string svcDispName, string svcDescription, bool startService, string svcUser, string svcPassword)
        {
            IntPtr scm = OpenSCManager(null, null, SC_MANAGER_ALL_ACCESS);
            if (scm == IntPtr.Zero)
            {
                lastError = Marshal.GetLastWin32Error();
                return false;
            }
            try
            {
                // Creates a demand-start service that runs in its own process. With a null account
                // name Windows runs it as LocalSystem. The call fails if a service of that name
                // already exists.
                IntPtr service = CreateService(scm, svcName, svcDispName, SERVICE_ALL_ACCESS, SERVICE_WIN32_OWN_PROCESS, SERVICE_DEMAND_START,
                    SERVICE_ERROR_NORMAL, svcPath, null, IntPtr.Zero, null, svcUser, svcPassword);
                if (service == IntPtr.Zero)
                {
                    lastError = Marshal.GetLastWin32Error();
                    return false;
                }
                SERVICE_DESCRIPTION description = new SERVICE_DESCRIPTION { lpDescription = svcDescription };
                // The results of setting the description and of starting the service are not
                // checked. A missing description or a failed start still returns true and leaves
                // lastError unchanged.
                ChangeServiceConfig2(service, SERVICE_CONFIG_DESCRIPTION, ref description);
                if (startService)
                {
                    StartService(service, 0, null);
                }
                CloseServiceHandle(service);
                return true;
            }
            finally
            {
                CloseServiceHandle(scm);
            }
        }

        public static bool UnInstallService(string svcName)
        {
            IntPtr scm = OpenSCManager(null, null, SC_MANAGER_ALL_ACCESS);
            if (scm == IntPtr.Zero)
            {
                lastError = Marshal.GetLastWin32Error();
                return false;
            }
            try
            {
                IntPtr service = OpenService(scm, svcName, SERVICE_ALL_ACCESS);
                if (service == IntPtr.Zero)
                {
                    lastError = Marshal.GetLastWin32Error();
                    return false;
                }
                // DeleteService only marks the service for deletion. The manager removes it once
                // it has stopped and all handles to it are closed, which the next line and the
                // finally block do for this process.
                bool deleted = DeleteService(service);
                lastError = deleted ? 0 : Marshal.GetLastWin32Error();
                CloseServiceHandle(service);
                return deleted;
            }
            finally
            {
                CloseServiceHandle(scm);
            }
        }

        /// <summary>
        /// The reason of the last failed install or removal.
        /// </summary>
        public static string GetServiceError()
        {
            // Win32Exception(0) yields the system's success message. Calling this before any
            // failure, or after a successful delete, returns that text rather than a failure
            // reason.
            return new Win32Exception(lastError).Message;
        }
    }
}
