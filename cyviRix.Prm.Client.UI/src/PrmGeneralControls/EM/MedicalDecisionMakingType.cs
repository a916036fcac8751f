/*
 * Decision-making complexity levels from None up to HighComplexity, with ordinals 0 to 4.
 */
namespace cyviRix.Prm.Client.UI.PrmGeneralControls.EM
{
  public enum MedicalDecisionMakingType
  {
    None,
    Straightforward,
    LowComplexity,
    ModerateComplexity,
    HighComplexity
  }
}
