/*
 * Orders payment-entry detail rows by a chain of keys: procedure display order, entry type, entry
 * date, credit type id, entry id, then the credit flag. Each key is consulted only when all
 * earlier keys tie. The descending flag, fixed at construction, flips every key by swapping
 * operands.
 */
using System.Collections.Generic;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.Client.UI.PaymentEntry
{
	public class TransactionDetailControlComparer : IComparer<TransactionSBPDetailEntry>
	{
	    bool descending;
	    public TransactionDetailControlComparer(bool descending)
	    {
	        this.descending = descending;
	    }

	    int IComparer<TransactionSBPDetailEntry>.Compare(TransactionSBPDetailEntry aObj, TransactionSBPDetailEntry bObj)
	    {
            TransactionSBPDetailEntry x = aObj;
            TransactionSBPDetailEntry y = bObj;

            // A row with no superbill procedure takes display order 99, so orders 3 and null
            // compare as 3 against 99, and the null row sorts later when ascending.
            int dispA = 99;
            int dispB = 99;

            if (x.superbillProcedure != null)
                dispA = x.superbillProcedure.DisplayOrder;

            if (y.superbillProcedure != null)
                dispB = y.superbillProcedure.DisplayOrder;

            int ret;
            if (descending)
                ret = dispB.CompareTo(dispA);
            else
                ret = dispA.CompareTo(dispB);

            if (ret != 0)
                return ret;

            if (descending)
                ret = y.EntryType.CompareTo(x.EntryType);
            else
                ret = x.EntryType.CompareTo(y.EntryType);

            if (ret != 0)
                return ret;

            if (descending)
                ret = y.EntryDate.CompareTo(x.EntryDate);
            else
                ret = x.EntryDate.CompareTo(y.EntryDate);

            if (ret != 0)
                return ret;

            // A row without a credit type sorts as if its credit type were an empty id.
            System.Guid xtypeUid = x.CreditTypeUid.GetValueOrDefault();
            System.Guid ytypeUid = y.CreditTypeUid.GetValueOrDefault();
            if (descending)
                ret = ytypeUid.CompareTo(xtypeUid);
            else
                ret = xtypeUid.CompareTo(ytypeUid);

            if (ret != 0)
                return ret;

            // The credit flag below decides only when two rows also share an EntryUid.
            System.Guid acctUid = x.EntryUid;
            System.Guid bcctUid = y.EntryUid;
            if (descending)
                ret = bcctUid.CompareTo(acctUid);
            else
                ret = acctUid.CompareTo(bcctUid);

            if (ret != 0)
                return ret;

	        // Ascending puts credit rows first: with x credit and y not, false.CompareTo(true) is
	        // -1, so x sorts ahead.
	        if (descending)
	            ret = x.IsCredit.CompareTo(y.IsCredit);
	        else
	            ret = y.IsCredit.CompareTo(x.IsCredit);

	        return ret;
	    }
	}
}
