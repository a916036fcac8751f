using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
  /// <summary>
  /// Lookup row, with all behaviour in the base class.
  /// </summary>
  public class ListClaimClearingHouse : ListClaimClearingHouseBase
  {
    protected internal ListClaimClearingHouse(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext)
        : base(aRow, aContext) { }

    /// <summary>ERAStatus 1 (Unprocessed): downloaded remittances go straight into processing; 0 holds them.</summary>
    public enum eListClaimRESStatus
    {
      Enabled = 1
    }
  }
}
