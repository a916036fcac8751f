/*
 * Settings for superbill updates, filled by Load: the maximum count to process and the workflow
 * log options.
 */
namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.UpdateSuperbills
{
  public interface IUpdateSuperbillsConfiguration
  {
    bool SaveWorkflowLogOnSaveChangeCancel { get; }
    bool ShowWorkflowLogButtonWithResults { get; }
    int MaxSuperbillsToProcess { get; }
    void Load();
  }
}
