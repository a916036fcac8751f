/*
 * Write-off settings, filled by Load: the entity maximum and whether the log button is shown.
 */
namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.WriteoffBalance
{
  public interface IWriteoffBalanceConfiguration
  {
    int MaxEntitiesToProcess { get; }
    bool ShowWorkflowLogButtonWithResults { get; }

    void Load();
  }
}
