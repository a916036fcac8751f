using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using cyviRix.Framework.Util;

namespace cyviRix.Prm.Client.Data
{
    /// <summary>
    /// Timings of the client's forms and busy cursors: how long each form took to open and each
    /// wait lasted, by form and method, kept for the performance snapshot.
    /// </summary>
    public static class StatsClientPerformanceHandler
    {
        private const int MaxItems = 1000;
        private static readonly object itemsLock = new object();
        private static readonly LinkedList<string> items = new LinkedList<string>();

        public static void AddItem(string formName, string statsName, string method, long milliseconds)
        {
            string item = string.Format("{0:s}\t{1}\t{2}\t{3}\t{4}", DateTime.Now, formName, statsName ?? formName, method, milliseconds);
            lock (itemsLock)
            {
                items.AddLast(item);
                if (items.Count > MaxItems) items.RemoveFirst();
            }
        }

        /// <summary>
        /// The timings kept, oldest first, one a line.
        /// </summary>
        public static string GetItems()
        {
            lock (itemsLock)
                return string.Join(Environment.NewLine, items);
        }
    }

    /// <summary>
    /// The snapshot the user takes with F12: the memory and object counts of the client and the
    /// timings kept, written to the log.
    /// </summary>
    public static class PrmClientPerformance
    {
        private static readonly log4net.ILog logger = Logging.MyLogger;

        public static void TakeSnapShot(System.Windows.Forms.Keys keyData)
        {
            var sb = new StringBuilder();
            sb.AppendLine("Performance snapshot (" + keyData + ")");
            if (PrmApplication.ApplicationContext != null)
                sb.AppendLine(PrmApplication.ApplicationContext.GetMemoryStats(true));
            sb.Append(StatsClientPerformanceHandler.GetItems());
            logger.Info(sb.ToString());
        }
    }
}
