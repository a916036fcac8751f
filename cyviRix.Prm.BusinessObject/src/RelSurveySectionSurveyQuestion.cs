namespace cyviRix.Prm.BusinessObject
{
  using Neo.Core;
  using System.Data;

  /// <summary>
  /// Custom business object for RelSurveySectionSurveyQuestion
  /// </summary>
  public class RelSurveySectionSurveyQuestion : RelSurveySectionSurveyQuestionBase
  {
    /// <summary>
    /// Constructor FYI - Should never be coded, This constructor is internal. Use Context.ContextObject()
    /// </summary>
    /// <param name="aRow">BusinessObject row returned from query</param>
    protected internal RelSurveySectionSurveyQuestion(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }
  }
}
