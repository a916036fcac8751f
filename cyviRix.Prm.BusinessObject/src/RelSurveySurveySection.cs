namespace cyviRix.Prm.BusinessObject
{
  using Neo.Core;
  using System.Data;

  /// <summary>
  /// Custom business object for RelSurveySurveySection
  /// </summary>
  public class RelSurveySurveySection : RelSurveySurveySectionBase
  {
    /// <summary>
    /// Constructor FYI - Should never be coded, This constructor is internal. Use Context.ContextObject()
    /// </summary>
    /// <param name="aRow">BusinessObject row returned from query</param>
    protected internal RelSurveySurveySection(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }
  }
}
