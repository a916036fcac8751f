/*
 * Maps the InsuranceCarrier entity for an EntityMap base. The entity lives in one table keyed by
 * the Guid CorporationUid, with 44 columns and 33 relations to other entity tables. The same
 * column and relation sets are written out several times: in the static name arrays, in
 * WriteBasicSchema, in the per-property switch statements, in GetRelationInfos and in
 * WriteRelations. Every copy must be changed together when a column or relation is added, renamed
 * or removed. WriteBasicSchema builds the DataTable's columns and key, WriteRelations then links
 * that table to related tables already in its DataSet, and the other members answer per-property
 * questions by name.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
#pragma warning disable 0219
#pragma warning disable 1591 

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// ExcludeFromCodeCoverage keeps this whole class out of code-coverage results. The class holds
	/// no instance state. Every list it reports comes from static readonly fields shared by all
	/// instances, so any two InsuranceCarrierMap objects answer every question identically.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class InsuranceCarrierMap : EntityMap
	{
		/// <summary>
		/// The single primary-key column. It must name the column that WriteBasicSchema makes
		/// table.PrimaryKey and that every carrier-as-parent relation uses as its parent column, so
		/// renaming it means changing all of those places together.
		/// </summary>
		private static readonly string[] pkcolumns = new string[]{"CorporationUid"};

		/// <summary>
		/// All 44 persisted column names, in the same order WriteBasicSchema adds them. HasColumn
		/// searches this array, and each name here also needs a case in GetPropertyTypeName, which
		/// throws for any name it lacks. Columns hands out this very array object, so callers
		/// receive the shared instance and must not write into it.
		/// </summary>
		private static readonly string[] columns = new string[]{"CorporationUid", "Inactive", "ExternalID", "UseProviderFeeSchedule", "ERAPayerID", "FeeScheduleUid", "AmountAllowedFeeScheduleUid", "NoNetwork", "PaperClaimFormatUid", 
			"ElectronicClaimFormatUid", "PaperClaimDefaultOptionUid", "ElectronicPayerUid", "AccountTypeUid", "PQRIGroupUid", "AcceptAssignment", "AcceptAssignmentLabOnly", "IsEPrescribingIncentive", "MemberIDFormat", "GroupIDFormat", "ReimbursementRuleUid", 
			"PrmRuleGroupUid", "ScrubProfileUid", "AutoWriteoffCreditTypeUid", "CodeValidationCarrierMapUid", "Notes", "EligibilityClearingHouseUid", "EligibilityPayerUid", "MapToPayerTypeCode", "ReferralRequired", "AlternateInsurancePlanUid", 
			"EnrollmentClearingHouseUid", "DemographicsClearingHouseUid", "EnglishFormattingTemplateUid", "SpanishFormattingTemplateUid", "RequiresABNChecking", "LastModifiedDate", "LastModifiedByUid", "OrderDefaults", "ICD10Date", "EM2021Date", 
			"ClaimStatusPayerUid", "Eligibility_ListClaimFormatUid", "EligibleCCM_CPO", "EligibleAPCM"};

		/// <summary>
		/// Holds the same 44 names in the same order as columns, but as a separate array object. An
		/// edit to one array has to be repeated by hand in the other for Attributes and Columns to
		/// keep agreeing.
		/// </summary>
		private static readonly string[] attributes = new string[]{"CorporationUid", "Inactive", "ExternalID", "UseProviderFeeSchedule", "ERAPayerID", "FeeScheduleUid", "AmountAllowedFeeScheduleUid", "NoNetwork", "PaperClaimFormatUid", 
			"ElectronicClaimFormatUid", "PaperClaimDefaultOptionUid", "ElectronicPayerUid", "AccountTypeUid", "PQRIGroupUid", "AcceptAssignment", "AcceptAssignmentLabOnly", "IsEPrescribingIncentive", "MemberIDFormat", "GroupIDFormat", "ReimbursementRuleUid", 
			"PrmRuleGroupUid", "ScrubProfileUid", "AutoWriteoffCreditTypeUid", "CodeValidationCarrierMapUid", "Notes", "EligibilityClearingHouseUid", "EligibilityPayerUid", "MapToPayerTypeCode", "ReferralRequired", "AlternateInsurancePlanUid", 
			"EnrollmentClearingHouseUid", "DemographicsClearingHouseUid", "EnglishFormattingTemplateUid", "SpanishFormattingTemplateUid", "RequiresABNChecking", "LastModifiedDate", "LastModifiedByUid", "OrderDefaults", "ICD10Date", "EM2021Date", 
			"ClaimStatusPayerUid", "Eligibility_ListClaimFormatUid", "EligibleCCM_CPO", "EligibleAPCM"};

		/// <summary>
		/// The 33 relation names, which are exactly the keys GetRelationInfos adds to its
		/// Hashtable. The first 22 cover the 21 lookup columns of this table plus Corporation. The
		/// last 11 cover tables whose own column holds a carrier's CorporationUid.
		/// </summary>
		private static readonly string[] relations = new string[]{"DemographicsClearingHouse", "EnrollmentClearingHouse", "AmountAllowedFeeSchedule", "Corporation", "ElectronicClaimFormat", "Eligibility_ListClaimFormat", "FeeSchedule", "AlternateInsurancePlan", 
			"AccountType", "EligibilityClearingHouse", "ClaimStatusPayer", "CodeValidationCarrierMap", "AutoWriteoffCreditType", "ElectronicPayer", "EligibilityPayer", "EnglishFormattingTemplate", "SpanishFormattingTemplate", "PQRIGroup", "PrmRuleGroup", "ReimbursementRule", 
			"PaperClaimFormat", "ScrubProfile", "AR_LedgerDetailInsurancePayer", "GarvivexAccountResponsiblePartySFCorporation", "GarvivexAccountResponsiblePartySFHistorySFCorporation", "GarvivexListSystemDefaultSFCorporation", "DepositWhoPaidInsuranceCarrier", "ERATransactionSetDepositPayer", "eReportRowsInsuranceCarrier", "InsurancePlanInsuranceCarrier", 
			"RelInsuranceCarrierProviderExclusionCorporation", "ViewPrimaryInsuranceInsuranceCarrier", "ViewPayerCreditInsurancePayer"};

		/// <summary>
		/// No unique indexes are declared, so UniqueIndexes returns an empty array and
		/// GetUniqueIndexColumns has no index to answer for.
		/// </summary>
		private static readonly string[] uniqueindexes = new string[]{};

		/// <summary>
		/// Empty, which agrees with IsLargeProperty returning false for every name.
		/// </summary>
		private static readonly string[] largeProperties = new string[]{};

		/// <summary>
		/// ExtendedProperties returns this same static instance to every caller, so an entry added
		/// through that property is seen everywhere in the process. Nothing in this class adds an
		/// entry.
		/// </summary>
		private static readonly StringDictionary  extendedProperties = new StringDictionary ();
		/// <summary>
		/// Stays null, and ClassMaps returns it unchanged. ClassMapColumn is null as well, so code
		/// reading ClassMaps must be ready for a null dictionary rather than an empty one.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;

		public InsuranceCarrierMap() : base()
		{
		}

		/// <summary>
		/// Wraps the given objects in a list typed for InsuranceCarrier. A null argument is not an
		/// error: it yields an empty list rather than null. Otherwise AddRange adds the items in
		/// the order the enumerable yields them.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			var result = new EntityObjectList<InsuranceCarrier>();
			// Only the null case is guarded. An empty sequence simply leaves the new list empty.
			if (list != null)
				result.AddRange(list);
			return result;
		}

		/// <summary>
		/// ObjectType, ObjectTypeList and TableName together tie this map to the InsuranceCarrier
		/// entity. The list type reported here is the same one CreateEntityList actually
		/// constructs.
		/// </summary>
		public override Type ObjectType
		{
			get { return typeof(InsuranceCarrier); }
		}

		public override Type ObjectTypeList
		{
		 	get {return typeof(EntityObjectList<InsuranceCarrier>);} 
		}

		/// <summary>
		/// WriteRelations finds this table in the DataSet by the literal name InsuranceCarrier
		/// rather than through its table argument, so this name and the DataTable's name must stay
		/// equal.
		/// </summary>
		public override string TableName
		{
			get { return "InsuranceCarrier"; }
		}

		public override string[] PrimaryKeyColumns
		{
			get { return pkcolumns; }
		}

		/// <summary>
		/// Columns, Attributes and Relations each return the shared static array itself, not a
		/// copy.
		/// </summary>
		public override string[] Columns
		{
			get { return columns; }
		}

		public override string[] Attributes
		{
			get { return attributes; }
		}

		public override string[] Relations
		{
			get { return relations; }
		}

		public override string[] LargeProperties
		{
			get { return largeProperties; }
		}

		public override IDictionary<object, Type> ClassMaps
		{
			get { return classMaps; }
		}

		/// <summary>
		/// The map describes a plain table. It is neither a view nor a UDF view, and it supplies no
		/// custom insert, update or delete command.
		/// </summary>
		public override bool IsView
		{
			get {return false;}
		}

		public override bool IsUDFView
		{
			get {return false;}
		}

		public override bool CustomUpdateCommand
		{
			get {return false;}
		}

		public override bool CustomInsertCommand
		{
			get {return false;}
		}

		public override bool CustomDeleteCommand
		{
			get {return false;}
		}

		public override string DatabaseSuffix
		{
			get {return "";}
		}

		/// <summary>
		/// Null because no column picks between subclasses, consistent with classMaps being null.
		/// </summary>
		public override string ClassMapColumn
		{
			get { return null;}
		}

		public override string[] UniqueIndexes
		{
			get {return uniqueindexes;}
		}

		/// <summary>
		/// Returns null for every argument, including names that are not indexes at all, since
		/// uniqueindexes is empty.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		public override StringDictionary ExtendedProperties
		{
			get {return extendedProperties;}
		}

		/// <summary>
		/// Builds a fresh Hashtable of RelationInfo objects on each call, keyed by the names in
		/// relations. Each RelationInfo lists the parent type, then the child type, then the parent
		/// column, then the child column, matching the sides WriteRelations gives the same link.
		/// For example, DemographicsClearingHouse has ListClaimClearingHouse.ClaimClearingHouseUid
		/// as parent and InsuranceCarrier.DemographicsClearingHouseUid as child. Entries with two
		/// extra arguments pass an update rule followed by a delete rule.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			// The initial capacity of 33 equals the number of entries added below. Hashtable.Add
			// throws ArgumentException on a repeated key, so every relation name must stay
			// distinct.
			IDictionary result = new Hashtable(33);
			result.Add("DemographicsClearingHouse", new RelationInfo(Factory, typeof(ListClaimClearingHouse), typeof(InsuranceCarrier), "ClaimClearingHouseUid", "DemographicsClearingHouseUid"));
			result.Add("EnrollmentClearingHouse", new RelationInfo(Factory, typeof(ListClaimClearingHouse), typeof(InsuranceCarrier), "ClaimClearingHouseUid", "EnrollmentClearingHouseUid"));
			result.Add("AmountAllowedFeeSchedule", new RelationInfo(Factory, typeof(FeeSchedule), typeof(InsuranceCarrier), "FeeScheduleUid", "AmountAllowedFeeScheduleUid"));
			// The carrier is the parent here and Corporation the child, joined on CorporationUid
			// in both tables. The Cascade delete rule mirrors the DataRelation that WriteRelations
			// builds for the same pair.
			result.Add("Corporation", new RelationInfo(Factory, typeof(InsuranceCarrier), typeof(Corporation), "CorporationUid", "CorporationUid", System.Data.Rule.None, System.Data.Rule.Cascade));
			result.Add("ElectronicClaimFormat", new RelationInfo(Factory, typeof(ListClaimFormat), typeof(InsuranceCarrier), "ClaimFormatUid", "ElectronicClaimFormatUid"));
			result.Add("Eligibility_ListClaimFormat", new RelationInfo(Factory, typeof(ListClaimFormat), typeof(InsuranceCarrier), "ClaimFormatUid", "Eligibility_ListClaimFormatUid"));
			// FeeSchedule and AmountAllowedFeeSchedule both point at FeeSchedule.FeeScheduleUid.
			// They differ only in which carrier column holds the key.
			result.Add("FeeSchedule", new RelationInfo(Factory, typeof(FeeSchedule), typeof(InsuranceCarrier), "FeeScheduleUid", "FeeScheduleUid"));
			result.Add("AlternateInsurancePlan", new RelationInfo(Factory, typeof(InsurancePlan), typeof(InsuranceCarrier), "InsurancePlanUid", "AlternateInsurancePlanUid"));
			result.Add("AccountType", new RelationInfo(Factory, typeof(ListAccountType), typeof(InsuranceCarrier), "AccountTypeUid", "AccountTypeUid"));
			result.Add("EligibilityClearingHouse", new RelationInfo(Factory, typeof(ListClaimClearingHouse), typeof(InsuranceCarrier), "ClaimClearingHouseUid", "EligibilityClearingHouseUid"));
			result.Add("ClaimStatusPayer", new RelationInfo(Factory, typeof(ListClaimStatusPayer), typeof(InsuranceCarrier), "ClaimStatusPayerUid", "ClaimStatusPayerUid"));
			result.Add("CodeValidationCarrierMap", new RelationInfo(Factory, typeof(ListCodeValidationCarrierMap), typeof(InsuranceCarrier), "CodeValidationCarrierMapUid", "CodeValidationCarrierMapUid"));
			result.Add("AutoWriteoffCreditType", new RelationInfo(Factory, typeof(ListCreditType), typeof(InsuranceCarrier), "CreditTypeUid", "AutoWriteoffCreditTypeUid"));
			result.Add("ElectronicPayer", new RelationInfo(Factory, typeof(ListElectronicPayer), typeof(InsuranceCarrier), "ElectronicPayerUid", "ElectronicPayerUid"));
			result.Add("EligibilityPayer", new RelationInfo(Factory, typeof(ListElectronicPayer), typeof(InsuranceCarrier), "ElectronicPayerUid", "EligibilityPayerUid"));
			result.Add("EnglishFormattingTemplate", new RelationInfo(Factory, typeof(ListFormattingTemplate), typeof(InsuranceCarrier), "FormattingTemplateUid", "EnglishFormattingTemplateUid"));
			result.Add("SpanishFormattingTemplate", new RelationInfo(Factory, typeof(ListFormattingTemplate), typeof(InsuranceCarrier), "FormattingTemplateUid", "SpanishFormattingTemplateUid"));
			result.Add("PQRIGroup", new RelationInfo(Factory, typeof(ListPQRIGroup), typeof(InsuranceCarrier), "PQRIGroupUid", "PQRIGroupUid"));
			result.Add("PrmRuleGroup", new RelationInfo(Factory, typeof(ListPrmRuleGroup), typeof(InsuranceCarrier), "PrmRuleGroupUid", "PrmRuleGroupUid"));
			result.Add("ReimbursementRule", new RelationInfo(Factory, typeof(ListReimbursementRule), typeof(InsuranceCarrier), "ReimbursementRuleUid", "ReimbursementRuleUid"));
			result.Add("PaperClaimFormat", new RelationInfo(Factory, typeof(ListClaimFormat), typeof(InsuranceCarrier), "ClaimFormatUid", "PaperClaimFormatUid"));
			result.Add("ScrubProfile", new RelationInfo(Factory, typeof(ListScrubProfile), typeof(InsuranceCarrier), "ScrubProfileUid", "ScrubProfileUid"));
			// From here on the carrier is the parent. Each of these 11 child tables has a column,
			// such as AR_LedgerDetail.InsurancePayerUid, whose values are carrier CorporationUid
			// keys, and both rules are None, as in WriteRelations.
			result.Add("AR_LedgerDetailInsurancePayer", new RelationInfo(Factory, typeof(InsuranceCarrier), typeof(AR_LedgerDetail), "CorporationUid", "InsurancePayerUid", System.Data.Rule.None, System.Data.Rule.None));
			result.Add("GarvivexAccountResponsiblePartySFCorporation", new RelationInfo(Factory, typeof(InsuranceCarrier), typeof(GarvivexAccountResponsibleParty), "CorporationUid", "SFCorporationUid", System.Data.Rule.None, System.Data.Rule.None));
			result.Add("GarvivexAccountResponsiblePartySFHistorySFCorporation", new RelationInfo(Factory, typeof(InsuranceCarrier), typeof(GarvivexAccountResponsiblePartySFHistory), "CorporationUid", "SFCorporationUid", System.Data.Rule.None, System.Data.Rule.None));
			result.Add("GarvivexListSystemDefaultSFCorporation", new RelationInfo(Factory, typeof(InsuranceCarrier), typeof(GarvivexListSystemDefault), "CorporationUid", "SFCorporationUid", System.Data.Rule.None, System.Data.Rule.None));
			result.Add("DepositWhoPaidInsuranceCarrier", new RelationInfo(Factory, typeof(InsuranceCarrier), typeof(Deposit), "CorporationUid", "WhoPaidInsuranceCarrierUid", System.Data.Rule.None, System.Data.Rule.None));
			result.Add("ERATransactionSetDepositPayer", new RelationInfo(Factory, typeof(InsuranceCarrier), typeof(ERATransactionSetDeposit), "CorporationUid", "PayerUid", System.Data.Rule.None, System.Data.Rule.None));
			result.Add("eReportRowsInsuranceCarrier", new RelationInfo(Factory, typeof(InsuranceCarrier), typeof(eReportRows), "CorporationUid", "InsuranceCarrierUid", System.Data.Rule.None, System.Data.Rule.None));
			result.Add("InsurancePlanInsuranceCarrier", new RelationInfo(Factory, typeof(InsuranceCarrier), typeof(InsurancePlan), "CorporationUid", "InsuranceCarrierUid", System.Data.Rule.None, System.Data.Rule.None));
			result.Add("RelInsuranceCarrierProviderExclusionCorporation", new RelationInfo(Factory, typeof(InsuranceCarrier), typeof(RelInsuranceCarrierProviderExclusion), "CorporationUid", "CorporationUid", System.Data.Rule.None, System.Data.Rule.None));
			result.Add("ViewPrimaryInsuranceInsuranceCarrier", new RelationInfo(Factory, typeof(InsuranceCarrier), typeof(ViewPrimaryInsurance), "CorporationUid", "InsuranceCarrierUid", System.Data.Rule.None, System.Data.Rule.None));
			result.Add("ViewPayerCreditInsurancePayer", new RelationInfo(Factory, typeof(InsuranceCarrier), typeof(ViewPayerCredit), "CorporationUid", "InsurancePayerUid", System.Data.Rule.None, System.Data.Rule.None));
			return result;
		}

		/// <summary>
		/// Returns a new initializer object on every call. The key it serves is the single Guid
		/// column CorporationUid.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Adds the 44 columns in the order of the columns array and then sets the primary key. The
		/// columns that receive the AllowDBNull line are the optional ones. The 13 left without it
		/// are the same 13 names IsRequired answers true for, so nullability here and the required
		/// flag there should be changed together.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn c;
			// Unique is set first, and assigning table.PrimaryKey at the end also keeps the column
			// unique and disallows nulls. A row without a CorporationUid, or with one already
			// present, therefore cannot be added to the table.
			c = table.Columns.Add("CorporationUid", typeof(Guid));
			c.Unique = true;
			c = table.Columns.Add("Inactive", typeof(Boolean));
			c = table.Columns.Add("ExternalID", typeof(String));
			c.AllowDBNull = true;
			c = table.Columns.Add("UseProviderFeeSchedule", typeof(Boolean));
			c = table.Columns.Add("ERAPayerID", typeof(String));
			c.AllowDBNull = true;
			c = table.Columns.Add("FeeScheduleUid", typeof(Guid));
			c.AllowDBNull = true;
			c = table.Columns.Add("AmountAllowedFeeScheduleUid", typeof(Guid));
			c.AllowDBNull = true;
			c = table.Columns.Add("NoNetwork", typeof(Boolean));
			c = table.Columns.Add("PaperClaimFormatUid", typeof(Guid));
			c.AllowDBNull = true;
			c = table.Columns.Add("ElectronicClaimFormatUid", typeof(Guid));
			c.AllowDBNull = true;
			// PaperClaimDefaultOptionUid is a nullable Guid with no entry in relations,
			// GetRelationInfos, WriteRelations or GetPropertyRelationInfo, so this map links it to
			// no table.
			c = table.Columns.Add("PaperClaimDefaultOptionUid", typeof(Guid));
			c.AllowDBNull = true;
			c = table.Columns.Add("ElectronicPayerUid", typeof(Guid));
			c.AllowDBNull = true;
			c = table.Columns.Add("AccountTypeUid", typeof(Guid));
			c.AllowDBNull = true;
			c = table.Columns.Add("PQRIGroupUid", typeof(Guid));
			c.AllowDBNull = true;
			c = table.Columns.Add("AcceptAssignment", typeof(Boolean));
			c = table.Columns.Add("AcceptAssignmentLabOnly", typeof(Boolean));
			c = table.Columns.Add("IsEPrescribingIncentive", typeof(Boolean));
			c = table.Columns.Add("MemberIDFormat", typeof(String));
			c.AllowDBNull = true;
			c = table.Columns.Add("GroupIDFormat", typeof(String));
			c.AllowDBNull = true;
			c = table.Columns.Add("ReimbursementRuleUid", typeof(Guid));
			c.AllowDBNull = true;
			c = table.Columns.Add("PrmRuleGroupUid", typeof(Guid));
			c.AllowDBNull = true;
			c = table.Columns.Add("ScrubProfileUid", typeof(Guid));
			c.AllowDBNull = true;
			c = table.Columns.Add("AutoWriteoffCreditTypeUid", typeof(Guid));
			c.AllowDBNull = true;
			c = table.Columns.Add("CodeValidationCarrierMapUid", typeof(Guid));
			c.AllowDBNull = true;
			c = table.Columns.Add("Notes", typeof(String));
			c.AllowDBNull = true;
			c = table.Columns.Add("EligibilityClearingHouseUid", typeof(Guid));
			c.AllowDBNull = true;
			c = table.Columns.Add("EligibilityPayerUid", typeof(Guid));
			c.AllowDBNull = true;
			c = table.Columns.Add("MapToPayerTypeCode", typeof(Boolean));
			c = table.Columns.Add("ReferralRequired", typeof(Boolean));
			c = table.Columns.Add("AlternateInsurancePlanUid", typeof(Guid));
			c.AllowDBNull = true;
			c = table.Columns.Add("EnrollmentClearingHouseUid", typeof(Guid));
			c.AllowDBNull = true;
			c = table.Columns.Add("DemographicsClearingHouseUid", typeof(Guid));
			c.AllowDBNull = true;
			c = table.Columns.Add("EnglishFormattingTemplateUid", typeof(Guid));
			c.AllowDBNull = true;
			c = table.Columns.Add("SpanishFormattingTemplateUid", typeof(Guid));
			c.AllowDBNull = true;
			c = table.Columns.Add("RequiresABNChecking", typeof(Boolean));
			// LastModifiedDate is DateTime here and in GetPropertyType, DATETIME in
			// GetPropertyTypeName, and one of the required properties in IsRequired.
			c = table.Columns.Add("LastModifiedDate", typeof(DateTime));
			// Like PaperClaimDefaultOptionUid, LastModifiedByUid is a nullable Guid for which this
			// map declares no relation, so GetPropertyRelationInfo returns null for it.
			c = table.Columns.Add("LastModifiedByUid", typeof(Guid));
			c.AllowDBNull = true;
			// OrderDefaults is held as a String in the DataTable and in GetPropertyType, while
			// GetPropertyTypeName reports XML. GetPropertyMaxSize gives it -1 because it is not
			// among the five sized names.
			c = table.Columns.Add("OrderDefaults", typeof(String));
			c.AllowDBNull = true;
			// ICD10Date and EM2021Date are DateTime columns in the DataTable. However,
			// GetPropertyType reports them as NeoDate and GetPropertyTypeName as DATE, so the
			// table column type and the entity property type differ for these two.
			c = table.Columns.Add("ICD10Date", typeof(DateTime));
			c.AllowDBNull = true;
			c = table.Columns.Add("EM2021Date", typeof(DateTime));
			c.AllowDBNull = true;
			c = table.Columns.Add("ClaimStatusPayerUid", typeof(Guid));
			c.AllowDBNull = true;
			c = table.Columns.Add("Eligibility_ListClaimFormatUid", typeof(Guid));
			c.AllowDBNull = true;
			c = table.Columns.Add("EligibleCCM_CPO", typeof(Boolean));
			c = table.Columns.Add("EligibleAPCM", typeof(Boolean));
			// Looked up by name once every column exists. The key is a one-element array, so the
			// table has a single-column key.
			table.PrimaryKey = new DataColumn[]{table.Columns["CorporationUid"]};
		}

		/// <summary>
		/// Adds to the table's DataSet the same 33 links GetRelationInfos describes, each named
		/// Parent*Child.ChildColumn. A block is skipped when a relation of that name already
		/// exists, so repeating the call adds nothing. A block is also skipped when the other table
		/// is not yet in the DataSet; this call then adds that link never. The table must belong to
		/// a DataSet and be stored there as InsuranceCarrier, since the columns are found through
		/// DataSet.Tables by that name.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			DataRelation r;
			if (table.DataSet.Relations["ListClaimClearingHouse*InsuranceCarrier.DemographicsClearingHouseUid"] == null && table.DataSet.Tables.Contains("ListClaimClearingHouse")) {
				// DataRelationCollection.Add with a name and two columns also creates a unique
				// constraint on the parent column and a foreign-key constraint on the child
				// column, which is why ChildKeyConstraint is set on the next lines. A null
				// DemographicsClearingHouseUid in a carrier row does not break the foreign-key
				// constraint.
				r = table.DataSet.Relations.Add("ListClaimClearingHouse*InsuranceCarrier.DemographicsClearingHouseUid", table.DataSet.Tables["ListClaimClearingHouse"].Columns["ClaimClearingHouseUid"], table.DataSet.Tables["InsuranceCarrier"].Columns["DemographicsClearingHouseUid"]);
				// Rule.None on both update and delete means that changing or deleting a
				// ListClaimClearingHouse row takes no action on the carrier rows that reference
				// it.
				r.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				r.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if (table.DataSet.Relations["ListClaimClearingHouse*InsuranceCarrier.EnrollmentClearingHouseUid"] == null && table.DataSet.Tables.Contains("ListClaimClearingHouse")) {
				r = table.DataSet.Relations.Add("ListClaimClearingHouse*InsuranceCarrier.EnrollmentClearingHouseUid", table.DataSet.Tables["ListClaimClearingHouse"].Columns["ClaimClearingHouseUid"], table.DataSet.Tables["InsuranceCarrier"].Columns["EnrollmentClearingHouseUid"]);
				r.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				r.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if (table.DataSet.Relations["FeeSchedule*InsuranceCarrier.AmountAllowedFeeScheduleUid"] == null && table.DataSet.Tables.Contains("FeeSchedule")) {
				r = table.DataSet.Relations.Add("FeeSchedule*InsuranceCarrier.AmountAllowedFeeScheduleUid", table.DataSet.Tables["FeeSchedule"].Columns["FeeScheduleUid"], table.DataSet.Tables["InsuranceCarrier"].Columns["AmountAllowedFeeScheduleUid"]);
				r.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				r.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			// This block reverses the direction of the ones around it:
			// InsuranceCarrier.CorporationUid is the parent and Corporation.CorporationUid the
			// child. Only the Corporation table is checked for, because the carrier table is the
			// one being written.
			if (table.DataSet.Relations["InsuranceCarrier*Corporation.CorporationUid"] == null && table.DataSet.Tables.Contains("Corporation")) {
				r = table.DataSet.Relations.Add("InsuranceCarrier*Corporation.CorporationUid", table.DataSet.Tables["InsuranceCarrier"].Columns["CorporationUid"], table.DataSet.Tables["Corporation"].Columns["CorporationUid"]);
				r.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				// With Cascade, deleting an InsuranceCarrier row in the DataSet also deletes the
				// Corporation row that shares its CorporationUid. Changing the key does nothing to
				// that row, since UpdateRule stays None.
				r.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
			}
			if (table.DataSet.Relations["ListClaimFormat*InsuranceCarrier.ElectronicClaimFormatUid"] == null && table.DataSet.Tables.Contains("ListClaimFormat")) {
				r = table.DataSet.Relations.Add("ListClaimFormat*InsuranceCarrier.ElectronicClaimFormatUid", table.DataSet.Tables["ListClaimFormat"].Columns["ClaimFormatUid"], table.DataSet.Tables["InsuranceCarrier"].Columns["ElectronicClaimFormatUid"]);
				r.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				r.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			// Eligibility_ListClaimFormatUid, ElectronicClaimFormatUid and PaperClaimFormatUid all
			// point at ListClaimFormat.ClaimFormatUid. Their relation names differ only in the
			// child column, which keeps the three apart in the DataSet.
			if (table.DataSet.Relations["ListClaimFormat*InsuranceCarrier.Eligibility_ListClaimFormatUid"] == null && table.DataSet.Tables.Contains("ListClaimFormat")) {
				r = table.DataSet.Relations.Add("ListClaimFormat*InsuranceCarrier.Eligibility_ListClaimFormatUid", table.DataSet.Tables["ListClaimFormat"].Columns["ClaimFormatUid"], table.DataSet.Tables["InsuranceCarrier"].Columns["Eligibility_ListClaimFormatUid"]);
				r.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				r.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			// FeeScheduleUid and AmountAllowedFeeScheduleUid reference the same
			// FeeSchedule.FeeScheduleUid column through two separate relations.
			if (table.DataSet.Relations["FeeSchedule*InsuranceCarrier.FeeScheduleUid"] == null && table.DataSet.Tables.Contains("FeeSchedule")) {
				r = table.DataSet.Relations.Add("FeeSchedule*InsuranceCarrier.FeeScheduleUid", table.DataSet.Tables["FeeSchedule"].Columns["FeeScheduleUid"], table.DataSet.Tables["InsuranceCarrier"].Columns["FeeScheduleUid"]);
				r.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				r.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			// InsurancePlan appears twice: here as the parent of AlternateInsurancePlanUid, and
			// further down as a child through its InsuranceCarrierUid column. Once both tables are
			// present, each of the two tables therefore references the other.
			if (table.DataSet.Relations["InsurancePlan*InsuranceCarrier.AlternateInsurancePlanUid"] == null && table.DataSet.Tables.Contains("InsurancePlan")) {
				r = table.DataSet.Relations.Add("InsurancePlan*InsuranceCarrier.AlternateInsurancePlanUid", table.DataSet.Tables["InsurancePlan"].Columns["InsurancePlanUid"], table.DataSet.Tables["InsuranceCarrier"].Columns["AlternateInsurancePlanUid"]);
				r.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				r.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if (table.DataSet.Relations["ListAccountType*InsuranceCarrier.AccountTypeUid"] == null && table.DataSet.Tables.Contains("ListAccountType")) {
				r = table.DataSet.Relations.Add("ListAccountType*InsuranceCarrier.AccountTypeUid", table.DataSet.Tables["ListAccountType"].Columns["AccountTypeUid"], table.DataSet.Tables["InsuranceCarrier"].Columns["AccountTypeUid"]);
				r.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				r.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			// EligibilityClearingHouseUid is the third carrier column pointing at
			// ListClaimClearingHouse.ClaimClearingHouseUid, after the demographics and enrollment
			// columns above.
			if (table.DataSet.Relations["ListClaimClearingHouse*InsuranceCarrier.EligibilityClearingHouseUid"] == null && table.DataSet.Tables.Contains("ListClaimClearingHouse")) {
				r = table.DataSet.Relations.Add("ListClaimClearingHouse*InsuranceCarrier.EligibilityClearingHouseUid", table.DataSet.Tables["ListClaimClearingHouse"].Columns["ClaimClearingHouseUid"], table.DataSet.Tables["InsuranceCarrier"].Columns["EligibilityClearingHouseUid"]);
				r.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				r.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if (table.DataSet.Relations["ListClaimStatusPayer*InsuranceCarrier.ClaimStatusPayerUid"] == null && table.DataSet.Tables.Contains("ListClaimStatusPayer")) {
				r = table.DataSet.Relations.Add("ListClaimStatusPayer*InsuranceCarrier.ClaimStatusPayerUid", table.DataSet.Tables["ListClaimStatusPayer"].Columns["ClaimStatusPayerUid"], table.DataSet.Tables["InsuranceCarrier"].Columns["ClaimStatusPayerUid"]);
				r.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				r.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if (table.DataSet.Relations["ListCodeValidationCarrierMap*InsuranceCarrier.CodeValidationCarrierMapUid"] == null && table.DataSet.Tables.Contains("ListCodeValidationCarrierMap")) {
				r = table.DataSet.Relations.Add("ListCodeValidationCarrierMap*InsuranceCarrier.CodeValidationCarrierMapUid", table.DataSet.Tables["ListCodeValidationCarrierMap"].Columns["CodeValidationCarrierMapUid"], table.DataSet.Tables["InsuranceCarrier"].Columns["CodeValidationCarrierMapUid"]);
				r.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				r.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if (table.DataSet.Relations["ListCreditType*InsuranceCarrier.AutoWriteoffCreditTypeUid"] == null && table.DataSet.Tables.Contains("ListCreditType")) {
				r = table.DataSet.Relations.Add("ListCreditType*InsuranceCarrier.AutoWriteoffCreditTypeUid", table.DataSet.Tables["ListCreditType"].Columns["CreditTypeUid"], table.DataSet.Tables["InsuranceCarrier"].Columns["AutoWriteoffCreditTypeUid"]);
				r.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				r.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if (table.DataSet.Relations["ListElectronicPayer*InsuranceCarrier.ElectronicPayerUid"] == null && table.DataSet.Tables.Contains("ListElectronicPayer")) {
				r = table.DataSet.Relations.Add("ListElectronicPayer*InsuranceCarrier.ElectronicPayerUid", table.DataSet.Tables["ListElectronicPayer"].Columns["ElectronicPayerUid"], table.DataSet.Tables["InsuranceCarrier"].Columns["ElectronicPayerUid"]);
				r.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				r.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			// ElectronicPayerUid and EligibilityPayerUid both reference
			// ListElectronicPayer.ElectronicPayerUid. Likewise, the English and Spanish template
			// columns below both reference ListFormattingTemplate.FormattingTemplateUid.
			if (table.DataSet.Relations["ListElectronicPayer*InsuranceCarrier.EligibilityPayerUid"] == null && table.DataSet.Tables.Contains("ListElectronicPayer")) {
				r = table.DataSet.Relations.Add("ListElectronicPayer*InsuranceCarrier.EligibilityPayerUid", table.DataSet.Tables["ListElectronicPayer"].Columns["ElectronicPayerUid"], table.DataSet.Tables["InsuranceCarrier"].Columns["EligibilityPayerUid"]);
				r.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				r.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if (table.DataSet.Relations["ListFormattingTemplate*InsuranceCarrier.EnglishFormattingTemplateUid"] == null && table.DataSet.Tables.Contains("ListFormattingTemplate")) {
				r = table.DataSet.Relations.Add("ListFormattingTemplate*InsuranceCarrier.EnglishFormattingTemplateUid", table.DataSet.Tables["ListFormattingTemplate"].Columns["FormattingTemplateUid"], table.DataSet.Tables["InsuranceCarrier"].Columns["EnglishFormattingTemplateUid"]);
				r.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				r.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if (table.DataSet.Relations["ListFormattingTemplate*InsuranceCarrier.SpanishFormattingTemplateUid"] == null && table.DataSet.Tables.Contains("ListFormattingTemplate")) {
				r = table.DataSet.Relations.Add("ListFormattingTemplate*InsuranceCarrier.SpanishFormattingTemplateUid", table.DataSet.Tables["ListFormattingTemplate"].Columns["FormattingTemplateUid"], table.DataSet.Tables["InsuranceCarrier"].Columns["SpanishFormattingTemplateUid"]);
				r.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				r.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if (table.DataSet.Relations["ListPQRIGroup*InsuranceCarrier.PQRIGroupUid"] == null && table.DataSet.Tables.Contains("ListPQRIGroup")) {
				r = table.DataSet.Relations.Add("ListPQRIGroup*InsuranceCarrier.PQRIGroupUid", table.DataSet.Tables["ListPQRIGroup"].Columns["PQRIGroupUid"], table.DataSet.Tables["InsuranceCarrier"].Columns["PQRIGroupUid"]);
				r.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				r.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if (table.DataSet.Relations["ListPrmRuleGroup*InsuranceCarrier.PrmRuleGroupUid"] == null && table.DataSet.Tables.Contains("ListPrmRuleGroup")) {
				r = table.DataSet.Relations.Add("ListPrmRuleGroup*InsuranceCarrier.PrmRuleGroupUid", table.DataSet.Tables["ListPrmRuleGroup"].Columns["PrmRuleGroupUid"], table.DataSet.Tables["InsuranceCarrier"].Columns["PrmRuleGroupUid"]);
				r.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				r.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if (table.DataSet.Relations["ListReimbursementRule*InsuranceCarrier.ReimbursementRuleUid"] == null && table.DataSet.Tables.Contains("ListReimbursementRule")) {
				r = table.DataSet.Relations.Add("ListReimbursementRule*InsuranceCarrier.ReimbursementRuleUid", table.DataSet.Tables["ListReimbursementRule"].Columns["ReimbursementRuleUid"], table.DataSet.Tables["InsuranceCarrier"].Columns["ReimbursementRuleUid"]);
				r.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				r.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if (table.DataSet.Relations["ListClaimFormat*InsuranceCarrier.PaperClaimFormatUid"] == null && table.DataSet.Tables.Contains("ListClaimFormat")) {
				r = table.DataSet.Relations.Add("ListClaimFormat*InsuranceCarrier.PaperClaimFormatUid", table.DataSet.Tables["ListClaimFormat"].Columns["ClaimFormatUid"], table.DataSet.Tables["InsuranceCarrier"].Columns["PaperClaimFormatUid"]);
				r.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				r.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if (table.DataSet.Relations["ListScrubProfile*InsuranceCarrier.ScrubProfileUid"] == null && table.DataSet.Tables.Contains("ListScrubProfile")) {
				r = table.DataSet.Relations.Add("ListScrubProfile*InsuranceCarrier.ScrubProfileUid", table.DataSet.Tables["ListScrubProfile"].Columns["ScrubProfileUid"], table.DataSet.Tables["InsuranceCarrier"].Columns["ScrubProfileUid"]);
				r.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				r.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			// From this block on, the carrier table is the parent. Its CorporationUid feeds a
			// column named differently in each child table, here
			// AR_LedgerDetail.InsurancePayerUid. Both rules are None, so deleting or re-keying a
			// carrier takes no action on rows that refer to it.
			if (table.DataSet.Relations["InsuranceCarrier*AR_LedgerDetail.InsurancePayerUid"] == null && table.DataSet.Tables.Contains("AR_LedgerDetail")) {
				r = table.DataSet.Relations.Add("InsuranceCarrier*AR_LedgerDetail.InsurancePayerUid", table.DataSet.Tables["InsuranceCarrier"].Columns["CorporationUid"], table.DataSet.Tables["AR_LedgerDetail"].Columns["InsurancePayerUid"]);
				r.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				r.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			// Three child tables, the two GarvivexAccountResponsibleParty tables and
			// GarvivexListSystemDefault, refer to the carrier through a column named
			// SFCorporationUid.
			if (table.DataSet.Relations["InsuranceCarrier*GarvivexAccountResponsibleParty.SFCorporationUid"] == null && table.DataSet.Tables.Contains("GarvivexAccountResponsibleParty")) {
				r = table.DataSet.Relations.Add("InsuranceCarrier*GarvivexAccountResponsibleParty.SFCorporationUid", table.DataSet.Tables["InsuranceCarrier"].Columns["CorporationUid"], table.DataSet.Tables["GarvivexAccountResponsibleParty"].Columns["SFCorporationUid"]);
				r.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				r.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if (table.DataSet.Relations["InsuranceCarrier*GarvivexAccountResponsiblePartySFHistory.SFCorporationUid"] == null && table.DataSet.Tables.Contains("GarvivexAccountResponsiblePartySFHistory")) {
				r = table.DataSet.Relations.Add("InsuranceCarrier*GarvivexAccountResponsiblePartySFHistory.SFCorporationUid", table.DataSet.Tables["InsuranceCarrier"].Columns["CorporationUid"], table.DataSet.Tables["GarvivexAccountResponsiblePartySFHistory"].Columns["SFCorporationUid"]);
				r.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				r.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if (table.DataSet.Relations["InsuranceCarrier*GarvivexListSystemDefault.SFCorporationUid"] == null && table.DataSet.Tables.Contains("GarvivexListSystemDefault")) {
				r = table.DataSet.Relations.Add("InsuranceCarrier*GarvivexListSystemDefault.SFCorporationUid", table.DataSet.Tables["InsuranceCarrier"].Columns["CorporationUid"], table.DataSet.Tables["GarvivexListSystemDefault"].Columns["SFCorporationUid"]);
				r.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				r.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			// Deposit holds the carrier key in WhoPaidInsuranceCarrierUid, while
			// ERATransactionSetDeposit below holds it in PayerUid.
			if (table.DataSet.Relations["InsuranceCarrier*Deposit.WhoPaidInsuranceCarrierUid"] == null && table.DataSet.Tables.Contains("Deposit")) {
				r = table.DataSet.Relations.Add("InsuranceCarrier*Deposit.WhoPaidInsuranceCarrierUid", table.DataSet.Tables["InsuranceCarrier"].Columns["CorporationUid"], table.DataSet.Tables["Deposit"].Columns["WhoPaidInsuranceCarrierUid"]);
				r.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				r.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if (table.DataSet.Relations["InsuranceCarrier*ERATransactionSetDeposit.PayerUid"] == null && table.DataSet.Tables.Contains("ERATransactionSetDeposit")) {
				r = table.DataSet.Relations.Add("InsuranceCarrier*ERATransactionSetDeposit.PayerUid", table.DataSet.Tables["InsuranceCarrier"].Columns["CorporationUid"], table.DataSet.Tables["ERATransactionSetDeposit"].Columns["PayerUid"]);
				r.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				r.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if (table.DataSet.Relations["InsuranceCarrier*eReportRows.InsuranceCarrierUid"] == null && table.DataSet.Tables.Contains("eReportRows")) {
				r = table.DataSet.Relations.Add("InsuranceCarrier*eReportRows.InsuranceCarrierUid", table.DataSet.Tables["InsuranceCarrier"].Columns["CorporationUid"], table.DataSet.Tables["eReportRows"].Columns["InsuranceCarrierUid"]);
				r.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				r.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			// Combined with the AlternateInsurancePlanUid link above, both InsurancePlan relations
			// need that table to be in the DataSet already. If the carrier table is written first
			// and InsurancePlan arrives later, this call adds neither.
			if (table.DataSet.Relations["InsuranceCarrier*InsurancePlan.InsuranceCarrierUid"] == null && table.DataSet.Tables.Contains("InsurancePlan")) {
				r = table.DataSet.Relations.Add("InsuranceCarrier*InsurancePlan.InsuranceCarrierUid", table.DataSet.Tables["InsuranceCarrier"].Columns["CorporationUid"], table.DataSet.Tables["InsurancePlan"].Columns["InsuranceCarrierUid"]);
				r.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				r.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			// Here the child column has the same name as the parent column, CorporationUid, so the
			// relation name ends in .CorporationUid like the Corporation link. The differing table
			// prefix keeps the two names apart.
			if (table.DataSet.Relations["InsuranceCarrier*RelInsuranceCarrierProviderExclusion.CorporationUid"] == null && table.DataSet.Tables.Contains("RelInsuranceCarrierProviderExclusion")) {
				r = table.DataSet.Relations.Add("InsuranceCarrier*RelInsuranceCarrierProviderExclusion.CorporationUid", table.DataSet.Tables["InsuranceCarrier"].Columns["CorporationUid"], table.DataSet.Tables["RelInsuranceCarrierProviderExclusion"].Columns["CorporationUid"]);
				r.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				r.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			// ViewPrimaryInsurance and ViewPayerCredit are linked like any other table. The check
			// only requires a DataTable with that name in the DataSet.
			if (table.DataSet.Relations["InsuranceCarrier*ViewPrimaryInsurance.InsuranceCarrierUid"] == null && table.DataSet.Tables.Contains("ViewPrimaryInsurance")) {
				r = table.DataSet.Relations.Add("InsuranceCarrier*ViewPrimaryInsurance.InsuranceCarrierUid", table.DataSet.Tables["InsuranceCarrier"].Columns["CorporationUid"], table.DataSet.Tables["ViewPrimaryInsurance"].Columns["InsuranceCarrierUid"]);
				r.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				r.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if (table.DataSet.Relations["InsuranceCarrier*ViewPayerCredit.InsurancePayerUid"] == null && table.DataSet.Tables.Contains("ViewPayerCredit")) {
				r = table.DataSet.Relations.Add("InsuranceCarrier*ViewPayerCredit.InsurancePayerUid", table.DataSet.Tables["InsuranceCarrier"].Columns["CorporationUid"], table.DataSet.Tables["ViewPayerCredit"].Columns["InsurancePayerUid"]);
				r.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				r.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
		}

		/// <summary>
		/// Linear, case-sensitive search of the columns array using ordinal string equality.
		/// HasColumn("Notes") is true and HasColumn("notes") is false. A null name is false because
		/// no entry is null, and relation names such as FeeSchedule are false because only the Uid
		/// column is listed.
		/// </summary>
		public override bool HasColumn(String propName)
		{
			foreach (var c in columns)
				if (c == propName)
					return true;
			return false;
		}

		/// <summary>
		/// True for 13 names: the key, all eleven Boolean flags and LastModifiedDate. Every other
		/// name, unknown ones included, gets false. A null name also lands in default, because a
		/// string switch without a null case sends null there.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "CorporationUid":
					return true;
				case "Inactive":
					return true;
				case "UseProviderFeeSchedule":
					return true;
				case "NoNetwork":
					return true;
				case "AcceptAssignment":
					return true;
				case "AcceptAssignmentLabOnly":
					return true;
				case "IsEPrescribingIncentive":
					return true;
				case "MapToPayerTypeCode":
					return true;
				case "ReferralRequired":
					return true;
				case "RequiresABNChecking":
					return true;
				case "LastModifiedDate":
					return true;
				case "EligibleCCM_CPO":
					return true;
				case "EligibleAPCM":
					return true;
				default:
					return false;
			}
		}

		/// <summary>
		/// No property is hidden. Matching the empty largeProperties, none counts as large either,
		/// and both methods ignore the name they are given.
		/// </summary>
		public override bool IsHidden(string propName)
		{
			return false;
		}

		public override bool IsLargeProperty(string propName)
		{
			return false;
		}

		/// <summary>
		/// Returns a length limit only for the five VARCHAR properties: 25 for ExternalID, 50 for
		/// MemberIDFormat and GroupIDFormat, and 8000 for ERAPayerID and Notes. Everything else,
		/// including OrderDefaults and names that are not properties, gets -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				case "ExternalID":
					return 25;
				case "ERAPayerID":
					return 8000;
				case "MemberIDFormat":
					return 50;
				case "GroupIDFormat":
					return 50;
				case "Notes":
					return 8000;
				default:
					return -1;
			}
		}

		/// <summary>
		/// No property here has a numeric scale or precision, so GetPropertyScale and
		/// GetPropertyPrecision both answer -1 for any name, the same value GetPropertyMaxSize uses
		/// for unsized properties.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			return -1;
		}

		public override int GetPropertyPrecision(string propName)
		{
			return -1;
		}

		/// <summary>
		/// Every name, LastModifiedDate and unknown names alike, maps to DateTimeBehavior.None.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				case "LastModifiedDate":
					return DateTimeBehavior.None;
				default:
					return DateTimeBehavior.None;
			}
		}

		/// <summary>
		/// Gives the SQL type name for each of the 44 columns. Guid columns map to UNIQUEIDENTIFIER
		/// and Boolean columns to BIT. ExternalID, ERAPayerID, MemberIDFormat, GroupIDFormat and
		/// Notes map to VARCHAR, and OrderDefaults to XML. LastModifiedDate maps to DATETIME, and
		/// ICD10Date and EM2021Date to DATE. Unlike GetPropertyType there is no fallback, so a name
		/// missing from the switch ends in an ApplicationException.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "CorporationUid":
					return "UNIQUEIDENTIFIER";
				case "Inactive":
					return "BIT";
				case "ExternalID":
					return "VARCHAR";
				case "UseProviderFeeSchedule":
					return "BIT";
				case "ERAPayerID":
					return "VARCHAR";
				case "FeeScheduleUid":
					return "UNIQUEIDENTIFIER";
				case "AmountAllowedFeeScheduleUid":
					return "UNIQUEIDENTIFIER";
				case "NoNetwork":
					return "BIT";
				case "PaperClaimFormatUid":
					return "UNIQUEIDENTIFIER";
				case "ElectronicClaimFormatUid":
					return "UNIQUEIDENTIFIER";
				case "PaperClaimDefaultOptionUid":
					return "UNIQUEIDENTIFIER";
				case "ElectronicPayerUid":
					return "UNIQUEIDENTIFIER";
				case "AccountTypeUid":
					return "UNIQUEIDENTIFIER";
				case "PQRIGroupUid":
					return "UNIQUEIDENTIFIER";
				case "AcceptAssignment":
					return "BIT";
				case "AcceptAssignmentLabOnly":
					return "BIT";
				case "IsEPrescribingIncentive":
					return "BIT";
				case "MemberIDFormat":
					return "VARCHAR";
				case "GroupIDFormat":
					return "VARCHAR";
				case "ReimbursementRuleUid":
					return "UNIQUEIDENTIFIER";
				case "PrmRuleGroupUid":
					return "UNIQUEIDENTIFIER";
				case "ScrubProfileUid":
					return "UNIQUEIDENTIFIER";
				case "AutoWriteoffCreditTypeUid":
					return "UNIQUEIDENTIFIER";
				case "CodeValidationCarrierMapUid":
					return "UNIQUEIDENTIFIER";
				case "Notes":
					return "VARCHAR";
				case "EligibilityClearingHouseUid":
					return "UNIQUEIDENTIFIER";
				case "EligibilityPayerUid":
					return "UNIQUEIDENTIFIER";
				case "MapToPayerTypeCode":
					return "BIT";
				case "ReferralRequired":
					return "BIT";
				case "AlternateInsurancePlanUid":
					return "UNIQUEIDENTIFIER";
				case "EnrollmentClearingHouseUid":
					return "UNIQUEIDENTIFIER";
				case "DemographicsClearingHouseUid":
					return "UNIQUEIDENTIFIER";
				case "EnglishFormattingTemplateUid":
					return "UNIQUEIDENTIFIER";
				case "SpanishFormattingTemplateUid":
					return "UNIQUEIDENTIFIER";
				case "RequiresABNChecking":
					return "BIT";
				case "LastModifiedDate":
					return "DATETIME";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				case "OrderDefaults":
					return "XML";
				case "ICD10Date":
					return "DATE";
				case "EM2021Date":
					return "DATE";
				case "ClaimStatusPayerUid":
					return "UNIQUEIDENTIFIER";
				case "Eligibility_ListClaimFormatUid":
					return "UNIQUEIDENTIFIER";
				case "EligibleCCM_CPO":
					return "BIT";
				case "EligibleAPCM":
					return "BIT";
				default:
					// Concatenating a null propName does not throw, so a null name also produces
					// this ApplicationException rather than a NullReferenceException.
					throw new ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// Returns the CLR type of each column. It agrees with WriteBasicSchema's DataTable types
		/// except for ICD10Date and EM2021Date, which are NeoDate here but DateTime in the table.
		/// Names outside the 44, null included, are passed on to base.GetPropertyType instead of
		/// failing here.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "CorporationUid":
					return typeof(System.Guid);
				case "Inactive":
					return typeof(System.Boolean);
				case "ExternalID":
					return typeof(System.String);
				case "UseProviderFeeSchedule":
					return typeof(System.Boolean);
				case "ERAPayerID":
					return typeof(System.String);
				case "FeeScheduleUid":
					return typeof(System.Guid);
				case "AmountAllowedFeeScheduleUid":
					return typeof(System.Guid);
				case "NoNetwork":
					return typeof(System.Boolean);
				case "PaperClaimFormatUid":
					return typeof(System.Guid);
				case "ElectronicClaimFormatUid":
					return typeof(System.Guid);
				case "PaperClaimDefaultOptionUid":
					return typeof(System.Guid);
				case "ElectronicPayerUid":
					return typeof(System.Guid);
				case "AccountTypeUid":
					return typeof(System.Guid);
				case "PQRIGroupUid":
					return typeof(System.Guid);
				case "AcceptAssignment":
					return typeof(System.Boolean);
				case "AcceptAssignmentLabOnly":
					return typeof(System.Boolean);
				case "IsEPrescribingIncentive":
					return typeof(System.Boolean);
				case "MemberIDFormat":
					return typeof(System.String);
				case "GroupIDFormat":
					return typeof(System.String);
				case "ReimbursementRuleUid":
					return typeof(System.Guid);
				case "PrmRuleGroupUid":
					return typeof(System.Guid);
				case "ScrubProfileUid":
					return typeof(System.Guid);
				case "AutoWriteoffCreditTypeUid":
					return typeof(System.Guid);
				case "CodeValidationCarrierMapUid":
					return typeof(System.Guid);
				case "Notes":
					return typeof(System.String);
				case "EligibilityClearingHouseUid":
					return typeof(System.Guid);
				case "EligibilityPayerUid":
					return typeof(System.Guid);
				case "MapToPayerTypeCode":
					return typeof(System.Boolean);
				case "ReferralRequired":
					return typeof(System.Boolean);
				case "AlternateInsurancePlanUid":
					return typeof(System.Guid);
				case "EnrollmentClearingHouseUid":
					return typeof(System.Guid);
				case "DemographicsClearingHouseUid":
					return typeof(System.Guid);
				case "EnglishFormattingTemplateUid":
					return typeof(System.Guid);
				case "SpanishFormattingTemplateUid":
					return typeof(System.Guid);
				case "RequiresABNChecking":
					return typeof(System.Boolean);
				case "LastModifiedDate":
					return typeof(System.DateTime);
				case "LastModifiedByUid":
					return typeof(System.Guid);
				case "OrderDefaults":
					return typeof(System.String);
				// These two are the only NeoDate properties in the map, and their SQL type is DATE
				// rather than DATETIME.
				case "ICD10Date":
					return typeof(NeoDate);
				case "EM2021Date":
					return typeof(NeoDate);
				case "ClaimStatusPayerUid":
					return typeof(System.Guid);
				case "Eligibility_ListClaimFormatUid":
					return typeof(System.Guid);
				case "EligibleCCM_CPO":
					return typeof(System.Boolean);
				case "EligibleAPCM":
					return typeof(System.Boolean);
				default:
					return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// Answers for the 21 foreign-key columns whose referenced row lives in another table,
		/// building a new RelationInfo on each call. It passes the same arguments as the matching
		/// GetRelationInfos entry, which is keyed by the column name without Uid: FeeScheduleUid
		/// here is FeeSchedule there. CorporationUid, PaperClaimDefaultOptionUid,
		/// LastModifiedByUid, the non-Guid columns and unknown names all return null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
				case "DemographicsClearingHouseUid":
					return new RelationInfo(Factory, typeof(ListClaimClearingHouse), typeof(InsuranceCarrier), "ClaimClearingHouseUid", "DemographicsClearingHouseUid");
				case "EnrollmentClearingHouseUid":
					return new RelationInfo(Factory, typeof(ListClaimClearingHouse), typeof(InsuranceCarrier), "ClaimClearingHouseUid", "EnrollmentClearingHouseUid");
				case "AmountAllowedFeeScheduleUid":
					return new RelationInfo(Factory, typeof(FeeSchedule), typeof(InsuranceCarrier), "FeeScheduleUid", "AmountAllowedFeeScheduleUid");
				case "ElectronicClaimFormatUid":
					return new RelationInfo(Factory, typeof(ListClaimFormat), typeof(InsuranceCarrier), "ClaimFormatUid", "ElectronicClaimFormatUid");
				case "Eligibility_ListClaimFormatUid":
					return new RelationInfo(Factory, typeof(ListClaimFormat), typeof(InsuranceCarrier), "ClaimFormatUid", "Eligibility_ListClaimFormatUid");
				case "FeeScheduleUid":
					return new RelationInfo(Factory, typeof(FeeSchedule), typeof(InsuranceCarrier), "FeeScheduleUid", "FeeScheduleUid");
				case "AlternateInsurancePlanUid":
					return new RelationInfo(Factory, typeof(InsurancePlan), typeof(InsuranceCarrier), "InsurancePlanUid", "AlternateInsurancePlanUid");
				case "AccountTypeUid":
					return new RelationInfo(Factory, typeof(ListAccountType), typeof(InsuranceCarrier), "AccountTypeUid", "AccountTypeUid");
				case "EligibilityClearingHouseUid":
					return new RelationInfo(Factory, typeof(ListClaimClearingHouse), typeof(InsuranceCarrier), "ClaimClearingHouseUid", "EligibilityClearingHouseUid");
				case "ClaimStatusPayerUid":
					return new RelationInfo(Factory, typeof(ListClaimStatusPayer), typeof(InsuranceCarrier), "ClaimStatusPayerUid", "ClaimStatusPayerUid");
				case "CodeValidationCarrierMapUid":
					return new RelationInfo(Factory, typeof(ListCodeValidationCarrierMap), typeof(InsuranceCarrier), "CodeValidationCarrierMapUid", "CodeValidationCarrierMapUid");
				case "AutoWriteoffCreditTypeUid":
					return new RelationInfo(Factory, typeof(ListCreditType), typeof(InsuranceCarrier), "CreditTypeUid", "AutoWriteoffCreditTypeUid");
				case "ElectronicPayerUid":
					return new RelationInfo(Factory, typeof(ListElectronicPayer), typeof(InsuranceCarrier), "ElectronicPayerUid", "ElectronicPayerUid");
				case "EligibilityPayerUid":
					return new RelationInfo(Factory, typeof(ListElectronicPayer), typeof(InsuranceCarrier), "ElectronicPayerUid", "EligibilityPayerUid");
				case "EnglishFormattingTemplateUid":
					return new RelationInfo(Factory, typeof(ListFormattingTemplate), typeof(InsuranceCarrier), "FormattingTemplateUid", "EnglishFormattingTemplateUid");
				case "SpanishFormattingTemplateUid":
					return new RelationInfo(Factory, typeof(ListFormattingTemplate), typeof(InsuranceCarrier), "FormattingTemplateUid", "SpanishFormattingTemplateUid");
				case "PQRIGroupUid":
					return new RelationInfo(Factory, typeof(ListPQRIGroup), typeof(InsuranceCarrier), "PQRIGroupUid", "PQRIGroupUid");
				case "PrmRuleGroupUid":
					return new RelationInfo(Factory, typeof(ListPrmRuleGroup), typeof(InsuranceCarrier), "PrmRuleGroupUid", "PrmRuleGroupUid");
				case "ReimbursementRuleUid":
					return new RelationInfo(Factory, typeof(ListReimbursementRule), typeof(InsuranceCarrier), "ReimbursementRuleUid", "ReimbursementRuleUid");
				case "PaperClaimFormatUid":
					return new RelationInfo(Factory, typeof(ListClaimFormat), typeof(InsuranceCarrier), "ClaimFormatUid", "PaperClaimFormatUid");
				case "ScrubProfileUid":
					return new RelationInfo(Factory, typeof(ListScrubProfile), typeof(InsuranceCarrier), "ScrubProfileUid", "ScrubProfileUid");
				default:
					return null;
			}
		}

		/// <summary>
		/// Throws ApplicationException for every name passed in, so no property of this map
		/// supplies an XML root name.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new ApplicationException("Unable to find property " + propName);
		}
	}
}
#pragma warning restore 1591
