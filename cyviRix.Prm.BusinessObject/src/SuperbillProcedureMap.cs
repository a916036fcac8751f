/*
 * Maps SuperbillProcedure entities onto the SuperbillProcedure table for the Neo entity layer. It
 * gives the table and type names, the columns with their CLR types, SQL type names, sizes,
 * precisions, scales and required flags, and 20 named relations to lookup, parent and child
 * tables. Most per-column answers come from switch statements keyed by the exact, case-sensitive
 * column name, backed by static arrays that every instance shares and that the static constructor
 * finishes before first use. WriteBasicSchema builds the in-memory DataTable columns and key.
 * WriteRelations needs that table to sit in a DataSet, and then links it only to the related
 * tables that DataSet already holds. GetRelationInfos and GetPropertyRelationInfo describe the
 * same links for the entity layer, so their parent and child columns and delete rules must stay in
 * step with WriteRelations.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using cyviRix.Framework;
using cyviRix.Framework.Types;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Object Relational Mapping between database and code for table "SuperbillProcedure"
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class SuperbillProcedureMap : EntityMap
	{
		#region Contract methods
		/// <summary>
		/// Create an entity list
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			// Builds the list type that ObjectTypeList reports, so the two must name the same
			// generic argument. A null argument returns an empty list instead of throwing, so
			// callers get a list object back on every path; the items are otherwise handed to
			// AddRange as given.
			EntityObjectList<SuperbillProcedure> objectList = new EntityObjectList<SuperbillProcedure>();
			if(list != null) objectList.AddRange(list);
			return objectList;
		}

		/// <summary>
		/// Return the entity class type
		/// </summary>
		public override Type ObjectType
		{
			get
			{ 
				// Must agree with the element type of the list built in CreateEntityList and the
				// type returned by ObjectTypeList; the three are separate literals and are edited
				// together.
				return typeof(SuperbillProcedure);
			}
		}

		/// <summary>
		/// Return the entity list class type
		/// </summary>
		public override Type ObjectTypeList
		{
			get
			{ 
				return typeof(EntityObjectList<SuperbillProcedure>);
			}
		}

		/// <summary>
		/// The database table name
		/// </summary>
		public override String TableName
		{
			get
			{
				// WriteRelations uses the same literal to fetch this table back out of the
				// DataSet, and every relation name there contains it. Changing it here without
				// changing those strings would leave the relation blocks looking up a table that
				// is not there.
				return "SuperbillProcedure";
			}
		}

		/// <summary>
		/// A collection containing all primary keys
		/// </summary>
		public override String[] PrimaryKeyColumns
		{
			get
			{
				// Returns the shared static array itself, not a copy, so every map instance and
				// caller sees the same array, and writing into it would change the key for all of
				// them. Its single entry is the column WriteBasicSchema makes the DataTable key.
				return pkcolumns;
			}
		}

		/// <summary>
		/// A collection containing all columns for the table
		/// </summary>
		public override string[] Columns
		{
			get
			{
				// Same shared-array rule as PrimaryKeyColumns. HasColumn scans this array, so a
				// column added to the schema but not listed here reads as absent there. The order
				// here matches the order in which WriteBasicSchema adds the DataTable columns.
				return columns;
			}
		}

		/// <summary>
		/// A collection containing all class attributes
		/// </summary>
		public override string[] Attributes
		{
			get
			{ 
				// The attribute names are identical, entry for entry, to the column names, so each
				// entity property maps to the column of the same name. The two arrays must be
				// edited together.
				return attributes;
			}
		}

		/// <summary>
		/// A collection containing all relation names (defined by men and not automatically generated)
		/// </summary>
		public override string[] Relations
		{
			get
			{ 
				// The entries are the keys GetRelationInfos adds, in the same order. The first ten
				// name the lookup or parent records a SuperbillProcedure row points at, and the
				// last ten name the child tables that point back at it.
				return relations;
			}
		}

		/// <summary>
		/// A collection containing the names of all large properties
		/// </summary>
		public override string[] LargeProperties
		{
			get 
			{ 
				// The array is empty, which matches IsLargeProperty answering false for every
				// name.
				return largeProperties;
			}
		}

		/// <summary>
		/// A collection containing all class mappings for this table.  Null if none.
		/// </summary>
		public override IDictionary<object, Type> ClassMaps
		{
			get 
			{ 
				// Null, set by the static constructor. Together with ClassMapColumn returning
				// null, this means the map defines no type-selection column or key table.
				return classMaps;
			}
		}

		/// <summary>
		/// Specifies whether this map reflects a view (return false)
		/// </summary>
		public override bool IsView
		{
			get
			{
				// False here and in IsUDFView, which is consistent with the map declaring a
				// primary key, a primary-key initializer and DataSet constraints of its own.
				return false;
			}
		}

		/// <summary>
		/// Specifies whether this map reflects a udf view (return false)
		/// </summary>
		public override bool IsUDFView
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Specifies whether there is a custom update command (return true), or to use the default update logic (return false)
		/// </summary>
		public override bool CustomUpdateCommand
		{
			get
			{
				// None of the three Custom*Command properties asks for a custom command, so no
				// insert, update or delete override exists in this map.
				return false;
			}
		}

		/// <summary>
		/// Specifies whether there is a custom insert command (return true), or to use the default insert logic (return false)
		/// </summary>
		public override bool CustomInsertCommand
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Specifies whether there is a custom delete command (return true), or to use the default delete logic (return false)
		/// </summary>
		public override bool CustomDeleteCommand
		{
			get
			{
				return false;
			}
		}

        /// <summary>
        /// The save trigger sql
        /// </summary>
        public override string SaveTrigger
        {
            get
            {
                // The same name is also stored under the key "SaveTrigger" in ExtendedProperties
                // by the static constructor. The two literals are separate, so a rename must touch
                // both.
                return "AggregateTrigger";
            }
        }

            public override string DatabaseSuffix
            {
                get
                {
                    return "";
                }
            }


		/// <summary>
		/// Return the name of a column that is used by the application to identify the type of an object by use of constant values.
		/// The values only need to be unique within an inheritance chain.  These values should be 1:1 with the class map keys .  Return null if not
		/// using this type of functionality.
		/// </summary>
		public override string ClassMapColumn
		{
			get
			{ 
				// Null means no discriminator column: none of the listed columns is named here,
				// and ClassMaps is null to match. A non-null value would need matching keys in
				// ClassMaps.
				return null;
			}
		}

		/// <summary>
		/// Return the unique index keys.
		/// </summary>
		public override string[] UniqueIndexes
		{
			get
			{ 
				// Returns the shared empty array. With no unique index names,
				// GetUniqueIndexColumns has no name to answer for.
				return uniqueindexes;
			}
		}

		/// <summary>
		/// Return the uniqueIndex primary key columns.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{ 
			// Null for every argument, including names absent from UniqueIndexes, so callers must
			// treat null as "no columns".
			return null;
		}

		/// <summary>
		/// A collection containing all extended properties stored in a string dictionary form
		/// </summary>
		public override StringDictionary ExtendedProperties
		{
			get
			{
				// Returns the shared static StringDictionary, filled once by the static
				// constructor; a caller that adds to it changes it for every map instance.
				// StringDictionary keys are case-insensitive, so "savetrigger" finds the same
				// entry as "SaveTrigger".
				return extendedProperties;
			}
		}

		/// <summary>
		/// A collection containing relation info for each defined relation
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			// A new table is built on each call. The capacity of 20 equals the number of entries
			// added below, so no resize happens. Hashtable.Add throws on a repeated key, so each
			// relation name must stay unique, and the keys must match the relations array.
			IDictionary relationInfos = new Hashtable(20);
			// The first ten entries use the five-argument RelationInfo: first the parent type,
			// then the child type, then the parent column and the child column. In all ten,
			// SuperbillProcedure is the child and holds the foreign key to the parent's key
			// column.
			relationInfos.Add("ContractTypeCode", new Neo.Core.Util.RelationInfo(this.Factory, typeof(cyviRix.Prm.BusinessObject.ListContractTypeCode), typeof(cyviRix.Prm.BusinessObject.SuperbillProcedure), "ContractTypeCodeUid", "ContractTypeCodeUid"));
			// The column names differ between the two sides. ListEligibilityFund is matched on
			// EligibilityFundUid and SuperbillProcedure on OverrideEligibilityFundUid.
			// OverrideFundType and MedicationMeasurementQualifier follow the same pattern.
			relationInfos.Add("OverrideEligibilityFund", new Neo.Core.Util.RelationInfo(this.Factory, typeof(cyviRix.Prm.BusinessObject.ListEligibilityFund), typeof(cyviRix.Prm.BusinessObject.SuperbillProcedure), "EligibilityFundUid", "OverrideEligibilityFundUid"));
			relationInfos.Add("OverrideFundType", new Neo.Core.Util.RelationInfo(this.Factory, typeof(cyviRix.Prm.BusinessObject.ListFundType), typeof(cyviRix.Prm.BusinessObject.SuperbillProcedure), "FundTypeUid", "OverrideFundTypeUid"));
			relationInfos.Add("MedicationMeasurementQualifier", new Neo.Core.Util.RelationInfo(this.Factory, typeof(cyviRix.Prm.BusinessObject.ListMeasurementQualifier), typeof(cyviRix.Prm.BusinessObject.SuperbillProcedure), "MeasurementQualifierUid", "MedicationMeasurementQualifierUid"));
			relationInfos.Add("NDCUnitMeasure", new Neo.Core.Util.RelationInfo(this.Factory, typeof(cyviRix.Prm.BusinessObject.ListNDCUnitMeasure), typeof(cyviRix.Prm.BusinessObject.SuperbillProcedure), "NDCUnitMeasureUid", "NDCUnitMeasureUid"));
			relationInfos.Add("PaperworkTransmissionCode", new Neo.Core.Util.RelationInfo(this.Factory, typeof(cyviRix.Prm.BusinessObject.ListPaperworkTransmissionCode), typeof(cyviRix.Prm.BusinessObject.SuperbillProcedure), "PaperworkTransmissionCodeUid", "PaperworkTransmissionCodeUid"));
			relationInfos.Add("PaperworkType", new Neo.Core.Util.RelationInfo(this.Factory, typeof(cyviRix.Prm.BusinessObject.ListPaperworkType), typeof(cyviRix.Prm.BusinessObject.SuperbillProcedure), "PaperworkTypeUid", "PaperworkTypeUid"));
			relationInfos.Add("Procedure", new Neo.Core.Util.RelationInfo(this.Factory, typeof(cyviRix.Prm.BusinessObject.ListProcedure), typeof(cyviRix.Prm.BusinessObject.SuperbillProcedure), "ProcedureUid", "ProcedureUid"));
			// MedicalServicesProvider's key column is CorporationUid, so the pair is
			// CorporationUid on the parent and MedicalServicesProviderUid on this table.
			// WriteRelations and GetPropertyRelationInfo use the same pair.
			relationInfos.Add("MedicalServicesProvider", new Neo.Core.Util.RelationInfo(this.Factory, typeof(cyviRix.Prm.BusinessObject.MedicalServicesProvider), typeof(cyviRix.Prm.BusinessObject.SuperbillProcedure), "CorporationUid", "MedicalServicesProviderUid"));
			// Of the ten foreign keys above, ProcedureUid and SuperbillUid are the only two that
			// IsRequired reports as required. The other eight are added in WriteBasicSchema with
			// AllowDBNull = true.
			relationInfos.Add("Superbill", new Neo.Core.Util.RelationInfo(this.Factory, typeof(cyviRix.Prm.BusinessObject.Superbill), typeof(cyviRix.Prm.BusinessObject.SuperbillProcedure), "SuperbillUid", "SuperbillUid"));
			// From here SuperbillProcedure is the parent (the first type), and each child table
			// refers back to its SuperbillProcedureUid. These entries use the seven-argument form,
			// whose last two Rule values line up with the UpdateRule and DeleteRule that
			// WriteRelations gives the same link. For AR_LedgerDetail both values are None.
			relationInfos.Add("AR_LedgerDetailSuperbillProcedure", new Neo.Core.Util.RelationInfo(this.Factory, typeof(cyviRix.Prm.BusinessObject.SuperbillProcedure), typeof(cyviRix.Prm.BusinessObject.AR_LedgerDetail), "SuperbillProcedureUid", "SuperbillProcedureUid", Rule.None, Rule.None));
			relationInfos.Add("GarvivexSuperbillProcedureSuperbillProcedure", new Neo.Core.Util.RelationInfo(this.Factory, typeof(cyviRix.Prm.BusinessObject.SuperbillProcedure), typeof(cyviRix.Prm.BusinessObject.GarvivexSuperbillProcedure), "SuperbillProcedureUid", "SuperbillProcedureUid", Rule.None, Rule.Cascade));
			relationInfos.Add("COBLineAdjustmentsSuperbillProcedure", new Neo.Core.Util.RelationInfo(this.Factory, typeof(cyviRix.Prm.BusinessObject.SuperbillProcedure), typeof(cyviRix.Prm.BusinessObject.COBLineAdjustments), "SuperbillProcedureUid", "SuperbillProcedureUid", Rule.None, Rule.Cascade));
			// SetNull instead of Cascade: this is the same delete rule WriteRelations gives the
			// ERAServicePaymentInfo link, so its rows are kept and only their reference is
			// cleared.
			relationInfos.Add("ERAServicePaymentInfoSuperbillProcedure", new Neo.Core.Util.RelationInfo(this.Factory, typeof(cyviRix.Prm.BusinessObject.SuperbillProcedure), typeof(cyviRix.Prm.BusinessObject.ERAServicePaymentInfo), "SuperbillProcedureUid", "SuperbillProcedureUid", Rule.None, Rule.SetNull));
			// RelSuperbillCombinedServices is the only child here that links through a column not
			// named SuperbillProcedureUid. It points back via SourceSuperbillProcedureUid, and the
			// key carries the word Source to tell it apart.
			relationInfos.Add("RelSuperbillCombinedServicesSourceSuperbillProcedure", new Neo.Core.Util.RelationInfo(this.Factory, typeof(cyviRix.Prm.BusinessObject.SuperbillProcedure), typeof(cyviRix.Prm.BusinessObject.RelSuperbillCombinedServices), "SuperbillProcedureUid", "SourceSuperbillProcedureUid", Rule.None, Rule.Cascade));
			relationInfos.Add("SuperbillProcedureDiagnosisSuperbillProcedure", new Neo.Core.Util.RelationInfo(this.Factory, typeof(cyviRix.Prm.BusinessObject.SuperbillProcedure), typeof(cyviRix.Prm.BusinessObject.SuperbillProcedureDiagnosis), "SuperbillProcedureUid", "SuperbillProcedureUid", Rule.None, Rule.Cascade));
			relationInfos.Add("SuperbillProcedureModifierSuperbillProcedure", new Neo.Core.Util.RelationInfo(this.Factory, typeof(cyviRix.Prm.BusinessObject.SuperbillProcedure), typeof(cyviRix.Prm.BusinessObject.SuperbillProcedureModifier), "SuperbillProcedureUid", "SuperbillProcedureUid", Rule.None, Rule.Cascade));
			// AR_ViewTransactionDetail and the two AR_PayerCreditCandidate tables get None for
			// both rules, like AR_LedgerDetail, so no update or delete rule is asked for on their
			// rows.
			relationInfos.Add("AR_ViewTransactionDetailSuperbillProcedure", new Neo.Core.Util.RelationInfo(this.Factory, typeof(cyviRix.Prm.BusinessObject.SuperbillProcedure), typeof(cyviRix.Prm.BusinessObject.AR_ViewTransactionDetail), "SuperbillProcedureUid", "SuperbillProcedureUid", Rule.None, Rule.None));
			relationInfos.Add("AR_PayerCreditCandidate_ProcedureSuperbillProcedure", new Neo.Core.Util.RelationInfo(this.Factory, typeof(cyviRix.Prm.BusinessObject.SuperbillProcedure), typeof(cyviRix.Prm.BusinessObject.AR_PayerCreditCandidate_Procedure), "SuperbillProcedureUid", "SuperbillProcedureUid", Rule.None, Rule.None));
			relationInfos.Add("AR_PayerCreditCandidate_DistributionLedgerSuperbillProcedure", new Neo.Core.Util.RelationInfo(this.Factory, typeof(cyviRix.Prm.BusinessObject.SuperbillProcedure), typeof(cyviRix.Prm.BusinessObject.AR_PayerCreditCandidate_DistributionLedger), "SuperbillProcedureUid", "SuperbillProcedureUid", Rule.None, Rule.None));
			return relationInfos;
		}

		/// <summary>
		/// Returns a new instance of a pk initializer
		/// </summary>
		public override Neo.Core.IPkInitializer GetPkInitializer()
		{
				// A new instance is returned on every call, so no initializer state is shared
				// between callers. The key it serves is the single Guid column listed in
				// PrimaryKeyColumns.
				return new NewGuidPkInitializer();
		}
		/// <summary>
		/// Write the basic schema to memory
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			// Column order and CLR types follow the columns array and GetPropertyType, with one
			// difference. The date columns are stored here as DateTime, while GetPropertyType
			// reports NeoDate for the service dates and PrmDateTime for the bill times. Unique is
			// set on the key before the primary key is assigned at the end of the method.
			DataColumn col = table.Columns.Add("SuperbillProcedureUid", typeof(Guid));
			col.Unique = true; 
			// The columns added without an AllowDBNull line are exactly the ones IsRequired lists,
			// and each AllowDBNull = true line marks a column IsRequired answers false for. A
			// column moved between optional and required must therefore be edited in both places.
			col = table.Columns.Add("SuperbillUid", typeof(Guid));
			col = table.Columns.Add("DisplayOrder", typeof(Int32));
			col = table.Columns.Add("ProcedureUid", typeof(Guid));
			col = table.Columns.Add("Inactive", typeof(Boolean));
			col = table.Columns.Add("ProcedureCharge", typeof(Decimal));
			// ProcedureAllowed and the totals below may be null, while ProcedureCharge is
			// required. GetPropertyTypeName reports all of them as MONEY, and GetPropertyPrecision
			// gives each of them 19.
			col = table.Columns.Add("ProcedureAllowed", typeof(Decimal));
			col.AllowDBNull = true;
			col = table.Columns.Add("ProcedureAllowedFeeRuleFeedback", typeof(String));
			col.AllowDBNull = true;
			col = table.Columns.Add("ProcedureAllowedFeeScheduleRuleUid", typeof(Guid));
			col.AllowDBNull = true;
			// Units is a required decimal with precision 20 and scale 3 in the getters below, so a
			// value such as 12.500 keeps all three fractional digits. It is the only column with
			// scale 3.
			col = table.Columns.Add("Units", typeof(Decimal));
			// InsurancePercent is stored as Int16 (SMALLINT, precision 5), so the type allows
			// values up to 32767; nothing in this map narrows that range.
			col = table.Columns.Add("InsurancePercent", typeof(Int16));
			col.AllowDBNull = true;
			col = table.Columns.Add("FixedCopayAmount", typeof(Decimal));
			col.AllowDBNull = true;
			col = table.Columns.Add("SubtotalCharge", typeof(Decimal));
			col.AllowDBNull = true;
			col = table.Columns.Add("TotalTax", typeof(Decimal));
			col.AllowDBNull = true;
			col = table.Columns.Add("TotalCharge", typeof(Decimal));
			col.AllowDBNull = true;
			col = table.Columns.Add("TotalAllowed", typeof(Decimal));
			col.AllowDBNull = true;
			col = table.Columns.Add("ManuallySetFeeAllowed", typeof(Boolean));
			// The two service dates are required and report DATE as SQL type. The bill times below
			// are nullable and report PRMDATETIMEUNCONVERTED. All four are DateTime columns in
			// this DataTable.
			col = table.Columns.Add("ProcedureServiceDateStart", typeof(DateTime));
			col = table.Columns.Add("ProcedureServiceDateEnd", typeof(DateTime));
			col = table.Columns.Add("BillStartTime", typeof(DateTime));
			col.AllowDBNull = true;
			col = table.Columns.Add("BillEndTime", typeof(DateTime));
			col.AllowDBNull = true;
			col = table.Columns.Add("BillTimeXml", typeof(String));
			col.AllowDBNull = true;
			col = table.Columns.Add("BillOdometerXml", typeof(String));
			col.AllowDBNull = true;
			// DiagnosisPointer1 to DiagnosisPointer8 are added here, and DiagnosisPointer9 to
			// DiagnosisPointer24 come further down, after PaperworkControlNum. The columns array
			// keeps the same split order, so both must stay aligned. All 24 are required SMALLINT
			// columns with precision 5.
			col = table.Columns.Add("DiagnosisPointer1", typeof(Int16));
			col = table.Columns.Add("DiagnosisPointer2", typeof(Int16));
			col = table.Columns.Add("DiagnosisPointer3", typeof(Int16));
			col = table.Columns.Add("DiagnosisPointer4", typeof(Int16));
			col = table.Columns.Add("DiagnosisPointer5", typeof(Int16));
			col = table.Columns.Add("DiagnosisPointer6", typeof(Int16));
			col = table.Columns.Add("DiagnosisPointer7", typeof(Int16));
			col = table.Columns.Add("DiagnosisPointer8", typeof(Int16));
			col = table.Columns.Add("DontClaim", typeof(Boolean));
			col = table.Columns.Add("GlobalPeriodDays", typeof(Int32));
			col.AllowDBNull = true;
			col = table.Columns.Add("WorkRVU", typeof(Decimal));
			col.AllowDBNull = true;
			col = table.Columns.Add("RVU", typeof(Decimal));
			col.AllowDBNull = true;
			// NDC and NDCQuantity are strings with maximum sizes 40 and 15 in GetPropertyMaxSize.
			// Both report VARCHAR as their SQL type.
			col = table.Columns.Add("NDC", typeof(String));
			col.AllowDBNull = true;
			col = table.Columns.Add("NDCUnitMeasureUid", typeof(Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("FDB_MEDID", typeof(Int32));
			col.AllowDBNull = true;
			col = table.Columns.Add("Cost", typeof(Decimal));
			col.AllowDBNull = true;
			col = table.Columns.Add("NDCQuantity", typeof(String));
			col.AllowDBNull = true;
			col = table.Columns.Add("MedicationMeasurementValue", typeof(Decimal));
			col.AllowDBNull = true;
			col = table.Columns.Add("MedicationMeasurementReference", typeof(Boolean));
			col.AllowDBNull = true;
			col = table.Columns.Add("MedicationMeasurementQualifierUid", typeof(Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("MultiplyUnits", typeof(Boolean));
			col = table.Columns.Add("OverrideFundTypeUid", typeof(Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("OverrideEligibilityFundUid", typeof(Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("ContractTypeCodeUid", typeof(Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("Notes", typeof(String));
			col.AllowDBNull = true;
			col = table.Columns.Add("FamilyPlanning", typeof(Boolean));
			col = table.Columns.Add("UserDefinedXml", typeof(String));
			col.AllowDBNull = true;
			// DFTGeneratedDateTime and LastModifiedDate are the two DATETIME columns, and the only
			// names GetPropertyDateTimeBehavior returns None for. LastModifiedDate is required and
			// DFTGeneratedDateTime is nullable.
			col = table.Columns.Add("DFTGeneratedDateTime", typeof(DateTime));
			col.AllowDBNull = true;
			col = table.Columns.Add("LastModifiedDate", typeof(DateTime));
			col = table.Columns.Add("LastModifiedByUid", typeof(Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("PaperworkTypeUid", typeof(Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("PaperworkTransmissionCodeUid", typeof(Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("PaperworkControlNum", typeof(String));
			col.AllowDBNull = true;
			col = table.Columns.Add("DiagnosisPointer9", typeof(Int16));
			col = table.Columns.Add("DiagnosisPointer10", typeof(Int16));
			col = table.Columns.Add("DiagnosisPointer11", typeof(Int16));
			col = table.Columns.Add("DiagnosisPointer12", typeof(Int16));
			col = table.Columns.Add("DiagnosisPointer13", typeof(Int16));
			col = table.Columns.Add("DiagnosisPointer14", typeof(Int16));
			col = table.Columns.Add("DiagnosisPointer15", typeof(Int16));
			col = table.Columns.Add("DiagnosisPointer16", typeof(Int16));
			col = table.Columns.Add("DiagnosisPointer17", typeof(Int16));
			col = table.Columns.Add("DiagnosisPointer18", typeof(Int16));
			col = table.Columns.Add("DiagnosisPointer19", typeof(Int16));
			col = table.Columns.Add("DiagnosisPointer20", typeof(Int16));
			col = table.Columns.Add("DiagnosisPointer21", typeof(Int16));
			col = table.Columns.Add("DiagnosisPointer22", typeof(Int16));
			col = table.Columns.Add("DiagnosisPointer23", typeof(Int16));
			col = table.Columns.Add("DiagnosisPointer24", typeof(Int16));
			// SourceVisitProcedureUid and SourceFinancialNoteProcedureUid are nullable Guid
			// values. Neither GetRelationInfos nor WriteRelations declares a relation on them.
			col = table.Columns.Add("SourceVisitProcedureUid", typeof(Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("SourceFinancialNoteProcedureUid", typeof(Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("PurchasedServiceCharge", typeof(Decimal));
			col.AllowDBNull = true;
			// MedicalServicesProviderUid is nullable, and the SetNull delete rule that
			// WriteRelations gives the provider link relies on this. Deleting a provider row in
			// the DataSet writes null into this column of its loaded child rows.
			col = table.Columns.Add("MedicalServicesProviderUid", typeof(Guid));
			col.AllowDBNull = true;
			
			// Set the primary key
			table.PrimaryKey = new DataColumn[]{table.Columns["SuperbillProcedureUid"]};
		}

		/// <summary>
		/// Write the relational schema to memory
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			DataRelation relation;
			// Each block first checks that the relation name is not yet in the DataSet and that
			// the other table is loaded. The name check stops a repeated call, or other code that
			// already added a relation under the same name, from adding it twice. The table check
			// lets the schema be written into a DataSet that holds only some related tables. table
			// must already belong to a DataSet, because table.DataSet is used without a null
			// check.
			if(table.DataSet.Relations["ListContractTypeCode*SuperbillProcedure.ContractTypeCodeUid"] == null && table.DataSet.Tables.Contains("ListContractTypeCode"))
			{
				// Names follow Parent*Child.ChildColumn, and Add takes the parent column first,
				// then the child column. With this overload the DataSet also creates a unique
				// constraint on the parent and a foreign-key constraint on the child, and the next
				// two lines set that constraint's rules.
				relation = table.DataSet.Relations.Add("ListContractTypeCode*SuperbillProcedure.ContractTypeCodeUid", table.DataSet.Tables["ListContractTypeCode"].Columns["ContractTypeCodeUid"], table.DataSet.Tables["SuperbillProcedure"].Columns["ContractTypeCodeUid"]);
				// UpdateRule is None on every link in this method, so changing a parent key in
				// memory is not carried down to child rows.
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if(table.DataSet.Relations["ListEligibilityFund*SuperbillProcedure.OverrideEligibilityFundUid"] == null && table.DataSet.Tables.Contains("ListEligibilityFund"))
			{
				relation = table.DataSet.Relations.Add("ListEligibilityFund*SuperbillProcedure.OverrideEligibilityFundUid", table.DataSet.Tables["ListEligibilityFund"].Columns["EligibilityFundUid"], table.DataSet.Tables["SuperbillProcedure"].Columns["OverrideEligibilityFundUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if(table.DataSet.Relations["ListFundType*SuperbillProcedure.OverrideFundTypeUid"] == null && table.DataSet.Tables.Contains("ListFundType"))
			{
				relation = table.DataSet.Relations.Add("ListFundType*SuperbillProcedure.OverrideFundTypeUid", table.DataSet.Tables["ListFundType"].Columns["FundTypeUid"], table.DataSet.Tables["SuperbillProcedure"].Columns["OverrideFundTypeUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if(table.DataSet.Relations["ListMeasurementQualifier*SuperbillProcedure.MedicationMeasurementQualifierUid"] == null && table.DataSet.Tables.Contains("ListMeasurementQualifier"))
			{
				relation = table.DataSet.Relations.Add("ListMeasurementQualifier*SuperbillProcedure.MedicationMeasurementQualifierUid", table.DataSet.Tables["ListMeasurementQualifier"].Columns["MeasurementQualifierUid"], table.DataSet.Tables["SuperbillProcedure"].Columns["MedicationMeasurementQualifierUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if(table.DataSet.Relations["ListNDCUnitMeasure*SuperbillProcedure.NDCUnitMeasureUid"] == null && table.DataSet.Tables.Contains("ListNDCUnitMeasure"))
			{
				relation = table.DataSet.Relations.Add("ListNDCUnitMeasure*SuperbillProcedure.NDCUnitMeasureUid", table.DataSet.Tables["ListNDCUnitMeasure"].Columns["NDCUnitMeasureUid"], table.DataSet.Tables["SuperbillProcedure"].Columns["NDCUnitMeasureUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				// SetNull here, and on the MedicalServicesProvider link below. Deleting a
				// ListNDCUnitMeasure row in the DataSet sets NDCUnitMeasureUid to null in its
				// loaded SuperbillProcedure rows, which fits WriteBasicSchema marking that column
				// AllowDBNull.
				relation.ChildKeyConstraint.DeleteRule = Rule.SetNull;
			}
			if(table.DataSet.Relations["ListPaperworkTransmissionCode*SuperbillProcedure.PaperworkTransmissionCodeUid"] == null && table.DataSet.Tables.Contains("ListPaperworkTransmissionCode"))
			{
				relation = table.DataSet.Relations.Add("ListPaperworkTransmissionCode*SuperbillProcedure.PaperworkTransmissionCodeUid", table.DataSet.Tables["ListPaperworkTransmissionCode"].Columns["PaperworkTransmissionCodeUid"], table.DataSet.Tables["SuperbillProcedure"].Columns["PaperworkTransmissionCodeUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if(table.DataSet.Relations["ListPaperworkType*SuperbillProcedure.PaperworkTypeUid"] == null && table.DataSet.Tables.Contains("ListPaperworkType"))
			{
				relation = table.DataSet.Relations.Add("ListPaperworkType*SuperbillProcedure.PaperworkTypeUid", table.DataSet.Tables["ListPaperworkType"].Columns["PaperworkTypeUid"], table.DataSet.Tables["SuperbillProcedure"].Columns["PaperworkTypeUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if(table.DataSet.Relations["ListProcedure*SuperbillProcedure.ProcedureUid"] == null && table.DataSet.Tables.Contains("ListProcedure"))
			{
				relation = table.DataSet.Relations.Add("ListProcedure*SuperbillProcedure.ProcedureUid", table.DataSet.Tables["ListProcedure"].Columns["ProcedureUid"], table.DataSet.Tables["SuperbillProcedure"].Columns["ProcedureUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if(table.DataSet.Relations["MedicalServicesProvider*SuperbillProcedure.MedicalServicesProviderUid"] == null && table.DataSet.Tables.Contains("MedicalServicesProvider"))
			{
				// The parent column is CorporationUid on MedicalServicesProvider, matching the
				// pair used in GetRelationInfos and GetPropertyRelationInfo.
				relation = table.DataSet.Relations.Add("MedicalServicesProvider*SuperbillProcedure.MedicalServicesProviderUid", table.DataSet.Tables["MedicalServicesProvider"].Columns["CorporationUid"], table.DataSet.Tables["SuperbillProcedure"].Columns["MedicalServicesProviderUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.SetNull;
			}
			if(table.DataSet.Relations["Superbill*SuperbillProcedure.SuperbillUid"] == null && table.DataSet.Tables.Contains("Superbill"))
			{
				relation = table.DataSet.Relations.Add("Superbill*SuperbillProcedure.SuperbillUid", table.DataSet.Tables["Superbill"].Columns["SuperbillUid"], table.DataSet.Tables["SuperbillProcedure"].Columns["SuperbillUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				// The delete rule is None, so removing a Superbill row in the DataSet is not
				// carried to its procedure rows through this relation.
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if(table.DataSet.Relations["SuperbillProcedure*AR_LedgerDetail.SuperbillProcedureUid"] == null && table.DataSet.Tables.Contains("AR_LedgerDetail"))
			{
				// From here this table is the parent side. Each block keys a child table's
				// SuperbillProcedureUid (or SourceSuperbillProcedureUid) to this table's primary
				// key, so a block runs only when its child table is already in the DataSet.
				relation = table.DataSet.Relations.Add("SuperbillProcedure*AR_LedgerDetail.SuperbillProcedureUid", table.DataSet.Tables["SuperbillProcedure"].Columns["SuperbillProcedureUid"], table.DataSet.Tables["AR_LedgerDetail"].Columns["SuperbillProcedureUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			// Cascade: deleting a SuperbillProcedure row in the DataSet also deletes its loaded
			// GarvivexSuperbillProcedure rows. The same holds for COBLineAdjustments,
			// RelSuperbillCombinedServices, SuperbillProcedureDiagnosis and
			// SuperbillProcedureModifier. These rules must match the Rule arguments in
			// GetRelationInfos, or in-memory deletes and the entity layer will handle children
			// differently.
			if(table.DataSet.Relations["SuperbillProcedure*GarvivexSuperbillProcedure.SuperbillProcedureUid"] == null && table.DataSet.Tables.Contains("GarvivexSuperbillProcedure"))
			{
				relation = table.DataSet.Relations.Add("SuperbillProcedure*GarvivexSuperbillProcedure.SuperbillProcedureUid", table.DataSet.Tables["SuperbillProcedure"].Columns["SuperbillProcedureUid"], table.DataSet.Tables["GarvivexSuperbillProcedure"].Columns["SuperbillProcedureUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			if(table.DataSet.Relations["SuperbillProcedure*COBLineAdjustments.SuperbillProcedureUid"] == null && table.DataSet.Tables.Contains("COBLineAdjustments"))
			{
				relation = table.DataSet.Relations.Add("SuperbillProcedure*COBLineAdjustments.SuperbillProcedureUid", table.DataSet.Tables["SuperbillProcedure"].Columns["SuperbillProcedureUid"], table.DataSet.Tables["COBLineAdjustments"].Columns["SuperbillProcedureUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			if(table.DataSet.Relations["SuperbillProcedure*ERAServicePaymentInfo.SuperbillProcedureUid"] == null && table.DataSet.Tables.Contains("ERAServicePaymentInfo"))
			{
				relation = table.DataSet.Relations.Add("SuperbillProcedure*ERAServicePaymentInfo.SuperbillProcedureUid", table.DataSet.Tables["SuperbillProcedure"].Columns["SuperbillProcedureUid"], table.DataSet.Tables["ERAServicePaymentInfo"].Columns["SuperbillProcedureUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				// SetNull keeps ERAServicePaymentInfo rows when their procedure row is deleted in
				// the DataSet and clears their SuperbillProcedureUid instead, the same rule
				// GetRelationInfos records for this link.
				relation.ChildKeyConstraint.DeleteRule = Rule.SetNull;
			}
			if(table.DataSet.Relations["SuperbillProcedure*RelSuperbillCombinedServices.SourceSuperbillProcedureUid"] == null && table.DataSet.Tables.Contains("RelSuperbillCombinedServices"))
			{
				// The child column is SourceSuperbillProcedureUid, not SuperbillProcedureUid,
				// matching the relation name and the GetRelationInfos entry.
				relation = table.DataSet.Relations.Add("SuperbillProcedure*RelSuperbillCombinedServices.SourceSuperbillProcedureUid", table.DataSet.Tables["SuperbillProcedure"].Columns["SuperbillProcedureUid"], table.DataSet.Tables["RelSuperbillCombinedServices"].Columns["SourceSuperbillProcedureUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			if(table.DataSet.Relations["SuperbillProcedure*SuperbillProcedureDiagnosis.SuperbillProcedureUid"] == null && table.DataSet.Tables.Contains("SuperbillProcedureDiagnosis"))
			{
				relation = table.DataSet.Relations.Add("SuperbillProcedure*SuperbillProcedureDiagnosis.SuperbillProcedureUid", table.DataSet.Tables["SuperbillProcedure"].Columns["SuperbillProcedureUid"], table.DataSet.Tables["SuperbillProcedureDiagnosis"].Columns["SuperbillProcedureUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			if(table.DataSet.Relations["SuperbillProcedure*SuperbillProcedureModifier.SuperbillProcedureUid"] == null && table.DataSet.Tables.Contains("SuperbillProcedureModifier"))
			{
				relation = table.DataSet.Relations.Add("SuperbillProcedure*SuperbillProcedureModifier.SuperbillProcedureUid", table.DataSet.Tables["SuperbillProcedure"].Columns["SuperbillProcedureUid"], table.DataSet.Tables["SuperbillProcedureModifier"].Columns["SuperbillProcedureUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			if(table.DataSet.Relations["SuperbillProcedure*AR_ViewTransactionDetail.SuperbillProcedureUid"] == null && table.DataSet.Tables.Contains("AR_ViewTransactionDetail"))
			{
				// This link and the two after it use None for both rules, like AR_LedgerDetail, so
				// in the DataSet a procedure delete is not carried to these rows.
				relation = table.DataSet.Relations.Add("SuperbillProcedure*AR_ViewTransactionDetail.SuperbillProcedureUid", table.DataSet.Tables["SuperbillProcedure"].Columns["SuperbillProcedureUid"], table.DataSet.Tables["AR_ViewTransactionDetail"].Columns["SuperbillProcedureUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if(table.DataSet.Relations["SuperbillProcedure*AR_PayerCreditCandidate_Procedure.SuperbillProcedureUid"] == null && table.DataSet.Tables.Contains("AR_PayerCreditCandidate_Procedure"))
			{
				relation = table.DataSet.Relations.Add("SuperbillProcedure*AR_PayerCreditCandidate_Procedure.SuperbillProcedureUid", table.DataSet.Tables["SuperbillProcedure"].Columns["SuperbillProcedureUid"], table.DataSet.Tables["AR_PayerCreditCandidate_Procedure"].Columns["SuperbillProcedureUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if(table.DataSet.Relations["SuperbillProcedure*AR_PayerCreditCandidate_DistributionLedger.SuperbillProcedureUid"] == null && table.DataSet.Tables.Contains("AR_PayerCreditCandidate_DistributionLedger"))
			{
				relation = table.DataSet.Relations.Add("SuperbillProcedure*AR_PayerCreditCandidate_DistributionLedger.SuperbillProcedureUid", table.DataSet.Tables["SuperbillProcedure"].Columns["SuperbillProcedureUid"], table.DataSet.Tables["AR_PayerCreditCandidate_DistributionLedger"].Columns["SuperbillProcedureUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}

		/// <summary>
		/// Returns true, if one of the map's columns has the same name as the specified argument (case sensitive)
		/// </summary>
		public override bool HasColumn(string propName)
		{
			// A linear scan in array order. The == operator compares strings ordinally and
			// case-sensitively, so "units" is not found while "Units" is. A null propName matches
			// nothing and returns false instead of throwing.
			foreach(string column in columns)
			{
				if(column == propName)
				{
					return true;
				}
			}
			return false;
		}
		
		/// <summary>
		/// Returns true, if the specified property is required
		/// </summary>
		public override bool IsRequired(string propName)
		{
			// A C# switch on a null string matches no case, so null and any unknown name fall
			// through to false. Only column names can be required; relation names give false.
			switch(propName)
			{
				case "SuperbillProcedureUid":
					return true;
				case "SuperbillUid":
					return true;
				case "DisplayOrder":
					return true;
				case "ProcedureUid":
					return true;
				case "Inactive":
					return true;
				case "ProcedureCharge":
					return true;
				case "Units":
					return true;
				case "ManuallySetFeeAllowed":
					return true;
				case "ProcedureServiceDateStart":
					return true;
				case "ProcedureServiceDateEnd":
					return true;
				case "DiagnosisPointer1":
					return true;
				case "DiagnosisPointer2":
					return true;
				case "DiagnosisPointer3":
					return true;
				case "DiagnosisPointer4":
					return true;
				case "DiagnosisPointer5":
					return true;
				case "DiagnosisPointer6":
					return true;
				case "DiagnosisPointer7":
					return true;
				case "DiagnosisPointer8":
					return true;
				case "DontClaim":
					return true;
				case "MultiplyUnits":
					return true;
				case "FamilyPlanning":
					return true;
				case "LastModifiedDate":
					return true;
				case "DiagnosisPointer9":
					return true;
				case "DiagnosisPointer10":
					return true;
				case "DiagnosisPointer11":
					return true;
				case "DiagnosisPointer12":
					return true;
				case "DiagnosisPointer13":
					return true;
				case "DiagnosisPointer14":
					return true;
				case "DiagnosisPointer15":
					return true;
				case "DiagnosisPointer16":
					return true;
				case "DiagnosisPointer17":
					return true;
				case "DiagnosisPointer18":
					return true;
				case "DiagnosisPointer19":
					return true;
				case "DiagnosisPointer20":
					return true;
				case "DiagnosisPointer21":
					return true;
				case "DiagnosisPointer22":
					return true;
				case "DiagnosisPointer23":
					return true;
				case "DiagnosisPointer24":
					return true;
			}
			return false;
		}

		/// <summary>
		/// Returns true, if the specified property is marked as hidden (not visible) by default in the application
		/// </summary>
		public override bool IsHidden(string propName)
		{
			// No case is listed, so every name, including null, returns false, and no property of
			// this map is hidden by default.
			switch(propName)
			{
			}
			return false;
		}

		/// <summary>
		/// Returns true, if the specified property is marked as large
		/// </summary>
		public override bool IsLargeProperty(string propName)
		{
			// Every name gives false, matching the empty largeProperties array.
			switch(propName)
			{
			}
			return false;
		}

		/// <summary>
		/// Returns the maximum size of a property. -1 means not applicable.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			// Sizes are given only for the three VARCHAR columns. The TEXT and XML columns, such
			// as Notes and BillTimeXml, and every non-string column fall through to -1. For
			// example, a 41-character NDC is longer than the 40 reported here.
			switch(propName)
			{
				case "NDC":
					return 40;
				case "NDCQuantity":
					return 15;
				case "PaperworkControlNum":
					return 50;
			}
			return -1;
		}

		/// <summary>
		/// Returns the scale of the specified property
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			// A scale is given only for the four DECIMAL columns; MONEY, integer and all other
			// names return -1. Combined with GetPropertyPrecision, Units (20, 3) allows 17 digits
			// before the point and 3 after, and WorkRVU (5, 2) allows values up to 999.99.
			switch(propName)
			{
				case "Units":
					return 3;
				case "WorkRVU":
					return 2;
				case "RVU":
					return 2;
				case "MedicationMeasurementValue":
					return 2;
			}
			return -1;
		}

		/// <summary>
		/// Returns the precision of the specified property. -1 means not applicable.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			// Precision follows the SQL type. INTEGER columns get 10 (2147483647 has ten digits),
			// SMALLINT columns get 5 (32767 has five), MONEY columns get 19, and DECIMAL columns
			// get their declared precision. Strings, Guids, bits and dates fall through to -1.
			switch(propName)
			{
				case "DisplayOrder":
					return 10;
				case "ProcedureCharge":
					return 19;
				case "ProcedureAllowed":
					return 19;
				case "Units":
					return 20;
				case "InsurancePercent":
					return 5;
				case "FixedCopayAmount":
					return 19;
				case "SubtotalCharge":
					return 19;
				case "TotalTax":
					return 19;
				case "TotalCharge":
					return 19;
				case "TotalAllowed":
					return 19;
				case "DiagnosisPointer1":
					return 5;
				case "DiagnosisPointer2":
					return 5;
				case "DiagnosisPointer3":
					return 5;
				case "DiagnosisPointer4":
					return 5;
				case "DiagnosisPointer5":
					return 5;
				case "DiagnosisPointer6":
					return 5;
				case "DiagnosisPointer7":
					return 5;
				case "DiagnosisPointer8":
					return 5;
				case "GlobalPeriodDays":
					return 10;
				case "WorkRVU":
					return 5;
				case "RVU":
					return 5;
				case "FDB_MEDID":
					return 10;
				case "Cost":
					return 19;
				case "MedicationMeasurementValue":
					return 5;
				case "DiagnosisPointer9":
					return 5;
				case "DiagnosisPointer10":
					return 5;
				case "DiagnosisPointer11":
					return 5;
				case "DiagnosisPointer12":
					return 5;
				case "DiagnosisPointer13":
					return 5;
				case "DiagnosisPointer14":
					return 5;
				case "DiagnosisPointer15":
					return 5;
				case "DiagnosisPointer16":
					return 5;
				case "DiagnosisPointer17":
					return 5;
				case "DiagnosisPointer18":
					return 5;
				case "DiagnosisPointer19":
					return 5;
				case "DiagnosisPointer20":
					return 5;
				case "DiagnosisPointer21":
					return 5;
				case "DiagnosisPointer22":
					return 5;
				case "DiagnosisPointer23":
					return 5;
				case "DiagnosisPointer24":
					return 5;
				case "PurchasedServiceCharge":
					return 19;
			}
			return -1;
		}

		/// <summary>
		/// Returns the date time behavior of the specified property
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			// Only the two DATETIME columns get None. Every other name falls through to Local,
			// including the DATE and PRMDATETIMEUNCONVERTED columns, non-date columns and unknown
			// names, so Local does not by itself show that a property is a date.
			switch(propName)
			{
				case "DFTGeneratedDateTime":
					return DateTimeBehavior.None;
				case "LastModifiedDate":
					return DateTimeBehavior.None;
			}
			return DateTimeBehavior.Local;
		}

		/// <summary>
		/// Returns the type name of the specified property.  For example, VARCHAR, INTEGER, NUMERIC, BIT, etc.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			// Returns the SQL type name for each column. An unknown or null name is not passed to
			// the base class here, as GetPropertyType does, but raises ApplicationException, so a
			// caller probing arbitrary names can check HasColumn first.
			switch(propName)
			{
				case "SuperbillProcedureUid":
					return "UNIQUEIDENTIFIER";
				case "SuperbillUid":
					return "UNIQUEIDENTIFIER";
				case "DisplayOrder":
					return "INTEGER";
				case "ProcedureUid":
					return "UNIQUEIDENTIFIER";
				case "Inactive":
					return "BIT";
				case "ProcedureCharge":
					return "MONEY";
				case "ProcedureAllowed":
					return "MONEY";
				case "ProcedureAllowedFeeRuleFeedback":
					return "TEXT";
				case "ProcedureAllowedFeeScheduleRuleUid":
					return "UNIQUEIDENTIFIER";
				case "Units":
					return "DECIMAL";
				case "InsurancePercent":
					return "SMALLINT";
				case "FixedCopayAmount":
					return "MONEY";
				case "SubtotalCharge":
					return "MONEY";
				case "TotalTax":
					return "MONEY";
				case "TotalCharge":
					return "MONEY";
				case "TotalAllowed":
					return "MONEY";
				case "ManuallySetFeeAllowed":
					return "BIT";
				case "ProcedureServiceDateStart":
					return "DATE";
				case "ProcedureServiceDateEnd":
					return "DATE";
				case "BillStartTime":
					return "PRMDATETIMEUNCONVERTED";
				case "BillEndTime":
					return "PRMDATETIMEUNCONVERTED";
				case "BillTimeXml":
					return "TEXT";
				case "BillOdometerXml":
					return "TEXT";
				case "DiagnosisPointer1":
					return "SMALLINT";
				case "DiagnosisPointer2":
					return "SMALLINT";
				case "DiagnosisPointer3":
					return "SMALLINT";
				case "DiagnosisPointer4":
					return "SMALLINT";
				case "DiagnosisPointer5":
					return "SMALLINT";
				case "DiagnosisPointer6":
					return "SMALLINT";
				case "DiagnosisPointer7":
					return "SMALLINT";
				case "DiagnosisPointer8":
					return "SMALLINT";
				case "DontClaim":
					return "BIT";
				case "GlobalPeriodDays":
					return "INTEGER";
				case "WorkRVU":
					return "DECIMAL";
				case "RVU":
					return "DECIMAL";
				case "NDC":
					return "VARCHAR";
				case "NDCUnitMeasureUid":
					return "UNIQUEIDENTIFIER";
				case "FDB_MEDID":
					return "INTEGER";
				case "Cost":
					return "MONEY";
				case "NDCQuantity":
					return "VARCHAR";
				case "MedicationMeasurementValue":
					return "DECIMAL";
				case "MedicationMeasurementReference":
					return "BIT";
				case "MedicationMeasurementQualifierUid":
					return "UNIQUEIDENTIFIER";
				case "MultiplyUnits":
					return "BIT";
				case "OverrideFundTypeUid":
					return "UNIQUEIDENTIFIER";
				case "OverrideEligibilityFundUid":
					return "UNIQUEIDENTIFIER";
				case "ContractTypeCodeUid":
					return "UNIQUEIDENTIFIER";
				case "Notes":
					return "TEXT";
				case "FamilyPlanning":
					return "BIT";
				case "UserDefinedXml":
					// UserDefinedXml is the only column reported as XML; BillTimeXml and
					// BillOdometerXml are reported as TEXT.
					return "XML";
				case "DFTGeneratedDateTime":
					return "DATETIME";
				case "LastModifiedDate":
					return "DATETIME";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				case "PaperworkTypeUid":
					return "UNIQUEIDENTIFIER";
				case "PaperworkTransmissionCodeUid":
					return "UNIQUEIDENTIFIER";
				case "PaperworkControlNum":
					return "VARCHAR";
				case "DiagnosisPointer9":
					return "SMALLINT";
				case "DiagnosisPointer10":
					return "SMALLINT";
				case "DiagnosisPointer11":
					return "SMALLINT";
				case "DiagnosisPointer12":
					return "SMALLINT";
				case "DiagnosisPointer13":
					return "SMALLINT";
				case "DiagnosisPointer14":
					return "SMALLINT";
				case "DiagnosisPointer15":
					return "SMALLINT";
				case "DiagnosisPointer16":
					return "SMALLINT";
				case "DiagnosisPointer17":
					return "SMALLINT";
				case "DiagnosisPointer18":
					return "SMALLINT";
				case "DiagnosisPointer19":
					return "SMALLINT";
				case "DiagnosisPointer20":
					return "SMALLINT";
				case "DiagnosisPointer21":
					return "SMALLINT";
				case "DiagnosisPointer22":
					return "SMALLINT";
				case "DiagnosisPointer23":
					return "SMALLINT";
				case "DiagnosisPointer24":
					return "SMALLINT";
				case "SourceVisitProcedureUid":
					return "UNIQUEIDENTIFIER";
				case "SourceFinancialNoteProcedureUid":
					return "UNIQUEIDENTIFIER";
				case "PurchasedServiceCharge":
					return "MONEY";
				case "MedicalServicesProviderUid":
					return "UNIQUEIDENTIFIER";
			}
			// Reached for any name without a case, including null; with a null name the
			// concatenation yields only the fixed text.
			throw new System.ApplicationException("Unable to find property " + propName);
		}

		/// <summary>
		/// Returns the type of the specified property
		/// </summary>
		public override System.Type GetPropertyType(string propName)
		{
			// These CLR types differ from the DataTable column types for four columns.
			// ProcedureServiceDateStart and ProcedureServiceDateEnd are NeoDate here, and
			// BillStartTime and BillEndTime are PrmDateTime, while WriteBasicSchema stores all
			// four as DateTime. Nullable columns still report the plain value type, such as
			// Decimal for ProcedureAllowed.
			switch(propName)
			{
				case "SuperbillProcedureUid":
					return typeof(Guid);
				case "SuperbillUid":
					return typeof(Guid);
				case "DisplayOrder":
					return typeof(Int32);
				case "ProcedureUid":
					return typeof(Guid);
				case "Inactive":
					return typeof(Boolean);
				case "ProcedureCharge":
					return typeof(Decimal);
				case "ProcedureAllowed":
					return typeof(Decimal);
				case "ProcedureAllowedFeeRuleFeedback":
					return typeof(String);
				case "ProcedureAllowedFeeScheduleRuleUid":
					return typeof(Guid);
				case "Units":
					return typeof(Decimal);
				case "InsurancePercent":
					return typeof(Int16);
				case "FixedCopayAmount":
					return typeof(Decimal);
				case "SubtotalCharge":
					return typeof(Decimal);
				case "TotalTax":
					return typeof(Decimal);
				case "TotalCharge":
					return typeof(Decimal);
				case "TotalAllowed":
					return typeof(Decimal);
				case "ManuallySetFeeAllowed":
					return typeof(Boolean);
				case "ProcedureServiceDateStart":
					return typeof(NeoDate);
				case "ProcedureServiceDateEnd":
					return typeof(NeoDate);
				case "BillStartTime":
					return typeof(PrmDateTime);
				case "BillEndTime":
					return typeof(PrmDateTime);
				case "BillTimeXml":
					return typeof(String);
				case "BillOdometerXml":
					return typeof(String);
				case "DiagnosisPointer1":
					return typeof(Int16);
				case "DiagnosisPointer2":
					return typeof(Int16);
				case "DiagnosisPointer3":
					return typeof(Int16);
				case "DiagnosisPointer4":
					return typeof(Int16);
				case "DiagnosisPointer5":
					return typeof(Int16);
				case "DiagnosisPointer6":
					return typeof(Int16);
				case "DiagnosisPointer7":
					return typeof(Int16);
				case "DiagnosisPointer8":
					return typeof(Int16);
				case "DontClaim":
					return typeof(Boolean);
				case "GlobalPeriodDays":
					return typeof(Int32);
				case "WorkRVU":
					return typeof(Decimal);
				case "RVU":
					return typeof(Decimal);
				case "NDC":
					return typeof(String);
				case "NDCUnitMeasureUid":
					return typeof(Guid);
				case "FDB_MEDID":
					return typeof(Int32);
				case "Cost":
					return typeof(Decimal);
				case "NDCQuantity":
					return typeof(String);
				case "MedicationMeasurementValue":
					return typeof(Decimal);
				case "MedicationMeasurementReference":
					return typeof(Boolean);
				case "MedicationMeasurementQualifierUid":
					return typeof(Guid);
				case "MultiplyUnits":
					return typeof(Boolean);
				case "OverrideFundTypeUid":
					return typeof(Guid);
				case "OverrideEligibilityFundUid":
					return typeof(Guid);
				case "ContractTypeCodeUid":
					return typeof(Guid);
				case "Notes":
					return typeof(String);
				case "FamilyPlanning":
					return typeof(Boolean);
				case "UserDefinedXml":
					return typeof(String);
				case "DFTGeneratedDateTime":
					return typeof(DateTime);
				case "LastModifiedDate":
					return typeof(DateTime);
				case "LastModifiedByUid":
					return typeof(Guid);
				case "PaperworkTypeUid":
					return typeof(Guid);
				case "PaperworkTransmissionCodeUid":
					return typeof(Guid);
				case "PaperworkControlNum":
					return typeof(String);
				case "DiagnosisPointer9":
					return typeof(Int16);
				case "DiagnosisPointer10":
					return typeof(Int16);
				case "DiagnosisPointer11":
					return typeof(Int16);
				case "DiagnosisPointer12":
					return typeof(Int16);
				case "DiagnosisPointer13":
					return typeof(Int16);
				case "DiagnosisPointer14":
					return typeof(Int16);
				case "DiagnosisPointer15":
					return typeof(Int16);
				case "DiagnosisPointer16":
					return typeof(Int16);
				case "DiagnosisPointer17":
					return typeof(Int16);
				case "DiagnosisPointer18":
					return typeof(Int16);
				case "DiagnosisPointer19":
					return typeof(Int16);
				case "DiagnosisPointer20":
					return typeof(Int16);
				case "DiagnosisPointer21":
					return typeof(Int16);
				case "DiagnosisPointer22":
					return typeof(Int16);
				case "DiagnosisPointer23":
					return typeof(Int16);
				case "DiagnosisPointer24":
					return typeof(Int16);
				case "SourceVisitProcedureUid":
					return typeof(Guid);
				case "SourceFinancialNoteProcedureUid":
					return typeof(Guid);
				case "PurchasedServiceCharge":
					return typeof(Decimal);
				case "MedicalServicesProviderUid":
					return typeof(Guid);
			}
			// Names without a case go to the base class, unlike GetPropertyTypeName, which throws
			// for them.
			return base.GetPropertyType(propName);
		}

		/// <summary>
		/// Returns the relation information for the specified property
		/// </summary>
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
		{
			// Covers only the ten foreign-key columns of this table, and builds a new RelationInfo
			// on each call with the same arguments as the matching entry in GetRelationInfos. The
			// lookup key is the child column name, not the relation name, so
			// "OverrideEligibilityFundUid" finds the link that GetRelationInfos stores as
			// "OverrideEligibilityFund".
			switch(propName)
			{
				case "ContractTypeCodeUid":
					return new Neo.Core.Util.RelationInfo(this.Factory, typeof(cyviRix.Prm.BusinessObject.ListContractTypeCode), typeof(cyviRix.Prm.BusinessObject.SuperbillProcedure), "ContractTypeCodeUid", "ContractTypeCodeUid");
				case "OverrideEligibilityFundUid":
					return new Neo.Core.Util.RelationInfo(this.Factory, typeof(cyviRix.Prm.BusinessObject.ListEligibilityFund), typeof(cyviRix.Prm.BusinessObject.SuperbillProcedure), "EligibilityFundUid", "OverrideEligibilityFundUid");
				case "OverrideFundTypeUid":
					return new Neo.Core.Util.RelationInfo(this.Factory, typeof(cyviRix.Prm.BusinessObject.ListFundType), typeof(cyviRix.Prm.BusinessObject.SuperbillProcedure), "FundTypeUid", "OverrideFundTypeUid");
				case "MedicationMeasurementQualifierUid":
					return new Neo.Core.Util.RelationInfo(this.Factory, typeof(cyviRix.Prm.BusinessObject.ListMeasurementQualifier), typeof(cyviRix.Prm.BusinessObject.SuperbillProcedure), "MeasurementQualifierUid", "MedicationMeasurementQualifierUid");
				case "NDCUnitMeasureUid":
					return new Neo.Core.Util.RelationInfo(this.Factory, typeof(cyviRix.Prm.BusinessObject.ListNDCUnitMeasure), typeof(cyviRix.Prm.BusinessObject.SuperbillProcedure), "NDCUnitMeasureUid", "NDCUnitMeasureUid");
				case "PaperworkTransmissionCodeUid":
					return new Neo.Core.Util.RelationInfo(this.Factory, typeof(cyviRix.Prm.BusinessObject.ListPaperworkTransmissionCode), typeof(cyviRix.Prm.BusinessObject.SuperbillProcedure), "PaperworkTransmissionCodeUid", "PaperworkTransmissionCodeUid");
				case "PaperworkTypeUid":
					return new Neo.Core.Util.RelationInfo(this.Factory, typeof(cyviRix.Prm.BusinessObject.ListPaperworkType), typeof(cyviRix.Prm.BusinessObject.SuperbillProcedure), "PaperworkTypeUid", "PaperworkTypeUid");
				case "ProcedureUid":
					return new Neo.Core.Util.RelationInfo(this.Factory, typeof(cyviRix.Prm.BusinessObject.ListProcedure), typeof(cyviRix.Prm.BusinessObject.SuperbillProcedure), "ProcedureUid", "ProcedureUid");
				case "MedicalServicesProviderUid":
					return new Neo.Core.Util.RelationInfo(this.Factory, typeof(cyviRix.Prm.BusinessObject.MedicalServicesProvider), typeof(cyviRix.Prm.BusinessObject.SuperbillProcedure), "CorporationUid", "MedicalServicesProviderUid");
				case "SuperbillUid":
					return new Neo.Core.Util.RelationInfo(this.Factory, typeof(cyviRix.Prm.BusinessObject.Superbill), typeof(cyviRix.Prm.BusinessObject.SuperbillProcedure), "SuperbillUid", "SuperbillUid");
			}
			// SuperbillProcedureUid, every non-key column, any relation name and null all return
			// null. The ten child relations that point back at this table are available only
			// through GetRelationInfos.
			return null;
		}

		/// <summary>
		/// Returns the root node name for the specified xml property
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new System.ApplicationException("Unable to find property " + propName);
		}

		#endregion

		/// <summary>
		/// Constructor.
		/// </summary>
		public SuperbillProcedureMap() {}
		
		#region Static Data Members

		//Primary key property names.
		static readonly string[] pkcolumns = new string[] { "SuperbillProcedureUid" };


		//Column names - must correspond with database.
		static readonly string[] columns = new string[] { "SuperbillProcedureUid", "SuperbillUid", "DisplayOrder", "ProcedureUid", "Inactive", "ProcedureCharge", "ProcedureAllowed", "ProcedureAllowedFeeRuleFeedback", "ProcedureAllowedFeeScheduleRuleUid", "Units", "InsurancePercent", "FixedCopayAmount", "SubtotalCharge", "TotalTax", "TotalCharge", "TotalAllowed", "ManuallySetFeeAllowed", "ProcedureServiceDateStart", "ProcedureServiceDateEnd", "BillStartTime", "BillEndTime", "BillTimeXml", "BillOdometerXml", "DiagnosisPointer1", "DiagnosisPointer2", "DiagnosisPointer3", "DiagnosisPointer4", "DiagnosisPointer5", "DiagnosisPointer6", "DiagnosisPointer7", "DiagnosisPointer8", "DontClaim", "GlobalPeriodDays", "WorkRVU", "RVU", "NDC", "NDCUnitMeasureUid", "FDB_MEDID", "Cost", "NDCQuantity", "MedicationMeasurementValue", "MedicationMeasurementReference", "MedicationMeasurementQualifierUid", "MultiplyUnits", "OverrideFundTypeUid", "OverrideEligibilityFundUid", "ContractTypeCodeUid", "Notes", "FamilyPlanning", "UserDefinedXml", "DFTGeneratedDateTime", "LastModifiedDate", "LastModifiedByUid", "PaperworkTypeUid", "PaperworkTransmissionCodeUid", "PaperworkControlNum", "DiagnosisPointer9", "DiagnosisPointer10", "DiagnosisPointer11", "DiagnosisPointer12", "DiagnosisPointer13", "DiagnosisPointer14", "DiagnosisPointer15", "DiagnosisPointer16", "DiagnosisPointer17", "DiagnosisPointer18", "DiagnosisPointer19", "DiagnosisPointer20", "DiagnosisPointer21", "DiagnosisPointer22", "DiagnosisPointer23", "DiagnosisPointer24", "SourceVisitProcedureUid", "SourceFinancialNoteProcedureUid", "PurchasedServiceCharge", "MedicalServicesProviderUid" };

		//Attribute names - must correspond with map definition.
		static readonly string[] attributes = new string[] { "SuperbillProcedureUid", "SuperbillUid", "DisplayOrder", "ProcedureUid", "Inactive", "ProcedureCharge", "ProcedureAllowed", "ProcedureAllowedFeeRuleFeedback", "ProcedureAllowedFeeScheduleRuleUid", "Units", "InsurancePercent", "FixedCopayAmount", "SubtotalCharge", "TotalTax", "TotalCharge", "TotalAllowed", "ManuallySetFeeAllowed", "ProcedureServiceDateStart", "ProcedureServiceDateEnd", "BillStartTime", "BillEndTime", "BillTimeXml", "BillOdometerXml", "DiagnosisPointer1", "DiagnosisPointer2", "DiagnosisPointer3", "DiagnosisPointer4", "DiagnosisPointer5", "DiagnosisPointer6", "DiagnosisPointer7", "DiagnosisPointer8", "DontClaim", "GlobalPeriodDays", "WorkRVU", "RVU", "NDC", "NDCUnitMeasureUid", "FDB_MEDID", "Cost", "NDCQuantity", "MedicationMeasurementValue", "MedicationMeasurementReference", "MedicationMeasurementQualifierUid", "MultiplyUnits", "OverrideFundTypeUid", "OverrideEligibilityFundUid", "ContractTypeCodeUid", "Notes", "FamilyPlanning", "UserDefinedXml", "DFTGeneratedDateTime", "LastModifiedDate", "LastModifiedByUid", "PaperworkTypeUid", "PaperworkTransmissionCodeUid", "PaperworkControlNum", "DiagnosisPointer9", "DiagnosisPointer10", "DiagnosisPointer11", "DiagnosisPointer12", "DiagnosisPointer13", "DiagnosisPointer14", "DiagnosisPointer15", "DiagnosisPointer16", "DiagnosisPointer17", "DiagnosisPointer18", "DiagnosisPointer19", "DiagnosisPointer20", "DiagnosisPointer21", "DiagnosisPointer22", "DiagnosisPointer23", "DiagnosisPointer24", "SourceVisitProcedureUid", "SourceFinancialNoteProcedureUid", "PurchasedServiceCharge", "MedicalServicesProviderUid" };

		//Relation names - must correspond with map definition.
		static readonly string[] relations = new string[] { "ContractTypeCode", "OverrideEligibilityFund", "OverrideFundType", "MedicationMeasurementQualifier", "NDCUnitMeasure", "PaperworkTransmissionCode", "PaperworkType", "Procedure", "MedicalServicesProvider", "Superbill", "AR_LedgerDetailSuperbillProcedure", "GarvivexSuperbillProcedureSuperbillProcedure", "COBLineAdjustmentsSuperbillProcedure", "ERAServicePaymentInfoSuperbillProcedure", "RelSuperbillCombinedServicesSourceSuperbillProcedure", "SuperbillProcedureDiagnosisSuperbillProcedure", "SuperbillProcedureModifierSuperbillProcedure", "AR_ViewTransactionDetailSuperbillProcedure", "AR_PayerCreditCandidate_ProcedureSuperbillProcedure", "AR_PayerCreditCandidate_DistributionLedgerSuperbillProcedure" };

		//Unique indexes.
		static readonly string[] uniqueindexes = new string[] {  };

		//Large Properties.
		static readonly string[] largeProperties = new string[] {  };

		//Extended Properties.
		static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// Runs once before the class is first used, after the static field initializers above it,
		/// so extendedProperties already exists when the entry is added. Because it runs only once,
		/// the Add never meets a duplicate key, which StringDictionary.Add would reject with an
		/// exception.
		/// </summary>
		static SuperbillProcedureMap()
		{ 
			extendedProperties.Add("SaveTrigger", "AggregateTrigger"); 
            // classMaps is static readonly, so its declaration and this constructor are the only
            // places it can be set. Null here matches ClassMapColumn returning null.
            classMaps = null; 
        } 

		//Class maps.
		static readonly IDictionary<object, Type> classMaps;

		#endregion
	}
}
