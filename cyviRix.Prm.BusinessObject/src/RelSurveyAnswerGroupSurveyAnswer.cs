namespace cyviRix.Prm.BusinessObject
{
  using Interfaces;
  using Neo.Core;
  using System.Data;

  /// <summary>
  /// Custom business object for RelSurveyAnswerGroupSurveyAnswer
  /// </summary>
  public class RelSurveyAnswerGroupSurveyAnswer : RelSurveyAnswerGroupSurveyAnswerBase
  {
    /// <summary>
    /// Constructor FYI - Should never be coded, This constructor is internal. Use Context.ContextObject()
    /// </summary>
    /// <param name="aRow">BusinessObject row returned from query</param>
    protected internal RelSurveyAnswerGroupSurveyAnswer(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }
  }
}
