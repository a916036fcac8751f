/*
 * Rule selection states with explicit values: none, selected and published.
 */
namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.CDS.Catalog
{
  public enum RulesSelectionState
  {
    None = 0,
    Selected = 1,
    Published = 2
  }
}
