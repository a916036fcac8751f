/*
 * Describes how MedicationSIG objects are stored in the "MedicationSIG" table. It covers the Guid
 * primary key, the column and attribute lists, each property's database and CLR types, sizes,
 * precision and nullability, and the relations to tables it points at and to tables that point
 * back at it. WriteBasicSchema builds the DataTable columns and key, and WriteRelations then links
 * that table to the related tables already in the same DataSet, so the schema must be written
 * first. The same column names recur in the static arrays and in every per-property switch, and
 * the same relations are described again in GetRelationInfos, GetPropertyRelationInfo, the
 * relations array and WriteRelations, so a column or relation change must be made in each of those
 * places. All arrays and dictionaries are static and every caller gets the same instances.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using cyviRix.Framework.Types;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Maps MedicationSIG to its table by overriding EntityMap metadata members. It keeps no
	/// per-instance fields of its own, only static arrays plus the inherited Factory, which is
	/// passed into every RelationInfo it builds.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class MedicationSIGMap : EntityMap
	{
		#region General Properties

		/// <summary>
		/// Wraps the given entities in a list typed for MedicationSIG, the same list type
		/// ObjectTypeList reports. A null argument yields an empty list rather than null, so
		/// callers can always enumerate the result.
		/// </summary>
		public override Neo.Core.IEntityObjectList CreateEntityList(IEnumerable<Neo.Core.IEntityObject> list)
		{
			EntityObjectList<MedicationSIG> coll = new EntityObjectList<MedicationSIG>();
			// Without this guard a null sequence would reach AddRange; with it, a null input
			// simply leaves the new list empty.
			if (list != null) coll.AddRange(list);
			return coll;
		}

		/// <summary>
		/// The entity type this map describes; ObjectTypeList and CreateEntityList use the same
		/// MedicationSIG type, so the three must change together.
		/// </summary>
		public override System.Type ObjectType
		{
			get {return typeof(MedicationSIG);}
		}

		public override System.Type ObjectTypeList
		{
			get {return typeof(EntityObjectList<MedicationSIG>);}
		}

		/// <summary>
		/// WriteRelations looks this table up by the literal "MedicationSIG" rather than through
		/// this property. The DataTable given to WriteRelations must therefore be registered in its
		/// DataSet under exactly this name.
		/// </summary>
		public override string TableName
		{
			get {return "MedicationSIG";}
		}

		/// <summary>
		/// A single-column key, matching the PrimaryKey set at the end of WriteBasicSchema;
		/// MedicationSIGUid is typed Guid everywhere in this map. The array is static and
		/// PrimaryKeyColumns hands it out directly, so every caller shares this instance and must
		/// not write into it.
		/// </summary>
		private static readonly string[] pkcolumns = new string[]
			{
				"MedicationSIGUid"
			};

		public override string[] PrimaryKeyColumns
		{
			get {return pkcolumns;}
		}

		/// <summary>
		/// Database column names, in the order WriteBasicSchema adds them to the DataTable.
		/// HasColumn searches this array, so a name missing here is reported as absent even if a
		/// switch below handles it. Adding a column means updating this array, attributes,
		/// WriteBasicSchema, GetPropertyTypeName and GetPropertyType. Where they apply, IsRequired,
		/// GetPropertyMaxSize, GetPropertyPrecision and GetPropertyDateTimeBehavior must change
		/// too.
		/// </summary>
		private static readonly string[] columns = new string[]
			{
				"MedicationSIGUid",
				"ProviderUid",
				"ProcedureUid",
				"DiscontinueReasonUid",
				"PharmacyUid",
				"EduFormUid",
				"SIGQuantityUnitOfMeasureUid",
				"VisitUid",
				"MedicationCategoryUid",
				"MedicationBRIRIRENReasonUid",
				"FDB_MEDID",
				"FDB_GCN_SEQNO",
				"FDB_HIC_SEQN",
				"FDB_MNID",
				"FDB_CLASSID",
				"FDB_RMID",
				"RefillQuantity",
				"Name",
				"DrugName",
				"FederalDEAClassCode",
				"Strength",
				"StrengthUnits",
				"Route",
				"OverallStartDate",
				"OverallStopDate",
				"DiscontinueRecordDate",
				"DispenseAsWritten",
				"IsSampleGiven",
				"IsMaintenanceDrug",
				"IsAdministered",
				"IsRefill",
				"IsRevised",
				"IsBRIRIREN",
				"IsHighRiskDrug",
				"FullTextSIG",
				"AuthorCode",
				"HxSource",
				"HxSourceNotes",
				"HxProvider",
				"ReasonForOverrideScreening",
				"DrugScreeningResult",
				"LotNumber",
				"MedicationMfrUid",
				"Initials",
				"MedicationSiteUid",
				"MedicationFundingSourceUid",
				"ExpirationDate",
				"VISDateGiven",
				"VISDate",
				"PatienteRxEligibilityUid",
				"NDC",
				"RXNORMCode",
				"RXNORMQualifier",
				"AdministeredDateTime",
				"MedicationConsentInfo",
				"CreatedBy",
				"CreatedDateTime",
				"UserDefined",
				"LastModifiedByUid",
				"LastModifiedDate",
				"BrandMedicallyNecessary",
				"DrugWaste"
			};

		/// <summary>
		/// Returns the shared static array itself, not a copy, so callers must treat it as
		/// read-only.
		/// </summary>
		public override string[] Columns
		{
			get {return columns;}
		}

		/// <summary>
		/// Holds the same names in the same order as columns; nothing here renames a property. An
		/// entry added to one array needs the matching entry, in the same position, in the other.
		/// </summary>
		private static readonly string[] attributes = new string[]
			{
				"MedicationSIGUid",
				"ProviderUid",
				"ProcedureUid",
				"DiscontinueReasonUid",
				"PharmacyUid",
				"EduFormUid",
				"SIGQuantityUnitOfMeasureUid",
				"VisitUid",
				"MedicationCategoryUid",
				"MedicationBRIRIRENReasonUid",
				"FDB_MEDID",
				"FDB_GCN_SEQNO",
				"FDB_HIC_SEQN",
				"FDB_MNID",
				"FDB_CLASSID",
				"FDB_RMID",
				"RefillQuantity",
				"Name",
				"DrugName",
				"FederalDEAClassCode",
				"Strength",
				"StrengthUnits",
				"Route",
				"OverallStartDate",
				"OverallStopDate",
				"DiscontinueRecordDate",
				"DispenseAsWritten",
				"IsSampleGiven",
				"IsMaintenanceDrug",
				"IsAdministered",
				"IsRefill",
				"IsRevised",
				"IsBRIRIREN",
				"IsHighRiskDrug",
				"FullTextSIG",
				"AuthorCode",
				"HxSource",
				"HxSourceNotes",
				"HxProvider",
				"ReasonForOverrideScreening",
				"DrugScreeningResult",
				"LotNumber",
				"MedicationMfrUid",
				"Initials",
				"MedicationSiteUid",
				"MedicationFundingSourceUid",
				"ExpirationDate",
				"VISDateGiven",
				"VISDate",
				"PatienteRxEligibilityUid",
				"NDC",
				"RXNORMCode",
				"RXNORMQualifier",
				"AdministeredDateTime",
				"MedicationConsentInfo",
				"CreatedBy",
				"CreatedDateTime",
				"UserDefined",
				"LastModifiedByUid",
				"LastModifiedDate",
				"BrandMedicallyNecessary",
				"DrugWaste"
			};

		/// <summary>
		/// The same shared-instance rule as Columns applies: this is the static array, not a copy.
		/// </summary>
		public override string[] Attributes
		{
			get {return attributes;}
		}
	
		/// <summary>
		/// Builds the name-keyed relation table. The first thirteen entries describe rows that
		/// MedicationSIG refers to through its foreign-key columns, passing the related type first
		/// and MedicationSIG second. The remaining ten describe tables that refer back to
		/// MedicationSIG through MedicationSIGUid. These also carry the same update and delete rule
		/// pair that WriteRelations sets on the matching DataRelation. The keys are the strings in
		/// the relations array.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			// The capacity of 23 matches the number of entries added below. Hashtable.Add throws
			// on a duplicate key, so every relation name here must stay unique.
			IDictionary metaList = new Hashtable(23);
			// Each parent-side entry uses the same arguments GetPropertyRelationInfo returns for
			// its foreign-key column. The two column names are the parent's key and
			// MedicationSIG's foreign key, here both DiscontinueReasonUid.
			metaList.Add("DiscontinueReason", new RelationInfo(this.Factory, typeof(ListDiscontinueReason), typeof(MedicationSIG), "DiscontinueReasonUid", "DiscontinueReasonUid"));
			metaList.Add("EduForm", new RelationInfo(this.Factory, typeof(ListEduForm), typeof(MedicationSIG), "EduFormUid", "EduFormUid"));
			metaList.Add("MedicationCategory", new RelationInfo(this.Factory, typeof(ListMedicationCategory), typeof(MedicationSIG), "MedicationCategoryUid", "MedicationCategoryUid"));
			metaList.Add("MedicationFundingSource", new RelationInfo(this.Factory, typeof(ListMedicationFundingSource), typeof(MedicationSIG), "MedicationFundingSourceUid", "MedicationFundingSourceUid"));
			metaList.Add("MedicationMfr", new RelationInfo(this.Factory, typeof(ListMedicationMfr), typeof(MedicationSIG), "MedicationMfrUid", "MedicationMfrUid"));
			metaList.Add("MedicationBRIRIRENReason", new RelationInfo(this.Factory, typeof(ListMedicationBRIRIRENReason), typeof(MedicationSIG), "MedicationBRIRIRENReasonUid", "MedicationBRIRIRENReasonUid"));
			metaList.Add("MedicationSite", new RelationInfo(this.Factory, typeof(ListMedicationSite), typeof(MedicationSIG), "MedicationSiteUid", "MedicationSiteUid"));
			metaList.Add("Pharmacy", new RelationInfo(this.Factory, typeof(ListPharmacy), typeof(MedicationSIG), "PharmacyUid", "PharmacyUid"));
			metaList.Add("Procedure", new RelationInfo(this.Factory, typeof(ListProcedure), typeof(MedicationSIG), "ProcedureUid", "ProcedureUid"));
			metaList.Add("SIGQuantityUnitOfMeasure", new RelationInfo(this.Factory, typeof(ListSIGQuantityUnitOfMeasure), typeof(MedicationSIG), "SIGQuantityUnitOfMeasureUid", "SIGQuantityUnitOfMeasureUid"));
			metaList.Add("PatienteRxEligibility", new RelationInfo(this.Factory, typeof(PatienteRxEligibility), typeof(MedicationSIG), "PatienteRxEligibilityUid", "PatienteRxEligibilityUid"));
			// Provider is the one parent whose key column name differs from the foreign key.
			// MedicationSIG.ProviderUid matches Provider.PersonUid, the same pairing
			// WriteRelations uses for its Provider relation.
			metaList.Add("Provider", new RelationInfo(this.Factory, typeof(Provider), typeof(MedicationSIG), "PersonUid", "ProviderUid"));
			metaList.Add("Visit", new RelationInfo(this.Factory, typeof(Visit), typeof(MedicationSIG), "VisitUid", "VisitUid"));
			// From here on MedicationSIG is the parent. The trailing rule pair matches
			// WriteRelations, where CppMedication gets UpdateRule None and DeleteRule Cascade, so
			// deleting a MedicationSIG row in the DataSet removes its CppMedication rows.
			metaList.Add("CppMedicationMedicationSIG", new RelationInfo(this.Factory, typeof(MedicationSIG), typeof(CppMedication), "MedicationSIGUid", "MedicationSIGUid", Rule.None, Rule.Cascade));
			metaList.Add("ProviderDefaultSIGMedicationSIG", new RelationInfo(this.Factory, typeof(MedicationSIG), typeof(ProviderDefaultSIG), "MedicationSIGUid", "MedicationSIGUid", Rule.None, Rule.None));
			// RelMedicationDiagnosis is the only child with Cascade for both rules, as in
			// WriteRelations. A changed MedicationSIGUid is copied into its rows, and a deleted
			// parent deletes them.
			metaList.Add("RelMedicationDiagnosisMedicationSIG", new RelationInfo(this.Factory, typeof(MedicationSIG), typeof(RelMedicationDiagnosis), "MedicationSIGUid", "MedicationSIGUid", Rule.Cascade, Rule.Cascade));
			metaList.Add("RelMedicationProblemMedicationSIG", new RelationInfo(this.Factory, typeof(MedicationSIG), typeof(RelMedicationProblem), "MedicationSIGUid", "MedicationSIGUid", Rule.None, Rule.None));
			metaList.Add("RelPatientMedicationMedicationSIG", new RelationInfo(this.Factory, typeof(MedicationSIG), typeof(RelPatientMedication), "MedicationSIGUid", "MedicationSIGUid", Rule.None, Rule.None));
			// The key is kept exactly as spelled because the relations array holds the same
			// string. It describes the RelTypeofVaccineServiceSite child table, with a cascading
			// delete.
			metaList.Add("RelTypeofVaccineServiceSitlanleRiationSIG", new RelationInfo(this.Factory, typeof(MedicationSIG), typeof(RelTypeofVaccineServiceSite), "MedicationSIGUid", "MedicationSIGUid", Rule.None, Rule.Cascade));
			metaList.Add("RelVisitMedicationMedicationSIG", new RelationInfo(this.Factory, typeof(MedicationSIG), typeof(RelVisitMedication), "MedicationSIGUid", "MedicationSIGUid", Rule.None, Rule.None));
			metaList.Add("SIGDetailMedicationSIG", new RelationInfo(this.Factory, typeof(MedicationSIG), typeof(SIGDetail), "MedicationSIGUid", "MedicationSIGUid", Rule.None, Rule.Cascade));
			metaList.Add("VisitEduFormMedicationSIG", new RelationInfo(this.Factory, typeof(MedicationSIG), typeof(VisitEduForm), "MedicationSIGUid", "MedicationSIGUid", Rule.None, Rule.Cascade));
			metaList.Add("ViewCppMedicationMedicationSIG", new RelationInfo(this.Factory, typeof(MedicationSIG), typeof(ViewCppMedication), "MedicationSIGUid", "MedicationSIGUid", Rule.None, Rule.None));
			return metaList;
		}

		/// <summary>
		/// Returns a new NewGuidPkInitializer on each call for the Guid-typed MedicationSIGUid key.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Adds one typed DataColumn per entry of columns, in the same order, then declares
		/// MedicationSIGUid as the key. These storage types differ from GetPropertyType for the
		/// date columns (DateTime versus NeoDate or PrmDateTime) and for MedicationConsentInfo
		/// (string versus MedicationConsentData). The columns left without an AllowDBNull
		/// assignment are exactly the ones IsRequired reports as required. DataColumn.AllowDBNull
		/// already defaults to true, so the DataTable itself rejects nulls only in the key column;
		/// the other required columns are marked only through IsRequired.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn tempColumn;
			tempColumn = table.Columns.Add("MedicationSIGUid", typeof(Guid));
			// Unique makes the DataTable reject a second row with the same MedicationSIGUid, even
			// before PrimaryKey is set at the end.
			tempColumn.Unique = true;
			tempColumn = table.Columns.Add("ProviderUid", typeof(Guid));
			tempColumn.AllowDBNull = true;
			tempColumn = table.Columns.Add("ProcedureUid", typeof(Guid));
			tempColumn.AllowDBNull = true;
			tempColumn = table.Columns.Add("DiscontinueReasonUid", typeof(Guid));
			tempColumn.AllowDBNull = true;
			tempColumn = table.Columns.Add("PharmacyUid", typeof(Guid));
			tempColumn.AllowDBNull = true;
			tempColumn = table.Columns.Add("EduFormUid", typeof(Guid));
			tempColumn.AllowDBNull = true;
			tempColumn = table.Columns.Add("SIGQuantityUnitOfMeasureUid", typeof(Guid));
			tempColumn.AllowDBNull = true;
			tempColumn = table.Columns.Add("VisitUid", typeof(Guid));
			tempColumn.AllowDBNull = true;
			tempColumn = table.Columns.Add("MedicationCategoryUid", typeof(Guid));
			tempColumn.AllowDBNull = true;
			tempColumn = table.Columns.Add("MedicationBRIRIRENReasonUid", typeof(Guid));
			tempColumn.AllowDBNull = true;
			// FDB_MEDID is the one integer column without the nullable setting, matching its
			// required status in IsRequired.
			tempColumn = table.Columns.Add("FDB_MEDID", typeof(int));
			tempColumn = table.Columns.Add("FDB_GCN_SEQNO", typeof(int));
			tempColumn.AllowDBNull = true;
			tempColumn = table.Columns.Add("FDB_HIC_SEQN", typeof(int));
			tempColumn.AllowDBNull = true;
			tempColumn = table.Columns.Add("FDB_MNID", typeof(int));
			tempColumn.AllowDBNull = true;
			tempColumn = table.Columns.Add("FDB_CLASSID", typeof(int));
			tempColumn.AllowDBNull = true;
			tempColumn = table.Columns.Add("FDB_RMID", typeof(int));
			tempColumn.AllowDBNull = true;
			tempColumn = table.Columns.Add("RefillQuantity", typeof(short));
			tempColumn.AllowDBNull = true;
			tempColumn = table.Columns.Add("Name", typeof(string));
			tempColumn.AllowDBNull = true;
			tempColumn = table.Columns.Add("DrugName", typeof(string));
			tempColumn.AllowDBNull = true;
			tempColumn = table.Columns.Add("FederalDEAClassCode", typeof(string));
			tempColumn.AllowDBNull = true;
			tempColumn = table.Columns.Add("Strength", typeof(string));
			tempColumn.AllowDBNull = true;
			tempColumn = table.Columns.Add("StrengthUnits", typeof(string));
			tempColumn.AllowDBNull = true;
			tempColumn = table.Columns.Add("Route", typeof(string));
			tempColumn.AllowDBNull = true;
			tempColumn = table.Columns.Add("OverallStartDate", typeof(DateTime));
			tempColumn.AllowDBNull = true;
			tempColumn = table.Columns.Add("OverallStopDate", typeof(DateTime));
			tempColumn.AllowDBNull = true;
			tempColumn = table.Columns.Add("DiscontinueRecordDate", typeof(DateTime));
			tempColumn.AllowDBNull = true;
			// The boolean flags from DispenseAsWritten to IsHighRiskDrug get no AllowDBNull
			// assignment, in line with IsRequired listing each of them as required.
			tempColumn = table.Columns.Add("DispenseAsWritten", typeof(bool));
			tempColumn = table.Columns.Add("IsSampleGiven", typeof(bool));
			tempColumn = table.Columns.Add("IsMaintenanceDrug", typeof(bool));
			tempColumn = table.Columns.Add("IsAdministered", typeof(bool));
			tempColumn = table.Columns.Add("IsRefill", typeof(bool));
			tempColumn = table.Columns.Add("IsRevised", typeof(bool));
			tempColumn = table.Columns.Add("IsBRIRIREN", typeof(bool));
			tempColumn = table.Columns.Add("IsHighRiskDrug", typeof(bool));
			tempColumn = table.Columns.Add("FullTextSIG", typeof(string));
			tempColumn.AllowDBNull = true;
			tempColumn = table.Columns.Add("AuthorCode", typeof(string));
			tempColumn.AllowDBNull = true;
			tempColumn = table.Columns.Add("HxSource", typeof(string));
			tempColumn.AllowDBNull = true;
			tempColumn = table.Columns.Add("HxSourceNotes", typeof(string));
			tempColumn.AllowDBNull = true;
			tempColumn = table.Columns.Add("HxProvider", typeof(string));
			tempColumn.AllowDBNull = true;
			tempColumn = table.Columns.Add("ReasonForOverrideScreening", typeof(string));
			tempColumn.AllowDBNull = true;
			tempColumn = table.Columns.Add("DrugScreeningResult", typeof(string));
			tempColumn.AllowDBNull = true;
			tempColumn = table.Columns.Add("LotNumber", typeof(string));
			tempColumn.AllowDBNull = true;
			tempColumn = table.Columns.Add("MedicationMfrUid", typeof(Guid));
			tempColumn.AllowDBNull = true;
			tempColumn = table.Columns.Add("Initials", typeof(string));
			tempColumn.AllowDBNull = true;
			tempColumn = table.Columns.Add("MedicationSiteUid", typeof(Guid));
			tempColumn.AllowDBNull = true;
			tempColumn = table.Columns.Add("MedicationFundingSourceUid", typeof(Guid));
			tempColumn.AllowDBNull = true;
			tempColumn = table.Columns.Add("ExpirationDate", typeof(DateTime));
			tempColumn.AllowDBNull = true;
			tempColumn = table.Columns.Add("VISDateGiven", typeof(DateTime));
			tempColumn.AllowDBNull = true;
			tempColumn = table.Columns.Add("VISDate", typeof(DateTime));
			tempColumn.AllowDBNull = true;
			tempColumn = table.Columns.Add("PatienteRxEligibilityUid", typeof(Guid));
			tempColumn.AllowDBNull = true;
			tempColumn = table.Columns.Add("NDC", typeof(string));
			tempColumn.AllowDBNull = true;
			tempColumn = table.Columns.Add("RXNORMCode", typeof(string));
			tempColumn.AllowDBNull = true;
			tempColumn = table.Columns.Add("RXNORMQualifier", typeof(string));
			tempColumn.AllowDBNull = true;
			tempColumn = table.Columns.Add("AdministeredDateTime", typeof(DateTime));
			tempColumn.AllowDBNull = true;
			// MedicationConsentInfo is held as a string here, while GetPropertyType reports
			// MedicationConsentData and GetPropertyTypeName reports XML. GetXmlPropertyRootName
			// supplies its root element name.
			tempColumn = table.Columns.Add("MedicationConsentInfo", typeof(string));
			tempColumn.AllowDBNull = true;
			tempColumn = table.Columns.Add("CreatedBy", typeof(Guid));
			tempColumn.AllowDBNull = true;
			tempColumn = table.Columns.Add("CreatedDateTime", typeof(DateTime));
			tempColumn.AllowDBNull = true;
			// UserDefined is stored as short, although GetPropertyTypeName reports TINYINT;
			// GetPropertyPrecision gives it 3 digits to match that type.
			tempColumn = table.Columns.Add("UserDefined", typeof(short));
			tempColumn = table.Columns.Add("LastModifiedByUid", typeof(Guid));
			tempColumn.AllowDBNull = true;
			// LastModifiedDate is required and marked Utc by GetPropertyDateTimeBehavior, unlike
			// the nullable CreatedDateTime above it.
			tempColumn = table.Columns.Add("LastModifiedDate", typeof(DateTime));
			tempColumn = table.Columns.Add("BrandMedicallyNecessary", typeof(bool));
			tempColumn = table.Columns.Add("DrugWaste", typeof(string));
			tempColumn.AllowDBNull = true;
			// Setting PrimaryKey also makes the column non-nullable and unique. It runs last
			// because the key column must already be in table.Columns, and WriteRelations uses
			// this column as the parent key for every child relation.
			table.PrimaryKey = new DataColumn[]
				{
					table.Columns["MedicationSIGUid"]
				};

		}

		/// <summary>
		/// Links this table to each related table already present in the same DataSet. A block adds
		/// a DataRelation only when no relation of that name exists yet and the other table is
		/// present. The method can therefore run again after more tables are added without
		/// duplicating relations, and absent tables are skipped. The table must belong to a
		/// DataSet, and each related table must already hold the named column.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			DataRelation tempRelation;
			// The string indexer of DataRelationCollection returns null for an unknown name, so
			// this test is the duplicate guard. Relation names follow the pattern
			// Parent*Child.Column, for example
			// ListDiscontinueReason*MedicationSIG.DiscontinueReasonUid.
			if (table.DataSet.Relations["ListDiscontinueReason*MedicationSIG.DiscontinueReasonUid"] == null && table.DataSet.Tables.Contains("ListDiscontinueReason"))
			{
				// This Add overload also creates the constraints, which is why ChildKeyConstraint
				// exists for the rule settings that follow. The parent column is the lookup
				// table's key, and the child column is MedicationSIG's foreign key.
				tempRelation = table.DataSet.Relations.Add("ListDiscontinueReason*MedicationSIG.DiscontinueReasonUid"
					, table.DataSet.Tables["ListDiscontinueReason"].Columns["DiscontinueReasonUid"]
					, table.DataSet.Tables["MedicationSIG"].Columns["DiscontinueReasonUid"]);
				// Rule.None on both means that changing or deleting a ListDiscontinueReason row
				// takes no action on the MedicationSIG rows that reference it. Constraint
				// checking, not any cascade, then decides whether that change is allowed.
				tempRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				tempRelation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListEduForm*MedicationSIG.EduFormUid"] == null && table.DataSet.Tables.Contains("ListEduForm"))
			{
				tempRelation = table.DataSet.Relations.Add("ListEduForm*MedicationSIG.EduFormUid"
					, table.DataSet.Tables["ListEduForm"].Columns["EduFormUid"]
					, table.DataSet.Tables["MedicationSIG"].Columns["EduFormUid"]);
				tempRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				tempRelation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListMedicationCategory*MedicationSIG.MedicationCategoryUid"] == null && table.DataSet.Tables.Contains("ListMedicationCategory"))
			{
				tempRelation = table.DataSet.Relations.Add("ListMedicationCategory*MedicationSIG.MedicationCategoryUid"
					, table.DataSet.Tables["ListMedicationCategory"].Columns["MedicationCategoryUid"]
					, table.DataSet.Tables["MedicationSIG"].Columns["MedicationCategoryUid"]);
				tempRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				tempRelation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListMedicationFundingSource*MedicationSIG.MedicationFundingSourceUid"] == null && table.DataSet.Tables.Contains("ListMedicationFundingSource"))
			{
				tempRelation = table.DataSet.Relations.Add("ListMedicationFundingSource*MedicationSIG.MedicationFundingSourceUid"
					, table.DataSet.Tables["ListMedicationFundingSource"].Columns["MedicationFundingSourceUid"]
					, table.DataSet.Tables["MedicationSIG"].Columns["MedicationFundingSourceUid"]);
				tempRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				tempRelation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListMedicationMfr*MedicationSIG.MedicationMfrUid"] == null && table.DataSet.Tables.Contains("ListMedicationMfr"))
			{
				tempRelation = table.DataSet.Relations.Add("ListMedicationMfr*MedicationSIG.MedicationMfrUid"
					, table.DataSet.Tables["ListMedicationMfr"].Columns["MedicationMfrUid"]
					, table.DataSet.Tables["MedicationSIG"].Columns["MedicationMfrUid"]);
				tempRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				tempRelation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListMedicationBRIRIRENReason*MedicationSIG.MedicationBRIRIRENReasonUid"] == null && table.DataSet.Tables.Contains("ListMedicationBRIRIRENReason"))
			{
				tempRelation = table.DataSet.Relations.Add("ListMedicationBRIRIRENReason*MedicationSIG.MedicationBRIRIRENReasonUid"
					, table.DataSet.Tables["ListMedicationBRIRIRENReason"].Columns["MedicationBRIRIRENReasonUid"]
					, table.DataSet.Tables["MedicationSIG"].Columns["MedicationBRIRIRENReasonUid"]);
				tempRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				tempRelation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListMedicationSite*MedicationSIG.MedicationSiteUid"] == null && table.DataSet.Tables.Contains("ListMedicationSite"))
			{
				tempRelation = table.DataSet.Relations.Add("ListMedicationSite*MedicationSIG.MedicationSiteUid"
					, table.DataSet.Tables["ListMedicationSite"].Columns["MedicationSiteUid"]
					, table.DataSet.Tables["MedicationSIG"].Columns["MedicationSiteUid"]);
				tempRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				tempRelation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListPharmacy*MedicationSIG.PharmacyUid"] == null && table.DataSet.Tables.Contains("ListPharmacy"))
			{
				tempRelation = table.DataSet.Relations.Add("ListPharmacy*MedicationSIG.PharmacyUid"
					, table.DataSet.Tables["ListPharmacy"].Columns["PharmacyUid"]
					, table.DataSet.Tables["MedicationSIG"].Columns["PharmacyUid"]);
				tempRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				tempRelation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListProcedure*MedicationSIG.ProcedureUid"] == null && table.DataSet.Tables.Contains("ListProcedure"))
			{
				tempRelation = table.DataSet.Relations.Add("ListProcedure*MedicationSIG.ProcedureUid"
					, table.DataSet.Tables["ListProcedure"].Columns["ProcedureUid"]
					, table.DataSet.Tables["MedicationSIG"].Columns["ProcedureUid"]);
				tempRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				tempRelation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListSIGQuantityUnitOfMeasure*MedicationSIG.SIGQuantityUnitOfMeasureUid"] == null && table.DataSet.Tables.Contains("ListSIGQuantityUnitOfMeasure"))
			{
				tempRelation = table.DataSet.Relations.Add("ListSIGQuantityUnitOfMeasure*MedicationSIG.SIGQuantityUnitOfMeasureUid"
					, table.DataSet.Tables["ListSIGQuantityUnitOfMeasure"].Columns["SIGQuantityUnitOfMeasureUid"]
					, table.DataSet.Tables["MedicationSIG"].Columns["SIGQuantityUnitOfMeasureUid"]);
				tempRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				tempRelation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["PatienteRxEligibility*MedicationSIG.PatienteRxEligibilityUid"] == null && table.DataSet.Tables.Contains("PatienteRxEligibility"))
			{
				tempRelation = table.DataSet.Relations.Add("PatienteRxEligibility*MedicationSIG.PatienteRxEligibilityUid"
					, table.DataSet.Tables["PatienteRxEligibility"].Columns["PatienteRxEligibilityUid"]
					, table.DataSet.Tables["MedicationSIG"].Columns["PatienteRxEligibilityUid"]);
				tempRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				tempRelation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			// The parent column here is PersonUid, not ProviderUid, so the Provider table must
			// carry PersonUid for this relation to be created.
			if (table.DataSet.Relations["Provider*MedicationSIG.ProviderUid"] == null && table.DataSet.Tables.Contains("Provider"))
			{
				tempRelation = table.DataSet.Relations.Add("Provider*MedicationSIG.ProviderUid"
					, table.DataSet.Tables["Provider"].Columns["PersonUid"]
					, table.DataSet.Tables["MedicationSIG"].Columns["ProviderUid"]);
				tempRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				tempRelation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["Visit*MedicationSIG.VisitUid"] == null && table.DataSet.Tables.Contains("Visit"))
			{
				tempRelation = table.DataSet.Relations.Add("Visit*MedicationSIG.VisitUid"
					, table.DataSet.Tables["Visit"].Columns["VisitUid"]
					, table.DataSet.Tables["MedicationSIG"].Columns["VisitUid"]);
				tempRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				tempRelation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			// From here on MedicationSIG is the parent, and the child tables' MedicationSIGUid
			// columns are the foreign keys. These blocks take the parent column from the table
			// found by the name MedicationSIG.
			if (table.DataSet.Relations["MedicationSIG*CppMedication.MedicationSIGUid"] == null && table.DataSet.Tables.Contains("CppMedication"))
			{
				tempRelation = table.DataSet.Relations.Add("MedicationSIG*CppMedication.MedicationSIGUid"
					, table.DataSet.Tables["MedicationSIG"].Columns["MedicationSIGUid"]
					, table.DataSet.Tables["CppMedication"].Columns["MedicationSIGUid"]);
				tempRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				// A cascading delete removes CppMedication rows in the DataSet when their
				// MedicationSIG row is deleted. RelMedicationDiagnosis,
				// RelTypeofVaccineServiceSite, SIGDetail and VisitEduForm get the same delete rule
				// below.
				tempRelation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			if (table.DataSet.Relations["MedicationSIG*ProviderDefaultSIG.MedicationSIGUid"] == null && table.DataSet.Tables.Contains("ProviderDefaultSIG"))
			{
				tempRelation = table.DataSet.Relations.Add("MedicationSIG*ProviderDefaultSIG.MedicationSIGUid"
					, table.DataSet.Tables["MedicationSIG"].Columns["MedicationSIGUid"]
					, table.DataSet.Tables["ProviderDefaultSIG"].Columns["MedicationSIGUid"]);
				tempRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				tempRelation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["MedicationSIG*RelMedicationDiagnosis.MedicationSIGUid"] == null && table.DataSet.Tables.Contains("RelMedicationDiagnosis"))
			{
				tempRelation = table.DataSet.Relations.Add("MedicationSIG*RelMedicationDiagnosis.MedicationSIGUid"
					, table.DataSet.Tables["MedicationSIG"].Columns["MedicationSIGUid"]
					, table.DataSet.Tables["RelMedicationDiagnosis"].Columns["MedicationSIGUid"]);
				// This is the only child relation that also cascades updates: a new
				// MedicationSIGUid value is copied into the matching RelMedicationDiagnosis rows.
				tempRelation.ChildKeyConstraint.UpdateRule = Rule.Cascade;
				tempRelation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			if (table.DataSet.Relations["MedicationSIG*RelMedicationProblem.MedicationSIGUid"] == null && table.DataSet.Tables.Contains("RelMedicationProblem"))
			{
				tempRelation = table.DataSet.Relations.Add("MedicationSIG*RelMedicationProblem.MedicationSIGUid"
					, table.DataSet.Tables["MedicationSIG"].Columns["MedicationSIGUid"]
					, table.DataSet.Tables["RelMedicationProblem"].Columns["MedicationSIGUid"]);
				tempRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				// None for both rules takes no action on RelMedicationProblem rows when their
				// MedicationSIG row changes. The same holds for ProviderDefaultSIG,
				// RelPatientMedication, RelVisitMedication and ViewCppMedication.
				tempRelation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["MedicationSIG*RelPatientMedication.MedicationSIGUid"] == null && table.DataSet.Tables.Contains("RelPatientMedication"))
			{
				tempRelation = table.DataSet.Relations.Add("MedicationSIG*RelPatientMedication.MedicationSIGUid"
					, table.DataSet.Tables["MedicationSIG"].Columns["MedicationSIGUid"]
					, table.DataSet.Tables["RelPatientMedication"].Columns["MedicationSIGUid"]);
				tempRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				tempRelation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["MedicationSIG*RelTypeofVaccineServiceSite.MedicationSIGUid"] == null && table.DataSet.Tables.Contains("RelTypeofVaccineServiceSite"))
			{
				tempRelation = table.DataSet.Relations.Add("MedicationSIG*RelTypeofVaccineServiceSite.MedicationSIGUid"
					, table.DataSet.Tables["MedicationSIG"].Columns["MedicationSIGUid"]
					, table.DataSet.Tables["RelTypeofVaccineServiceSite"].Columns["MedicationSIGUid"]);
				tempRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				tempRelation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			if (table.DataSet.Relations["MedicationSIG*RelVisitMedication.MedicationSIGUid"] == null && table.DataSet.Tables.Contains("RelVisitMedication"))
			{
				tempRelation = table.DataSet.Relations.Add("MedicationSIG*RelVisitMedication.MedicationSIGUid"
					, table.DataSet.Tables["MedicationSIG"].Columns["MedicationSIGUid"]
					, table.DataSet.Tables["RelVisitMedication"].Columns["MedicationSIGUid"]);
				tempRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				tempRelation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["MedicationSIG*SIGDetail.MedicationSIGUid"] == null && table.DataSet.Tables.Contains("SIGDetail"))
			{
				tempRelation = table.DataSet.Relations.Add("MedicationSIG*SIGDetail.MedicationSIGUid"
					, table.DataSet.Tables["MedicationSIG"].Columns["MedicationSIGUid"]
					, table.DataSet.Tables["SIGDetail"].Columns["MedicationSIGUid"]);
				tempRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				tempRelation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			if (table.DataSet.Relations["MedicationSIG*VisitEduForm.MedicationSIGUid"] == null && table.DataSet.Tables.Contains("VisitEduForm"))
			{
				tempRelation = table.DataSet.Relations.Add("MedicationSIG*VisitEduForm.MedicationSIGUid"
					, table.DataSet.Tables["MedicationSIG"].Columns["MedicationSIGUid"]
					, table.DataSet.Tables["VisitEduForm"].Columns["MedicationSIGUid"]);
				tempRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				tempRelation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			// ViewCppMedication is wired like the other child tables, and only if a table of that
			// name is in the DataSet.
			if (table.DataSet.Relations["MedicationSIG*ViewCppMedication.MedicationSIGUid"] == null && table.DataSet.Tables.Contains("ViewCppMedication"))
			{
				tempRelation = table.DataSet.Relations.Add("MedicationSIG*ViewCppMedication.MedicationSIGUid"
					, table.DataSet.Tables["MedicationSIG"].Columns["MedicationSIGUid"]
					, table.DataSet.Tables["ViewCppMedication"].Columns["MedicationSIGUid"]);
				tempRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				tempRelation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}

		#endregion

		#region Column and Property Methods

		/// <summary>
		/// A case-sensitive linear search of columns using string equality. A null or differently
		/// cased name returns false: "Name" is found, "name" is not.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach(string propertyName in columns)
				if (propertyName == propName)
					return true;
			return false;
		}

		/// <summary>
		/// The required set is the key, FDB_MEDID, every boolean column, UserDefined and
		/// LastModifiedDate. These are exactly the columns WriteBasicSchema adds without an
		/// AllowDBNull assignment.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch(propName)
			{
				case "MedicationSIGUid":
					return true;
				case "FDB_MEDID":
					return true;
				case "DispenseAsWritten":
					return true;
				case "IsSampleGiven":
					return true;
				case "IsMaintenanceDrug":
					return true;
				case "IsAdministered":
					return true;
				case "IsRefill":
					return true;
				case "IsRevised":
					return true;
				case "IsBRIRIREN":
					return true;
				case "IsHighRiskDrug":
					return true;
				case "UserDefined":
					return true;
				case "LastModifiedDate":
					return true;
				case "BrandMedicallyNecessary":
					return true;
				// Every other name, including ones not in columns and null, returns false rather
				// than throwing.
				default:
					return false;
			}

		}

		/// <summary>
		/// No property is reported as hidden, for any name, including unknown ones.
		/// </summary>
		public override bool IsHidden(string propName)
		{
			return false;
		}

		/// <summary>
		/// Always false, consistent with the empty largeProperties array, so the TEXT and XML
		/// columns are not reported as large either.
		/// </summary>
		public override bool IsLargeProperty(string propName)
		{
			return false;
		}

		/// <summary>
		/// Gives maximum lengths for the VARCHAR columns, one for each VARCHAR entry in
		/// GetPropertyTypeName. Every other name returns -1, including the TEXT columns, the XML
		/// column and unknown names.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch(propName)
			{
				case "Name":
					return 255;
				case "DrugName":
					return 255;
				case "FederalDEAClassCode":
					return 50;
				case "Strength":
					return 255;
				case "StrengthUnits":
					return 255;
				case "Route":
					return 255;
				case "AuthorCode":
					return 40;
				case "HxSource":
					return 50;
				case "HxProvider":
					return 100;
				case "LotNumber":
					return 50;
				case "Initials":
					return 25;
				case "NDC":
					return 11;
				case "RXNORMCode":
					return 15;
				case "RXNORMQualifier":
					return 10;
				case "DrugWaste":
					return 1000;
				default:
					return -1;
			}
		}

		/// <summary>
		/// No column carries a decimal scale, so every name yields -1.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			return -1;
		}

		/// <summary>
		/// Gives digit precision for the integer columns. The int-backed FDB columns get 10, enough
		/// for 2147483647. The smallint RefillQuantity gets 5, since 32767 has five digits.
		/// UserDefined gets 3, as its TINYINT range tops out at 255. Other names return -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch(propName)
			{
				case "FDB_MEDID":
					return 10;
				case "FDB_GCN_SEQNO":
					return 10;
				case "FDB_HIC_SEQN":
					return 10;
				case "FDB_MNID":
					return 10;
				case "FDB_CLASSID":
					return 10;
				case "FDB_RMID":
					return 10;
				case "RefillQuantity":
					return 5;
				case "UserDefined":
					return 3;
				default:
					return -1;
			}
		}

		/// <summary>
		/// Only CreatedDateTime and LastModifiedDate, the two DATETIME columns, are marked Utc. The
		/// DATE columns and AdministeredDateTime return None.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName)
			{
				case "CreatedDateTime":
					return DateTimeBehavior.Utc;
				case "LastModifiedDate":
					return DateTimeBehavior.Utc;
				default:
					return DateTimeBehavior.None;
			}
		}

		/// <summary>
		/// Gives the database type name for each property. Unlike GetPropertyType, an unknown or
		/// null name is not passed to the base class. It throws ApplicationException with the name
		/// in the message, for example "Unable to find property Foo".
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "MedicationSIGUid":
					return "UNIQUEIDENTIFIER";
				case "ProviderUid":
					return "UNIQUEIDENTIFIER";
				case "ProcedureUid":
					return "UNIQUEIDENTIFIER";
				case "DiscontinueReasonUid":
					return "UNIQUEIDENTIFIER";
				case "PharmacyUid":
					return "UNIQUEIDENTIFIER";
				case "EduFormUid":
					return "UNIQUEIDENTIFIER";
				case "SIGQuantityUnitOfMeasureUid":
					return "UNIQUEIDENTIFIER";
				case "VisitUid":
					return "UNIQUEIDENTIFIER";
				case "MedicationCategoryUid":
					return "UNIQUEIDENTIFIER";
				case "MedicationBRIRIRENReasonUid":
					return "UNIQUEIDENTIFIER";
				case "FDB_MEDID":
					return "INTEGER";
				case "FDB_GCN_SEQNO":
					return "INTEGER";
				case "FDB_HIC_SEQN":
					return "INTEGER";
				case "FDB_MNID":
					return "INTEGER";
				case "FDB_CLASSID":
					return "INTEGER";
				case "FDB_RMID":
					return "INTEGER";
				case "RefillQuantity":
					return "SMALLINT";
				case "Name":
					return "VARCHAR";
				case "DrugName":
					return "VARCHAR";
				case "FederalDEAClassCode":
					return "VARCHAR";
				case "Strength":
					return "VARCHAR";
				case "StrengthUnits":
					return "VARCHAR";
				case "Route":
					return "VARCHAR";
				// DATE columns pair with NeoDate in GetPropertyType, while the DATETIME columns
				// CreatedDateTime and LastModifiedDate pair with DateTime.
				case "OverallStartDate":
					return "DATE";
				case "OverallStopDate":
					return "DATE";
				case "DiscontinueRecordDate":
					return "DATE";
				case "DispenseAsWritten":
					return "BIT";
				case "IsSampleGiven":
					return "BIT";
				case "IsMaintenanceDrug":
					return "BIT";
				case "IsAdministered":
					return "BIT";
				case "IsRefill":
					return "BIT";
				case "IsRevised":
					return "BIT";
				case "IsBRIRIREN":
					return "BIT";
				case "IsHighRiskDrug":
					return "BIT";
				// TEXT columns have no entry in GetPropertyMaxSize, unlike the VARCHAR ones.
				case "FullTextSIG":
					return "TEXT";
				case "AuthorCode":
					return "VARCHAR";
				case "HxSource":
					return "VARCHAR";
				case "HxSourceNotes":
					return "TEXT";
				case "HxProvider":
					return "VARCHAR";
				case "ReasonForOverrideScreening":
					return "TEXT";
				case "DrugScreeningResult":
					return "TEXT";
				case "LotNumber":
					return "VARCHAR";
				case "MedicationMfrUid":
					return "UNIQUEIDENTIFIER";
				case "Initials":
					return "VARCHAR";
				case "MedicationSiteUid":
					return "UNIQUEIDENTIFIER";
				case "MedicationFundingSourceUid":
					return "UNIQUEIDENTIFIER";
				case "ExpirationDate":
					return "DATE";
				case "VISDateGiven":
					return "DATE";
				case "VISDate":
					return "DATE";
				case "PatienteRxEligibilityUid":
					return "UNIQUEIDENTIFIER";
				case "NDC":
					return "VARCHAR";
				case "RXNORMCode":
					return "VARCHAR";
				case "RXNORMQualifier":
					return "VARCHAR";
				// AdministeredDateTime has its own type name and maps to PrmDateTime in
				// GetPropertyType. GetPropertyDateTimeBehavior gives it None rather than Utc.
				case "AdministeredDateTime":
					return "PRMDATETIMEUNCONVERTED";
				case "MedicationConsentInfo":
					return "XML";
				case "CreatedBy":
					return "UNIQUEIDENTIFIER";
				case "CreatedDateTime":
					return "DATETIME";
				// TINYINT here, but short both in GetPropertyType and in the DataTable schema.
				case "UserDefined":
					return "TINYINT";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				case "LastModifiedDate":
					return "DATETIME";
				case "BrandMedicallyNecessary":
					return "BIT";
				case "DrugWaste":
					return "VARCHAR";
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// Gives the CLR property types. Names not listed fall through to the base class instead of
		/// throwing, so this method and GetPropertyTypeName respond differently to an unknown name.
		/// </summary>
		public override System.Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "MedicationSIGUid":
					return typeof(Guid);
				case "ProviderUid":
					return typeof(Guid);
				case "ProcedureUid":
					return typeof(Guid);
				case "DiscontinueReasonUid":
					return typeof(Guid);
				case "PharmacyUid":
					return typeof(Guid);
				case "EduFormUid":
					return typeof(Guid);
				case "SIGQuantityUnitOfMeasureUid":
					return typeof(Guid);
				case "VisitUid":
					return typeof(Guid);
				case "MedicationCategoryUid":
					return typeof(Guid);
				case "MedicationBRIRIRENReasonUid":
					return typeof(Guid);
				case "FDB_MEDID":
					return typeof(int);
				case "FDB_GCN_SEQNO":
					return typeof(int);
				case "FDB_HIC_SEQN":
					return typeof(int);
				case "FDB_MNID":
					return typeof(int);
				case "FDB_CLASSID":
					return typeof(int);
				case "FDB_RMID":
					return typeof(int);
				case "RefillQuantity":
					return typeof(short);
				case "Name":
					return typeof(string);
				case "DrugName":
					return typeof(string);
				case "FederalDEAClassCode":
					return typeof(string);
				case "Strength":
					return typeof(string);
				case "StrengthUnits":
					return typeof(string);
				case "Route":
					return typeof(string);
				// Date-only columns surface as NeoDate, although WriteBasicSchema stores them as
				// DateTime.
				case "OverallStartDate":
					return typeof(NeoDate);
				case "OverallStopDate":
					return typeof(NeoDate);
				case "DiscontinueRecordDate":
					return typeof(NeoDate);
				case "DispenseAsWritten":
					return typeof(bool);
				case "IsSampleGiven":
					return typeof(bool);
				case "IsMaintenanceDrug":
					return typeof(bool);
				case "IsAdministered":
					return typeof(bool);
				case "IsRefill":
					return typeof(bool);
				case "IsRevised":
					return typeof(bool);
				case "IsBRIRIREN":
					return typeof(bool);
				case "IsHighRiskDrug":
					return typeof(bool);
				case "FullTextSIG":
					return typeof(string);
				case "AuthorCode":
					return typeof(string);
				case "HxSource":
					return typeof(string);
				case "HxSourceNotes":
					return typeof(string);
				case "HxProvider":
					return typeof(string);
				case "ReasonForOverrideScreening":
					return typeof(string);
				case "DrugScreeningResult":
					return typeof(string);
				case "LotNumber":
					return typeof(string);
				case "MedicationMfrUid":
					return typeof(Guid);
				case "Initials":
					return typeof(string);
				case "MedicationSiteUid":
					return typeof(Guid);
				case "MedicationFundingSourceUid":
					return typeof(Guid);
				case "ExpirationDate":
					return typeof(NeoDate);
				case "VISDateGiven":
					return typeof(NeoDate);
				case "VISDate":
					return typeof(NeoDate);
				case "PatienteRxEligibilityUid":
					return typeof(Guid);
				case "NDC":
					return typeof(string);
				case "RXNORMCode":
					return typeof(string);
				case "RXNORMQualifier":
					return typeof(string);
				case "AdministeredDateTime":
					return typeof(PrmDateTime);
				// The XML column surfaces as MedicationConsentData, while its DataTable column is
				// a string.
				case "MedicationConsentInfo":
					return typeof(MedicationConsentData);
				case "CreatedBy":
					return typeof(Guid);
				case "CreatedDateTime":
					return typeof(DateTime);
				case "UserDefined":
					return typeof(short);
				case "LastModifiedByUid":
					return typeof(Guid);
				case "LastModifiedDate":
					return typeof(DateTime);
				case "BrandMedicallyNecessary":
					return typeof(bool);
				case "DrugWaste":
					return typeof(string);
				default:
					return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// Returns a new RelationInfo on each call for each foreign-key column, built with the same
		/// arguments as the matching parent entry in GetRelationInfos. MedicationSIGUid and all
		/// non-key columns return null, so null means the property does not point at another table.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)
			{
				case "DiscontinueReasonUid":
					return new RelationInfo(this.Factory, typeof(ListDiscontinueReason), typeof(MedicationSIG), "DiscontinueReasonUid", "DiscontinueReasonUid");
				case "EduFormUid":
					return new RelationInfo(this.Factory, typeof(ListEduForm), typeof(MedicationSIG), "EduFormUid", "EduFormUid");
				case "MedicationCategoryUid":
					return new RelationInfo(this.Factory, typeof(ListMedicationCategory), typeof(MedicationSIG), "MedicationCategoryUid", "MedicationCategoryUid");
				case "MedicationFundingSourceUid":
					return new RelationInfo(this.Factory, typeof(ListMedicationFundingSource), typeof(MedicationSIG), "MedicationFundingSourceUid", "MedicationFundingSourceUid");
				case "MedicationMfrUid":
					return new RelationInfo(this.Factory, typeof(ListMedicationMfr), typeof(MedicationSIG), "MedicationMfrUid", "MedicationMfrUid");
				case "MedicationBRIRIRENReasonUid":
					return new RelationInfo(this.Factory, typeof(ListMedicationBRIRIRENReason), typeof(MedicationSIG), "MedicationBRIRIRENReasonUid", "MedicationBRIRIRENReasonUid");
				case "MedicationSiteUid":
					return new RelationInfo(this.Factory, typeof(ListMedicationSite), typeof(MedicationSIG), "MedicationSiteUid", "MedicationSiteUid");
				case "PharmacyUid":
					return new RelationInfo(this.Factory, typeof(ListPharmacy), typeof(MedicationSIG), "PharmacyUid", "PharmacyUid");
				case "ProcedureUid":
					return new RelationInfo(this.Factory, typeof(ListProcedure), typeof(MedicationSIG), "ProcedureUid", "ProcedureUid");
				case "SIGQuantityUnitOfMeasureUid":
					return new RelationInfo(this.Factory, typeof(ListSIGQuantityUnitOfMeasure), typeof(MedicationSIG), "SIGQuantityUnitOfMeasureUid", "SIGQuantityUnitOfMeasureUid");
				case "PatienteRxEligibilityUid":
					return new RelationInfo(this.Factory, typeof(PatienteRxEligibility), typeof(MedicationSIG), "PatienteRxEligibilityUid", "PatienteRxEligibilityUid");
				// Provider's key is PersonUid, so this is the one case where the two column
				// arguments differ.
				case "ProviderUid":
					return new RelationInfo(this.Factory, typeof(Provider), typeof(MedicationSIG), "PersonUid", "ProviderUid");
				case "VisitUid":
					return new RelationInfo(this.Factory, typeof(Visit), typeof(MedicationSIG), "VisitUid", "VisitUid");
				default:
					return null;
			}
		}

		/// <summary>
		/// Only MedicationConsentInfo, the single XML-typed property, has a root element name,
		/// taken from MedicationConsentDataBase.RootName. Any other name throws, as in
		/// GetPropertyTypeName.
		/// </summary>
		public override String GetXmlPropertyRootName(String propName)
		{
			switch(propName)
			{
				case "MedicationConsentInfo":
					return cyviRix.Prm.BusinessObject.MedicationConsentDataBase.RootName;
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}

		#endregion

		#region Specialized Information

		/// <summary>
		/// Together with IsUDFView, declares that this map describes neither a view nor a UDF view.
		/// </summary>
		public override bool IsView
		{
			get {return false;}
		}

		public override bool IsUDFView
		{
			get {return false;}
		}
		/// <summary>
		/// All three custom-command flags return false, so no custom command is declared for
		/// insert, update or delete.
		/// </summary>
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
		/// Null here goes together with ClassMaps also being null below.
		/// </summary>
		public override string ClassMapColumn
		{
			get {return null;}
		}

		/// <summary>
		/// No unique index is declared, so UniqueIndexes is empty and GetUniqueIndexColumns returns
		/// null for any name.
		/// </summary>
		private static readonly string[] uniqueindexes = new string[] {};

		public override string[] UniqueIndexes
		{
			get {return uniqueindexes;}
		}

		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		public override string[] Relations
		{
			get {return relations;}
		}

		/// <summary>
		/// Holds the same strings in the same order as the keys added in GetRelationInfos,
		/// including the spelling of the RelTypeofVaccineServiceSite entry. A name here without a
		/// matching key there has no entry in that dictionary.
		/// </summary>
		private static readonly string[] relations = new string[] {"DiscontinueReason", "EduForm", "MedicationCategory", "MedicationFundingSource", "MedicationMfr", "MedicationBRIRIRENReason", "MedicationSite", "Pharmacy", "Procedure", "SIGQuantityUnitOfMeasure", "PatienteRxEligibility", "Provider", "Visit", "CppMedicationMedicationSIG", "ProviderDefaultSIGMedicationSIG", "RelMedicationDiagnosisMedicationSIG", "RelMedicationProblemMedicationSIG", "RelPatientMedicationMedicationSIG", "RelTypeofVaccineServiceSitlanleRiationSIG", "RelVisitMedicationMedicationSIG", "SIGDetailMedicationSIG", "VisitEduFormMedicationSIG", "ViewCppMedicationMedicationSIG"};

		/// <summary>
		/// Empty, matching IsLargeProperty, which returns false for every name.
		/// </summary>
		private static readonly string[] largeProperties = new string[] {};

		public override string[] LargeProperties
		{
			get {return largeProperties;}
		}

		/// <summary>
		/// Static and returned directly by ExtendedProperties, so it starts empty and anything
		/// added through the property is seen by every MedicationSIGMap instance.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();

		public override StringDictionary ExtendedProperties
		{
			get {return extendedProperties;}
		}

		/// <summary>
		/// Null rather than an empty dictionary, paired with the null ClassMapColumn, so callers
		/// reading ClassMaps must allow for null.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;

		public override IDictionary<object, Type> ClassMaps
		{
			get {return classMaps;}
		}

		#endregion
	}
}
