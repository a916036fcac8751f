using System.Data;
using Neo.Core;
using Neo.Framework;
using Framework = cyviRix.Framework;
using Framework_BusinessObject = cyviRix.Framework;
using cyviRix.Prm.BusinessObject.Interfaces;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Row of the transactions by payer credit view; distributions come from the payer credit
	/// columns.
	/// </summary>
	public class AR_ViewTransactionsByPayerCredit : AR_ViewTransactionsByPayerCreditBase, IViewTransactions
	{
		private DepositType _depositType;
		private bool _selected;		
		private decimal? _unallocated;		

		protected internal AR_ViewTransactionsByPayerCredit(DataRow aRow, ObjectContext aContext) : base(aRow, aContext){}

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


		/* This property needs to read from the datasource property rather than from a method provided
		 * in the base type becasuse the datasource uses the deposit type to select the value.
		 * this property could be refactored to return different values and then the other code would not need					 
		 * to use the deposit type but that would have a more disruptive impact on existing code.
		 */
		public override decimal ReceiptBalance 
		{
			// A set unallocated amount wins; otherwise a null column reads as 0.
			get { return (_unallocated.HasValue) ? _unallocated.Value : ((IsDBNullValue("ReceiptBalance") == true) ? 0 : base.ReceiptBalance);}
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
                // Null only when both adjustments are null; a single missing part counts as zero.
                if (!patientAdjustmentToReturn.HasValue && !insAdjustmentToReturn.HasValue) return null;
                return (patientAdjustmentToReturn ?? 0) + (insAdjustmentToReturn ?? 0);

            }
        }

		public decimal? Distributions
        {
			get 
			{
				// There is no All case here, so All falls to the default and gives the insurance
				// payer credit figure.
				switch(_depositType)
				{
					case DepositType.Insurance:
						return InsPayerCreditDistributionsNull;
						
					case DepositType.Patient:
						return PtPayerCreditDistributionsNull;
					
					default:
						return InsPayerCreditDistributionsNull; 					
				}
			}
        }

        //Hide the base property to provide values as needed.
        public decimal? TotalTypeDistributions
        {
            get { return Distributions; }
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
