/*
 * Only hands its row and context to the base class.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
  public class ViewFindTableMRUHide : ViewFindTableMRUHideBase
  {
    protected internal ViewFindTableMRUHide(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }
  }
}
