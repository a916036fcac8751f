/*
 * Confirms the entered update arguments, given the selection count and whether financial
 * attributes are enabled.
 */
namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.UpdateSuperbills
{
  public interface IUpdateSuperbillsInputConfirmation
  {
    bool Prompt(UpdateSuperbillsArguments updateSuperbillsArguments, int numSelected, bool financialAttributesEnabled);
  }
}
