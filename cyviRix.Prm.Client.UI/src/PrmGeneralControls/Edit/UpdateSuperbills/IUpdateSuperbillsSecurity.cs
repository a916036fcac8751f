/*
 * Exposes whether financial attributes may be updated on superbills.
 */
namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.UpdateSuperbills
{
  public interface IUpdateSuperbillsSecurity
  {
    bool UpdateFinancialAttributesAllowed { get; }
  }
}
