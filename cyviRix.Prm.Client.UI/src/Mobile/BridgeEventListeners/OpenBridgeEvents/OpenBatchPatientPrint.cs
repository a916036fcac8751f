/*
 * Opens the batch patient print window by type name through PrmForm.StartThreadedForm when the
 * bridge raises this request; the event manager id and host window go unused.
 */
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.Interfaces.Mobile.BridgeEventListeners;
using cyviRix.Prm.Client.UI.BaseControls;
using JsBridge.Models;

namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents
{
    /// <summary>
    /// Handles "batchPrintCompletePatientCharts" requests; the payload is not read.
    /// </summary>
    [BridgeEventOpenType("batchPrintCompletePatientCharts")]
    public class OpenBatchPatientPrint : BridgeOpenEventBase
    {
        #region Abstract Methods
        /// <summary>
        /// The window is named by a fully qualified type string, which must stay in step with that
        /// class's namespace and name.
        /// </summary>
        public override void Open(BridgeEvent data, string eventManagerId, IBridgeEventManager bridgeEventManager, IPrmForm hostForm)
        {
            // Starts PrmBatchPatientPrint on its own thread.
            PrmForm.StartThreadedForm("cyviRix.Prm.Client.UI.Report.PrmBatchPatientPrint");
        }

        /// <summary>
        /// Holds no resources, so there is nothing to release.
        /// </summary>
        public override void Dispose()
        {
        }

        #endregion

    }
}
