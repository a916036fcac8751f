/*
 * Six document and report kinds used by the open-bridge events.
 */
namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents
{
  public enum DocumentsAndReportsTypeEnum
  {
    PatientDocuments,
    GenerateDocuments,
    CompleteChart,
    AdvancedDirective,
    PatientReports,
    PatientRecordDisclosureHx
  }
}
