using System.ComponentModel;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.EM
{
  /// <summary>
  /// The Description text gives the label shown for each level; the members run from lowest to
  /// highest.
  /// </summary>
  public enum HistoryLevelType
  {
    [Description("NONE")]
    None,
    [Description("PROBLEM FOCUSED")]
    ProblemFocused,
    [Description("EXPANDED PROBLEM FOCUSED")]
    ExpandedProblemFocused,
    [Description("DETAILED")]
    Detailed,
    [Description("COMPREHENSIVE")]
    Comprehensive,
  }
}
