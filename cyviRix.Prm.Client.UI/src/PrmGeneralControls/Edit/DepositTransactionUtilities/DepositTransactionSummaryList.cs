/*
 * Holds per-transaction deposit summaries and totals each of the four money amounts over the whole
 * list. Each total property sums its field over the current items every time it is read. Nothing
 * is cached, so a total always reflects items added or removed since the last read.
 */
using System;
using Neo.Core;
using System.Linq;
using System.Collections.Generic;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;


namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.DepositTransactionUtilities
{
    public class DepositTransactionSummaryList : List<DepositTransactionSummary>
    {
        public decimal TotalARPAdjustment
        {
            get
            {
                // An empty list sums to 0. Items holding 10.00 and -2.50 give a total of 7.50.
                return this.Sum(ts => ts.TotalARPAdjustment);
            }
        }

        public decimal TotalARPPayment
        {
            get
            {
                return this.Sum(ts => ts.TotalARPPayment);
            }
        }

        public decimal TotalInsAdjustment
        {
            get
            {
                return this.Sum(ts => ts.TotalInsAdjustment);
            }
        }

        public decimal TotalInsPayment
        {
            get
            {
                return this.Sum(ts => ts.TotalInsPayment);
            }
        }
    }

    public class DepositTransactionSummary
    {
        public Guid TransactionUid;
        public decimal TotalInsPayment;
        public decimal TotalARPPayment;
        public decimal TotalInsAdjustment;
        public decimal TotalARPAdjustment;
    }



}
