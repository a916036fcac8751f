/*
 * Describes the Superbill table to the EntityMap base class through static name arrays, fixed
 * property answers and string switches that report each column's SQL type, .NET type, size,
 * precision, date behaviour and required flag. Several places must list the same columns and agree
 * by hand: the columns and attributes arrays, WriteBasicSchema, IsRequired and the GetProperty*
 * switches. Foreign keys appear in two forms: RelationInfo objects from GetRelationInfos and
 * GetPropertyRelationInfo, and ADO.NET DataRelations that WriteRelations adds to the DataSet
 * holding the Superbill table. WriteRelations reads columns that WriteBasicSchema creates, so it
 * can only succeed once the schema has been written. All shared state sits in static fields, so
 * every SuperbillMap instance hands out the same arrays and dictionary.
 */
using System;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Maps the Superbill table: its columns, SQL types, sizes, required fields, links to lookup
	/// and parent tables, and tables that refer back to it.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class SuperbillMap : EntityMap
	{
		/// <summary>
		/// A null input yields an empty EntityObjectList of Superbill, never null.
		/// </summary>
		public override Neo.Core.IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<Neo.Core.IEntityObject> list)
		{
			// The list is typed to Superbill, the same type that ObjectTypeList reports. It is
			// created fresh on each call, so two callers never receive the same list object.
			EntityObjectList<Superbill> entityList = new EntityObjectList<Superbill>();
			// This method does not check the element type itself; each item is passed to AddRange
			// as given.
			if (list != null)
				entityList.AddRange(list);
			return entityList;
		}

		/// <summary>
		/// The constructor adds no state of its own. Everything this map reports comes from static
		/// fields and fixed property bodies, so all instances answer alike.
		/// </summary>
		public SuperbillMap() : base()
		{
		}

		/// <summary>
		/// This is a one-column key. GetPkInitializer supplies values for it, and WriteBasicSchema
		/// makes the same column the DataTable primary key.
		/// </summary>
		private static readonly string[] pkcolumns = new string[]{"SuperbillUid"};
		/// <summary>
		/// The order matches the column order in WriteBasicSchema. Each name must also appear in
		/// the GetPropertyTypeName switch, which throws for a name it does not know.
		/// </summary>
		private static readonly string[] columns = new string[]{"SuperbillUid", "ExternalID", "AccountUid", "PatientUid", "PatientCaseUid", "AppointmentUid", "VisitUid", "SuperbillStatusUid", "CurrentCarrierOverride", "ServiceDateStart", "ServiceDateEnd", "DefaultRenderingProviderUid", "DefaultClaimingProviderUid", "ProviderCareTypeUid", "ReferringProviderUid", "ReferringDate", "DefaultServiceSiteUid", "DefaultFinancialCenterUid", "PriorAuthorizationCode", "RelatedCauseUid", "RelatedCauseState", "RelatedCauseDate", "OnsetDate", "OnsetFirstDate", "NoWorkFromDate", "NoWorkToDate", "HospitalizationStartDate", "HospitalizationEndDate", "EPSDT", "Emergency", "COB", "ClaimNote", "ClaimPaper", "SBReleaszenmeRiaRecords", "AlertCodeResync", "ParentSuperbillUid", "UsePersonInsuranceAuthorizeAssignment", "AuthorizeAssignment", "UsePrimaryPayerAcceptAssignment", "AcceptAssignmentLabOnly", "AcceptAssignment", "ExcludeFromAutomatedCollections", "DateEnteredAutomatedCollections", "DateLeftAutomatedCollections", "EnteringCollectionsPatientBalance", "ABN", "ARBatchUid", "PriorAuthorizationCode_InsuranceCarrier2", "PriorAuthorizationCode_InsuranceCarrier3", "ResubmissionCode", "EmergencyIndicatorUid", "LMPDate", "EstimatedDateOfBirth", "DateLastSeenBySupervising", "InitialTreatmentDate", "FamilyPlanning", "DelayReasonUid", "EPSDTReferralCondIndicator1Uid", "EPSDTReferralCondIndicator2Uid", "EPSDTReferralCondIndicator3Uid", "EPSDTReferralCondIndicator4Uid", "ClaimHeaderNoteCodeUid", "Box10dNote", "ManuallySetFeeAllowedSchedulePeriod", "FeeSchedulePeriodUid", "AmountAllowedSchedulePeriodUid", "AmountAllowedAutoWriteoffOvercharge", "PayorPlanSetUid", "TypeOfBill", "AuthReferralIndicator", "DateLastSeen", "UserDefinedXml", "ReferralSrcUid", "Notes", "LastModifiedDate", "LastModifiedByUid", "OnsetFirstQualifierUid", "OrderingProviderUid", "Box17ProviderUid", "PaperworkTypeUid", "PaperworkTransmissionCodeUid", "PaperworkControlNum", "DFTQueuedDateTime", "FinancialNoteUid", "ReleaseClaimAndIgnoreComplianceErrors"};
		/// <summary>
		/// This array holds the same names in the same order as columns: every property is named
		/// after its column. HasColumn, IsRequired and the GetProperty* switches accept a property
		/// name but match it against column names, which works only while the two lists stay equal.
		/// </summary>
		private static readonly string[] attributes = new string[]{"SuperbillUid", "ExternalID", "AccountUid", "PatientUid", "PatientCaseUid", "AppointmentUid", "VisitUid", "SuperbillStatusUid", "CurrentCarrierOverride", "ServiceDateStart", "ServiceDateEnd", "DefaultRenderingProviderUid", "DefaultClaimingProviderUid", "ProviderCareTypeUid", "ReferringProviderUid", "ReferringDate", "DefaultServiceSiteUid", "DefaultFinancialCenterUid", "PriorAuthorizationCode", "RelatedCauseUid", "RelatedCauseState", "RelatedCauseDate", "OnsetDate", "OnsetFirstDate", "NoWorkFromDate", "NoWorkToDate", "HospitalizationStartDate", "HospitalizationEndDate", "EPSDT", "Emergency", "COB", "ClaimNote", "ClaimPaper", "SBReleaszenmeRiaRecords", "AlertCodeResync", "ParentSuperbillUid", "UsePersonInsuranceAuthorizeAssignment", "AuthorizeAssignment", "UsePrimaryPayerAcceptAssignment", "AcceptAssignmentLabOnly", "AcceptAssignment", "ExcludeFromAutomatedCollections", "DateEnteredAutomatedCollections", "DateLeftAutomatedCollections", "EnteringCollectionsPatientBalance", "ABN", "ARBatchUid", "PriorAuthorizationCode_InsuranceCarrier2", "PriorAuthorizationCode_InsuranceCarrier3", "ResubmissionCode", "EmergencyIndicatorUid", "LMPDate", "EstimatedDateOfBirth", "DateLastSeenBySupervising", "InitialTreatmentDate", "FamilyPlanning", "DelayReasonUid", "EPSDTReferralCondIndicator1Uid", "EPSDTReferralCondIndicator2Uid", "EPSDTReferralCondIndicator3Uid", "EPSDTReferralCondIndicator4Uid", "ClaimHeaderNoteCodeUid", "Box10dNote", "ManuallySetFeeAllowedSchedulePeriod", "FeeSchedulePeriodUid", "AmountAllowedSchedulePeriodUid", "AmountAllowedAutoWriteoffOvercharge", "PayorPlanSetUid", "TypeOfBill", "AuthReferralIndicator", "DateLastSeen", "UserDefinedXml", "ReferralSrcUid", "Notes", "LastModifiedDate", "LastModifiedByUid", "OnsetFirstQualifierUid", "OrderingProviderUid", "Box17ProviderUid", "PaperworkTypeUid", "PaperworkTransmissionCodeUid", "PaperworkControlNum", "DFTQueuedDateTime", "FinancialNoteUid", "ReleaseClaimAndIgnoreComplianceErrors"};
		/// <summary>
		/// The first 29 names are links where Superbill holds the foreign key. The last 25 are
		/// tables that hold a SuperbillUid-style key. Every name must have a matching entry in
		/// GetRelationInfos.
		/// </summary>
		private static readonly string[] relations = new string[]{"AmountAllowedSchedulePeriod", "Appointment", "DefaultClaimingProvider", "FeeSchedulePeriod", "DefaultFinancialCenter", "OnsetFirstQualifier", "Box17Provider", "ClaimHeaderNoteCode", "DelayReason", "EmergencyIndicator", "EPSDTReferralCondIndicator1", "EPSDTReferralCondIndicator2", "EPSDTReferralCondIndicator3", "EPSDTReferralCondIndicator4", "ProviderCareType", "ReferralSrc", "RelatedCause", "DefaultServiceSite", "SuperbillStatus", "OrderingProvider", "PaperworkTransmissionCode", "PaperworkType", "ParentSuperbill", "Patient", "PatientCase", "ReferringProvider", "DefaultRenderingProvider", "Visit", "Account", 
			"AccountResponsiblePartyCreditCardAuthorizationCache_ApplyToSuperbillsSuperbill","AR_TransactionSuperbill","GarvivexSuperbillSuperbill","ClaimBatchDetailSuperbill","COBClaimDetailSuperbill","eReportRowssuperbill","InsurancePayerPromiseSuperbillSuperbill","MessageClaimErrorSuperbill","MessageInstantMessageSuperbill","PatientPartnerTransactionSuperbill","RelAuditSuperbillSuperbill","RelSuperbillCombinedServicesTargetSuperbill","StatementBatchDetailSuperbillSuperbill","SuperbillParentSuperbill","SuperbillAggregateSuperbill","SuperbillDentalSuperbill","SuperbillDiagnosisSuperbill","SuperbillProcedureSuperbill","SuperbillUBSuperbill","AR_ViewTransactionDetailSuperbill","AR_ViewSuperbillAggregateSuperbill","AR_PayerCreditCandidateSuperbill","AR_PayerCreditCandidate_DepositSuperbill","AR_PayerCreditCandidate_ProcedureSuperbill","AR_PayerCreditCandidate_DistributionLedgerSuperbill"};
		/// <summary>
		/// There are no unique indexes, so GetUniqueIndexColumns returns null for any name.
		/// </summary>
		private static readonly string[] uniqueindexes = new string[0];
		/// <summary>
		/// Empty, so no column is flagged large, the TEXT and XML ones included. IsLargeProperty
		/// returns false for every name.
		/// </summary>
		private static readonly string[] largeProperties = new string[0];
		/// <summary>
		/// The SaveTrigger value here must match the SaveTrigger property below, which returns the
		/// same string.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary()
		{
			{ "SaveTrigger", "AggregateTrigger" }
		};
		/// <summary>
		/// ClassMaps and ClassMapColumn are both null: this map names no discriminator column and
		/// no type table.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;

		/// <summary>
		/// ObjectType, ObjectTypeList and CreateEntityList all use Superbill as the element type,
		/// so a change to the entity class name has to reach all three.
		/// </summary>
		public override System.Type ObjectType
		{
			get { return typeof(Superbill); }
		}

		/// <summary>
		/// This is the list type that CreateEntityList instantiates.
		/// </summary>
		public override System.Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<Superbill>); }
		}

		/// <summary>
		/// WriteRelations looks the table up in its DataSet by the literal "Superbill", not through
		/// this property, so renaming the table means changing those literals as well.
		/// </summary>
		public override String TableName
		{ 
			get { return "Superbill"; }
		}

		/// <summary>
		/// Returns the shared static array itself, not a copy, so writing into it would change the
		/// key for every instance.
		/// </summary>
		public override String[] PrimaryKeyColumns
		{ 
			get { return pkcolumns; }
		}

		/// <summary>
		/// Each call returns the shared static array. A caller that assigns into it changes the
		/// list that HasColumn scans and that every SuperbillMap reports.
		/// </summary>
		public override String[] Columns
		{ 
			get { return columns; }
		}

		/// <summary>
		/// Attributes and Columns return two arrays with equal contents, so a property name can be
		/// used wherever a column name is expected.
		/// </summary>
		public override String[] Attributes
		{ 
			get { return attributes; }
		}

		/// <summary>
		/// The order here is the order of the relations array. The Hashtable returned by
		/// GetRelationInfos has no ordering of its own, so this array is the only ordered list of
		/// relation names.
		/// </summary>
		public override String[] Relations
		{ 
			get { return relations; }
		}

		/// <summary>
		/// Returns the empty array. This agrees with IsLargeProperty, which answers false without
		/// reading the array.
		/// </summary>
		public override String[] LargeProperties
		{ 
			get { return largeProperties; }
		}

		/// <summary>
		/// Returns null, not an empty dictionary, so any code reading ClassMaps from this map has
		/// to handle null.
		/// </summary>
		public override IDictionary<object, Type> ClassMaps
		{
			get { return classMaps; }
		}

		/// <summary>
		/// Superbill is mapped as a base table: IsView and IsUDFView both answer false.
		/// </summary>
		public override bool IsView
		{ 
			get { return false; }
		}

		public override bool IsUDFView
		{
			get { return false; }
		}

		/// <summary>
		/// No custom insert, update or delete command is supplied for this table.
		/// </summary>
		public override bool CustomUpdateCommand
		{ 
			get { return false; }
		}

		public override bool CustomInsertCommand
		{ 
			get { return false; }
		}

		public override bool CustomDeleteCommand
		{ 
			get { return false; }
		}

		/// <summary>
		/// The same value is stored under "SaveTrigger" in extendedProperties. Change both
		/// together.
		/// </summary>
		public override String SaveTrigger
		{ 
			get { return "AggregateTrigger"; }
		}

		public override String DatabaseSuffix
		{ 
			get { return ""; }
		}

		public override String ClassMapColumn
		{ 
			get { return null; }
		}

		/// <summary>
		/// An empty array, so this map names no unique index that could be passed to
		/// GetUniqueIndexColumns.
		/// </summary>
		public override String[] UniqueIndexes
		{ 
			get { return uniqueindexes; }
		}

		/// <summary>
		/// Answers null for every argument, null included, without looking at uniqueindexes.
		/// </summary>
		public override String[] GetUniqueIndexColumns(String uniqueIndex)
		{
			return null;
		}

		/// <summary>
		/// Returns the shared static StringDictionary itself, so an entry added through it is seen
		/// by every SuperbillMap. StringDictionary stores keys in lower case, so "SaveTrigger" and
		/// "savetrigger" find the same entry.
		/// </summary>
		public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}

		/// <summary>
		/// Builds a new Hashtable on every call, keyed by the names in the relations array.
		/// Hashtable.Add throws ArgumentException on a repeated key, so each relation name may be
		/// added only once. The two groups differ in form: child-side entries use the four-argument
		/// RelationInfo, and parent-side entries also pass two Rule values.
		/// </summary>
		protected override System.Collections.IDictionary GetRelationInfos()
		{
			// The initial capacity is 54: 29 links where Superbill is the child plus 25 where it
			// is the parent. This equals the length of the relations array. Adding entries beyond
			// 54 still works, since Hashtable grows as needed.
			IDictionary relations = new Hashtable(54);
			// RelationInfo arguments are parent type, child type, parent key column, child key
			// column. The two optional Rule values, where given, are the update rule and the
			// delete rule.
			relations.Add("AmountAllowedSchedulePeriod", new RelationInfo(Factory, typeof(FeeSchedulePeriod), typeof(Superbill), "FeeSchedulePeriodUid", "AmountAllowedSchedulePeriodUid"));
			// Where the parent key and the Superbill column have the same name, as with
			// AppointmentUid, both key arguments are the same string.
			relations.Add("Appointment", new RelationInfo(Factory, typeof(Appointment), typeof(Superbill), "AppointmentUid", "AppointmentUid"));
			// Provider and Patient are keyed by PersonUid. A superbill's provider columns, and its
			// PatientUid, hold that person key, not a separate provider or patient key.
			relations.Add("DefaultClaimingProvider", new RelationInfo(Factory, typeof(Provider), typeof(Superbill), "PersonUid", "DefaultClaimingProviderUid"));
			// Both this entry and AmountAllowedSchedulePeriod point at
			// FeeSchedulePeriod.FeeSchedulePeriodUid through two different Superbill columns. Only
			// the relation name and the child column tell the two apart.
			relations.Add("FeeSchedulePeriod", new RelationInfo(Factory, typeof(FeeSchedulePeriod), typeof(Superbill), "FeeSchedulePeriodUid", "FeeSchedulePeriodUid"));
			// The parent key is FinancialCenterUid, while the Superbill column has a Default
			// prefix. The relation name is the child column without its Uid suffix, which gives
			// DefaultFinancialCenter.
			relations.Add("DefaultFinancialCenter", new RelationInfo(Factory, typeof(FinancialCenter), typeof(Superbill), "FinancialCenterUid", "DefaultFinancialCenterUid"));
			// OnsetFirstQualifierUid and Box17ProviderUid both refer to ListClaimFormatValueType
			// through its ClaimFormatValueTypeUid key.
			relations.Add("OnsetFirstQualifier", new RelationInfo(Factory, typeof(ListClaimFormatValueType), typeof(Superbill), "ClaimFormatValueTypeUid", "OnsetFirstQualifierUid"));
			// Box17Provider is linked to ListClaimFormatValueType, not to Provider, even though
			// its name ends in Provider. GetPropertyRelationInfo and WriteRelations use the same
			// parent table for Box17ProviderUid.
			relations.Add("Box17Provider", new RelationInfo(Factory, typeof(ListClaimFormatValueType), typeof(Superbill), "ClaimFormatValueTypeUid", "Box17ProviderUid"));
			relations.Add("ClaimHeaderNoteCode", new RelationInfo(Factory, typeof(ListClaimHeaderNoteCode), typeof(Superbill), "ClaimHeaderNoteCodeUid", "ClaimHeaderNoteCodeUid"));
			// The list lookups share one pattern: a List-prefixed parent table, a parent key named
			// after the lookup, and a Superbill column of the same name. For example,
			// ListDelayReason.DelayReasonUid is linked to Superbill.DelayReasonUid.
			relations.Add("DelayReason", new RelationInfo(Factory, typeof(ListDelayReason), typeof(Superbill), "DelayReasonUid", "DelayReasonUid"));
			relations.Add("EmergencyIndicator", new RelationInfo(Factory, typeof(ListEmergencyIndicator), typeof(Superbill), "EmergencyIndicatorUid", "EmergencyIndicatorUid"));
			// The four EPSDT indicator columns share one list table. Their relation names differ
			// only in the trailing digit, which must keep matching the column.
			relations.Add("EPSDTReferralCondIndicator1", new RelationInfo(Factory, typeof(ListEPSDTReferralCondIndicator), typeof(Superbill), "EPSDTReferralCondIndicatorUid", "EPSDTReferralCondIndicator1Uid"));
			relations.Add("EPSDTReferralCondIndicator2", new RelationInfo(Factory, typeof(ListEPSDTReferralCondIndicator), typeof(Superbill), "EPSDTReferralCondIndicatorUid", "EPSDTReferralCondIndicator2Uid"));
			relations.Add("EPSDTReferralCondIndicator3", new RelationInfo(Factory, typeof(ListEPSDTReferralCondIndicator), typeof(Superbill), "EPSDTReferralCondIndicatorUid", "EPSDTReferralCondIndicator3Uid"));
			relations.Add("EPSDTReferralCondIndicator4", new RelationInfo(Factory, typeof(ListEPSDTReferralCondIndicator), typeof(Superbill), "EPSDTReferralCondIndicatorUid", "EPSDTReferralCondIndicator4Uid"));
			// ProviderCareType is a list lookup and is unrelated to the Provider table, even
			// though it shares part of the name.
			relations.Add("ProviderCareType", new RelationInfo(Factory, typeof(ListProviderCareType), typeof(Superbill), "ProviderCareTypeUid", "ProviderCareTypeUid"));
			relations.Add("ReferralSrc", new RelationInfo(Factory, typeof(ListReferralSrc), typeof(Superbill), "ReferralSrcUid", "ReferralSrcUid"));
			relations.Add("RelatedCause", new RelationInfo(Factory, typeof(ListRelatedCause), typeof(Superbill), "RelatedCauseUid", "RelatedCauseUid"));
			// ServiceSite's key is ServiceSiteUid, so the Default prefix appears only on the
			// Superbill side, as it does for DefaultFinancialCenter.
			relations.Add("DefaultServiceSite", new RelationInfo(Factory, typeof(ListServiceSite), typeof(Superbill), "ServiceSiteUid", "DefaultServiceSiteUid"));
			// SuperbillStatusUid is one of the required columns in IsRequired. This relation is
			// therefore the one every complete superbill can resolve to a status row.
			relations.Add("SuperbillStatus", new RelationInfo(Factory, typeof(ListSuperbillStatus), typeof(Superbill), "SuperbillStatusUid", "SuperbillStatusUid"));
			// This is one of four relations into Provider.PersonUid. The other three are
			// DefaultClaimingProvider, ReferringProvider and DefaultRenderingProvider, each
			// reached through its own Superbill column.
			relations.Add("OrderingProvider", new RelationInfo(Factory, typeof(Provider), typeof(Superbill), "PersonUid", "OrderingProviderUid"));
			relations.Add("PaperworkTransmissionCode", new RelationInfo(Factory, typeof(ListPaperworkTransmissionCode), typeof(Superbill), "PaperworkTransmissionCodeUid", "PaperworkTransmissionCodeUid"));
			// PaperworkType and PaperworkTransmissionCode are separate list tables, each with a
			// key named after itself.
			relations.Add("PaperworkType", new RelationInfo(Factory, typeof(ListPaperworkType), typeof(Superbill), "PaperworkTypeUid", "PaperworkTypeUid"));
			// ParentSuperbill, seen from the child, and SuperbillParentSuperbill, seen from the
			// parent, describe the same foreign key. They use the same types and columns, so a
			// change to one should be made to both.
			relations.Add("ParentSuperbill", new RelationInfo(Factory, typeof(Superbill), typeof(Superbill), "SuperbillUid", "ParentSuperbillUid"));
			// PatientUid is required in IsRequired, unlike PatientCaseUid on the next entry, which
			// WriteBasicSchema leaves nullable.
			relations.Add("Patient", new RelationInfo(Factory, typeof(Patient), typeof(Superbill), "PersonUid", "PatientUid"));
			relations.Add("PatientCase", new RelationInfo(Factory, typeof(PatientCase), typeof(Superbill), "PatientCaseUid", "PatientCaseUid"));
			relations.Add("ReferringProvider", new RelationInfo(Factory, typeof(Provider), typeof(Superbill), "PersonUid", "ReferringProviderUid"));
			relations.Add("DefaultRenderingProvider", new RelationInfo(Factory, typeof(Provider), typeof(Superbill), "PersonUid", "DefaultRenderingProviderUid"));
			// Like every child-side entry, this one passes no Rule arguments, although
			// WriteRelations gives the Visit DataRelation a SetNull delete rule.
			relations.Add("Visit", new RelationInfo(Factory, typeof(Visit), typeof(Superbill), "VisitUid", "VisitUid"));
			// AccountUid is one of the required columns in IsRequired. This is the last child-side
			// entry; the parent-side group starts after it.
			relations.Add("Account", new RelationInfo(Factory, typeof(Account), typeof(Superbill), "AccountUid", "AccountUid"));
			// From here on, Superbill is the parent. Each name is the child table followed by the
			// child key column without "Uid". For example,
			// "RelSuperbillCombinedServicesTargetSuperbill" comes from table
			// RelSuperbillCombinedServices and column TargetSuperbillUid.
			relations.Add("AccountResponsiblePartyCreditCardAuthorizationCache_ApplyToSuperbillsSuperbill", new RelationInfo(Factory, typeof(Superbill), typeof(AccountResponsiblePartyCreditCardAuthorizationCache_ApplyToSuperbills), "SuperbillUid", "SuperbillUid", System.Data.Rule.None, System.Data.Rule.Cascade));
			// AR_Transaction uses None for both rules, so its rows are not removed along with a
			// superbill. WriteRelations gives the matching DataRelation the same pair.
			relations.Add("AR_TransactionSuperbill", new RelationInfo(Factory, typeof(Superbill), typeof(AR_Transaction), "SuperbillUid", "SuperbillUid", System.Data.Rule.None, System.Data.Rule.None));
			relations.Add("GarvivexSuperbillSuperbill", new RelationInfo(Factory, typeof(Superbill), typeof(GarvivexSuperbill), "SuperbillUid", "SuperbillUid", System.Data.Rule.None, System.Data.Rule.Cascade));
			relations.Add("ClaimBatchDetailSuperbill", new RelationInfo(Factory, typeof(Superbill), typeof(ClaimBatchDetail), "SuperbillUid", "SuperbillUid", System.Data.Rule.None, System.Data.Rule.None));
			relations.Add("COBClaimDetailSuperbill", new RelationInfo(Factory, typeof(Superbill), typeof(COBClaimDetail), "SuperbillUid", "SuperbillUid", System.Data.Rule.None, System.Data.Rule.Cascade));
			// This is the only parent-side entry whose delete rule is SetNull. Its child rows keep
			// existing, with the key cleared, instead of cascading or blocking the delete.
			relations.Add("eReportRowssuperbill", new RelationInfo(Factory, typeof(Superbill), typeof(eReportRows), "SuperbillUid", "superbillUid", System.Data.Rule.None, System.Data.Rule.SetNull));
			relations.Add("InsurancePayerPromiseSuperbillSuperbill", new RelationInfo(Factory, typeof(Superbill), typeof(InsurancePayerPromiseSuperbill), "SuperbillUid", "SuperbillUid", System.Data.Rule.None, System.Data.Rule.None));
			relations.Add("MessageClaimErrorSuperbill", new RelationInfo(Factory, typeof(Superbill), typeof(MessageClaimError), "SuperbillUid", "SuperbillUid", System.Data.Rule.None, System.Data.Rule.None));
			relations.Add("MessageInstantMessageSuperbill", new RelationInfo(Factory, typeof(Superbill), typeof(MessageInstantMessage), "SuperbillUid", "SuperbillUid", System.Data.Rule.None, System.Data.Rule.None));
			relations.Add("PatientPartnerTransactionSuperbill", new RelationInfo(Factory, typeof(Superbill), typeof(PatientPartnerTransaction), "SuperbillUid", "SuperbillUid", System.Data.Rule.None, System.Data.Rule.None));
			relations.Add("RelAuditSuperbillSuperbill", new RelationInfo(Factory, typeof(Superbill), typeof(RelAuditSuperbill), "SuperbillUid", "SuperbillUid", System.Data.Rule.None, System.Data.Rule.Cascade));
			relations.Add("RelSuperbillCombinedServicesTargetSuperbill", new RelationInfo(Factory, typeof(Superbill), typeof(RelSuperbillCombinedServices), "SuperbillUid", "TargetSuperbillUid", System.Data.Rule.None, System.Data.Rule.Cascade));
			relations.Add("StatementBatchDetailSuperbillSuperbill", new RelationInfo(Factory, typeof(Superbill), typeof(StatementBatchDetailSuperbill), "SuperbillUid", "SuperbillUid", System.Data.Rule.None, System.Data.Rule.None));
			// This is the self-reference seen from the parent side. ParentSuperbill is the
			// child-side entry for the same column pair, and both sit in the Hashtable under
			// different names.
			relations.Add("SuperbillParentSuperbill", new RelationInfo(Factory, typeof(Superbill), typeof(Superbill), "SuperbillUid", "ParentSuperbillUid", System.Data.Rule.None, System.Data.Rule.None));
			relations.Add("SuperbillAggregateSuperbill", new RelationInfo(Factory, typeof(Superbill), typeof(SuperbillAggregate), "SuperbillUid", "SuperbillUid", System.Data.Rule.None, System.Data.Rule.Cascade));
			relations.Add("SuperbillDentalSuperbill", new RelationInfo(Factory, typeof(Superbill), typeof(SuperbillDental), "SuperbillUid", "SuperbillUid", System.Data.Rule.None, System.Data.Rule.Cascade));
			relations.Add("SuperbillDiagnosisSuperbill", new RelationInfo(Factory, typeof(Superbill), typeof(SuperbillDiagnosis), "SuperbillUid", "SuperbillUid", System.Data.Rule.None, System.Data.Rule.Cascade));
			// SuperbillProcedure uses None on delete, while its neighbours SuperbillDiagnosis and
			// SuperbillUB use Cascade. WriteRelations keeps the same split.
			relations.Add("SuperbillProcedureSuperbill", new RelationInfo(Factory, typeof(Superbill), typeof(SuperbillProcedure), "SuperbillUid", "SuperbillUid", System.Data.Rule.None, System.Data.Rule.None));
			relations.Add("SuperbillUBSuperbill", new RelationInfo(Factory, typeof(Superbill), typeof(SuperbillUB), "SuperbillUid", "SuperbillUid", System.Data.Rule.None, System.Data.Rule.Cascade));
			// The two AR_View entries are listed like any other child table and use None for both
			// rules.
			relations.Add("AR_ViewTransactionDetailSuperbill", new RelationInfo(Factory, typeof(Superbill), typeof(AR_ViewTransactionDetail), "SuperbillUid", "SuperbillUid", System.Data.Rule.None, System.Data.Rule.None));
			relations.Add("AR_ViewSuperbillAggregateSuperbill", new RelationInfo(Factory, typeof(Superbill), typeof(AR_ViewSuperbillAggregate), "SuperbillUid", "SuperbillUid", System.Data.Rule.None, System.Data.Rule.None));
			// The four AR_PayerCreditCandidate entries all use SuperbillUid as the child key and
			// None for both rules, so none of them cascades from a superbill.
			relations.Add("AR_PayerCreditCandidateSuperbill", new RelationInfo(Factory, typeof(Superbill), typeof(AR_PayerCreditCandidate), "SuperbillUid", "SuperbillUid", System.Data.Rule.None, System.Data.Rule.None));
			relations.Add("AR_PayerCreditCandidate_DepositSuperbill", new RelationInfo(Factory, typeof(Superbill), typeof(AR_PayerCreditCandidate_Deposit), "SuperbillUid", "SuperbillUid", System.Data.Rule.None, System.Data.Rule.None));
			relations.Add("AR_PayerCreditCandidate_ProcedureSuperbill", new RelationInfo(Factory, typeof(Superbill), typeof(AR_PayerCreditCandidate_Procedure), "SuperbillUid", "SuperbillUid", System.Data.Rule.None, System.Data.Rule.None));
			relations.Add("AR_PayerCreditCandidate_DistributionLedgerSuperbill", new RelationInfo(Factory, typeof(Superbill), typeof(AR_PayerCreditCandidate_DistributionLedger), "SuperbillUid", "SuperbillUid", System.Data.Rule.None, System.Data.Rule.None));
			// The caller receives a plain IDictionary. Enumerating it does not follow the Add
			// order, so code that needs an order should walk the relations array and look each
			// name up.
			return relations;

		}

		/// <summary>
		/// A new initializer is returned on every call. The key it serves is SuperbillUid, the Guid
		/// column named in pkcolumns.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Columns are added in the same order as the columns array. The .NET type here is the
		/// storage type: DATE and DATETIME columns are both stored as DateTime, even where
		/// GetPropertyType reports NeoDate.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			// One variable is reused for every column. Each Add returns the new DataColumn, so the
			// following line can set AllowDBNull on that column.
			DataColumn col;
			// DataColumnCollection.Add throws DuplicateNameException if the table already has a
			// column of this name, so this method can run only once per table.
			col = table.Columns.Add("SuperbillUid", typeof(System.Guid));
			// Unique alone still allows DBNull. The PrimaryKey assignment at the end of the method
			// is what makes this column reject DBNull.
			col.Unique = true;
			col = table.Columns.Add("ExternalID", typeof(String));
			// DataColumn.AllowDBNull already defaults to true, so this line changes nothing in the
			// DataTable.
			col.AllowDBNull = true;
			// No AllowDBNull line follows, but the default of true still applies. AccountUid
			// therefore accepts DBNull in the DataTable. The required flag for this column comes
			// from IsRequired, not from the schema.
			col = table.Columns.Add("AccountUid", typeof(System.Guid));
			// PatientUid is required in IsRequired and, like AccountUid, gets no AllowDBNull line.
			col = table.Columns.Add("PatientUid", typeof(System.Guid));
			col = table.Columns.Add("PatientCaseUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("AppointmentUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("VisitUid", typeof(System.Guid));
			col.AllowDBNull = true;
			// SuperbillStatusUid gets no AllowDBNull line and is required in IsRequired, yet it
			// still accepts DBNull in the DataTable.
			col = table.Columns.Add("SuperbillStatusUid", typeof(System.Guid));
			// CurrentCarrierOverride is the only int column. GetPropertyTypeName calls it INTEGER,
			// and GetPropertyPrecision gives it 10.
			col = table.Columns.Add("CurrentCarrierOverride", typeof(int));
			col.AllowDBNull = true;
			// Both service dates are DATE columns in SQL but are stored as DateTime here. The
			// DataTable does not strip the time part.
			col = table.Columns.Add("ServiceDateStart", typeof(System.DateTime));
			col = table.Columns.Add("ServiceDateEnd", typeof(System.DateTime));
			// The four provider columns hold person keys. WriteRelations links each of them to
			// Provider.PersonUid.
			col = table.Columns.Add("DefaultRenderingProviderUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("DefaultClaimingProviderUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("ProviderCareTypeUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("ReferringProviderUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("ReferringDate", typeof(System.DateTime));
			col.AllowDBNull = true;
			col = table.Columns.Add("DefaultServiceSiteUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("DefaultFinancialCenterUid", typeof(System.Guid));
			col.AllowDBNull = true;
			// String columns get no MaxLength, so the DataTable default of -1 applies. The sizes
			// that GetPropertyMaxSize reports, such as 50 for this column, are therefore not
			// enforced by the DataTable.
			col = table.Columns.Add("PriorAuthorizationCode", typeof(String));
			col.AllowDBNull = true;
			col = table.Columns.Add("RelatedCauseUid", typeof(System.Guid));
			col.AllowDBNull = true;
			// This is a two-character CHAR column in SQL but a plain String here. The DataTable
			// neither pads nor limits values to two characters.
			col = table.Columns.Add("RelatedCauseState", typeof(String));
			col.AllowDBNull = true;
			col = table.Columns.Add("RelatedCauseDate", typeof(System.DateTime));
			col.AllowDBNull = true;
			col = table.Columns.Add("OnsetDate", typeof(System.DateTime));
			col.AllowDBNull = true;
			// OnsetFirstDate is a DATETIME column, unlike OnsetDate, which is DATE.
			// GetPropertyDateTimeBehavior returns Local for it, and GetPropertyType reports
			// DateTime rather than NeoDate.
			col = table.Columns.Add("OnsetFirstDate", typeof(System.DateTime));
			col.AllowDBNull = true;
			col = table.Columns.Add("NoWorkFromDate", typeof(System.DateTime));
			col.AllowDBNull = true;
			col = table.Columns.Add("NoWorkToDate", typeof(System.DateTime));
			col.AllowDBNull = true;
			col = table.Columns.Add("HospitalizationStartDate", typeof(System.DateTime));
			col.AllowDBNull = true;
			col = table.Columns.Add("HospitalizationEndDate", typeof(System.DateTime));
			col.AllowDBNull = true;
			// The bool columns added without an AllowDBNull line are required in IsRequired.
			// DefaultValue is not set, though, so a new DataRow holds DBNull in them until a value
			// is written.
			col = table.Columns.Add("EPSDT", typeof(bool));
			col = table.Columns.Add("Emergency", typeof(bool));
			// COB is a three-character CHAR column, held as String.
			col = table.Columns.Add("COB", typeof(String));
			col.AllowDBNull = true;
			// ClaimNote is TEXT, so GetPropertyMaxSize returns -1 for it and no size limit
			// applies.
			col = table.Columns.Add("ClaimNote", typeof(String));
			col.AllowDBNull = true;
			col = table.Columns.Add("ClaimPaper", typeof(bool));
			col = table.Columns.Add("SBReleaszenmeRiaRecords", typeof(bool));
			col = table.Columns.Add("AlertCodeResync", typeof(bool));
			col = table.Columns.Add("ParentSuperbillUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("UsePersonInsuranceAuthorizeAssignment", typeof(bool));
			col = table.Columns.Add("AuthorizeAssignment", typeof(bool));
			col = table.Columns.Add("UsePrimaryPayerAcceptAssignment", typeof(bool));
			col = table.Columns.Add("AcceptAssignmentLabOnly", typeof(bool));
			col = table.Columns.Add("AcceptAssignment", typeof(bool));
			col = table.Columns.Add("ExcludeFromAutomatedCollections", typeof(bool));
			// The two automated-collections dates differ in SQL type:
			// DateEnteredAutomatedCollections is DATE and reported as NeoDate, while
			// DateLeftAutomatedCollections is DATETIME and reported as DateTime.
			col = table.Columns.Add("DateEnteredAutomatedCollections", typeof(System.DateTime));
			col.AllowDBNull = true;
			col = table.Columns.Add("DateLeftAutomatedCollections", typeof(System.DateTime));
			col.AllowDBNull = true;
			// This is a decimal in memory and MONEY in the database, and it is required.
			// GetPropertyPrecision gives 19 for it, but GetPropertyScale reports -1.
			col = table.Columns.Add("EnteringCollectionsPatientBalance", typeof(decimal));
			col = table.Columns.Add("ABN", typeof(bool));
			// ARBatchUid has no entry in GetRelationInfos, WriteRelations or
			// GetPropertyRelationInfo. It is a plain nullable Guid with no DataRelation.
			col = table.Columns.Add("ARBatchUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("PriorAuthorizationCode_InsuranceCarrier2", typeof(String));
			col.AllowDBNull = true;
			col = table.Columns.Add("PriorAuthorizationCode_InsuranceCarrier3", typeof(String));
			col.AllowDBNull = true;
			col = table.Columns.Add("ResubmissionCode", typeof(String));
			col.AllowDBNull = true;
			col = table.Columns.Add("EmergencyIndicatorUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("LMPDate", typeof(System.DateTime));
			col.AllowDBNull = true;
			col = table.Columns.Add("EstimatedDateOfBirth", typeof(System.DateTime));
			col.AllowDBNull = true;
			col = table.Columns.Add("DateLastSeenBySupervising", typeof(System.DateTime));
			col.AllowDBNull = true;
			col = table.Columns.Add("InitialTreatmentDate", typeof(System.DateTime));
			col.AllowDBNull = true;
			col = table.Columns.Add("FamilyPlanning", typeof(bool));
			col = table.Columns.Add("DelayReasonUid", typeof(System.Guid));
			col.AllowDBNull = true;
			// These are four parallel EPSDT indicator columns, each nullable. WriteRelations links
			// each one to ListEPSDTReferralCondIndicator.
			col = table.Columns.Add("EPSDTReferralCondIndicator1Uid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("EPSDTReferralCondIndicator2Uid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("EPSDTReferralCondIndicator3Uid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("EPSDTReferralCondIndicator4Uid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("ClaimHeaderNoteCodeUid", typeof(System.Guid));
			col.AllowDBNull = true;
			// Box10dNote is TEXT, like ClaimNote and Notes, and has no size in GetPropertyMaxSize.
			col = table.Columns.Add("Box10dNote", typeof(String));
			col.AllowDBNull = true;
			col = table.Columns.Add("ManuallySetFeeAllowedSchedulePeriod", typeof(bool));
			// FeeSchedulePeriodUid and AmountAllowedSchedulePeriodUid both point at
			// FeeSchedulePeriod rows in WriteRelations.
			col = table.Columns.Add("FeeSchedulePeriodUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("AmountAllowedSchedulePeriodUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("AmountAllowedAutoWriteoffOvercharge", typeof(bool));
			// PayorPlanSetUid, like ARBatchUid, has no relation anywhere in this map.
			col = table.Columns.Add("PayorPlanSetUid", typeof(System.Guid));
			col.AllowDBNull = true;
			// TypeOfBill is VARCHAR with a size of 5 in GetPropertyMaxSize, which the DataTable
			// does not enforce.
			col = table.Columns.Add("TypeOfBill", typeof(String));
			col.AllowDBNull = true;
			col = table.Columns.Add("AuthReferralIndicator", typeof(bool));
			col = table.Columns.Add("DateLastSeen", typeof(System.DateTime));
			col.AllowDBNull = true;
			// UserDefinedXml is XML in GetPropertyTypeName but a String column here.
			// GetXmlPropertyRootName throws for it just as it does for every other name.
			col = table.Columns.Add("UserDefinedXml", typeof(String));
			col.AllowDBNull = true;
			col = table.Columns.Add("ReferralSrcUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("Notes", typeof(String));
			col.AllowDBNull = true;
			// LastModifiedDate has no AllowDBNull line, is required in IsRequired and is one of
			// the four columns that get Local date behaviour.
			col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			// LastModifiedByUid is a nullable Guid with no relation defined in this map.
			col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("OnsetFirstQualifierUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("OrderingProviderUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("Box17ProviderUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("PaperworkTypeUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("PaperworkTransmissionCodeUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("PaperworkControlNum", typeof(String));
			col.AllowDBNull = true;
			// DFTQueuedDateTime is DATETIME and is the last of the four columns that get Local
			// date behaviour.
			col = table.Columns.Add("DFTQueuedDateTime", typeof(System.DateTime));
			col.AllowDBNull = true;
			// FinancialNoteUid is also a nullable Guid with no relation in this map.
			col = table.Columns.Add("FinancialNoteUid", typeof(System.Guid));
			col.AllowDBNull = true;
			// This is the last column added, matching the last entry of the columns array. It is a
			// required bool and starts as DBNull in a new row.
			col = table.Columns.Add("ReleaseClaimAndIgnoreComplianceErrors", typeof(bool));
			// Setting PrimaryKey also sets AllowDBNull to false on SuperbillUid. It must come
			// after the column is added, because it refers to the column by name.
			table.PrimaryKey = new DataColumn[]{table.Columns["SuperbillUid"]};
		}

		/// <summary>
		/// Builds the ADO.NET DataRelations between Superbill and its neighbours. Relation names
		/// take the form "Parent*Child.ChildColumn", for example "Visit*Superbill.VisitUid". Every
		/// block looks its tables up by name in the DataSet, so the table passed in must be
		/// registered in its DataSet as "Superbill"; otherwise the Columns lookups fail. A relation
		/// is added only when the other table is already in the DataSet. If that table arrives
		/// later, this method adds nothing for it.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			// Assigned in every block and read only to set the two rules on the relation just
			// created.
			DataRelation relation;
			// Relation names are unique across the whole DataSet, and DataRelationCollection.Add
			// throws on a duplicate name. The null check skips a name that is already present,
			// whether this map or another map added it. Repeated calls on the same DataSet
			// therefore add nothing new.
			if ((table.DataSet.Relations["FeeSchedulePeriod*Superbill.AmountAllowedSchedulePeriodUid"] == null) && table.DataSet.Tables.Contains("FeeSchedulePeriod"))
			{
				// Add with a parent and a child column also puts a UniqueConstraint on the parent
				// column if it lacks one. While constraints are enforced, Add throws if loaded
				// Superbill rows hold a key that no loaded FeeSchedulePeriod row has.
				relation = table.DataSet.Relations.Add("FeeSchedulePeriod*Superbill.AmountAllowedSchedulePeriodUid", table.DataSet.Tables["FeeSchedulePeriod"].Columns["FeeSchedulePeriodUid"], table.DataSet.Tables["Superbill"].Columns["AmountAllowedSchedulePeriodUid"]);
				// Relations.Add with two columns also creates a ForeignKeyConstraint, which is why
				// ChildKeyConstraint is never null here. UpdateRule None means a changed parent
				// key is not copied into child rows. While constraints are enforced, such a change
				// is refused if child rows are loaded.
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				// DeleteRule None: while constraints are enforced, a parent row that still has
				// child rows in the DataSet cannot be deleted, and the children are left
				// untouched.
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;

			}

			// Both columns are named AppointmentUid. Because Superbill.AppointmentUid is nullable,
			// a superbill without an appointment passes the foreign key check: ADO.NET foreign
			// keys skip DBNull child values.
			if ((table.DataSet.Relations["Appointment*Superbill.AppointmentUid"] == null) && table.DataSet.Tables.Contains("Appointment"))
			{
				relation = table.DataSet.Relations.Add("Appointment*Superbill.AppointmentUid", table.DataSet.Tables["Appointment"].Columns["AppointmentUid"], table.DataSet.Tables["Superbill"].Columns["AppointmentUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;

			}

			// The relation name ends in the child column because four relations share the parent
			// Provider.PersonUid. For example, this one is
			// Provider*Superbill.DefaultClaimingProviderUid and a later one is
			// Provider*Superbill.OrderingProviderUid, so the names stay distinct.
			if ((table.DataSet.Relations["Provider*Superbill.DefaultClaimingProviderUid"] == null) && table.DataSet.Tables.Contains("Provider"))
			{
				relation = table.DataSet.Relations.Add("Provider*Superbill.DefaultClaimingProviderUid", table.DataSet.Tables["Provider"].Columns["PersonUid"], table.DataSet.Tables["Superbill"].Columns["DefaultClaimingProviderUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;

			}

			// FeeSchedulePeriod is the parent of two relations in this method. Each is checked and
			// added on its own, so both exist once that table is in the DataSet.
			if ((table.DataSet.Relations["FeeSchedulePeriod*Superbill.FeeSchedulePeriodUid"] == null) && table.DataSet.Tables.Contains("FeeSchedulePeriod"))
			{
				relation = table.DataSet.Relations.Add("FeeSchedulePeriod*Superbill.FeeSchedulePeriodUid", table.DataSet.Tables["FeeSchedulePeriod"].Columns["FeeSchedulePeriodUid"], table.DataSet.Tables["Superbill"].Columns["FeeSchedulePeriodUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;

			}

			// The parent column is FinancialCenterUid, matched to the Default-prefixed Superbill
			// column.
			if ((table.DataSet.Relations["FinancialCenter*Superbill.DefaultFinancialCenterUid"] == null) && table.DataSet.Tables.Contains("FinancialCenter"))
			{
				relation = table.DataSet.Relations.Add("FinancialCenter*Superbill.DefaultFinancialCenterUid", table.DataSet.Tables["FinancialCenter"].Columns["FinancialCenterUid"], table.DataSet.Tables["Superbill"].Columns["DefaultFinancialCenterUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;

			}

			// The parent column is ClaimFormatValueTypeUid in ListClaimFormatValueType. The next
			// block uses the same parent for Box17ProviderUid.
			if ((table.DataSet.Relations["ListClaimFormatValueType*Superbill.OnsetFirstQualifierUid"] == null) && table.DataSet.Tables.Contains("ListClaimFormatValueType"))
			{
				relation = table.DataSet.Relations.Add("ListClaimFormatValueType*Superbill.OnsetFirstQualifierUid", table.DataSet.Tables["ListClaimFormatValueType"].Columns["ClaimFormatValueTypeUid"], table.DataSet.Tables["Superbill"].Columns["OnsetFirstQualifierUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;

			}

			// This is the second relation into ListClaimFormatValueType. Box17ProviderUid is
			// linked to that table, not to Provider.
			if ((table.DataSet.Relations["ListClaimFormatValueType*Superbill.Box17ProviderUid"] == null) && table.DataSet.Tables.Contains("ListClaimFormatValueType"))
			{
				relation = table.DataSet.Relations.Add("ListClaimFormatValueType*Superbill.Box17ProviderUid", table.DataSet.Tables["ListClaimFormatValueType"].Columns["ClaimFormatValueTypeUid"], table.DataSet.Tables["Superbill"].Columns["Box17ProviderUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;

			}

			if ((table.DataSet.Relations["ListClaimHeaderNoteCode*Superbill.ClaimHeaderNoteCodeUid"] == null) && table.DataSet.Tables.Contains("ListClaimHeaderNoteCode"))
			{
				relation = table.DataSet.Relations.Add("ListClaimHeaderNoteCode*Superbill.ClaimHeaderNoteCodeUid", table.DataSet.Tables["ListClaimHeaderNoteCode"].Columns["ClaimHeaderNoteCodeUid"], table.DataSet.Tables["Superbill"].Columns["ClaimHeaderNoteCodeUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;

			}

			if ((table.DataSet.Relations["ListDelayReason*Superbill.DelayReasonUid"] == null) && table.DataSet.Tables.Contains("ListDelayReason"))
			{
				relation = table.DataSet.Relations.Add("ListDelayReason*Superbill.DelayReasonUid", table.DataSet.Tables["ListDelayReason"].Columns["DelayReasonUid"], table.DataSet.Tables["Superbill"].Columns["DelayReasonUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;

			}

			if ((table.DataSet.Relations["ListEmergencyIndicator*Superbill.EmergencyIndicatorUid"] == null) && table.DataSet.Tables.Contains("ListEmergencyIndicator"))
			{
				relation = table.DataSet.Relations.Add("ListEmergencyIndicator*Superbill.EmergencyIndicatorUid", table.DataSet.Tables["ListEmergencyIndicator"].Columns["EmergencyIndicatorUid"], table.DataSet.Tables["Superbill"].Columns["EmergencyIndicatorUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;

			}

			// The four EPSDT blocks differ only in the digit of the child column and of the
			// relation name. All of them read the same parent column,
			// EPSDTReferralCondIndicatorUid.
			if ((table.DataSet.Relations["ListEPSDTReferralCondIndicator*Superbill.EPSDTReferralCondIndicator1Uid"] == null) && table.DataSet.Tables.Contains("ListEPSDTReferralCondIndicator"))
			{
				relation = table.DataSet.Relations.Add("ListEPSDTReferralCondIndicator*Superbill.EPSDTReferralCondIndicator1Uid", table.DataSet.Tables["ListEPSDTReferralCondIndicator"].Columns["EPSDTReferralCondIndicatorUid"], table.DataSet.Tables["Superbill"].Columns["EPSDTReferralCondIndicator1Uid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;

			}

			if ((table.DataSet.Relations["ListEPSDTReferralCondIndicator*Superbill.EPSDTReferralCondIndicator2Uid"] == null) && table.DataSet.Tables.Contains("ListEPSDTReferralCondIndicator"))
			{
				relation = table.DataSet.Relations.Add("ListEPSDTReferralCondIndicator*Superbill.EPSDTReferralCondIndicator2Uid", table.DataSet.Tables["ListEPSDTReferralCondIndicator"].Columns["EPSDTReferralCondIndicatorUid"], table.DataSet.Tables["Superbill"].Columns["EPSDTReferralCondIndicator2Uid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;

			}

			if ((table.DataSet.Relations["ListEPSDTReferralCondIndicator*Superbill.EPSDTReferralCondIndicator3Uid"] == null) && table.DataSet.Tables.Contains("ListEPSDTReferralCondIndicator"))
			{
				relation = table.DataSet.Relations.Add("ListEPSDTReferralCondIndicator*Superbill.EPSDTReferralCondIndicator3Uid", table.DataSet.Tables["ListEPSDTReferralCondIndicator"].Columns["EPSDTReferralCondIndicatorUid"], table.DataSet.Tables["Superbill"].Columns["EPSDTReferralCondIndicator3Uid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;

			}

			if ((table.DataSet.Relations["ListEPSDTReferralCondIndicator*Superbill.EPSDTReferralCondIndicator4Uid"] == null) && table.DataSet.Tables.Contains("ListEPSDTReferralCondIndicator"))
			{
				relation = table.DataSet.Relations.Add("ListEPSDTReferralCondIndicator*Superbill.EPSDTReferralCondIndicator4Uid", table.DataSet.Tables["ListEPSDTReferralCondIndicator"].Columns["EPSDTReferralCondIndicatorUid"], table.DataSet.Tables["Superbill"].Columns["EPSDTReferralCondIndicator4Uid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;

			}

			if ((table.DataSet.Relations["ListProviderCareType*Superbill.ProviderCareTypeUid"] == null) && table.DataSet.Tables.Contains("ListProviderCareType"))
			{
				relation = table.DataSet.Relations.Add("ListProviderCareType*Superbill.ProviderCareTypeUid", table.DataSet.Tables["ListProviderCareType"].Columns["ProviderCareTypeUid"], table.DataSet.Tables["Superbill"].Columns["ProviderCareTypeUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;

			}

			if ((table.DataSet.Relations["ListReferralSrc*Superbill.ReferralSrcUid"] == null) && table.DataSet.Tables.Contains("ListReferralSrc"))
			{
				relation = table.DataSet.Relations.Add("ListReferralSrc*Superbill.ReferralSrcUid", table.DataSet.Tables["ListReferralSrc"].Columns["ReferralSrcUid"], table.DataSet.Tables["Superbill"].Columns["ReferralSrcUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;

			}

			if ((table.DataSet.Relations["ListRelatedCause*Superbill.RelatedCauseUid"] == null) && table.DataSet.Tables.Contains("ListRelatedCause"))
			{
				relation = table.DataSet.Relations.Add("ListRelatedCause*Superbill.RelatedCauseUid", table.DataSet.Tables["ListRelatedCause"].Columns["RelatedCauseUid"], table.DataSet.Tables["Superbill"].Columns["RelatedCauseUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;

			}

			// ListServiceSite's key is ServiceSiteUid, so the parent and child column names differ
			// here.
			if ((table.DataSet.Relations["ListServiceSite*Superbill.DefaultServiceSiteUid"] == null) && table.DataSet.Tables.Contains("ListServiceSite"))
			{
				relation = table.DataSet.Relations.Add("ListServiceSite*Superbill.DefaultServiceSiteUid", table.DataSet.Tables["ListServiceSite"].Columns["ServiceSiteUid"], table.DataSet.Tables["Superbill"].Columns["DefaultServiceSiteUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;

			}

			// SuperbillStatusUid accepts DBNull in the DataTable, since WriteBasicSchema leaves
			// AllowDBNull at its default, and a foreign key skips DBNull child values. Only a
			// status key that is absent from ListSuperbillStatus fails here.
			if ((table.DataSet.Relations["ListSuperbillStatus*Superbill.SuperbillStatusUid"] == null) && table.DataSet.Tables.Contains("ListSuperbillStatus"))
			{
				relation = table.DataSet.Relations.Add("ListSuperbillStatus*Superbill.SuperbillStatusUid", table.DataSet.Tables["ListSuperbillStatus"].Columns["SuperbillStatusUid"], table.DataSet.Tables["Superbill"].Columns["SuperbillStatusUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;

			}

			if ((table.DataSet.Relations["Provider*Superbill.OrderingProviderUid"] == null) && table.DataSet.Tables.Contains("Provider"))
			{
				relation = table.DataSet.Relations.Add("Provider*Superbill.OrderingProviderUid", table.DataSet.Tables["Provider"].Columns["PersonUid"], table.DataSet.Tables["Superbill"].Columns["OrderingProviderUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;

			}

			if ((table.DataSet.Relations["ListPaperworkTransmissionCode*Superbill.PaperworkTransmissionCodeUid"] == null) && table.DataSet.Tables.Contains("ListPaperworkTransmissionCode"))
			{
				relation = table.DataSet.Relations.Add("ListPaperworkTransmissionCode*Superbill.PaperworkTransmissionCodeUid", table.DataSet.Tables["ListPaperworkTransmissionCode"].Columns["PaperworkTransmissionCodeUid"], table.DataSet.Tables["Superbill"].Columns["PaperworkTransmissionCodeUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;

			}

			if ((table.DataSet.Relations["ListPaperworkType*Superbill.PaperworkTypeUid"] == null) && table.DataSet.Tables.Contains("ListPaperworkType"))
			{
				relation = table.DataSet.Relations.Add("ListPaperworkType*Superbill.PaperworkTypeUid", table.DataSet.Tables["ListPaperworkType"].Columns["PaperworkTypeUid"], table.DataSet.Tables["Superbill"].Columns["PaperworkTypeUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;

			}

			if ((table.DataSet.Relations["Superbill*Superbill.ParentSuperbillUid"] == null) && table.DataSet.Tables.Contains("Superbill"))
			{
				// Parent and child are the same table, so this is a self-reference from
				// ParentSuperbillUid to SuperbillUid. Because ParentSuperbillUid accepts DBNull, a
				// superbill without a parent satisfies the constraint.
				relation = table.DataSet.Relations.Add("Superbill*Superbill.ParentSuperbillUid", table.DataSet.Tables["Superbill"].Columns["SuperbillUid"], table.DataSet.Tables["Superbill"].Columns["ParentSuperbillUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;

			}

			// Patient is keyed by PersonUid, as Provider is. While constraints are enforced, a
			// PatientUid value must match a loaded Patient row.
			if ((table.DataSet.Relations["Patient*Superbill.PatientUid"] == null) && table.DataSet.Tables.Contains("Patient"))
			{
				relation = table.DataSet.Relations.Add("Patient*Superbill.PatientUid", table.DataSet.Tables["Patient"].Columns["PersonUid"], table.DataSet.Tables["Superbill"].Columns["PatientUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;

			}

			// PatientCaseUid is nullable, so a superbill that belongs to no case passes this
			// check.
			if ((table.DataSet.Relations["PatientCase*Superbill.PatientCaseUid"] == null) && table.DataSet.Tables.Contains("PatientCase"))
			{
				relation = table.DataSet.Relations.Add("PatientCase*Superbill.PatientCaseUid", table.DataSet.Tables["PatientCase"].Columns["PatientCaseUid"], table.DataSet.Tables["Superbill"].Columns["PatientCaseUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;

			}

			if ((table.DataSet.Relations["Provider*Superbill.ReferringProviderUid"] == null) && table.DataSet.Tables.Contains("Provider"))
			{
				relation = table.DataSet.Relations.Add("Provider*Superbill.ReferringProviderUid", table.DataSet.Tables["Provider"].Columns["PersonUid"], table.DataSet.Tables["Superbill"].Columns["ReferringProviderUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;

			}

			if ((table.DataSet.Relations["Provider*Superbill.DefaultRenderingProviderUid"] == null) && table.DataSet.Tables.Contains("Provider"))
			{
				relation = table.DataSet.Relations.Add("Provider*Superbill.DefaultRenderingProviderUid", table.DataSet.Tables["Provider"].Columns["PersonUid"], table.DataSet.Tables["Superbill"].Columns["DefaultRenderingProviderUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;

			}

			if ((table.DataSet.Relations["Visit*Superbill.VisitUid"] == null) && table.DataSet.Tables.Contains("Visit"))
			{
				relation = table.DataSet.Relations.Add("Visit*Superbill.VisitUid", table.DataSet.Tables["Visit"].Columns["VisitUid"], table.DataSet.Tables["Superbill"].Columns["VisitUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				// Visit is the only parent link that uses SetNull. Deleting a Visit row in the
				// DataSet clears VisitUid on its superbills instead of being refused. This relies
				// on VisitUid accepting DBNull, which WriteBasicSchema allows.
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.SetNull;

			}

			// AccountUid is required by IsRequired but accepts DBNull in the DataTable. This
			// constraint therefore does not catch a missing account; only a value with no Account
			// row fails.
			if ((table.DataSet.Relations["Account*Superbill.AccountUid"] == null) && table.DataSet.Tables.Contains("Account"))
			{
				relation = table.DataSet.Relations.Add("Account*Superbill.AccountUid", table.DataSet.Tables["Account"].Columns["AccountUid"], table.DataSet.Tables["Superbill"].Columns["AccountUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;

			}

			// From here on, Superbill is the parent. The delete rules split three ways. Cascade
			// removes the child rows along with the superbill: credit-card authorization cache,
			// GarvivexSuperbill, COBClaimDetail, RelAuditSuperbill, RelSuperbillCombinedServices,
			// SuperbillAggregate, SuperbillDental, SuperbillDiagnosis and SuperbillUB. SetNull
			// clears the key on eReportRows. None refuses the delete while rows such as
			// AR_Transaction, ClaimBatchDetail or SuperbillProcedure are loaded. These rules act
			// only on rows present in the DataSet.
			if ((table.DataSet.Relations["Superbill*AccountResponsiblePartyCreditCardAuthorizationCache_ApplyToSuperbills.SuperbillUid"] == null) && table.DataSet.Tables.Contains("AccountResponsiblePartyCreditCardAuthorizationCache_ApplyToSuperbills"))
			{
				// Relations to child tables put Superbill first, then the child table and column.
				// For example, Superbill*AR_Transaction.SuperbillUid.
				relation = table.DataSet.Relations.Add("Superbill*AccountResponsiblePartyCreditCardAuthorizationCache_ApplyToSuperbills.SuperbillUid", table.DataSet.Tables["Superbill"].Columns["SuperbillUid"], table.DataSet.Tables["AccountResponsiblePartyCreditCardAuthorizationCache_ApplyToSuperbills"].Columns["SuperbillUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				// Each Rule pair here must match the two Rule arguments given for the same
				// relation in GetRelationInfos. For this relation that is None on update and
				// Cascade on delete.
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;

			}

			// AR_Transaction uses None for both rules, as in GetRelationInfos. A superbill with
			// transaction rows loaded cannot be deleted in the DataSet while constraints are
			// enforced.
			if ((table.DataSet.Relations["Superbill*AR_Transaction.SuperbillUid"] == null) && table.DataSet.Tables.Contains("AR_Transaction"))
			{
				relation = table.DataSet.Relations.Add("Superbill*AR_Transaction.SuperbillUid", table.DataSet.Tables["Superbill"].Columns["SuperbillUid"], table.DataSet.Tables["AR_Transaction"].Columns["SuperbillUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;

			}

			if ((table.DataSet.Relations["Superbill*GarvivexSuperbill.SuperbillUid"] == null) && table.DataSet.Tables.Contains("GarvivexSuperbill"))
			{
				relation = table.DataSet.Relations.Add("Superbill*GarvivexSuperbill.SuperbillUid", table.DataSet.Tables["Superbill"].Columns["SuperbillUid"], table.DataSet.Tables["GarvivexSuperbill"].Columns["SuperbillUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;

			}

			if ((table.DataSet.Relations["Superbill*ClaimBatchDetail.SuperbillUid"] == null) && table.DataSet.Tables.Contains("ClaimBatchDetail"))
			{
				relation = table.DataSet.Relations.Add("Superbill*ClaimBatchDetail.SuperbillUid", table.DataSet.Tables["Superbill"].Columns["SuperbillUid"], table.DataSet.Tables["ClaimBatchDetail"].Columns["SuperbillUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;

			}

			if ((table.DataSet.Relations["Superbill*COBClaimDetail.SuperbillUid"] == null) && table.DataSet.Tables.Contains("COBClaimDetail"))
			{
				relation = table.DataSet.Relations.Add("Superbill*COBClaimDetail.SuperbillUid", table.DataSet.Tables["Superbill"].Columns["SuperbillUid"], table.DataSet.Tables["COBClaimDetail"].Columns["SuperbillUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;

			}

			if ((table.DataSet.Relations["Superbill*eReportRows.superbillUid"] == null) && table.DataSet.Tables.Contains("eReportRows"))
			{
				// The child column is spelled "superbillUid" with a lower-case s, matching the
				// name the eReportRows relation uses in GetRelationInfos.
				relation = table.DataSet.Relations.Add("Superbill*eReportRows.superbillUid", table.DataSet.Tables["Superbill"].Columns["SuperbillUid"], table.DataSet.Tables["eReportRows"].Columns["superbillUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.SetNull;

			}

			if ((table.DataSet.Relations["Superbill*InsurancePayerPromiseSuperbill.SuperbillUid"] == null) && table.DataSet.Tables.Contains("InsurancePayerPromiseSuperbill"))
			{
				relation = table.DataSet.Relations.Add("Superbill*InsurancePayerPromiseSuperbill.SuperbillUid", table.DataSet.Tables["Superbill"].Columns["SuperbillUid"], table.DataSet.Tables["InsurancePayerPromiseSuperbill"].Columns["SuperbillUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;

			}

			if ((table.DataSet.Relations["Superbill*MessageClaimError.SuperbillUid"] == null) && table.DataSet.Tables.Contains("MessageClaimError"))
			{
				relation = table.DataSet.Relations.Add("Superbill*MessageClaimError.SuperbillUid", table.DataSet.Tables["Superbill"].Columns["SuperbillUid"], table.DataSet.Tables["MessageClaimError"].Columns["SuperbillUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;

			}

			if ((table.DataSet.Relations["Superbill*MessageInstantMessage.SuperbillUid"] == null) && table.DataSet.Tables.Contains("MessageInstantMessage"))
			{
				relation = table.DataSet.Relations.Add("Superbill*MessageInstantMessage.SuperbillUid", table.DataSet.Tables["Superbill"].Columns["SuperbillUid"], table.DataSet.Tables["MessageInstantMessage"].Columns["SuperbillUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;

			}

			if ((table.DataSet.Relations["Superbill*PatientPartnerTransaction.SuperbillUid"] == null) && table.DataSet.Tables.Contains("PatientPartnerTransaction"))
			{
				relation = table.DataSet.Relations.Add("Superbill*PatientPartnerTransaction.SuperbillUid", table.DataSet.Tables["Superbill"].Columns["SuperbillUid"], table.DataSet.Tables["PatientPartnerTransaction"].Columns["SuperbillUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;

			}

			// RelAuditSuperbill cascades, so deleting a superbill row in the DataSet also deletes
			// its loaded RelAuditSuperbill rows.
			if ((table.DataSet.Relations["Superbill*RelAuditSuperbill.SuperbillUid"] == null) && table.DataSet.Tables.Contains("RelAuditSuperbill"))
			{
				relation = table.DataSet.Relations.Add("Superbill*RelAuditSuperbill.SuperbillUid", table.DataSet.Tables["Superbill"].Columns["SuperbillUid"], table.DataSet.Tables["RelAuditSuperbill"].Columns["SuperbillUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;

			}

			if ((table.DataSet.Relations["Superbill*RelSuperbillCombinedServices.TargetSuperbillUid"] == null) && table.DataSet.Tables.Contains("RelSuperbillCombinedServices"))
			{
				// The child key is TargetSuperbillUid, not SuperbillUid. Deleting a superbill
				// cascades to the RelSuperbillCombinedServices rows that point at it as their
				// target.
				relation = table.DataSet.Relations.Add("Superbill*RelSuperbillCombinedServices.TargetSuperbillUid", table.DataSet.Tables["Superbill"].Columns["SuperbillUid"], table.DataSet.Tables["RelSuperbillCombinedServices"].Columns["TargetSuperbillUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;

			}

			if ((table.DataSet.Relations["Superbill*StatementBatchDetailSuperbill.SuperbillUid"] == null) && table.DataSet.Tables.Contains("StatementBatchDetailSuperbill"))
			{
				relation = table.DataSet.Relations.Add("Superbill*StatementBatchDetailSuperbill.SuperbillUid", table.DataSet.Tables["Superbill"].Columns["SuperbillUid"], table.DataSet.Tables["StatementBatchDetailSuperbill"].Columns["SuperbillUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;

			}

			if ((table.DataSet.Relations["Superbill*Superbill.ParentSuperbillUid"] == null) && table.DataSet.Tables.Contains("Superbill"))
			{
				relation = table.DataSet.Relations.Add("Superbill*Superbill.ParentSuperbillUid", table.DataSet.Tables["Superbill"].Columns["SuperbillUid"], table.DataSet.Tables["Superbill"].Columns["ParentSuperbillUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;

			}

			if ((table.DataSet.Relations["Superbill*SuperbillAggregate.SuperbillUid"] == null) && table.DataSet.Tables.Contains("SuperbillAggregate"))
			{
				relation = table.DataSet.Relations.Add("Superbill*SuperbillAggregate.SuperbillUid", table.DataSet.Tables["Superbill"].Columns["SuperbillUid"], table.DataSet.Tables["SuperbillAggregate"].Columns["SuperbillUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;

			}

			if ((table.DataSet.Relations["Superbill*SuperbillDental.SuperbillUid"] == null) && table.DataSet.Tables.Contains("SuperbillDental"))
			{
				relation = table.DataSet.Relations.Add("Superbill*SuperbillDental.SuperbillUid", table.DataSet.Tables["Superbill"].Columns["SuperbillUid"], table.DataSet.Tables["SuperbillDental"].Columns["SuperbillUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;

			}

			if ((table.DataSet.Relations["Superbill*SuperbillDiagnosis.SuperbillUid"] == null) && table.DataSet.Tables.Contains("SuperbillDiagnosis"))
			{
				relation = table.DataSet.Relations.Add("Superbill*SuperbillDiagnosis.SuperbillUid", table.DataSet.Tables["Superbill"].Columns["SuperbillUid"], table.DataSet.Tables["SuperbillDiagnosis"].Columns["SuperbillUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;

			}

			// SuperbillProcedure uses None, unlike SuperbillDiagnosis above it, which cascades. A
			// superbill with procedure rows loaded cannot be deleted in the DataSet until those
			// rows are gone.
			if ((table.DataSet.Relations["Superbill*SuperbillProcedure.SuperbillUid"] == null) && table.DataSet.Tables.Contains("SuperbillProcedure"))
			{
				relation = table.DataSet.Relations.Add("Superbill*SuperbillProcedure.SuperbillUid", table.DataSet.Tables["Superbill"].Columns["SuperbillUid"], table.DataSet.Tables["SuperbillProcedure"].Columns["SuperbillUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;

			}

			if ((table.DataSet.Relations["Superbill*SuperbillUB.SuperbillUid"] == null) && table.DataSet.Tables.Contains("SuperbillUB"))
			{
				relation = table.DataSet.Relations.Add("Superbill*SuperbillUB.SuperbillUid", table.DataSet.Tables["Superbill"].Columns["SuperbillUid"], table.DataSet.Tables["SuperbillUB"].Columns["SuperbillUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;

			}

			// The two AR_View child tables are linked the same way as ordinary tables, with None
			// for both rules.
			if ((table.DataSet.Relations["Superbill*AR_ViewTransactionDetail.SuperbillUid"] == null) && table.DataSet.Tables.Contains("AR_ViewTransactionDetail"))
			{
				relation = table.DataSet.Relations.Add("Superbill*AR_ViewTransactionDetail.SuperbillUid", table.DataSet.Tables["Superbill"].Columns["SuperbillUid"], table.DataSet.Tables["AR_ViewTransactionDetail"].Columns["SuperbillUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;

			}

			if ((table.DataSet.Relations["Superbill*AR_ViewSuperbillAggregate.SuperbillUid"] == null) && table.DataSet.Tables.Contains("AR_ViewSuperbillAggregate"))
			{
				relation = table.DataSet.Relations.Add("Superbill*AR_ViewSuperbillAggregate.SuperbillUid", table.DataSet.Tables["Superbill"].Columns["SuperbillUid"], table.DataSet.Tables["AR_ViewSuperbillAggregate"].Columns["SuperbillUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;

			}

			// The four AR_PayerCreditCandidate blocks all use None. A superbill with any of those
			// rows loaded cannot be deleted in the DataSet while constraints are enforced.
			if ((table.DataSet.Relations["Superbill*AR_PayerCreditCandidate.SuperbillUid"] == null) && table.DataSet.Tables.Contains("AR_PayerCreditCandidate"))
			{
				relation = table.DataSet.Relations.Add("Superbill*AR_PayerCreditCandidate.SuperbillUid", table.DataSet.Tables["Superbill"].Columns["SuperbillUid"], table.DataSet.Tables["AR_PayerCreditCandidate"].Columns["SuperbillUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;

			}

			if ((table.DataSet.Relations["Superbill*AR_PayerCreditCandidate_Deposit.SuperbillUid"] == null) && table.DataSet.Tables.Contains("AR_PayerCreditCandidate_Deposit"))
			{
				relation = table.DataSet.Relations.Add("Superbill*AR_PayerCreditCandidate_Deposit.SuperbillUid", table.DataSet.Tables["Superbill"].Columns["SuperbillUid"], table.DataSet.Tables["AR_PayerCreditCandidate_Deposit"].Columns["SuperbillUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;

			}

			if ((table.DataSet.Relations["Superbill*AR_PayerCreditCandidate_Procedure.SuperbillUid"] == null) && table.DataSet.Tables.Contains("AR_PayerCreditCandidate_Procedure"))
			{
				relation = table.DataSet.Relations.Add("Superbill*AR_PayerCreditCandidate_Procedure.SuperbillUid", table.DataSet.Tables["Superbill"].Columns["SuperbillUid"], table.DataSet.Tables["AR_PayerCreditCandidate_Procedure"].Columns["SuperbillUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;

			}

			if ((table.DataSet.Relations["Superbill*AR_PayerCreditCandidate_DistributionLedger.SuperbillUid"] == null) && table.DataSet.Tables.Contains("AR_PayerCreditCandidate_DistributionLedger"))
			{
				relation = table.DataSet.Relations.Add("Superbill*AR_PayerCreditCandidate_DistributionLedger.SuperbillUid", table.DataSet.Tables["Superbill"].Columns["SuperbillUid"], table.DataSet.Tables["AR_PayerCreditCandidate_DistributionLedger"].Columns["SuperbillUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;

			}

		}

		/// <summary>
		/// This is an ordinal, case-sensitive match against column names. Relation names such as
		/// "Patient" return false, and so does null.
		/// </summary>
		public override bool HasColumn(String propName)
		{
			// Scans the array from the start and returns at the first match, so the cost grows
			// with the number of columns.
			foreach (string p in columns)
			{
				if (p == propName)
					return true;
			}
			return false;
		}

		/// <summary>
		/// The required set is exactly the 25 columns that WriteBasicSchema adds without an
		/// AllowDBNull line. Keep the two lists in step when adding a column. Unknown names and
		/// relation names return false.
		/// </summary>
		public override bool IsRequired(String propName)
		{
			// A C# string switch compares ordinally. A null propName matches no case and reaches
			// the default branch.
			switch (propName)
			{
				// This is the primary key. It is required here and is made non-null in the
				// DataTable by the PrimaryKey assignment.
				case "SuperbillUid":
					return true;
				case "AccountUid":
					return true;
				case "PatientUid":
					return true;
				case "SuperbillStatusUid":
					return true;
				case "ServiceDateStart":
					return true;
				case "ServiceDateEnd":
					return true;
				case "EPSDT":
					return true;
				case "Emergency":
					return true;
				case "ClaimPaper":
					return true;
				case "SBReleaszenmeRiaRecords":
					return true;
				case "AlertCodeResync":
					return true;
				case "UsePersonInsuranceAuthorizeAssignment":
					return true;
				case "AuthorizeAssignment":
					return true;
				case "UsePrimaryPayerAcceptAssignment":
					return true;
				case "AcceptAssignmentLabOnly":
					return true;
				case "AcceptAssignment":
					return true;
				case "ExcludeFromAutomatedCollections":
					return true;
				// This is the only required column that is decimal. Its type is MONEY in
				// GetPropertyTypeName.
				case "EnteringCollectionsPatientBalance":
					return true;
				case "ABN":
					return true;
				case "FamilyPlanning":
					return true;
				case "ManuallySetFeeAllowedSchedulePeriod":
					return true;
				case "AmountAllowedAutoWriteoffOvercharge":
					return true;
				case "AuthReferralIndicator":
					return true;
				// LastModifiedDate is the only required DATETIME column. The other three DATETIME
				// columns are optional.
				case "LastModifiedDate":
					return true;
				case "ReleaseClaimAndIgnoreComplianceErrors":
					return true;
				default:
					// Optional columns, relation names and unknown names all return false, so this
					// answer cannot tell an unknown name from an optional one.
					return false;
			}
		}

		/// <summary>
		/// Answers false for every name, known or unknown, so no property of this map is hidden.
		/// </summary>
		public override bool IsHidden (String propName)
		{
			return false;
		}

		/// <summary>
		/// Ignores the largeProperties array entirely and answers false for any name.
		/// </summary>
		public override bool IsLargeProperty (String propName)
		{
			return false;
		}

		/// <summary>
		/// Every VARCHAR and CHAR column has a size here. -1 is returned for everything else,
		/// including the TEXT and XML columns: ClaimNote, Box10dNote, Notes and UserDefinedXml.
		/// </summary>
		public override int GetPropertyMaxSize(String propName)
		{
			// The switch compares ordinally, so a size is found only for the exact spelling of the
			// column name.
			switch (propName)
			{
				case "ExternalID":
					// ExternalID allows 25 characters, TypeOfBill 5, and the other sized VARCHAR
					// columns 50 each.
					return 25;
				case "PriorAuthorizationCode":
					return 50;
				case "RelatedCauseState":
					// This is a fixed two-character CHAR column. The COB column below is a
					// three-character CHAR column.
					return 2;
				case "COB":
					return 3;
				case "PriorAuthorizationCode_InsuranceCarrier2":
					return 50;
				case "PriorAuthorizationCode_InsuranceCarrier3":
					return 50;
				case "ResubmissionCode":
					return 50;
				case "TypeOfBill":
					return 5;
				case "PaperworkControlNum":
					return 50;
				default:
					// Also returned for Guid, bool, date and numeric columns and for unknown
					// names, so -1 cannot tell an unsized column from a missing one.
					return -1;
			}
		}

		/// <summary>
		/// -1 for every property, the MONEY column included.
		/// </summary>
		public override int GetPropertyScale(String propName)
		{
			// Does not read propName, so null and unknown names get the same -1.
			return -1;
		}

		/// <summary>
		/// Only the two numeric columns have a precision. 10 is the digit count of int.MaxValue,
		/// 2,147,483,647. 19 applies to the MONEY column.
		/// </summary>
		public override int GetPropertyPrecision(String propName)
		{
			switch (propName)
			{
				case "CurrentCarrierOverride":
					return 10;
				case "EnteringCollectionsPatientBalance":
					return 19;
				default:
					// Every other name, unknown ones included, gets -1.
					return -1;
			}
		}

		/// <summary>
		/// LocalTime is returned for exactly the four DATETIME columns. All DATE columns fall
		/// through to Standard. A new DATETIME column also gets Standard unless it is added here.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(String propName)
		{
			// The switch returns DateTimeBehavior.Local for the four DATETIME columns and
			// DateTimeBehavior.None for every other name, DATE columns and unknown names included.
			switch (propName)
			{
				case "OnsetFirstDate":
					// OnsetFirstDate is DATETIME, while OnsetDate is DATE and falls through to
					// None.
					return DateTimeBehavior.Local;
				case "DateLeftAutomatedCollections":
					return DateTimeBehavior.Local;
				case "LastModifiedDate":
					return DateTimeBehavior.Local;
				case "DFTQueuedDateTime":
					return DateTimeBehavior.Local;
				default:
					// A DATE column such as ServiceDateStart, a Guid column, or an unknown name
					// all land here.
					return DateTimeBehavior.None;
			}
		}

		/// <summary>
		/// The names are SQL types. DATE maps to NeoDate and DATETIME to DateTime in
		/// GetPropertyType; for example, ServiceDateStart is DATE and LastModifiedDate is DATETIME.
		/// </summary>
		public override String GetPropertyTypeName(String propName)
		{
			// Each name in the columns array has one case here. The results are SQL type names,
			// and a name outside the switch falls through to the throw.
			switch (propName)
			{
				case "SuperbillUid":
					return "UNIQUEIDENTIFIER";
				case "ExternalID":
					return "VARCHAR";
				case "AccountUid":
					return "UNIQUEIDENTIFIER";
				case "PatientUid":
					return "UNIQUEIDENTIFIER";
				case "PatientCaseUid":
					return "UNIQUEIDENTIFIER";
				case "AppointmentUid":
					return "UNIQUEIDENTIFIER";
				case "VisitUid":
					return "UNIQUEIDENTIFIER";
				case "SuperbillStatusUid":
					return "UNIQUEIDENTIFIER";
				case "CurrentCarrierOverride":
					return "INTEGER";
				case "ServiceDateStart":
					return "DATE";
				case "ServiceDateEnd":
					return "DATE";
				case "DefaultRenderingProviderUid":
					return "UNIQUEIDENTIFIER";
				case "DefaultClaimingProviderUid":
					return "UNIQUEIDENTIFIER";
				case "ProviderCareTypeUid":
					return "UNIQUEIDENTIFIER";
				case "ReferringProviderUid":
					return "UNIQUEIDENTIFIER";
				case "ReferringDate":
					return "DATE";
				case "DefaultServiceSiteUid":
					return "UNIQUEIDENTIFIER";
				case "DefaultFinancialCenterUid":
					return "UNIQUEIDENTIFIER";
				case "PriorAuthorizationCode":
					return "VARCHAR";
				case "RelatedCauseUid":
					return "UNIQUEIDENTIFIER";
				case "RelatedCauseState":
					// RelatedCauseState and COB are the only CHAR columns. GetPropertyMaxSize
					// gives them 2 and 3.
					return "CHAR";
				case "RelatedCauseDate":
					return "DATE";
				case "OnsetDate":
					return "DATE";
				case "OnsetFirstDate":
					return "DATETIME";
				case "NoWorkFromDate":
					return "DATE";
				case "NoWorkToDate":
					return "DATE";
				case "HospitalizationStartDate":
					return "DATE";
				case "HospitalizationEndDate":
					return "DATE";
				case "EPSDT":
					return "BIT";
				case "Emergency":
					return "BIT";
				case "COB":
					return "CHAR";
				case "ClaimNote":
					// The TEXT columns are ClaimNote, Box10dNote and Notes. None of them has a
					// size in GetPropertyMaxSize.
					return "TEXT";
				case "ClaimPaper":
					return "BIT";
				case "SBReleaszenmeRiaRecords":
					return "BIT";
				case "AlertCodeResync":
					return "BIT";
				case "ParentSuperbillUid":
					return "UNIQUEIDENTIFIER";
				case "UsePersonInsuranceAuthorizeAssignment":
					return "BIT";
				case "AuthorizeAssignment":
					return "BIT";
				case "UsePrimaryPayerAcceptAssignment":
					return "BIT";
				case "AcceptAssignmentLabOnly":
					return "BIT";
				case "AcceptAssignment":
					return "BIT";
				case "ExcludeFromAutomatedCollections":
					return "BIT";
				case "DateEnteredAutomatedCollections":
					return "DATE";
				case "DateLeftAutomatedCollections":
					return "DATETIME";
				case "EnteringCollectionsPatientBalance":
					// MONEY is used for the decimal column, and GetPropertyPrecision gives it 19.
					return "MONEY";
				case "ABN":
					return "BIT";
				case "ARBatchUid":
					return "UNIQUEIDENTIFIER";
				case "PriorAuthorizationCode_InsuranceCarrier2":
					return "VARCHAR";
				case "PriorAuthorizationCode_InsuranceCarrier3":
					return "VARCHAR";
				case "ResubmissionCode":
					return "VARCHAR";
				case "EmergencyIndicatorUid":
					return "UNIQUEIDENTIFIER";
				case "LMPDate":
					return "DATE";
				case "EstimatedDateOfBirth":
					return "DATE";
				case "DateLastSeenBySupervising":
					return "DATE";
				case "InitialTreatmentDate":
					return "DATE";
				case "FamilyPlanning":
					return "BIT";
				case "DelayReasonUid":
					return "UNIQUEIDENTIFIER";
				case "EPSDTReferralCondIndicator1Uid":
					return "UNIQUEIDENTIFIER";
				case "EPSDTReferralCondIndicator2Uid":
					return "UNIQUEIDENTIFIER";
				case "EPSDTReferralCondIndicator3Uid":
					return "UNIQUEIDENTIFIER";
				case "EPSDTReferralCondIndicator4Uid":
					return "UNIQUEIDENTIFIER";
				case "ClaimHeaderNoteCodeUid":
					return "UNIQUEIDENTIFIER";
				case "Box10dNote":
					return "TEXT";
				case "ManuallySetFeeAllowedSchedulePeriod":
					return "BIT";
				case "FeeSchedulePeriodUid":
					return "UNIQUEIDENTIFIER";
				case "AmountAllowedSchedulePeriodUid":
					return "UNIQUEIDENTIFIER";
				case "AmountAllowedAutoWriteoffOvercharge":
					return "BIT";
				case "PayorPlanSetUid":
					return "UNIQUEIDENTIFIER";
				case "TypeOfBill":
					return "VARCHAR";
				case "AuthReferralIndicator":
					return "BIT";
				case "DateLastSeen":
					return "DATE";
				case "UserDefinedXml":
					// UserDefinedXml is the only XML column.
					return "XML";
				case "ReferralSrcUid":
					return "UNIQUEIDENTIFIER";
				case "Notes":
					return "TEXT";
				case "LastModifiedDate":
					return "DATETIME";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				case "OnsetFirstQualifierUid":
					return "UNIQUEIDENTIFIER";
				case "OrderingProviderUid":
					return "UNIQUEIDENTIFIER";
				case "Box17ProviderUid":
					return "UNIQUEIDENTIFIER";
				case "PaperworkTypeUid":
					return "UNIQUEIDENTIFIER";
				case "PaperworkTransmissionCodeUid":
					return "UNIQUEIDENTIFIER";
				case "PaperworkControlNum":
					return "VARCHAR";
				case "DFTQueuedDateTime":
					return "DATETIME";
				case "FinancialNoteUid":
					return "UNIQUEIDENTIFIER";
				case "ReleaseClaimAndIgnoreComplianceErrors":
					return "BIT";
			}
			// A name outside the switch, a relation name included, throws here instead of
			// returning null.
			throw new ApplicationException("Unable to find property " + propName);
		}

		public override Type GetPropertyType(String propName)
		{
			// Each case agrees with GetPropertyTypeName. UNIQUEIDENTIFIER maps to Guid; VARCHAR,
			// CHAR, TEXT and XML map to String; BIT maps to bool; INTEGER maps to int; MONEY maps
			// to decimal; DATE maps to NeoDate; DATETIME maps to DateTime.
			switch (propName)
			{
				case "SuperbillUid":
					return typeof(System.Guid);
				case "ExternalID":
					return typeof(String);
				case "AccountUid":
					return typeof(System.Guid);
				case "PatientUid":
					return typeof(System.Guid);
				case "PatientCaseUid":
					return typeof(System.Guid);
				case "AppointmentUid":
					return typeof(System.Guid);
				case "VisitUid":
					return typeof(System.Guid);
				case "SuperbillStatusUid":
					return typeof(System.Guid);
				case "CurrentCarrierOverride":
					// int for the INTEGER column, matching its typeof(int) DataColumn.
					return typeof(int);
				case "ServiceDateStart":
					// DATE columns are reported as NeoDate, while the DataTable stores them as
					// DateTime. Only the four DATETIME columns are reported as DateTime.
					return typeof(NeoDate);
				case "ServiceDateEnd":
					return typeof(NeoDate);
				case "DefaultRenderingProviderUid":
					return typeof(System.Guid);
				case "DefaultClaimingProviderUid":
					return typeof(System.Guid);
				case "ProviderCareTypeUid":
					return typeof(System.Guid);
				case "ReferringProviderUid":
					return typeof(System.Guid);
				case "ReferringDate":
					return typeof(NeoDate);
				case "DefaultServiceSiteUid":
					return typeof(System.Guid);
				case "DefaultFinancialCenterUid":
					return typeof(System.Guid);
				case "PriorAuthorizationCode":
					return typeof(String);
				case "RelatedCauseUid":
					return typeof(System.Guid);
				case "RelatedCauseState":
					return typeof(String);
				case "RelatedCauseDate":
					return typeof(NeoDate);
				case "OnsetDate":
					return typeof(NeoDate);
				case "OnsetFirstDate":
					// OnsetFirstDate is the first DATETIME column and is reported as DateTime, not
					// NeoDate.
					return typeof(DateTime);
				case "NoWorkFromDate":
					return typeof(NeoDate);
				case "NoWorkToDate":
					return typeof(NeoDate);
				case "HospitalizationStartDate":
					return typeof(NeoDate);
				case "HospitalizationEndDate":
					return typeof(NeoDate);
				case "EPSDT":
					return typeof(bool);
				case "Emergency":
					return typeof(bool);
				case "COB":
					return typeof(String);
				case "ClaimNote":
					return typeof(String);
				case "ClaimPaper":
					return typeof(bool);
				case "SBReleaszenmeRiaRecords":
					return typeof(bool);
				case "AlertCodeResync":
					return typeof(bool);
				case "ParentSuperbillUid":
					return typeof(System.Guid);
				case "UsePersonInsuranceAuthorizeAssignment":
					return typeof(bool);
				case "AuthorizeAssignment":
					return typeof(bool);
				case "UsePrimaryPayerAcceptAssignment":
					return typeof(bool);
				case "AcceptAssignmentLabOnly":
					return typeof(bool);
				case "AcceptAssignment":
					return typeof(bool);
				case "ExcludeFromAutomatedCollections":
					return typeof(bool);
				case "DateEnteredAutomatedCollections":
					return typeof(NeoDate);
				case "DateLeftAutomatedCollections":
					return typeof(DateTime);
				case "EnteringCollectionsPatientBalance":
					// decimal matches the DataColumn type of the MONEY column.
					return typeof(decimal);
				case "ABN":
					return typeof(bool);
				case "ARBatchUid":
					return typeof(System.Guid);
				case "PriorAuthorizationCode_InsuranceCarrier2":
					return typeof(String);
				case "PriorAuthorizationCode_InsuranceCarrier3":
					return typeof(String);
				case "ResubmissionCode":
					return typeof(String);
				case "EmergencyIndicatorUid":
					return typeof(System.Guid);
				case "LMPDate":
					return typeof(NeoDate);
				case "EstimatedDateOfBirth":
					return typeof(NeoDate);
				case "DateLastSeenBySupervising":
					return typeof(NeoDate);
				case "InitialTreatmentDate":
					return typeof(NeoDate);
				case "FamilyPlanning":
					return typeof(bool);
				case "DelayReasonUid":
					return typeof(System.Guid);
				case "EPSDTReferralCondIndicator1Uid":
					return typeof(System.Guid);
				case "EPSDTReferralCondIndicator2Uid":
					return typeof(System.Guid);
				case "EPSDTReferralCondIndicator3Uid":
					return typeof(System.Guid);
				case "EPSDTReferralCondIndicator4Uid":
					return typeof(System.Guid);
				case "ClaimHeaderNoteCodeUid":
					return typeof(System.Guid);
				case "Box10dNote":
					return typeof(String);
				case "ManuallySetFeeAllowedSchedulePeriod":
					return typeof(bool);
				case "FeeSchedulePeriodUid":
					return typeof(System.Guid);
				case "AmountAllowedSchedulePeriodUid":
					return typeof(System.Guid);
				case "AmountAllowedAutoWriteoffOvercharge":
					return typeof(bool);
				case "PayorPlanSetUid":
					return typeof(System.Guid);
				case "TypeOfBill":
					return typeof(String);
				case "AuthReferralIndicator":
					return typeof(bool);
				case "DateLastSeen":
					return typeof(NeoDate);
				case "UserDefinedXml":
					// XML content is reported as String, the same as in the DataTable.
					return typeof(String);
				case "ReferralSrcUid":
					return typeof(System.Guid);
				case "Notes":
					return typeof(String);
				case "LastModifiedDate":
					return typeof(DateTime);
				case "LastModifiedByUid":
					return typeof(System.Guid);
				case "OnsetFirstQualifierUid":
					return typeof(System.Guid);
				case "OrderingProviderUid":
					return typeof(System.Guid);
				case "Box17ProviderUid":
					return typeof(System.Guid);
				case "PaperworkTypeUid":
					return typeof(System.Guid);
				case "PaperworkTransmissionCodeUid":
					return typeof(System.Guid);
				case "PaperworkControlNum":
					return typeof(String);
				case "DFTQueuedDateTime":
					return typeof(DateTime);
				case "FinancialNoteUid":
					return typeof(System.Guid);
				case "ReleaseClaimAndIgnoreComplianceErrors":
					return typeof(bool);
			}
			// Names outside the column list are passed on to the base map instead of throwing,
			// unlike GetPropertyTypeName.
			return base.GetPropertyType(propName);
		}

		/// <summary>
		/// Covers the same 29 foreign-key columns, with the same arguments, as the first part of
		/// GetRelationInfos. A new RelationInfo is built on every call.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(String propName)
		{
			// Keyed by the Superbill column, not by relation name. For example, "AppointmentUid"
			// returns a RelationInfo, while "Appointment" returns null.
			switch (propName)
			{
				case "AmountAllowedSchedulePeriodUid":
					// AmountAllowedSchedulePeriodUid points at
					// FeeSchedulePeriod.FeeSchedulePeriodUid, the same parent key that the
					// FeeSchedulePeriodUid case uses.
					return new RelationInfo(Factory, typeof(FeeSchedulePeriod), typeof(Superbill), "FeeSchedulePeriodUid", "AmountAllowedSchedulePeriodUid");
				case "AppointmentUid":
					return new RelationInfo(Factory, typeof(Appointment), typeof(Superbill), "AppointmentUid", "AppointmentUid");
				case "DefaultClaimingProviderUid":
					// Each provider column returns a RelationInfo whose parent key is PersonUid in
					// Provider.
					return new RelationInfo(Factory, typeof(Provider), typeof(Superbill), "PersonUid", "DefaultClaimingProviderUid");
				case "FeeSchedulePeriodUid":
					return new RelationInfo(Factory, typeof(FeeSchedulePeriod), typeof(Superbill), "FeeSchedulePeriodUid", "FeeSchedulePeriodUid");
				case "DefaultFinancialCenterUid":
					return new RelationInfo(Factory, typeof(FinancialCenter), typeof(Superbill), "FinancialCenterUid", "DefaultFinancialCenterUid");
				case "OnsetFirstQualifierUid":
					return new RelationInfo(Factory, typeof(ListClaimFormatValueType), typeof(Superbill), "ClaimFormatValueTypeUid", "OnsetFirstQualifierUid");
				case "Box17ProviderUid":
					return new RelationInfo(Factory, typeof(ListClaimFormatValueType), typeof(Superbill), "ClaimFormatValueTypeUid", "Box17ProviderUid");
				case "ClaimHeaderNoteCodeUid":
					return new RelationInfo(Factory, typeof(ListClaimHeaderNoteCode), typeof(Superbill), "ClaimHeaderNoteCodeUid", "ClaimHeaderNoteCodeUid");
				case "DelayReasonUid":
					return new RelationInfo(Factory, typeof(ListDelayReason), typeof(Superbill), "DelayReasonUid", "DelayReasonUid");
				case "EmergencyIndicatorUid":
					return new RelationInfo(Factory, typeof(ListEmergencyIndicator), typeof(Superbill), "EmergencyIndicatorUid", "EmergencyIndicatorUid");
				case "EPSDTReferralCondIndicator1Uid":
					return new RelationInfo(Factory, typeof(ListEPSDTReferralCondIndicator), typeof(Superbill), "EPSDTReferralCondIndicatorUid", "EPSDTReferralCondIndicator1Uid");
				case "EPSDTReferralCondIndicator2Uid":
					return new RelationInfo(Factory, typeof(ListEPSDTReferralCondIndicator), typeof(Superbill), "EPSDTReferralCondIndicatorUid", "EPSDTReferralCondIndicator2Uid");
				case "EPSDTReferralCondIndicator3Uid":
					return new RelationInfo(Factory, typeof(ListEPSDTReferralCondIndicator), typeof(Superbill), "EPSDTReferralCondIndicatorUid", "EPSDTReferralCondIndicator3Uid");
				case "EPSDTReferralCondIndicator4Uid":
					return new RelationInfo(Factory, typeof(ListEPSDTReferralCondIndicator), typeof(Superbill), "EPSDTReferralCondIndicatorUid", "EPSDTReferralCondIndicator4Uid");
				case "ProviderCareTypeUid":
					return new RelationInfo(Factory, typeof(ListProviderCareType), typeof(Superbill), "ProviderCareTypeUid", "ProviderCareTypeUid");
				case "ReferralSrcUid":
					return new RelationInfo(Factory, typeof(ListReferralSrc), typeof(Superbill), "ReferralSrcUid", "ReferralSrcUid");
				case "RelatedCauseUid":
					return new RelationInfo(Factory, typeof(ListRelatedCause), typeof(Superbill), "RelatedCauseUid", "RelatedCauseUid");
				case "DefaultServiceSiteUid":
					return new RelationInfo(Factory, typeof(ListServiceSite), typeof(Superbill), "ServiceSiteUid", "DefaultServiceSiteUid");
				case "SuperbillStatusUid":
					return new RelationInfo(Factory, typeof(ListSuperbillStatus), typeof(Superbill), "SuperbillStatusUid", "SuperbillStatusUid");
				case "OrderingProviderUid":
					return new RelationInfo(Factory, typeof(Provider), typeof(Superbill), "PersonUid", "OrderingProviderUid");
				case "PaperworkTransmissionCodeUid":
					return new RelationInfo(Factory, typeof(ListPaperworkTransmissionCode), typeof(Superbill), "PaperworkTransmissionCodeUid", "PaperworkTransmissionCodeUid");
				case "PaperworkTypeUid":
					return new RelationInfo(Factory, typeof(ListPaperworkType), typeof(Superbill), "PaperworkTypeUid", "PaperworkTypeUid");
				case "ParentSuperbillUid":
					// This is the self-relation: both the parent and the child type are Superbill.
					return new RelationInfo(Factory, typeof(Superbill), typeof(Superbill), "SuperbillUid", "ParentSuperbillUid");
				case "PatientUid":
					return new RelationInfo(Factory, typeof(Patient), typeof(Superbill), "PersonUid", "PatientUid");
				case "PatientCaseUid":
					return new RelationInfo(Factory, typeof(PatientCase), typeof(Superbill), "PatientCaseUid", "PatientCaseUid");
				case "ReferringProviderUid":
					return new RelationInfo(Factory, typeof(Provider), typeof(Superbill), "PersonUid", "ReferringProviderUid");
				case "DefaultRenderingProviderUid":
					return new RelationInfo(Factory, typeof(Provider), typeof(Superbill), "PersonUid", "DefaultRenderingProviderUid");
				case "VisitUid":
					// VisitUid returns the same four-argument RelationInfo as in GetRelationInfos,
					// with no rule arguments.
					return new RelationInfo(Factory, typeof(Visit), typeof(Superbill), "VisitUid", "VisitUid");
				case "AccountUid":
					return new RelationInfo(Factory, typeof(Account), typeof(Superbill), "AccountUid", "AccountUid");
			}
			// Null for any column without a lookup relation, including ARBatchUid,
			// PayorPlanSetUid, LastModifiedByUid and FinancialNoteUid, and for unknown names.
			return null;
		}

		/// <summary>
		/// The exception text is "Unable to find property " followed by propName, the same message
		/// GetPropertyTypeName gives for unknown names, so the two cases cannot be told apart by
		/// message.
		/// </summary>
		public override string GetXmlPropertyRootName(String propName)
		{
			// Throws for every name, UserDefinedXml included.
			throw new ApplicationException("Unable to find property " + propName);
		}

	}
}
