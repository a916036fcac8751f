using System.Data;
using Neo.Core;
using cyviRix.Prm.BusinessObject.Interfaces;
using cyviRix.BRIREDOR.Diagnostics;
using cyviRix.Framework.Encryption;
using cyviRix.Prm.BusinessObject.Integration;

namespace cyviRix.Prm.BusinessObject
{
  public partial class ListCVXCode : ListCVXCodeBase
  {
    /// <summary>
    /// Neo entity; this constructor only wraps an existing DataRow in the given context.
    /// </summary>
    protected internal ListCVXCode(DataRow aRow, ObjectContext aContext) 
      : base(aRow, aContext)
    {
    }
  }
}
