/*
 * Only forwards the row and context to the base class.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
  public class ViewFindProcedureVisit : ViewFindProcedureVisitBase
  {
    protected internal ViewFindProcedureVisit(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }
  }
}
