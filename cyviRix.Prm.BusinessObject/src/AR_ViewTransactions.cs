using System;
using System.Data;
using System.Collections.Generic;
using Neo.Core;
using Neo.Framework;
using Framework = cyviRix.Framework;
using Framework_BusinessObject = cyviRix.Framework;
using Interfaces = cyviRix.Prm.BusinessObject.Interfaces;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Row of the transactions view, with caller-set selection, unallocated amount and deposit type
	/// that are never stored.
	/// </summary>
	public class AR_ViewTransactions : AR_ViewTransactionsBase, Interfaces.IViewTransactions
	{
		private DepositType _depositType;
		private bool _selected;		
		private decimal? _unallocated;		

		protected internal AR_ViewTransactions(DataRow aRow, ObjectContext aContext) : base(aRow, aContext){}
		
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				// Deposit uids are computed from the transaction and its ledger details, not read
				// from the row.
				case "DepositUids":				
					return depositUids;					

				case "ReceiptBalance":
				 	// Base value changes in the datasource, so it must be re-queried
				  	return ReceiptBalance;

				case "ReceiptBalanceNull":
				 	// Base value changes in the datasource, so it must be re-queried
				  	return ReceiptBalanceNull;
			}
			return base.GetProperty(propName);
		}
		
		
		public enum DepositType
		{	
			All,
			Insurance,	
			Patient
		}
		
		public DepositType depositType
		{
			get{ return _depositType; }
			set{ _depositType = value; }
		}
		
		
		public string depositUids
		{
			get 
			{
				// Gathers the transaction deposit and every distinct ledger detail deposit, sorted
				// and joined with ", "; with no deposits the result is null.
				List<Guid> deposits = new List<Guid>();							
				string retVal = null;
									
				AR_TransactionFactory transactionFactory = new AR_TransactionFactory(Context);
				AR_Transaction aRTransaction = transactionFactory.FindObject(TransactionUid);
				// The transaction is dereferenced without a null check, so it must exist in the
				// context.
				if(aRTransaction.DepositUid != Guid.Empty) deposits.Add(aRTransaction.DepositUid);
				
				AR_LedgerDetailFactory factory = new AR_LedgerDetailFactory(Context);
				IEntityObjectList<AR_LedgerDetail> details = factory.Find("Ledger.TransactionUid = {0} AND DepositUid != {1}", new object[]{TransactionUid, null});
				foreach(AR_LedgerDetail detail in details)
				{
					if(deposits.Contains(detail.DepositUid) == false) deposits.Add(detail.DepositUid);
				}
					
				deposits.Sort();
				
				foreach(Guid deposit in deposits)
				{
					if(string.IsNullOrEmpty(retVal) == true) 
					{
						retVal = deposit.ToString();
					}
					else 
					{
						retVal = retVal + ", " + deposit.ToString();
					}
				}	
				
				return retVal;
			}
		}


		/* This property needs to read from the datasource property rather than from a method provided
		 * in the base type becasuse the datasource uses the deposit type to select the value.
		 * this property could be refactored to return different values and then the other code would not need					 
		 * to use the deposit type but that would have a more disruptive impact on existing code.
		 */
		public override decimal ReceiptBalance 
		{
			// Precedence is the set unallocated amount, then the row value, with a null column
			// read as 0.
			get { return (_unallocated.HasValue) ? _unallocated.Value : ((IsDBNullValue("ReceiptBalance") == true) ? 0 : base.ReceiptBalance);}
		}

		// Hide this base type property to provide values as needed for custom properties below
		public override decimal? ReceiptBalanceNull 
		{
			// Without a set unallocated amount this is always null, even if the column holds a
			// value.
			get { return (_unallocated.HasValue) ? _unallocated : null;}
		}

        public decimal? PtDistributions
        {
            get { return null; }
        }
		

		public bool Selected 
		{ 
			get { return _selected;}
			set{ _selected = value;}
		}
				
		
		public decimal? Unallocated 
		{ 
			get{ return (_unallocated.HasValue) ? _unallocated : ReceiptBalance;}
			set{ _unallocated = value;}
		}				
		
		#region customized properties

        public decimal? Adjustment
        {
            get 
            {
                decimal? patientAdjustmentToReturn = PatientAdjustmentNull;
                decimal? insAdjustmentToReturn = InsAdjustmentNull;
                // Null only when both parts are null; otherwise a missing part counts as zero, for
                // example null and 20 give 20.
                if (!patientAdjustmentToReturn.HasValue && !insAdjustmentToReturn.HasValue) return null;
                return (patientAdjustmentToReturn ?? 0) + (insAdjustmentToReturn ?? 0);

            }
        }

        public decimal? InsDistributions
        {
            get
            {
                // Insurance distributions only, with null as zero, so the
                // result is never null.
                return (InsDistributionNull ?? 0);
            }
        }


        public decimal? TotalDistributions
        {
            get
            {
                // Adds the payer credit distributions to the direct ones, for example 10 + 5 + 0 +
                // 2 gives 17.
                return (InsDistributionNull ?? 0) + (PatientDistributionNull ?? 0) + (InsPayerCreditDistributionsNull ?? 0) + (PtPayerCreditDistributionsNull ?? 0);
            }
        }

        //Hide the base property to provide values as needed.
        public decimal? TotalTypeDistributions
        {
            get { return Distributions; }
        }
		
		public decimal? Distributions
        {
			get 
			{
				// The choice of column follows depositType, which defaults to All because it is
				// the first enum member.
				switch(_depositType)
				{
					case DepositType.Insurance:
						
						// Column exists in the dataset
						return InsDistributionNull;
						
					case DepositType.Patient:
						
						// Column exists in the dataset
						return PatientDistributionNull;

					case DepositType.All:					
					
						//Dataset differenciates between ins and pat distributions
						return (InsDistributionNull ?? 0) + (PatientDistributionNull ?? 0);
					
					default:
						return InsDistributionNull; 					
				}
			}
        }

		public decimal? SuperbillCharges 
        { 
            get { return SuperbillLiabilityNull;}
        }

		public decimal? SuperbillBalance 
        { 
            get { return SuperbillLiabilityBalanceNull;}
        }

		public decimal? SuperbillInsBalance 
        { 
            get { return SuperbillAssignedLiabilityBalanceNull;}
        }

		#endregion		
	}
}
