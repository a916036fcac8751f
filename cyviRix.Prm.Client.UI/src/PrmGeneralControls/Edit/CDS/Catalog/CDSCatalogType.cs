/*
 * Tells master catalogs apart from provider catalogs.
 */
namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.CDS.Catalog
{
  public enum CDSCatalogType
  {
    MASTER_TYPE,
    PROVIDER_TYPE,
  }
}
