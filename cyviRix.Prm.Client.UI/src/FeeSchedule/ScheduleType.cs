/*
 * Three fee schedule kinds: RVU, Fee and AmountAllowed.
 */
namespace cyviRix.Prm.Client.UI.FeeSchedule
{
  public enum ScheduleType
  {
    RVU,
    Fee,
    AmountAllowed
  }
}
