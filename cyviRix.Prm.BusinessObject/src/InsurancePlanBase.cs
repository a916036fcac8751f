/*
 * Maps one insurance plan row, held in a System.Data DataRow, onto typed properties. Scalar
 * columns are read and written through GetRowValue and SetRowValue, and direct row access takes
 * the context's read or write lock for this table. The constructor first fills defaults into a
 * newly created row, then registers every relation by name. The related-object properties later
 * resolve those relations through GetRelatedObject, GetInverseRelatedObject or the context's
 * preferred cache. Address and the four phones keep lazily built objects in fields; Validate
 * serializes those caches back into their columns before base validation, and ReloadProperties
 * discards them. GetProperty, SetProperty and IsDBNullValue give the same access by property name,
 * and IsComplete checks the required columns.
 */
namespace cyviRix.Prm.BusinessObject
{
    using Neo.Core;
    using Neo.Core.Util;
    using Neo.Framework;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Diagnostics.CodeAnalysis;
    using System.Xml.XPath;
    
    /// <summary>
    /// Apart from the relation objects and the five cached XML objects, the class keeps no state in
    /// fields: every scalar property reads and writes a column of Row. Members are virtual or
    /// overrides, so a derived type can replace any accessor. ExcludeFromCodeCoverage removes the
    /// whole type from coverage results.
    /// </summary>
    [ExcludeFromCodeCoverage()]
    public class InsurancePlanBase : EntityObject<InsurancePlan>, IHasCustomType
    {
        
        /// <summary>
        /// Set once in the constructor under the name AR_LedgerDetailInsurancePlan and registered
        /// with AddRelation under that same name. Because it is readonly, the public property
        /// returns this one instance for the life of the object.
        /// </summary>
        private readonly AR_LedgerDetailRelation _AR_LedgerDetailInsurancePlan;
        
        /// <summary>
        /// Built with Rule.None for both rule arguments. It is exposed only through the read-only
        /// ClaimBatchDetailInsurancePlan property, so the instance cannot be swapped from outside.
        /// </summary>
        private readonly ClaimBatchDetailRelation _ClaimBatchDetailInsurancePlan;
        
        /// <summary>
        /// The name says Alternate. The plan's own carrier link is a separate thing: it is kept in
        /// the InsuranceCarrierUid column and reached through the InsuranceCarrier property, not
        /// through this relation object.
        /// </summary>
        private readonly InsuranceCarrierRelation _InsuranceCarrierAlternateInsurancePlan;
        
        /// <summary>
        /// Relation object for payer contacts of this plan, created with Rule.None twice and
        /// exposed through InsurancePayerContactInsurancePlan.
        /// </summary>
        private readonly InsurancePayerContactRelation _InsurancePayerContactInsurancePlan;
        
        /// <summary>
        /// The constructor passes Rule.Cascade as this relation's second rule argument. The field
        /// is readonly and is exposed through ListLabBillCodeInsurancePlan.
        /// </summary>
        private readonly ListLabBillCodeRelation _ListLabBillCodeInsurancePlan;
        
        /// <summary>
        /// Relation object that PersonInsurancePlanInsurancePlan returns. No setter exists, so
        /// callers always get the instance made in the constructor.
        /// </summary>
        private readonly PersonInsurancePlanRelation _PersonInsurancePlanInsurancePlan;
        
        /// <summary>
        /// The word Target is part of the registered name
        /// RelAlternateAccountPeriodTargetInsurancePlan. The field name, the relation name and the
        /// entity map key all carry it.
        /// </summary>
        private readonly RelAlternateAccountPeriodRelation _RelAlternateAccountPeriodTargetInsurancePlan;
        
        /// <summary>
        /// Relation object for employer links to this plan, registered under
        /// RelEmployerInsurancePlanInsurancePlan with Rule.None for both rules.
        /// </summary>
        private readonly RelEmployerInsurancePlanRelation _RelEmployerInsurancePlanInsurancePlan;
        
        /// <summary>
        /// The second of the fields whose relation is built with Rule.Cascade as its second rule.
        /// It is exposed through RelHL7PartnerInsurancePlanInsurancePlan.
        /// </summary>
        private readonly RelHL7PartnerInsurancePlanRelation _RelHL7PartnerInsurancePlanInsurancePlan;
        
        /// <summary>
        /// Relation object for provider in-network status rows of this plan. It is built like the
        /// other Rule.None relations and exposed read-only.
        /// </summary>
        private readonly RelInsurancePlanProviderInNetworkStatusRelation _RelInsurancePlanProviderInNetworkStatusInsurancePlan;
        
        /// <summary>
        /// Relation object over ViewInsuredParty rows for this plan, returned by
        /// ViewInsuredPartyInsurancePlan.
        /// </summary>
        private readonly ViewInsuredPartyRelation _ViewInsuredPartyInsurancePlan;
        
        /// <summary>
        /// Relation object over ViewPrimaryInsurance rows for this plan, returned by
        /// ViewPrimaryInsuranceInsurancePlan.
        /// </summary>
        private readonly ViewPrimaryInsuranceRelation _ViewPrimaryInsuranceInsurancePlan;
        
        /// <summary>
        /// Declared last of the relation fields, but assigned in the same constructor run as the
        /// others, so it is set before any property of the object can be read.
        /// </summary>
        private readonly AR_PayerCreditCandidateRelation _AR_PayerCreditCandidateInsurancePlan;
        
        /// <summary>
        /// Cache behind the Address property. Null means the next get builds a new Address object.
        /// Non-null means Validate will write its Serialize text into the Address column. The
        /// Address setter and ReloadProperties put it back to null after unhooking
        /// CustomTypePropertyChanged. It is protected, so a derived type can read or reset it too.
        /// </summary>
        protected Address address;
        
        /// <summary>
        /// Cache behind Phone, kept under the same rules as the address cache but bound to the
        /// Phone column.
        /// </summary>
        protected Phone phone;
        
        /// <summary>
        /// Cache behind Phone2, tied to the Phone2 column. It is separate from the other phone
        /// caches, so resetting one leaves the others in place.
        /// </summary>
        protected Phone phone2;
        
        /// <summary>
        /// Cache behind Phone3. Validate serializes it into the Phone3 column only when it is
        /// non-null.
        /// </summary>
        protected Phone phone3;
        
        /// <summary>
        /// Cache behind Phone4, cleared by its setter and by ReloadProperties like the other four
        /// caches.
        /// </summary>
        protected Phone phone4;
        
        #region Constructor

        /// <summary>
        /// Constructor for InsurancePlanBase
        /// </summary>
        /// <param name="aRow">Row to use in cyviRix.Prm.BusinessObject.InsurancePlanBase</param>
        /// <param name="aContext">Context to use in cyviRix.Prm.BusinessObject.InsurancePlanBase</param>
        public InsurancePlanBase(DataRow aRow, Neo.Core.ObjectContext aContext) : 
                base(aRow, aContext)
        {
            // Only this default block depends on IsCreated. The relation objects and registrations
            // after it are built for every instance, whether the row is new or not.
            if (this.IsCreated)
            {
                // Defaults are filled only for a newly created row and only where the column is
                // still DBNull, so values already put in the row are kept and rows loaded from the
                // database are never touched. The write lock keeps the checks and assignments
                // together for this table.
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                {
                    // Comparing with DBNull.Value works because DBNull has a single instance. A
                    // row that already holds Guid.Empty is not DBNull, so it keeps Guid.Empty and
                    // gets no new key.
                    if (this.Row["InsurancePlanUid"] == System.DBNull.Value)
                    {
                        // A new plan gets a fresh key here unless the caller already supplied one.
                        // IsComplete needs this column to be non-null.
                        this.Row["InsurancePlanUid"] = System.Guid.NewGuid();
                    }
                    // A new plan starts active, with Inactive false, unless the row passed in
                    // already carried a value for the column.
                    if (this.Row["Inactive"] == System.DBNull.Value)
                    {
                        this.Row["Inactive"] = false;
                    }
                    // IsCapitated starts false. Like every default in this block, it is written
                    // straight into Row and not through the IsCapitated setter.
                    if (this.Row["IsCapitated"] == System.DBNull.Value)
                    {
                        this.Row["IsCapitated"] = false;
                    }
                    if (this.Row["UseCarrierAddress"] == System.DBNull.Value)
                    {
                        // Every UseCarrier... flag defaults to true, so a new plan takes the
                        // carrier's settings until it is given its own. UseProviderFeeSchedule is
                        // the exception and defaults to false.
                        this.Row["UseCarrierAddress"] = true;
                    }
                    // With these defaults a new plan has UseProviderFeeSchedule false and
                    // UseCarrierFeeSchedule true at the same time. The two flags are stored
                    // independently, and nothing in this class checks one against the other.
                    if (this.Row["UseProviderFeeSchedule"] == System.DBNull.Value)
                    {
                        this.Row["UseProviderFeeSchedule"] = false;
                    }
                    if (this.Row["UseCarrierFeeSchedule"] == System.DBNull.Value)
                    {
                        this.Row["UseCarrierFeeSchedule"] = true;
                    }
                    // The flag is named UseInsuranceCarrierAccountType, not UseCarrierAccountType.
                    // That exact string is used here, in the property, and in IsDBNullValue,
                    // GetProperty, SetProperty and IsComplete, so all of them must change
                    // together.
                    if (this.Row["UseInsuranceCarrierAccountType"] == System.DBNull.Value)
                    {
                        this.Row["UseInsuranceCarrierAccountType"] = true;
                    }
                    // Only the flag is defaulted. AmountAllowedFeeScheduleUid stays DBNull unless
                    // the row passed in held a value, so AmountAllowedFeeSchedule returns null on
                    // a new plan.
                    if (this.Row["UseCarrierAmountAllowedFeeSchedule"] == System.DBNull.Value)
                    {
                        this.Row["UseCarrierAmountAllowedFeeSchedule"] = true;
                    }
                    // UseCarrierNoNetwork and NoNetwork are both written as true for a new row, so
                    // both flags hold true after construction.
                    if (this.Row["UseCarrierNoNetwork"] == System.DBNull.Value)
                    {
                        this.Row["UseCarrierNoNetwork"] = true;
                    }
                    if (this.Row["NoNetwork"] == System.DBNull.Value)
                    {
                        // NoNetwork defaults to true, but the Eligible... flags below default to
                        // false. Keep these defaults in line with the columns IsComplete requires.
                        this.Row["NoNetwork"] = true;
                    }
                    // The paper claim format flag is defaulted but PaperClaimFormatUid is not.
                    // PaperClaimFormat therefore returns null on a new plan until a format is
                    // assigned.
                    if (this.Row["UseCarrierPaperClaimFormat"] == System.DBNull.Value)
                    {
                        this.Row["UseCarrierPaperClaimFormat"] = true;
                    }
                    // The electronic format flag mirrors the paper one: it is true by default,
                    // while ElectronicClaimFormatUid keeps whatever the row held, usually DBNull.
                    if (this.Row["UseCarrierElectronicClaimFormat"] == System.DBNull.Value)
                    {
                        this.Row["UseCarrierElectronicClaimFormat"] = true;
                    }
                    // The PaperClaimDefaultOption flag defaults to true. Its ListMisc key,
                    // PaperClaimDefaultOptionUid, is left unset.
                    if (this.Row["UseCarrierPaperClaimDefaultOption"] == System.DBNull.Value)
                    {
                        this.Row["UseCarrierPaperClaimDefaultOption"] = true;
                    }
                    // MemberIDFormat itself, a free text column, gets no default. Only the flag
                    // that goes with it is filled.
                    if (this.Row["UseCarrierMemberIDFormat"] == System.DBNull.Value)
                    {
                        this.Row["UseCarrierMemberIDFormat"] = true;
                    }
                    // As with the member ID, GroupIDFormat has no default and only
                    // UseCarrierGroupIDFormat is set here.
                    if (this.Row["UseCarrierGroupIDFormat"] == System.DBNull.Value)
                    {
                        this.Row["UseCarrierGroupIDFormat"] = true;
                    }
                    if (this.Row["LastModifiedDate"] == System.DBNull.Value)
                    {
                        // Stored in UTC. The LastModifiedDate getter converts it to local time
                        // when it is read.
                        this.Row["LastModifiedDate"] = System.DateTime.UtcNow;
                    }
                    // AutoWriteoffCreditTypeUid is not defaulted, so AutoWriteoffCreditType
                    // returns null on a new plan while this flag is true.
                    if (this.Row["UseCarrierAutoWriteoffCreditType"] == System.DBNull.Value)
                    {
                        this.Row["UseCarrierAutoWriteoffCreditType"] = true;
                    }
                    // The code validation flag defaults to true, and CodeValidationCarrierMapUid
                    // stays DBNull.
                    if (this.Row["UseCarrierCodeValidation"] == System.DBNull.Value)
                    {
                        this.Row["UseCarrierCodeValidation"] = true;
                    }
                    if (this.Row["UserCarrierReferralRequired"] == System.DBNull.Value)
                    {
                        // The column name really is spelled "UserCarrierReferralRequired". The
                        // string must match the row column and the property name, so it cannot be
                        // corrected here alone.
                        this.Row["UserCarrierReferralRequired"] = true;
                    }
                    // The Eligible flags come in pairs with a UseCarrierEligible flag. For a new
                    // row each pair defaults to true for the UseCarrier flag and false for the
                    // plan's own flag.
                    if (this.Row["UseCarrierEligibleCCM_CPO"] == System.DBNull.Value)
                    {
                        this.Row["UseCarrierEligibleCCM_CPO"] = true;
                    }
                    // EligibleCCM_CPO starts false. IsComplete requires it, so clearing it later
                    // through SetProperty with null makes the plan incomplete.
                    if (this.Row["EligibleCCM_CPO"] == System.DBNull.Value)
                    {
                        this.Row["EligibleCCM_CPO"] = false;
                    }
                    // Second pair, set the same way as the CCM_CPO pair: UseCarrierEligibleAPCM is
                    // true for a new row.
                    if (this.Row["UseCarrierEligibleAPCM"] == System.DBNull.Value)
                    {
                        this.Row["UseCarrierEligibleAPCM"] = true;
                    }
                    // EligibleAPCM starts false. It is the last column IsComplete checks.
                    if (this.Row["EligibleAPCM"] == System.DBNull.Value)
                    {
                        this.Row["EligibleAPCM"] = false;
                    }
                    // ReferralRequired is not defaulted. It stays DBNull until it is set, which is
                    // why ReferralRequiredNull exists.
                    return;
                });
            }
            // Each relation object is stored in a field for its typed property and also registered
            // under the same name so the framework can find it. The name must match the entity map
            // entry.
            this._AR_LedgerDetailInsurancePlan = new AR_LedgerDetailRelation(this, "AR_LedgerDetailInsurancePlan", Rule.None, Rule.None);
            // Each pair of lines keeps the same order: the relation object is created and stored
            // in its field first, then that same instance is handed to AddRelation, so the field
            // and the registered relation are one object.
            this.AddRelation("AR_LedgerDetailInsurancePlan", this.EntityMap.GetRelationInfo("AR_LedgerDetailInsurancePlan"), this._AR_LedgerDetailInsurancePlan);
            this._ClaimBatchDetailInsurancePlan = new ClaimBatchDetailRelation(this, "ClaimBatchDetailInsurancePlan", Rule.None, Rule.None);
            // Registers the claim batch detail relation, with both rules Rule.None, exactly as the
            // ledger detail relation above.
            this.AddRelation("ClaimBatchDetailInsurancePlan", this.EntityMap.GetRelationInfo("ClaimBatchDetailInsurancePlan"), this._ClaimBatchDetailInsurancePlan);
            this._InsuranceCarrierAlternateInsurancePlan = new InsuranceCarrierRelation(this, "InsuranceCarrierAlternateInsurancePlan", Rule.None, Rule.None);
            // The alternate-carrier relation registered here is separate from the InsuranceCarrier
            // lookup, which is registered further down without a relation object.
            this.AddRelation("InsuranceCarrierAlternateInsurancePlan", this.EntityMap.GetRelationInfo("InsuranceCarrierAlternateInsurancePlan"), this._InsuranceCarrierAlternateInsurancePlan);
            this._InsurancePayerContactInsurancePlan = new InsurancePayerContactRelation(this, "InsurancePayerContactInsurancePlan", Rule.None, Rule.None);
            // Payer contact relation. Its name string appears three times, in the constructor
            // call, in AddRelation and in GetRelationInfo, and all three must match.
            this.AddRelation("InsurancePayerContactInsurancePlan", this.EntityMap.GetRelationInfo("InsurancePayerContactInsurancePlan"), this._InsurancePayerContactInsurancePlan);
            // This and RelHL7PartnerInsurancePlanInsurancePlan and GarvivexInsurancePlanInsurancePlan
            // are the only relations built with Rule.Cascade as the second rule. The others use
            // Rule.None for both.
            this._ListLabBillCodeInsurancePlan = new ListLabBillCodeRelation(this, "ListLabBillCodeInsurancePlan", Rule.None, Rule.Cascade);
            // AddRelation receives the object exactly as built, with its Cascade rule already set.
            // Changing the rule means changing the constructor call above, not this registration.
            this.AddRelation("ListLabBillCodeInsurancePlan", this.EntityMap.GetRelationInfo("ListLabBillCodeInsurancePlan"), this._ListLabBillCodeInsurancePlan);
            this._PersonInsurancePlanInsurancePlan = new PersonInsurancePlanRelation(this, "PersonInsurancePlanInsurancePlan", Rule.None, Rule.None);
            // Person-plan links are registered with Rule.None for both rules, so they do not take
            // part in the Cascade setting used by the lab bill code, HL7 partner and
            // GarvivexInsurancePlan relations.
            this.AddRelation("PersonInsurancePlanInsurancePlan", this.EntityMap.GetRelationInfo("PersonInsurancePlanInsurancePlan"), this._PersonInsurancePlanInsurancePlan);
            this._RelAlternateAccountPeriodTargetInsurancePlan = new RelAlternateAccountPeriodRelation(this, "RelAlternateAccountPeriodTargetInsurancePlan", Rule.None, Rule.None);
            // Registered under the name that includes Target. GetRelationInfo receives the same
            // string, so the entity map key must carry it too.
            this.AddRelation("RelAlternateAccountPeriodTargetInsurancePlan", this.EntityMap.GetRelationInfo("RelAlternateAccountPeriodTargetInsurancePlan"), this._RelAlternateAccountPeriodTargetInsurancePlan);
            this._RelEmployerInsurancePlanInsurancePlan = new RelEmployerInsurancePlanRelation(this, "RelEmployerInsurancePlanInsurancePlan", Rule.None, Rule.None);
            // Employer relation, registered in the same way as the person relation.
            this.AddRelation("RelEmployerInsurancePlanInsurancePlan", this.EntityMap.GetRelationInfo("RelEmployerInsurancePlanInsurancePlan"), this._RelEmployerInsurancePlanInsurancePlan);
            this._RelHL7PartnerInsurancePlanInsurancePlan = new RelHL7PartnerInsurancePlanRelation(this, "RelHL7PartnerInsurancePlanInsurancePlan", Rule.None, Rule.Cascade);
            // The HL7 partner relation is registered with its Rule.Cascade object, the second of
            // the cascade relations in registration order.
            this.AddRelation("RelHL7PartnerInsurancePlanInsurancePlan", this.EntityMap.GetRelationInfo("RelHL7PartnerInsurancePlanInsurancePlan"), this._RelHL7PartnerInsurancePlanInsurancePlan);
            this._RelInsurancePlanProviderInNetworkStatusInsurancePlan = new RelInsurancePlanProviderInNetworkStatusRelation(this, "RelInsurancePlanProviderInNetworkStatusInsurancePlan", Rule.None, Rule.None);
            // In-network status relation, one of the Rule.None registrations.
            this.AddRelation("RelInsurancePlanProviderInNetworkStatusInsurancePlan", this.EntityMap.GetRelationInfo("RelInsurancePlanProviderInNetworkStatusInsurancePlan"), this._RelInsurancePlanProviderInNetworkStatusInsurancePlan);
            this._ViewInsuredPartyInsurancePlan = new ViewInsuredPartyRelation(this, "ViewInsuredPartyInsurancePlan", Rule.None, Rule.None);
            // The view relations are registered like table relations, with a relation object and
            // map info looked up by the same name.
            this.AddRelation("ViewInsuredPartyInsurancePlan", this.EntityMap.GetRelationInfo("ViewInsuredPartyInsurancePlan"), this._ViewInsuredPartyInsurancePlan);
            this._ViewPrimaryInsuranceInsurancePlan = new ViewPrimaryInsuranceRelation(this, "ViewPrimaryInsuranceInsurancePlan", Rule.None, Rule.None);
            // Primary insurance view relation, registered under ViewPrimaryInsuranceInsurancePlan.
            this.AddRelation("ViewPrimaryInsuranceInsurancePlan", this.EntityMap.GetRelationInfo("ViewPrimaryInsuranceInsurancePlan"), this._ViewPrimaryInsuranceInsurancePlan);
            this._AR_PayerCreditCandidateInsurancePlan = new AR_PayerCreditCandidateRelation(this, "AR_PayerCreditCandidateInsurancePlan", Rule.None, Rule.None);
            // Last registration that stores its relation object in a field. The registrations
            // after it either pass no object or create one inline.
            this.AddRelation("AR_PayerCreditCandidateInsurancePlan", this.EntityMap.GetRelationInfo("AR_PayerCreditCandidateInsurancePlan"), this._AR_PayerCreditCandidateInsurancePlan);
            // These are registered without a relation object. The single related object properties
            // below use these names.
            this.AddRelation("AmountAllowedFeeSchedule", this.EntityMap.GetRelationInfo("AmountAllowedFeeSchedule"));
            // ElectronicClaimFormat and PaperClaimFormat are registered separately. Both getters
            // resolve through ListClaimFormat and both setters copy ClaimFormatUid, differing only
            // in the local column they use.
            this.AddRelation("ElectronicClaimFormat", this.EntityMap.GetRelationInfo("ElectronicClaimFormat"));
            // FeeSchedule is registered once, yet the FeeSchedule and AmountAllowedFeeSchedule
            // getters both pass FeeSchedule to GetRelatedObject, each with the key from its own
            // column.
            this.AddRelation("FeeSchedule", this.EntityMap.GetRelationInfo("FeeSchedule"));
            // The plan's own carrier link. In this row it is keyed by InsuranceCarrierUid, and on
            // the carrier by CorporationUid, as the InsuranceCarrier setter shows.
            this.AddRelation("InsuranceCarrier", this.EntityMap.GetRelationInfo("InsuranceCarrier"));
            // Registered as AccountType, while the AccountType getter passes ListAccountType to
            // GetRelatedObject.
            this.AddRelation("AccountType", this.EntityMap.GetRelationInfo("AccountType"));
            // Registered as CodeValidationCarrierMap. The getter looks the object up under
            // ListCodeValidationCarrierMap.
            this.AddRelation("CodeValidationCarrierMap", this.EntityMap.GetRelationInfo("CodeValidationCarrierMap"));
            // Registered as AutoWriteoffCreditType. The getter resolves a ListCreditType, and the
            // setter copies its CreditTypeUid.
            this.AddRelation("AutoWriteoffCreditType", this.EntityMap.GetRelationInfo("AutoWriteoffCreditType"));
            // The paper claim default option is a ListMisc row, keyed by MiscUid on the related
            // side.
            this.AddRelation("PaperClaimDefaultOption", this.EntityMap.GetRelationInfo("PaperClaimDefaultOption"));
            // Registered as PayerTypologySource. The related side's key column has the same name
            // as the local one, PayerTypologySourceUid.
            this.AddRelation("PayerTypologySource", this.EntityMap.GetRelationInfo("PayerTypologySource"));
            // Reimbursement rule link, resolved through ListReimbursementRule with matching key
            // column names on both sides.
            this.AddRelation("ReimbursementRule", this.EntityMap.GetRelationInfo("ReimbursementRule"));
            // Last of the lookups registered without a relation object. It is the paper
            // counterpart of ElectronicClaimFormat.
            this.AddRelation("PaperClaimFormat", this.EntityMap.GetRelationInfo("PaperClaimFormat"));
            // The relation object for GarvivexInsurancePlan is created inline and no field is kept for
            // it. It is reached only through GarvivexInsurancePlanInsurancePlan.
            this.AddRelation("GarvivexInsurancePlanInsurancePlan", this.EntityMap.GetRelationInfo("GarvivexInsurancePlanInsurancePlan"), new ObjectRelationBase<GarvivexInsurancePlan>(this, "GarvivexInsurancePlanInsurancePlan", Rule.None, Rule.Cascade));
        }
        #endregion
        #region Public Properties

        /// <summary>
        /// This is the cyviRix.Prm.BusinessObject.InsurancePlan.InsurancePlanUid property of cyviRix.Prm.BusinessObject.InsurancePlanBase
        /// </summary>
        public virtual System.Guid InsurancePlanUid
        {
            get
            {
                // The key is read through GetRowValue with no DBNull test of its own. GetProperty
                // also returns it without one, unlike the string and bool columns.
                return this.GetRowValue<System.Guid>("InsurancePlanUid", false);
            }
            set
            {
                // GarvivexInsurancePlanInsurancePlan and its Preferred variant read this same
                // column to find their related row, so changing the key changes what they return.
                this.SetRowValue<System.Guid>("InsurancePlanUid", value, true);
            }
        }
        
        /// <summary>
        /// This is the cyviRix.Prm.BusinessObject.InsurancePlan.InsuranceCarrierUid property of cyviRix.Prm.BusinessObject.InsurancePlanBase
        /// </summary>
        public virtual System.Guid InsuranceCarrierUid
        {
            get
            {
                // When set through the InsuranceCarrier property this holds the carrier's
                // CorporationUid. The raw property takes any Guid.
                return this.GetRowValue<System.Guid>("InsuranceCarrierUid", false);
            }
            set
            {
                // IsComplete requires this column, and the constructor does not fill it, so a new
                // plan counts as complete only after its carrier is set.
                this.SetRowValue<System.Guid>("InsuranceCarrierUid", value, true);
            }
        }
        
        /// <summary>
        /// This is the cyviRix.Prm.BusinessObject.InsurancePlan.ExternalID property of cyviRix.Prm.BusinessObject.InsurancePlanBase
        /// </summary>
        public virtual string ExternalID
        {
            get
            {
                // ExternalID is optional: it has no default, IsComplete does not check it, and
                // GetProperty maps its DBNull to null.
                return this.GetRowValue<string>("ExternalID", false);
            }
            set
            {
                this.SetRowValue<string>("ExternalID", value, false);
            }
        }
        
        /// <summary>
        /// This is the cyviRix.Prm.BusinessObject.InsurancePlan.Name property of cyviRix.Prm.BusinessObject.InsurancePlanBase
        /// </summary>
        public virtual string Name
        {
            get
            {
                // Name has no default. Together with InsuranceCarrierUid, it is what keeps a
                // freshly constructed plan from passing IsComplete.
                return this.GetRowValue<string>("Name", true);
            }
            set
            {
                // Setting Name to a string is the only way through this property. Clearing the
                // column back to DBNull is done through SetProperty("Name", null).
                this.SetRowValue<string>("Name", value, true);
            }
        }
        
        /// <summary>
        /// This is the cyviRix.Prm.BusinessObject.InsurancePlan.Inactive property of cyviRix.Prm.BusinessObject.InsurancePlanBase
        /// </summary>
        public virtual bool Inactive
        {
            get
            {
                // Inactive is defaulted for new rows and required by IsComplete, so on a complete
                // plan this reads a stored true or false.
                return this.GetRowValue<bool>("Inactive", true);
            }
            set
            {
                // This setter stores only true or false. SetProperty("Inactive", null) bypasses it
                // and writes DBNull, which makes IsComplete false.
                this.SetRowValue<bool>("Inactive", value, true);
            }
        }
        
        /// <summary>
        /// This is the cyviRix.Prm.BusinessObject.InsurancePlan.IsCapitated property of cyviRix.Prm.BusinessObject.InsurancePlanBase
        /// </summary>
        public virtual bool IsCapitated
        {
            get
            {
                // IsCapitated is read like the other required flags. It starts false for a new
                // plan.
                return this.GetRowValue<bool>("IsCapitated", true);
            }
            set
            {
                // Writes through SetRowValue with the flag argument true, the same argument the
                // other required bool setters pass.
                this.SetRowValue<bool>("IsCapitated", value, true);
            }
        }
        
        /// <summary>
        /// This is the cyviRix.Prm.BusinessObject.InsurancePlan.UseCarrierAddress property of cyviRix.Prm.BusinessObject.InsurancePlanBase
        /// </summary>
        public virtual bool UseCarrierAddress
        {
            get
            {
                // The flag is stored next to the Address column, but this class reads neither when
                // the other changes. Choosing between the carrier's address and the plan's own
                // happens outside these accessors.
                return this.GetRowValue<bool>("UseCarrierAddress", true);
            }
            set
            {
                // Changing this flag does not touch the Address column or the address cache.
                this.SetRowValue<bool>("UseCarrierAddress", value, true);
            }
        }
        
        /// <summary>
        /// This is the cyviRix.Prm.BusinessObject.InsurancePlan.Address property of cyviRix.Prm.BusinessObject.InsurancePlanBase
        /// </summary>
        public virtual Address Address
        {
            get
            {
                // The Address object is built lazily from the row and cached. Later edits to it
                // reach the row only when Validate serializes the cache back.
                if ((this.address == null))
                {
                    // The owner and the column name are passed to the Address constructor, so each
                    // cached object is tied to one column. The phones follow the same shape, for
                    // example Phone2 is built with "Phone2".
                    this.address = new Address(this, "Address");
                }
                // Later reads return the same cached instance. Edits made to it by one caller are
                // seen by every other caller until the cache is reset.
                return this.address;
            }
            set
            {
                // Unhook the cached object's change handler and drop the cache before the new
                // value is written. Otherwise the next get would return the stale object, or the
                // old object would keep raising changes.
                INotifyPropertyChanged propertyChanged = this.address;
                // The cache is null before the first get and right after a reset. In that case
                // there is no object to unhook.
                if ((propertyChanged != null))
                {
                    // Unhooking before dropping the reference stops the old object from calling
                    // CustomTypePropertyChanged if a caller still holds it and edits it.
                    propertyChanged.PropertyChanged -= new PropertyChangedEventHandler(this.CustomTypePropertyChanged);
                }
                // The cache is cleared before the write, so nothing below can return the old
                // object.
                this.address = null;
                string val;
                // The check depends only on the declared type Address, so the same branch is taken
                // on every call.
                if (typeof(Neo.Framework.XmlProperty).IsAssignableFrom(typeof(Address)))
                {
                    // A null value gives a null string, so the column is cleared instead of
                    // throwing.
                    val = ((Address)(value))?.Serialize();
                }
                else
                {
                    val = SerializationLib.ToXml(this.Address);
                }
                // The text is written with the flag false. The passed object is not stored in the
                // cache, so the next get builds a new Address instead of returning the value that
                // was assigned.
                this.SetRowValue<Address>("Address", val, false);
            }
        }
        
        /// <summary>
        /// This is the cyviRix.Prm.BusinessObject.InsurancePlan.Phone property of cyviRix.Prm.BusinessObject.InsurancePlanBase
        /// </summary>
        public virtual Phone Phone
        {
            get
            {
                // The cache check is not inside the entity lock, so two threads reading at once
                // could each build an object, and the later assignment is the one kept.
                if ((this.phone == null))
                {
                    // Built for the Phone column. Phone2, Phone3 and Phone4 build their own
                    // objects with their own column names, so the four caches never share an
                    // instance.
                    this.phone = new Phone(this, "Phone");
                }
                // Returns the cached object. Any change to it reaches the Phone column when
                // Validate runs.
                return this.phone;
            }
            set
            {
                // The same cache and unhook pattern as Address. It applies to Phone, Phone2,
                // Phone3 and Phone4, each with its own field and column.
                INotifyPropertyChanged propertyChanged = this.phone;
                // A null cache means nothing was built or it was already reset, so there is
                // nothing to unhook.
                if ((propertyChanged != null))
                {
                    // The handler removed here is the same CustomTypePropertyChanged method the
                    // other XML setters and ReloadProperties remove.
                    propertyChanged.PropertyChanged -= new PropertyChangedEventHandler(this.CustomTypePropertyChanged);
                }
                // Clearing the cache before writing means the next get builds from the newly
                // stored text and not from the object that was replaced.
                this.phone = null;
                string val;
                // As with Address, this is a type-level check and always picks the same branch.
                if (typeof(Neo.Framework.XmlProperty).IsAssignableFrom(typeof(Phone)))
                {
                    // Serialize is called on the assigned object, so its text is what gets stored.
                    // For example, assigning a Phone taken from another plan copies that phone's
                    // serialized text here, and the object itself is not kept.
                    val = ((Phone)(value))?.Serialize();
                }
                else
                {
                    val = SerializationLib.ToXml(this.Phone);
                }
                // Stores the text with the flag false, the same flag the Address setter passes.
                this.SetRowValue<Phone>("Phone", val, false);
            }
        }
        
        /// <summary>
        /// This is the cyviRix.Prm.BusinessObject.InsurancePlan.Phone2 property of cyviRix.Prm.BusinessObject.InsurancePlanBase
        /// </summary>
        public virtual Phone Phone2
        {
            get
            {
                if ((this.phone2 == null))
                {
                    // Phone2 gets its own object bound to the Phone2 column, independent of the
                    // Phone cache.
                    this.phone2 = new Phone(this, "Phone2");
                }
                // The cached Phone2 object is returned on each later read until the setter or
                // ReloadProperties resets it.
                return this.phone2;
            }
            set
            {
                // Same unhook step as the other phone setters, applied to the phone2 field.
                INotifyPropertyChanged propertyChanged = this.phone2;
                if ((propertyChanged != null))
                {
                    propertyChanged.PropertyChanged -= new PropertyChangedEventHandler(this.CustomTypePropertyChanged);
                }
                // Clearing phone2 here leaves the phone, phone3 and phone4 caches as they were.
                this.phone2 = null;
                string val;
                if (typeof(Neo.Framework.XmlProperty).IsAssignableFrom(typeof(Phone)))
                {
                    // The assigned Phone2 value is serialized, and a null value skips Serialize
                    // through the null-conditional operator.
                    val = ((Phone)(value))?.Serialize();
                }
                else
                {
                    val = SerializationLib.ToXml(this.Phone2);
                }
                // Only the Phone2 column is written. The other phone columns keep their text.
                this.SetRowValue<Phone>("Phone2", val, false);
            }
        }
        
        /// <summary>
        /// This is the cyviRix.Prm.BusinessObject.InsurancePlan.Phone3 property of cyviRix.Prm.BusinessObject.InsurancePlanBase
        /// </summary>
        public virtual Phone Phone3
        {
            get
            {
                if ((this.phone3 == null))
                {
                    // Phone3 is created on first read with the Phone3 column name.
                    this.phone3 = new Phone(this, "Phone3");
                }
                // Returns the Phone3 cache, which Validate serializes back when it is non-null.
                return this.phone3;
            }
            set
            {
                // Unhook step for the phone3 cache before it is replaced.
                INotifyPropertyChanged propertyChanged = this.phone3;
                if ((propertyChanged != null))
                {
                    propertyChanged.PropertyChanged -= new PropertyChangedEventHandler(this.CustomTypePropertyChanged);
                }
                // The phone3 cache is dropped, so the object assigned below is not the one later
                // reads return.
                this.phone3 = null;
                string val;
                if (typeof(Neo.Framework.XmlProperty).IsAssignableFrom(typeof(Phone)))
                {
                    // The assigned object's text is taken now. Edits to that object after
                    // assignment do not reach the row.
                    val = ((Phone)(value))?.Serialize();
                }
                else
                {
                    val = SerializationLib.ToXml(this.Phone3);
                }
                // Writes the Phone3 column with the flag false.
                this.SetRowValue<Phone>("Phone3", val, false);
            }
        }
        
        /// <summary>
        /// This is the cyviRix.Prm.BusinessObject.InsurancePlan.Phone4 property of cyviRix.Prm.BusinessObject.InsurancePlanBase
        /// </summary>
        public virtual Phone Phone4
        {
            get
            {
                if ((this.phone4 == null))
                {
                    // Phone4 is built lazily like the other phones, with its own column name.
                    this.phone4 = new Phone(this, "Phone4");
                }
                // Returns the Phone4 cache. Reading it is enough for Validate to rewrite the
                // Phone4 column later.
                return this.phone4;
            }
            set
            {
                // Unhook step for the phone4 cache.
                INotifyPropertyChanged propertyChanged = this.phone4;
                if ((propertyChanged != null))
                {
                    propertyChanged.PropertyChanged -= new PropertyChangedEventHandler(this.CustomTypePropertyChanged);
                }
                // Dropping the phone4 cache means the next Phone4 read creates a fresh object.
                this.phone4 = null;
                string val;
                if (typeof(Neo.Framework.XmlProperty).IsAssignableFrom(typeof(Phone)))
                {
                    // Serializes the assigned Phone4 value. A null value gives a null string here.
                    val = ((Phone)(value))?.Serialize();
                }
                else
                {
                    val = SerializationLib.ToXml(this.Phone4);
                }
                // Stores the Phone4 text. This is the last of the five XML-backed setters.
                this.SetRowValue<Phone>("Phone4", val, false);
            }
        }
        
        /// <summary>
        /// This is the cyviRix.Prm.BusinessObject.InsurancePlan.UseProviderFeeSchedule property of cyviRix.Prm.BusinessObject.InsurancePlanBase
        /// </summary>
        public virtual bool UseProviderFeeSchedule
        {
            get
            {
                // Defaults to false for a new plan, the only use-flag among the fee schedule
                // settings that does so.
                return this.GetRowValue<bool>("UseProviderFeeSchedule", true);
            }
            set
            {
                this.SetRowValue<bool>("UseProviderFeeSchedule", value, true);
            }
        }
        
        /// <summary>
        /// This is the cyviRix.Prm.BusinessObject.InsurancePlan.UseCarrierFeeSchedule property of cyviRix.Prm.BusinessObject.InsurancePlanBase
        /// </summary>
        public virtual bool UseCarrierFeeSchedule
        {
            get
            {
                // Defaults to true for a new plan, so a new plan reads true here and false for
                // UseProviderFeeSchedule.
                return this.GetRowValue<bool>("UseCarrierFeeSchedule", true);
            }
            set
            {
                this.SetRowValue<bool>("UseCarrierFeeSchedule", value, true);
            }
        }
        
        /// <summary>
        /// This is the cyviRix.Prm.BusinessObject.InsurancePlan.FeeScheduleUid property of cyviRix.Prm.BusinessObject.InsurancePlanBase
        /// </summary>
        public virtual System.Guid FeeScheduleUid
        {
            get
            {
                // Optional link. While this column is DBNull, FeeSchedule and FeeSchedulePreferred
                // return null.
                return this.GetRowValue<System.Guid>("FeeScheduleUid", false);
            }
            set
            {
                // The FeeSchedule setter writes this same column, taking the value from the
                // assigned object's FeeScheduleUid.
                this.SetRowValue<System.Guid>("FeeScheduleUid", value, false);
            }
        }
        
        /// <summary>
        /// This is the cyviRix.Prm.BusinessObject.InsurancePlan.UseInsuranceCarrierAccountType property of cyviRix.Prm.BusinessObject.InsurancePlanBase
        /// </summary>
        public virtual bool UseInsuranceCarrierAccountType
        {
            get
            {
                // This is the only flag whose name starts UseInsuranceCarrier rather than
                // UseCarrier.
                return this.GetRowValue<bool>("UseInsuranceCarrierAccountType", true);
            }
            set
            {
                this.SetRowValue<bool>("UseInsuranceCarrierAccountType", value, true);
            }
        }
        
        /// <summary>
        /// This is the cyviRix.Prm.BusinessObject.InsurancePlan.AccountTypeUid property of cyviRix.Prm.BusinessObject.InsurancePlanBase
        /// </summary>
        public virtual System.Guid AccountTypeUid
        {
            get
            {
                // AccountTypeUid holds a ListAccountType key. The AccountType setter fills it from
                // the object's own AccountTypeUid.
                return this.GetRowValue<System.Guid>("AccountTypeUid", false);
            }
            set
            {
                this.SetRowValue<System.Guid>("AccountTypeUid", value, false);
            }
        }
        
        /// <summary>
        /// This is the cyviRix.Prm.BusinessObject.InsurancePlan.UseCarrierAmountAllowedFeeSchedule property of cyviRix.Prm.BusinessObject.InsurancePlanBase
        /// </summary>
        public virtual bool UseCarrierAmountAllowedFeeSchedule
        {
            get
            {
                // Flag paired with AmountAllowedFeeScheduleUid. It defaults to true while the key
                // is left unset.
                return this.GetRowValue<bool>("UseCarrierAmountAllowedFeeSchedule", true);
            }
            set
            {
                this.SetRowValue<bool>("UseCarrierAmountAllowedFeeSchedule", value, true);
            }
        }
        
        /// <summary>
        /// This is the cyviRix.Prm.BusinessObject.InsurancePlan.AmountAllowedFeeScheduleUid property of cyviRix.Prm.BusinessObject.InsurancePlanBase
        /// </summary>
        public virtual System.Guid AmountAllowedFeeScheduleUid
        {
            get
            {
                // Holds a FeeSchedule key, the same kind as FeeScheduleUid. The two columns may
                // point at the same schedule or at different ones.
                return this.GetRowValue<System.Guid>("AmountAllowedFeeScheduleUid", false);
            }
            set
            {
                this.SetRowValue<System.Guid>("AmountAllowedFeeScheduleUid", value, false);
            }
        }
        
        /// <summary>
        /// This is the cyviRix.Prm.BusinessObject.InsurancePlan.UseCarrierNoNetwork property of cyviRix.Prm.BusinessObject.InsurancePlanBase
        /// </summary>
        public virtual bool UseCarrierNoNetwork
        {
            get
            {
                // Both this flag and NoNetwork default to true.
                return this.GetRowValue<bool>("UseCarrierNoNetwork", true);
            }
            set
            {
                this.SetRowValue<bool>("UseCarrierNoNetwork", value, true);
            }
        }
        
        /// <summary>
        /// This is the cyviRix.Prm.BusinessObject.InsurancePlan.NoNetwork property of cyviRix.Prm.BusinessObject.InsurancePlanBase
        /// </summary>
        public virtual bool NoNetwork
        {
            get
            {
                // NoNetwork is one of the required columns in IsComplete and defaults to true.
                return this.GetRowValue<bool>("NoNetwork", true);
            }
            set
            {
                this.SetRowValue<bool>("NoNetwork", value, true);
            }
        }
        
        /// <summary>
        /// This is the cyviRix.Prm.BusinessObject.InsurancePlan.UseCarrierPaperClaimFormat property of cyviRix.Prm.BusinessObject.InsurancePlanBase
        /// </summary>
        public virtual bool UseCarrierPaperClaimFormat
        {
            get
            {
                // Flag paired with PaperClaimFormatUid. It starts true for a new plan.
                return this.GetRowValue<bool>("UseCarrierPaperClaimFormat", true);
            }
            set
            {
                this.SetRowValue<bool>("UseCarrierPaperClaimFormat", value, true);
            }
        }
        
        /// <summary>
        /// This is the cyviRix.Prm.BusinessObject.InsurancePlan.PaperClaimFormatUid property of cyviRix.Prm.BusinessObject.InsurancePlanBase
        /// </summary>
        public virtual System.Guid PaperClaimFormatUid
        {
            get
            {
                // Holds a ListClaimFormat key, the same kind of key as ElectronicClaimFormatUid.
                return this.GetRowValue<System.Guid>("PaperClaimFormatUid", false);
            }
            set
            {
                this.SetRowValue<System.Guid>("PaperClaimFormatUid", value, false);
            }
        }
        
        /// <summary>
        /// This is the cyviRix.Prm.BusinessObject.InsurancePlan.UseCarrierElectronicClaimFormat property of cyviRix.Prm.BusinessObject.InsurancePlanBase
        /// </summary>
        public virtual bool UseCarrierElectronicClaimFormat
        {
            get
            {
                // Flag paired with ElectronicClaimFormatUid. It starts true for a new plan.
                return this.GetRowValue<bool>("UseCarrierElectronicClaimFormat", true);
            }
            set
            {
                this.SetRowValue<bool>("UseCarrierElectronicClaimFormat", value, true);
            }
        }
        
        /// <summary>
        /// This is the cyviRix.Prm.BusinessObject.InsurancePlan.ElectronicClaimFormatUid property of cyviRix.Prm.BusinessObject.InsurancePlanBase
        /// </summary>
        public virtual System.Guid ElectronicClaimFormatUid
        {
            get
            {
                // Filled from ClaimFormatUid when set through ElectronicClaimFormat or its
                // Preferred variant.
                return this.GetRowValue<System.Guid>("ElectronicClaimFormatUid", false);
            }
            set
            {
                this.SetRowValue<System.Guid>("ElectronicClaimFormatUid", value, false);
            }
        }
        
        /// <summary>
        /// This is the cyviRix.Prm.BusinessObject.InsurancePlan.UseCarrierPaperClaimDefaultOption property of cyviRix.Prm.BusinessObject.InsurancePlanBase
        /// </summary>
        public virtual bool UseCarrierPaperClaimDefaultOption
        {
            get
            {
                // Flag paired with PaperClaimDefaultOptionUid. It starts true.
                return this.GetRowValue<bool>("UseCarrierPaperClaimDefaultOption", true);
            }
            set
            {
                this.SetRowValue<bool>("UseCarrierPaperClaimDefaultOption", value, true);
            }
        }
        
        /// <summary>
        /// This is the cyviRix.Prm.BusinessObject.InsurancePlan.PaperClaimDefaultOptionUid property of cyviRix.Prm.BusinessObject.InsurancePlanBase
        /// </summary>
        public virtual System.Guid PaperClaimDefaultOptionUid
        {
            get
            {
                // Holds a ListMisc key. The PaperClaimDefaultOption setter copies it from MiscUid.
                return this.GetRowValue<System.Guid>("PaperClaimDefaultOptionUid", false);
            }
            set
            {
                this.SetRowValue<System.Guid>("PaperClaimDefaultOptionUid", value, false);
            }
        }
        
        /// <summary>
        /// This is the cyviRix.Prm.BusinessObject.InsurancePlan.UseCarrierMemberIDFormat property of cyviRix.Prm.BusinessObject.InsurancePlanBase
        /// </summary>
        public virtual bool UseCarrierMemberIDFormat
        {
            get
            {
                // Flag that goes with MemberIDFormat. It defaults to true and is required by
                // IsComplete.
                return this.GetRowValue<bool>("UseCarrierMemberIDFormat", true);
            }
            set
            {
                this.SetRowValue<bool>("UseCarrierMemberIDFormat", value, true);
            }
        }
        
        /// <summary>
        /// This is the cyviRix.Prm.BusinessObject.InsurancePlan.MemberIDFormat property of cyviRix.Prm.BusinessObject.InsurancePlanBase
        /// </summary>
        public virtual string MemberIDFormat
        {
            get
            {
                // Free text with no default. GetProperty returns null for DBNull rather than an
                // empty string.
                return this.GetRowValue<string>("MemberIDFormat", false);
            }
            set
            {
                this.SetRowValue<string>("MemberIDFormat", value, false);
            }
        }
        
        /// <summary>
        /// This is the cyviRix.Prm.BusinessObject.InsurancePlan.UseCarrierGroupIDFormat property of cyviRix.Prm.BusinessObject.InsurancePlanBase
        /// </summary>
        public virtual bool UseCarrierGroupIDFormat
        {
            get
            {
                // Flag that goes with GroupIDFormat. It defaults to true.
                return this.GetRowValue<bool>("UseCarrierGroupIDFormat", true);
            }
            set
            {
                this.SetRowValue<bool>("UseCarrierGroupIDFormat", value, true);
            }
        }
        
        /// <summary>
        /// This is the cyviRix.Prm.BusinessObject.InsurancePlan.GroupIDFormat property of cyviRix.Prm.BusinessObject.InsurancePlanBase
        /// </summary>
        public virtual string GroupIDFormat
        {
            get
            {
                // Like MemberIDFormat, this text column is optional and not checked by IsComplete.
                return this.GetRowValue<string>("GroupIDFormat", false);
            }
            set
            {
                this.SetRowValue<string>("GroupIDFormat", value, false);
            }
        }
        
        /// <summary>
        /// This is the cyviRix.Prm.BusinessObject.InsurancePlan.LastModifiedDate property of cyviRix.Prm.BusinessObject.InsurancePlanBase
        /// </summary>
        public virtual System.DateTime LastModifiedDate
        {
            get
            {
                // DateTime.MinValue stands for "not set". It is passed through without time zone
                // conversion in both directions, so it is never shifted by the local offset.
                System.DateTime t1 = this.GetRowValue<System.DateTime>("LastModifiedDate", true);
                // Only MinValue skips the conversion. Any other value, including one from the
                // constructor's UtcNow default, comes back shifted to local time.
                if ((t1 != System.DateTime.MinValue))
                {
                    // ToLocalTime returns a value whose Kind is Local unchanged, and converts Utc
                    // and Unspecified values as UTC.
                    return t1.ToLocalTime();
                }
                return t1;
            }
            set
            {
                // The value is stored in UTC and returned in local time by the getter. For
                // example, a local time of 09:00 at UTC-5 is stored as 14:00 and read back as
                // 09:00.
                System.DateTime t1 = ((System.DateTime)(Convert.ChangeType(value, typeof(System.DateTime))));
                // ToUniversalTime treats a value with Unspecified or Local Kind as local time. A
                // value that is already Utc is stored unchanged.
                this.SetRowValue<System.DateTime>("LastModifiedDate", ((t1 == System.DateTime.MinValue) 
                                ? t1
                                : t1.ToUniversalTime()), true);
            }
        }
        
        /// <summary>
        /// This is the cyviRix.Prm.BusinessObject.InsurancePlan.LastModifiedByUid property of cyviRix.Prm.BusinessObject.InsurancePlanBase
        /// </summary>
        public virtual System.Guid LastModifiedByUid
        {
            get
            {
                // Not set by the constructor and not touched by the LastModifiedDate setter, so
                // the two columns change independently.
                return this.GetRowValue<System.Guid>("LastModifiedByUid", false);
            }
            set
            {
                this.SetRowValue<System.Guid>("LastModifiedByUid", value, false);
            }
        }
        
        /// <summary>
        /// This is the cyviRix.Prm.BusinessObject.InsurancePlan.ReimbursementRuleUid property of cyviRix.Prm.BusinessObject.InsurancePlanBase
        /// </summary>
        public virtual System.Guid ReimbursementRuleUid
        {
            get
            {
                // Holds a ListReimbursementRule key. ReimbursementRule returns null while it is
                // DBNull.
                return this.GetRowValue<System.Guid>("ReimbursementRuleUid", false);
            }
            set
            {
                this.SetRowValue<System.Guid>("ReimbursementRuleUid", value, false);
            }
        }
        
        /// <summary>
        /// This is the cyviRix.Prm.BusinessObject.InsurancePlan.UseCarrierAutoWriteoffCreditType property of cyviRix.Prm.BusinessObject.InsurancePlanBase
        /// </summary>
        public virtual bool UseCarrierAutoWriteoffCreditType
        {
            get
            {
                // Flag paired with AutoWriteoffCreditTypeUid. It defaults to true.
                return this.GetRowValue<bool>("UseCarrierAutoWriteoffCreditType", true);
            }
            set
            {
                this.SetRowValue<bool>("UseCarrierAutoWriteoffCreditType", value, true);
            }
        }
        
        /// <summary>
        /// This is the cyviRix.Prm.BusinessObject.InsurancePlan.AutoWriteoffCreditTypeUid property of cyviRix.Prm.BusinessObject.InsurancePlanBase
        /// </summary>
        public virtual System.Guid AutoWriteoffCreditTypeUid
        {
            get
            {
                // Filled from CreditTypeUid when set through AutoWriteoffCreditType.
                return this.GetRowValue<System.Guid>("AutoWriteoffCreditTypeUid", false);
            }
            set
            {
                this.SetRowValue<System.Guid>("AutoWriteoffCreditTypeUid", value, false);
            }
        }
        
        /// <summary>
        /// This is the cyviRix.Prm.BusinessObject.InsurancePlan.CodeValidationCarrierMapUid property of cyviRix.Prm.BusinessObject.InsurancePlanBase
        /// </summary>
        public virtual System.Guid CodeValidationCarrierMapUid
        {
            get
            {
                // Holds a ListCodeValidationCarrierMap key. Its column name matches the key name
                // on the related side.
                return this.GetRowValue<System.Guid>("CodeValidationCarrierMapUid", false);
            }
            set
            {
                this.SetRowValue<System.Guid>("CodeValidationCarrierMapUid", value, false);
            }
        }
        
        /// <summary>
        /// This is the cyviRix.Prm.BusinessObject.InsurancePlan.UseCarrierCodeValidation property of cyviRix.Prm.BusinessObject.InsurancePlanBase
        /// </summary>
        public virtual bool UseCarrierCodeValidation
        {
            get
            {
                // Flag paired with CodeValidationCarrierMapUid. It defaults to true.
                return this.GetRowValue<bool>("UseCarrierCodeValidation", true);
            }
            set
            {
                this.SetRowValue<bool>("UseCarrierCodeValidation", value, true);
            }
        }
        
        /// <summary>
        /// This is the cyviRix.Prm.BusinessObject.InsurancePlan.ReferralRequired property of cyviRix.Prm.BusinessObject.InsurancePlanBase
        /// </summary>
        public virtual bool ReferralRequired
        {
            get
            {
                // This getter passes false, unlike the other bool getters, and the constructor
                // leaves the column DBNull. Use ReferralRequiredNull or IsDBNullValue to tell an
                // unset value apart without relying on what this getter returns for DBNull.
                return this.GetRowValue<bool>("ReferralRequired", false);
            }
            set
            {
                // This setter always stores a bool. ReferralRequiredNull and SetProperty are the
                // paths that write DBNull.
                this.SetRowValue<bool>("ReferralRequired", value, false);
            }
        }
        /// <summary>
        /// This is the cyviRix.Prm.BusinessObject.InsurancePlan.ReferralRequired property of cyviRix.Prm.BusinessObject.InsurancePlanBase
        /// </summary>
        public virtual bool? ReferralRequiredNull
        {
            // This gives three states for ReferralRequired, where the bool property cannot: null
            // when the column is DBNull, otherwise the stored flag.
            get
            {
                // The DBNull test and the read happen inside one read lock. A writer that takes
                // this table's write lock cannot clear the column between the two.
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
                {
                    object v;
                    v = this.Row["ReferralRequired"];
                    if ((v == System.DBNull.Value))
                    {
                        return default(System.Nullable<bool>);
                    }
                    // A stored value is read again through ReferralRequired rather than unboxed
                    // from v, so any override of that getter applies here too.
                    return new System.Nullable<bool>(ReferralRequired);
                });
            }
            set
            {
                // Clearing and setting both run under the table's write lock.
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                {
                    // null writes DBNull directly. A value goes through the ReferralRequired
                    // setter, so the normal SetRowValue path still applies.
                    if ((value.HasValue == false))
                    {
                        // Writing DBNull restores the state a new plan is left in by the
                        // constructor.
                        this.Row["ReferralRequired"] = System.DBNull.Value;
                        return;
                    }
                    // The typed setter is called from inside the write lock, so its SetRowValue
                    // call runs while that lock is held.
                    this.ReferralRequired = value.Value;
                    return;
                });
            }
        }
        /// <summary>
        /// This is the cyviRix.Prm.BusinessObject.InsurancePlan.UserCarrierReferralRequired property of cyviRix.Prm.BusinessObject.InsurancePlanBase
        /// </summary>
        public virtual bool UserCarrierReferralRequired
        {
            get
            {
                // Defaults to true for a new plan, while the plan's own ReferralRequired stays
                // DBNull.
                return this.GetRowValue<bool>("UserCarrierReferralRequired", true);
            }
            set
            {
                // The misspelled name UserCarrierReferralRequired is the one the setter writes,
                // the same column the constructor defaults.
                this.SetRowValue<bool>("UserCarrierReferralRequired", value, true);
            }
        }
        
        /// <summary>
        /// This is the cyviRix.Prm.BusinessObject.InsurancePlan.Notes property of cyviRix.Prm.BusinessObject.InsurancePlanBase
        /// </summary>
        public virtual string Notes
        {
            get
            {
                // Notes is optional free text. It is not defaulted and not required.
                return this.GetRowValue<string>("Notes", false);
            }
            set
            {
                this.SetRowValue<string>("Notes", value, false);
            }
        }
        
        /// <summary>
        /// This is the cyviRix.Prm.BusinessObject.InsurancePlan.OrderDefaults property of cyviRix.Prm.BusinessObject.InsurancePlanBase
        /// </summary>
        public virtual string OrderDefaults
        {
            get
            {
                // OrderDefaults is kept as a plain string column. Unlike Address, it is not cached
                // or serialized by this class.
                return this.GetRowValue<string>("OrderDefaults", false);
            }
            set
            {
                this.SetRowValue<string>("OrderDefaults", value, false);
            }
        }
        
        /// <summary>
        /// This is the cyviRix.Prm.BusinessObject.InsurancePlan.PayerTypologySourceUid property of cyviRix.Prm.BusinessObject.InsurancePlanBase
        /// </summary>
        public virtual System.Guid PayerTypologySourceUid
        {
            get
            {
                // Holds a ListPayerTypologySource key, used by PayerTypologySource and its
                // Preferred variant.
                return this.GetRowValue<System.Guid>("PayerTypologySourceUid", false);
            }
            set
            {
                this.SetRowValue<System.Guid>("PayerTypologySourceUid", value, false);
            }
        }
        
        /// <summary>
        /// This is the cyviRix.Prm.BusinessObject.InsurancePlan.UseCarrierEligibleCCM_CPO property of cyviRix.Prm.BusinessObject.InsurancePlanBase
        /// </summary>
        public virtual bool UseCarrierEligibleCCM_CPO
        {
            get
            {
                // Flag paired with EligibleCCM_CPO. It defaults to true.
                return this.GetRowValue<bool>("UseCarrierEligibleCCM_CPO", true);
            }
            set
            {
                this.SetRowValue<bool>("UseCarrierEligibleCCM_CPO", value, true);
            }
        }
        
        /// <summary>
        /// This is the cyviRix.Prm.BusinessObject.InsurancePlan.EligibleCCM_CPO property of cyviRix.Prm.BusinessObject.InsurancePlanBase
        /// </summary>
        public virtual bool EligibleCCM_CPO
        {
            get
            {
                // Required by IsComplete and defaulted to false for a new plan.
                return this.GetRowValue<bool>("EligibleCCM_CPO", true);
            }
            set
            {
                this.SetRowValue<bool>("EligibleCCM_CPO", value, true);
            }
        }
        
        /// <summary>
        /// This is the cyviRix.Prm.BusinessObject.InsurancePlan.UseCarrierEligibleAPCM property of cyviRix.Prm.BusinessObject.InsurancePlanBase
        /// </summary>
        public virtual bool UseCarrierEligibleAPCM
        {
            get
            {
                // Flag paired with EligibleAPCM. It defaults to true.
                return this.GetRowValue<bool>("UseCarrierEligibleAPCM", true);
            }
            set
            {
                this.SetRowValue<bool>("UseCarrierEligibleAPCM", value, true);
            }
        }
        
        /// <summary>
        /// This is the cyviRix.Prm.BusinessObject.InsurancePlan.EligibleAPCM property of cyviRix.Prm.BusinessObject.InsurancePlanBase
        /// </summary>
        public virtual bool EligibleAPCM
        {
            get
            {
                // Last of the scalar properties. It is required and defaults to false.
                return this.GetRowValue<bool>("EligibleAPCM", true);
            }
            set
            {
                this.SetRowValue<bool>("EligibleAPCM", value, true);
            }
        }
        
        /// <summary>
        /// This is the cyviRix.Prm.BusinessObject.InsurancePlan.AmountAllowedFeeSchedule property of cyviRix.Prm.BusinessObject.InsurancePlanBase
        /// </summary>
        public virtual FeeSchedule AmountAllowedFeeSchedule
        {
            get
            {
                // Only the row read is done under the read lock. The related object is resolved
                // after the lock is released. A DBNull key gives null.
                object uid = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
                {
                    // Returns the raw column object, so DBNull survives the lock boundary and can
                    // be tested outside it.
                    return this.Row["AmountAllowedFeeScheduleUid"];
                });
                // Any non-DBNull value, Guid.Empty included, goes on to GetRelatedObject.
                if ((uid != System.DBNull.Value))
                {
                    // The amount-allowed schedule is a FeeSchedule. It is looked up by the
                    // FeeSchedule relation name, and its key column is FeeScheduleUid, as the
                    // setter shows.
                    return ((FeeSchedule)(this.GetRelatedObject("FeeSchedule", uid)));
                }
                // A DBNull key gives null, without a lookup.
                return null;
            }
            // Assigning null passes null on to SetRelatedObject. What that does to the column is
            // decided there.
            set
            {
                // Copies the related object's FeeScheduleUid into AmountAllowedFeeScheduleUid. The
                // same shape is used by every related object setter below.
                this.SetRelatedObject(value, "AmountAllowedFeeScheduleUid", "FeeScheduleUid");
            }
        }
        
        /// <summary>
        /// This is the cyviRix.Prm.BusinessObject.InsurancePlan.AmountAllowedFeeSchedule property of cyviRix.Prm.BusinessObject.InsurancePlanBase. This property returns the preferred object type (checks the preferred object cache first).
        /// </summary>
        public virtual FeeSchedule AmountAllowedFeeSchedulePreferred
        {
            // The result is produced inside the lock, so the key read and the lookup see the same
            // row value.
            get
            {
                // The Preferred variants resolve the object inside the read lock, through the
                // context's preferred object cache first. The plain property uses
                // GetRelatedObject.
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
                {
                    // Same AmountAllowedFeeScheduleUid column the plain getter reads, so both
                    // variants follow one stored key.
                    object uid = this.Row["AmountAllowedFeeScheduleUid"];
                    if ((uid != System.DBNull.Value))
                    {
                        // Looks the FeeSchedule up directly by key with LoadRules.Preferred, not
                        // through a registered relation name.
                        return this.Context.GetObjectFromTable<FeeSchedule>(uid, ObjectContext.LoadRules.Preferred);
                    }
                    // As in the plain getter, a DBNull key gives null.
                    return null;
                });
            }
            set
            {
                // The setter is identical to the plain property's, so both variants write the same
                // column the same way.
                this.SetRelatedObject(value, "AmountAllowedFeeScheduleUid", "FeeScheduleUid");
            }
        }
        
        /// <summary>
        /// This is the cyviRix.Prm.BusinessObject.InsurancePlan.ElectronicClaimFormat property of cyviRix.Prm.BusinessObject.InsurancePlanBase
        /// </summary>
        public virtual ListClaimFormat ElectronicClaimFormat
        {
            get
            {
                // The column read happens under the read lock; the lookup below runs after it is
                // released.
                object uid = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
                {
                    return this.Row["ElectronicClaimFormatUid"];
                });
                if ((uid != System.DBNull.Value))
                {
                    // ListClaimFormat is also what PaperClaimFormat resolves. Only the local
                    // column read differs.
                    return ((ListClaimFormat)(this.GetRelatedObject("ListClaimFormat", uid)));
                }
                // An unset electronic format, the usual state for a new plan, gives null here.
                return null;
            }
            set
            {
                // Copies ClaimFormatUid from the chosen format into ElectronicClaimFormatUid.
                this.SetRelatedObject(value, "ElectronicClaimFormatUid", "ClaimFormatUid");
            }
        }
        
        /// <summary>
        /// This is the cyviRix.Prm.BusinessObject.InsurancePlan.ElectronicClaimFormat property of cyviRix.Prm.BusinessObject.InsurancePlanBase. This property returns the preferred object type (checks the preferred object cache first).
        /// </summary>
        public virtual ListClaimFormat ElectronicClaimFormatPreferred
        {
            get
            {
                // Key read and preferred lookup are done together inside the read lock.
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
                {
                    object uid = this.Row["ElectronicClaimFormatUid"];
                    if ((uid != System.DBNull.Value))
                    {
                        // Loads the ListClaimFormat for this key with LoadRules.Preferred.
                        return this.Context.GetObjectFromTable<ListClaimFormat>(uid, ObjectContext.LoadRules.Preferred);
                    }
                    return null;
                });
            }
            set
            {
                // Same key copy as the plain setter.
                this.SetRelatedObject(value, "ElectronicClaimFormatUid", "ClaimFormatUid");
            }
        }
        
        /// <summary>
        /// This is the cyviRix.Prm.BusinessObject.InsurancePlan.FeeSchedule property of cyviRix.Prm.BusinessObject.InsurancePlanBase
        /// </summary>
        public virtual FeeSchedule FeeSchedule
        {
            get
            {
                // Reads FeeScheduleUid under the read lock and returns it for the test below.
                object uid = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
                {
                    return this.Row["FeeScheduleUid"];
                });
                if ((uid != System.DBNull.Value))
                {
                    // The related object is found by the FeeSchedule name with this plan's
                    // FeeScheduleUid, the same call AmountAllowedFeeSchedule makes with its own
                    // key.
                    return ((FeeSchedule)(this.GetRelatedObject("FeeSchedule", uid)));
                }
                return null;
            }
            set
            {
                // Both column names are FeeScheduleUid, so the local column takes the related key
                // unchanged.
                this.SetRelatedObject(value, "FeeScheduleUid", "FeeScheduleUid");
            }
        }
        
        /// <summary>
        /// This is the cyviRix.Prm.BusinessObject.InsurancePlan.FeeSchedule property of cyviRix.Prm.BusinessObject.InsurancePlanBase. This property returns the preferred object type (checks the preferred object cache first).
        /// </summary>
        public virtual FeeSchedule FeeSchedulePreferred
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
                {
                    object uid = this.Row["FeeScheduleUid"];
                    if ((uid != System.DBNull.Value))
                    {
                        // Preferred lookup of the FeeSchedule keyed by this plan's FeeScheduleUid.
                        return this.Context.GetObjectFromTable<FeeSchedule>(uid, ObjectContext.LoadRules.Preferred);
                    }
                    return null;
                });
            }
            set
            {
                // Writes FeeScheduleUid from the assigned schedule, as the plain setter does.
                this.SetRelatedObject(value, "FeeScheduleUid", "FeeScheduleUid");
            }
        }
        
        /// <summary>
        /// This is the cyviRix.Prm.BusinessObject.InsurancePlan.InsuranceCarrier property of cyviRix.Prm.BusinessObject.InsurancePlanBase
        /// </summary>
        public virtual InsuranceCarrier InsuranceCarrier
        {
            get
            {
                object uid = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
                {
                    // InsuranceCarrierUid is required by IsComplete, so on a complete plan this
                    // read is never DBNull.
                    return this.Row["InsuranceCarrierUid"];
                });
                if ((uid != System.DBNull.Value))
                {
                    // Resolves the carrier through the InsuranceCarrier name registered in the
                    // constructor.
                    return ((InsuranceCarrier)(this.GetRelatedObject("InsuranceCarrier", uid)));
                }
                // Null here means the plan has no carrier yet, which also means IsComplete is
                // false.
                return null;
            }
            set
            {
                // A carrier's key column is CorporationUid, not InsuranceCarrierUid. The plan's
                // InsuranceCarrierUid holds that value.
                this.SetRelatedObject(value, "InsuranceCarrierUid", "CorporationUid");
            }
        }
        
        /// <summary>
        /// This is the cyviRix.Prm.BusinessObject.InsurancePlan.InsuranceCarrier property of cyviRix.Prm.BusinessObject.InsurancePlanBase. This property returns the preferred object type (checks the preferred object cache first).
        /// </summary>
        public virtual InsuranceCarrier InsuranceCarrierPreferred
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
                {
                    object uid = this.Row["InsuranceCarrierUid"];
                    if ((uid != System.DBNull.Value))
                    {
                        // Loads the carrier with LoadRules.Preferred by the key held in
                        // InsuranceCarrierUid.
                        return this.Context.GetObjectFromTable<InsuranceCarrier>(uid, ObjectContext.LoadRules.Preferred);
                    }
                    return null;
                });
            }
            set
            {
                // Same CorporationUid to InsuranceCarrierUid copy as the plain setter.
                this.SetRelatedObject(value, "InsuranceCarrierUid", "CorporationUid");
            }
        }
        
        /// <summary>
        /// This is the cyviRix.Prm.BusinessObject.InsurancePlan.AccountType property of cyviRix.Prm.BusinessObject.InsurancePlanBase
        /// </summary>
        public virtual ListAccountType AccountType
        {
            get
            {
                // Reads AccountTypeUid inside the read lock.
                object uid = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
                {
                    return this.Row["AccountTypeUid"];
                });
                if ((uid != System.DBNull.Value))
                {
                    // The name passed is ListAccountType, not the AccountType name registered in
                    // the constructor.
                    return ((ListAccountType)(this.GetRelatedObject("ListAccountType", uid)));
                }
                return null;
            }
            set
            {
                // The key column has the same name on both sides, AccountTypeUid.
                this.SetRelatedObject(value, "AccountTypeUid", "AccountTypeUid");
            }
        }
        
        /// <summary>
        /// This is the cyviRix.Prm.BusinessObject.InsurancePlan.AccountType property of cyviRix.Prm.BusinessObject.InsurancePlanBase. This property returns the preferred object type (checks the preferred object cache first).
        /// </summary>
        public virtual ListAccountType AccountTypePreferred
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
                {
                    object uid = this.Row["AccountTypeUid"];
                    if ((uid != System.DBNull.Value))
                    {
                        // Preferred lookup of the ListAccountType by this plan's AccountTypeUid.
                        return this.Context.GetObjectFromTable<ListAccountType>(uid, ObjectContext.LoadRules.Preferred);
                    }
                    return null;
                });
            }
            set
            {
                // Same key copy as the plain AccountType setter.
                this.SetRelatedObject(value, "AccountTypeUid", "AccountTypeUid");
            }
        }
        
        /// <summary>
        /// This is the cyviRix.Prm.BusinessObject.InsurancePlan.CodeValidationCarrierMap property of cyviRix.Prm.BusinessObject.InsurancePlanBase
        /// </summary>
        public virtual ListCodeValidationCarrierMap CodeValidationCarrierMap
        {
            get
            {
                // Reads the CodeValidationCarrierMapUid column under the read lock.
                object uid = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
                {
                    return this.Row["CodeValidationCarrierMapUid"];
                });
                if ((uid != System.DBNull.Value))
                {
                    // Resolves a ListCodeValidationCarrierMap. Null comes back only for a DBNull
                    // key, since that is the only case tested here.
                    return ((ListCodeValidationCarrierMap)(this.GetRelatedObject("ListCodeValidationCarrierMap", uid)));
                }
                return null;
            }
            set
            {
                // Copies CodeValidationCarrierMapUid from the map into the same-named column.
                this.SetRelatedObject(value, "CodeValidationCarrierMapUid", "CodeValidationCarrierMapUid");
            }
        }
        
        /// <summary>
        /// This is the cyviRix.Prm.BusinessObject.InsurancePlan.CodeValidationCarrierMap property of cyviRix.Prm.BusinessObject.InsurancePlanBase. This property returns the preferred object type (checks the preferred object cache first).
        /// </summary>
        public virtual ListCodeValidationCarrierMap CodeValidationCarrierMapPreferred
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
                {
                    object uid = this.Row["CodeValidationCarrierMapUid"];
                    if ((uid != System.DBNull.Value))
                    {
                        // Preferred lookup of the code validation map by key.
                        return this.Context.GetObjectFromTable<ListCodeValidationCarrierMap>(uid, ObjectContext.LoadRules.Preferred);
                    }
                    return null;
                });
            }
            set
            {
                this.SetRelatedObject(value, "CodeValidationCarrierMapUid", "CodeValidationCarrierMapUid");
            }
        }
        
        /// <summary>
        /// This is the cyviRix.Prm.BusinessObject.InsurancePlan.AutoWriteoffCreditType property of cyviRix.Prm.BusinessObject.InsurancePlanBase
        /// </summary>
        public virtual ListCreditType AutoWriteoffCreditType
        {
            get
            {
                // Reads AutoWriteoffCreditTypeUid under the read lock.
                object uid = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
                {
                    return this.Row["AutoWriteoffCreditTypeUid"];
                });
                if ((uid != System.DBNull.Value))
                {
                    // The credit type is found by the ListCreditType name with the stored key.
                    return ((ListCreditType)(this.GetRelatedObject("ListCreditType", uid)));
                }
                return null;
            }
            set
            {
                // The related side's key is CreditTypeUid, which ends up in
                // AutoWriteoffCreditTypeUid.
                this.SetRelatedObject(value, "AutoWriteoffCreditTypeUid", "CreditTypeUid");
            }
        }
        
        /// <summary>
        /// This is the cyviRix.Prm.BusinessObject.InsurancePlan.AutoWriteoffCreditType property of cyviRix.Prm.BusinessObject.InsurancePlanBase. This property returns the preferred object type (checks the preferred object cache first).
        /// </summary>
        public virtual ListCreditType AutoWriteoffCreditTypePreferred
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
                {
                    object uid = this.Row["AutoWriteoffCreditTypeUid"];
                    if ((uid != System.DBNull.Value))
                    {
                        // Preferred lookup of the ListCreditType for the write-off.
                        return this.Context.GetObjectFromTable<ListCreditType>(uid, ObjectContext.LoadRules.Preferred);
                    }
                    return null;
                });
            }
            set
            {
                this.SetRelatedObject(value, "AutoWriteoffCreditTypeUid", "CreditTypeUid");
            }
        }
        
        /// <summary>
        /// This is the cyviRix.Prm.BusinessObject.InsurancePlan.PaperClaimDefaultOption property of cyviRix.Prm.BusinessObject.InsurancePlanBase
        /// </summary>
        public virtual ListMisc PaperClaimDefaultOption
        {
            get
            {
                // Reads PaperClaimDefaultOptionUid under the read lock.
                object uid = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
                {
                    return this.Row["PaperClaimDefaultOptionUid"];
                });
                if ((uid != System.DBNull.Value))
                {
                    // Resolves the option through ListMisc, a general list type, rather than a
                    // type of its own.
                    return ((ListMisc)(this.GetRelatedObject("ListMisc", uid)));
                }
                return null;
            }
            set
            {
                // Copies MiscUid from the ListMisc row into PaperClaimDefaultOptionUid.
                this.SetRelatedObject(value, "PaperClaimDefaultOptionUid", "MiscUid");
            }
        }
        
        /// <summary>
        /// This is the cyviRix.Prm.BusinessObject.InsurancePlan.PaperClaimDefaultOption property of cyviRix.Prm.BusinessObject.InsurancePlanBase. This property returns the preferred object type (checks the preferred object cache first).
        /// </summary>
        public virtual ListMisc PaperClaimDefaultOptionPreferred
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
                {
                    object uid = this.Row["PaperClaimDefaultOptionUid"];
                    if ((uid != System.DBNull.Value))
                    {
                        // Preferred lookup of the ListMisc row by key.
                        return this.Context.GetObjectFromTable<ListMisc>(uid, ObjectContext.LoadRules.Preferred);
                    }
                    return null;
                });
            }
            set
            {
                this.SetRelatedObject(value, "PaperClaimDefaultOptionUid", "MiscUid");
            }
        }
        
        /// <summary>
        /// This is the cyviRix.Prm.BusinessObject.InsurancePlan.PayerTypologySource property of cyviRix.Prm.BusinessObject.InsurancePlanBase
        /// </summary>
        public virtual ListPayerTypologySource PayerTypologySource
        {
            get
            {
                // Reads PayerTypologySourceUid under the read lock.
                object uid = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
                {
                    return this.Row["PayerTypologySourceUid"];
                });
                if ((uid != System.DBNull.Value))
                {
                    // Resolves a ListPayerTypologySource, or returns null for a DBNull key.
                    return ((ListPayerTypologySource)(this.GetRelatedObject("ListPayerTypologySource", uid)));
                }
                return null;
            }
            set
            {
                // Key names match on both sides, so the column takes PayerTypologySourceUid
                // unchanged.
                this.SetRelatedObject(value, "PayerTypologySourceUid", "PayerTypologySourceUid");
            }
        }
        
        /// <summary>
        /// This is the cyviRix.Prm.BusinessObject.InsurancePlan.PayerTypologySource property of cyviRix.Prm.BusinessObject.InsurancePlanBase. This property returns the preferred object type (checks the preferred object cache first).
        /// </summary>
        public virtual ListPayerTypologySource PayerTypologySourcePreferred
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
                {
                    object uid = this.Row["PayerTypologySourceUid"];
                    if ((uid != System.DBNull.Value))
                    {
                        // Preferred lookup of the payer typology source.
                        return this.Context.GetObjectFromTable<ListPayerTypologySource>(uid, ObjectContext.LoadRules.Preferred);
                    }
                    return null;
                });
            }
            set
            {
                this.SetRelatedObject(value, "PayerTypologySourceUid", "PayerTypologySourceUid");
            }
        }
        
        /// <summary>
        /// This is the cyviRix.Prm.BusinessObject.InsurancePlan.ReimbursementRule property of cyviRix.Prm.BusinessObject.InsurancePlanBase
        /// </summary>
        public virtual ListReimbursementRule ReimbursementRule
        {
            get
            {
                // Reads ReimbursementRuleUid under the read lock.
                object uid = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
                {
                    return this.Row["ReimbursementRuleUid"];
                });
                if ((uid != System.DBNull.Value))
                {
                    // Resolves the rule through ListReimbursementRule with the stored key.
                    return ((ListReimbursementRule)(this.GetRelatedObject("ListReimbursementRule", uid)));
                }
                return null;
            }
            set
            {
                // Copies ReimbursementRuleUid from the rule into the same-named column.
                this.SetRelatedObject(value, "ReimbursementRuleUid", "ReimbursementRuleUid");
            }
        }
        
        /// <summary>
        /// This is the cyviRix.Prm.BusinessObject.InsurancePlan.ReimbursementRule property of cyviRix.Prm.BusinessObject.InsurancePlanBase. This property returns the preferred object type (checks the preferred object cache first).
        /// </summary>
        public virtual ListReimbursementRule ReimbursementRulePreferred
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
                {
                    object uid = this.Row["ReimbursementRuleUid"];
                    if ((uid != System.DBNull.Value))
                    {
                        // Preferred lookup of the ListReimbursementRule.
                        return this.Context.GetObjectFromTable<ListReimbursementRule>(uid, ObjectContext.LoadRules.Preferred);
                    }
                    return null;
                });
            }
            set
            {
                this.SetRelatedObject(value, "ReimbursementRuleUid", "ReimbursementRuleUid");
            }
        }
        
        /// <summary>
        /// This is the cyviRix.Prm.BusinessObject.InsurancePlan.PaperClaimFormat property of cyviRix.Prm.BusinessObject.InsurancePlanBase
        /// </summary>
        public virtual ListClaimFormat PaperClaimFormat
        {
            get
            {
                // Reads PaperClaimFormatUid, the paper counterpart of ElectronicClaimFormatUid.
                object uid = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
                {
                    return this.Row["PaperClaimFormatUid"];
                });
                if ((uid != System.DBNull.Value))
                {
                    // The same ListClaimFormat lookup as ElectronicClaimFormat, keyed by the paper
                    // format column.
                    return ((ListClaimFormat)(this.GetRelatedObject("ListClaimFormat", uid)));
                }
                return null;
            }
            set
            {
                // Writes ClaimFormatUid into PaperClaimFormatUid, leaving ElectronicClaimFormatUid
                // as it is.
                this.SetRelatedObject(value, "PaperClaimFormatUid", "ClaimFormatUid");
            }
        }
        
        /// <summary>
        /// This is the cyviRix.Prm.BusinessObject.InsurancePlan.PaperClaimFormat property of cyviRix.Prm.BusinessObject.InsurancePlanBase. This property returns the preferred object type (checks the preferred object cache first).
        /// </summary>
        public virtual ListClaimFormat PaperClaimFormatPreferred
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
                {
                    object uid = this.Row["PaperClaimFormatUid"];
                    if ((uid != System.DBNull.Value))
                    {
                        // Preferred lookup of the paper ListClaimFormat.
                        return this.Context.GetObjectFromTable<ListClaimFormat>(uid, ObjectContext.LoadRules.Preferred);
                    }
                    return null;
                });
            }
            set
            {
                this.SetRelatedObject(value, "PaperClaimFormatUid", "ClaimFormatUid");
            }
        }
        
        /// <summary>
        /// This is the cyviRix.Prm.BusinessObject.InsurancePlan.GarvivexInsurancePlanInsurancePlan property of cyviRix.Prm.BusinessObject.InsurancePlanBase
        /// </summary>
        public virtual GarvivexInsurancePlan GarvivexInsurancePlanInsurancePlan
        {
            get
            {
                // This relation goes the other way. The plan's own InsurancePlanUid is used to
                // find the GarvivexInsurancePlan that points to it, through GetInverseRelatedObject.
                object uid = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
                {
                    // For a new plan this key is the Guid the constructor generated, so the lookup
                    // below runs even before any GarvivexInsurancePlan exists.
                    return this.Row["InsurancePlanUid"];
                });
                if ((uid != System.DBNull.Value))
                {
                    // GetInverseRelatedObject receives the GarvivexInsurancePlan name and this
                    // plan's own key.
                    return ((GarvivexInsurancePlan)(this.GetInverseRelatedObject("GarvivexInsurancePlan", uid)));
                }
                // Reached only when the plan's own key is DBNull.
                return null;
            }
            set
            {
                // Assigning here writes the related object's InsurancePlanUid into this plan's own
                // key column.
                this.SetRelatedObject(value, "InsurancePlanUid", "InsurancePlanUid");
            }
        }
        
        /// <summary>
        /// This is the cyviRix.Prm.BusinessObject.InsurancePlan.GarvivexInsurancePlanInsurancePlan property of cyviRix.Prm.BusinessObject.InsurancePlanBase. This property returns the preferred object type (checks the preferred object cache first).
        /// </summary>
        public virtual GarvivexInsurancePlan GarvivexInsurancePlanInsurancePlanPreferred
        {
            get
            {
                // Reads the plan's key and looks up the related row within one read lock.
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
                {
                    object uid = this.Row["InsurancePlanUid"];
                    if ((uid != System.DBNull.Value))
                    {
                        // Unlike the plain getter, this looks GarvivexInsurancePlan up directly in
                        // its table by the plan's key with the preferred load rule, rather than
                        // through GetInverseRelatedObject.
                        return this.Context.GetObjectFromTable<GarvivexInsurancePlan>(uid, ObjectContext.LoadRules.Preferred);
                    }
                    return null;
                });
            }
            set
            {
                // Same as the plain setter: the related object's InsurancePlanUid is written into
                // this plan's InsurancePlanUid column.
                this.SetRelatedObject(value, "InsurancePlanUid", "InsurancePlanUid");
            }
        }
        #endregion
        #region Public Relation Properties

        /// <summary>
        /// This is the cyviRix.Prm.BusinessObject.InsurancePlanBase.AR_LedgerDetailInsurancePlan relation object of cyviRix.Prm.BusinessObject.InsurancePlanBase
        /// </summary>
        public AR_LedgerDetailRelation AR_LedgerDetailInsurancePlan
        {
            // Read-only access to the ledger detail relation. It holds no logic of its own.
            get
            {
                // Returns the instance created in the constructor, which is never reassigned.
                return this._AR_LedgerDetailInsurancePlan;
            }
        }
        
        /// <summary>
        /// This is the cyviRix.Prm.BusinessObject.InsurancePlanBase.ClaimBatchDetailInsurancePlan relation object of cyviRix.Prm.BusinessObject.InsurancePlanBase
        /// </summary>
        public ClaimBatchDetailRelation ClaimBatchDetailInsurancePlan
        {
            get
            {
                // Same instance that was registered under ClaimBatchDetailInsurancePlan.
                return this._ClaimBatchDetailInsurancePlan;
            }
        }
        
        /// <summary>
        /// This is the cyviRix.Prm.BusinessObject.InsurancePlanBase.InsuranceCarrierAlternateInsurancePlan relation object of cyviRix.Prm.BusinessObject.InsurancePlanBase
        /// </summary>
        public InsuranceCarrierRelation InsuranceCarrierAlternateInsurancePlan
        {
            get
            {
                // Returns the alternate-carrier relation object, not the carrier of this plan.
                return this._InsuranceCarrierAlternateInsurancePlan;
            }
        }
        
        /// <summary>
        /// This is the cyviRix.Prm.BusinessObject.InsurancePlanBase.InsurancePayerContactInsurancePlan relation object of cyviRix.Prm.BusinessObject.InsurancePlanBase
        /// </summary>
        public InsurancePayerContactRelation InsurancePayerContactInsurancePlan
        {
            get
            {
                // Returns the payer contact relation object.
                return this._InsurancePayerContactInsurancePlan;
            }
        }
        
        /// <summary>
        /// This is the cyviRix.Prm.BusinessObject.InsurancePlanBase.ListLabBillCodeInsurancePlan relation object of cyviRix.Prm.BusinessObject.InsurancePlanBase
        /// </summary>
        public ListLabBillCodeRelation ListLabBillCodeInsurancePlan
        {
            get
            {
                // Returns the lab bill code relation, the one built with Rule.Cascade.
                return this._ListLabBillCodeInsurancePlan;
            }
        }
        
        /// <summary>
        /// This is the cyviRix.Prm.BusinessObject.InsurancePlanBase.PersonInsurancePlanInsurancePlan relation object of cyviRix.Prm.BusinessObject.InsurancePlanBase
        /// </summary>
        public PersonInsurancePlanRelation PersonInsurancePlanInsurancePlan
        {
            get
            {
                // Returns the person-plan relation object.
                return this._PersonInsurancePlanInsurancePlan;
            }
        }
        
        /// <summary>
        /// This is the cyviRix.Prm.BusinessObject.InsurancePlanBase.RelAlternateAccountPeriodTargetInsurancePlan relation object of cyviRix.Prm.BusinessObject.InsurancePlanBase
        /// </summary>
        public RelAlternateAccountPeriodRelation RelAlternateAccountPeriodTargetInsurancePlan
        {
            get
            {
                // Returns the relation registered under the Target name.
                return this._RelAlternateAccountPeriodTargetInsurancePlan;
            }
        }
        
        /// <summary>
        /// This is the cyviRix.Prm.BusinessObject.InsurancePlanBase.RelEmployerInsurancePlanInsurancePlan relation object of cyviRix.Prm.BusinessObject.InsurancePlanBase
        /// </summary>
        public RelEmployerInsurancePlanRelation RelEmployerInsurancePlanInsurancePlan
        {
            get
            {
                // Returns the employer relation object.
                return this._RelEmployerInsurancePlanInsurancePlan;
            }
        }
        
        /// <summary>
        /// This is the cyviRix.Prm.BusinessObject.InsurancePlanBase.RelHL7PartnerInsurancePlanInsurancePlan relation object of cyviRix.Prm.BusinessObject.InsurancePlanBase
        /// </summary>
        public RelHL7PartnerInsurancePlanRelation RelHL7PartnerInsurancePlanInsurancePlan
        {
            get
            {
                // Returns the HL7 partner relation, built with Rule.Cascade.
                return this._RelHL7PartnerInsurancePlanInsurancePlan;
            }
        }
        
        /// <summary>
        /// This is the cyviRix.Prm.BusinessObject.InsurancePlanBase.RelInsurancePlanProviderInNetworkStatusInsurancePlan relation object of cyviRix.Prm.BusinessObject.InsurancePlanBase
        /// </summary>
        public RelInsurancePlanProviderInNetworkStatusRelation RelInsurancePlanProviderInNetworkStatusInsurancePlan
        {
            get
            {
                // Returns the in-network status relation object.
                return this._RelInsurancePlanProviderInNetworkStatusInsurancePlan;
            }
        }
        
        /// <summary>
        /// This is the cyviRix.Prm.BusinessObject.InsurancePlanBase.ViewInsuredPartyInsurancePlan relation object of cyviRix.Prm.BusinessObject.InsurancePlanBase
        /// </summary>
        public ViewInsuredPartyRelation ViewInsuredPartyInsurancePlan
        {
            get
            {
                // Returns the insured party view relation.
                return this._ViewInsuredPartyInsurancePlan;
            }
        }
        
        /// <summary>
        /// This is the cyviRix.Prm.BusinessObject.InsurancePlanBase.ViewPrimaryInsuranceInsurancePlan relation object of cyviRix.Prm.BusinessObject.InsurancePlanBase
        /// </summary>
        public ViewPrimaryInsuranceRelation ViewPrimaryInsuranceInsurancePlan
        {
            get
            {
                // Returns the primary insurance view relation.
                return this._ViewPrimaryInsuranceInsurancePlan;
            }
        }
        
        /// <summary>
        /// This is the cyviRix.Prm.BusinessObject.InsurancePlanBase.AR_PayerCreditCandidateInsurancePlan relation object of cyviRix.Prm.BusinessObject.InsurancePlanBase
        /// </summary>
        public AR_PayerCreditCandidateRelation AR_PayerCreditCandidateInsurancePlan
        {
            get
            {
                // Returns the payer credit candidate relation. GarvivexInsurancePlan has no
                // matching property of this kind because no field holds its relation object.
                return this._AR_PayerCreditCandidateInsurancePlan;
            }
        }
        #endregion
        #region Public Methods

        /// <summary>
        /// This methods returns true if property is db null or returns false.  Look in cyviRix.Prm.BusinessObject.InsurancePlanBase.IsDBNullValue to see what values are being returned.
        /// </summary>
        /// <returns>The return value.</returns>
        public override bool IsDBNullValue(string propName)
        {
            // Lookups are by exact, case-sensitive property name. An unknown name returns false
            // rather than throwing.
            return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
            {
                // The names are tested one after another, so a name near the end, such as
                // EligibleAPCM, is found only after all earlier comparisons fail.
                if ((propName == "InsurancePlanUid"))
                {
                    // For a new plan this is false, because the constructor fills the key.
                    return (this.Row["InsurancePlanUid"] == System.DBNull.Value);
                }
                if ((propName == "InsuranceCarrierUid"))
                {
                    return (this.Row["InsuranceCarrierUid"] == System.DBNull.Value);
                }
                if ((propName == "ExternalID"))
                {
                    return (this.Row["ExternalID"] == System.DBNull.Value);
                }
                if ((propName == "Name"))
                {
                    // Name is a column the constructor leaves unset, so a new plan reports true
                    // here until a name is written.
                    return (this.Row["Name"] == System.DBNull.Value);
                }
                if ((propName == "Inactive"))
                {
                    return (this.Row["Inactive"] == System.DBNull.Value);
                }
                if ((propName == "IsCapitated"))
                {
                    return (this.Row["IsCapitated"] == System.DBNull.Value);
                }
                if ((propName == "UseCarrierAddress"))
                {
                    return (this.Row["UseCarrierAddress"] == System.DBNull.Value);
                }
                if ((propName == "Address"))
                {
                    // The XML backed properties always report false, because their getters build
                    // an object even when the column is empty.
                    return false;
                }
                if ((propName == "Phone"))
                {
                    return false;
                }
                if ((propName == "Phone2"))
                {
                    return false;
                }
                if ((propName == "Phone3"))
                {
                    return false;
                }
                if ((propName == "Phone4"))
                {
                    return false;
                }
                if ((propName == "UseProviderFeeSchedule"))
                {
                    return (this.Row["UseProviderFeeSchedule"] == System.DBNull.Value);
                }
                if ((propName == "UseCarrierFeeSchedule"))
                {
                    return (this.Row["UseCarrierFeeSchedule"] == System.DBNull.Value);
                }
                if ((propName == "FeeScheduleUid"))
                {
                    return (this.Row["FeeScheduleUid"] == System.DBNull.Value);
                }
                if ((propName == "UseInsuranceCarrierAccountType"))
                {
                    return (this.Row["UseInsuranceCarrierAccountType"] == System.DBNull.Value);
                }
                if ((propName == "AccountTypeUid"))
                {
                    return (this.Row["AccountTypeUid"] == System.DBNull.Value);
                }
                if ((propName == "UseCarrierAmountAllowedFeeSchedule"))
                {
                    return (this.Row["UseCarrierAmountAllowedFeeSchedule"] == System.DBNull.Value);
                }
                if ((propName == "AmountAllowedFeeScheduleUid"))
                {
                    return (this.Row["AmountAllowedFeeScheduleUid"] == System.DBNull.Value);
                }
                if ((propName == "UseCarrierNoNetwork"))
                {
                    return (this.Row["UseCarrierNoNetwork"] == System.DBNull.Value);
                }
                if ((propName == "NoNetwork"))
                {
                    return (this.Row["NoNetwork"] == System.DBNull.Value);
                }
                if ((propName == "UseCarrierPaperClaimFormat"))
                {
                    return (this.Row["UseCarrierPaperClaimFormat"] == System.DBNull.Value);
                }
                if ((propName == "PaperClaimFormatUid"))
                {
                    return (this.Row["PaperClaimFormatUid"] == System.DBNull.Value);
                }
                if ((propName == "UseCarrierElectronicClaimFormat"))
                {
                    return (this.Row["UseCarrierElectronicClaimFormat"] == System.DBNull.Value);
                }
                if ((propName == "ElectronicClaimFormatUid"))
                {
                    return (this.Row["ElectronicClaimFormatUid"] == System.DBNull.Value);
                }
                if ((propName == "UseCarrierPaperClaimDefaultOption"))
                {
                    return (this.Row["UseCarrierPaperClaimDefaultOption"] == System.DBNull.Value);
                }
                if ((propName == "PaperClaimDefaultOptionUid"))
                {
                    return (this.Row["PaperClaimDefaultOptionUid"] == System.DBNull.Value);
                }
                if ((propName == "UseCarrierMemberIDFormat"))
                {
                    return (this.Row["UseCarrierMemberIDFormat"] == System.DBNull.Value);
                }
                if ((propName == "MemberIDFormat"))
                {
                    return (this.Row["MemberIDFormat"] == System.DBNull.Value);
                }
                if ((propName == "UseCarrierGroupIDFormat"))
                {
                    return (this.Row["UseCarrierGroupIDFormat"] == System.DBNull.Value);
                }
                if ((propName == "GroupIDFormat"))
                {
                    return (this.Row["GroupIDFormat"] == System.DBNull.Value);
                }
                if ((propName == "LastModifiedDate"))
                {
                    return (this.Row["LastModifiedDate"] == System.DBNull.Value);
                }
                if ((propName == "LastModifiedByUid"))
                {
                    return (this.Row["LastModifiedByUid"] == System.DBNull.Value);
                }
                if ((propName == "ReimbursementRuleUid"))
                {
                    return (this.Row["ReimbursementRuleUid"] == System.DBNull.Value);
                }
                if ((propName == "UseCarrierAutoWriteoffCreditType"))
                {
                    return (this.Row["UseCarrierAutoWriteoffCreditType"] == System.DBNull.Value);
                }
                if ((propName == "AutoWriteoffCreditTypeUid"))
                {
                    return (this.Row["AutoWriteoffCreditTypeUid"] == System.DBNull.Value);
                }
                if ((propName == "CodeValidationCarrierMapUid"))
                {
                    return (this.Row["CodeValidationCarrierMapUid"] == System.DBNull.Value);
                }
                if ((propName == "UseCarrierCodeValidation"))
                {
                    return (this.Row["UseCarrierCodeValidation"] == System.DBNull.Value);
                }
                // ReferralRequired is the only bool column the constructor leaves unset, so for a
                // new plan this returns true until a value is written.
                if ((propName == "ReferralRequired"))
                {
                    return (this.Row["ReferralRequired"] == System.DBNull.Value);
                }
                if ((propName == "UserCarrierReferralRequired"))
                {
                    return (this.Row["UserCarrierReferralRequired"] == System.DBNull.Value);
                }
                if ((propName == "Notes"))
                {
                    return (this.Row["Notes"] == System.DBNull.Value);
                }
                if ((propName == "OrderDefaults"))
                {
                    return (this.Row["OrderDefaults"] == System.DBNull.Value);
                }
                if ((propName == "PayerTypologySourceUid"))
                {
                    return (this.Row["PayerTypologySourceUid"] == System.DBNull.Value);
                }
                if ((propName == "UseCarrierEligibleCCM_CPO"))
                {
                    return (this.Row["UseCarrierEligibleCCM_CPO"] == System.DBNull.Value);
                }
                if ((propName == "EligibleCCM_CPO"))
                {
                    return (this.Row["EligibleCCM_CPO"] == System.DBNull.Value);
                }
                if ((propName == "UseCarrierEligibleAPCM"))
                {
                    return (this.Row["UseCarrierEligibleAPCM"] == System.DBNull.Value);
                }
                if ((propName == "EligibleAPCM"))
                {
                    return (this.Row["EligibleAPCM"] == System.DBNull.Value);
                }
                // Reached for related-object names such as FeeSchedule and for any unknown name.
                // Neither case goes to the base class, unlike in GetProperty and SetProperty.
                return false;
            });
        }
        
        /// <summary>
        /// This method returns the current state of cyviRix.Prm.BusinessObject.InsurancePlanBase
        /// </summary>
        public override bool IsComplete
        {
            // The && chain stops at the first DBNull column. Worked case: a row built by the
            // constructor with IsCreated true and no other values has every defaulted column
            // filled but Name and InsuranceCarrierUid DBNull, so this returns false. Setting both
            // makes it true.
            get
            {
                // Lists every column that must be non-null. Apart from InsurancePlanUid,
                // InsuranceCarrierUid and Name, all are defaulted by the constructor for new rows.
                // ReferralRequired and the Uid links other than the carrier are optional. Rows are
                // read here without taking the entity lock.
                return ((this.Row["InsurancePlanUid"] != System.DBNull.Value) 
                            && ((this.Row["InsuranceCarrierUid"] != System.DBNull.Value) 
                            && ((this.Row["Name"] != System.DBNull.Value) 
                            && ((this.Row["Inactive"] != System.DBNull.Value) 
                            && ((this.Row["IsCapitated"] != System.DBNull.Value) 
                            && ((this.Row["UseCarrierAddress"] != System.DBNull.Value) 
                            && ((this.Row["UseProviderFeeSchedule"] != System.DBNull.Value) 
                            && ((this.Row["UseCarrierFeeSchedule"] != System.DBNull.Value) 
                            && ((this.Row["UseInsuranceCarrierAccountType"] != System.DBNull.Value) 
                            && ((this.Row["UseCarrierAmountAllowedFeeSchedule"] != System.DBNull.Value) 
                            && ((this.Row["UseCarrierNoNetwork"] != System.DBNull.Value) 
                            && ((this.Row["NoNetwork"] != System.DBNull.Value) 
                            && ((this.Row["UseCarrierPaperClaimFormat"] != System.DBNull.Value) 
                            && ((this.Row["UseCarrierElectronicClaimFormat"] != System.DBNull.Value) 
                            && ((this.Row["UseCarrierPaperClaimDefaultOption"] != System.DBNull.Value) 
                            && ((this.Row["UseCarrierMemberIDFormat"] != System.DBNull.Value) 
                            && ((this.Row["UseCarrierGroupIDFormat"] != System.DBNull.Value) 
                            && ((this.Row["UseCarrierAutoWriteoffCreditType"] != System.DBNull.Value) 
                            && ((this.Row["UseCarrierCodeValidation"] != System.DBNull.Value) 
                            && ((this.Row["UserCarrierReferralRequired"] != System.DBNull.Value) 
                            && ((this.Row["UseCarrierEligibleCCM_CPO"] != System.DBNull.Value) 
                            && ((this.Row["EligibleCCM_CPO"] != System.DBNull.Value) 
                            && ((this.Row["UseCarrierEligibleAPCM"] != System.DBNull.Value) 
                            && (this.Row["EligibleAPCM"] != System.DBNull.Value))))))))))))))))))))))));
            }
        }
        
        /// <summary>
        /// This method returns the property value for the given property name.
        /// </summary>
        /// <param name="propName">The name of the property for which to return the value.</param>
        /// <returns>The property value.</returns>
        public override object GetProperty(string propName)
        {
            // Guid properties are returned through their typed getters with no DBNull check. Other
            // scalars return null when the column is DBNull. Names not handled here fall through
            // to base.GetProperty.
            if ((propName == "InsurancePlanUid"))
            {
                // Even when the key column is DBNull this goes through GetRowValue, so what comes
                // back depends on that method rather than on a null test here.
                return this.InsurancePlanUid;
            }
            if ((propName == "InsuranceCarrierUid"))
            {
                // The carrier key is returned like every Guid property, with no DBNull branch.
                return this.InsuranceCarrierUid;
            }
            if ((propName == "ExternalID"))
            {
                // The row is read here outside the entity lock, and the typed getter below reads
                // it again through GetRowValue.
                object t1 = this.Row["ExternalID"];
                if ((t1 == System.DBNull.Value))
                {
                    // A DBNull string column gives null, not an empty string.
                    return null;
                }
                return this.ExternalID;
            }
            if ((propName == "Name"))
            {
                object t1 = this.Row["Name"];
                if ((t1 == System.DBNull.Value))
                {
                    return null;
                }
                // Reached only for a stored Name.
                return this.Name;
            }
            if ((propName == "Inactive"))
            {
                object t1 = this.Row["Inactive"];
                if ((t1 == System.DBNull.Value))
                {
                    return null;
                }
                // The bool comes back boxed, so callers get an object holding true or false, or
                // null for DBNull.
                return this.Inactive;
            }
            if ((propName == "IsCapitated"))
            {
                object t1 = this.Row["IsCapitated"];
                if ((t1 == System.DBNull.Value))
                {
                    return null;
                }
                return this.IsCapitated;
            }
            if ((propName == "UseCarrierAddress"))
            {
                object t1 = this.Row["UseCarrierAddress"];
                if ((t1 == System.DBNull.Value))
                {
                    return null;
                }
                return this.UseCarrierAddress;
            }
            // Reading by name builds the object if needed, so after GetProperty("Address") the
            // cache is filled and Validate will serialize it.
            if ((propName == "Address"))
            {
                // Returns the cached or newly built object, never null.
                return this.Address;
            }
            if ((propName == "Phone"))
            {
                // As with Address, this never returns null, and it fills the phone cache.
                return this.Phone;
            }
            if ((propName == "Phone2"))
            {
                return this.Phone2;
            }
            if ((propName == "Phone3"))
            {
                return this.Phone3;
            }
            if ((propName == "Phone4"))
            {
                return this.Phone4;
            }
            if ((propName == "UseProviderFeeSchedule"))
            {
                object t1 = this.Row["UseProviderFeeSchedule"];
                if ((t1 == System.DBNull.Value))
                {
                    return null;
                }
                return this.UseProviderFeeSchedule;
            }
            if ((propName == "UseCarrierFeeSchedule"))
            {
                object t1 = this.Row["UseCarrierFeeSchedule"];
                if ((t1 == System.DBNull.Value))
                {
                    return null;
                }
                return this.UseCarrierFeeSchedule;
            }
            if ((propName == "FeeScheduleUid"))
            {
                // Returns the FeeScheduleUid Guid itself. The related FeeSchedule object has its
                // own name further down.
                return this.FeeScheduleUid;
            }
            if ((propName == "UseInsuranceCarrierAccountType"))
            {
                object t1 = this.Row["UseInsuranceCarrierAccountType"];
                if ((t1 == System.DBNull.Value))
                {
                    return null;
                }
                return this.UseInsuranceCarrierAccountType;
            }
            if ((propName == "AccountTypeUid"))
            {
                return this.AccountTypeUid;
            }
            if ((propName == "UseCarrierAmountAllowedFeeSchedule"))
            {
                object t1 = this.Row["UseCarrierAmountAllowedFeeSchedule"];
                if ((t1 == System.DBNull.Value))
                {
                    return null;
                }
                return this.UseCarrierAmountAllowedFeeSchedule;
            }
            if ((propName == "AmountAllowedFeeScheduleUid"))
            {
                return this.AmountAllowedFeeScheduleUid;
            }
            if ((propName == "UseCarrierNoNetwork"))
            {
                object t1 = this.Row["UseCarrierNoNetwork"];
                if ((t1 == System.DBNull.Value))
                {
                    return null;
                }
                return this.UseCarrierNoNetwork;
            }
            if ((propName == "NoNetwork"))
            {
                object t1 = this.Row["NoNetwork"];
                if ((t1 == System.DBNull.Value))
                {
                    return null;
                }
                return this.NoNetwork;
            }
            if ((propName == "UseCarrierPaperClaimFormat"))
            {
                object t1 = this.Row["UseCarrierPaperClaimFormat"];
                if ((t1 == System.DBNull.Value))
                {
                    return null;
                }
                return this.UseCarrierPaperClaimFormat;
            }
            if ((propName == "PaperClaimFormatUid"))
            {
                return this.PaperClaimFormatUid;
            }
            if ((propName == "UseCarrierElectronicClaimFormat"))
            {
                object t1 = this.Row["UseCarrierElectronicClaimFormat"];
                if ((t1 == System.DBNull.Value))
                {
                    return null;
                }
                return this.UseCarrierElectronicClaimFormat;
            }
            if ((propName == "ElectronicClaimFormatUid"))
            {
                return this.ElectronicClaimFormatUid;
            }
            if ((propName == "UseCarrierPaperClaimDefaultOption"))
            {
                object t1 = this.Row["UseCarrierPaperClaimDefaultOption"];
                if ((t1 == System.DBNull.Value))
                {
                    return null;
                }
                return this.UseCarrierPaperClaimDefaultOption;
            }
            if ((propName == "PaperClaimDefaultOptionUid"))
            {
                return this.PaperClaimDefaultOptionUid;
            }
            if ((propName == "UseCarrierMemberIDFormat"))
            {
                object t1 = this.Row["UseCarrierMemberIDFormat"];
                if ((t1 == System.DBNull.Value))
                {
                    return null;
                }
                return this.UseCarrierMemberIDFormat;
            }
            if ((propName == "MemberIDFormat"))
            {
                object t1 = this.Row["MemberIDFormat"];
                if ((t1 == System.DBNull.Value))
                {
                    return null;
                }
                return this.MemberIDFormat;
            }
            if ((propName == "UseCarrierGroupIDFormat"))
            {
                object t1 = this.Row["UseCarrierGroupIDFormat"];
                if ((t1 == System.DBNull.Value))
                {
                    return null;
                }
                return this.UseCarrierGroupIDFormat;
            }
            if ((propName == "GroupIDFormat"))
            {
                object t1 = this.Row["GroupIDFormat"];
                if ((t1 == System.DBNull.Value))
                {
                    return null;
                }
                return this.GroupIDFormat;
            }
            if ((propName == "LastModifiedDate"))
            {
                object t1 = this.Row["LastModifiedDate"];
                if ((t1 == System.DBNull.Value))
                {
                    return null;
                }
                // Goes through the LastModifiedDate getter, so the value returned is in local time
                // unless it is MinValue.
                return this.LastModifiedDate;
            }
            if ((propName == "LastModifiedByUid"))
            {
                return this.LastModifiedByUid;
            }
            if ((propName == "ReimbursementRuleUid"))
            {
                return this.ReimbursementRuleUid;
            }
            if ((propName == "UseCarrierAutoWriteoffCreditType"))
            {
                object t1 = this.Row["UseCarrierAutoWriteoffCreditType"];
                if ((t1 == System.DBNull.Value))
                {
                    return null;
                }
                return this.UseCarrierAutoWriteoffCreditType;
            }
            if ((propName == "AutoWriteoffCreditTypeUid"))
            {
                return this.AutoWriteoffCreditTypeUid;
            }
            if ((propName == "CodeValidationCarrierMapUid"))
            {
                return this.CodeValidationCarrierMapUid;
            }
            if ((propName == "UseCarrierCodeValidation"))
            {
                object t1 = this.Row["UseCarrierCodeValidation"];
                if ((t1 == System.DBNull.Value))
                {
                    return null;
                }
                return this.UseCarrierCodeValidation;
            }
            if ((propName == "ReferralRequired"))
            {
                // Here the DBNull case returns null, matching ReferralRequiredNull rather than the
                // bool property.
                object t1 = this.Row["ReferralRequired"];
                if ((t1 == System.DBNull.Value))
                {
                    return null;
                }
                return this.ReferralRequired;
            }
            if ((propName == "UserCarrierReferralRequired"))
            {
                object t1 = this.Row["UserCarrierReferralRequired"];
                if ((t1 == System.DBNull.Value))
                {
                    return null;
                }
                return this.UserCarrierReferralRequired;
            }
            if ((propName == "Notes"))
            {
                object t1 = this.Row["Notes"];
                if ((t1 == System.DBNull.Value))
                {
                    return null;
                }
                return this.Notes;
            }
            if ((propName == "OrderDefaults"))
            {
                object t1 = this.Row["OrderDefaults"];
                if ((t1 == System.DBNull.Value))
                {
                    return null;
                }
                return this.OrderDefaults;
            }
            if ((propName == "PayerTypologySourceUid"))
            {
                return this.PayerTypologySourceUid;
            }
            if ((propName == "UseCarrierEligibleCCM_CPO"))
            {
                object t1 = this.Row["UseCarrierEligibleCCM_CPO"];
                if ((t1 == System.DBNull.Value))
                {
                    return null;
                }
                return this.UseCarrierEligibleCCM_CPO;
            }
            if ((propName == "EligibleCCM_CPO"))
            {
                object t1 = this.Row["EligibleCCM_CPO"];
                if ((t1 == System.DBNull.Value))
                {
                    return null;
                }
                return this.EligibleCCM_CPO;
            }
            if ((propName == "UseCarrierEligibleAPCM"))
            {
                object t1 = this.Row["UseCarrierEligibleAPCM"];
                if ((t1 == System.DBNull.Value))
                {
                    return null;
                }
                return this.UseCarrierEligibleAPCM;
            }
            if ((propName == "EligibleAPCM"))
            {
                object t1 = this.Row["EligibleAPCM"];
                if ((t1 == System.DBNull.Value))
                {
                    return null;
                }
                return this.EligibleAPCM;
            }
            // Related objects are resolved through the plain getters. This method has no branch
            // for the Preferred variants, so those names fall through to base.GetProperty.
            if ((propName == "AmountAllowedFeeSchedule"))
            {
                return this.AmountAllowedFeeSchedule;
            }
            if ((propName == "ElectronicClaimFormat"))
            {
                return this.ElectronicClaimFormat;
            }
            if ((propName == "FeeSchedule"))
            {
                return this.FeeSchedule;
            }
            if ((propName == "InsuranceCarrier"))
            {
                // Returns null when InsuranceCarrierUid is DBNull, otherwise the result of
                // GetRelatedObject.
                return this.InsuranceCarrier;
            }
            if ((propName == "AccountType"))
            {
                return this.AccountType;
            }
            if ((propName == "CodeValidationCarrierMap"))
            {
                return this.CodeValidationCarrierMap;
            }
            if ((propName == "AutoWriteoffCreditType"))
            {
                return this.AutoWriteoffCreditType;
            }
            if ((propName == "PaperClaimDefaultOption"))
            {
                return this.PaperClaimDefaultOption;
            }
            if ((propName == "PayerTypologySource"))
            {
                return this.PayerTypologySource;
            }
            if ((propName == "ReimbursementRule"))
            {
                return this.ReimbursementRule;
            }
            if ((propName == "PaperClaimFormat"))
            {
                return this.PaperClaimFormat;
            }
            if ((propName == "GarvivexInsurancePlanInsurancePlan"))
            {
                // Resolved through GetInverseRelatedObject using the plan's own key.
                return this.GarvivexInsurancePlanInsurancePlan;
            }
            // Names not matched above, including relation names such as
            // AR_LedgerDetailInsurancePlan, go to the base implementation.
            return base.GetProperty(propName);
        }
        
        /// <summary>
        /// This method sets the property cyviRix.Prm.BusinessObject.InsurancePlanBase to the value given
        /// </summary>
        /// <param name="propName">The name of the property for which to set the value.</param>
        /// <param name="value">The value to which to set the property.</param>
        public override void SetProperty(string propName, object value)
        {
            if ((propName == "InsurancePlanUid"))
            {
                // null becomes Guid.Empty for every Guid property, not DBNull. This differs from
                // the other columns, where null clears the column.
                this.InsurancePlanUid = ((System.Guid)(Convert.ChangeType((value == null) ? System.Guid.Empty : value, typeof(System.Guid))));
                return;
            }
            if ((propName == "InsuranceCarrierUid"))
            {
                // A boxed Guid passes through Convert.ChangeType unchanged because the type
                // already matches. A Guid held as a string is not parsed and throws
                // InvalidCastException.
                this.InsuranceCarrierUid = ((System.Guid)(Convert.ChangeType((value == null) ? System.Guid.Empty : value, typeof(System.Guid))));
                return;
            }
            if ((propName == "ExternalID"))
            {
                // null bypasses the typed setter and writes DBNull under the write lock. Any other
                // value is converted with Convert.ChangeType, which throws if it cannot be
                // converted.
                if ((value == null))
                {
                    // The DBNull write goes straight to Row inside the write lock instead of
                    // through SetRowValue, so none of the work SetRowValue does on a normal write
                    // happens for null.
                    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                    {
                        return this.Row["ExternalID"] = System.DBNull.Value;
                    });
                    return;
                }
                // Convert.ChangeType turns a non-string into its string form, so
                // SetProperty("ExternalID", 42) stores "42".
                this.ExternalID = ((string)(Convert.ChangeType(value, typeof(string))));
                return;
            }
            if ((propName == "Name"))
            {
                if ((value == null))
                {
                    // Clearing Name this way makes IsComplete false until a new name is set.
                    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                    {
                        return this.Row["Name"] = System.DBNull.Value;
                    });
                    return;
                }
                this.Name = ((string)(Convert.ChangeType(value, typeof(string))));
                return;
            }
            if ((propName == "Inactive"))
            {
                if ((value == null))
                {
                    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                    {
                        return this.Row["Inactive"] = System.DBNull.Value;
                    });
                    return;
                }
                // Conversion uses the value's IConvertible: the strings "True" or "false" convert,
                // the integer 0 gives false and any other number gives true, while the string "1"
                // throws FormatException.
                this.Inactive = ((bool)(Convert.ChangeType(value, typeof(bool))));
                return;
            }
            if ((propName == "IsCapitated"))
            {
                if ((value == null))
                {
                    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                    {
                        return this.Row["IsCapitated"] = System.DBNull.Value;
                    });
                    return;
                }
                this.IsCapitated = ((bool)(Convert.ChangeType(value, typeof(bool))));
                return;
            }
            if ((propName == "UseCarrierAddress"))
            {
                if ((value == null))
                {
                    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                    {
                        return this.Row["UseCarrierAddress"] = System.DBNull.Value;
                    });
                    return;
                }
                this.UseCarrierAddress = ((bool)(Convert.ChangeType(value, typeof(bool))));
                return;
            }
            if ((propName == "Address"))
            {
                // A direct cast, with no conversion. A value that is not an Address throws
                // InvalidCastException.
                this.Address = ((Address)(value));
                return;
            }
            if ((propName == "Phone"))
            {
                // A null value is passed to the Phone setter unchanged. There is no separate
                // DBNull path here, as there is in the scalar branches.
                this.Phone = ((Phone)(value));
                return;
            }
            if ((propName == "Phone2"))
            {
                // Same direct cast as Phone, for the Phone2 property.
                this.Phone2 = ((Phone)(value));
                return;
            }
            if ((propName == "Phone3"))
            {
                // Same direct cast, for the Phone3 property.
                this.Phone3 = ((Phone)(value));
                return;
            }
            if ((propName == "Phone4"))
            {
                // Same direct cast, for the Phone4 property.
                this.Phone4 = ((Phone)(value));
                return;
            }
            if ((propName == "UseProviderFeeSchedule"))
            {
                if ((value == null))
                {
                    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                    {
                        return this.Row["UseProviderFeeSchedule"] = System.DBNull.Value;
                    });
                    return;
                }
                this.UseProviderFeeSchedule = ((bool)(Convert.ChangeType(value, typeof(bool))));
                return;
            }
            if ((propName == "UseCarrierFeeSchedule"))
            {
                if ((value == null))
                {
                    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                    {
                        return this.Row["UseCarrierFeeSchedule"] = System.DBNull.Value;
                    });
                    return;
                }
                this.UseCarrierFeeSchedule = ((bool)(Convert.ChangeType(value, typeof(bool))));
                return;
            }
            if ((propName == "FeeScheduleUid"))
            {
                // Passing null hands Guid.Empty to the FeeScheduleUid setter, so SetProperty
                // offers no way to write DBNull into this column.
                this.FeeScheduleUid = ((System.Guid)(Convert.ChangeType((value == null) ? System.Guid.Empty : value, typeof(System.Guid))));
                return;
            }
            if ((propName == "UseInsuranceCarrierAccountType"))
            {
                if ((value == null))
                {
                    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                    {
                        return this.Row["UseInsuranceCarrierAccountType"] = System.DBNull.Value;
                    });
                    return;
                }
                this.UseInsuranceCarrierAccountType = ((bool)(Convert.ChangeType(value, typeof(bool))));
                return;
            }
            if ((propName == "AccountTypeUid"))
            {
                // Same null to Guid.Empty rule as the other Guid branches, for the account type
                // link.
                this.AccountTypeUid = ((System.Guid)(Convert.ChangeType((value == null) ? System.Guid.Empty : value, typeof(System.Guid))));
                return;
            }
            if ((propName == "UseCarrierAmountAllowedFeeSchedule"))
            {
                if ((value == null))
                {
                    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                    {
                        return this.Row["UseCarrierAmountAllowedFeeSchedule"] = System.DBNull.Value;
                    });
                    return;
                }
                this.UseCarrierAmountAllowedFeeSchedule = ((bool)(Convert.ChangeType(value, typeof(bool))));
                return;
            }
            if ((propName == "AmountAllowedFeeScheduleUid"))
            {
                this.AmountAllowedFeeScheduleUid = ((System.Guid)(Convert.ChangeType((value == null) ? System.Guid.Empty : value, typeof(System.Guid))));
                return;
            }
            if ((propName == "UseCarrierNoNetwork"))
            {
                if ((value == null))
                {
                    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                    {
                        return this.Row["UseCarrierNoNetwork"] = System.DBNull.Value;
                    });
                    return;
                }
                this.UseCarrierNoNetwork = ((bool)(Convert.ChangeType(value, typeof(bool))));
                return;
            }
            if ((propName == "NoNetwork"))
            {
                if ((value == null))
                {
                    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                    {
                        return this.Row["NoNetwork"] = System.DBNull.Value;
                    });
                    return;
                }
                this.NoNetwork = ((bool)(Convert.ChangeType(value, typeof(bool))));
                return;
            }
            if ((propName == "UseCarrierPaperClaimFormat"))
            {
                if ((value == null))
                {
                    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                    {
                        return this.Row["UseCarrierPaperClaimFormat"] = System.DBNull.Value;
                    });
                    return;
                }
                this.UseCarrierPaperClaimFormat = ((bool)(Convert.ChangeType(value, typeof(bool))));
                return;
            }
            if ((propName == "PaperClaimFormatUid"))
            {
                this.PaperClaimFormatUid = ((System.Guid)(Convert.ChangeType((value == null) ? System.Guid.Empty : value, typeof(System.Guid))));
                return;
            }
            if ((propName == "UseCarrierElectronicClaimFormat"))
            {
                if ((value == null))
                {
                    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                    {
                        return this.Row["UseCarrierElectronicClaimFormat"] = System.DBNull.Value;
                    });
                    return;
                }
                this.UseCarrierElectronicClaimFormat = ((bool)(Convert.ChangeType(value, typeof(bool))));
                return;
            }
            if ((propName == "ElectronicClaimFormatUid"))
            {
                this.ElectronicClaimFormatUid = ((System.Guid)(Convert.ChangeType((value == null) ? System.Guid.Empty : value, typeof(System.Guid))));
                return;
            }
            if ((propName == "UseCarrierPaperClaimDefaultOption"))
            {
                if ((value == null))
                {
                    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                    {
                        return this.Row["UseCarrierPaperClaimDefaultOption"] = System.DBNull.Value;
                    });
                    return;
                }
                this.UseCarrierPaperClaimDefaultOption = ((bool)(Convert.ChangeType(value, typeof(bool))));
                return;
            }
            if ((propName == "PaperClaimDefaultOptionUid"))
            {
                this.PaperClaimDefaultOptionUid = ((System.Guid)(Convert.ChangeType((value == null) ? System.Guid.Empty : value, typeof(System.Guid))));
                return;
            }
            if ((propName == "UseCarrierMemberIDFormat"))
            {
                if ((value == null))
                {
                    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                    {
                        return this.Row["UseCarrierMemberIDFormat"] = System.DBNull.Value;
                    });
                    return;
                }
                this.UseCarrierMemberIDFormat = ((bool)(Convert.ChangeType(value, typeof(bool))));
                return;
            }
            if ((propName == "MemberIDFormat"))
            {
                if ((value == null))
                {
                    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                    {
                        return this.Row["MemberIDFormat"] = System.DBNull.Value;
                    });
                    return;
                }
                // MemberIDFormat takes any value converted to a string, so a number is stored as
                // its text.
                this.MemberIDFormat = ((string)(Convert.ChangeType(value, typeof(string))));
                return;
            }
            if ((propName == "UseCarrierGroupIDFormat"))
            {
                if ((value == null))
                {
                    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                    {
                        return this.Row["UseCarrierGroupIDFormat"] = System.DBNull.Value;
                    });
                    return;
                }
                this.UseCarrierGroupIDFormat = ((bool)(Convert.ChangeType(value, typeof(bool))));
                return;
            }
            if ((propName == "GroupIDFormat"))
            {
                if ((value == null))
                {
                    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                    {
                        return this.Row["GroupIDFormat"] = System.DBNull.Value;
                    });
                    return;
                }
                this.GroupIDFormat = ((string)(Convert.ChangeType(value, typeof(string))));
                return;
            }
            if ((propName == "LastModifiedDate"))
            {
                if ((value == null))
                {
                    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                    {
                        return this.Row["LastModifiedDate"] = System.DBNull.Value;
                    });
                    return;
                }
                // Goes through the property setter, so a local time is turned into UTC before it
                // is stored. DateTime.MinValue is stored as it is.
                this.LastModifiedDate = (System.DateTime)(Convert.ChangeType(value, typeof(System.DateTime)));
                return;
            }
            if ((propName == "LastModifiedByUid"))
            {
                // Null becomes Guid.Empty here too, so LastModifiedByUid cannot be cleared back to
                // DBNull through this method.
                this.LastModifiedByUid = ((System.Guid)(Convert.ChangeType((value == null) ? System.Guid.Empty : value, typeof(System.Guid))));
                return;
            }
            if ((propName == "ReimbursementRuleUid"))
            {
                this.ReimbursementRuleUid = ((System.Guid)(Convert.ChangeType((value == null) ? System.Guid.Empty : value, typeof(System.Guid))));
                return;
            }
            if ((propName == "UseCarrierAutoWriteoffCreditType"))
            {
                if ((value == null))
                {
                    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                    {
                        return this.Row["UseCarrierAutoWriteoffCreditType"] = System.DBNull.Value;
                    });
                    return;
                }
                this.UseCarrierAutoWriteoffCreditType = ((bool)(Convert.ChangeType(value, typeof(bool))));
                return;
            }
            if ((propName == "AutoWriteoffCreditTypeUid"))
            {
                this.AutoWriteoffCreditTypeUid = ((System.Guid)(Convert.ChangeType((value == null) ? System.Guid.Empty : value, typeof(System.Guid))));
                return;
            }
            if ((propName == "CodeValidationCarrierMapUid"))
            {
                this.CodeValidationCarrierMapUid = ((System.Guid)(Convert.ChangeType((value == null) ? System.Guid.Empty : value, typeof(System.Guid))));
                return;
            }
            if ((propName == "UseCarrierCodeValidation"))
            {
                if ((value == null))
                {
                    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                    {
                        return this.Row["UseCarrierCodeValidation"] = System.DBNull.Value;
                    });
                    return;
                }
                this.UseCarrierCodeValidation = ((bool)(Convert.ChangeType(value, typeof(bool))));
                return;
            }
            if ((propName == "ReferralRequired"))
            {
                if ((value == null))
                {
                    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                    {
                        return this.Row["ReferralRequired"] = System.DBNull.Value;
                    });
                    return;
                }
                // A non-null value goes through the typed setter. SetProperty("ReferralRequired",
                // null) restores the DBNull state the constructor leaves.
                this.ReferralRequired = ((bool)(Convert.ChangeType(value, typeof(bool))));
                return;
            }
            if ((propName == "UserCarrierReferralRequired"))
            {
                if ((value == null))
                {
                    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                    {
                        return this.Row["UserCarrierReferralRequired"] = System.DBNull.Value;
                    });
                    return;
                }
                // The misspelled property name must be passed exactly, or the call falls through
                // to base.SetProperty.
                this.UserCarrierReferralRequired = ((bool)(Convert.ChangeType(value, typeof(bool))));
                return;
            }
            if ((propName == "Notes"))
            {
                if ((value == null))
                {
                    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                    {
                        return this.Row["Notes"] = System.DBNull.Value;
                    });
                    return;
                }
                this.Notes = ((string)(Convert.ChangeType(value, typeof(string))));
                return;
            }
            if ((propName == "OrderDefaults"))
            {
                if ((value == null))
                {
                    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                    {
                        return this.Row["OrderDefaults"] = System.DBNull.Value;
                    });
                    return;
                }
                this.OrderDefaults = ((string)(Convert.ChangeType(value, typeof(string))));
                return;
            }
            if ((propName == "PayerTypologySourceUid"))
            {
                this.PayerTypologySourceUid = ((System.Guid)(Convert.ChangeType((value == null) ? System.Guid.Empty : value, typeof(System.Guid))));
                return;
            }
            if ((propName == "UseCarrierEligibleCCM_CPO"))
            {
                if ((value == null))
                {
                    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                    {
                        return this.Row["UseCarrierEligibleCCM_CPO"] = System.DBNull.Value;
                    });
                    return;
                }
                this.UseCarrierEligibleCCM_CPO = ((bool)(Convert.ChangeType(value, typeof(bool))));
                return;
            }
            if ((propName == "EligibleCCM_CPO"))
            {
                if ((value == null))
                {
                    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                    {
                        return this.Row["EligibleCCM_CPO"] = System.DBNull.Value;
                    });
                    return;
                }
                this.EligibleCCM_CPO = ((bool)(Convert.ChangeType(value, typeof(bool))));
                return;
            }
            if ((propName == "UseCarrierEligibleAPCM"))
            {
                if ((value == null))
                {
                    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                    {
                        return this.Row["UseCarrierEligibleAPCM"] = System.DBNull.Value;
                    });
                    return;
                }
                this.UseCarrierEligibleAPCM = ((bool)(Convert.ChangeType(value, typeof(bool))));
                return;
            }
            if ((propName == "EligibleAPCM"))
            {
                if ((value == null))
                {
                    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                    {
                        return this.Row["EligibleAPCM"] = System.DBNull.Value;
                    });
                    return;
                }
                // Last name handled here. The call below passes anything else on unchanged.
                this.EligibleAPCM = ((bool)(Convert.ChangeType(value, typeof(bool))));
                return;
            }
            // Names not handled here are passed to the base class.
            base.SetProperty(propName, value);
        }
        
        /// <summary>
        /// This method reloads all the sub properties that pull from an XML column.
        /// </summary>
        public virtual void ReloadProperties()
        {
            // Drops each cached XML object and unhooks its handler, so the next getter rebuilds it
            // from the current row text. Unsaved edits held only in a cached object are lost.
            if ((this.address != null))
            {
                // The five caches are handled one by one, and a cache that is already null is left
                // alone, so the order of the blocks does not matter.
                INotifyPropertyChanged propertyChanged = this.address;
                if ((propertyChanged != null))
                {
                    propertyChanged.PropertyChanged -= new PropertyChangedEventHandler(this.CustomTypePropertyChanged);
                }
                // After this, reading Address builds a new object, and Validate skips the Address
                // column because the cache is null, keeping whatever text the row holds.
                this.address = null;
            }
            if ((this.phone != null))
            {
                INotifyPropertyChanged propertyChanged = this.phone;
                if ((propertyChanged != null))
                {
                    propertyChanged.PropertyChanged -= new PropertyChangedEventHandler(this.CustomTypePropertyChanged);
                }
                // Dropping the phone cache means a later Phone read builds a new object for the
                // Phone column.
                this.phone = null;
            }
            if ((this.phone2 != null))
            {
                INotifyPropertyChanged propertyChanged = this.phone2;
                if ((propertyChanged != null))
                {
                    propertyChanged.PropertyChanged -= new PropertyChangedEventHandler(this.CustomTypePropertyChanged);
                }
                // Same reset for Phone2. It does not affect the other caches.
                this.phone2 = null;
            }
            if ((this.phone3 != null))
            {
                INotifyPropertyChanged propertyChanged = this.phone3;
                if ((propertyChanged != null))
                {
                    propertyChanged.PropertyChanged -= new PropertyChangedEventHandler(this.CustomTypePropertyChanged);
                }
                // Same reset for Phone3.
                this.phone3 = null;
            }
            if ((this.phone4 != null))
            {
                INotifyPropertyChanged propertyChanged = this.phone4;
                if ((propertyChanged != null))
                {
                    propertyChanged.PropertyChanged -= new PropertyChangedEventHandler(this.CustomTypePropertyChanged);
                }
                // Same reset for Phone4, the last of the five caches.
                this.phone4 = null;
            }
        }
        
        /// <summary>
        /// This method calls the pre validation method and throws an exception if its results are invalid.  It also validates all child objects.
        /// </summary>
        public override void Validate()
        {
            // The cached XML objects are written back to their columns before base validation, so
            // the checks and the save see the edits. Properties never read have no cache and keep
            // their row text.
            if ((this.address != null))
            {
                // Writes go to the row field directly, not through SetRowValue or the entity lock
                // used by the setters.
                this.row["Address"] = this.address.Serialize();
            }
            if ((this.phone != null))
            {
                // Worked case: if Phone was read and its number edited, the Phone column gets the
                // new text here. If Phone3 was never read, its column is untouched.
                this.row["Phone"] = this.phone.Serialize();
            }
            if ((this.phone2 != null))
            {
                // Serializes the Phone2 cache into the Phone2 column.
                this.row["Phone2"] = this.phone2.Serialize();
            }
            if ((this.phone3 != null))
            {
                // Serializes the Phone3 cache when one exists.
                this.row["Phone3"] = this.phone3.Serialize();
            }
            if ((this.phone4 != null))
            {
                // Serializes the Phone4 cache, the last write before base validation.
                this.row["Phone4"] = this.phone4.Serialize();
            }
            // Base validation runs last, after all cached objects are written. Calling it first
            // would validate the old XML text.
            base.Validate();
        }
        #endregion
    }
}
