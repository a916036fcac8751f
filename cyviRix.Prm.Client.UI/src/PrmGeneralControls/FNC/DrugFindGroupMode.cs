/*
 * Explicitly numbered modes naming the tab or preview that a drug find group serves.
 */
namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC
{
  public enum DrugFindGroupMode
  {
    MedicationTab = 0,
    HistoryTab = 1,
    ProcedureNoteTab = 2,
    PreviewProcedureNote = 3
  }
}
