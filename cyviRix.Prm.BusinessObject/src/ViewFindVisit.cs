/*
 * Forwards the row and context to the base class.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
  public class ViewFindVisit : ViewFindVisitBase
  {
    protected internal ViewFindVisit(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }
  }
}
