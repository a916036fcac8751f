/*
 * Holds helpers for the partial Superbill class and the types that go with it: a reassignment
 * response that turns semicolon-joined change strings into XML or string arrays, enumerations and
 * exceptions used by superbill rules, and a patient liability estimate. The estimate first sums
 * copay and coinsurance over the superbill's procedures. It then walks the current account
 * period's insurances in order, adding deductible until the running amount reaches the total
 * allowed. Workflow logging gets a metadata snapshot holding the superbill's uid and external id,
 * and the last class carries optional financial attribute uids with a recompute flag.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using cyviRix.Framework.Reporting;
using cyviRix.Prm.BusinessObject.Interfaces;
using log4net;
using Neo;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    public partial class Superbill : SuperbillBase, IAfterImportedFromEntityObjectRowListener, IImport
    {
        private static object changeARBatch = new object();

        #region Nested Classes
        /// <summary>
        /// Result of moving superbill procedures to another batch; each change is keyed by
        /// procedure uid and its value holds semicolon-separated fields.
        /// </summary>
        public class ReassignSuperbillBatchResponse
        {
            internal ReassignSuperbillBatchResponse(Guid batchUidTarget, string batchName, List<Guid> superbillUids, List<KeyValuePair<Guid, string>> changes)
            {
                this._batchUidTarget = batchUidTarget;
                this._batchName = batchName;
                this._superbillUids = superbillUids;
                this._changes = changes;

            }

            /// <summary>
            /// Builds a ROOT element with SuperbillProcedureCount and BatchName attributes, plus
            /// one SuperbillProcedureChange child per change, in list order.
            /// </summary>
            public string ToXml()
            {
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                doc.LoadXml("<ROOT></ROOT>");
                System.Xml.XmlAttribute countAttr = doc.CreateAttribute("SuperbillProcedureCount");
                // The count is the number of procedure changes, not the number of superbill uids.
                countAttr.Value = this._changes.Count.ToString();
                doc.DocumentElement.Attributes.Append(countAttr);
                System.Xml.XmlAttribute batchNameAttr = doc.CreateAttribute("BatchName");
                batchNameAttr.Value = this._batchName;
                doc.DocumentElement.Attributes.Append(batchNameAttr);

                foreach (KeyValuePair<Guid, string> change in this._changes)
                {
                    // Fields 0, 1 and 2 become ExternalId, Result and ProcedureCode, so a value
                    // such as "A;B;C" gives ExternalId A, Result B, ProcedureCode C; a value with
                    // fewer than three fields throws IndexOutOfRangeException.
                    string[] changeArr = change.Value.Split(new char[] { ';' });
                    System.Xml.XmlNode changeNode = doc.CreateElement("SuperbillProcedureChange");
                    System.Xml.XmlAttribute uidAttr = doc.CreateAttribute("SuperbillProcedureUid");
                    uidAttr.Value = change.Key.ToString();
                    changeNode.Attributes.Append(uidAttr);
                    System.Xml.XmlAttribute extIdAttr = doc.CreateAttribute("ExternalId");
                    extIdAttr.Value = changeArr[0];
                    changeNode.Attributes.Append(extIdAttr);
                    System.Xml.XmlAttribute resultAttr = doc.CreateAttribute("Result");
                    resultAttr.Value = changeArr[1];
                    changeNode.Attributes.Append(resultAttr);
                    System.Xml.XmlAttribute codeAttr = doc.CreateAttribute("ProcedureCode");
                    codeAttr.Value = changeArr[2];
                    changeNode.Attributes.Append(codeAttr);
                    doc.DocumentElement.AppendChild(changeNode);

                }
                return doc.OuterXml;
            }

            /// <summary>
            /// Splits every change value again on each read and returns a new list in the same
            /// order as the changes, so callers may modify it freely.
            /// </summary>
            public List<string[]> Changes
            {
                get
                {
                    List<string[]> changes = new List<string[]>();
                    foreach (KeyValuePair<Guid, string> change in _changes)
                    {
                        string[] changeArr = change.Value.Split(new char[] { ';' });
                        changes.Add(changeArr);
                    }
                    return changes;
                }
            }

            public string TargetBatchName
            {
                get
                {
                    return _batchName;
                }
            }


            private List<Guid> _superbillUids;
            private List<KeyValuePair<Guid, string>> _changes;
            private Guid _batchUidTarget = Guid.Empty;
            private string _batchName = string.Empty;
        }
        #endregion Nested Classes

        #region Enumerations
        private enum superbillAttributeEnum
        {
            FinancialCenterUid = 0,
            ServiceSiteUid = 1,
            ClaimingProviderUid = 2,
            RenderingProviderUid = 3,
        }

        public enum LiabilityOwnerDeterminationEnum
        {
            Undetermined = 0, //No Insurance Plan found on the Superbill Procedure
            ActualLiability = 1,//Superbill Procedure Insurance Plan has an Insurance Plan
            CurrentCarrierOverride = 2, //When ISPR has Carrier Override and *NO* Insurance Plan
            LastLiability = 3// Superbill Procedure Insurance Plan has an *NO* Insurance Plan (no carrier override)
        }

        /// <summary>
        /// Thrown with a fixed message asking the user to retry the save.
        /// </summary>
        public class SuperbillExternalIdNotGeneratedException : ApplicationException
        {
            public SuperbillExternalIdNotGeneratedException()
                : base("Unable to generate a Unique ExternalID for Superbill.  Please retry save.")
            { }
        }

        public enum SubmissionStatusEnum
        {
            NotSubmitted = 0,
            PartiallySubmited = 1,
            FullySubmitted = 2,
        }

        #endregion Enumerations



        #region Methods
        public class StartEndDates
        {
            public NeoDate Start { get; set; }
            public NeoDate End { get; set; }
        }

        /// <summary>
        /// Estimate of patient liability for this superbill
        /// </summary>
        /// <returns>Decimal value of estimated liability for this superbill, or null if we cannot estimate</returns>
        public decimal? GetEstimatedPatientResponsibility(out string estimateDetail)
        {
            // Collects a human-readable trace of each step, returned through estimateDetail.
            var detail = new StringBuilder();
            decimal totalAllowed = default(decimal);
            decimal totalCopay = default(decimal);
            decimal totalCoinsurance = default(decimal);
            var claimingProviderUid = this.ClaimingProviderUid;
            // ClaimingProvider is dereferenced directly, so a superbill with no claiming provider
            // throws here.
            var superbillHeading = string.Format("Superbill: {0}  Provider: {1}", this.ExternalID, ClaimingProvider.Person.Name);
            detail.Append(superbillHeading + Environment.NewLine);
            foreach (var sbp in this.SuperbillProcedureSuperbill)
            {
                // Null allowed and copay amounts count as zero; coinsurance is added as is.
                totalAllowed += sbp.TotalAllowedNullToZero;
                totalCopay += sbp.FixedCopayAmountNullToZero;
                totalCoinsurance += sbp.CoinsuranceAmount;
            }

            // Copay plus coinsurance is the starting liability before any deductible is applied.
            var runningLiability = totalCopay + totalCoinsurance;
            var procedureTotals = $"Total Allowed: {totalAllowed.ToString("C")} Total Copay: {totalCopay.ToString("C")} Total Coinsurance: {totalCoinsurance.ToString("C")} Running Liability {runningLiability.ToString("C")}";
            detail.Append(procedureTotals + Environment.NewLine + Environment.NewLine);

            var accountPeriod = this.CurrentAccountPeriod;
            {
                var accountInsuranceCount = accountPeriod.AccountInsuranceAccountPeriod.Count;
                // Insurance orders are 1-based and run up to the number of account insurances in
                // the current period; an order with no account insurance is skipped and adds
                // nothing.
                for (int accountInsuranceOrder = 1; accountInsuranceOrder <= accountInsuranceCount; accountInsuranceOrder++)
                {
                    var estimatedDeductible = default(decimal);
                    var accountInsurance = this.GetAccountInsurance(accountInsuranceOrder);
                    if (accountInsurance != null)
                    {
                        var personInsurancePlan = accountInsurance.PersonInsurancePlan;
                        var networkStatus = personInsurancePlan.InsurancePlan.GetNetworkStatus(claimingProviderUid);

                        // Only in-network status selects the in-network remaining deductible;
                        // every other status uses the out-of-network value.
                        var remainingDeductibleNullable = networkStatus == InsurancePlanProviderNetworkStatus.InNetwork ? personInsurancePlan.InNetworkRemainingNull : personInsurancePlan.OutNetworkRemainingNull;
                        var remainingDeductible = remainingDeductibleNullable.HasValue ? remainingDeductibleNullable.Value.ToString("C") : "NA";
                        // An unknown remaining deductible becomes decimal.MaxValue, so the plan
                        // then absorbs the whole gap up to the total allowed.
                        remainingDeductibleNullable = new decimal?(remainingDeductibleNullable.HasValue ? remainingDeductibleNullable.Value : decimal.MaxValue);

                        // Adds deductible only while liability is below the total allowed, capped
                        // by what remains. Example: allowed 500, copay 20, coinsurance 30 gives
                        // 50; plan 1 with 200 remaining adds 200 for 250; plan 2 with unknown
                        // remaining adds 250 for 500; any later plan adds 0.
                        estimatedDeductible = runningLiability < totalAllowed ? Math.Min(totalAllowed - runningLiability, remainingDeductibleNullable.Value) : decimal.Zero;
                        runningLiability += estimatedDeductible;

                        var insurancePlanLineDetail = $"Insurance Plan: {personInsurancePlan.InsurancePlan.Name} Order: {accountInsuranceOrder} NetworkStatus: {networkStatus} RemainingDeductible: {remainingDeductible} DeductibleOwed: {estimatedDeductible.ToString("C")}  Running Liability {runningLiability.ToString("C")}";
                        detail.Append(insurancePlanLineDetail + Environment.NewLine + Environment.NewLine);

                    }
                }
            }
            var estimateTotalResponsibility = $"Estimated Patient Liability: {runningLiability.ToString("C")}";
            estimateDetail = detail.ToString();
            // Returns the running liability, so deductibles can lift it up to the total allowed
            // but never past it; copay plus coinsurance alone may already exceed that total.
            return runningLiability;
        }

        #endregion Methods

        /// <summary>
        /// Builds a new snapshot on each read, so later changes to ExternalID are not reflected in
        /// an existing instance.
        /// </summary>
        public SuperbillMetadata WorkflowLogMetadata
        {
            get
            {
                return new SuperbillMetadata(this);
            }
        }
    }

    /// <summary>
    /// Superbill-specific exception: This exception is thrown when we are trying to assign a superbill to a batch, but
    /// the new batch's GL date is before the superbill's financial center close through date. This exception also
    /// occurs when the superbill is not valid for the AR batch in other ways, such as having no AR Journal.
    /// 
    /// This is expected behavior and will not display to the user, who will see incidents in AR.
    /// </summary>
    [Serializable()]
    public class SuperbillARBatchException : Exception, System.Runtime.Serialization.ISerializable
    {
        /// <summary>
        /// Also used for other AR batch mismatches, though the message always names the
        /// close-through date.
        /// </summary>
        public SuperbillARBatchException() : base("Superbill cannot be assigned to this batch because the superbill's financial center close through date is after the batch GL date.") { }
        /// <summary>
        /// Deserialization constructor required for the Serializable pattern.
        /// </summary>
        public SuperbillARBatchException(System.Runtime.Serialization.SerializationInfo si, System.Runtime.Serialization.StreamingContext sc) : base(si, sc) { }
    }

    #region Rule: PreventSuperbillClosedChanges

    [Serializable()]
    public class SuperbillClosedException : Exception, System.Runtime.Serialization.ISerializable
    {
        /// <summary>
        /// Without a property name the message reads "This property of the Superbill cannot be
        /// changed…".
        /// </summary>
        public SuperbillClosedException() : this("property") { }
        /// <summary>
        /// The given name is inserted as is, e.g. "Status" gives "This Status of the Superbill
        /// cannot be changed because the Superbill is Closed."
        /// </summary>
        public SuperbillClosedException(string property) : base("This " + property + " of the Superbill cannot be changed because the Superbill is Closed.") { }
        public SuperbillClosedException(System.Runtime.Serialization.SerializationInfo si, System.Runtime.Serialization.StreamingContext sc) : base(si, sc) { }
    }

    #endregion Rule: PreventSuperbillClosedChanges

    /// <summary>
    /// Identifies a superbill in workflow log entries by a copy of its uid and external id taken
    /// when it is constructed.
    /// </summary>
    public class SuperbillMetadata : IWorkflowLogMetadata
    {
        private readonly Guid _superbillUid;
        private string _superbillExternalId;


        internal SuperbillMetadata(Superbill superbill)
        {
            _superbillUid = superbill.SuperbillUid;
            _superbillExternalId = superbill.ExternalID;
        }

        public Guid SuperbillUid
        {
            get { return _superbillUid; }
        }

        public string SuperbillExternalId
        {
            get { return _superbillExternalId; }
        }

        /// <summary>
        /// Two metadata objects are equal when their superbill uids match; null or any other
        /// metadata type compares unequal, and the external id is ignored.
        /// </summary>
        public bool Equals(IWorkflowLogMetadata other)
        {
            SuperbillMetadata sme = other as SuperbillMetadata;
            if (sme == null)
            {
                return false;
            }
            return _superbillUid == sme.SuperbillUid;
        }

        public string ToMetadataStepText()
        {
            // Produces text of the form "Superbill <external id> (<uid>)".
            return string.Format("Superbill {0} ({1})", _superbillExternalId, _superbillUid);
        }
    }

    /// <summary>
    /// A null uid means that attribute is not set; the recompute flag defaults to false.
    /// </summary>
    public class SuperbillFinancialAttributes
    {
        public SuperbillFinancialAttributes()
        {
            this.ServiceSiteUid = null;
            this.FinancialCenterUid = null;
            this.RenderingProviderUid = null;
            this.ClaimingProviderUid = null;
            this.RecomputeFinancialsRequired = false;
        }

        public Guid? FinancialCenterUid { get; set; }
        public Guid? ServiceSiteUid { get; set; }
        public Guid? RenderingProviderUid { get; set; }
        public Guid? ClaimingProviderUid { get; set; }
        public bool RecomputeFinancialsRequired { get; set; }
    }
}
