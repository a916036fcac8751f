/*
 * Business object for a department list row; its constructor is public and only forwards the row
 * and context to the base.
 */
using System.Collections.Generic;
using System.Data;
using cyviRix.Prm.BusinessObject.Interfaces;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
  /// <summary>
  /// Business object for List: Department
  /// </summary>
  public partial class ListDepartment : ListDepartmentBase
  {
    public ListDepartment(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
    {
    }
  }
}
