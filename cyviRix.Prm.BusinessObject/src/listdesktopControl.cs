/*
 * Business object for a desktop control list row; this part adds nothing beyond a constructor that
 * passes the row and context to the base.
 */
using System.Collections.Generic;
using System.Data;
using cyviRix.Prm.BusinessObject.Interfaces;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
  /// <summary>
  /// Business object for List: DesktopControl
  /// </summary>
  public partial class ListDesktopControl : ListDesktopControlBase
  {
    protected internal ListDesktopControl(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
    {
    }
  }
}
