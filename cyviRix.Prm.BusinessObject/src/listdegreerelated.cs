/*
 * Business object for a degree-related list row; this part adds nothing beyond a constructor that
 * passes the data row and object context to the base.
 */
using System.Collections.Generic;
using System.Data;
using cyviRix.Prm.BusinessObject.Interfaces;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
  /// <summary>
  /// Business object for List: DegreeRelated
  /// </summary>
  public partial class ListDegreeRelated : ListDegreeRelatedBase
  {
    protected internal ListDegreeRelated(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
    {
    }
  }
}
