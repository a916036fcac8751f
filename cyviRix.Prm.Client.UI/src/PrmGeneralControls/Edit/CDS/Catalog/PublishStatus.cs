/*
 * N and Y publish flags; N is zero and therefore the default.
 */
namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.CDS.Catalog
{
  public enum PublishStatus
  {
    N,
    Y
  }
}
