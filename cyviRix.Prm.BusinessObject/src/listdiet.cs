/*
 * Business object for a diet list row; the constructor only passes the row and context to the
 * base.
 */
using System.Data;
using Neo.Core;
using cyviRix.Prm.BusinessObject.Interfaces;

namespace cyviRix.Prm.BusinessObject
{
  public partial class ListDiet : ListDietBase
  {
    protected internal ListDiet(DataRow aRow, ObjectContext aContext) 
      : base(aRow, aContext)
    {
    }
  }
}
