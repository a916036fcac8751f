/*
 * Extends a transaction summary row with values looked up through the row's ObjectContext: the
 * dates of linked deposits and the batches the transaction was posted in. Deposit dates come from
 * loading Deposit objects by ARPDepositUid and InsDepositUid. Posting values come from every
 * AR_Ledger entry with this TransactionUid and the ARBatch each entry points to. GetProperty and
 * IsDBNullValue are overridden so name-based readers see these computed values as columns, with
 * null meaning no value. Each read runs its lookups again; nothing is cached.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Neo.Framework;
using Neo.Core;
using cyviRix.Framework.Util;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Summary description for ViewDepositTransactionSummary.
    /// </summary>
    public class ViewDepositTransactionSummary : ViewDepositTransactionSummaryBase
    {
        protected internal ViewDepositTransactionSummary( DataRow aRow, ObjectContext aContext ) :
            base( aRow, aContext ) {}

        #region Custom Properties

        public Nullable<DateTime> ARPDepositDate
        {
            get
            {
                // An empty Uid means no linked deposit, so null is returned without a lookup.
                if (this.ARPDepositUid == Guid.Empty) return null;

                DepositFactory depositFactory = new DepositFactory(this.Context);
                // Looks the deposit up by key in this row's context; the check below turns a Uid
                // with no matching deposit into null as well.
                Deposit deposit = depositFactory.FindObject(this.ARPDepositUid);
                if (deposit == null) return null;

                return deposit.DepositDate;
            }
        }

        public Nullable<DateTime> InsDepositDate
        {
            get
            {
                if (this.InsDepositUid == Guid.Empty) return null;

                DepositFactory depositFactory = new DepositFactory(this.Context);
                Deposit deposit = depositFactory.FindObject(this.InsDepositUid);
                if (deposit == null) return null;

                return deposit.DepositDate;
            }
        }

        /// <summary>
        /// GLDate of the earliest-dated batch among this transaction's ledger entries, or null when
        /// it has none.
        /// </summary>
        public Nullable<DateTime> PostingDate
        {
            get
            {
                ARBatch batch = this.OldestBatchPosting();
                if (batch == null) return null;

                return batch.GLDate;
            }
        }

        public Nullable<Guid> PostingBatchUid
        {
            get
            {
                ARBatch batch = this.OldestBatchPosting();
                if (batch == null) return null;

                return batch.ARBatchUid;
            }
        }

        /// <summary>
        /// Batch names joined by commas, with the oldest first. With no ledger entries this is an
        /// empty string, never null.
        /// </summary>
        public string PostingBatchNames
        {
            get
            {
                return this.AllBatchPostingNames();
            }
        }

        /// <summary>
        /// Adds the Ins and ARP parts, counting a missing part as zero, so the result is 0 rather
        /// than null when both are missing.
        /// </summary>
        private Nullable<decimal> TotalPaymentNull
        {
            get
            {
                decimal totalPayments = 0;
                if (this.TotalInsPaymentNull != null) totalPayments += this.TotalInsPaymentNull.Value;
                if (this.TotalARPPaymentNull != null) totalPayments += this.TotalARPPaymentNull.Value;
                return totalPayments;
            }
        }

        private Nullable<decimal> TotalAdjustmentNull
        {
            get
            {
                decimal totalAdjustment = 0;
                if (this.TotalInsAdjustmentNull != null) totalAdjustment += this.TotalInsAdjustmentNull.Value;
                if (this.TotalARPAdjustmentNull != null) totalAdjustment += this.TotalARPAdjustmentNull.Value;
                return totalAdjustment;
            }
        }

        /// <summary>
        /// Only the five computed names are intercepted here; all others, including base columns,
        /// go to the base class.
        /// </summary>
        public override object GetProperty(string propName)
        {
            if (propName == "ARPDepositDate") return this.ARPDepositDate;
            if (propName == "InsDepositDate") return this.InsDepositDate;
            if (propName == "PostingDate") return this.PostingDate;
            if (propName == "PostingBatchUid") return this.PostingBatchUid;
            if (propName == "PostingBatchNames") return this.PostingBatchNames;

            return base.GetProperty(propName);
        }

        /// <summary>
        /// Reports a computed property as DB null exactly when its value is null. The property, and
        /// its database lookups, are evaluated once for this check and again when GetProperty reads
        /// it.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            if (propName == "ARPDepositDate")
            {
                if (this.ARPDepositDate != null) return false; else return true;
            }
            if (propName == "InsDepositDate")
            {
                if (this.InsDepositDate != null) return false; else return true;
            }
            if (propName == "PostingDate")
            {
                if (this.PostingDate != null) return false; else return true;
            }
            if (propName == "PostingBatchUid")
            {
                if (this.PostingBatchUid != null) return false; else return true;
            }
            if (propName == "PostingBatchNames")
            {
                // PostingBatchNames is never null, so this branch always returns false.
                if (this.PostingBatchNames != null) return false; else return true;
            }

            return base.IsDBNullValue(propName);
        }

        /// <summary>
        /// Scans the ledger entries for the batch with the smallest GLDate. On equal dates the
        /// first one met is kept, since only a strictly earlier date replaces it. For example,
        /// batches dated the 3rd, 1st and 1st give the first batch dated the 1st.
        /// </summary>
        private ARBatch OldestBatchPosting()
        {
            AR_LedgerFactory factory = new AR_LedgerFactory(this.Context);
            IEntityObjectList<AR_Ledger> ledger = factory.Find("TransactionUid = {0}", new object[] { this.TransactionUid });
            ARBatch oldestBatch = null;
            foreach (AR_Ledger l in ledger)
            {
                ARBatch batch = l.ArBatch;
                if (oldestBatch == null)
                {
                    oldestBatch = batch;
                }
                else
                {
                    if (oldestBatch.GLDate > batch.GLDate)
                    {
                        oldestBatch = batch;
                    }
                }
            }
            return oldestBatch;
        }

        private string AllBatchPostingNames()
        {
            AR_LedgerFactory factory = new AR_LedgerFactory(this.Context);
            IEntityObjectList<AR_Ledger> ledger = factory.Find("TransactionUid = {0}", new object[] { this.TransactionUid });
            // Keyed by batch Uid, so several ledger entries in one batch add its name once, taken
            // from the first such entry.
            Dictionary<Guid, String> batchPostingUids = new Dictionary<Guid, String>();

            foreach (AR_Ledger l in ledger)
            {
                ARBatch batch = l.ArBatch;
                if (!batchPostingUids.ContainsKey(batch.ARBatchUid)) batchPostingUids.Add(batch.ARBatchUid, batch.Name);
            }

            String postingNames = "";
            // Runs the ledger query a second time to find the oldest batch. That batch is written
            // first and removed from the dictionary so it is not listed twice.
            ARBatch oldestBatch = this.OldestBatchPosting();

            if(oldestBatch != null && batchPostingUids.ContainsKey(oldestBatch.ARBatchUid))
            {
                postingNames += oldestBatch.Name;
                batchPostingUids.Remove(oldestBatch.ARBatchUid);
            }
 
            // The remaining names follow in the dictionary's enumeration order, which Dictionary
            // does not define.
            foreach (String batchName in batchPostingUids.Values)
            {
                // A comma is put before each non-empty name, so oldest A followed by B and C
                // yields "A,B,C".
                if (batchName.Length > 0) postingNames += ",";
                postingNames += batchName;
            }
           
            return postingNames;
        }
        #endregion
    }
}
