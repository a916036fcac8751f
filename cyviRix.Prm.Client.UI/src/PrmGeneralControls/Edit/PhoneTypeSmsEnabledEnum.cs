/*
 * SMS capability of a phone type, with Undefined as the zero default.
 */
namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
  public enum PhoneTypeSmsEnabledEnum
  {
    Undefined = 0, NonSms = 1, Sms = 2,
  }
}
