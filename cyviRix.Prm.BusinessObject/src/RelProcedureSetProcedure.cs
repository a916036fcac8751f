namespace cyviRix.Prm.BusinessObject
{
  using Neo.Core;
  using System.Data;

  /// <summary>
  /// Business object for the RelProcedureSetProcedure table.
  /// </summary>
  public class RelProcedureSetProcedure : RelProcedureSetProcedureBase
  {
    /// <summary>
    /// Constructor FYI - Should never be coded, This constructor is internal. Use Context.ContextObject()
    /// </summary>
    /// <param name="aRow">BusinessObject row returned from query</param>
    protected internal RelProcedureSetProcedure(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }
  }
}
