/*
 * Plain value record holding one timestamped snapshot of process and application resource
 * counters.
 */
using System;

namespace cyviRix.Prm.Client.Data
{
    public struct PerfStats
    {
        public DateTime dateTime;
        public Int32 privateMemory;
        public Int32 virtualMemory;
        public Int32 win32Handles;
        public Int32 objectContextCount;
        public Int32 formCount;
        public Int32 notificationSubscriptionCount;
    }
}
