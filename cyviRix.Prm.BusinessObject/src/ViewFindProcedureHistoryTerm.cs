/*
 * Passes the row and context to the base class, with no extra behavior.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
  public class ViewFindProcedureHistoryTerm : ViewFindProcedureHistoryTermBase
  {
    protected internal ViewFindProcedureHistoryTerm(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }
  }
}
