/*
 * Where HM rules are displayed: FNC or the scheduler.
 */
namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC
{
  public enum HMRuleDisplayMode
  {
    FNC,
    Scheduler    
  }
}
