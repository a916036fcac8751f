using System;
using System.Data;
using Neo.Core;
using Neo.Framework;
using Framework = cyviRix.Framework;
using Framework_BusinessObject = cyviRix.Framework;
using cyviRix.Prm.BusinessObject.Interfaces;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Row of the payer credit by deposit view, exposed through IViewTransactions; columns the view
	/// lacks are answered with fixed empty values.
	/// </summary>
	public class AR_ViewPayerCreditByDeposit : AR_ViewPayerCreditByDepositBase, IViewTransactions
	{
		private bool _selected;		
		private decimal? _unallocated;		

		protected internal AR_ViewPayerCreditByDeposit(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {}

		
		/// <summary>
		/// Names listed here are answered by the properties of this class instead of the row, so
		/// callers selecting by name see the same values as typed access.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{										
				case "ReceiptBalance":
				 	// Base value changes in the datasource, so it must be re-queried
				  	return ReceiptBalance;

				// The view has no adjustment, transfer, patient, superbill or transaction columns,
				// so these names always yield null.
				case "Adjustment":
					return null;

				// The plural names map onto the single batch name and reference number columns of
				// this view.
				case "BatchNames":
					return base.GetProperty("BatchName");

				case "BatchState":
					return BatchState;

				case "InsTransfer":
					return null;

				case "Patient":
					return null;

				case "PatientTransfer":
					return null;

				case "PatientUid":
					return null;

				case "ReferenceNumbers":
					return base.GetProperty("ReferenceNumber");

				case "Superbill":
					return null;

				case "SuperbillUid":
					return null;

				case "TransactionUid":
					return null;

				case "InsDistributions":
					return InsDistributions;

				case "PtDistributions":
					return PtDistributions;
			}
			return base.GetProperty(propName);
		}
		
		// This property is defined in a base type. 
		// It must be here because the column does not exist in this view
		public decimal? Adjustment 
		{ 
			get { return null; }
        }
		
		
		
        public decimal? Distributions 
        { 
            get { return Distribution;}
        }
		
		
		
		
		public string BatchNames 
		{ 
			get { return BatchName; } 
		}  
		
		
		public string BatchUids 
		{ 
			get { return null; } 
		}  
		
		// Property has an enum type defined on an exposed column so that the string value of that enum may be selected
		// Caller may also select the BatchState column
		public string BatchState
		{
			get 
			{
				// Any batch state other than the three listed reads as "Undefined".
				switch(ARBatch.ARBatchState)
				{
					case ARBatchStateEnum.Closed: 
						
						return "Closed";						
					case ARBatchStateEnum.Complete: 
						
						return "Complete";						
					case ARBatchStateEnum.Open: 
						
						return "Open";						
					default:
						
						return "Undefined";					
				}
 			}
		}		
		
		// This property is defined in a base type. 
		// It must be here because the column does not exist in this view
		public decimal InsTransfer 
		{
			get{ return decimal.Zero; }
		}

		public string Patient 
        { 
            get { return "";}
        }

        // This property is defined in a base type. 
		// It must be here because the column does not exist in this view
		public decimal PatientTransfer 
		{
			get{ return decimal.Zero; }
		}
		
		public System.Guid PatientUid 
        { 
            get { return System.Guid.Empty;}
        }

		
		
		
		// The value is read from the datasource unless an unallocated amount has been set
		public override decimal ReceiptBalance 
		{
			// An unallocated amount set by the caller wins over the stored balance, including a
			// set value of zero.
			get{ return _unallocated ?? base.ReceiptBalance;}
		}
		
		
		public string ReferenceNumbers 
		{ 
			get { return base.ReferenceNumber; } 
		}         
		
		
        // The caller sets whether the transaction is selected or not and this property is not saved. 
        public bool Selected 
        { 
            get { return _selected; }
            set { _selected = value;}
        }
		
				
		// This property is defined in a base type. 
		// It must be here because the column does not exist in this view
		public string Superbill 
		{ 
			get{ return ""; }
        }
		
		public System.Guid SuperbillUid 
        { 
            get { return System.Guid.Empty;}
        }

        // This is a guid reference property which must be here because the column does not exist in this view 
        public System.Guid TransactionUid 
        { 
            get { return System.Guid.Empty;}
        }


		/// <summary>
		/// Reads back the stored receipt balance until a value is set; setting null restores that
		/// fallback.
		/// </summary>
		public decimal? Unallocated 
        { 
            get 
			{ 
				if (_unallocated.HasValue) return _unallocated;
				return base.ReceiptBalance;
            }
			set { _unallocated = value;}
        }

		public decimal PtPaymentDistributions 
		{
			get{ return decimal.Zero; }
		}

        public decimal? PtDistributions
        {
            get { return null; }
        }

        public decimal InsPaymentDistributions
        {
            get { return decimal.Zero; }
        }

        public decimal? InsDistributions
        {
            get
            {
                // For a "Payer Credit" row the whole receipt counts as insurance distribution;
                // other rows use the distribution column.
                if (this.Type == "Payer Credit") return this.Receipt;
                return this.Distribution;
            }
        }

        public decimal? TotalDistributions
        {
            get 
            {
                // PtDistributions is always null here, so for a payer credit the total equals the
                // receipt, for example 150 gives 150.
                if (this.Type == "Payer Credit") return (this.InsDistributions ?? 0) + (this.PtDistributions ?? 0);
                return base.DistributionNull; }
        }

        //Hide the base property to provide values as needed.
        public decimal? TotalTypeDistributions
        {
            get { return TotalDistributions; }
        }

		public decimal? SuperbillCharges 
        { 
            get { return null; }
        }
		
		public decimal? SuperbillBalance 
        { 
            get { return null;}
        }
		
		public decimal? SuperbillInsBalance 
        { 
            get { return null;}
        }
		
		public string SuperbillStatus 
        { 
            get { return "";}
        }		
	}
}
