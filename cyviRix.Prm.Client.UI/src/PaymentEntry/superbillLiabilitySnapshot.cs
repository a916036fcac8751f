/*
 * Records, once at construction, how much ledger amount each liability owner holds on each
 * superbill procedure, so callers can ask whether the superbill is settled. The constructor runs
 * Refresh a single time, and IsPaid reads only those stored sums, so ledger changes made later are
 * not seen.
 */
namespace cyviRix.Prm.Client.UI.PaymentEntry
{
    using cyviRix.Prm.BusinessObject;
    using System;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;

    public class superbillLiabilitySnapshot
    {
        private Superbill _sb;
        /// <summary>
        /// The outer key is the procedure's DisplayOrder and the inner key is the LiabilityOwner of
        /// its ledger details.
        /// </summary>
        private Dictionary<int, Dictionary<int, snapshotVal>> sbSnapshot;

        public superbillLiabilitySnapshot(Superbill sb)
        {
            this._sb = sb;
            this.Refresh();
        }

        private void Refresh()
        {
            if (this.sbSnapshot != null)
            {
                this.sbSnapshot = null;
            }
            this.sbSnapshot = new Dictionary<int, Dictionary<int, snapshotVal>>();
            foreach (SuperbillProcedure procedure in (IEnumerable<SuperbillProcedure>)this._sb.SuperbillProcedureSuperbill.GetReadOnlyList())
            {
                Dictionary<int, snapshotVal> dictionary = new Dictionary<int, snapshotVal>();
                foreach (AR_LedgerDetail detail in (IEnumerable<AR_LedgerDetail>)procedure.AR_LedgerDetailSuperbillProcedure.GetReadOnlyList())
                {
                    snapshotVal val;
                    if (!dictionary.TryGetValue(detail.LiabilityOwner, out val))
                    {
                        val = new snapshotVal();
                        // The plan uid comes from the first detail seen for an owner; later
                        // details for that owner only add to Sum.
                        val.InsurancePlanUid = detail.InsurancePlanUid;
                        val.Sum = detail.Amount;
                        dictionary.Add(detail.LiabilityOwner, val);
                    }
                    else
                    {
                        val.Sum += detail.Amount;
                    }
                }
                // Add throws if two procedures share a DisplayOrder.
                this.sbSnapshot.Add(procedure.DisplayOrder, dictionary);
            }
        }

        /// <summary>
        /// True only when every owner's net sum is zero. For example, details of 50 and -50 for one
        /// owner count as paid, and a superbill with no procedures is also paid.
        /// </summary>
        public bool IsPaid()
        {
            foreach (KeyValuePair<int, Dictionary<int, snapshotVal>> sb in this.sbSnapshot)
            {
                foreach (KeyValuePair<int, snapshotVal> v in this.sbSnapshot[sb.Key])
                {
                    if (v.Value.Sum != 0M)
                        return false;
                }
            }
            return true;
        }

        public bool IsOverpaid()
        {
            return false;
        }

        private class snapshotVal
        {
            public Guid? InsurancePlanUid;
            public decimal Sum;
        }
    }
}
