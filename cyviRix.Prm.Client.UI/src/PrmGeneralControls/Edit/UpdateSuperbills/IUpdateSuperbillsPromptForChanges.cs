/*
 * Prompt for update changes, returning a bool; the entered arguments are read back from the
 * property.
 */
namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.UpdateSuperbills
{
  public interface IUpdateSuperbillsPromptForChanges
  {
    UpdateSuperbillsArguments UpdateSuperbillsArguments { get; }
    bool Prompt(int numSelected, bool financialAttributesEnabled);
  }
}
