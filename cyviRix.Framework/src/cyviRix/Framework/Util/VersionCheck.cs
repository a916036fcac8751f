using System;
using System.Diagnostics;
using System.IO;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.Service;

namespace cyviRix.Framework.Util
{
    /// <summary>Compares the client's versions with the app server's.</summary>
    public static class VersionCheck
    {
        /// <summary>
        /// True when the two versions agree in major and minor number, and also in build and revision where asked.
        /// </summary>
        public static bool CompareVersions(string version1, string version2, bool compareBuild, bool compareRevision)
        {
            Version v1 = version1.StringToVersion(), v2 = version2.StringToVersion();
            return v1.Major == v2.Major && v1.Minor == v2.Minor
                && (!compareBuild || v1.Build == v2.Build)
                && (!compareRevision || v1.Revision == v2.Revision);
        }

        /// <summary>
        /// True when the DLL has the same file version here and on the server. timeDifference is the server's clock
        /// less this machine's, in seconds.
        /// </summary>
        public static bool CompareVersion(string dllName, IContext server, out string localVersion, out string remoteVersion, out int timeDifference)
        {
            localVersion = FileVersion(dllName);
            string[] remote = SyncTaskManagerClient.StartSyncTaskWithMethod<string>(server, typeof(VersionCheck), nameof(ServerFileVersion), dllName).Split('|');
            remoteVersion = remote[0];
            timeDifference = (int)(new DateTime(long.Parse(remote[1]), DateTimeKind.Utc) - DateTime.UtcNow).TotalSeconds;
            return localVersion == remoteVersion;
        }

        /// <summary>On the server: the DLL's file version and the server's clock (UTC ticks), as "version|ticks".</summary>
        public static string ServerFileVersion(string dllName)
        {
            return FileVersion(dllName) + "|" + DateTime.UtcNow.Ticks;
        }

        /// <summary>The file version of the DLL in the program's folder; empty when it is not there.</summary>
        private static string FileVersion(string dllName)
        {
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, dllName);
            return File.Exists(path) ? FileVersionInfo.GetVersionInfo(path).FileVersion ?? string.Empty : string.Empty;
        }
    }
}
