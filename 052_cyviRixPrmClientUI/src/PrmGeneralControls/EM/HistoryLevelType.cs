using Neo.Core.Utility;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.EM
{
  /// <summary>
  /// The EnumDescription text gives the label shown for each level; the members run from lowest to
  /// highest.
  /// </summary>
  public enum HistoryLevelType
  {
    [EnumDescription("NONE")]
    None,
    [EnumDescription("PROBLEM FOCUSED")]
    ProblemFocused,
    [EnumDescription("EXPANDED PROBLEM FOCUSED")]
    ExpandedProblemFocused,
    [EnumDescription("DETAILED")]
    Detailed,
    [EnumDescription("COMPREHENSIVE")]
    Comprehensive,
  }
}
