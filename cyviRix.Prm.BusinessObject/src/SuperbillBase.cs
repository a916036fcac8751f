/*
 * Wraps one DataRow as a typed Superbill entity built on the EntityObject base. The constructor
 * fills defaults into a row it has just created, then registers relation objects, lookup links and
 * one-to-one children with the base class by name. Typed properties read and write columns through
 * GetRowValue and SetRowValue. The four DateTime properties store UTC and return local time, and
 * four columns also have a ...Null twin that maps DBNull to null. Lookup properties turn a stored
 * Uid into a related object, and IsDBNullValue, GetProperty, SetProperty and IsComplete give
 * name-based access to the same row, sharing the Context lock keyed by table name.
 */
using System;
using System.Linq;
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// The attribute tells coverage tools to leave the whole class out, so none of these accessors
    /// count toward coverage figures, even when tests call them.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class SuperbillBase : EntityObject<Superbill>
    {
        /// <summary>
        /// Twenty relation objects are kept in readonly fields. The constructor assigns each one
        /// for loaded and created rows alike and passes that same instance to AddRelation. The
        /// get-only properties at the end of the class therefore hand out the exact object the base
        /// class has registered, and none of them returns null once construction has finished.
        /// </summary>
        private readonly AR_TransactionRelation _AR_TransactionSuperbill;
        private readonly ClaimBatchDetailRelation _ClaimBatchDetailSuperbill;
        private readonly COBClaimDetailRelation _COBClaimDetailSuperbill;
        private readonly eReportRowsRelation _eReportRowssuperbill;
        private readonly InsurancePayerPromiseSuperbillRelation _InsurancePayerPromiseSuperbillSuperbill;
        private readonly MessageClaimErrorRelation _MessageClaimErrorSuperbill;
        private readonly MessageInstantMessageRelation _MessageInstantMessageSuperbill;
        private readonly PatientPartnerTransactionRelation _PatientPartnerTransactionSuperbill;
        private readonly RelAuditSuperbillRelation _RelAuditSuperbillSuperbill;
        private readonly RelSuperbillCombinedServicesRelation _RelSuperbillCombinedServicesTargetSuperbill;
        private readonly StatementBatchDetailSuperbillRelation _StatementBatchDetailSuperbillSuperbill;
        /// <summary>
        /// This field is a SuperbillRelation registered under the name SuperbillParentSuperbill
        /// with Rule.None twice. It is kept apart from the ParentSuperbill lookup, which reads this
        /// row's own ParentSuperbillUid column and has no relation object of its own.
        /// </summary>
        private readonly SuperbillRelation _SuperbillParentSuperbill;
        private readonly SuperbillDiagnosisRelation _SuperbillDiagnosisSuperbill;
        private readonly SuperbillProcedureRelation _SuperbillProcedureSuperbill;
        /// <summary>
        /// The two AR_View relations and the four AR_PayerCreditCandidate relations declared from
        /// here down are all built with Rule.None for both rule arguments.
        /// </summary>
        private readonly AR_ViewTransactionDetailRelation _AR_ViewTransactionDetailSuperbill;
        private readonly AR_ViewSuperbillAggregateRelation _AR_ViewSuperbillAggregateSuperbill;
        private readonly AR_PayerCreditCandidateRelation _AR_PayerCreditCandidateSuperbill;
        private readonly AR_PayerCreditCandidate_DepositRelation _AR_PayerCreditCandidate_DepositSuperbill;
        private readonly AR_PayerCreditCandidate_ProcedureRelation _AR_PayerCreditCandidate_ProcedureSuperbill;
        private readonly AR_PayerCreditCandidate_DistributionLedgerRelation _AR_PayerCreditCandidate_DistributionLedgerSuperbill;
        
        /// <summary>
        /// Construction runs in a fixed order. First come the defaults for a created row under the
        /// write lock, then the twenty relation fields, then twenty-nine lookup links without a
        /// relation object, and last five one-to-one children. The base constructor runs before
        /// this body, so IsCreated, Row and Context are read only after base(aRow, aContext) has
        /// returned.
        /// </summary>
        public SuperbillBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
            // Defaults are applied only to rows this object creates. Rows loaded from the table
            // keep whatever they hold, even DBNull. The write lock keeps other users of the same
            // table from seeing a half-initialised row.
            if (IsCreated)
            {
                // The lock is keyed by emap.TableName, and every PerformUsingReadLock and
                // PerformUsingWriteLock call in this class passes that same key. It is therefore
                // one lock per table name rather than per row. All twenty-one defaults below are
                // written in this one locked section, not with a separate lock for each column.
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate ()
                {
                    if (Row["SuperbillUid"] == DBNull.Value)
                    {
                        // The key is generated only when the caller has not already put one in the
                        // row, so a key preset before construction is kept.
                        Row["SuperbillUid"] = Guid.NewGuid();
                    }
                    // Each default below uses the same DBNull test, so it only fills a gap. A
                    // caller that set EPSDT to true in the row before construction keeps true, and
                    // only a row where the column is still DBNull gets false. The same holds for
                    // every flag, the balance and the timestamp that follow.
                    if (Row["EPSDT"] == DBNull.Value)
                    {
                        Row["EPSDT"] = false;
                    }
                    if (Row["Emergency"] == DBNull.Value)
                    {
                        Row["Emergency"] = false;
                    }
                    if (Row["COB"] == DBNull.Value)
                    {
                        // COB starts as an empty string rather than DBNull. GetProperty("COB")
                        // therefore returns "" for a new record, not null.
                        Row["COB"] = "";
                    }
                    // ClaimPaper starts false like most flags. It is one of seventeen bool columns
                    // defaulted here, and all seventeen are also among the columns IsComplete
                    // requires.
                    if (Row["ClaimPaper"] == DBNull.Value)
                    {
                        Row["ClaimPaper"] = false;
                    }
                    // The column name SBReleaszenmeRiaRecords appears as written in the
                    // constructor, its property, IsDBNullValue, IsComplete, GetProperty and
                    // SetProperty. A rename has to change every one of those strings, or the
                    // places that still use the old name will address a column that does not
                    // match.
                    if (Row["SBReleaszenmeRiaRecords"] == DBNull.Value)
                    {
                        Row["SBReleaszenmeRiaRecords"] = false;
                    }
                    if (Row["AlertCodeResync"] == DBNull.Value)
                    {
                        Row["AlertCodeResync"] = false;
                    }
                    // This column and four others start as true rather than false:
                    // AuthorizeAssignment, UsePrimaryPayerAcceptAssignment, AcceptAssignment and
                    // AuthReferralIndicator. The other twelve flags start as false, so a new
                    // record reads EPSDT as false but AcceptAssignment as true.
                    if (Row["UsePersonInsuranceAuthorizeAssignment"] == DBNull.Value)
                    {
                        Row["UsePersonInsuranceAuthorizeAssignment"] = true;
                    }
                    if (Row["AuthorizeAssignment"] == DBNull.Value)
                    {
                        Row["AuthorizeAssignment"] = true;
                    }
                    // UsePrimaryPayerAcceptAssignment starts true, as does AcceptAssignment two
                    // steps later. Nothing in this class derives one from the other, so each must
                    // be changed on its own.
                    if (Row["UsePrimaryPayerAcceptAssignment"] == DBNull.Value)
                    {
                        Row["UsePrimaryPayerAcceptAssignment"] = true;
                    }
                    // The two assignment flags start opposite: AcceptAssignmentLabOnly is false
                    // here and AcceptAssignment is true just below. Nothing in this class ties
                    // them together, so setting one through its property or through SetProperty
                    // leaves the other unchanged.
                    if (Row["AcceptAssignmentLabOnly"] == DBNull.Value)
                    {
                        Row["AcceptAssignmentLabOnly"] = false;
                    }
                    if (Row["AcceptAssignment"] == DBNull.Value)
                    {
                        Row["AcceptAssignment"] = true;
                    }
                    // Only the flag gets a default. DateEnteredAutomatedCollections and
                    // DateLeftAutomatedCollections stay DBNull on a new record, so GetProperty
                    // returns null for both, and DateLeftAutomatedCollectionsNull reads null until
                    // a date is written.
                    if (Row["ExcludeFromAutomatedCollections"] == DBNull.Value)
                    {
                        Row["ExcludeFromAutomatedCollections"] = false;
                    }
                    if (Row["EnteringCollectionsPatientBalance"] == DBNull.Value)
                    {
                        // The balance starts at 0, so a new record passes the IsComplete check for
                        // this column.
                        Row["EnteringCollectionsPatientBalance"] = 0;
                    }
                    if (Row["ABN"] == DBNull.Value)
                    {
                        Row["ABN"] = false;
                    }
                    if (Row["FamilyPlanning"] == DBNull.Value)
                    {
                        Row["FamilyPlanning"] = false;
                    }
                    // The flag starts false, but FeeSchedulePeriodUid and
                    // AmountAllowedSchedulePeriodUid get no default. On a new record,
                    // FeeSchedulePeriod and AmountAllowedSchedulePeriod therefore both return null
                    // through their DBNull test without any lookup being made.
                    if (Row["ManuallySetFeeAllowedSchedulePeriod"] == DBNull.Value)
                    {
                        Row["ManuallySetFeeAllowedSchedulePeriod"] = false;
                    }
                    if (Row["AmountAllowedAutoWriteoffOvercharge"] == DBNull.Value)
                    {
                        Row["AmountAllowedAutoWriteoffOvercharge"] = false;
                    }
                    // AuthReferralIndicator is the fifth and last column here that defaults to
                    // true.
                    if (Row["AuthReferralIndicator"] == DBNull.Value)
                    {
                        Row["AuthReferralIndicator"] = true;
                    }
                    if (Row["LastModifiedDate"] == DBNull.Value)
                    {
                        // The timestamp is stored as UTC. The LastModifiedDate getter converts it
                        // to local time on read.
                        Row["LastModifiedDate"] = DateTime.UtcNow;
                    }
                    // This is the last of twenty-one defaults: the key, seventeen flags, COB, the
                    // balance and the timestamp. ServiceDateStart, ServiceDateEnd, AccountUid,
                    // PatientUid and SuperbillStatusUid get no value here, so the caller has to
                    // supply them.
                    if (Row["ReleaseClaimAndIgnoreComplianceErrors"] == DBNull.Value)
                    {
                        Row["ReleaseClaimAndIgnoreComplianceErrors"] = false;
                    }
                });
            }
            // Each relation is wired in two steps that must agree. The object is built with a
            // name, and AddRelation gets that same name both as its key and as the argument to
            // EntityMap.GetRelationInfo. Renaming one relation means changing all three strings on
            // its two lines together, or the registered object and its relation info no longer
            // share a name.
            _AR_TransactionSuperbill = new AR_TransactionRelation(this, "AR_TransactionSuperbill", Rule.None, Rule.None);
            AddRelation("AR_TransactionSuperbill", EntityMap.GetRelationInfo("AR_TransactionSuperbill"), _AR_TransactionSuperbill);
            // Like AR_TransactionSuperbill, ClaimBatchDetailSuperbill passes Rule.None for both
            // rules. Fifteen of the twenty relation fields are built this way.
            _ClaimBatchDetailSuperbill = new ClaimBatchDetailRelation(this, "ClaimBatchDetailSuperbill", Rule.None, Rule.None);
            AddRelation("ClaimBatchDetailSuperbill", EntityMap.GetRelationInfo("ClaimBatchDetailSuperbill"), _ClaimBatchDetailSuperbill);
            // The second Rule argument here is Cascade, unlike the relations above that pass None.
            // Dependent rows of this relation follow this record.
            _COBClaimDetailSuperbill = new COBClaimDetailRelation(this, "COBClaimDetailSuperbill", Rule.None, Rule.Cascade);
            AddRelation("COBClaimDetailSuperbill", EntityMap.GetRelationInfo("COBClaimDetailSuperbill"), _COBClaimDetailSuperbill);
            // SetNull is passed as the second rule, so dependent rows keep existing with their
            // link cleared rather than following this record.
            _eReportRowssuperbill = new eReportRowsRelation(this, "eReportRowssuperbill", Rule.None, Rule.SetNull);
            AddRelation("eReportRowssuperbill", EntityMap.GetRelationInfo("eReportRowssuperbill"), _eReportRowssuperbill);
            // This relation and the message, partner transaction and statement batch relations
            // after it pass Rule.None twice. Among the twenty fields, only the COB claim detail,
            // eReport, audit, combined-services and diagnosis relations pass something else as the
            // second rule.
            _InsurancePayerPromiseSuperbillSuperbill = new InsurancePayerPromiseSuperbillRelation(this, "InsurancePayerPromiseSuperbillSuperbill", Rule.None, Rule.None);
            AddRelation("InsurancePayerPromiseSuperbillSuperbill", EntityMap.GetRelationInfo("InsurancePayerPromiseSuperbillSuperbill"), _InsurancePayerPromiseSuperbillSuperbill);
            _MessageClaimErrorSuperbill = new MessageClaimErrorRelation(this, "MessageClaimErrorSuperbill", Rule.None, Rule.None);
            AddRelation("MessageClaimErrorSuperbill", EntityMap.GetRelationInfo("MessageClaimErrorSuperbill"), _MessageClaimErrorSuperbill);
            _MessageInstantMessageSuperbill = new MessageInstantMessageRelation(this, "MessageInstantMessageSuperbill", Rule.None, Rule.None);
            AddRelation("MessageInstantMessageSuperbill", EntityMap.GetRelationInfo("MessageInstantMessageSuperbill"), _MessageInstantMessageSuperbill);
            _PatientPartnerTransactionSuperbill = new PatientPartnerTransactionRelation(this, "PatientPartnerTransactionSuperbill", Rule.None, Rule.None);
            AddRelation("PatientPartnerTransactionSuperbill", EntityMap.GetRelationInfo("PatientPartnerTransactionSuperbill"), _PatientPartnerTransactionSuperbill);
            // RelAuditSuperbillSuperbill is the second of four relations built with Rule.Cascade
            // as the second rule. The other three are COBClaimDetailSuperbill,
            // RelSuperbillCombinedServicesTargetSuperbill and SuperbillDiagnosisSuperbill.
            _RelAuditSuperbillSuperbill = new RelAuditSuperbillRelation(this, "RelAuditSuperbillSuperbill", Rule.None, Rule.Cascade);
            AddRelation("RelAuditSuperbillSuperbill", EntityMap.GetRelationInfo("RelAuditSuperbillSuperbill"), _RelAuditSuperbillSuperbill);
            // The name string contains the word Target, unlike the type
            // RelSuperbillCombinedServicesRelation. Any code that asks for this relation by name
            // must use RelSuperbillCombinedServicesTargetSuperbill exactly as written, since that
            // is the key given to AddRelation.
            _RelSuperbillCombinedServicesTargetSuperbill = new RelSuperbillCombinedServicesRelation(this, "RelSuperbillCombinedServicesTargetSuperbill", Rule.None, Rule.Cascade);
            AddRelation("RelSuperbillCombinedServicesTargetSuperbill", EntityMap.GetRelationInfo("RelSuperbillCombinedServicesTargetSuperbill"), _RelSuperbillCombinedServicesTargetSuperbill);
            _StatementBatchDetailSuperbillSuperbill = new StatementBatchDetailSuperbillRelation(this, "StatementBatchDetailSuperbillSuperbill", Rule.None, Rule.None);
            AddRelation("StatementBatchDetailSuperbillSuperbill", EntityMap.GetRelationInfo("StatementBatchDetailSuperbillSuperbill"), _StatementBatchDetailSuperbillSuperbill);
            // The SuperbillRelation field is registered under SuperbillParentSuperbill with
            // Rule.None twice. It is separate from the ParentSuperbill lookup added further down,
            // which is a plain link read through this row's ParentSuperbillUid column.
            _SuperbillParentSuperbill = new SuperbillRelation(this, "SuperbillParentSuperbill", Rule.None, Rule.None);
            AddRelation("SuperbillParentSuperbill", EntityMap.GetRelationInfo("SuperbillParentSuperbill"), _SuperbillParentSuperbill);
            // Diagnoses are built with Rule.Cascade, while the procedure relation on the next pair
            // of lines passes Rule.None. The two child sets are therefore registered with
            // different second rules, and a change to one rule does not carry over to the other.
            _SuperbillDiagnosisSuperbill = new SuperbillDiagnosisRelation(this, "SuperbillDiagnosisSuperbill", Rule.None, Rule.Cascade);
            AddRelation("SuperbillDiagnosisSuperbill", EntityMap.GetRelationInfo("SuperbillDiagnosisSuperbill"), _SuperbillDiagnosisSuperbill);
            _SuperbillProcedureSuperbill = new SuperbillProcedureRelation(this, "SuperbillProcedureSuperbill", Rule.None, Rule.None);
            AddRelation("SuperbillProcedureSuperbill", EntityMap.GetRelationInfo("SuperbillProcedureSuperbill"), _SuperbillProcedureSuperbill);
            // The six AR_ relations from here to the end of this group all pass Rule.None twice,
            // like most of the relations above.
            _AR_ViewTransactionDetailSuperbill = new AR_ViewTransactionDetailRelation(this, "AR_ViewTransactionDetailSuperbill", Rule.None, Rule.None);
            AddRelation("AR_ViewTransactionDetailSuperbill", EntityMap.GetRelationInfo("AR_ViewTransactionDetailSuperbill"), _AR_ViewTransactionDetailSuperbill);
            _AR_ViewSuperbillAggregateSuperbill = new AR_ViewSuperbillAggregateRelation(this, "AR_ViewSuperbillAggregateSuperbill", Rule.None, Rule.None);
            AddRelation("AR_ViewSuperbillAggregateSuperbill", EntityMap.GetRelationInfo("AR_ViewSuperbillAggregateSuperbill"), _AR_ViewSuperbillAggregateSuperbill);
            _AR_PayerCreditCandidateSuperbill = new AR_PayerCreditCandidateRelation(this, "AR_PayerCreditCandidateSuperbill", Rule.None, Rule.None);
            AddRelation("AR_PayerCreditCandidateSuperbill", EntityMap.GetRelationInfo("AR_PayerCreditCandidateSuperbill"), _AR_PayerCreditCandidateSuperbill);
            _AR_PayerCreditCandidate_DepositSuperbill = new AR_PayerCreditCandidate_DepositRelation(this, "AR_PayerCreditCandidate_DepositSuperbill", Rule.None, Rule.None);
            AddRelation("AR_PayerCreditCandidate_DepositSuperbill", EntityMap.GetRelationInfo("AR_PayerCreditCandidate_DepositSuperbill"), _AR_PayerCreditCandidate_DepositSuperbill);
            _AR_PayerCreditCandidate_ProcedureSuperbill = new AR_PayerCreditCandidate_ProcedureRelation(this, "AR_PayerCreditCandidate_ProcedureSuperbill", Rule.None, Rule.None);
            AddRelation("AR_PayerCreditCandidate_ProcedureSuperbill", EntityMap.GetRelationInfo("AR_PayerCreditCandidate_ProcedureSuperbill"), _AR_PayerCreditCandidate_ProcedureSuperbill);
            _AR_PayerCreditCandidate_DistributionLedgerSuperbill = new AR_PayerCreditCandidate_DistributionLedgerRelation(this, "AR_PayerCreditCandidate_DistributionLedgerSuperbill", Rule.None, Rule.None);
            AddRelation("AR_PayerCreditCandidate_DistributionLedgerSuperbill", EntityMap.GetRelationInfo("AR_PayerCreditCandidate_DistributionLedgerSuperbill"), _AR_PayerCreditCandidate_DistributionLedgerSuperbill);
            // Lookup-style links are registered without a relation object of their own. They are
            // read through the matching typed properties below.
            AddRelation("AmountAllowedSchedulePeriod", EntityMap.GetRelationInfo("AmountAllowedSchedulePeriod"));
            AddRelation("Appointment", EntityMap.GetRelationInfo("Appointment"));
            // Four links lead to Provider objects: DefaultClaimingProvider, OrderingProvider,
            // ReferringProvider and DefaultRenderingProvider. Each has its own relation info and
            // its own Uid column, and each of their setters copies the provider's PersonUid into
            // that column.
            AddRelation("DefaultClaimingProvider", EntityMap.GetRelationInfo("DefaultClaimingProvider"));
            AddRelation("FeeSchedulePeriod", EntityMap.GetRelationInfo("FeeSchedulePeriod"));
            AddRelation("DefaultFinancialCenter", EntityMap.GetRelationInfo("DefaultFinancialCenter"));
            AddRelation("OnsetFirstQualifier", EntityMap.GetRelationInfo("OnsetFirstQualifier"));
            AddRelation("Box17Provider", EntityMap.GetRelationInfo("Box17Provider"));
            AddRelation("ClaimHeaderNoteCode", EntityMap.GetRelationInfo("ClaimHeaderNoteCode"));
            AddRelation("DelayReason", EntityMap.GetRelationInfo("DelayReason"));
            AddRelation("EmergencyIndicator", EntityMap.GetRelationInfo("EmergencyIndicator"));
            // The four EPSDT referral condition links share one list type,
            // ListEPSDTReferralCondIndicator, and one remote key, EPSDTReferralCondIndicatorUid.
            // They differ only in the numbered column each one reads,
            // EPSDTReferralCondIndicator1Uid through EPSDTReferralCondIndicator4Uid.
            AddRelation("EPSDTReferralCondIndicator1", EntityMap.GetRelationInfo("EPSDTReferralCondIndicator1"));
            AddRelation("EPSDTReferralCondIndicator2", EntityMap.GetRelationInfo("EPSDTReferralCondIndicator2"));
            AddRelation("EPSDTReferralCondIndicator3", EntityMap.GetRelationInfo("EPSDTReferralCondIndicator3"));
            AddRelation("EPSDTReferralCondIndicator4", EntityMap.GetRelationInfo("EPSDTReferralCondIndicator4"));
            AddRelation("ProviderCareType", EntityMap.GetRelationInfo("ProviderCareType"));
            AddRelation("ReferralSrc", EntityMap.GetRelationInfo("ReferralSrc"));
            AddRelation("RelatedCause", EntityMap.GetRelationInfo("RelatedCause"));
            AddRelation("DefaultServiceSite", EntityMap.GetRelationInfo("DefaultServiceSite"));
            // SuperbillStatusUid, the column behind this link, is one of five columns that the
            // constructor leaves empty and that IsComplete requires.
            AddRelation("SuperbillStatus", EntityMap.GetRelationInfo("SuperbillStatus"));
            AddRelation("OrderingProvider", EntityMap.GetRelationInfo("OrderingProvider"));
            AddRelation("PaperworkTransmissionCode", EntityMap.GetRelationInfo("PaperworkTransmissionCode"));
            AddRelation("PaperworkType", EntityMap.GetRelationInfo("PaperworkType"));
            // ParentSuperbill links one Superbill to another through ParentSuperbillUid. Its
            // getter asks GetRelatedObject for the type name Superbill, the same type as this
            // record.
            AddRelation("ParentSuperbill", EntityMap.GetRelationInfo("ParentSuperbill"));
            AddRelation("Patient", EntityMap.GetRelationInfo("Patient"));
            AddRelation("PatientCase", EntityMap.GetRelationInfo("PatientCase"));
            AddRelation("ReferringProvider", EntityMap.GetRelationInfo("ReferringProvider"));
            AddRelation("DefaultRenderingProvider", EntityMap.GetRelationInfo("DefaultRenderingProvider"));
            AddRelation("Visit", EntityMap.GetRelationInfo("Visit"));
            // Account is the twenty-ninth and last lookup link. Its column, AccountUid, is another
            // column the constructor leaves empty and IsComplete requires.
            AddRelation("Account", EntityMap.GetRelationInfo("Account"));
            // These one-to-one children all use Cascade as their second rule, so they follow this
            // record.
            AddRelation("AccountResponsiblePartyCreditCardAuthorizationCache_ApplyToSuperbillsSuperbill", EntityMap.GetRelationInfo("AccountResponsiblePartyCreditCardAuthorizationCache_ApplyToSuperbillsSuperbill"), new ObjectRelationBase<AccountResponsiblePartyCreditCardAuthorizationCache_ApplyToSuperbills>(this, "AccountResponsiblePartyCreditCardAuthorizationCache_ApplyToSuperbillsSuperbill", Rule.None, Rule.Cascade));
            // These five children are built inline as ObjectRelationBase<T> and kept in no field,
            // so no typed relation property exists for them. Code reaches them instead through the
            // ...Superbill properties, which look the child up by this row's own SuperbillUid
            // value.
            AddRelation("GarvivexSuperbillSuperbill", EntityMap.GetRelationInfo("GarvivexSuperbillSuperbill"), new ObjectRelationBase<GarvivexSuperbill>(this, "GarvivexSuperbillSuperbill", Rule.None, Rule.Cascade));
            AddRelation("SuperbillAggregateSuperbill", EntityMap.GetRelationInfo("SuperbillAggregateSuperbill"), new ObjectRelationBase<SuperbillAggregate>(this, "SuperbillAggregateSuperbill", Rule.None, Rule.Cascade));
            AddRelation("SuperbillDentalSuperbill", EntityMap.GetRelationInfo("SuperbillDentalSuperbill"), new ObjectRelationBase<SuperbillDental>(this, "SuperbillDentalSuperbill", Rule.None, Rule.Cascade));
            AddRelation("SuperbillUBSuperbill", EntityMap.GetRelationInfo("SuperbillUBSuperbill"), new ObjectRelationBase<SuperbillUB>(this, "SuperbillUBSuperbill", Rule.None, Rule.Cascade));
        }

        // Non nullable properties
        /// <summary>
        /// Gets or sets the Guid for a UniqueIdentifier field in the table.
        /// </summary>
        public virtual Guid SuperbillUid
        {
            // The key is read with false as the second argument, like the other Uid columns. The
            // five one-to-one children are looked up by this column's value, so changing
            // SuperbillUid also changes which child the authorization-cache, Garvivex, aggregate,
            // dental and UB properties resolve to.
            get { return GetRowValue<Guid>("SuperbillUid", false); }
            // The setter passes true as the third argument. The setters that pass true are exactly
            // those of the twenty-four columns IsComplete tests, plus LastModifiedDate, and every
            // other setter passes false.
            set { SetRowValue<Guid>("SuperbillUid", value, true); }
        }

        /// <summary>
        /// Gets or sets the string for a nvarchar(255) field in the table.
        /// </summary>
        public virtual string ExternalID
        {
            // ExternalID has no constructor default, so on a new record it stays DBNull, and
            // GetProperty reports it as null. Its setter passes false, and IsComplete does not
            // test it.
            get { return GetRowValue<string>("ExternalID", false); }
            set { SetRowValue<string>("ExternalID", value, false); }
        }
        /// <summary>
        /// Gets or sets the Guid for a UniqueIdentifier field in the table.
        /// </summary>
        public virtual Guid AccountUid
        {
            get { return GetRowValue<Guid>("AccountUid", false); }
            // Account and AccountPreferred both read this column. Their setters copy the Account's
            // AccountUid back into it, so assigning an Account object and assigning this Guid
            // write the same column.
            set { SetRowValue<Guid>("AccountUid", value, true); }
        }
        /// <summary>
        /// Gets or sets the Guid for a UniqueIdentifier field in the table.
        /// </summary>
        public virtual Guid PatientUid
        {
            get { return GetRowValue<Guid>("PatientUid", false); }
            // Patient and PatientPreferred resolve this column, and IsComplete requires it.
            // Writing the Guid here and assigning a Patient object both end up in the same
            // PatientUid column.
            set { SetRowValue<Guid>("PatientUid", value, true); }
        }
        /// <summary>
        /// Gets or sets the Guid for a UniqueIdentifier field in the table.
        /// </summary>
        public virtual Guid PatientCaseUid
        {
            get { return GetRowValue<Guid>("PatientCaseUid", false); }
            // PatientCaseUid is optional. Its setter passes false, and IsComplete does not test
            // it.
            set { SetRowValue<Guid>("PatientCaseUid", value, false); }
        }
        /// <summary>
        /// Gets or sets the Guid for a UniqueIdentifier field in the table.
        /// </summary>
        public virtual Guid AppointmentUid
        {
            get { return GetRowValue<Guid>("AppointmentUid", false); }
            set { SetRowValue<Guid>("AppointmentUid", value, false); }
        }
        /// <summary>
        /// Gets or sets the Guid for a UniqueIdentifier field in the table.
        /// </summary>
        public virtual Guid VisitUid
        {
            get { return GetRowValue<Guid>("VisitUid", false); }
            set { SetRowValue<Guid>("VisitUid", value, false); }
        }
        /// <summary>
        /// Gets or sets the Guid for a UniqueIdentifier field in the table.
        /// </summary>
        public virtual Guid SuperbillStatusUid
        {
            get { return GetRowValue<Guid>("SuperbillStatusUid", false); }
            // SuperbillStatusUid is the last of the four Uid columns whose setter passes true. The
            // SuperbillStatus lookup reads it, and a new record has no status until one is
            // written.
            set { SetRowValue<Guid>("SuperbillStatusUid", value, true); }
        }
        /// <summary>
        /// Gets or sets the integer for a integer field in the table.
        /// </summary>
        public virtual int CurrentCarrierOverride
        {
            // The plain int property is meant for rows that hold a value. To tell an empty column
            // from a stored number, read CurrentCarrierOverrideNull or call
            // IsDBNullValue("CurrentCarrierOverride"), both of which test the raw row for DBNull
            // first.
            get { return GetRowValue<int>("CurrentCarrierOverride", false); }
            set { SetRowValue<int>("CurrentCarrierOverride", value, false); }
        }
        /// <summary>
        /// Gets or sets the integer? for a integer field in the table.
        /// </summary>
        public virtual int? CurrentCarrierOverrideNull
        {
            // The DBNull test and the typed read both happen inside this one read-lock call, keyed
            // by the same table name the setter's write lock uses.
            get { return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate () {
                object __value = Row["CurrentCarrierOverride"];
                // DBNull maps to null. Any stored value is read back through
                // CurrentCarrierOverride, so both properties see the same conversion.
                return __value == DBNull.Value ? null : new int?(CurrentCarrierOverride);
            }); }
            // Setting 5 stores 5 through CurrentCarrierOverride, and setting null writes DBNull
            // directly. Both branches run inside one write-lock call, and a later read of
            // CurrentCarrierOverrideNull returns 5 or null to match.
            set { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate () {
                // A null value clears the column to DBNull. Any other value goes through the typed
                // setter.
                if (value == null)
                {
                    Row["CurrentCarrierOverride"] = DBNull.Value;
                }
                else CurrentCarrierOverride = value.Value;
            }); }
        }
        /// <summary>
        /// Gets or sets the NeoDate for a DateTime field in the table.
        /// </summary>
        public virtual NeoDate ServiceDateStart
        {
            // ServiceDateStart is read back as a NeoDate through GetRowValue<NeoDate>. It has no
            // constructor default, IsComplete requires it, and its setter passes true.
            get { return GetRowValue<NeoDate>("ServiceDateStart", false); }
            // Only the DateTime part of the NeoDate is written to the row.
            set { SetRowValue<NeoDate>("ServiceDateStart", value.DateTime, true); }
        }
        /// <summary>
        /// Gets or sets the NeoDate for a DateTime field in the table.
        /// </summary>
        public virtual NeoDate ServiceDateEnd
        {
            // ServiceDateEnd is handled the same way as ServiceDateStart. Nothing in this class
            // compares the two, so an end date earlier than the start date is stored as given.
            get { return GetRowValue<NeoDate>("ServiceDateEnd", false); }
            set { SetRowValue<NeoDate>("ServiceDateEnd", value.DateTime, true); }
        }
        /// <summary>
        /// Gets or sets the Guid for a UniqueIdentifier field in the table.
        /// </summary>
        public virtual Guid DefaultRenderingProviderUid
        {
            // DefaultRenderingProvider and its Preferred variant both read this column. Their
            // setters copy a Provider's PersonUid into it.
            get { return GetRowValue<Guid>("DefaultRenderingProviderUid", false); }
            set { SetRowValue<Guid>("DefaultRenderingProviderUid", value, false); }
        }
        /// <summary>
        /// Gets or sets the Guid for a UniqueIdentifier field in the table.
        /// </summary>
        public virtual Guid DefaultClaimingProviderUid
        {
            // DefaultClaimingProviderUid backs the DefaultClaimingProvider lookup. Every Uid
            // setter except those for the key, account, patient and status passes false, and this
            // one is among them.
            get { return GetRowValue<Guid>("DefaultClaimingProviderUid", false); }
            set { SetRowValue<Guid>("DefaultClaimingProviderUid", value, false); }
        }
        /// <summary>
        /// Gets or sets the Guid for a UniqueIdentifier field in the table.
        /// </summary>
        public virtual Guid ProviderCareTypeUid
        {
            // ProviderCareTypeUid backs ProviderCareType. That lookup's setter copies the list
            // item's ProviderCareTypeUid under the same column name.
            get { return GetRowValue<Guid>("ProviderCareTypeUid", false); }
            set { SetRowValue<Guid>("ProviderCareTypeUid", value, false); }
        }
        /// <summary>
        /// Gets or sets the Guid for a UniqueIdentifier field in the table.
        /// </summary>
        public virtual Guid ReferringProviderUid
        {
            get { return GetRowValue<Guid>("ReferringProviderUid", false); }
            set { SetRowValue<Guid>("ReferringProviderUid", value, false); }
        }
        /// <summary>
        /// Gets or sets the NeoDate for a DateTime field in the table.
        /// </summary>
        public virtual NeoDate ReferringDate
        {
            // ReferringDate is a separate NeoDate column. Nothing here fills it when
            // ReferringProviderUid is set or clears it when the provider is cleared.
            get { return GetRowValue<NeoDate>("ReferringDate", false); }
            set { SetRowValue<NeoDate>("ReferringDate", value.DateTime, false); }
        }
        /// <summary>
        /// Gets or sets the Guid for a UniqueIdentifier field in the table.
        /// </summary>
        public virtual Guid DefaultServiceSiteUid
        {
            // The column is named DefaultServiceSiteUid, but the DefaultServiceSite setter copies
            // the list item's ServiceSiteUid into it, so the local and remote names differ.
            get { return GetRowValue<Guid>("DefaultServiceSiteUid", false); }
            set { SetRowValue<Guid>("DefaultServiceSiteUid", value, false); }
        }
        /// <summary>
        /// Gets or sets the Guid for a UniqueIdentifier field in the table.
        /// </summary>
        public virtual Guid DefaultFinancialCenterUid
        {
            // The DefaultFinancialCenter setter copies a FinancialCenterUid into this column, so
            // the local name DefaultFinancialCenterUid and the remote key name differ.
            get { return GetRowValue<Guid>("DefaultFinancialCenterUid", false); }
            set { SetRowValue<Guid>("DefaultFinancialCenterUid", value, false); }
        }
        /// <summary>
        /// Gets or sets the string for a nvarchar(80) field in the table.
        /// </summary>
        public virtual string PriorAuthorizationCode
        {
            // PriorAuthorizationCode is one of three prior-authorization strings; the other two
            // carry the _InsuranceCarrier2 and _InsuranceCarrier3 suffixes. Each is stored on its
            // own, and none is copied from another.
            get { return GetRowValue<string>("PriorAuthorizationCode", false); }
            set { SetRowValue<string>("PriorAuthorizationCode", value, false); }
        }
        /// <summary>
        /// Gets or sets the Guid for a UniqueIdentifier field in the table.
        /// </summary>
        public virtual Guid RelatedCauseUid
        {
            // RelatedCauseUid backs RelatedCause. RelatedCauseState and RelatedCauseDate are
            // independent columns that nothing here fills from the chosen cause.
            get { return GetRowValue<Guid>("RelatedCauseUid", false); }
            set { SetRowValue<Guid>("RelatedCauseUid", value, false); }
        }
        /// <summary>
        /// Gets or sets the string for a char(2) field in the table.
        /// </summary>
        public virtual string RelatedCauseState
        {
            // The summary gives char(2), but the setter passes the string on unchanged. This class
            // neither trims it nor checks its length.
            get { return GetRowValue<string>("RelatedCauseState", false); }
            set { SetRowValue<string>("RelatedCauseState", value, false); }
        }
        /// <summary>
        /// Gets or sets the NeoDate for a DateTime field in the table.
        /// </summary>
        public virtual NeoDate RelatedCauseDate
        {
            // RelatedCauseDate is a NeoDate with no time-zone handling, unlike the four DateTime
            // properties that convert between UTC and local time.
            get { return GetRowValue<NeoDate>("RelatedCauseDate", false); }
            set { SetRowValue<NeoDate>("RelatedCauseDate", value.DateTime, false); }
        }
        /// <summary>
        /// Gets or sets the NeoDate for a DateTime field in the table.
        /// </summary>
        public virtual NeoDate OnsetDate
        {
            // OnsetDate is a NeoDate column with no time-zone handling, while OnsetFirstDate just
            // below is a DateTime stored as UTC and returned as local time. Code that copies one
            // into the other has to allow for that shift.
            get { return GetRowValue<NeoDate>("OnsetDate", false); }
            set { SetRowValue<NeoDate>("OnsetDate", value.DateTime, false); }
        }
        /// <summary>
        /// Gets or sets the DateTime for a datetime field in the table.  This value will be in utc time when read into the system.
        /// </summary>
        public virtual DateTime OnsetFirstDate
        {
            // DateTime.MinValue is passed through without conversion, so it keeps working as the
            // "no value" marker. Converting it to local time could shift it off MinValue, and the
            // sentinel test would then fail.
            get { DateTime temp = GetRowValue<DateTime>("OnsetFirstDate", false); return (temp == DateTime.MinValue) ? temp : temp.ToLocalTime(); }
            // The value is stored as UTC. An Unspecified kind is treated as local time by
            // ToUniversalTime, so callers that already hold UTC should mark it as Utc.
            set { DateTime temp = (DateTime) Convert.ChangeType(value, typeof(DateTime)); SetRowValue<DateTime>("OnsetFirstDate", (temp == DateTime.MinValue) ? temp : temp.ToUniversalTime(), false); }
        }
        /// <summary>
        /// Gets or sets the DateTime for a datetime field in the table.
        /// </summary>
        public virtual DateTime? OnsetFirstDateNull
        {
            // The raw column is read under the read lock before the typed getter runs. A stored
            // DateTime.MinValue therefore comes back as MinValue, not null, and null is returned
            // only for DBNull.
            get { return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate () {
                object __value = Row["OnsetFirstDate"];
                // The typed getter is reused, so this value is in local time just like
                // OnsetFirstDate.
                return __value == DBNull.Value ? null : new DateTime?(OnsetFirstDate);
            }); }
            // Passing null writes DBNull. Any other value is handed to OnsetFirstDate and
            // converted to UTC there, and both paths run inside one write-lock call.
            set { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate () {
                if (value == null)
                {
                    Row["OnsetFirstDate"] = DBNull.Value;
                }
                else OnsetFirstDate = ((DateTime)value);
            }); }
        }
        /// <summary>
        /// Gets or sets the NeoDate for a DateTime field in the table.
        /// </summary>
        public virtual NeoDate NoWorkFromDate
        {
            // NoWorkFromDate and NoWorkToDate are independent NeoDate columns. Neither is checked
            // against the other or against the service dates.
            get { return GetRowValue<NeoDate>("NoWorkFromDate", false); }
            set { SetRowValue<NeoDate>("NoWorkFromDate", value.DateTime, false); }
        }
        /// <summary>
        /// Gets or sets the NeoDate for a DateTime field in the table.
        /// </summary>
        public virtual NeoDate NoWorkToDate
        {
            get { return GetRowValue<NeoDate>("NoWorkToDate", false); }
            set { SetRowValue<NeoDate>("NoWorkToDate", value.DateTime, false); }
        }
        /// <summary>
        /// Gets or sets the NeoDate for a DateTime field in the table.
        /// </summary>
        public virtual NeoDate HospitalizationStartDate
        {
            // HospitalizationStartDate and HospitalizationEndDate are stored independently, with
            // no ordering check between them.
            get { return GetRowValue<NeoDate>("HospitalizationStartDate", false); }
            set { SetRowValue<NeoDate>("HospitalizationStartDate", value.DateTime, false); }
        }
        /// <summary>
        /// Gets or sets the NeoDate for a DateTime field in the table.
        /// </summary>
        public virtual NeoDate HospitalizationEndDate
        {
            get { return GetRowValue<NeoDate>("HospitalizationEndDate", false); }
            set { SetRowValue<NeoDate>("HospitalizationEndDate", value.DateTime, false); }
        }
        /// <summary>
        /// Gets or sets the bool for a bit field in the table.
        /// </summary>
        public virtual bool EPSDT
        {
            // Every bool getter, the balance getter and LastModifiedDate pass true as the second
            // argument, and all other getters pass false. Those are exactly the columns the
            // constructor defaults, apart from the key and COB.
            get { return GetRowValue<bool>("EPSDT", true);
 }
            // The setter passes true, matching IsComplete, which requires EPSDT. Writing false
            // keeps the column non-null. In this class, only SetProperty with a null value writes
            // DBNull to it.
            set { SetRowValue<bool>("EPSDT", value, true); }
        }
        /// <summary>
        /// Gets or sets the bool for a bit field in the table.
        /// </summary>
        public virtual bool Emergency
        {
            // Emergency is a bool flag, and EmergencyIndicatorUid is a separate lookup column.
            // Setting one does not change the other.
            get { return GetRowValue<bool>("Emergency", true);
 }
            set { SetRowValue<bool>("Emergency", value, true); }
        }
        /// <summary>
        /// Gets or sets the string for a char(1) field in the table.
        /// </summary>
        public virtual string COB
        {
            // A new record starts with "" from the constructor, while SetProperty("COB", null)
            // writes DBNull. The two states then differ in GetProperty ("" against null) and in
            // IsDBNullValue (false against true).
            get { return GetRowValue<string>("COB", false); }
            set { SetRowValue<string>("COB", value, false); }
        }
        /// <summary>
        /// Gets or sets the string for a text field in the table.
        /// </summary>
        public virtual string ClaimNote
        {
            // ClaimNote maps a text column to a string. Nothing here limits its size or trims it.
            get { return GetRowValue<string>("ClaimNote", false); }
            set { SetRowValue<string>("ClaimNote", value, false); }
        }
        /// <summary>
        /// Gets or sets the bool for a bit field in the table.
        /// </summary>
        public virtual bool ClaimPaper
        {
            get { return GetRowValue<bool>("ClaimPaper", true);
 }
            set { SetRowValue<bool>("ClaimPaper", value, true); }
        }
        /// <summary>
        /// Gets or sets the bool for a bit field in the table.
        /// </summary>
        public virtual bool SBReleaszenmeRiaRecords
        {
            // The getter passes true, like the other bool getters. IsComplete requires this flag,
            // which a created row gets as false.
            get { return GetRowValue<bool>("SBReleaszenmeRiaRecords", true);
 }
            set { SetRowValue<bool>("SBReleaszenmeRiaRecords", value, true); }
        }
        /// <summary>
        /// Gets or sets the bool for a bit field in the table.
        /// </summary>
        public virtual bool AlertCodeResync
        {
            get { return GetRowValue<bool>("AlertCodeResync", true);
 }
            set { SetRowValue<bool>("AlertCodeResync", value, true); }
        }
        /// <summary>
        /// Gets or sets the Guid for a UniqueIdentifier field in the table.
        /// </summary>
        public virtual Guid ParentSuperbillUid
        {
            // ParentSuperbillUid is optional and gets no default, so a new record has no parent.
            // ParentSuperbill and ParentSuperbillPreferred return null for it through their DBNull
            // test.
            get { return GetRowValue<Guid>("ParentSuperbillUid", false); }
            set { SetRowValue<Guid>("ParentSuperbillUid", value, false); }
        }
        /// <summary>
        /// Gets or sets the bool for a bit field in the table.
        /// </summary>
        public virtual bool UsePersonInsuranceAuthorizeAssignment
        {
            // UsePersonInsuranceAuthorizeAssignment and AuthorizeAssignment both start true on a
            // new record. Nothing here makes one depend on the other.
            get { return GetRowValue<bool>("UsePersonInsuranceAuthorizeAssignment", true);
 }
            set { SetRowValue<bool>("UsePersonInsuranceAuthorizeAssignment", value, true); }
        }
        /// <summary>
        /// Gets or sets the bool for a bit field in the table.
        /// </summary>
        public virtual bool AuthorizeAssignment
        {
            get { return GetRowValue<bool>("AuthorizeAssignment", true);
 }
            set { SetRowValue<bool>("AuthorizeAssignment", value, true); }
        }
        /// <summary>
        /// Gets or sets the bool for a bit field in the table.
        /// </summary>
        public virtual bool UsePrimaryPayerAcceptAssignment
        {
            get { return GetRowValue<bool>("UsePrimaryPayerAcceptAssignment", true);
 }
            set { SetRowValue<bool>("UsePrimaryPayerAcceptAssignment", value, true); }
        }
        /// <summary>
        /// Gets or sets the bool for a bit field in the table.
        /// </summary>
        public virtual bool AcceptAssignmentLabOnly
        {
            get { return GetRowValue<bool>("AcceptAssignmentLabOnly", true);
 }
            set { SetRowValue<bool>("AcceptAssignmentLabOnly", value, true); }
        }
        /// <summary>
        /// Gets or sets the bool for a bit field in the table.
        /// </summary>
        public virtual bool AcceptAssignment
        {
            // AcceptAssignment starts true on a new record. IsComplete requires it, since its
            // setter is one of those that pass true.
            get { return GetRowValue<bool>("AcceptAssignment", true);
 }
            set { SetRowValue<bool>("AcceptAssignment", value, true); }
        }
        /// <summary>
        /// Gets or sets the bool for a bit field in the table.
        /// </summary>
        public virtual bool ExcludeFromAutomatedCollections
        {
            // No code here sets DateEnteredAutomatedCollections or DateLeftAutomatedCollections
            // when this flag changes. The three columns are written independently.
            get { return GetRowValue<bool>("ExcludeFromAutomatedCollections", true);
 }
            set { SetRowValue<bool>("ExcludeFromAutomatedCollections", value, true); }
        }
        /// <summary>
        /// Gets or sets the NeoDate for a DateTime field in the table.
        /// </summary>
        public virtual NeoDate DateEnteredAutomatedCollections
        {
            // DateEnteredAutomatedCollections is a NeoDate with no time-zone handling, whereas
            // DateLeftAutomatedCollections below is a DateTime stored as UTC. The entry and exit
            // dates are therefore stored in different ways.
            get { return GetRowValue<NeoDate>("DateEnteredAutomatedCollections", false); }
            set { SetRowValue<NeoDate>("DateEnteredAutomatedCollections", value.DateTime, false); }
        }
        /// <summary>
        /// Gets or sets the DateTime for a datetime field in the table.  This value will be in utc time when read into the system.
        /// </summary>
        public virtual DateTime DateLeftAutomatedCollections
        {
            // On a machine at UTC+2, a stored 08:00 comes back as 10:00, because ToLocalTime
            // treats a value of Utc or Unspecified kind as UTC.
            get { DateTime temp = GetRowValue<DateTime>("DateLeftAutomatedCollections", false); return (temp == DateTime.MinValue) ? temp : temp.ToLocalTime(); }
            // Going the other way at UTC+2, 10:00 of Local or Unspecified kind is stored as 08:00,
            // while a value already of Utc kind is stored as given. DateTime.MinValue is stored
            // unchanged, so writing it does not produce DBNull.
            set { DateTime temp = (DateTime) Convert.ChangeType(value, typeof(DateTime)); SetRowValue<DateTime>("DateLeftAutomatedCollections", (temp == DateTime.MinValue) ? temp : temp.ToUniversalTime(), false); }
        }
        /// <summary>
        /// Gets or sets the DateTime for a datetime field in the table.
        /// </summary>
        public virtual DateTime? DateLeftAutomatedCollectionsNull
        {
            // DBNull gives null. Any other stored value, including MinValue, goes through
            // DateLeftAutomatedCollections first.
            get { return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate () {
                object __value = Row["DateLeftAutomatedCollections"];
                // The typed getter is reused, so this value is in local time.
                return __value == DBNull.Value ? null : new DateTime?(DateLeftAutomatedCollections);
            }); }
            // Null is the only value that clears the column. Writing DateTime.MinValue through
            // this setter stores MinValue, and a later read of this property then returns MinValue
            // rather than null.
            set { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate () {
                if (value == null)
                {
                    Row["DateLeftAutomatedCollections"] = DBNull.Value;
                }
                else DateLeftAutomatedCollections = ((DateTime)value);
            }); }
        }
        /// <summary>
        /// Gets or sets the decimal for a money field in the table.
        /// </summary>
        public virtual decimal EnteringCollectionsPatientBalance
        {
            // The balance is read as a decimal with true as the second argument. A new record
            // holds 0 from the constructor, but a loaded row with DBNull here fails IsComplete.
            get { return GetRowValue<decimal>("EnteringCollectionsPatientBalance", true);
 }
            set { SetRowValue<decimal>("EnteringCollectionsPatientBalance", value, true); }
        }
        /// <summary>
        /// Gets or sets the bool for a bit field in the table.
        /// </summary>
        public virtual bool ABN
        {
            // ABN is a bool flag that starts false on a new record and is required by IsComplete.
            get { return GetRowValue<bool>("ABN", true);
 }
            set { SetRowValue<bool>("ABN", value, true); }
        }
        /// <summary>
        /// Gets or sets the Guid for a UniqueIdentifier field in the table.
        /// </summary>
        public virtual Guid ARBatchUid
        {
            // ARBatchUid is one of four Uid columns with no lookup property in this class; the
            // others are PayorPlanSetUid, LastModifiedByUid and FinancialNoteUid. All four are
            // read and written only as raw Guids.
            get { return GetRowValue<Guid>("ARBatchUid", false); }
            set { SetRowValue<Guid>("ARBatchUid", value, false); }
        }
        /// <summary>
        /// Gets or sets the string for a nvarchar(80) field in the table.
        /// </summary>
        public virtual string PriorAuthorizationCode_InsuranceCarrier2
        {
            get { return GetRowValue<string>("PriorAuthorizationCode_InsuranceCarrier2", false); }
            set { SetRowValue<string>("PriorAuthorizationCode_InsuranceCarrier2", value, false); }
        }
        /// <summary>
        /// Gets or sets the string for a nvarchar(80) field in the table.
        /// </summary>
        public virtual string PriorAuthorizationCode_InsuranceCarrier3
        {
            get { return GetRowValue<string>("PriorAuthorizationCode_InsuranceCarrier3", false); }
            set { SetRowValue<string>("PriorAuthorizationCode_InsuranceCarrier3", value, false); }
        }
        /// <summary>
        /// Gets or sets the string for a nvarchar(80) field in the table.
        /// </summary>
        public virtual string ResubmissionCode
        {
            // ResubmissionCode is free text. Nothing here links it to ParentSuperbillUid or any
            // other column.
            get { return GetRowValue<string>("ResubmissionCode", false); }
            set { SetRowValue<string>("ResubmissionCode", value, false); }
        }
        /// <summary>
        /// Gets or sets the Guid for a UniqueIdentifier field in the table.
        /// </summary>
        public virtual Guid EmergencyIndicatorUid
        {
            // EmergencyIndicatorUid backs the EmergencyIndicator lookup. That lookup's setter
            // copies the list item's EmergencyIndicatorUid into it.
            get { return GetRowValue<Guid>("EmergencyIndicatorUid", false); }
            set { SetRowValue<Guid>("EmergencyIndicatorUid", value, false); }
        }
        /// <summary>
        /// Gets or sets the NeoDate for a DateTime field in the table.
        /// </summary>
        public virtual NeoDate LMPDate
        {
            // LMPDate and EstimatedDateOfBirth are separate NeoDate columns, and neither is
            // computed from the other here.
            get { return GetRowValue<NeoDate>("LMPDate", false); }
            set { SetRowValue<NeoDate>("LMPDate", value.DateTime, false); }
        }
        /// <summary>
        /// Gets or sets the NeoDate for a DateTime field in the table.
        /// </summary>
        public virtual NeoDate EstimatedDateOfBirth
        {
            get { return GetRowValue<NeoDate>("EstimatedDateOfBirth", false); }
            set { SetRowValue<NeoDate>("EstimatedDateOfBirth", value.DateTime, false); }
        }
        /// <summary>
        /// Gets or sets the NeoDate for a DateTime field in the table.
        /// </summary>
        public virtual NeoDate DateLastSeenBySupervising
        {
            // DateLastSeenBySupervising and DateLastSeen further down are separate NeoDate
            // columns. Writing one leaves the other unchanged.
            get { return GetRowValue<NeoDate>("DateLastSeenBySupervising", false); }
            set { SetRowValue<NeoDate>("DateLastSeenBySupervising", value.DateTime, false); }
        }
        /// <summary>
        /// Gets or sets the NeoDate for a DateTime field in the table.
        /// </summary>
        public virtual NeoDate InitialTreatmentDate
        {
            get { return GetRowValue<NeoDate>("InitialTreatmentDate", false); }
            set { SetRowValue<NeoDate>("InitialTreatmentDate", value.DateTime, false); }
        }
        /// <summary>
        /// Gets or sets the bool for a bit field in the table.
        /// </summary>
        public virtual bool FamilyPlanning
        {
            get { return GetRowValue<bool>("FamilyPlanning", true);
 }
            set { SetRowValue<bool>("FamilyPlanning", value, true); }
        }
        /// <summary>
        /// Gets or sets the Guid for a UniqueIdentifier field in the table.
        /// </summary>
        public virtual Guid DelayReasonUid
        {
            // DelayReasonUid backs DelayReason, which looks up a ListDelayReason by this value.
            get { return GetRowValue<Guid>("DelayReasonUid", false); }
            set { SetRowValue<Guid>("DelayReasonUid", value, false); }
        }
        /// <summary>
        /// Gets or sets the Guid for a UniqueIdentifier field in the table.
        /// </summary>
        public virtual Guid EPSDTReferralCondIndicator1Uid
        {
            // The four numbered indicator columns are independent. A value in slot 1 does not
            // require one in slots 2 to 4, and the same indicator Uid can be stored in more than
            // one slot.
            get { return GetRowValue<Guid>("EPSDTReferralCondIndicator1Uid", false); }
            set { SetRowValue<Guid>("EPSDTReferralCondIndicator1Uid", value, false); }
        }
        /// <summary>
        /// Gets or sets the Guid for a UniqueIdentifier field in the table.
        /// </summary>
        public virtual Guid EPSDTReferralCondIndicator2Uid
        {
            get { return GetRowValue<Guid>("EPSDTReferralCondIndicator2Uid", false); }
            set { SetRowValue<Guid>("EPSDTReferralCondIndicator2Uid", value, false); }
        }
        /// <summary>
        /// Gets or sets the Guid for a UniqueIdentifier field in the table.
        /// </summary>
        public virtual Guid EPSDTReferralCondIndicator3Uid
        {
            get { return GetRowValue<Guid>("EPSDTReferralCondIndicator3Uid", false); }
            set { SetRowValue<Guid>("EPSDTReferralCondIndicator3Uid", value, false); }
        }
        /// <summary>
        /// Gets or sets the Guid for a UniqueIdentifier field in the table.
        /// </summary>
        public virtual Guid EPSDTReferralCondIndicator4Uid
        {
            get { return GetRowValue<Guid>("EPSDTReferralCondIndicator4Uid", false); }
            set { SetRowValue<Guid>("EPSDTReferralCondIndicator4Uid", value, false); }
        }
        /// <summary>
        /// Gets or sets the Guid for a UniqueIdentifier field in the table.
        /// </summary>
        public virtual Guid ClaimHeaderNoteCodeUid
        {
            // ClaimHeaderNoteCodeUid backs ClaimHeaderNoteCode, and the local column and the
            // remote key share the same name.
            get { return GetRowValue<Guid>("ClaimHeaderNoteCodeUid", false); }
            set { SetRowValue<Guid>("ClaimHeaderNoteCodeUid", value, false); }
        }
        /// <summary>
        /// Gets or sets the string for a nvarchar(229) field in the table.
        /// </summary>
        public virtual string Box10dNote
        {
            // Box10dNote is a plain string, and the setter passes it on without any length check.
            get { return GetRowValue<string>("Box10dNote", false); }
            set { SetRowValue<string>("Box10dNote", value, false); }
        }
        /// <summary>
        /// Gets or sets the bool for a bit field in the table.
        /// </summary>
        public virtual bool ManuallySetFeeAllowedSchedulePeriod
        {
            // No code here reads this flag when FeeSchedulePeriodUid or
            // AmountAllowedSchedulePeriodUid is written. The flag and the two period columns are
            // set independently.
            get { return GetRowValue<bool>("ManuallySetFeeAllowedSchedulePeriod", true);
 }
            set { SetRowValue<bool>("ManuallySetFeeAllowedSchedulePeriod", value, true); }
        }
        /// <summary>
        /// Gets or sets the Guid for a UniqueIdentifier field in the table.
        /// </summary>
        public virtual Guid FeeSchedulePeriodUid
        {
            // FeeSchedulePeriodUid and AmountAllowedSchedulePeriodUid both refer to
            // FeeSchedulePeriod records, and both lookup setters copy the period's
            // FeeSchedulePeriodUid. They may point at the same period or at two different ones.
            get { return GetRowValue<Guid>("FeeSchedulePeriodUid", false); }
            set { SetRowValue<Guid>("FeeSchedulePeriodUid", value, false); }
        }
        /// <summary>
        /// Gets or sets the Guid for a UniqueIdentifier field in the table.
        /// </summary>
        public virtual Guid AmountAllowedSchedulePeriodUid
        {
            get { return GetRowValue<Guid>("AmountAllowedSchedulePeriodUid", false); }
            set { SetRowValue<Guid>("AmountAllowedSchedulePeriodUid", value, false); }
        }
        /// <summary>
        /// Gets or sets the bool for a bit field in the table.
        /// </summary>
        public virtual bool AmountAllowedAutoWriteoffOvercharge
        {
            get { return GetRowValue<bool>("AmountAllowedAutoWriteoffOvercharge", true);
 }
            set { SetRowValue<bool>("AmountAllowedAutoWriteoffOvercharge", value, true); }
        }
        /// <summary>
        /// Gets or sets the Guid for a UniqueIdentifier field in the table.
        /// </summary>
        public virtual Guid PayorPlanSetUid
        {
            // PayorPlanSetUid has no lookup property, so it is only available as the raw Guid.
            get { return GetRowValue<Guid>("PayorPlanSetUid", false); }
            set { SetRowValue<Guid>("PayorPlanSetUid", value, false); }
        }
        /// <summary>
        /// Gets or sets the string for a nvarchar(4) field in the table.
        /// </summary>
        public virtual string TypeOfBill
        {
            // TypeOfBill is kept as a string. Text such as "0131" keeps its leading zero only if
            // the caller passes a string.
            get { return GetRowValue<string>("TypeOfBill", false); }
            set { SetRowValue<string>("TypeOfBill", value, false); }
        }
        /// <summary>
        /// Gets or sets the bool for a bit field in the table.
        /// </summary>
        public virtual bool AuthReferralIndicator
        {
            get { return GetRowValue<bool>("AuthReferralIndicator", true);
 }
            set { SetRowValue<bool>("AuthReferralIndicator", value, true); }
        }
        /// <summary>
        /// Gets or sets the NeoDate for a DateTime field in the table.
        /// </summary>
        public virtual NeoDate DateLastSeen
        {
            get { return GetRowValue<NeoDate>("DateLastSeen", false); }
            set { SetRowValue<NeoDate>("DateLastSeen", value.DateTime, false); }
        }
        /// <summary>
        /// Gets or sets the string for a ntext field in the table.
        /// </summary>
        public virtual string UserDefinedXml
        {
            // The XML is kept as a plain string. Nothing in this class parses or checks it, so any
            // text is stored as given.
            get { return GetRowValue<string>("UserDefinedXml", false); }
            set { SetRowValue<string>("UserDefinedXml", value, false); }
        }
        /// <summary>
        /// Gets or sets the Guid for a UniqueIdentifier field in the table.
        /// </summary>
        public virtual Guid ReferralSrcUid
        {
            get { return GetRowValue<Guid>("ReferralSrcUid", false); }
            set { SetRowValue<Guid>("ReferralSrcUid", value, false); }
        }
        /// <summary>
        /// Gets or sets the string for a nvarchar(max) field in the table.
        /// </summary>
        public virtual string Notes
        {
            // Notes is a plain string column with no default and no length check here.
            get { return GetRowValue<string>("Notes", false); }
            set { SetRowValue<string>("Notes", value, false); }
        }
        /// <summary>
        /// Gets or sets the DateTime for a datetime field in the table.  This value will be in utc time when read into the system.
        /// </summary>
        public virtual DateTime LastModifiedDate
        {
            // LastModifiedDate is read with the same required flag as the non-null columns,
            // because the constructor always fills it.
            get { DateTime temp = GetRowValue<DateTime>("LastModifiedDate", true); return (temp == DateTime.MinValue) ? temp : temp.ToLocalTime(); }
            // No other setter in this class touches LastModifiedDate. It is filled by the
            // constructor for created rows, and after that it changes only when written here or
            // through SetProperty.
            set { DateTime temp = (DateTime) Convert.ChangeType(value, typeof(DateTime)); SetRowValue<DateTime>("LastModifiedDate", (temp == DateTime.MinValue) ? temp : temp.ToUniversalTime(), true); }
        }
        /// <summary>
        /// Gets or sets the Guid for a UniqueIdentifier field in the table.
        /// </summary>
        public virtual Guid LastModifiedByUid
        {
            // LastModifiedByUid, like LastModifiedDate, is not updated by any other setter in this
            // class. Callers have to set both themselves.
            get { return GetRowValue<Guid>("LastModifiedByUid", false); }
            set { SetRowValue<Guid>("LastModifiedByUid", value, false); }
        }
        /// <summary>
        /// Gets or sets the Guid for a UniqueIdentifier field in the table.
        /// </summary>
        public virtual Guid OnsetFirstQualifierUid
        {
            // OnsetFirstQualifierUid backs OnsetFirstQualifier and is independent of
            // OnsetFirstDate, which is stored in its own column.
            get { return GetRowValue<Guid>("OnsetFirstQualifierUid", false); }
            set { SetRowValue<Guid>("OnsetFirstQualifierUid", value, false); }
        }
        /// <summary>
        /// Gets or sets the Guid for a UniqueIdentifier field in the table.
        /// </summary>
        public virtual Guid OrderingProviderUid
        {
            get { return GetRowValue<Guid>("OrderingProviderUid", false); }
            set { SetRowValue<Guid>("OrderingProviderUid", value, false); }
        }
        /// <summary>
        /// Gets or sets the Guid for a UniqueIdentifier field in the table.
        /// </summary>
        public virtual Guid Box17ProviderUid
        {
            // Box17Provider reads this column as a ListClaimFormatValueType, not a Provider, and
            // its setter copies ClaimFormatValueTypeUid.
            get { return GetRowValue<Guid>("Box17ProviderUid", false); }
            set { SetRowValue<Guid>("Box17ProviderUid", value, false); }
        }
        /// <summary>
        /// Gets or sets the Guid for a UniqueIdentifier field in the table.
        /// </summary>
        public virtual Guid PaperworkTypeUid
        {
            // PaperworkTypeUid and PaperworkTransmissionCodeUid have lookup properties, while
            // PaperworkControlNum is a plain string. The three columns are written independently.
            get { return GetRowValue<Guid>("PaperworkTypeUid", false); }
            set { SetRowValue<Guid>("PaperworkTypeUid", value, false); }
        }
        /// <summary>
        /// Gets or sets the Guid for a UniqueIdentifier field in the table.
        /// </summary>
        public virtual Guid PaperworkTransmissionCodeUid
        {
            get { return GetRowValue<Guid>("PaperworkTransmissionCodeUid", false); }
            set { SetRowValue<Guid>("PaperworkTransmissionCodeUid", value, false); }
        }
        /// <summary>
        /// Gets or sets the string for a nvarchar(80) field in the table.
        /// </summary>
        public virtual string PaperworkControlNum
        {
            get { return GetRowValue<string>("PaperworkControlNum", false); }
            set { SetRowValue<string>("PaperworkControlNum", value, false); }
        }
        /// <summary>
        /// Gets or sets the DateTime for a datetime field in the table.  This value will be in utc time when read into the system.
        /// </summary>
        public virtual DateTime DFTQueuedDateTime
        {
            // The read converts UTC to local time in the same way as DateLeftAutomatedCollections.
            // DFTQueuedDateTime has no default, so DFTQueuedDateTimeNull is how to tell an unset
            // column from a stored time.
            get { DateTime temp = GetRowValue<DateTime>("DFTQueuedDateTime", false); return (temp == DateTime.MinValue) ? temp : temp.ToLocalTime(); }
            set { DateTime temp = (DateTime) Convert.ChangeType(value, typeof(DateTime)); SetRowValue<DateTime>("DFTQueuedDateTime", (temp == DateTime.MinValue) ? temp : temp.ToUniversalTime(), false); }
        }
        /// <summary>
        /// Gets or sets the DateTime for a datetime field in the table.
        /// </summary>
        public virtual DateTime? DFTQueuedDateTimeNull
        {
            // The raw DBNull test and the typed read both run inside this one read-lock call. A
            // non-empty column is returned in local time.
            get { return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate () {
                object __value = Row["DFTQueuedDateTime"];
                // The typed getter is reused, so this value is in local time.
                return __value == DBNull.Value ? null : new DateTime?(DFTQueuedDateTime);
            }); }
            // Null clears the column to DBNull, and any other value is converted to UTC by the
            // typed setter. Both paths run inside one write-lock call.
            set { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate () {
                if (value == null)
                {
                    Row["DFTQueuedDateTime"] = DBNull.Value;
                }
                else DFTQueuedDateTime = ((DateTime)value);
            }); }
        }
        /// <summary>
        /// Gets or sets the Guid for a UniqueIdentifier field in the table.
        /// </summary>
        public virtual Guid FinancialNoteUid
        {
            // FinancialNoteUid has no lookup property in this class, so it is only available as
            // the raw Guid.
            get { return GetRowValue<Guid>("FinancialNoteUid", false); }
            set { SetRowValue<Guid>("FinancialNoteUid", value, false); }
        }
        /// <summary>
        /// Gets or sets the bool for a bit field in the table.
        /// </summary>
        public virtual bool ReleaseClaimAndIgnoreComplianceErrors
        {
            // ReleaseClaimAndIgnoreComplianceErrors is the last of the twenty-four columns
            // IsComplete tests, and it starts false on a new record.
            get { return GetRowValue<bool>("ReleaseClaimAndIgnoreComplianceErrors", true);
 }
            set { SetRowValue<bool>("ReleaseClaimAndIgnoreComplianceErrors", value, true); }
        }
        /// <summary>
        /// Each lookup link has two properties. The plain one resolves the stored Uid through
        /// GetRelatedObject, and the Preferred one goes to Context.GetObjectFromTable with
        /// LoadRules.Preferred. Both make the same setter call, so they differ only in how they
        /// read.
        /// </summary>
        public virtual FeeSchedulePeriod AmountAllowedSchedulePeriod
        {
                get
                {
                    // Only the column read runs under the read lock, and GetRelatedObject is
                    // called after the lock call has returned. The first argument is the related
                    // type name FeeSchedulePeriod, not the property name.
                    object __value = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => Row["AmountAllowedSchedulePeriodUid"]);
                    // A DBNull key yields null without a lookup. Otherwise the object is taken
                    // from the already loaded related set, which may not contain it.
                    return (FeeSchedulePeriod)(__value == DBNull.Value ? null : GetRelatedObject("FeeSchedulePeriod", __value));
                }
                set
                {
                    // Writes the related object's FeeSchedulePeriodUid into this row's
                    // AmountAllowedSchedulePeriodUid column.
                    this.SetRelatedObject(value, "AmountAllowedSchedulePeriodUid", "FeeSchedulePeriodUid");
                }
        }
        /// <summary>
        /// Note: unlike AmountAllowedSchedulePeriod, in case the related object doesn't exist due to "i-only" load rules, which can happen after SaveChanges(), try to retrieve from table.
        /// </summary>
        public virtual FeeSchedulePeriod AmountAllowedSchedulePeriodPreferred
        {
                get
                {
                    // Unlike the plain getter, the table lookup runs inside the read-lock call, so
                    // the lock is held for the whole of GetObjectFromTable.
                    return Context.EntityObjectLock.PerformUsingReadLock<FeeSchedulePeriod>(emap.TableName, delegate ()
                    {
                        object __value = Row["AmountAllowedSchedulePeriodUid"];
                        // Unlike the plain property, a missing related object is looked up from
                        // the table using the Preferred load rules. That lookup can return it even
                        // when it was not loaded with this record.
                        return (FeeSchedulePeriod)(__value == DBNull.Value ? null : Context.GetObjectFromTable<FeeSchedulePeriod>(__value, ObjectContext.LoadRules.Preferred));
                    });
                }
                // The Preferred setter makes the same SetRelatedObject call as the plain one. This
                // is true of every Preferred pair in the class.
                set
                {
                    this.SetRelatedObject(value, "AmountAllowedSchedulePeriodUid", "FeeSchedulePeriodUid");
                }
        }
        /// <summary>
        /// Appointment and Visit are separate links with separate columns. Nothing here checks that
        /// the two belong together.
        /// </summary>
        public virtual Appointment Appointment
        {
                get
                {
                    object __value = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => Row["AppointmentUid"]);
                    return (Appointment)(__value == DBNull.Value ? null : GetRelatedObject("Appointment", __value));
                }
                set
                {
                    // Here the local column and the remote key share the name AppointmentUid. For
                    // some other links, such as the providers, the two names differ.
                    this.SetRelatedObject(value, "AppointmentUid", "AppointmentUid");
                }
        }
        /// <summary>
        /// Note: unlike Appointment, in case the related object doesn't exist due to "i-only" load rules, which can happen after SaveChanges(), try to retrieve from table.
        /// </summary>
        public virtual Appointment AppointmentPreferred
        {
                get
                {
                    return Context.EntityObjectLock.PerformUsingReadLock<Appointment>(emap.TableName, delegate ()
                    {
                        object __value = Row["AppointmentUid"];
                        return (Appointment)(__value == DBNull.Value ? null : Context.GetObjectFromTable<Appointment>(__value, ObjectContext.LoadRules.Preferred));
                    });
                }
                set
                {
                    this.SetRelatedObject(value, "AppointmentUid", "AppointmentUid");
                }
        }
        /// <summary>
        /// A Provider is identified by PersonUid, so assigning one here copies its PersonUid into
        /// DefaultClaimingProviderUid. The getter looks the column's value up with the type name
        /// Provider.
        /// </summary>
        public virtual Provider DefaultClaimingProvider
        {
                get
                {
                    object __value = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => Row["DefaultClaimingProviderUid"]);
                    return (Provider)(__value == DBNull.Value ? null : GetRelatedObject("Provider", __value));
                }
                set
                {
                    this.SetRelatedObject(value, "DefaultClaimingProviderUid", "PersonUid");
                }
        }
        /// <summary>
        /// Note: unlike DefaultClaimingProvider, in case the related object doesn't exist due to "i-only" load rules, which can happen after SaveChanges(), try to retrieve from table.
        /// </summary>
        public virtual Provider DefaultClaimingProviderPreferred
        {
                get
                {
                    return Context.EntityObjectLock.PerformUsingReadLock<Provider>(emap.TableName, delegate ()
                    {
                        object __value = Row["DefaultClaimingProviderUid"];
                        // The Preferred read uses Provider as the generic type and passes the raw
                        // column value, DBNull excepted, as the key to GetObjectFromTable.
                        return (Provider)(__value == DBNull.Value ? null : Context.GetObjectFromTable<Provider>(__value, ObjectContext.LoadRules.Preferred));
                    });
                }
                set
                {
                    this.SetRelatedObject(value, "DefaultClaimingProviderUid", "PersonUid");
                }
        }
        /// <summary>
        /// FeeSchedulePeriod and AmountAllowedSchedulePeriod use the same type name and the same
        /// remote key but read different columns, FeeSchedulePeriodUid and
        /// AmountAllowedSchedulePeriodUid.
        /// </summary>
        public virtual FeeSchedulePeriod FeeSchedulePeriod
        {
                get
                {
                    object __value = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => Row["FeeSchedulePeriodUid"]);
                    return (FeeSchedulePeriod)(__value == DBNull.Value ? null : GetRelatedObject("FeeSchedulePeriod", __value));
                }
                set
                {
                    this.SetRelatedObject(value, "FeeSchedulePeriodUid", "FeeSchedulePeriodUid");
                }
        }
        /// <summary>
        /// Note: unlike FeeSchedulePeriod, in case the related object doesn't exist due to "i-only" load rules, which can happen after SaveChanges(), try to retrieve from table.
        /// </summary>
        public virtual FeeSchedulePeriod FeeSchedulePeriodPreferred
        {
                get
                {
                    return Context.EntityObjectLock.PerformUsingReadLock<FeeSchedulePeriod>(emap.TableName, delegate ()
                    {
                        object __value = Row["FeeSchedulePeriodUid"];
                        return (FeeSchedulePeriod)(__value == DBNull.Value ? null : Context.GetObjectFromTable<FeeSchedulePeriod>(__value, ObjectContext.LoadRules.Preferred));
                    });
                }
                set
                {
                    this.SetRelatedObject(value, "FeeSchedulePeriodUid", "FeeSchedulePeriodUid");
                }
        }
        public virtual FinancialCenter DefaultFinancialCenter
        {
                get
                {
                    object __value = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => Row["DefaultFinancialCenterUid"]);
                    return (FinancialCenter)(__value == DBNull.Value ? null : GetRelatedObject("FinancialCenter", __value));
                }
                set
                {
                    this.SetRelatedObject(value, "DefaultFinancialCenterUid", "FinancialCenterUid");
                }
        }
        /// <summary>
        /// Note: unlike DefaultFinancialCenter, in case the related object doesn't exist due to "i-only" load rules, which can happen after SaveChanges(), try to retrieve from table.
        /// </summary>
        public virtual FinancialCenter DefaultFinancialCenterPreferred
        {
                get
                {
                    return Context.EntityObjectLock.PerformUsingReadLock<FinancialCenter>(emap.TableName, delegate ()
                    {
                        object __value = Row["DefaultFinancialCenterUid"];
                        return (FinancialCenter)(__value == DBNull.Value ? null : Context.GetObjectFromTable<FinancialCenter>(__value, ObjectContext.LoadRules.Preferred));
                    });
                }
                set
                {
                    this.SetRelatedObject(value, "DefaultFinancialCenterUid", "FinancialCenterUid");
                }
        }
        /// <summary>
        /// OnsetFirstQualifier and Box17Provider both return ListClaimFormatValueType objects and
        /// both write ClaimFormatValueTypeUid, but each reads its own column.
        /// </summary>
        public virtual ListClaimFormatValueType OnsetFirstQualifier
        {
                get
                {
                    object __value = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => Row["OnsetFirstQualifierUid"]);
                    return (ListClaimFormatValueType)(__value == DBNull.Value ? null : GetRelatedObject("ListClaimFormatValueType", __value));
                }
                set
                {
                    this.SetRelatedObject(value, "OnsetFirstQualifierUid", "ClaimFormatValueTypeUid");
                }
        }
        /// <summary>
        /// Note: unlike OnsetFirstQualifier, in case the related object doesn't exist due to "i-only" load rules, which can happen after SaveChanges(), try to retrieve from table.
        /// </summary>
        public virtual ListClaimFormatValueType OnsetFirstQualifierPreferred
        {
                get
                {
                    return Context.EntityObjectLock.PerformUsingReadLock<ListClaimFormatValueType>(emap.TableName, delegate ()
                    {
                        object __value = Row["OnsetFirstQualifierUid"];
                        return (ListClaimFormatValueType)(__value == DBNull.Value ? null : Context.GetObjectFromTable<ListClaimFormatValueType>(__value, ObjectContext.LoadRules.Preferred));
                    });
                }
                set
                {
                    this.SetRelatedObject(value, "OnsetFirstQualifierUid", "ClaimFormatValueTypeUid");
                }
        }
        public virtual ListClaimFormatValueType Box17Provider
        {
                get
                {
                    object __value = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => Row["Box17ProviderUid"]);
                    return (ListClaimFormatValueType)(__value == DBNull.Value ? null : GetRelatedObject("ListClaimFormatValueType", __value));
                }
                set
                {
                    this.SetRelatedObject(value, "Box17ProviderUid", "ClaimFormatValueTypeUid");
                }
        }
        /// <summary>
        /// Note: unlike Box17Provider, in case the related object doesn't exist due to "i-only" load rules, which can happen after SaveChanges(), try to retrieve from table.
        /// </summary>
        public virtual ListClaimFormatValueType Box17ProviderPreferred
        {
                get
                {
                    return Context.EntityObjectLock.PerformUsingReadLock<ListClaimFormatValueType>(emap.TableName, delegate ()
                    {
                        object __value = Row["Box17ProviderUid"];
                        return (ListClaimFormatValueType)(__value == DBNull.Value ? null : Context.GetObjectFromTable<ListClaimFormatValueType>(__value, ObjectContext.LoadRules.Preferred));
                    });
                }
                set
                {
                    this.SetRelatedObject(value, "Box17ProviderUid", "ClaimFormatValueTypeUid");
                }
        }
        /// <summary>
        /// ClaimHeaderNoteCode resolves ClaimHeaderNoteCodeUid with the type name
        /// ListClaimHeaderNoteCode.
        /// </summary>
        public virtual ListClaimHeaderNoteCode ClaimHeaderNoteCode
        {
                get
                {
                    object __value = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => Row["ClaimHeaderNoteCodeUid"]);
                    return (ListClaimHeaderNoteCode)(__value == DBNull.Value ? null : GetRelatedObject("ListClaimHeaderNoteCode", __value));
                }
                set
                {
                    this.SetRelatedObject(value, "ClaimHeaderNoteCodeUid", "ClaimHeaderNoteCodeUid");
                }
        }
        /// <summary>
        /// Note: unlike ClaimHeaderNoteCode, in case the related object doesn't exist due to "i-only" load rules, which can happen after SaveChanges(), try to retrieve from table.
        /// </summary>
        public virtual ListClaimHeaderNoteCode ClaimHeaderNoteCodePreferred
        {
                get
                {
                    return Context.EntityObjectLock.PerformUsingReadLock<ListClaimHeaderNoteCode>(emap.TableName, delegate ()
                    {
                        object __value = Row["ClaimHeaderNoteCodeUid"];
                        return (ListClaimHeaderNoteCode)(__value == DBNull.Value ? null : Context.GetObjectFromTable<ListClaimHeaderNoteCode>(__value, ObjectContext.LoadRules.Preferred));
                    });
                }
                set
                {
                    this.SetRelatedObject(value, "ClaimHeaderNoteCodeUid", "ClaimHeaderNoteCodeUid");
                }
        }
        /// <summary>
        /// DelayReason returns null for a DBNull column without a lookup. Otherwise it asks
        /// GetRelatedObject for a ListDelayReason.
        /// </summary>
        public virtual ListDelayReason DelayReason
        {
                get
                {
                    object __value = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => Row["DelayReasonUid"]);
                    return (ListDelayReason)(__value == DBNull.Value ? null : GetRelatedObject("ListDelayReason", __value));
                }
                set
                {
                    this.SetRelatedObject(value, "DelayReasonUid", "DelayReasonUid");
                }
        }
        /// <summary>
        /// Note: unlike DelayReason, in case the related object doesn't exist due to "i-only" load rules, which can happen after SaveChanges(), try to retrieve from table.
        /// </summary>
        public virtual ListDelayReason DelayReasonPreferred
        {
                get
                {
                    return Context.EntityObjectLock.PerformUsingReadLock<ListDelayReason>(emap.TableName, delegate ()
                    {
                        object __value = Row["DelayReasonUid"];
                        return (ListDelayReason)(__value == DBNull.Value ? null : Context.GetObjectFromTable<ListDelayReason>(__value, ObjectContext.LoadRules.Preferred));
                    });
                }
                set
                {
                    this.SetRelatedObject(value, "DelayReasonUid", "DelayReasonUid");
                }
        }
        /// <summary>
        /// EmergencyIndicator is resolved from EmergencyIndicatorUid alone. It does not read the
        /// Emergency flag.
        /// </summary>
        public virtual ListEmergencyIndicator EmergencyIndicator
        {
                get
                {
                    object __value = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => Row["EmergencyIndicatorUid"]);
                    return (ListEmergencyIndicator)(__value == DBNull.Value ? null : GetRelatedObject("ListEmergencyIndicator", __value));
                }
                set
                {
                    this.SetRelatedObject(value, "EmergencyIndicatorUid", "EmergencyIndicatorUid");
                }
        }
        /// <summary>
        /// Note: unlike EmergencyIndicator, in case the related object doesn't exist due to "i-only" load rules, which can happen after SaveChanges(), try to retrieve from table.
        /// </summary>
        public virtual ListEmergencyIndicator EmergencyIndicatorPreferred
        {
                get
                {
                    return Context.EntityObjectLock.PerformUsingReadLock<ListEmergencyIndicator>(emap.TableName, delegate ()
                    {
                        object __value = Row["EmergencyIndicatorUid"];
                        return (ListEmergencyIndicator)(__value == DBNull.Value ? null : Context.GetObjectFromTable<ListEmergencyIndicator>(__value, ObjectContext.LoadRules.Preferred));
                    });
                }
                set
                {
                    this.SetRelatedObject(value, "EmergencyIndicatorUid", "EmergencyIndicatorUid");
                }
        }
        /// <summary>
        /// All four EPSDT getters pass the type name ListEPSDTReferralCondIndicator, so two slots
        /// holding the same Uid are looked up with identical arguments.
        /// </summary>
        public virtual ListEPSDTReferralCondIndicator EPSDTReferralCondIndicator1
        {
                get
                {
                    object __value = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => Row["EPSDTReferralCondIndicator1Uid"]);
                    return (ListEPSDTReferralCondIndicator)(__value == DBNull.Value ? null : GetRelatedObject("ListEPSDTReferralCondIndicator", __value));
                }
                set
                {
                    this.SetRelatedObject(value, "EPSDTReferralCondIndicator1Uid", "EPSDTReferralCondIndicatorUid");
                }
        }
        /// <summary>
        /// Note: unlike EPSDTReferralCondIndicator1, in case the related object doesn't exist due to "i-only" load rules, which can happen after SaveChanges(), try to retrieve from table.
        /// </summary>
        public virtual ListEPSDTReferralCondIndicator EPSDTReferralCondIndicator1Preferred
        {
                get
                {
                    return Context.EntityObjectLock.PerformUsingReadLock<ListEPSDTReferralCondIndicator>(emap.TableName, delegate ()
                    {
                        object __value = Row["EPSDTReferralCondIndicator1Uid"];
                        return (ListEPSDTReferralCondIndicator)(__value == DBNull.Value ? null : Context.GetObjectFromTable<ListEPSDTReferralCondIndicator>(__value, ObjectContext.LoadRules.Preferred));
                    });
                }
                set
                {
                    this.SetRelatedObject(value, "EPSDTReferralCondIndicator1Uid", "EPSDTReferralCondIndicatorUid");
                }
        }
        public virtual ListEPSDTReferralCondIndicator EPSDTReferralCondIndicator2
        {
                get
                {
                    object __value = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => Row["EPSDTReferralCondIndicator2Uid"]);
                    return (ListEPSDTReferralCondIndicator)(__value == DBNull.Value ? null : GetRelatedObject("ListEPSDTReferralCondIndicator", __value));
                }
                set
                {
                    this.SetRelatedObject(value, "EPSDTReferralCondIndicator2Uid", "EPSDTReferralCondIndicatorUid");
                }
        }
        /// <summary>
        /// Note: unlike EPSDTReferralCondIndicator2, in case the related object doesn't exist due to "i-only" load rules, which can happen after SaveChanges(), try to retrieve from table.
        /// </summary>
        public virtual ListEPSDTReferralCondIndicator EPSDTReferralCondIndicator2Preferred
        {
                get
                {
                    return Context.EntityObjectLock.PerformUsingReadLock<ListEPSDTReferralCondIndicator>(emap.TableName, delegate ()
                    {
                        object __value = Row["EPSDTReferralCondIndicator2Uid"];
                        return (ListEPSDTReferralCondIndicator)(__value == DBNull.Value ? null : Context.GetObjectFromTable<ListEPSDTReferralCondIndicator>(__value, ObjectContext.LoadRules.Preferred));
                    });
                }
                set
                {
                    this.SetRelatedObject(value, "EPSDTReferralCondIndicator2Uid", "EPSDTReferralCondIndicatorUid");
                }
        }
        public virtual ListEPSDTReferralCondIndicator EPSDTReferralCondIndicator3
        {
                get
                {
                    object __value = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => Row["EPSDTReferralCondIndicator3Uid"]);
                    return (ListEPSDTReferralCondIndicator)(__value == DBNull.Value ? null : GetRelatedObject("ListEPSDTReferralCondIndicator", __value));
                }
                set
                {
                    this.SetRelatedObject(value, "EPSDTReferralCondIndicator3Uid", "EPSDTReferralCondIndicatorUid");
                }
        }
        /// <summary>
        /// Note: unlike EPSDTReferralCondIndicator3, in case the related object doesn't exist due to "i-only" load rules, which can happen after SaveChanges(), try to retrieve from table.
        /// </summary>
        public virtual ListEPSDTReferralCondIndicator EPSDTReferralCondIndicator3Preferred
        {
                get
                {
                    return Context.EntityObjectLock.PerformUsingReadLock<ListEPSDTReferralCondIndicator>(emap.TableName, delegate ()
                    {
                        object __value = Row["EPSDTReferralCondIndicator3Uid"];
                        return (ListEPSDTReferralCondIndicator)(__value == DBNull.Value ? null : Context.GetObjectFromTable<ListEPSDTReferralCondIndicator>(__value, ObjectContext.LoadRules.Preferred));
                    });
                }
                set
                {
                    this.SetRelatedObject(value, "EPSDTReferralCondIndicator3Uid", "EPSDTReferralCondIndicatorUid");
                }
        }
        /// <summary>
        /// Slot 4 is the last. There is no fifth indicator column or property.
        /// </summary>
        public virtual ListEPSDTReferralCondIndicator EPSDTReferralCondIndicator4
        {
                get
                {
                    object __value = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => Row["EPSDTReferralCondIndicator4Uid"]);
                    return (ListEPSDTReferralCondIndicator)(__value == DBNull.Value ? null : GetRelatedObject("ListEPSDTReferralCondIndicator", __value));
                }
                set
                {
                    this.SetRelatedObject(value, "EPSDTReferralCondIndicator4Uid", "EPSDTReferralCondIndicatorUid");
                }
        }
        /// <summary>
        /// Note: unlike EPSDTReferralCondIndicator4, in case the related object doesn't exist due to "i-only" load rules, which can happen after SaveChanges(), try to retrieve from table.
        /// </summary>
        public virtual ListEPSDTReferralCondIndicator EPSDTReferralCondIndicator4Preferred
        {
                get
                {
                    return Context.EntityObjectLock.PerformUsingReadLock<ListEPSDTReferralCondIndicator>(emap.TableName, delegate ()
                    {
                        object __value = Row["EPSDTReferralCondIndicator4Uid"];
                        return (ListEPSDTReferralCondIndicator)(__value == DBNull.Value ? null : Context.GetObjectFromTable<ListEPSDTReferralCondIndicator>(__value, ObjectContext.LoadRules.Preferred));
                    });
                }
                set
                {
                    this.SetRelatedObject(value, "EPSDTReferralCondIndicator4Uid", "EPSDTReferralCondIndicatorUid");
                }
        }
        /// <summary>
        /// ProviderCareType is resolved with the type name ListProviderCareType from
        /// ProviderCareTypeUid.
        /// </summary>
        public virtual ListProviderCareType ProviderCareType
        {
                get
                {
                    object __value = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => Row["ProviderCareTypeUid"]);
                    return (ListProviderCareType)(__value == DBNull.Value ? null : GetRelatedObject("ListProviderCareType", __value));
                }
                set
                {
                    this.SetRelatedObject(value, "ProviderCareTypeUid", "ProviderCareTypeUid");
                }
        }
        /// <summary>
        /// Note: unlike ProviderCareType, in case the related object doesn't exist due to "i-only" load rules, which can happen after SaveChanges(), try to retrieve from table.
        /// </summary>
        public virtual ListProviderCareType ProviderCareTypePreferred
        {
                get
                {
                    return Context.EntityObjectLock.PerformUsingReadLock<ListProviderCareType>(emap.TableName, delegate ()
                    {
                        object __value = Row["ProviderCareTypeUid"];
                        return (ListProviderCareType)(__value == DBNull.Value ? null : Context.GetObjectFromTable<ListProviderCareType>(__value, ObjectContext.LoadRules.Preferred));
                    });
                }
                set
                {
                    this.SetRelatedObject(value, "ProviderCareTypeUid", "ProviderCareTypeUid");
                }
        }
        /// <summary>
        /// ReferralSrc reads ReferralSrcUid and looks it up as a ListReferralSrc, and its setter
        /// copies the list item's ReferralSrcUid.
        /// </summary>
        public virtual ListReferralSrc ReferralSrc
        {
                get
                {
                    object __value = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => Row["ReferralSrcUid"]);
                    return (ListReferralSrc)(__value == DBNull.Value ? null : GetRelatedObject("ListReferralSrc", __value));
                }
                set
                {
                    this.SetRelatedObject(value, "ReferralSrcUid", "ReferralSrcUid");
                }
        }
        /// <summary>
        /// Note: unlike ReferralSrc, in case the related object doesn't exist due to "i-only" load rules, which can happen after SaveChanges(), try to retrieve from table.
        /// </summary>
        public virtual ListReferralSrc ReferralSrcPreferred
        {
                get
                {
                    return Context.EntityObjectLock.PerformUsingReadLock<ListReferralSrc>(emap.TableName, delegate ()
                    {
                        object __value = Row["ReferralSrcUid"];
                        return (ListReferralSrc)(__value == DBNull.Value ? null : Context.GetObjectFromTable<ListReferralSrc>(__value, ObjectContext.LoadRules.Preferred));
                    });
                }
                set
                {
                    this.SetRelatedObject(value, "ReferralSrcUid", "ReferralSrcUid");
                }
        }
        /// <summary>
        /// RelatedCause returns the list item only. RelatedCauseState and RelatedCauseDate stay
        /// separate columns.
        /// </summary>
        public virtual ListRelatedCause RelatedCause
        {
                get
                {
                    object __value = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => Row["RelatedCauseUid"]);
                    return (ListRelatedCause)(__value == DBNull.Value ? null : GetRelatedObject("ListRelatedCause", __value));
                }
                set
                {
                    this.SetRelatedObject(value, "RelatedCauseUid", "RelatedCauseUid");
                }
        }
        /// <summary>
        /// Note: unlike RelatedCause, in case the related object doesn't exist due to "i-only" load rules, which can happen after SaveChanges(), try to retrieve from table.
        /// </summary>
        public virtual ListRelatedCause RelatedCausePreferred
        {
                get
                {
                    return Context.EntityObjectLock.PerformUsingReadLock<ListRelatedCause>(emap.TableName, delegate ()
                    {
                        object __value = Row["RelatedCauseUid"];
                        return (ListRelatedCause)(__value == DBNull.Value ? null : Context.GetObjectFromTable<ListRelatedCause>(__value, ObjectContext.LoadRules.Preferred));
                    });
                }
                set
                {
                    this.SetRelatedObject(value, "RelatedCauseUid", "RelatedCauseUid");
                }
        }
        /// <summary>
        /// DefaultServiceSite looks the column up as a ListServiceSite, and its setter copies
        /// ServiceSiteUid, not a column named DefaultServiceSiteUid.
        /// </summary>
        public virtual ListServiceSite DefaultServiceSite
        {
                get
                {
                    object __value = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => Row["DefaultServiceSiteUid"]);
                    return (ListServiceSite)(__value == DBNull.Value ? null : GetRelatedObject("ListServiceSite", __value));
                }
                set
                {
                    this.SetRelatedObject(value, "DefaultServiceSiteUid", "ServiceSiteUid");
                }
        }
        /// <summary>
        /// Note: unlike DefaultServiceSite, in case the related object doesn't exist due to "i-only" load rules, which can happen after SaveChanges(), try to retrieve from table.
        /// </summary>
        public virtual ListServiceSite DefaultServiceSitePreferred
        {
                get
                {
                    return Context.EntityObjectLock.PerformUsingReadLock<ListServiceSite>(emap.TableName, delegate ()
                    {
                        object __value = Row["DefaultServiceSiteUid"];
                        return (ListServiceSite)(__value == DBNull.Value ? null : Context.GetObjectFromTable<ListServiceSite>(__value, ObjectContext.LoadRules.Preferred));
                    });
                }
                set
                {
                    this.SetRelatedObject(value, "DefaultServiceSiteUid", "ServiceSiteUid");
                }
        }
        /// <summary>
        /// SuperbillStatus returns null while SuperbillStatusUid is DBNull, which is also when
        /// IsComplete fails on that column.
        /// </summary>
        public virtual ListSuperbillStatus SuperbillStatus
        {
                get
                {
                    object __value = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => Row["SuperbillStatusUid"]);
                    return (ListSuperbillStatus)(__value == DBNull.Value ? null : GetRelatedObject("ListSuperbillStatus", __value));
                }
                set
                {
                    this.SetRelatedObject(value, "SuperbillStatusUid", "SuperbillStatusUid");
                }
        }
        /// <summary>
        /// Note: unlike SuperbillStatus, in case the related object doesn't exist due to "i-only" load rules, which can happen after SaveChanges(), try to retrieve from table.
        /// </summary>
        public virtual ListSuperbillStatus SuperbillStatusPreferred
        {
                get
                {
                    return Context.EntityObjectLock.PerformUsingReadLock<ListSuperbillStatus>(emap.TableName, delegate ()
                    {
                        object __value = Row["SuperbillStatusUid"];
                        return (ListSuperbillStatus)(__value == DBNull.Value ? null : Context.GetObjectFromTable<ListSuperbillStatus>(__value, ObjectContext.LoadRules.Preferred));
                    });
                }
                set
                {
                    this.SetRelatedObject(value, "SuperbillStatusUid", "SuperbillStatusUid");
                }
        }
        /// <summary>
        /// OrderingProvider is one of four Provider links. It reads OrderingProviderUid and stores
        /// a PersonUid.
        /// </summary>
        public virtual Provider OrderingProvider
        {
                get
                {
                    object __value = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => Row["OrderingProviderUid"]);
                    return (Provider)(__value == DBNull.Value ? null : GetRelatedObject("Provider", __value));
                }
                set
                {
                    this.SetRelatedObject(value, "OrderingProviderUid", "PersonUid");
                }
        }
        /// <summary>
        /// Note: unlike OrderingProvider, in case the related object doesn't exist due to "i-only" load rules, which can happen after SaveChanges(), try to retrieve from table.
        /// </summary>
        public virtual Provider OrderingProviderPreferred
        {
                get
                {
                    return Context.EntityObjectLock.PerformUsingReadLock<Provider>(emap.TableName, delegate ()
                    {
                        object __value = Row["OrderingProviderUid"];
                        return (Provider)(__value == DBNull.Value ? null : Context.GetObjectFromTable<Provider>(__value, ObjectContext.LoadRules.Preferred));
                    });
                }
                set
                {
                    this.SetRelatedObject(value, "OrderingProviderUid", "PersonUid");
                }
        }
        /// <summary>
        /// PaperworkTransmissionCode is resolved with the type name ListPaperworkTransmissionCode.
        /// </summary>
        public virtual ListPaperworkTransmissionCode PaperworkTransmissionCode
        {
                get
                {
                    object __value = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => Row["PaperworkTransmissionCodeUid"]);
                    return (ListPaperworkTransmissionCode)(__value == DBNull.Value ? null : GetRelatedObject("ListPaperworkTransmissionCode", __value));
                }
                set
                {
                    this.SetRelatedObject(value, "PaperworkTransmissionCodeUid", "PaperworkTransmissionCodeUid");
                }
        }
        /// <summary>
        /// Note: unlike PaperworkTransmissionCode, in case the related object doesn't exist due to "i-only" load rules, which can happen after SaveChanges(), try to retrieve from table.
        /// </summary>
        public virtual ListPaperworkTransmissionCode PaperworkTransmissionCodePreferred
        {
                get
                {
                    return Context.EntityObjectLock.PerformUsingReadLock<ListPaperworkTransmissionCode>(emap.TableName, delegate ()
                    {
                        object __value = Row["PaperworkTransmissionCodeUid"];
                        return (ListPaperworkTransmissionCode)(__value == DBNull.Value ? null : Context.GetObjectFromTable<ListPaperworkTransmissionCode>(__value, ObjectContext.LoadRules.Preferred));
                    });
                }
                set
                {
                    this.SetRelatedObject(value, "PaperworkTransmissionCodeUid", "PaperworkTransmissionCodeUid");
                }
        }
        /// <summary>
        /// PaperworkType is resolved with the type name ListPaperworkType from PaperworkTypeUid.
        /// </summary>
        public virtual ListPaperworkType PaperworkType
        {
                get
                {
                    object __value = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => Row["PaperworkTypeUid"]);
                    return (ListPaperworkType)(__value == DBNull.Value ? null : GetRelatedObject("ListPaperworkType", __value));
                }
                set
                {
                    this.SetRelatedObject(value, "PaperworkTypeUid", "PaperworkTypeUid");
                }
        }
        /// <summary>
        /// Note: unlike PaperworkType, in case the related object doesn't exist due to "i-only" load rules, which can happen after SaveChanges(), try to retrieve from table.
        /// </summary>
        public virtual ListPaperworkType PaperworkTypePreferred
        {
                get
                {
                    return Context.EntityObjectLock.PerformUsingReadLock<ListPaperworkType>(emap.TableName, delegate ()
                    {
                        object __value = Row["PaperworkTypeUid"];
                        return (ListPaperworkType)(__value == DBNull.Value ? null : Context.GetObjectFromTable<ListPaperworkType>(__value, ObjectContext.LoadRules.Preferred));
                    });
                }
                set
                {
                    this.SetRelatedObject(value, "PaperworkTypeUid", "PaperworkTypeUid");
                }
        }
        /// <summary>
        /// The getter asks for the type name Superbill, the same type as this record, using the
        /// value in ParentSuperbillUid.
        /// </summary>
        public virtual Superbill ParentSuperbill
        {
                get
                {
                    object __value = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => Row["ParentSuperbillUid"]);
                    return (Superbill)(__value == DBNull.Value ? null : GetRelatedObject("Superbill", __value));
                }
                set
                {
                    // The parent is another Superbill, linked through its SuperbillUid.
                    this.SetRelatedObject(value, "ParentSuperbillUid", "SuperbillUid");
                }
        }
        /// <summary>
        /// Note: unlike ParentSuperbill, in case the related object doesn't exist due to "i-only" load rules, which can happen after SaveChanges(), try to retrieve from table.
        /// </summary>
        public virtual Superbill ParentSuperbillPreferred
        {
                get
                {
                    // The Preferred read fetches the parent Superbill from the table by
                    // ParentSuperbillUid, under this record's table read lock.
                    return Context.EntityObjectLock.PerformUsingReadLock<Superbill>(emap.TableName, delegate ()
                    {
                        object __value = Row["ParentSuperbillUid"];
                        return (Superbill)(__value == DBNull.Value ? null : Context.GetObjectFromTable<Superbill>(__value, ObjectContext.LoadRules.Preferred));
                    });
                }
                set
                {
                    this.SetRelatedObject(value, "ParentSuperbillUid", "SuperbillUid");
                }
        }
        /// <summary>
        /// Patient is looked up with the type name Patient from PatientUid. A DBNull column gives
        /// null without a lookup.
        /// </summary>
        public virtual Patient Patient
        {
                get
                {
                    object __value = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => Row["PatientUid"]);
                    return (Patient)(__value == DBNull.Value ? null : GetRelatedObject("Patient", __value));
                }
                set
                {
                    // A Patient is keyed by PersonUid, and that key is stored in this row's
                    // PatientUid.
                    this.SetRelatedObject(value, "PatientUid", "PersonUid");
                }
        }
        /// <summary>
        /// Note: unlike Patient, in case the related object doesn't exist due to "i-only" load rules, which can happen after SaveChanges(), try to retrieve from table.
        /// </summary>
        public virtual Patient PatientPreferred
        {
                get
                {
                    return Context.EntityObjectLock.PerformUsingReadLock<Patient>(emap.TableName, delegate ()
                    {
                        object __value = Row["PatientUid"];
                        return (Patient)(__value == DBNull.Value ? null : Context.GetObjectFromTable<Patient>(__value, ObjectContext.LoadRules.Preferred));
                    });
                }
                set
                {
                    this.SetRelatedObject(value, "PatientUid", "PersonUid");
                }
        }
        /// <summary>
        /// PatientCase is optional and gets no default, so on a new record it returns null.
        /// </summary>
        public virtual PatientCase PatientCase
        {
                get
                {
                    object __value = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => Row["PatientCaseUid"]);
                    return (PatientCase)(__value == DBNull.Value ? null : GetRelatedObject("PatientCase", __value));
                }
                set
                {
                    this.SetRelatedObject(value, "PatientCaseUid", "PatientCaseUid");
                }
        }
        /// <summary>
        /// Note: unlike PatientCase, in case the related object doesn't exist due to "i-only" load rules, which can happen after SaveChanges(), try to retrieve from table.
        /// </summary>
        public virtual PatientCase PatientCasePreferred
        {
                get
                {
                    return Context.EntityObjectLock.PerformUsingReadLock<PatientCase>(emap.TableName, delegate ()
                    {
                        object __value = Row["PatientCaseUid"];
                        return (PatientCase)(__value == DBNull.Value ? null : Context.GetObjectFromTable<PatientCase>(__value, ObjectContext.LoadRules.Preferred));
                    });
                }
                set
                {
                    this.SetRelatedObject(value, "PatientCaseUid", "PatientCaseUid");
                }
        }
        /// <summary>
        /// ReferringProvider stores a PersonUid in ReferringProviderUid, like the other three
        /// Provider links.
        /// </summary>
        public virtual Provider ReferringProvider
        {
                get
                {
                    object __value = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => Row["ReferringProviderUid"]);
                    return (Provider)(__value == DBNull.Value ? null : GetRelatedObject("Provider", __value));
                }
                set
                {
                    this.SetRelatedObject(value, "ReferringProviderUid", "PersonUid");
                }
        }
        /// <summary>
        /// Note: unlike ReferringProvider, in case the related object doesn't exist due to "i-only" load rules, which can happen after SaveChanges(), try to retrieve from table.
        /// </summary>
        public virtual Provider ReferringProviderPreferred
        {
                get
                {
                    return Context.EntityObjectLock.PerformUsingReadLock<Provider>(emap.TableName, delegate ()
                    {
                        object __value = Row["ReferringProviderUid"];
                        return (Provider)(__value == DBNull.Value ? null : Context.GetObjectFromTable<Provider>(__value, ObjectContext.LoadRules.Preferred));
                    });
                }
                set
                {
                    this.SetRelatedObject(value, "ReferringProviderUid", "PersonUid");
                }
        }
        /// <summary>
        /// DefaultRenderingProvider resolves DefaultRenderingProviderUid as a Provider.
        /// </summary>
        public virtual Provider DefaultRenderingProvider
        {
                get
                {
                    object __value = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => Row["DefaultRenderingProviderUid"]);
                    return (Provider)(__value == DBNull.Value ? null : GetRelatedObject("Provider", __value));
                }
                set
                {
                    this.SetRelatedObject(value, "DefaultRenderingProviderUid", "PersonUid");
                }
        }
        /// <summary>
        /// Note: unlike DefaultRenderingProvider, in case the related object doesn't exist due to "i-only" load rules, which can happen after SaveChanges(), try to retrieve from table.
        /// </summary>
        public virtual Provider DefaultRenderingProviderPreferred
        {
                get
                {
                    return Context.EntityObjectLock.PerformUsingReadLock<Provider>(emap.TableName, delegate ()
                    {
                        object __value = Row["DefaultRenderingProviderUid"];
                        return (Provider)(__value == DBNull.Value ? null : Context.GetObjectFromTable<Provider>(__value, ObjectContext.LoadRules.Preferred));
                    });
                }
                set
                {
                    this.SetRelatedObject(value, "DefaultRenderingProviderUid", "PersonUid");
                }
        }
        /// <summary>
        /// Visit reads VisitUid, and its setter copies the Visit's VisitUid under the same name.
        /// </summary>
        public virtual Visit Visit
        {
                get
                {
                    object __value = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => Row["VisitUid"]);
                    return (Visit)(__value == DBNull.Value ? null : GetRelatedObject("Visit", __value));
                }
                set
                {
                    this.SetRelatedObject(value, "VisitUid", "VisitUid");
                }
        }
        /// <summary>
        /// Note: unlike Visit, in case the related object doesn't exist due to "i-only" load rules, which can happen after SaveChanges(), try to retrieve from table.
        /// </summary>
        public virtual Visit VisitPreferred
        {
                get
                {
                    return Context.EntityObjectLock.PerformUsingReadLock<Visit>(emap.TableName, delegate ()
                    {
                        object __value = Row["VisitUid"];
                        return (Visit)(__value == DBNull.Value ? null : Context.GetObjectFromTable<Visit>(__value, ObjectContext.LoadRules.Preferred));
                    });
                }
                set
                {
                    this.SetRelatedObject(value, "VisitUid", "VisitUid");
                }
        }
        /// <summary>
        /// Account resolves AccountUid, a column IsComplete requires, so on a complete record this
        /// getter has a key to look up.
        /// </summary>
        public virtual Account Account
        {
                get
                {
                    object __value = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => Row["AccountUid"]);
                    return (Account)(__value == DBNull.Value ? null : GetRelatedObject("Account", __value));
                }
                set
                {
                    this.SetRelatedObject(value, "AccountUid", "AccountUid");
                }
        }
        /// <summary>
        /// Note: unlike Account, in case the related object doesn't exist due to "i-only" load rules, which can happen after SaveChanges(), try to retrieve from table.
        /// </summary>
        public virtual Account AccountPreferred
        {
                get
                {
                    return Context.EntityObjectLock.PerformUsingReadLock<Account>(emap.TableName, delegate ()
                    {
                        object __value = Row["AccountUid"];
                        return (Account)(__value == DBNull.Value ? null : Context.GetObjectFromTable<Account>(__value, ObjectContext.LoadRules.Preferred));
                    });
                }
                set
                {
                    this.SetRelatedObject(value, "AccountUid", "AccountUid");
                }
        }
        /// <summary>
        /// Each one-to-one child has the same pair of properties. The plain getter passes this
        /// record's own SuperbillUid to GetInverseRelatedObject. The Preferred getter passes that
        /// value as the key to GetObjectFromTable, so the child is found by the same value as this
        /// record's key.
        /// </summary>
        public virtual AccountResponsiblePartyCreditCardAuthorizationCache_ApplyToSuperbills AccountResponsiblePartyCreditCardAuthorizationCache_ApplyToSuperbillsSuperbill
        {
                get
                {
                    object __value = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => Row["SuperbillUid"]);
                    // This is the one-to-one child that shares this record's own SuperbillUid. It
                    // is found through the inverse relation rather than a foreign key column on
                    // this row.
                    return (AccountResponsiblePartyCreditCardAuthorizationCache_ApplyToSuperbills)(__value == DBNull.Value ? null : GetInverseRelatedObject("AccountResponsiblePartyCreditCardAuthorizationCache_ApplyToSuperbills", __value));
                }
                set
                {
                    // The setter uses the same argument order as the lookup setters and names
                    // SuperbillUid as both the local column and the remote key. The local column
                    // it names is this record's own key.
                    this.SetRelatedObject(value, "SuperbillUid", "SuperbillUid");
                }
        }
        /// <summary>
        /// Note: unlike AccountResponsiblePartyCreditCardAuthorizationCache_ApplyToSuperbillsSuperbill, in case the related object doesn't exist due to "i-only" load rules, which can happen after SaveChanges(), try to retrieve from table.
        /// </summary>
        public virtual AccountResponsiblePartyCreditCardAuthorizationCache_ApplyToSuperbills AccountResponsiblePartyCreditCardAuthorizationCache_ApplyToSuperbillsSuperbillPreferred
        {
                get
                {
                    return Context.EntityObjectLock.PerformUsingReadLock<AccountResponsiblePartyCreditCardAuthorizationCache_ApplyToSuperbills>(emap.TableName, delegate ()
                    {
                        object __value = Row["SuperbillUid"];
                        return (AccountResponsiblePartyCreditCardAuthorizationCache_ApplyToSuperbills)(__value == DBNull.Value ? null : Context.GetObjectFromTable<AccountResponsiblePartyCreditCardAuthorizationCache_ApplyToSuperbills>(__value, ObjectContext.LoadRules.Preferred));
                    });
                }
                set
                {
                    this.SetRelatedObject(value, "SuperbillUid", "SuperbillUid");
                }
        }
        /// <summary>
        /// GarvivexSuperbillSuperbill is found through GetInverseRelatedObject with the type name
        /// GarvivexSuperbill and this record's SuperbillUid.
        /// </summary>
        public virtual GarvivexSuperbill GarvivexSuperbillSuperbill
        {
                get
                {
                    object __value = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => Row["SuperbillUid"]);
                    return (GarvivexSuperbill)(__value == DBNull.Value ? null : GetInverseRelatedObject("GarvivexSuperbill", __value));
                }
                set
                {
                    this.SetRelatedObject(value, "SuperbillUid", "SuperbillUid");
                }
        }
        /// <summary>
        /// Note: unlike GarvivexSuperbillSuperbill, in case the related object doesn't exist due to "i-only" load rules, which can happen after SaveChanges(), try to retrieve from table.
        /// </summary>
        public virtual GarvivexSuperbill GarvivexSuperbillSuperbillPreferred
        {
                get
                {
                    return Context.EntityObjectLock.PerformUsingReadLock<GarvivexSuperbill>(emap.TableName, delegate ()
                    {
                        object __value = Row["SuperbillUid"];
                        return (GarvivexSuperbill)(__value == DBNull.Value ? null : Context.GetObjectFromTable<GarvivexSuperbill>(__value, ObjectContext.LoadRules.Preferred));
                    });
                }
                set
                {
                    this.SetRelatedObject(value, "SuperbillUid", "SuperbillUid");
                }
        }
        /// <summary>
        /// SuperbillAggregateSuperbill follows the same one-to-one pattern, keyed by this record's
        /// SuperbillUid.
        /// </summary>
        public virtual SuperbillAggregate SuperbillAggregateSuperbill
        {
                get
                {
                    object __value = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => Row["SuperbillUid"]);
                    return (SuperbillAggregate)(__value == DBNull.Value ? null : GetInverseRelatedObject("SuperbillAggregate", __value));
                }
                set
                {
                    this.SetRelatedObject(value, "SuperbillUid", "SuperbillUid");
                }
        }
        /// <summary>
        /// Note: unlike SuperbillAggregateSuperbill, in case the related object doesn't exist due to "i-only" load rules, which can happen after SaveChanges(), try to retrieve from table.
        /// </summary>
        public virtual SuperbillAggregate SuperbillAggregateSuperbillPreferred
        {
                get
                {
                    return Context.EntityObjectLock.PerformUsingReadLock<SuperbillAggregate>(emap.TableName, delegate ()
                    {
                        object __value = Row["SuperbillUid"];
                        return (SuperbillAggregate)(__value == DBNull.Value ? null : Context.GetObjectFromTable<SuperbillAggregate>(__value, ObjectContext.LoadRules.Preferred));
                    });
                }
                set
                {
                    this.SetRelatedObject(value, "SuperbillUid", "SuperbillUid");
                }
        }
        /// <summary>
        /// SuperbillDentalSuperbill is looked up by this record's SuperbillUid through the inverse
        /// relation.
        /// </summary>
        public virtual SuperbillDental SuperbillDentalSuperbill
        {
                get
                {
                    object __value = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => Row["SuperbillUid"]);
                    return (SuperbillDental)(__value == DBNull.Value ? null : GetInverseRelatedObject("SuperbillDental", __value));
                }
                set
                {
                    this.SetRelatedObject(value, "SuperbillUid", "SuperbillUid");
                }
        }
        /// <summary>
        /// Note: unlike SuperbillDentalSuperbill, in case the related object doesn't exist due to "i-only" load rules, which can happen after SaveChanges(), try to retrieve from table.
        /// </summary>
        public virtual SuperbillDental SuperbillDentalSuperbillPreferred
        {
                get
                {
                    return Context.EntityObjectLock.PerformUsingReadLock<SuperbillDental>(emap.TableName, delegate ()
                    {
                        object __value = Row["SuperbillUid"];
                        return (SuperbillDental)(__value == DBNull.Value ? null : Context.GetObjectFromTable<SuperbillDental>(__value, ObjectContext.LoadRules.Preferred));
                    });
                }
                set
                {
                    this.SetRelatedObject(value, "SuperbillUid", "SuperbillUid");
                }
        }
        /// <summary>
        /// SuperbillUBSuperbill is the last of the five one-to-one children, and it is found by
        /// this record's SuperbillUid.
        /// </summary>
        public virtual SuperbillUB SuperbillUBSuperbill
        {
                get
                {
                    object __value = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => Row["SuperbillUid"]);
                    return (SuperbillUB)(__value == DBNull.Value ? null : GetInverseRelatedObject("SuperbillUB", __value));
                }
                set
                {
                    this.SetRelatedObject(value, "SuperbillUid", "SuperbillUid");
                }
        }
        /// <summary>
        /// Note: unlike SuperbillUBSuperbill, in case the related object doesn't exist due to "i-only" load rules, which can happen after SaveChanges(), try to retrieve from table.
        /// </summary>
        public virtual SuperbillUB SuperbillUBSuperbillPreferred
        {
                get
                {
                    return Context.EntityObjectLock.PerformUsingReadLock<SuperbillUB>(emap.TableName, delegate ()
                    {
                        object __value = Row["SuperbillUid"];
                        return (SuperbillUB)(__value == DBNull.Value ? null : Context.GetObjectFromTable<SuperbillUB>(__value, ObjectContext.LoadRules.Preferred));
                    });
                }
                set
                {
                    this.SetRelatedObject(value, "SuperbillUid", "SuperbillUid");
                }
        }
    // AR_TransactionRelation
        public AR_TransactionRelation AR_TransactionSuperbill
        {
            // Each relation getter returns the field set in the constructor. These getters are not
            // virtual and have no setter, so the registered relation object stays the same for the
            // life of this instance.
            get { return _AR_TransactionSuperbill; }
        }
        // ClaimBatchDetailRelation
        public ClaimBatchDetailRelation ClaimBatchDetailSuperbill
        {
            get { return _ClaimBatchDetailSuperbill; }
        }
        // COBClaimDetailRelation
        public COBClaimDetailRelation COBClaimDetailSuperbill
        {
            // This is the first of the four relations registered with Rule.Cascade as the second
            // rule.
            get { return _COBClaimDetailSuperbill; }
        }
        // eReportRowsRelation
        public eReportRowsRelation eReportRowssuperbill
        {
            // This is the only relation built with Rule.SetNull.
            get { return _eReportRowssuperbill; }
        }
        // InsurancePayerPromiseSuperbillRelation
        public InsurancePayerPromiseSuperbillRelation InsurancePayerPromiseSuperbillSuperbill
        {
            get { return _InsurancePayerPromiseSuperbillSuperbill; }
        }
        // MessageClaimErrorRelation
        public MessageClaimErrorRelation MessageClaimErrorSuperbill
        {
            get { return _MessageClaimErrorSuperbill; }
        }
        // MessageInstantMessageRelation
        public MessageInstantMessageRelation MessageInstantMessageSuperbill
        {
            get { return _MessageInstantMessageSuperbill; }
        }
        // PatientPartnerTransactionRelation
        public PatientPartnerTransactionRelation PatientPartnerTransactionSuperbill
        {
            get { return _PatientPartnerTransactionSuperbill; }
        }
        // RelAuditSuperbillRelation
        public RelAuditSuperbillRelation RelAuditSuperbillSuperbill
        {
            get { return _RelAuditSuperbillSuperbill; }
        }
        // RelSuperbillCombinedServicesRelation
        public RelSuperbillCombinedServicesRelation RelSuperbillCombinedServicesTargetSuperbill
        {
            get { return _RelSuperbillCombinedServicesTargetSuperbill; }
        }
        // StatementBatchDetailSuperbillRelation
        public StatementBatchDetailSuperbillRelation StatementBatchDetailSuperbillSuperbill
        {
            get { return _StatementBatchDetailSuperbillSuperbill; }
        }
        // SuperbillRelation
        public SuperbillRelation SuperbillParentSuperbill
        {
            get { return _SuperbillParentSuperbill; }
        }
        // SuperbillDiagnosisRelation
        public SuperbillDiagnosisRelation SuperbillDiagnosisSuperbill
        {
            // The diagnosis relation is built with Rule.Cascade, while the procedure relation just
            // below passes Rule.None.
            get { return _SuperbillDiagnosisSuperbill; }
        }
        // SuperbillProcedureRelation
        public SuperbillProcedureRelation SuperbillProcedureSuperbill
        {
            get { return _SuperbillProcedureSuperbill; }
        }
        // AR_ViewTransactionDetailRelation
        public AR_ViewTransactionDetailRelation AR_ViewTransactionDetailSuperbill
        {
            get { return _AR_ViewTransactionDetailSuperbill; }
        }
        // AR_ViewSuperbillAggregateRelation
        public AR_ViewSuperbillAggregateRelation AR_ViewSuperbillAggregateSuperbill
        {
            get { return _AR_ViewSuperbillAggregateSuperbill; }
        }
        // AR_PayerCreditCandidateRelation
        public AR_PayerCreditCandidateRelation AR_PayerCreditCandidateSuperbill
        {
            get { return _AR_PayerCreditCandidateSuperbill; }
        }
        // AR_PayerCreditCandidate_DepositRelation
        public AR_PayerCreditCandidate_DepositRelation AR_PayerCreditCandidate_DepositSuperbill
        {
            get { return _AR_PayerCreditCandidate_DepositSuperbill; }
        }
        // AR_PayerCreditCandidate_ProcedureRelation
        public AR_PayerCreditCandidate_ProcedureRelation AR_PayerCreditCandidate_ProcedureSuperbill
        {
            get { return _AR_PayerCreditCandidate_ProcedureSuperbill; }
        }
        // AR_PayerCreditCandidate_DistributionLedgerRelation
        public AR_PayerCreditCandidate_DistributionLedgerRelation AR_PayerCreditCandidate_DistributionLedgerSuperbill
        {
            get { return _AR_PayerCreditCandidate_DistributionLedgerSuperbill; }
        }
        /// <summary>
        /// The name is matched by a chain of ordinal, case-sensitive comparisons inside one
        /// read-lock call, so "superbilluid" falls through. Only column names are listed. Lookup
        /// names and the ...Null twins are not, so IsDBNullValue("CurrentCarrierOverrideNull") is
        /// false even when the column is empty.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate ()
            {
                // A name that matches no column returns false rather than deferring to the base
                // class, so relation names always read as not null here.
                if (propName == "SuperbillUid") return Row["SuperbillUid"] == DBNull.Value;
                if (propName == "ExternalID") return Row["ExternalID"] == DBNull.Value;
                if (propName == "AccountUid") return Row["AccountUid"] == DBNull.Value;
                if (propName == "PatientUid") return Row["PatientUid"] == DBNull.Value;
                if (propName == "PatientCaseUid") return Row["PatientCaseUid"] == DBNull.Value;
                if (propName == "AppointmentUid") return Row["AppointmentUid"] == DBNull.Value;
                if (propName == "VisitUid") return Row["VisitUid"] == DBNull.Value;
                if (propName == "SuperbillStatusUid") return Row["SuperbillStatusUid"] == DBNull.Value;
                if (propName == "CurrentCarrierOverride") return Row["CurrentCarrierOverride"] == DBNull.Value;
                if (propName == "ServiceDateStart") return Row["ServiceDateStart"] == DBNull.Value;
                if (propName == "ServiceDateEnd") return Row["ServiceDateEnd"] == DBNull.Value;
                if (propName == "DefaultRenderingProviderUid") return Row["DefaultRenderingProviderUid"] == DBNull.Value;
                if (propName == "DefaultClaimingProviderUid") return Row["DefaultClaimingProviderUid"] == DBNull.Value;
                if (propName == "ProviderCareTypeUid") return Row["ProviderCareTypeUid"] == DBNull.Value;
                if (propName == "ReferringProviderUid") return Row["ReferringProviderUid"] == DBNull.Value;
                if (propName == "ReferringDate") return Row["ReferringDate"] == DBNull.Value;
                if (propName == "DefaultServiceSiteUid") return Row["DefaultServiceSiteUid"] == DBNull.Value;
                if (propName == "DefaultFinancialCenterUid") return Row["DefaultFinancialCenterUid"] == DBNull.Value;
                if (propName == "PriorAuthorizationCode") return Row["PriorAuthorizationCode"] == DBNull.Value;
                if (propName == "RelatedCauseUid") return Row["RelatedCauseUid"] == DBNull.Value;
                if (propName == "RelatedCauseState") return Row["RelatedCauseState"] == DBNull.Value;
                if (propName == "RelatedCauseDate") return Row["RelatedCauseDate"] == DBNull.Value;
                if (propName == "OnsetDate") return Row["OnsetDate"] == DBNull.Value;
                // A stored DateTime.MinValue is not DBNull, so this test is false for it, even
                // though the OnsetFirstDate getter returns MinValue.
                if (propName == "OnsetFirstDate") return Row["OnsetFirstDate"] == DBNull.Value;
                if (propName == "NoWorkFromDate") return Row["NoWorkFromDate"] == DBNull.Value;
                if (propName == "NoWorkToDate") return Row["NoWorkToDate"] == DBNull.Value;
                if (propName == "HospitalizationStartDate") return Row["HospitalizationStartDate"] == DBNull.Value;
                if (propName == "HospitalizationEndDate") return Row["HospitalizationEndDate"] == DBNull.Value;
                if (propName == "EPSDT") return Row["EPSDT"] == DBNull.Value;
                if (propName == "Emergency") return Row["Emergency"] == DBNull.Value;
                // On a new record COB holds "", and this returns false. After SetProperty("COB",
                // null) it returns true.
                if (propName == "COB") return Row["COB"] == DBNull.Value;
                if (propName == "ClaimNote") return Row["ClaimNote"] == DBNull.Value;
                if (propName == "ClaimPaper") return Row["ClaimPaper"] == DBNull.Value;
                if (propName == "SBReleaszenmeRiaRecords") return Row["SBReleaszenmeRiaRecords"] == DBNull.Value;
                if (propName == "AlertCodeResync") return Row["AlertCodeResync"] == DBNull.Value;
                if (propName == "ParentSuperbillUid") return Row["ParentSuperbillUid"] == DBNull.Value;
                if (propName == "UsePersonInsuranceAuthorizeAssignment") return Row["UsePersonInsuranceAuthorizeAssignment"] == DBNull.Value;
                if (propName == "AuthorizeAssignment") return Row["AuthorizeAssignment"] == DBNull.Value;
                if (propName == "UsePrimaryPayerAcceptAssignment") return Row["UsePrimaryPayerAcceptAssignment"] == DBNull.Value;
                if (propName == "AcceptAssignmentLabOnly") return Row["AcceptAssignmentLabOnly"] == DBNull.Value;
                if (propName == "AcceptAssignment") return Row["AcceptAssignment"] == DBNull.Value;
                if (propName == "ExcludeFromAutomatedCollections") return Row["ExcludeFromAutomatedCollections"] == DBNull.Value;
                if (propName == "DateEnteredAutomatedCollections") return Row["DateEnteredAutomatedCollections"] == DBNull.Value;
                if (propName == "DateLeftAutomatedCollections") return Row["DateLeftAutomatedCollections"] == DBNull.Value;
                if (propName == "EnteringCollectionsPatientBalance") return Row["EnteringCollectionsPatientBalance"] == DBNull.Value;
                if (propName == "ABN") return Row["ABN"] == DBNull.Value;
                if (propName == "ARBatchUid") return Row["ARBatchUid"] == DBNull.Value;
                if (propName == "PriorAuthorizationCode_InsuranceCarrier2") return Row["PriorAuthorizationCode_InsuranceCarrier2"] == DBNull.Value;
                if (propName == "PriorAuthorizationCode_InsuranceCarrier3") return Row["PriorAuthorizationCode_InsuranceCarrier3"] == DBNull.Value;
                if (propName == "ResubmissionCode") return Row["ResubmissionCode"] == DBNull.Value;
                if (propName == "EmergencyIndicatorUid") return Row["EmergencyIndicatorUid"] == DBNull.Value;
                if (propName == "LMPDate") return Row["LMPDate"] == DBNull.Value;
                if (propName == "EstimatedDateOfBirth") return Row["EstimatedDateOfBirth"] == DBNull.Value;
                if (propName == "DateLastSeenBySupervising") return Row["DateLastSeenBySupervising"] == DBNull.Value;
                if (propName == "InitialTreatmentDate") return Row["InitialTreatmentDate"] == DBNull.Value;
                if (propName == "FamilyPlanning") return Row["FamilyPlanning"] == DBNull.Value;
                if (propName == "DelayReasonUid") return Row["DelayReasonUid"] == DBNull.Value;
                if (propName == "EPSDTReferralCondIndicator1Uid") return Row["EPSDTReferralCondIndicator1Uid"] == DBNull.Value;
                if (propName == "EPSDTReferralCondIndicator2Uid") return Row["EPSDTReferralCondIndicator2Uid"] == DBNull.Value;
                if (propName == "EPSDTReferralCondIndicator3Uid") return Row["EPSDTReferralCondIndicator3Uid"] == DBNull.Value;
                if (propName == "EPSDTReferralCondIndicator4Uid") return Row["EPSDTReferralCondIndicator4Uid"] == DBNull.Value;
                if (propName == "ClaimHeaderNoteCodeUid") return Row["ClaimHeaderNoteCodeUid"] == DBNull.Value;
                if (propName == "Box10dNote") return Row["Box10dNote"] == DBNull.Value;
                if (propName == "ManuallySetFeeAllowedSchedulePeriod") return Row["ManuallySetFeeAllowedSchedulePeriod"] == DBNull.Value;
                if (propName == "FeeSchedulePeriodUid") return Row["FeeSchedulePeriodUid"] == DBNull.Value;
                if (propName == "AmountAllowedSchedulePeriodUid") return Row["AmountAllowedSchedulePeriodUid"] == DBNull.Value;
                if (propName == "AmountAllowedAutoWriteoffOvercharge") return Row["AmountAllowedAutoWriteoffOvercharge"] == DBNull.Value;
                if (propName == "PayorPlanSetUid") return Row["PayorPlanSetUid"] == DBNull.Value;
                if (propName == "TypeOfBill") return Row["TypeOfBill"] == DBNull.Value;
                if (propName == "AuthReferralIndicator") return Row["AuthReferralIndicator"] == DBNull.Value;
                if (propName == "DateLastSeen") return Row["DateLastSeen"] == DBNull.Value;
                if (propName == "UserDefinedXml") return Row["UserDefinedXml"] == DBNull.Value;
                if (propName == "ReferralSrcUid") return Row["ReferralSrcUid"] == DBNull.Value;
                if (propName == "Notes") return Row["Notes"] == DBNull.Value;
                // LastModifiedDate is filled for created rows, so this returns false on a new
                // record unless the timestamp has since been cleared through SetProperty.
                if (propName == "LastModifiedDate") return Row["LastModifiedDate"] == DBNull.Value;
                if (propName == "LastModifiedByUid") return Row["LastModifiedByUid"] == DBNull.Value;
                if (propName == "OnsetFirstQualifierUid") return Row["OnsetFirstQualifierUid"] == DBNull.Value;
                if (propName == "OrderingProviderUid") return Row["OrderingProviderUid"] == DBNull.Value;
                if (propName == "Box17ProviderUid") return Row["Box17ProviderUid"] == DBNull.Value;
                if (propName == "PaperworkTypeUid") return Row["PaperworkTypeUid"] == DBNull.Value;
                if (propName == "PaperworkTransmissionCodeUid") return Row["PaperworkTransmissionCodeUid"] == DBNull.Value;
                if (propName == "PaperworkControlNum") return Row["PaperworkControlNum"] == DBNull.Value;
                if (propName == "DFTQueuedDateTime") return Row["DFTQueuedDateTime"] == DBNull.Value;
                if (propName == "FinancialNoteUid") return Row["FinancialNoteUid"] == DBNull.Value;
                if (propName == "ReleaseClaimAndIgnoreComplianceErrors") return Row["ReleaseClaimAndIgnoreComplianceErrors"] == DBNull.Value;
                // Unknown property names fall through to false.
                return false;
            });
        }
        /// <summary>
        /// Loaded rows get no defaults, so a loaded row with DBNull in any of its flags, ABN for
        /// example, fails this test even when all five Uid and date columns are set. The &amp;&amp;
        /// chain stops at the first DBNull column in the order listed. COB and LastModifiedDate are
        /// defaulted but not tested.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                // These columns are the ones a record must have before it counts as complete. The
                // constructor fills every flag, the balance and the key, so a new record stays
                // incomplete only until AccountUid, PatientUid, SuperbillStatusUid,
                // ServiceDateStart and ServiceDateEnd are set.
                return Row["SuperbillUid"] != DBNull.Value &&
                Row["AccountUid"] != DBNull.Value &&
                Row["PatientUid"] != DBNull.Value &&
                Row["SuperbillStatusUid"] != DBNull.Value &&
                Row["ServiceDateStart"] != DBNull.Value &&
                Row["ServiceDateEnd"] != DBNull.Value &&
                Row["EPSDT"] != DBNull.Value &&
                Row["Emergency"] != DBNull.Value &&
                Row["ClaimPaper"] != DBNull.Value &&
                Row["SBReleaszenmeRiaRecords"] != DBNull.Value &&
                Row["AlertCodeResync"] != DBNull.Value &&
                Row["UsePersonInsuranceAuthorizeAssignment"] != DBNull.Value &&
                Row["AuthorizeAssignment"] != DBNull.Value &&
                Row["UsePrimaryPayerAcceptAssignment"] != DBNull.Value &&
                Row["AcceptAssignmentLabOnly"] != DBNull.Value &&
                Row["AcceptAssignment"] != DBNull.Value &&
                Row["ExcludeFromAutomatedCollections"] != DBNull.Value &&
                Row["EnteringCollectionsPatientBalance"] != DBNull.Value &&
                Row["ABN"] != DBNull.Value &&
                Row["FamilyPlanning"] != DBNull.Value &&
                Row["ManuallySetFeeAllowedSchedulePeriod"] != DBNull.Value &&
                Row["AmountAllowedAutoWriteoffOvercharge"] != DBNull.Value &&
                Row["AuthReferralIndicator"] != DBNull.Value &&
                Row["ReleaseClaimAndIgnoreComplianceErrors"] != DBNull.Value;
            }
        }
        /// <summary>
        /// The switch matches names exactly and case-sensitively. Values come back boxed: a bool
        /// column as a bool, the balance as a decimal, CurrentCarrierOverride as an int rather than
        /// an int?, and the date columns as NeoDate objects.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch (propName)
            {
                case "SuperbillUid":
                    // The key is returned through the typed getter as a boxed Guid.
                    return this.SuperbillUid;
                case "ExternalID":
                    // Only nullable columns are tested for DBNull first, so they come back as
                    // null. Guid columns in this switch have no such check.
                    if (Row["ExternalID"] == DBNull.Value) return null;
                    return this.ExternalID;
                case "AccountUid":
                    return this.AccountUid;
                case "PatientUid":
                    return this.PatientUid;
                case "PatientCaseUid":
                    return this.PatientCaseUid;
                case "AppointmentUid":
                    return this.AppointmentUid;
                case "VisitUid":
                    return this.VisitUid;
                case "SuperbillStatusUid":
                    return this.SuperbillStatusUid;
                case "CurrentCarrierOverride":
                    // A stored 5 comes back as a boxed int 5, and DBNull comes back as null, so a
                    // caller can cast the result to int?. Casting a null result straight to int
                    // throws.
                    if (Row["CurrentCarrierOverride"] == DBNull.Value) return null;
                    return this.CurrentCarrierOverride;
                case "ServiceDateStart":
                    // A set ServiceDateStart comes back as the NeoDate from the typed getter, so
                    // callers unbox it to NeoDate, not DateTime.
                    if (Row["ServiceDateStart"] == DBNull.Value) return null;
                    return this.ServiceDateStart;
                case "ServiceDateEnd":
                    if (Row["ServiceDateEnd"] == DBNull.Value) return null;
                    return this.ServiceDateEnd;
                case "DefaultRenderingProviderUid":
                    return this.DefaultRenderingProviderUid;
                case "DefaultClaimingProviderUid":
                    return this.DefaultClaimingProviderUid;
                case "ProviderCareTypeUid":
                    return this.ProviderCareTypeUid;
                case "ReferringProviderUid":
                    return this.ReferringProviderUid;
                case "ReferringDate":
                    if (Row["ReferringDate"] == DBNull.Value) return null;
                    return this.ReferringDate;
                case "DefaultServiceSiteUid":
                    return this.DefaultServiceSiteUid;
                case "DefaultFinancialCenterUid":
                    return this.DefaultFinancialCenterUid;
                case "PriorAuthorizationCode":
                    if (Row["PriorAuthorizationCode"] == DBNull.Value) return null;
                    return this.PriorAuthorizationCode;
                case "RelatedCauseUid":
                    return this.RelatedCauseUid;
                case "RelatedCauseState":
                    if (Row["RelatedCauseState"] == DBNull.Value) return null;
                    return this.RelatedCauseState;
                case "RelatedCauseDate":
                    if (Row["RelatedCauseDate"] == DBNull.Value) return null;
                    return this.RelatedCauseDate;
                case "OnsetDate":
                    if (Row["OnsetDate"] == DBNull.Value) return null;
                    return this.OnsetDate;
                case "OnsetFirstDate":
                    // OnsetFirstDate comes back in local time through the typed getter, the same
                    // value OnsetFirstDateNull gives for a column that is not empty.
                    if (Row["OnsetFirstDate"] == DBNull.Value) return null;
                    return this.OnsetFirstDate;
                case "NoWorkFromDate":
                    if (Row["NoWorkFromDate"] == DBNull.Value) return null;
                    return this.NoWorkFromDate;
                case "NoWorkToDate":
                    if (Row["NoWorkToDate"] == DBNull.Value) return null;
                    return this.NoWorkToDate;
                case "HospitalizationStartDate":
                    if (Row["HospitalizationStartDate"] == DBNull.Value) return null;
                    return this.HospitalizationStartDate;
                case "HospitalizationEndDate":
                    if (Row["HospitalizationEndDate"] == DBNull.Value) return null;
                    return this.HospitalizationEndDate;
                // On a new record EPSDT was defaulted, so this returns a boxed false, not null.
                case "EPSDT":
                    if (Row["EPSDT"] == DBNull.Value) return null;
                    return this.EPSDT;
                case "Emergency":
                    if (Row["Emergency"] == DBNull.Value) return null;
                    return this.Emergency;
                case "COB":
                    if (Row["COB"] == DBNull.Value) return null;
                    return this.COB;
                case "ClaimNote":
                    if (Row["ClaimNote"] == DBNull.Value) return null;
                    return this.ClaimNote;
                case "ClaimPaper":
                    if (Row["ClaimPaper"] == DBNull.Value) return null;
                    return this.ClaimPaper;
                case "SBReleaszenmeRiaRecords":
                    if (Row["SBReleaszenmeRiaRecords"] == DBNull.Value) return null;
                    return this.SBReleaszenmeRiaRecords;
                case "AlertCodeResync":
                    if (Row["AlertCodeResync"] == DBNull.Value) return null;
                    return this.AlertCodeResync;
                case "ParentSuperbillUid":
                    return this.ParentSuperbillUid;
                case "UsePersonInsuranceAuthorizeAssignment":
                    if (Row["UsePersonInsuranceAuthorizeAssignment"] == DBNull.Value) return null;
                    return this.UsePersonInsuranceAuthorizeAssignment;
                case "AuthorizeAssignment":
                    if (Row["AuthorizeAssignment"] == DBNull.Value) return null;
                    return this.AuthorizeAssignment;
                case "UsePrimaryPayerAcceptAssignment":
                    if (Row["UsePrimaryPayerAcceptAssignment"] == DBNull.Value) return null;
                    return this.UsePrimaryPayerAcceptAssignment;
                case "AcceptAssignmentLabOnly":
                    if (Row["AcceptAssignmentLabOnly"] == DBNull.Value) return null;
                    return this.AcceptAssignmentLabOnly;
                case "AcceptAssignment":
                    if (Row["AcceptAssignment"] == DBNull.Value) return null;
                    return this.AcceptAssignment;
                case "ExcludeFromAutomatedCollections":
                    if (Row["ExcludeFromAutomatedCollections"] == DBNull.Value) return null;
                    return this.ExcludeFromAutomatedCollections;
                case "DateEnteredAutomatedCollections":
                    if (Row["DateEnteredAutomatedCollections"] == DBNull.Value) return null;
                    return this.DateEnteredAutomatedCollections;
                case "DateLeftAutomatedCollections":
                    // A stored DateTime.MinValue passes the DBNull test and is returned as
                    // MinValue.
                    if (Row["DateLeftAutomatedCollections"] == DBNull.Value) return null;
                    return this.DateLeftAutomatedCollections;
                case "EnteringCollectionsPatientBalance":
                    // A new record returns a boxed decimal 0 here, because the constructor filled
                    // the balance.
                    if (Row["EnteringCollectionsPatientBalance"] == DBNull.Value) return null;
                    return this.EnteringCollectionsPatientBalance;
                case "ABN":
                    if (Row["ABN"] == DBNull.Value) return null;
                    return this.ABN;
                case "ARBatchUid":
                    return this.ARBatchUid;
                case "PriorAuthorizationCode_InsuranceCarrier2":
                    if (Row["PriorAuthorizationCode_InsuranceCarrier2"] == DBNull.Value) return null;
                    return this.PriorAuthorizationCode_InsuranceCarrier2;
                case "PriorAuthorizationCode_InsuranceCarrier3":
                    if (Row["PriorAuthorizationCode_InsuranceCarrier3"] == DBNull.Value) return null;
                    return this.PriorAuthorizationCode_InsuranceCarrier3;
                case "ResubmissionCode":
                    if (Row["ResubmissionCode"] == DBNull.Value) return null;
                    return this.ResubmissionCode;
                case "EmergencyIndicatorUid":
                    return this.EmergencyIndicatorUid;
                case "LMPDate":
                    if (Row["LMPDate"] == DBNull.Value) return null;
                    return this.LMPDate;
                case "EstimatedDateOfBirth":
                    if (Row["EstimatedDateOfBirth"] == DBNull.Value) return null;
                    return this.EstimatedDateOfBirth;
                case "DateLastSeenBySupervising":
                    if (Row["DateLastSeenBySupervising"] == DBNull.Value) return null;
                    return this.DateLastSeenBySupervising;
                case "InitialTreatmentDate":
                    if (Row["InitialTreatmentDate"] == DBNull.Value) return null;
                    return this.InitialTreatmentDate;
                case "FamilyPlanning":
                    if (Row["FamilyPlanning"] == DBNull.Value) return null;
                    return this.FamilyPlanning;
                case "DelayReasonUid":
                    return this.DelayReasonUid;
                case "EPSDTReferralCondIndicator1Uid":
                    return this.EPSDTReferralCondIndicator1Uid;
                case "EPSDTReferralCondIndicator2Uid":
                    return this.EPSDTReferralCondIndicator2Uid;
                case "EPSDTReferralCondIndicator3Uid":
                    return this.EPSDTReferralCondIndicator3Uid;
                case "EPSDTReferralCondIndicator4Uid":
                    return this.EPSDTReferralCondIndicator4Uid;
                case "ClaimHeaderNoteCodeUid":
                    return this.ClaimHeaderNoteCodeUid;
                case "Box10dNote":
                    if (Row["Box10dNote"] == DBNull.Value) return null;
                    return this.Box10dNote;
                case "ManuallySetFeeAllowedSchedulePeriod":
                    if (Row["ManuallySetFeeAllowedSchedulePeriod"] == DBNull.Value) return null;
                    return this.ManuallySetFeeAllowedSchedulePeriod;
                case "FeeSchedulePeriodUid":
                    return this.FeeSchedulePeriodUid;
                case "AmountAllowedSchedulePeriodUid":
                    return this.AmountAllowedSchedulePeriodUid;
                case "AmountAllowedAutoWriteoffOvercharge":
                    if (Row["AmountAllowedAutoWriteoffOvercharge"] == DBNull.Value) return null;
                    return this.AmountAllowedAutoWriteoffOvercharge;
                case "PayorPlanSetUid":
                    return this.PayorPlanSetUid;
                case "TypeOfBill":
                    if (Row["TypeOfBill"] == DBNull.Value) return null;
                    return this.TypeOfBill;
                case "AuthReferralIndicator":
                    if (Row["AuthReferralIndicator"] == DBNull.Value) return null;
                    return this.AuthReferralIndicator;
                case "DateLastSeen":
                    if (Row["DateLastSeen"] == DBNull.Value) return null;
                    return this.DateLastSeen;
                case "UserDefinedXml":
                    if (Row["UserDefinedXml"] == DBNull.Value) return null;
                    return this.UserDefinedXml;
                case "ReferralSrcUid":
                    return this.ReferralSrcUid;
                case "Notes":
                    if (Row["Notes"] == DBNull.Value) return null;
                    return this.Notes;
                case "LastModifiedDate":
                    // A stored timestamp is returned in local time, and null is returned only for
                    // DBNull.
                    if (Row["LastModifiedDate"] == DBNull.Value) return null;
                    return this.LastModifiedDate;
                case "LastModifiedByUid":
                    return this.LastModifiedByUid;
                case "OnsetFirstQualifierUid":
                    return this.OnsetFirstQualifierUid;
                case "OrderingProviderUid":
                    return this.OrderingProviderUid;
                case "Box17ProviderUid":
                    return this.Box17ProviderUid;
                case "PaperworkTypeUid":
                    return this.PaperworkTypeUid;
                case "PaperworkTransmissionCodeUid":
                    return this.PaperworkTransmissionCodeUid;
                case "PaperworkControlNum":
                    if (Row["PaperworkControlNum"] == DBNull.Value) return null;
                    return this.PaperworkControlNum;
                case "DFTQueuedDateTime":
                    if (Row["DFTQueuedDateTime"] == DBNull.Value) return null;
                    return this.DFTQueuedDateTime;
                case "FinancialNoteUid":
                    return this.FinancialNoteUid;
                case "ReleaseClaimAndIgnoreComplianceErrors":
                    if (Row["ReleaseClaimAndIgnoreComplianceErrors"] == DBNull.Value) return null;
                    return this.ReleaseClaimAndIgnoreComplianceErrors;
                // Lookup names go through the plain getters, never the Preferred ones. A name such
                // as AppointmentPreferred has no case here and is handed to base.GetProperty.
                case "AmountAllowedSchedulePeriod":
                    return this.AmountAllowedSchedulePeriod;
                case "Appointment":
                    return this.Appointment;
                case "DefaultClaimingProvider":
                    return this.DefaultClaimingProvider;
                case "FeeSchedulePeriod":
                    return this.FeeSchedulePeriod;
                case "DefaultFinancialCenter":
                    return this.DefaultFinancialCenter;
                case "OnsetFirstQualifier":
                    return this.OnsetFirstQualifier;
                case "Box17Provider":
                    return this.Box17Provider;
                case "ClaimHeaderNoteCode":
                    return this.ClaimHeaderNoteCode;
                case "DelayReason":
                    return this.DelayReason;
                case "EmergencyIndicator":
                    return this.EmergencyIndicator;
                case "EPSDTReferralCondIndicator1":
                    return this.EPSDTReferralCondIndicator1;
                case "EPSDTReferralCondIndicator2":
                    return this.EPSDTReferralCondIndicator2;
                case "EPSDTReferralCondIndicator3":
                    return this.EPSDTReferralCondIndicator3;
                case "EPSDTReferralCondIndicator4":
                    return this.EPSDTReferralCondIndicator4;
                case "ProviderCareType":
                    return this.ProviderCareType;
                case "ReferralSrc":
                    return this.ReferralSrc;
                case "RelatedCause":
                    return this.RelatedCause;
                case "DefaultServiceSite":
                    return this.DefaultServiceSite;
                case "SuperbillStatus":
                    return this.SuperbillStatus;
                case "OrderingProvider":
                    return this.OrderingProvider;
                case "PaperworkTransmissionCode":
                    return this.PaperworkTransmissionCode;
                case "PaperworkType":
                    return this.PaperworkType;
                case "ParentSuperbill":
                    return this.ParentSuperbill;
                case "Patient":
                    return this.Patient;
                case "PatientCase":
                    return this.PatientCase;
                case "ReferringProvider":
                    return this.ReferringProvider;
                case "DefaultRenderingProvider":
                    return this.DefaultRenderingProvider;
                case "Visit":
                    return this.Visit;
                case "Account":
                    return this.Account;
                // The five one-to-one children can be reached by their ...Superbill names. Like
                // the lookups, their Preferred variants have no case.
                case "AccountResponsiblePartyCreditCardAuthorizationCache_ApplyToSuperbillsSuperbill":
                    return this.AccountResponsiblePartyCreditCardAuthorizationCache_ApplyToSuperbillsSuperbill;
                case "GarvivexSuperbillSuperbill":
                    return this.GarvivexSuperbillSuperbill;
                case "SuperbillAggregateSuperbill":
                    return this.SuperbillAggregateSuperbill;
                case "SuperbillDentalSuperbill":
                    return this.SuperbillDentalSuperbill;
                case "SuperbillUBSuperbill":
                    return this.SuperbillUBSuperbill;
                default:
                    // Names not handled here, such as the relation collections, are resolved by
                    // the base class.
                    return base.GetProperty(propName);
            }
        }
  
        /// <summary>
        /// Each case converts the incoming object to the column type and assigns it through the
        /// typed property, so DateTime values still go through the UTC conversion. Names are
        /// matched case-sensitively. An unmatched name goes to base.SetProperty, and that includes
        /// every lookup, child and Preferred name.
        /// </summary>
        public override void SetProperty(string propName, object value)
        {
            switch (propName)
            {
                case "SuperbillUid":
                    // A null value becomes Guid.Empty rather than DBNull, unlike the nullable
                    // columns below. Clearing a Uid through this path stores the empty Guid.
                    this.SuperbillUid = (Guid) Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
                    break;
                case "ExternalID":
                    if (value == null)
                    {
                        // A null value clears the column under the write lock, the same way the
                        // typed nullable setters do.
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ExternalID"] = DBNull.Value);
                    }
                    else
                        this.ExternalID = (string) Convert.ChangeType(value, typeof(string));
                    break;
                // Convert.ChangeType passes a Guid through unchanged, but a Guid written as a
                // string throws InvalidCastException, because string has no conversion to Guid.
                // Callers must pass a Guid value, and the same holds for every Uid case.
                case "AccountUid":
                    this.AccountUid = (Guid) Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
                    break;
                case "PatientUid":
                    this.PatientUid = (Guid) Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
                    break;
                case "PatientCaseUid":
                    this.PatientCaseUid = (Guid) Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
                    break;
                case "AppointmentUid":
                    this.AppointmentUid = (Guid) Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
                    break;
                case "VisitUid":
                    this.VisitUid = (Guid) Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
                    break;
                case "SuperbillStatusUid":
                    this.SuperbillStatusUid = (Guid) Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
                    break;
                // Convert.ChangeType rounds a fractional number to the nearest integer, with
                // halves going to the even neighbour: 3.5 becomes 4 and 2.5 becomes 2. A string
                // such as "7" is parsed with the current culture, and a value beyond the int
                // range, such as 3000000000L, throws OverflowException.
                case "CurrentCarrierOverride":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["CurrentCarrierOverride"] = DBNull.Value);
                    }
                    else
                        this.CurrentCarrierOverride = (int) Convert.ChangeType(value, typeof(int));
                    break;
                // Clearing ServiceDateStart writes DBNull, which makes IsComplete false until a
                // date is set again. A value that is not null is wrapped with new NeoDate(value)
                // instead of going through Convert.ChangeType.
                case "ServiceDateStart":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ServiceDateStart"] = DBNull.Value);
                    }
                    else
                        this.ServiceDateStart = new NeoDate(value);
                    break;
                case "ServiceDateEnd":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ServiceDateEnd"] = DBNull.Value);
                    }
                    else
                        this.ServiceDateEnd = new NeoDate(value);
                    break;
                case "DefaultRenderingProviderUid":
                    this.DefaultRenderingProviderUid = (Guid) Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
                    break;
                case "DefaultClaimingProviderUid":
                    this.DefaultClaimingProviderUid = (Guid) Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
                    break;
                case "ProviderCareTypeUid":
                    this.ProviderCareTypeUid = (Guid) Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
                    break;
                case "ReferringProviderUid":
                    this.ReferringProviderUid = (Guid) Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
                    break;
                case "ReferringDate":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ReferringDate"] = DBNull.Value);
                    }
                    else
                        this.ReferringDate = new NeoDate(value);
                    break;
                case "DefaultServiceSiteUid":
                    this.DefaultServiceSiteUid = (Guid) Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
                    break;
                case "DefaultFinancialCenterUid":
                    this.DefaultFinancialCenterUid = (Guid) Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
                    break;
                case "PriorAuthorizationCode":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["PriorAuthorizationCode"] = DBNull.Value);
                    }
                    else
                        this.PriorAuthorizationCode = (string) Convert.ChangeType(value, typeof(string));
                    break;
                case "RelatedCauseUid":
                    this.RelatedCauseUid = (Guid) Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
                    break;
                case "RelatedCauseState":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["RelatedCauseState"] = DBNull.Value);
                    }
                    else
                        this.RelatedCauseState = (string) Convert.ChangeType(value, typeof(string));
                    break;
                case "RelatedCauseDate":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["RelatedCauseDate"] = DBNull.Value);
                    }
                    else
                        this.RelatedCauseDate = new NeoDate(value);
                    break;
                case "OnsetDate":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["OnsetDate"] = DBNull.Value);
                    }
                    else
                        this.OnsetDate = new NeoDate(value);
                    break;
                // Convert.ChangeType parses a string with the current culture and gives it
                // Unspecified kind, which the OnsetFirstDate setter then converts as local time. A
                // DateTime passes through with its kind kept.
                case "OnsetFirstDate":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["OnsetFirstDate"] = DBNull.Value);
                    }
                    else
                        this.OnsetFirstDate = (DateTime) Convert.ChangeType(value, typeof(DateTime));
                    break;
                case "NoWorkFromDate":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["NoWorkFromDate"] = DBNull.Value);
                    }
                    else
                        this.NoWorkFromDate = new NeoDate(value);
                    break;
                case "NoWorkToDate":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["NoWorkToDate"] = DBNull.Value);
                    }
                    else
                        this.NoWorkToDate = new NeoDate(value);
                    break;
                case "HospitalizationStartDate":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["HospitalizationStartDate"] = DBNull.Value);
                    }
                    else
                        this.HospitalizationStartDate = new NeoDate(value);
                    break;
                case "HospitalizationEndDate":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["HospitalizationEndDate"] = DBNull.Value);
                    }
                    else
                        this.HospitalizationEndDate = new NeoDate(value);
                    break;
                // Convert.ChangeType to bool turns any non-zero number into true and 0 into false,
                // and it parses "True" or "false" without regard to case. A string such as "yes"
                // or "1" throws FormatException, and the same conversion applies to every bool
                // case.
                case "EPSDT":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["EPSDT"] = DBNull.Value);
                    }
                    else
                        this.EPSDT = (bool) Convert.ChangeType(value, typeof(bool));
                    break;
                case "Emergency":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Emergency"] = DBNull.Value);
                    }
                    else
                        this.Emergency = (bool) Convert.ChangeType(value, typeof(bool));
                    break;
                // Null writes DBNull here, not the "" the constructor uses. A number such as 1 is
                // turned into the string "1".
                case "COB":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["COB"] = DBNull.Value);
                    }
                    else
                        this.COB = (string) Convert.ChangeType(value, typeof(string));
                    break;
                case "ClaimNote":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ClaimNote"] = DBNull.Value);
                    }
                    else
                        this.ClaimNote = (string) Convert.ChangeType(value, typeof(string));
                    break;
                case "ClaimPaper":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ClaimPaper"] = DBNull.Value);
                    }
                    else
                        this.ClaimPaper = (bool) Convert.ChangeType(value, typeof(bool));
                    break;
                case "SBReleaszenmeRiaRecords":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["SBReleaszenmeRiaRecords"] = DBNull.Value);
                    }
                    else
                        this.SBReleaszenmeRiaRecords = (bool) Convert.ChangeType(value, typeof(bool));
                    break;
                case "AlertCodeResync":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["AlertCodeResync"] = DBNull.Value);
                    }
                    else
                        this.AlertCodeResync = (bool) Convert.ChangeType(value, typeof(bool));
                    break;
                case "ParentSuperbillUid":
                    this.ParentSuperbillUid = (Guid) Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
                    break;
                case "UsePersonInsuranceAuthorizeAssignment":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["UsePersonInsuranceAuthorizeAssignment"] = DBNull.Value);
                    }
                    else
                        this.UsePersonInsuranceAuthorizeAssignment = (bool) Convert.ChangeType(value, typeof(bool));
                    break;
                case "AuthorizeAssignment":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["AuthorizeAssignment"] = DBNull.Value);
                    }
                    else
                        this.AuthorizeAssignment = (bool) Convert.ChangeType(value, typeof(bool));
                    break;
                case "UsePrimaryPayerAcceptAssignment":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["UsePrimaryPayerAcceptAssignment"] = DBNull.Value);
                    }
                    else
                        this.UsePrimaryPayerAcceptAssignment = (bool) Convert.ChangeType(value, typeof(bool));
                    break;
                case "AcceptAssignmentLabOnly":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["AcceptAssignmentLabOnly"] = DBNull.Value);
                    }
                    else
                        this.AcceptAssignmentLabOnly = (bool) Convert.ChangeType(value, typeof(bool));
                    break;
                case "AcceptAssignment":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["AcceptAssignment"] = DBNull.Value);
                    }
                    else
                        this.AcceptAssignment = (bool) Convert.ChangeType(value, typeof(bool));
                    break;
                case "ExcludeFromAutomatedCollections":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ExcludeFromAutomatedCollections"] = DBNull.Value);
                    }
                    else
                        this.ExcludeFromAutomatedCollections = (bool) Convert.ChangeType(value, typeof(bool));
                    break;
                case "DateEnteredAutomatedCollections":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["DateEnteredAutomatedCollections"] = DBNull.Value);
                    }
                    else
                        this.DateEnteredAutomatedCollections = new NeoDate(value);
                    break;
                case "DateLeftAutomatedCollections":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["DateLeftAutomatedCollections"] = DBNull.Value);
                    }
                    else
                        this.DateLeftAutomatedCollections = (DateTime) Convert.ChangeType(value, typeof(DateTime));
                    break;
                // A double such as 19.99 becomes 19.99m, and a string is parsed with the current
                // culture. In a culture with comma decimals "19,99" gives 19.99m, while under
                // en-US the comma is a group separator and gives 1999m. Null clears the column and
                // makes IsComplete false.
                case "EnteringCollectionsPatientBalance":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["EnteringCollectionsPatientBalance"] = DBNull.Value);
                    }
                    else
                        this.EnteringCollectionsPatientBalance = (decimal) Convert.ChangeType(value, typeof(decimal));
                    break;
                case "ABN":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ABN"] = DBNull.Value);
                    }
                    else
                        this.ABN = (bool) Convert.ChangeType(value, typeof(bool));
                    break;
                case "ARBatchUid":
                    this.ARBatchUid = (Guid) Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
                    break;
                case "PriorAuthorizationCode_InsuranceCarrier2":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["PriorAuthorizationCode_InsuranceCarrier2"] = DBNull.Value);
                    }
                    else
                        this.PriorAuthorizationCode_InsuranceCarrier2 = (string) Convert.ChangeType(value, typeof(string));
                    break;
                case "PriorAuthorizationCode_InsuranceCarrier3":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["PriorAuthorizationCode_InsuranceCarrier3"] = DBNull.Value);
                    }
                    else
                        this.PriorAuthorizationCode_InsuranceCarrier3 = (string) Convert.ChangeType(value, typeof(string));
                    break;
                case "ResubmissionCode":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ResubmissionCode"] = DBNull.Value);
                    }
                    else
                        this.ResubmissionCode = (string) Convert.ChangeType(value, typeof(string));
                    break;
                case "EmergencyIndicatorUid":
                    this.EmergencyIndicatorUid = (Guid) Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
                    break;
                case "LMPDate":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LMPDate"] = DBNull.Value);
                    }
                    else
                        this.LMPDate = new NeoDate(value);
                    break;
                case "EstimatedDateOfBirth":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["EstimatedDateOfBirth"] = DBNull.Value);
                    }
                    else
                        this.EstimatedDateOfBirth = new NeoDate(value);
                    break;
                case "DateLastSeenBySupervising":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["DateLastSeenBySupervising"] = DBNull.Value);
                    }
                    else
                        this.DateLastSeenBySupervising = new NeoDate(value);
                    break;
                case "InitialTreatmentDate":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["InitialTreatmentDate"] = DBNull.Value);
                    }
                    else
                        this.InitialTreatmentDate = new NeoDate(value);
                    break;
                case "FamilyPlanning":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["FamilyPlanning"] = DBNull.Value);
                    }
                    else
                        this.FamilyPlanning = (bool) Convert.ChangeType(value, typeof(bool));
                    break;
                case "DelayReasonUid":
                    this.DelayReasonUid = (Guid) Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
                    break;
                case "EPSDTReferralCondIndicator1Uid":
                    this.EPSDTReferralCondIndicator1Uid = (Guid) Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
                    break;
                case "EPSDTReferralCondIndicator2Uid":
                    this.EPSDTReferralCondIndicator2Uid = (Guid) Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
                    break;
                case "EPSDTReferralCondIndicator3Uid":
                    this.EPSDTReferralCondIndicator3Uid = (Guid) Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
                    break;
                case "EPSDTReferralCondIndicator4Uid":
                    this.EPSDTReferralCondIndicator4Uid = (Guid) Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
                    break;
                case "ClaimHeaderNoteCodeUid":
                    this.ClaimHeaderNoteCodeUid = (Guid) Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
                    break;
                case "Box10dNote":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Box10dNote"] = DBNull.Value);
                    }
                    else
                        this.Box10dNote = (string) Convert.ChangeType(value, typeof(string));
                    break;
                case "ManuallySetFeeAllowedSchedulePeriod":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ManuallySetFeeAllowedSchedulePeriod"] = DBNull.Value);
                    }
                    else
                        this.ManuallySetFeeAllowedSchedulePeriod = (bool) Convert.ChangeType(value, typeof(bool));
                    break;
                case "FeeSchedulePeriodUid":
                    this.FeeSchedulePeriodUid = (Guid) Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
                    break;
                case "AmountAllowedSchedulePeriodUid":
                    this.AmountAllowedSchedulePeriodUid = (Guid) Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
                    break;
                case "AmountAllowedAutoWriteoffOvercharge":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["AmountAllowedAutoWriteoffOvercharge"] = DBNull.Value);
                    }
                    else
                        this.AmountAllowedAutoWriteoffOvercharge = (bool) Convert.ChangeType(value, typeof(bool));
                    break;
                case "PayorPlanSetUid":
                    this.PayorPlanSetUid = (Guid) Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
                    break;
                // Convert.ChangeType turns the number 131 into "131". A leading zero survives only
                // when a string is passed.
                case "TypeOfBill":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["TypeOfBill"] = DBNull.Value);
                    }
                    else
                        this.TypeOfBill = (string) Convert.ChangeType(value, typeof(string));
                    break;
                case "AuthReferralIndicator":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["AuthReferralIndicator"] = DBNull.Value);
                    }
                    else
                        this.AuthReferralIndicator = (bool) Convert.ChangeType(value, typeof(bool));
                    break;
                case "DateLastSeen":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["DateLastSeen"] = DBNull.Value);
                    }
                    else
                        this.DateLastSeen = new NeoDate(value);
                    break;
                case "UserDefinedXml":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["UserDefinedXml"] = DBNull.Value);
                    }
                    else
                        this.UserDefinedXml = (string) Convert.ChangeType(value, typeof(string));
                    break;
                case "ReferralSrcUid":
                    this.ReferralSrcUid = (Guid) Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
                    break;
                case "Notes":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Notes"] = DBNull.Value);
                    }
                    else
                        this.Notes = (string) Convert.ChangeType(value, typeof(string));
                    break;
                // Clearing LastModifiedDate writes DBNull, and the constructor default is not
                // applied again, so the column stays empty until it is written. A value that is
                // not null goes through the typed setter's UTC conversion.
                case "LastModifiedDate":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value);
                    }
                    else
                        this.LastModifiedDate = (DateTime) Convert.ChangeType(value, typeof(DateTime));
                    break;
                case "LastModifiedByUid":
                    this.LastModifiedByUid = (Guid) Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
                    break;
                case "OnsetFirstQualifierUid":
                    this.OnsetFirstQualifierUid = (Guid) Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
                    break;
                case "OrderingProviderUid":
                    this.OrderingProviderUid = (Guid) Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
                    break;
                case "Box17ProviderUid":
                    this.Box17ProviderUid = (Guid) Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
                    break;
                case "PaperworkTypeUid":
                    this.PaperworkTypeUid = (Guid) Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
                    break;
                case "PaperworkTransmissionCodeUid":
                    this.PaperworkTransmissionCodeUid = (Guid) Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
                    break;
                case "PaperworkControlNum":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["PaperworkControlNum"] = DBNull.Value);
                    }
                    else
                        this.PaperworkControlNum = (string) Convert.ChangeType(value, typeof(string));
                    break;
                // Null empties the column, and DFTQueuedDateTimeNull then reports null.
                // DateTime.MinValue is instead stored and read back as MinValue.
                case "DFTQueuedDateTime":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["DFTQueuedDateTime"] = DBNull.Value);
                    }
                    else
                        this.DFTQueuedDateTime = (DateTime) Convert.ChangeType(value, typeof(DateTime));
                    break;
                case "FinancialNoteUid":
                    this.FinancialNoteUid = (Guid) Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
                    break;
                case "ReleaseClaimAndIgnoreComplianceErrors":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ReleaseClaimAndIgnoreComplianceErrors"] = DBNull.Value);
                    }
                    else
                        this.ReleaseClaimAndIgnoreComplianceErrors = (bool) Convert.ChangeType(value, typeof(bool));
                    break;
                default:
                    // Names not handled here are passed to the base class unchanged.
                    base.SetProperty(propName, value);
                    break;
            }
        }

    }
}
