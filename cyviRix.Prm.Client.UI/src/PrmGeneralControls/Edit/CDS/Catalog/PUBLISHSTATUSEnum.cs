/*
 * The values start at one, so the default zero matches neither Pass nor Fail.
 */
namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.CDS.Catalog
{
  public enum PUBLISHSTATUS
  {
    Pass=1,
    Fail=2
  }
}
