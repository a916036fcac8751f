/*
 * Builds a patient charge estimate for a superbill and renders it as XML.
 * GenerateSuperbillChargeEstimate creates the instance and reads deductible data from the first
 * account insurance only. It then builds one procedure estimate per superbill procedure in
 * ascending DisplayOrder and stores each one under its display order.
 * ProcessSuperbillProcedureChargeEstimates rolls all procedure estimates into totals, counting
 * only the largest copay among copay-only procedures. SetBaseChargeInfo then copies those totals
 * in. GetElement reads the stored state, so it must run after generation has finished.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using cyviRix.Prm.BusinessObject.NonEntityObjects.Financials.ChargeEstimates;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Built only through GenerateSuperbillChargeEstimate, because the constructor is private.
    /// </summary>
    public class SuperbillChargeEstimate : IChargeEstimate
    {
        private Guid _superbillUid;
        private string _externalId;
        private string _claimingProviderName;
        private InsurancePlanDeductibleInformation _deductibleInformation;
        private ChargeEstimateAttributes _chargeEstimateAttributes = new ChargeEstimateAttributes();
        /// <summary>
        /// Keyed and iterated by display order, which sets the order of the procedure elements in
        /// the XML and of EstimatedPatientBalance.
        /// </summary>
        private SortedDictionary<int, SuperbillProcedureChargeEstimate> _superbillProcedureList = new SortedDictionary<int, SuperbillProcedureChargeEstimate>();

        private SuperbillChargeEstimate(Guid superbillUid, string externalId)
        {
            this._superbillUid = superbillUid;
            this._externalId = externalId;
        }

        #region ChargeEstimate
        /// <summary>
        /// Holds the superbill-level totals; every field starts at zero.
        /// </summary>
        internal class ChargeEstimateAttributes
        {
            public decimal TotalCharge;
            public decimal TotalAllowed;
            public decimal TotalCopay;
            public decimal TotalCoinsurance;
            public decimal TotalMaximum;
            public decimal TotalApplyToDeductible;
            public decimal TotalPatientOwed;
        }

        /// <summary>
        /// Copies each total into this instance's own attributes object, so later changes to the
        /// passed object do not affect the estimate.
        /// </summary>
        internal void SetBaseChargeInfo(string claimingProviderName,
                                             ChargeEstimateAttributes chargeEstimateAttributes,
                                             InsurancePlanDeductibleInformation deductibleInformation)
        {
            this._claimingProviderName = claimingProviderName;
            this._chargeEstimateAttributes.TotalCharge = chargeEstimateAttributes.TotalCharge;
            this._chargeEstimateAttributes.TotalAllowed = chargeEstimateAttributes.TotalAllowed;
            this._chargeEstimateAttributes.TotalCopay = chargeEstimateAttributes.TotalCopay;
            this._chargeEstimateAttributes.TotalCoinsurance = chargeEstimateAttributes.TotalCoinsurance;
            this._chargeEstimateAttributes.TotalMaximum = chargeEstimateAttributes.TotalMaximum;
            this._deductibleInformation = deductibleInformation;
            this._chargeEstimateAttributes.TotalApplyToDeductible = chargeEstimateAttributes.TotalApplyToDeductible;
            this._chargeEstimateAttributes.TotalPatientOwed = chargeEstimateAttributes.TotalPatientOwed;
        }

        /// <summary>
        /// When two procedures share a display order, only the first is kept here and in the XML
        /// and balance; both still count toward the totals.
        /// </summary>
        private void AddSuperbillProcedureInformation(int displayOrder, SuperbillProcedureChargeEstimate superbillProcedureChargeEstimate)
        {
            if (!_superbillProcedureList.ContainsKey(displayOrder))
            {
                _superbillProcedureList.Add(displayOrder, superbillProcedureChargeEstimate);
            }
        }

        /// <summary>
        /// The sum of all the patient owed from the superbill procedures
        /// </summary>
        /// <returns>The estimated patient balance on the superbill</returns>
        public decimal EstimatedPatientBalance
        {
            // Sums each stored procedure's own balance, not the copay-adjusted TotalPatientOwed,
            // and returns zero when there are no procedures.
            get { return _superbillProcedureList.Sum(superbillProcedure => superbillProcedure.Value.EstimatedPatientBalance); }
        }

        public string GetXml()
        {
            return GetElement().ToString();
        }

        internal System.Xml.Linq.XElement GetElement()
        {
            // Placeholder element used when the superbill has no first account insurance.
            System.Xml.Linq.XElement deductibleElement = new System.Xml.Linq.XElement("NoDeductibleInformation");
            if (this._deductibleInformation != null)
            {
                // An unknown remaining deductible is written as "N/A"; amounts use the current
                // culture's currency format.
                string remainingDeductible = this._deductibleInformation.RemainingDeductible.HasValue 
                    ? this._deductibleInformation.RemainingDeductible.Value.ToString("C") : "N/A";

                deductibleElement = new System.Xml.Linq.XElement("DeductibleInformation",
                    new System.Xml.Linq.XAttribute("insurancePlanName", this._deductibleInformation.InsurancePlanName),
                    new System.Xml.Linq.XAttribute("networkStatus", this._deductibleInformation.NetworkStatus.ToString()),
                    new System.Xml.Linq.XAttribute("remainingDeductible", remainingDeductible)
                    );
            }

            System.Xml.Linq.XElement superbillProceduresElement = new System.Xml.Linq.XElement("SuperbillProcedures");
            foreach (KeyValuePair<int, SuperbillProcedureChargeEstimate> superbillProcedure in _superbillProcedureList)
            {
                superbillProceduresElement.Add(superbillProcedure.Value.GetElement());
            }

            System.Xml.Linq.XElement root = new System.Xml.Linq.XElement("SuperbillChargeEstimate");
            // The Superbill element holds the deductible and procedures elements as children and
            // all totals as currency-formatted attributes.
            System.Xml.Linq.XElement superbillElement = new System.Xml.Linq.XElement("Superbill",
                new System.Xml.Linq.XAttribute("externalId", this._externalId),
                new System.Xml.Linq.XAttribute("claimingProviderName", this._claimingProviderName),
                deductibleElement,
                superbillProceduresElement,
                new System.Xml.Linq.XAttribute("totalCharge", this._chargeEstimateAttributes.TotalCharge.ToString("C")),
                new System.Xml.Linq.XAttribute("totalAllowed", this._chargeEstimateAttributes.TotalAllowed.ToString("C")),
                new System.Xml.Linq.XAttribute("totalCopay", this._chargeEstimateAttributes.TotalCopay.ToString("C")),
                new System.Xml.Linq.XAttribute("totalCoinsurance", this._chargeEstimateAttributes.TotalCoinsurance.ToString("C")),
                new System.Xml.Linq.XAttribute("totalMaximum", this._chargeEstimateAttributes.TotalMaximum.ToString("C")),
                new System.Xml.Linq.XAttribute("totalAppliedToDeductible", this._chargeEstimateAttributes.TotalApplyToDeductible.ToString("C")),
                new System.Xml.Linq.XAttribute("totalPatientOwed", this._chargeEstimateAttributes.TotalPatientOwed.ToString("C"))
                );

            root.Add(superbillElement);
            return root;
        }

        /// <summary>
        /// Returns null for a null superbill instead of throwing.
        /// </summary>
        public static SuperbillChargeEstimate GenerateSuperbillChargeEstimate(Superbill superbill)
        {
            if (superbill == null)
            {
                return null;
            }
            SuperbillChargeEstimate tipe = new SuperbillChargeEstimate(superbill.SuperbillUid, superbill.ExternalID);
            GenerateSuperbillChargeEstimate_BaseSuperbill(superbill, tipe);
            return tipe;
        }

        private static void GenerateSuperbillChargeEstimate_BaseSuperbill(Superbill superbill, SuperbillChargeEstimate superbillChargeEstimate)
        {
            ChargeEstimateAttributes chargeEstimateAttributes = new ChargeEstimateAttributes();
            // Deductible information is fetched once and shared by every procedure estimate.
            var deductibleInformation = superbillChargeEstimate.GetInsurancePlanDeductibleInformation(superbill);
            // Procedures are visited in ascending DisplayOrder; a null list leaves every total at
            // zero.
            IEntityObjectList<SuperbillProcedure> superbillProcedures = superbill.SuperbillProcedureSuperbill.GetSortedList("DisplayOrder", Neo.Core.SortDirection.Ascending);
            if (superbillProcedures != null)
            {
                List<SuperbillProcedureChargeEstimate> superbillProcedureChargeEstimateList = new List<SuperbillProcedureChargeEstimate>();
                foreach (SuperbillProcedure superbillProcedure in superbillProcedures)
                {
                    SuperbillProcedureChargeEstimate superbillProcedureChargeEstimate = SuperbillProcedureChargeEstimate.GenerateSuperbillProcedureChargeEstimate(superbillProcedure, deductibleInformation);
                    string key = $"{superbillProcedure.Procedure.Code}({superbillProcedure.DisplayOrder})";
                    superbillChargeEstimate.AddSuperbillProcedureInformation(superbillProcedure.DisplayOrder, superbillProcedureChargeEstimate);
                    superbillProcedureChargeEstimateList.Add(superbillProcedureChargeEstimate);
                }

                chargeEstimateAttributes = ProcessSuperbillProcedureChargeEstimates(superbillProcedureChargeEstimateList);
            }

            // "<ND>" stands in for the name when there is no claiming provider.
            string claimingProviderName = superbill.ClaimingProvider != null ? superbill.ClaimingProvider.Person.FullName : "<ND>";
            superbillChargeEstimate.SetBaseChargeInfo(claimingProviderName, chargeEstimateAttributes, deductibleInformation);
        }

        /// <summary>
        /// Picks the largest Copay among the SuperbillProcedures that only need to pay the Copay and adds the
        /// rest of the patient owed values together to return in the ChargeEstimateAttributes.
        /// </summary>
        /// <param name="superbillProcedureChargeEstimateList"></param>
        /// <returns>The ChargeEstimateAttributes to be used in the Superbill</returns>
        internal static ChargeEstimateAttributes ProcessSuperbillProcedureChargeEstimates(List<SuperbillProcedureChargeEstimate> superbillProcedureChargeEstimateList)
        {
            // Worked example: copay-only procedures with copays 25 and 40 plus a procedure owing
            // 60 give TotalCopay 40 and TotalPatientOwed 100; the 25 is dropped.
            ChargeEstimateAttributes chargeEstimateAttributes = new ChargeEstimateAttributes();
            decimal totalCopayAmount = new decimal();
            foreach (SuperbillProcedureChargeEstimate superbillProcedureChargeEstimate in superbillProcedureChargeEstimateList)
            {
                // A procedure counts as copay-only when its whole patient owed equals its copay
                // and its estimate marks the amount as due to copay; any other procedure adds its
                // full patient owed.
                if ((superbillProcedureChargeEstimate.ChargeEstimateDetail.Copay == superbillProcedureChargeEstimate.PatientOwed) && superbillProcedureChargeEstimate.PatientOwedDueToCopay)
                {
                    // For now, we are only adding to the estimate patient owed the largest copay since copay is not covered by PPO rules, and we don't
                    // wish to add more to the patient's debt than required.
                    if (superbillProcedureChargeEstimate.ChargeEstimateDetail.Copay > totalCopayAmount)
                    {
                        totalCopayAmount = superbillProcedureChargeEstimate.ChargeEstimateDetail.Copay;
                    }
                }
                else
                {
                    chargeEstimateAttributes.TotalPatientOwed += superbillProcedureChargeEstimate.PatientOwed;
                }
                // Charge, allowed, coinsurance, maximum and deductible totals take in every
                // procedure, whether or not it is copay-only.
                chargeEstimateAttributes.TotalCharge += superbillProcedureChargeEstimate.Charge;
                chargeEstimateAttributes.TotalAllowed += superbillProcedureChargeEstimate.Allowed;
                chargeEstimateAttributes.TotalCoinsurance += superbillProcedureChargeEstimate.ChargeEstimateDetail.Coinsurance;
                chargeEstimateAttributes.TotalMaximum += superbillProcedureChargeEstimate.ChargeEstimateDetail.MaximumCharge;
                chargeEstimateAttributes.TotalApplyToDeductible += superbillProcedureChargeEstimate.ApplyToDeductible;
            }

            // TotalCopay stays zero unless some copay-only procedure had a positive copay; copays
            // of other procedures never enter it.
            if (totalCopayAmount > decimal.Zero)
            {
                chargeEstimateAttributes.TotalCopay = totalCopayAmount;
                chargeEstimateAttributes.TotalPatientOwed += totalCopayAmount;
            }
            return chargeEstimateAttributes;
        }

        #endregion ChargeEstimate

        #region InsurancePlanDeductible
        /// <summary>
        /// Uses only insurance order 1; returns null when there is none.
        /// </summary>
        private InsurancePlanDeductibleInformation GetInsurancePlanDeductibleInformation(Superbill superbill)
        {
            AccountInsurance accountInsurance = superbill.GetAccountInsurance(1);
            if (accountInsurance != null)
            { // First insurance plan we have
                PersonInsurancePlan personInsurancePlan = accountInsurance.PersonInsurancePlan;
                InsurancePlanProviderNetworkStatus networkStatus = personInsurancePlan.InsurancePlan.GetNetworkStatus(superbill.ClaimingProviderUid);
                decimal? remainingDeductible = null;
                // A network status other than in or out of network leaves the remaining deductible
                // null, which the XML shows as "N/A".
                switch (networkStatus)
                {
                    case InsurancePlanProviderNetworkStatus.InNetwork:
                        remainingDeductible = personInsurancePlan.InNetworkRemainingNull;
                        break;
                    case InsurancePlanProviderNetworkStatus.OutOfNetwork:
                        remainingDeductible = personInsurancePlan.OutNetworkRemainingNull;
                        break;
                    default:
                        break;
                }
                InsurancePlanDeductibleInformation insurancePlanDeductibleInformation = new InsurancePlanDeductibleInformation(personInsurancePlan.InsurancePlanName, networkStatus, remainingDeductible);
                return insurancePlanDeductibleInformation;
            }
            else
            {
                return null;
            }
        }

        #endregion InsurancePlanDeductible
    }
}
