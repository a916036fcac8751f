/*
 * Who a write-off applies to; Undefined is the zero default.
 */
namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.WriteoffBalance
{
  public enum WriteoffTypeEnum
  {
    Undefined,
    Insurance,
    Patient,
    Either
  }
}
