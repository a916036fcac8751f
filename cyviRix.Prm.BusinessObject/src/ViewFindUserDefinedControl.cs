/*
 * Passes the row and context on to the base class.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
  public class ViewFindUserDefinedControl : ViewFindUserDefinedControlBase
  {
    protected internal ViewFindUserDefinedControl(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }

  }
}
