using System.Diagnostics;

namespace cyviRix.PrmAppServer
{
    /// <summary>
    /// The instance names under which this process's .NET networking performance counters are published.
    /// </summary>
    public static class NetworkStats
    {
        /// <summary>The ".NET CLR Networking" instance: the process name.</summary>
        public static string GetInstanceName()
        {
            using (Process process = Process.GetCurrentProcess())
                return process.ProcessName;
        }

        /// <summary>
        /// The ".NET CLR Networking 4.0.0.0" instance: the application domain's name and the process id,
        /// as domain[pid], with the characters counter names can't hold replaced.
        /// </summary>
        public static string GetInstanceName4()
        {
            string domain = System.AppDomain.CurrentDomain.FriendlyName
                .Replace('(', '[').Replace(')', ']').Replace('#', '_').Replace('/', '_').Replace('\\', '_');
            using (Process process = Process.GetCurrentProcess())
                return domain + "[" + process.Id + "]";
        }
    }
}
