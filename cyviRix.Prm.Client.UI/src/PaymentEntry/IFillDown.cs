/*
 * Tracks calculated ledger Guids under string keys; one removal overload instead takes a nullable
 * Guid and returns a string.
 */
using System;

namespace cyviRix.Prm.Client.UI.PaymentEntry
{
  public interface IFillDown
  {
    PaymentEntryMode entryMode { get; set; }
    void addCalculatedLedger(string key, Guid LedgerUid);
    void removeCalculatedLedger(string key, Guid LedgerUid);
    string removeCalculatedLedger(Guid? LedgerUid);
  }
}
