/*
 * Reads this process's instance of the ".NET CLR Memory" counters: the GC handle count as a raw
 * value and each heap size converted from bytes to megabytes. A counter is created on its first
 * read, cached by name and reused until Dispose releases all of them.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Security.Principal;

namespace Framework.Util
{
    /// <summary>
    /// This process's garbage-collector counters (".NET CLR Memory"): GC handles and the heap
    /// sizes in MB. Reading the counters needs an administrator (IsAnAdministrator) on Windows.
    /// </summary>
    public sealed class PerfCounter : IDisposable
    {
        private const string Category = ".NET CLR Memory";
        /// <summary>
        /// 1024 × 1024, so a raw value of 3145728 bytes reads as 3.0.
        /// </summary>
        private const double Megabyte = 1048576.0;
        private readonly string instanceName = Process.GetCurrentProcess().ProcessName;
        private readonly Dictionary<string, PerformanceCounter> counters = new Dictionary<string, PerformanceCounter>();

        public bool IsAnAdministrator
        {
            get
            {
                // The identity is disposed as soon as the role check has run.
                using (WindowsIdentity identity = WindowsIdentity.GetCurrent())
                    return new WindowsPrincipal(identity).IsInRole(WindowsBuiltInRole.Administrator);
            }
        }

        public long GetHandles()
        {
            return Read("# GC Handles");
        }

        public double GetGenZeroHeap()
        {
            return Read("Gen 0 heap size") / Megabyte;
        }

        public double GetGenOneHeap()
        {
            return Read("Gen 1 heap size") / Megabyte;
        }

        public double GetGenTwoHeap()
        {
            return Read("Gen 2 heap size") / Megabyte;
        }

        public double GetLargeHeap()
        {
            return Read("Large Object Heap size") / Megabyte;
        }

        private long Read(string counterName)
        {
            PerformanceCounter counter;
            // A missing counter is opened read-only and stored before its first read, so later
            // reads of the same name reuse it; RawValue is taken uncooked on every call.
            if (!counters.TryGetValue(counterName, out counter))
                counters[counterName] = counter = new PerformanceCounter(Category, counterName, instanceName, true);
            return counter.RawValue;
        }

        public void Dispose()
        {
            foreach (PerformanceCounter counter in counters.Values)
                counter.Dispose();
            // Clearing the cache makes a later read open new counters rather than reuse disposed
            // ones.
            counters.Clear();
        }
    }
}
