/*
 * Payload read by OpenDocumentsAndReports: the patient id, the type that selects the opener, and
 * an optional print id for the complete chart.
 */
using System;

namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents
{
    public class OpenDocumentsAndReportsArgs
    {
        public Guid PatientId { get; set; }

        public DocumentsAndReportsTypeEnum DocumentReportType { get; set; }
        public Guid? CustomNotePrintId { get; set; }
    }
}
