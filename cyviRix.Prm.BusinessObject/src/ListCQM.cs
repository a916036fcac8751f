/*
 * Passes a data row and object context to its base, adding nothing.
 */
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
  public class ListCQM : ListCQMBase
  {
    protected internal ListCQM(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext)
        : base(aRow, aContext) { }
  }
}
