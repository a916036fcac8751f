/*
 * Business object for a CVX code list row; its constructor only passes the row and context to the
 * base.
 */
using System.Data;
using Neo.Core;
using cyviRix.Prm.BusinessObject.Interfaces;

namespace cyviRix.Prm.BusinessObject
{
  public partial class ListCVXCode : ListCVXCodeBase
  {
    protected internal ListCVXCode(DataRow aRow, ObjectContext aContext) 
      : base(aRow, aContext)
    {
    }
  }
}
