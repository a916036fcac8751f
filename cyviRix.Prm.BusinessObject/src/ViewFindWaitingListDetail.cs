/*
 * Wraps a row and context and adds nothing.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
  public class ViewFindWaitingListDetail : ViewFindWaitingListDetailBase
  {
    protected internal ViewFindWaitingListDetail(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }
  }
}
