/*
 * Whether a payment entry was typed by the user or calculated.
 */
namespace cyviRix.Prm.Client.UI.PaymentEntry
{
  public enum PaymentEntryMode
  {
    User,
    Calculated
  }

}
