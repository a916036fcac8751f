/*
 * Builds a patient-cost estimate for one superbill procedure and renders it as XML. The static
 * GenerateSuperbillProcedureChargeEstimate creates an instance through the private constructor,
 * fills in the base charge data and then the insurance results, in that order, because the
 * insurance step reads the copay and coinsurance detail stored by the first step.
 * InsurancePlanDeductibleInformation carries a running deductible that the insurance step lowers.
 * When one instance is passed across several procedures, each later estimate sees only the
 * deductible left by the earlier ones. GetXml and GetElement write every amount as a currency
 * string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using cyviRix.Prm.BusinessObject.NonEntityObjects.Financials.ChargeEstimates;
using System.Xml.Linq;
using cyviRix.Framework.Exceptions;

namespace cyviRix.Prm.BusinessObject
{
    public class SuperbillProcedureChargeEstimate: IChargeEstimate
    {
        #region private member fields
        private Guid _superbilProcedureUid;
        private string _procedureCode;

        private string _claimingProviderName;
        private decimal _charge;
        private decimal _allowed;

        /// <summary>
        /// Holds the copay, coinsurance, maximum charge and their source. The insurance step and
        /// GetElement both read it without a null check, so SetBaseChargeInfo must run before
        /// either.
        /// </summary>
        private IChargeEstimateDetail _chargeEstimateDetail;

		private decimal _applyToDeductible;
		private decimal _patientOwed;
		/// <summary>
		/// True only when the copay branch decided the patient amount; every other path leaves it
		/// false.
		/// </summary>
		private bool _patientOwedDueToCopay;
		#endregion

		/// <summary>
		/// Creates a new instance of <c>SuperbillProcedureChargeEstimate</c>.
		/// </summary>
		private SuperbillProcedureChargeEstimate(Guid superbilProcedureUid, string procedureCode)
		{
			_superbilProcedureUid = superbilProcedureUid;
			_procedureCode = procedureCode;
		}

        /// <summary>
        /// Sets the claiming provider, charge amount, and allowable amounts for 
        /// the charge estimate.
        /// </summary>
        /// <param name="claimingProviderName"></param>
        /// <param name="charge"></param>
        /// <param name="allowed"></param>
		private void SetBaseChargeInfo(string claimingProviderName, decimal charge, decimal allowed, IChargeEstimateDetail chargeEstimateDetail)
		{
			_claimingProviderName = claimingProviderName;
            _charge = charge;
            _allowed = allowed;
            _chargeEstimateDetail = chargeEstimateDetail;
		}

        /// <summary>
        /// Sets patient owed, apply to deductible, and whether pateint has copay.
        /// </summary>
        /// <param name="applyToDeductible"></param>
        /// <param name="patientOwed"></param>
		/// <param name="patientOwedDueToCopay"></param>
        private void SetInsuranceInfo(decimal applyToDeductible, decimal patientOwed, bool patientOwedDueToCopay)
        {
            _applyToDeductible = applyToDeductible;
            _patientOwed = patientOwed;
			_patientOwedDueToCopay = patientOwedDueToCopay;
        }

        #region internal get-only properties

		internal IChargeEstimateDetail ChargeEstimateDetail
		{
			get { return _chargeEstimateDetail; }
		}

        /// <summary>
        /// Returns the charge amount.
        /// </summary>
        internal decimal Charge
        {
            get { return _charge; }
        }

        /// <summary>
        /// Returns the allowed amount.
        /// </summary>
        internal decimal Allowed
        {
            get { return _allowed; }
        }

        /// <summary>
        /// Returns whether and how much should ge applied to the deductible.
        /// </summary>
        internal decimal ApplyToDeductible
        {
            get { return _applyToDeductible; }
        }

        /// <summary>
        /// Returns the patient's portion of the fee.
        /// </summary>
        internal decimal PatientOwed
        {
            get { return _patientOwed; }
        }

        /// <summary>
        /// Returns whether or not the patient is resposible for the copay.
        /// </summary>
        internal bool PatientOwedDueToCopay
        {
            get { return _patientOwedDueToCopay; }
        }

		#endregion

		#region IChargeEstimate Members

		/// <summary>
		/// Satisfies IChargeEstimate with the same value that PatientOwed returns.
		/// </summary>
		public decimal EstimatedPatientBalance
		{
			get { return _patientOwed; }
		}
		
		public string GetXml()
		{
			return GetElement().ToString();
		}

		/// <summary>
		/// Amounts are formatted with "C", so their text follows the current culture's currency
		/// format. The detail fields are read directly, so this needs the base charge step to have
		/// run.
		/// </summary>
		internal XElement GetElement()
		{
			XElement estimateElement = new XElement("SuperbillProcedureChargeEstimate");
			XElement superbillElement =
			    new XElement("SuperbillProcedure", 
			        new XAttribute("procedureCode", _procedureCode),
			        new XAttribute("claimingProviderName", _claimingProviderName),
			        new XAttribute("charge", _charge.ToString("C")),
			        new XAttribute("allowed", _allowed.ToString("C")),
			        new XAttribute("copay", _chargeEstimateDetail.Copay.ToString("C")),
			        new XAttribute("coinsurance", _chargeEstimateDetail.Coinsurance.ToString("C")),
			        new XAttribute("maximumCharge", _chargeEstimateDetail.MaximumCharge.ToString("C")),
			        new XAttribute("copayAndCoinsuranceSource", _chargeEstimateDetail.CopayAndCoinsuranceSource),
			        new XAttribute("applyToDeductible", _applyToDeductible.ToString("C")),
			        new XAttribute("patientOwed", _patientOwed.ToString("C")));
			estimateElement.Add(superbillElement);
			return estimateElement;
		}

		#endregion

		#region static generator methods

		/// <summary>
		/// Generates a <c>SuperbillProcedureChargeEstimate</c> for a given superbill procedure.
		/// </summary>
		/// <param name="superbillProcedure">The procedure for which the charge estimate is to be generated.</param>
		/// <param name="insurancePlanDeductibleInformation"></param>
		/// <returns>A new instance of a <c>SuperbillProcedureChargeEstimate</c>.</returns>
		internal static SuperbillProcedureChargeEstimate GenerateSuperbillProcedureChargeEstimate(
			SuperbillProcedure superbillProcedure,
			InsurancePlanDeductibleInformation insurancePlanDeductibleInformation)
		{
			// A null procedure yields a null estimate rather than an exception.
			if (superbillProcedure == null)
			{
				return null;
			}

			SuperbillProcedureChargeEstimate superbillProcedureChargeEstimate =
				new SuperbillProcedureChargeEstimate(superbillProcedure.SuperbillProcedureUid, superbillProcedure.Procedure.Code);
			
			// Must run before the insurance step, which reads ChargeEstimateDetail set here.
			GenerateSuperbillProcedureChargeEstimate_BaseSuperbillProcedure(superbillProcedure, superbillProcedureChargeEstimate);
			GenerateSuperbillProcedureChargeEstimate_Insurance(
				superbillProcedure,
				superbillProcedureChargeEstimate,
				insurancePlanDeductibleInformation);

			return superbillProcedureChargeEstimate;
		}

		/// <summary>
		/// Sets the claiming provider, charge, allowed, copay, and coinsurance fields.
		/// </summary>
		private static void GenerateSuperbillProcedureChargeEstimate_BaseSuperbillProcedure(
			SuperbillProcedure superbillProcedure,
			SuperbillProcedureChargeEstimate superbillProcedureChargeEstimate)
		{
			// The helper works out copay, coinsurance, maximum charge and their source from the
			// procedure; the result is stored with the provider name and totals.
			IChargeEstimateDetail chargeEstimateDetail =
				ChargeEstimateHelper.GetCopayAndCoinsuranceForEstimate(superbillProcedure);
			
			superbillProcedureChargeEstimate.SetBaseChargeInfo(superbillProcedure.Superbill.ClaimingProvider.Person.FullName, superbillProcedure.TotalChargeNullToZero, superbillProcedure.TotalAllowedNullToZero, chargeEstimateDetail);
		}

		/// <summary>
		/// Sets the apply to deductible and patient owed fields.
		/// </summary>
		/// <param name="superbillProcedure"></param>
		/// <param name="superbillProcedureChargeEstimate"></param>
		/// <param name="insurancePlanDeductibleInformation"></param>
		private static void GenerateSuperbillProcedureChargeEstimate_Insurance(
			SuperbillProcedure superbillProcedure,
			SuperbillProcedureChargeEstimate superbillProcedureChargeEstimate,
			InsurancePlanDeductibleInformation insurancePlanDeductibleInformation)
		{
			decimal superbilLedgerDetailApplyToDeducible;
			decimal superbillLedgerDetailPatientOwed;
			// Starts false and only the copay branch sets it true.
			bool superbillLedgerDetailPatientOwedDueToCopay = false;

			// Deductible math runs only when deductible information is supplied and the source is
			// not TotalChargeDoNotClaim. Otherwise the patient owes the full maximum charge and
			// nothing is applied to the deductible.
			if (insurancePlanDeductibleInformation != null && superbillProcedureChargeEstimate.ChargeEstimateDetail.CopayAndCoinsuranceSource != CopayAndCoinsuranceSource.TotalChargeDoNotClaim)
			{
				// A positive copay takes precedence and leaves the deductible untouched. The
				// patient owes the smaller of the copay and the maximum charge, e.g. copay 20 with
				// maximum charge 15 gives 15 owed.
				if (superbillProcedureChargeEstimate.ChargeEstimateDetail.Copay > decimal.Zero)
				{
					superbilLedgerDetailApplyToDeducible = 0;
					decimal maximumOutOfPocket = superbillProcedureChargeEstimate.ChargeEstimateDetail.Copay;
					superbillLedgerDetailPatientOwed = Math.Min(superbillProcedureChargeEstimate.ChargeEstimateDetail.MaximumCharge, maximumOutOfPocket);
					superbillLedgerDetailPatientOwedDueToCopay = true;
				}
				else
				{
					// Example: running deductible 100, maximum charge 60, coinsurance 12 gives
					// out-of-pocket min(60,100)=60, owed max(12,60)=60, applied min(100,60)=60,
					// and the running deductible drops to 40. With 0 deductible left,
					// out-of-pocket is 0, owed is max(12,0)=12 and applied is min(0,12)=0.
					decimal remainingDeductible = insurancePlanDeductibleInformation.RunningDeductible;
					decimal coinsurance = superbillProcedureChargeEstimate.ChargeEstimateDetail.Coinsurance;
					decimal maximumOutOfPocket = Math.Min(superbillProcedureChargeEstimate.ChargeEstimateDetail.MaximumCharge, remainingDeductible);
					superbillLedgerDetailPatientOwed = Math.Max(coinsurance, maximumOutOfPocket);
					// Applied never exceeds the running deductible, so the overdraw check in
					// SubtractFromDeductible is not triggered here.
					superbilLedgerDetailApplyToDeducible = Math.Min(remainingDeductible, superbillLedgerDetailPatientOwed);
					// Changes the shared deductible object, so estimates generated afterwards with
					// the same instance start from the reduced amount.
					insurancePlanDeductibleInformation.SubtractFromDeductible(superbilLedgerDetailApplyToDeducible);
				}
			}
			else
			{
				superbilLedgerDetailApplyToDeducible = 0;
				superbillLedgerDetailPatientOwed = superbillProcedureChargeEstimate.ChargeEstimateDetail.MaximumCharge;
			}

			superbillProcedureChargeEstimate.SetInsuranceInfo(superbilLedgerDetailApplyToDeducible, superbillLedgerDetailPatientOwed, superbillLedgerDetailPatientOwedDueToCopay);
		}

		#endregion
	}

	/// <summary>
	/// Utility class holding the deductible information of an insurance plan for charge estimates.
	/// </summary>
	internal class InsurancePlanDeductibleInformation
	{
		/// <summary>
		/// Tracks one plan's deductible for a series of estimates: the original remaining amount
		/// stays fixed while a running amount is consumed.
		/// </summary>
		private string _insurancePlanName;
		private InsurancePlanProviderNetworkStatus _networkStatus;
		/// <summary>
		/// Keeps the value as passed in, including null; it is never changed after construction.
		/// </summary>
		private decimal? _remainingDeductible;
		private decimal _runningDeductible;

		public InsurancePlanDeductibleInformation(string insurancePlanName, InsurancePlanProviderNetworkStatus networkStatus, decimal? remainingDeductible)
		{
			_insurancePlanName = insurancePlanName;
			_networkStatus = networkStatus;
			_remainingDeductible = remainingDeductible;
			// A null remaining deductible starts the running amount at zero, so the deductible
			// branch then applies nothing.
			_runningDeductible = remainingDeductible.GetValueOrDefault();
		}

		public string InsurancePlanName
		{
			get { return _insurancePlanName; }
		}

		public InsurancePlanProviderNetworkStatus NetworkStatus
		{
			get { return _networkStatus; }
		}

		public decimal? RemainingDeductible
		{
			get { return _remainingDeductible; }
		}

		public decimal RunningDeductible
		{
			get { return _runningDeductible; }
		}

		/// <summary>
		/// Throws when the amount is more than what is left. Example: with 40 running, subtracting
		/// 60 throws, while subtracting 40 leaves 0.
		/// </summary>
		public void SubtractFromDeductible(decimal appliedToDeductible)
		{
			if (appliedToDeductible > _runningDeductible)
			{
				throw new DeveloperException("Cannot Overdraw Deducible");
			}

			_runningDeductible -= appliedToDeductible;
		}
	}
}
