/*
 * Produces text reports about the running server process and its machine, chosen by a
 * SystemInfoAction passed as Start's first parameter. It also returns Spread.xml from the
 * program's folder. Start hands each action to a static helper that reads the current Process,
 * Environment, GC or a performance-counter wrapper and formats the numbers. The long system report
 * also includes the process and memory reports. The helpers keep no state, so every call reads
 * fresh values.
 */
using System;
using System.Linq;
using System.Diagnostics;
using System.IO;
using System.Text;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.NeoWrapper;
using Framework.Util;

namespace cyviRix.Framework.Service
{
    /// <summary>
    /// The app server's reports on itself, as text (Start with a SystemInfoAction), and the spread
    /// column definitions it serves (Spread.xml beside the program; GetSpreadXml).
    /// </summary>
    public class SystemInfo : SecuredSyncTask
    {
        /// <summary>
        /// Any value outside the named members falls to Start's default branch.
        /// </summary>
        public enum SystemInfoAction
        {
            GetSystemInformationLong,
            ProcessInfo,
            MemoryUsage,
            ThreadInfo,
            ResourceTracker,
            GetPerfmonCounters
        }

        public override object Start(IDBContext dbContext, params object[] parameters)
        {
            // The type check rejects a missing first parameter, or one boxed as a different type
            // such as a plain int, before the cast below.
            if (parameters == null || parameters.Length == 0 || !(parameters[0] is SystemInfoAction))
                throw new ArgumentException("SystemInfo needs a SystemInfoAction", nameof(parameters));
            switch ((SystemInfoAction)parameters[0])
            {
                case SystemInfoAction.GetSystemInformationLong:
                    return GetSystemInformation();
                case SystemInfoAction.ProcessInfo:
                    return GetProcessInfo();
                case SystemInfoAction.MemoryUsage:
                    return GetMemoryUsage();
                case SystemInfoAction.ThreadInfo:
                    return GetThreadInfo();
                case SystemInfoAction.ResourceTracker:
                    // Two resource-tracker dumps are joined by a newline: first the object
                    // contexts', then the data sets'.
                    return ObjectContextFactory.ResourceTracker.DumpResourceStringXML() + Environment.NewLine + PrmDataSet.ResourceTracker.DumpResourceStringXML();
                default:
                    // GetPerfmonCounters lands here, and so does any undefined value such as
                    // (SystemInfoAction)99.
                    return GetPerfmonCounters();
            }
        }

        /// <summary>The content of Spread.xml in the program's folder; null when there is none.</summary>
        public string GetSpreadXml()
        {
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Spread.xml");
            // A missing file gives null rather than an exception.
            return File.Exists(file) ? File.ReadAllText(file) : null;
        }

        private static string GetSystemInformation()
        {
            StringBuilder info = new StringBuilder();
            info.AppendLine("Machine: " + Environment.MachineName);
            info.AppendLine("OS: " + Environment.OSVersion);
            info.AppendLine("CLR: " + Environment.Version + (Environment.Is64BitProcess ? " (64 bit)" : " (32 bit)"));
            info.AppendLine("Processors: " + Environment.ProcessorCount);
            info.AppendLine("User: " + Environment.UserDomainName + "\\" + Environment.UserName);
            // TickCount turns negative after about 24.9 days of uptime. Masking with int.MaxValue
            // drops the sign bit so the span stays non-negative, but it then counts again from
            // zero: int.MinValue & int.MaxValue is 0.
            info.AppendLine("Up: " + TimeSpan.FromMilliseconds(Environment.TickCount & int.MaxValue));
            info.AppendLine("Folder: " + AppDomain.CurrentDomain.BaseDirectory);
            // GetProcessInfo's text has no trailing newline, hence the AppendLine after it.
            info.Append(GetProcessInfo());
            info.AppendLine();
            info.Append("Memory Usage " + GetMemoryUsage());
            return info.ToString();
        }

        private static string GetProcessInfo()
        {
            // The Process object holds an OS handle and is disposed once its values are formatted.
            using (Process process = Process.GetCurrentProcess())
                return string.Format("Process {0} ({1}) started {2}, threads {3}, handles {4}", process.ProcessName, process.Id,
                    process.StartTime, process.Threads.Count, process.HandleCount);
        }

        private static string GetMemoryUsage()
        {
            // Each size uses integer division by 1048576 (1024 × 1024), so 1,572,864 bytes shows
            // as 1 MB. GC.GetTotalMemory(false) reads the managed heap without forcing a
            // collection.
            using (Process process = Process.GetCurrentProcess())
                return string.Format("private {0} MB, working set {1} MB, virtual {2} MB, managed {3} MB", process.PrivateMemorySize64 / 1048576,
                    process.WorkingSet64 / 1048576, process.VirtualMemorySize64 / 1048576, GC.GetTotalMemory(false) / 1048576);
        }

        private static string GetThreadInfo()
        {
            StringBuilder info = new StringBuilder();
            using (Process process = Process.GetCurrentProcess())
            {
                info.AppendLine("Threads " + process.Threads.Count);
                // Mono lists threads it can't describe as null.
                foreach (ProcessThread thread in process.Threads.Cast<ProcessThread>().Where(t => t != null))
                    info.AppendLine(string.Format("  {0} {1}", thread.Id, thread.ThreadState));
            }
            return info.ToString();
        }

        private static string GetPerfmonCounters()
        {
            // The wrapper is disposed after its five readings, and the heap sizes print with two
            // decimals.
            using (PerfCounter counter = new PerfCounter())
                return string.Format("GC handles {0}, gen0 {1:0.00} MB, gen1 {2:0.00} MB, gen2 {3:0.00} MB, large {4:0.00} MB", counter.GetHandles(),
                    counter.GetGenZeroHeap(), counter.GetGenOneHeap(), counter.GetGenTwoHeap(), counter.GetLargeHeap());
        }
    }
}
