/*
 * Holds per-procedure payment entry values for one AR_Transaction: a superbill procedure, amount,
 * quantity, ERA group and reason codes, and a date. Setting the procedure Uid loads the matching
 * procedure through a factory built on the transaction's context, and clearing it drops the loaded
 * procedure. A non-null transaction must therefore be passed to the constructor before a Uid is
 * assigned.
 */
using System;


using Neo.Core;
using Neo.Framework;


using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.Client.UI.PaymentEntry
{
    public class TransactionSBPTmp
    {
        private System.Nullable<Guid> sbpUid;
        private SuperbillProcedure sbp;
        private System.Nullable<decimal> Amt;
        private AR_Transaction _art;

        private Nullable<Guid> _GroupERACodeUid = null;
        private Nullable<Guid> _ReasonERACodeUid = null;
        private Nullable<decimal> _Quantity = null;
        private NeoDate _prmDate;



        public Nullable<Guid> SuperbillProcedureUid
        {
            get { return sbpUid; }
            set 
            { 
                sbpUid = value;

                // A null Uid clears the cached procedure and returns early, so no factory lookup
                // runs.
                if (sbpUid.HasValue == false)
                {
                    sbp = null;
                    return;
                }

                // The factory uses the transaction's context, so the loaded procedure lives in the
                // same context as the transaction.
                SuperbillProcedureFactory factory = new SuperbillProcedureFactory(_art.Context);
                sbp = factory.FindObject(sbpUid);
            }
        }

        public SuperbillProcedure superbillProcedure
        {
            get
            {
                // Returns null whenever no Uid is set, whatever sbp holds.
                if (sbpUid.HasValue == false)
                {
                    return null;
                }

                return sbp;
            }
        }

        public Nullable<decimal> Amount
        {
            get { return Amt; }
            set { Amt = value; }
        }

        public Guid? CreditTypeUid
        {
            // Always Guid.Empty, never null, even though the type is nullable.
            get { return Guid.Empty; }
        }


        public Neo.Core.ObjectContext Context
        {
            get
            {
                // Returns null instead of dereferencing when the object was built with a null
                // transaction.
                if (_art == null)
                {
                    return null;
                }

                return _art.Context;  
            }
        }

        public AR_Transaction transaction
        {
            get
            {
                return _art;
            }
        }

        public Guid? GroupERACodeUid
        {
            get { return _GroupERACodeUid; }
            set { _GroupERACodeUid = value; }
        }

        public Guid? ReasonERACodeUid
        {
            get { return _ReasonERACodeUid; }
            set { _ReasonERACodeUid = value; }
        }

        public Nullable<decimal> Quantity
        {
            get { return _Quantity; }
            set { _Quantity = value; }
        }

        public NeoDate prmDate
        {
            get { return _prmDate; }
        }
      
        public TransactionSBPTmp(AR_Transaction artValue)
        {
            _art = artValue;
            sbpUid = null;
            sbp = null;
            Amt = null;
            _GroupERACodeUid = null;
            _ReasonERACodeUid = null;
            // There is no setter, so the date stays the day this object was created.
            _prmDate = NeoDate.Today;
        }
    }
}
