using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Xml;
using cyviRix.Prm.BusinessObject;

namespace PrmWebServiceInterface
{
    /// <summary>
    /// The app server's process, memory and service counters, read by the activity monitor's memory view.
    /// </summary>
    public interface IProcessStatistics
    {
        void AddServiceStats(ServiceHost sh);
        XmlDocument GetStats();
    }

    /// <summary>
    /// A running task that shows its own progress page in the activity monitor.
    /// </summary>
    public interface ITaskActivityMonitor
    {
        /// <summary>The stylesheet of the task's progress page.</summary>
        string Url { get; }
    }

    /// <summary>
    /// A running ERA rules task: the checks it works through and where it stands.
    /// </summary>
    public interface IEraRulesActivityMonitor
    {
        IList<ERATransactionSet> TransactionSetList { get; }
        /// <summary>The index of the check being processed.</summary>
        int Index { get; }
        ERATransactionSet CurrentTransactionSet { get; }
        /// <summary>The claim payment being processed within the current check, and their count.</summary>
        int cpiIndex { get; }
        int cpiTotal { get; }
        /// <summary>Time spent on the current check.</summary>
        TimeSpan elapsed { get; }
    }
}
