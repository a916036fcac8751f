using System;
using System.Linq;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// An insurance plan under a carrier; its inactive state, address, write-off credit type and
    /// fee schedule can come from the carrier.
    /// </summary>
    public class InsurancePlan : InsurancePlanBase
    {
        protected internal InsurancePlan(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext) 
        {
        }

        [Neo.Core.LifecycleCreate()]
        private void OnCreate()
        {

        }

        /// <summary>
        /// Gets or sets a value indicating whether or not this object is inactive.
        /// </summary>
        /// <value><c>true</c> if inactive, <c>false</c> if active.</value>
        public override bool Inactive
        {
            get
            {
                // A plan reads as inactive when its own flag is set or its carrier is inactive.
                return base.Inactive || this.InsuranceCarrier != null && this.InsuranceCarrier.Inactive;
            }
            set
            {
                // An inactive carrier forces the plan inactive; setting false is ignored while the
                // carrier stays inactive.
                bool inactive = value || this.InsuranceCarrier != null && this.InsuranceCarrier.Inactive;
                base.Inactive = inactive;
            }
        }

        /// <summary>
        /// Get's Electronic Claim Format's Name
        /// </summary>
        public string ElectronicClaimFormatName
        {
            get
            {
                if (!(IsDBNullValue("ElectronicClaimFormatUid")))
                    return ElectronicClaimFormat.Name;
                else
                    return "";
            }
        }

        /// <summary>
        /// Get's Paper Claim Format's Name
        /// </summary>
        public string PaperClaimFormatName
        {
            get
            {
                if (!(IsDBNullValue("PaperClaimFormatUid")))
                    return PaperClaimFormat.Name;
                else
                    return "";
            }
        }

        /// <summary>
        /// Get's the Insurance Plan/Payer name for the insurance plan.
        /// </summary>
        public string PayerPlanName
        {
            get
            {
                string photoName = "";
                // Each link is null-checked because a plan may lack a carrier or Corporation.
                if (this.InsuranceCarrier != null && 
                    this.InsuranceCarrier.Corporation != null && 
                    this.InsuranceCarrier.Corporation.Name != null)
                {
                    photoName = this.InsuranceCarrier.Corporation.Name;
                }
                // E.g. "Acme" and "Gold" give "Acme/Gold"; with no carrier name it gives "/Gold";
                // with neither name it returns an empty string.
                photoName = photoName + "/";

                if (this.Name != null)
                    photoName = photoName + this.Name;

                if (photoName == "/")
                    return "";
                else
                    return photoName;
            }
        }


        /// <summary>
        /// The effective credit type to use for automatic write-offs of manual credits.  If UseCarrierAutoWriteoffCreditType is
        /// true this property will return the one set on the carrier's profile.
        /// </summary>
        public ListCreditType EffectiveAutoWriteoffCreditType
        {
            get
            {
                // When the carrier flag is set but there is no carrier, the result is null, not
                // the plan's own credit type.
                if (UseCarrierAutoWriteoffCreditType)
                {
                    if (InsuranceCarrier != null)
                        return InsuranceCarrier.AutoWriteoffCreditType;
                    else
                        return null;
                }
                else
                    return this.AutoWriteoffCreditType;
            }
        }


        /// <summary>
        /// The Uid of the credit type to set for manual credits on claims for this insurance plan
        /// </summary>
        public override Guid AutoWriteoffCreditTypeUid
        {
            get
            {
                return base.AutoWriteoffCreditTypeUid;
            }
            set
            {
                string errorMessage = string.Empty;
                // The value is stored only if it passes validation; otherwise the exception
                // carries the validator's message and the old value stays.
                if(ListCreditType.IsValidAutowriteoffCreditType(context, value, out errorMessage))
                {
                    base.AutoWriteoffCreditTypeUid = value;
                }
                else
                {
                    throw new ListCreditType.InvalidAutowriteoffCreditTypeException(errorMessage);
                }
            }
        }

        /// <summary>
        /// The effective credit type uid to use for automatic write-offs of manual credits.  If UseCarrierAutoWriteoffCreditType is
        /// true this property will return the credit type uid on the carrier's profile.
        /// </summary>
        public Guid EffectiveAutoWriteoffCreditTypeUid
        {
            get
            {
                // With no effective credit type this returns Guid.Empty.
                if (this.EffectiveAutoWriteoffCreditType == null)
                    return Guid.Empty;
                else
                    return this.EffectiveAutoWriteoffCreditType.CreditTypeUid;
            }
        }

        /// <summary>
        /// The effective fee schedule to use if an amount allowed schedule was not included in a claim charge upload
        /// </summary>
        public FeeSchedule EffectiveAmountAllowedFeeSchedule
        {
            get
            {
                if (UseCarrierAmountAllowedFeeSchedule)
                {
                    if (InsuranceCarrier != null)
                        return InsuranceCarrier.AmountAllowedFeeSchedule;
                    else
                        return null;
                }
                else
                    return this.AmountAllowedFeeSchedule;
            }
            set
            {
                // Writes go to whichever record supplies the effective value, so setting this
                // while using the carrier schedule changes it for all of the carrier's plans. With
                // no carrier, the write is dropped.
                if (!UseCarrierAmountAllowedFeeSchedule)
                {
                    AmountAllowedFeeSchedule = value;
                }
                else
                {
                    if (InsuranceCarrier != null)
                        InsuranceCarrier.AmountAllowedFeeSchedule = value;
                }
            }
        }

        /// <summary>
        /// The Uid of the effective fee schedule to use if an amount allowed schedule was not included in a claim charge upload
        /// </summary>
        public Guid EffectiveAmountAllowedFeeScheduleUid
        {
            get
            {
                if (this.EffectiveAmountAllowedFeeSchedule == null)
                    return Guid.Empty;
                else
                    return this.EffectiveAmountAllowedFeeSchedule.FeeScheduleUid;
            }
            set
            {
                // The Uid setter uses the same routing as the object setter, including writing to
                // the carrier and dropping the write when there is none.
                if (!UseCarrierAmountAllowedFeeSchedule)
                {
                    AmountAllowedFeeScheduleUid = value;
                }
                else
                {
                    if (InsuranceCarrier != null)
                        InsuranceCarrier.AmountAllowedFeeScheduleUid = value;
                }
            }
        }

        /// <summary>
        /// Gets the carrier's address if UseCarrierAddress is set and InsuranceCarrier is not null, otherwise returns the insurance plan's address.
        /// </summary>
        public override Address Address
        {
            get
            {
                // The carrier's Corporation address is used only when the flag is set and both
                // links exist; otherwise the plan's own address is returned.
                if (UseCarrierAddress && InsuranceCarrier != null && InsuranceCarrier.Corporation != null)
                    return InsuranceCarrier.Corporation.Address;
                else
                    return base.Address;
            }
        }

        /// <summary>
        /// Returns a string that represents the current object.
        /// </summary>
        /// <returns>A string that represents the current object.</returns>
        public override string ToString() 
        {
            string planName = base.Row["Name"] != System.DBNull.Value ? (string)base.Row["Name"] : "<ND>";
            string payerName = "<ND>";
            // InsuranceCarrier is dereferenced whenever InsuranceCarrierUid is non-empty, so that
            // carrier must resolve.
            Corporation entity = InsuranceCarrierUid != Guid.Empty && this.InsuranceCarrier.CorporationUid != Guid.Empty ? InsuranceCarrier.Corporation : null;
            if (entity != null)
                payerName = entity.Row["Name"] != System.DBNull.Value ? (string)entity.Row["Name"] : "<ND>";

            return string.Format("Insurance Plan/Payer: {0}/{1} ({2}/{3})", planName, payerName, InsurancePlanUid, entity != null ? entity.CorporationUid : Guid.Empty);
        }

        /// <summary>
        /// Gets the value of a specific property from the business object.
        /// </summary>
        /// <param name="propName">The name of the property to get.</param>
        /// <returns>The propery's value.</returns>
        public override object GetProperty(string propName)
        {
            // Computed properties are answered before the base lookup, since they are not columns.
            if (propName == "ElectronicClaimFormatName")
                return this.ElectronicClaimFormatName;

            if (propName == "PaperClaimFormatName")
                return this.PaperClaimFormatName;

            if (propName == "EffectiveAutoWriteoffCreditType")
                return this.EffectiveAutoWriteoffCreditType;

            if (propName == "EffectiveAutoWriteoffCreditTypeUid")
                return this.EffectiveAutoWriteoffCreditTypeUid;

            if (propName == "PayerPlanName")
                return this.PayerPlanName;

            if (propName == "EffectiveAmountAllowedFeeSchedule")
                return this.EffectiveAmountAllowedFeeSchedule;

            if (propName == "EffectiveAmountAllowedFeeScheduleUid")
                return this.EffectiveAmountAllowedFeeScheduleUid;
            
            return base.GetProperty(propName);
        }

        /// <summary>
        /// Gets the network status of an Insurance plan.
        /// </summary>
        /// <param name="providerUid">The provider uid.</param>
        /// <returns>The provider's network status for this plan.</returns>
        public InsurancePlanProviderNetworkStatus GetNetworkStatus(System.Guid providerUid)
        {
            // Looks up the provider's network status for this plan.
            return RelInsurancePlanProviderInNetworkStatus.GetNetworkStatus(Context, providerUid, InsurancePlanUid);
        }
    }
}
