/*
 * Passes a data row and object context to its base and adds no behaviour.
 */
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
  public class ListCodeValidationCarrierMap : ListCodeValidationCarrierMapBase
  {
    protected internal ListCodeValidationCarrierMap(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext)
        : base(aRow, aContext) { }
  }
}
