using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.PaymentEntry;
using Neo.Core;
using System;

namespace cyviRix.Prm.Client.UI.PaymentEntry
{
  /// <summary>
  /// Exposes what the parent form knows about payer credits and unallocated balances on the
  /// account.
  /// </summary>
  public interface ITransactionEditing
  {
    // properties expose what the parent knows about the account balance
    // the entry form env methods returns information depending on type of transaction
    IEntityObjectList<ViewPayerCredit> ARPPayerCredits { get; }
    /// <summary>
    /// Nullable; null means no unallocated amount is known.
    /// </summary>
    decimal? ARPUnallocated { get; }
    IEntityObjectList<ViewPayerCredit> INSPayerCredits { get; }
    decimal? INSUnallocated { get; }
   
    //methods are driven by the transaction being entered.
    bool GetARPInfo(int index, out Guid? depositUid, out Int32 liabilityOwner);

  }
}
