/*
 * Asks for confirmation before saving, given the number of superbills processed.
 */
namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.UpdateSuperbills
{
  public interface IUpdateSuperbillsConfirmBeforeSaving
  {
    bool Prompt(int numProcessed);
  }
}
