/*
 * Nine kinds of new patient message that an open-bridge event can name.
 */
namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents
{
  public enum NewPatientMessageTypeEnum
  {
    Phone, Task, RxRefillRequest, VaccineAdministration, Amendment, Authorization, PatientLabOrder, FacilityPortal, PatientPortal
  }
}
