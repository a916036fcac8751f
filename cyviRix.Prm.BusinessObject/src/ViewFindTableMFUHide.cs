/*
 * Only hands its row and context to the base class.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
  public class ViewFindTableMFUHide : ViewFindTableMFUHideBase
  {
    protected internal ViewFindTableMFUHide(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }
  }
}
