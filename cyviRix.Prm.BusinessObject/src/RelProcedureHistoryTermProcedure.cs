/*
 * Wraps one data row held in a Neo ObjectContext. Apart from its constructor, every member comes
 * from RelProcedureHistoryTermProcedureBase.
 */
namespace cyviRix.Prm.BusinessObject
{
  using Neo.Core;
  using System.Data;

  public class RelProcedureHistoryTermProcedure : RelProcedureHistoryTermProcedureBase
  {
    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="aRow"></param>
    /// <param name="aContext"></param>
    protected internal RelProcedureHistoryTermProcedure(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }
  }
}
