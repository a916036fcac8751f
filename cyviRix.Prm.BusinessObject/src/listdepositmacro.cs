/*
 * Business object for a deposit macro list row; this part adds nothing beyond a constructor that
 * passes the row and context to the base.
 */
using System.Collections.Generic;
using System.Data;
using cyviRix.Prm.BusinessObject.Interfaces;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
  /// <summary>
  /// Business object for List: DepositMacro
  /// </summary>
  public partial class ListDepositMacro : ListDepositMacroBase
  {
    protected internal ListDepositMacro(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
    {
    }
  }
}
