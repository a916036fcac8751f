/*
 * Wraps a data row and context for the base class and adds nothing of its own.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
  public class ViewFindPQRI : ViewFindPQRIBase
  {
    protected internal ViewFindPQRI(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }
  }
}
