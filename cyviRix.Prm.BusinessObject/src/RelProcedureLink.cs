namespace cyviRix.Prm.BusinessObject
{
  using Neo.Core;
  using System.Data;

  /// <summary>
  /// Business object for the RelProcedureLink table.
  /// </summary>
  public class RelProcedureLink : RelProcedureLinkBase
  {
    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="aRow">BusinessObject row returned from query</param>
    public RelProcedureLink(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }
  }
}
