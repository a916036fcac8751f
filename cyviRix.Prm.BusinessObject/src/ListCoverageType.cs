/*
 * Adds IGenericList to its base, passing the data row and context through unchanged.
 */
using Neo.Core;

using cyviRix.Prm.BusinessObject.Interfaces;

namespace cyviRix.Prm.BusinessObject
{
  public class ListCoverageType : ListCoverageTypeBase, IGenericList
  {
    protected internal ListCoverageType(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext)
        : base(aRow, aContext) { }
  }
}
