/*
 * Two code parts, NPI and SS, used for catalog codes.
 */
namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.CDS.Catalog
{
  public enum CatalogCodePart
  {
    NPI,
    SS,
  }
}
