/*
 * Maps UB04Claim objects onto the UB04Claim table for the Neo framework. Two parallel static
 * arrays pair each column name with a property name, and the schema, type, size and precision
 * lookups answer per name through switches. Those lookups use the same exact-case spelling as the
 * arrays and must describe each field the same way. All lists and the extended-property dictionary
 * are static, so every instance of the map shares them. No relations, unique indexes, hidden or
 * large properties and no subclass discriminator are declared. An unknown name gets a neutral
 * default from most lookups, but GetPropertyTypeName and GetXmlPropertyRootName throw.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Data;
using Neo.Core;
namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Holds no per-instance state: every member returns a static array, a constant or a value
	/// chosen by a switch on the property name. Two instances therefore answer identically, and a
	/// change made through one of the returned arrays or the dictionary is seen by all of them.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage] // Tell code coverage tools to ignore this class.
	public class UB04ClaimMap : Neo.Framework.EntityMap {

		/// <summary>
		/// Wraps the given entities in a list typed for UB04Claim, matching ObjectTypeList. A null
		/// input gives an empty list instead of null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<Neo.Core.IEntityObject> list)
		{
			// A new list is built on each call, so the caller owns it and adding to it does not
			// touch any list returned earlier.
			Neo.Framework.EntityObjectList<BusinessObject.UB04Claim> entities = new Neo.Framework.EntityObjectList<BusinessObject.UB04Claim>();
			// An empty but non-null sequence also yields an empty list, the same result as a null
			// one, so callers cannot tell the two cases apart from the return value.
			if(list != null)
			{
				// AddRange receives the entities as they come and does not check their type here.
				entities.AddRange(list);
			}
			// The declared type is the framework interface, but the object is the generic list
			// type that ObjectTypeList reports, so code that checks one against the other sees a
			// match.
			return entities;
		}

		/// <summary>
		/// Single-column Guid key. GetPkInitializer fills it for new rows, so callers do not assign
		/// it.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] {"UB04ClaimUid"};
		/// <summary>
		/// Database column names for the table. This list is exactly the same, name for name and in
		/// the same order, as the attributes array below, so each column maps to a property of the
		/// same name. Keep both lists the same length and order when adding or removing a field.
		/// HasColumn searches only this array, so a name missing here is reported as not a column,
		/// even if the other switches know it.
		/// </summary>
		private static readonly string[] columns = new string[] {"UB04ClaimUid",
"SuperBillUId",
"FinancialCenterUid",
"ProviderUId",
"FileAsGroup",
"SendNPI",
"ProviderName_FL1",
"ProviderAddress1_FL1",
"ProviderAddress2_FL1",
"ProviderCity_FL1",
"ProviderState_FL1",
"ProviderZip_FL1",
"ProviderPhone_FL1",
"PatientControlNumber_FL3a",
"MedicalRecordNumber_FL3b",
"TypeOfBill_FL4",
"FederalTaxID_FL5",
"StatementCoversPeriod_FL6From",
"StatementCoversPeriod_FL6To",
"PatientName_FL8b",
"PatientAddressStreet_FL9a",
"PatientAddressCity_FL9b",
"PatientAddressState_FL9c",
"PatientAddressZip_FL9d",
"PatientBirthDate_FL10",
"PatientSex_FL11",
"AdmissionDate_FL12",
"AdmissionHour_FL13",
"AdmissionType_FL14",
"AdmissionSource_FL15",
"DischargeHour_FL16",
"PatientDischargeStatus_FL17",
"ConditionCode_FL18",
"ConditionCode_FL19",
"ConditionCode_FL20",
"ConditionCode_FL21",
"ConditionCode_FL22",
"ConditionCode_FL23",
"ConditionCode_FL24",
"ConditionCode_FL25",
"ConditionCode_FL26",
"ConditionCode_FL27",
"ConditionCode_FL28",
"AccidentState_FL29",
"OccurrenceCode_FL31",
"OccurrenceDate_FL31",
"OccurrenceCode_FL32",
"OccurrenceDate_FL32",
"OccurrenceCode_FL33",
"OccurrenceDate_FL33",
"OccurrenceCode_FL34",
"OccurrenceDate_FL34",
"OccurrenceCode_FL31b",
"OccurrenceDate_FL31b",
"OccurrenceCode_FL32b",
"OccurrenceDate_FL32b",
"OccurrenceCode_FL33b",
"OccurrenceDate_FL33b",
"OccurrenceCode_FL34b",
"OccurrenceDate_FL34b",
"OccurrenceSpanCode_FL35",
"OccurrenceSpanFrom_FL35",
"OccurrenceSpanTo_FL35",
"OccurrenceSpanCode_FL36",
"OccurrenceSpanFrom_FL36",
"OccurrenceSpanTo_FL36",
"OccurrenceSpanCode_FL35b",
"OccurrenceSpanFrom_FL35b",
"OccurrenceSpanTo_FL35b",
"OccurrenceSpanCode_FL36b",
"OccurrenceSpanFrom_FL36b",
"OccurrenceSpanTo_FL36b",
"ResponsiblePartyName_IsCorporation",
"ResponsiblePartyName_FL38",
"ResponsiblePartyAddress1_FL38",
"ResponsiblePartyAddress2_FL38",
"ResponsiblePartyCity_FL38",
"ResponsiblePartyState_FL38",
"ResponsiblePartyZip_FL38",
"ValueCode_FL39a",
"ValueCodeAmount_FL39a",
"ValueCode_FL39b",
"ValueCodeAmount_FL39b",
"ValueCode_FL39c",
"ValueCodeAmount_FL39c",
"ValueCode_FL39d",
"ValueCodeAmount_FL39d",
"ValueCode_FL40a",
"ValueCodeAmount_FL40a",
"ValueCode_FL40b",
"ValueCodeAmount_FL40b",
"ValueCode_FL40c",
"ValueCodeAmount_FL40c",
"ValueCode_FL40d",
"ValueCodeAmount_FL40d",
"ValueCode_FL41a",
"ValueCodeAmount_FL41a",
"ValueCode_FL41b",
"ValueCodeAmount_FL41b",
"ValueCode_FL41c",
"ValueCodeAmount_FL41c",
"ValueCode_FL41d",
"ValueCodeAmount_FL41d",
"PrimaryPayerName_FL50a",
"PrimaryPayerPlanType_FL50a",
"PrimaryPayerPlanName_FL50a",
"SecondaryPayerName_FL50b",
"SecondaryPayerPlanType_FL50b",
"SecondaryPayerPlanName_FL50b",
"TertiaryPayerName_FL50c",
"TertiaryPayerPlanType_FL50c",
"TertiaryPayerPlanName_FL50c",
"PrimaryHealthPlanIDType_FL51a",
"SecondaryHealthPlanIDType_FL51b",
"TertiaryHealthPlanIDType_FL51c",
"PrimaryHealthPlanID_FL51a",
"SecondaryHealthPlanID_FL51b",
"TertiaryHealthPlanID_FL51c",
"PrimaryPatReleaseInfo_FL52a",
"SecondaryPatReleaseInfo_FL52b",
"TertiaryPatReleaseInfo_FL52c",
"PrimaryAssignBenefits_FL53a",
"SecondaryAssignBenefits_FL53b",
"TertiaryAssignBenefits_FL53c",
"PrimaryPriorPmts_FL54a",
"SecondaryPriorPmts_FL54b",
"TertiaryPriorPmts_FL54c",
"PrimaryEstAmtDue_FL55a",
"SecondaryEstAmtDue_FL55b",
"TertiaryEstAmtDue_FL55c",
"BillingProviderNPI_FL56",
"ID_FL57",
"OtherID_FL57",
"ProviderID_FL57",
"PrimaryInsuredName_FL58a",
"SecondaryInsuredName_FL58b",
"TertiaryInsuredName_FL58c",
"PrimaryPatRelationship_FL59a",
"SecondaryPatRelationship_FL59b",
"TertiaryPatRelationship_FL59c",
"PrimaryInsuredPlanID_FL60a",
"SecondaryInsuredPlanID_FL60b",
"TertiaryInsuredPlanID_FL60c",
"PrimaryPlanGroupName_FL61a",
"SecondaryPlanGroupName_FL61b",
"TertiaryPlanGroupName_FL61c",
"PrimaryPlanGroupID_FL62a",
"SecondaryPlanGroupID_FL62b",
"TertiaryPlanGroupID_FL62c",
"PrimaryTreatmentAuth_FL63a",
"SecondaryTreatmentAuth_FL63b",
"TertiaryTreatmentAuth_FL63c",
"DocControlNo_FL64a",
"DocControlNo_FL64b",
"DocControlNo_FL64c",
"PrimaryEmployerName_FL65a",
"SecondaryEmployerName_FL65b",
"TertiaryEmployerName_FL65c",
"DiagnosisVersion_FL66",
"Diagnosis_FL67",
"Diagnosis_FL67a",
"Diagnosis_FL67b",
"Diagnosis_FL67c",
"Diagnosis_FL67d",
"Diagnosis_FL67e",
"Diagnosis_FL67f",
"Diagnosis_FL67g",
"Diagnosis_FL67h",
"Diagnosis_FL67i",
"Diagnosis_FL67j",
"Diagnosis_FL67k",
"Diagnosis_FL67l",
"Diagnosis_FL67m",
"Diagnosis_FL67n",
"Diagnosis_FL67o",
"Diagnosis_FL67p",
"Diagnosis_FL67q",
"AdmittingDiagnosis_FL69",
"PatientVisitRsnDiagnosis_FL70a",
"PatientVisitRsnDiagnosis_FL70b",
"PatientVisitRsnDiagnosis_FL70c",
"PrincipalProcCode_FL74",
"PrincipalProcDate_FL74",
"OtherProcCode_FL74a",
"OtherProcDate_FL74a",
"OtherProcCode_FL74b",
"OtherProcDate_FL74b",
"OtherProcCode_FL74c",
"OtherProcDate_FL74c",
"OtherProcCode_FL74d",
"OtherProcDate_FL74d",
"OtherProcCode_FL74e",
"OtherProcDate_FL74e",
"AttendingNPI_ID_FL76",
"AttendingNPI_IDType_FL76",
"AttendingLastName_FL76",
"AttendingFirstName_FL76",
"OperatingNPI_ID_FL77",
"OperatingNPI_IDType_FL77",
"OperatingLastName_FL77",
"OperatingFirstName_FL77",
"OtherNPI_ID_FL78",
"OtherNPI_IDType_FL78",
"OtherLastName_FL78",
"OtherFirstName_FL78",
"OtherNPI_ID_FL79",
"OtherNPI_IDType_FL79",
"OtherLastName_FL79",
"OtherFirstName_FL79",
"Remarks_FL80",
"ClaimBatchUID",
"TotalCharge",
"LastModifiedDate",
"Attending_ID_FL76",
"Other_ID_FL78",
"Other_IDType_FL78",
"TaxonomyCode_FL81"};
		/// <summary>
		/// Property names, kept one-to-one with the columns array above. A position here pairs with
		/// the same position there, so reordering only one of the two lists pairs properties with
		/// the wrong columns.
		/// </summary>
		private static readonly string[] attributes = new string[] {"UB04ClaimUid",
"SuperBillUId",
"FinancialCenterUid",
"ProviderUId",
"FileAsGroup",
"SendNPI",
"ProviderName_FL1",
"ProviderAddress1_FL1",
"ProviderAddress2_FL1",
"ProviderCity_FL1",
"ProviderState_FL1",
"ProviderZip_FL1",
"ProviderPhone_FL1",
"PatientControlNumber_FL3a",
"MedicalRecordNumber_FL3b",
"TypeOfBill_FL4",
"FederalTaxID_FL5",
"StatementCoversPeriod_FL6From",
"StatementCoversPeriod_FL6To",
"PatientName_FL8b",
"PatientAddressStreet_FL9a",
"PatientAddressCity_FL9b",
"PatientAddressState_FL9c",
"PatientAddressZip_FL9d",
"PatientBirthDate_FL10",
"PatientSex_FL11",
"AdmissionDate_FL12",
"AdmissionHour_FL13",
"AdmissionType_FL14",
"AdmissionSource_FL15",
"DischargeHour_FL16",
"PatientDischargeStatus_FL17",
"ConditionCode_FL18",
"ConditionCode_FL19",
"ConditionCode_FL20",
"ConditionCode_FL21",
"ConditionCode_FL22",
"ConditionCode_FL23",
"ConditionCode_FL24",
"ConditionCode_FL25",
"ConditionCode_FL26",
"ConditionCode_FL27",
"ConditionCode_FL28",
"AccidentState_FL29",
"OccurrenceCode_FL31",
"OccurrenceDate_FL31",
"OccurrenceCode_FL32",
"OccurrenceDate_FL32",
"OccurrenceCode_FL33",
"OccurrenceDate_FL33",
"OccurrenceCode_FL34",
"OccurrenceDate_FL34",
"OccurrenceCode_FL31b",
"OccurrenceDate_FL31b",
"OccurrenceCode_FL32b",
"OccurrenceDate_FL32b",
"OccurrenceCode_FL33b",
"OccurrenceDate_FL33b",
"OccurrenceCode_FL34b",
"OccurrenceDate_FL34b",
"OccurrenceSpanCode_FL35",
"OccurrenceSpanFrom_FL35",
"OccurrenceSpanTo_FL35",
"OccurrenceSpanCode_FL36",
"OccurrenceSpanFrom_FL36",
"OccurrenceSpanTo_FL36",
"OccurrenceSpanCode_FL35b",
"OccurrenceSpanFrom_FL35b",
"OccurrenceSpanTo_FL35b",
"OccurrenceSpanCode_FL36b",
"OccurrenceSpanFrom_FL36b",
"OccurrenceSpanTo_FL36b",
"ResponsiblePartyName_IsCorporation",
"ResponsiblePartyName_FL38",
"ResponsiblePartyAddress1_FL38",
"ResponsiblePartyAddress2_FL38",
"ResponsiblePartyCity_FL38",
"ResponsiblePartyState_FL38",
"ResponsiblePartyZip_FL38",
"ValueCode_FL39a",
"ValueCodeAmount_FL39a",
"ValueCode_FL39b",
"ValueCodeAmount_FL39b",
"ValueCode_FL39c",
"ValueCodeAmount_FL39c",
"ValueCode_FL39d",
"ValueCodeAmount_FL39d",
"ValueCode_FL40a",
"ValueCodeAmount_FL40a",
"ValueCode_FL40b",
"ValueCodeAmount_FL40b",
"ValueCode_FL40c",
"ValueCodeAmount_FL40c",
"ValueCode_FL40d",
"ValueCodeAmount_FL40d",
"ValueCode_FL41a",
"ValueCodeAmount_FL41a",
"ValueCode_FL41b",
"ValueCodeAmount_FL41b",
"ValueCode_FL41c",
"ValueCodeAmount_FL41c",
"ValueCode_FL41d",
"ValueCodeAmount_FL41d",
"PrimaryPayerName_FL50a",
"PrimaryPayerPlanType_FL50a",
"PrimaryPayerPlanName_FL50a",
"SecondaryPayerName_FL50b",
"SecondaryPayerPlanType_FL50b",
"SecondaryPayerPlanName_FL50b",
"TertiaryPayerName_FL50c",
"TertiaryPayerPlanType_FL50c",
"TertiaryPayerPlanName_FL50c",
"PrimaryHealthPlanIDType_FL51a",
"SecondaryHealthPlanIDType_FL51b",
"TertiaryHealthPlanIDType_FL51c",
"PrimaryHealthPlanID_FL51a",
"SecondaryHealthPlanID_FL51b",
"TertiaryHealthPlanID_FL51c",
"PrimaryPatReleaseInfo_FL52a",
"SecondaryPatReleaseInfo_FL52b",
"TertiaryPatReleaseInfo_FL52c",
"PrimaryAssignBenefits_FL53a",
"SecondaryAssignBenefits_FL53b",
"TertiaryAssignBenefits_FL53c",
"PrimaryPriorPmts_FL54a",
"SecondaryPriorPmts_FL54b",
"TertiaryPriorPmts_FL54c",
"PrimaryEstAmtDue_FL55a",
"SecondaryEstAmtDue_FL55b",
"TertiaryEstAmtDue_FL55c",
"BillingProviderNPI_FL56",
"ID_FL57",
"OtherID_FL57",
"ProviderID_FL57",
"PrimaryInsuredName_FL58a",
"SecondaryInsuredName_FL58b",
"TertiaryInsuredName_FL58c",
"PrimaryPatRelationship_FL59a",
"SecondaryPatRelationship_FL59b",
"TertiaryPatRelationship_FL59c",
"PrimaryInsuredPlanID_FL60a",
"SecondaryInsuredPlanID_FL60b",
"TertiaryInsuredPlanID_FL60c",
"PrimaryPlanGroupName_FL61a",
"SecondaryPlanGroupName_FL61b",
"TertiaryPlanGroupName_FL61c",
"PrimaryPlanGroupID_FL62a",
"SecondaryPlanGroupID_FL62b",
"TertiaryPlanGroupID_FL62c",
"PrimaryTreatmentAuth_FL63a",
"SecondaryTreatmentAuth_FL63b",
"TertiaryTreatmentAuth_FL63c",
"DocControlNo_FL64a",
"DocControlNo_FL64b",
"DocControlNo_FL64c",
"PrimaryEmployerName_FL65a",
"SecondaryEmployerName_FL65b",
"TertiaryEmployerName_FL65c",
"DiagnosisVersion_FL66",
"Diagnosis_FL67",
"Diagnosis_FL67a",
"Diagnosis_FL67b",
"Diagnosis_FL67c",
"Diagnosis_FL67d",
"Diagnosis_FL67e",
"Diagnosis_FL67f",
"Diagnosis_FL67g",
"Diagnosis_FL67h",
"Diagnosis_FL67i",
"Diagnosis_FL67j",
"Diagnosis_FL67k",
"Diagnosis_FL67l",
"Diagnosis_FL67m",
"Diagnosis_FL67n",
"Diagnosis_FL67o",
"Diagnosis_FL67p",
"Diagnosis_FL67q",
"AdmittingDiagnosis_FL69",
"PatientVisitRsnDiagnosis_FL70a",
"PatientVisitRsnDiagnosis_FL70b",
"PatientVisitRsnDiagnosis_FL70c",
"PrincipalProcCode_FL74",
"PrincipalProcDate_FL74",
"OtherProcCode_FL74a",
"OtherProcDate_FL74a",
"OtherProcCode_FL74b",
"OtherProcDate_FL74b",
"OtherProcCode_FL74c",
"OtherProcDate_FL74c",
"OtherProcCode_FL74d",
"OtherProcDate_FL74d",
"OtherProcCode_FL74e",
"OtherProcDate_FL74e",
"AttendingNPI_ID_FL76",
"AttendingNPI_IDType_FL76",
"AttendingLastName_FL76",
"AttendingFirstName_FL76",
"OperatingNPI_ID_FL77",
"OperatingNPI_IDType_FL77",
"OperatingLastName_FL77",
"OperatingFirstName_FL77",
"OtherNPI_ID_FL78",
"OtherNPI_IDType_FL78",
"OtherLastName_FL78",
"OtherFirstName_FL78",
"OtherNPI_ID_FL79",
"OtherNPI_IDType_FL79",
"OtherLastName_FL79",
"OtherFirstName_FL79",
"Remarks_FL80",
"ClaimBatchUID",
"TotalCharge",
"LastModifiedDate",
"Attending_ID_FL76",
"Other_ID_FL78",
"Other_IDType_FL78",
"TaxonomyCode_FL81"};
		/// <summary>
		/// No relations to other entities are declared, which matches GetRelationInfos and
		/// GetPropertyRelationInfo.
		/// </summary>
		private static readonly string[] relations = new string[] {};
		/// <summary>
		/// Table name used as is, since DatabaseSuffix below is empty. It is a plain table name
		/// with no schema prefix.
		/// </summary>
		public override string TableName { get { return "UB04Claim"; } }
		/// <summary>
		/// Returns the static array itself, not a copy, so writing into it would change the key for
		/// every user of the map. It must name the same column as the DataTable PrimaryKey set at
		/// the end of WriteBasicSchema.
		/// </summary>
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
		/// <summary>
		/// The same static array that HasColumn searches. Its order also matches the order in which
		/// WriteBasicSchema adds DataColumns, so a column's position here equals its ordinal in the
		/// built DataTable.
		/// </summary>
		public override string[] Columns { get { return columns; } }
		/// <summary>
		/// Property names in column order. Because the two arrays hold identical strings, a lookup
		/// by column name and a lookup by property name give the same answer from the switches
		/// below.
		/// </summary>
		public override string[] Attributes { get { return attributes; } }
		/// <summary>
		/// Always an empty array, never null, so callers can loop over it without a null check.
		/// </summary>
		public override string[] Relations { get { return relations; } }
		/// <summary>
		/// No unique indexes are declared, and GetUniqueIndexColumns returns null for any name.
		/// </summary>
		private static readonly string[] uniqueindexes = new string[] {};
		/// <summary>
		/// No field is treated as a large property. IsLargeProperty returns false for every name,
		/// including Remarks_FL80 at 800 characters.
		/// </summary>
		private static readonly string[] largeProperties = new string[] {};
		/// <summary>
		/// The dictionary is shared by every instance of the map because it is static. Entries
		/// added to it through ExtendedProperties are seen by all users.
		/// </summary>
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
		/// <summary>
		/// The entity type whose instances this map describes. It is the element type of the list
		/// that CreateEntityList builds.
		/// </summary>
		public override System.Type ObjectType { get { return typeof(BusinessObject.UB04Claim); } }
		/// <summary>
		/// Must agree with the list type CreateEntityList actually constructs, or code that creates
		/// lists by this type would get a different type than the map hands out.
		/// </summary>
		public override Type ObjectTypeList { get { return typeof(Neo.Framework.EntityObjectList<BusinessObject.UB04Claim>); } }
		/// <summary>
		/// The empty static array, which agrees with IsLargeProperty returning false for any name.
		/// </summary>
		public override string[] LargeProperties { get { return largeProperties; } }
		/// <summary>
		/// Null because this entity is not split into subclasses by a discriminator column.
		/// ClassMapColumn is null for the same reason.
		/// </summary>
		private static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;
		/// <summary>
		/// Returns null, not an empty dictionary, so a caller must test for null before looking up
		/// a discriminator value.
		/// </summary>
		public override System.Collections.Generic.IDictionary<object, System.Type> ClassMaps { get { return classMaps; } }

		/// <summary>
		/// The map describes a plain table. It is not a view, and it uses the framework's generated
		/// insert, update and delete commands rather than custom ones.
		/// </summary>
		public override bool IsView { get { return false; } }
		/// <summary>
		/// Neither kind of view is in use, so the framework treats the table as a writable target.
		/// </summary>
		public override bool IsUDFView { get { return false; } }
		/// <summary>
		/// With all three custom-command flags false, inserts, updates and deletes are built from
		/// the column lists and the type lookups in this map, so those lookups must match the real
		/// table.
		/// </summary>
		public override bool CustomUpdateCommand { get { return false; } }
		/// <summary>
		/// Insert relies on GetPkInitializer for the key value, because no custom insert command
		/// supplies one.
		/// </summary>
		public override bool CustomInsertCommand { get { return false; } }
		/// <summary>
		/// Deletes are matched by the single key column in PrimaryKeyColumns.
		/// </summary>
		public override bool CustomDeleteCommand { get { return false; } }
		/// <summary>
		/// An empty suffix means the table name is used as is.
		/// </summary>
		public override string DatabaseSuffix { get { return ""; } }
		/// <summary>
		/// Null agrees with ClassMaps being null: there is no column whose value selects a
		/// subclass.
		/// </summary>
		public override string ClassMapColumn { get { return null; } }

		/// <summary>
		/// Returns the empty static array, so there are no index names to pass to
		/// GetUniqueIndexColumns.
		/// </summary>
		public override string[] UniqueIndexes { get { return uniqueindexes; } }
		/// <summary>
		/// Null for any name, including a name that is not an index, so callers must handle null
		/// rather than an empty array.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex) { return null; }
		/// <summary>
		/// Returns the shared dictionary itself. StringDictionary stores keys case-insensitively,
		/// so "Key" and "key" name the same entry, and it is not synchronized for concurrent
		/// writers.
		/// </summary>
		public override System.Collections.Specialized.StringDictionary ExtendedProperties{ get { return extendedProperties; } }
		/// <summary>
		/// The map has no relations, so a new empty table is returned on every call. Callers get
		/// their own instance each time.
		/// </summary>
		protected override System.Collections.IDictionary GetRelationInfos()
		{
			// Capacity zero since nothing is ever added; the table stays empty.
			System.Collections.IDictionary ht = new System.Collections.Hashtable(0);
			// Returning a new Hashtable each time means a caller that adds to it does not affect
			// later calls.
			return ht;
		}

		/// <summary>
		/// Each call returns a new initializer that gives new claims a freshly generated Guid key.
		/// This matches the UNIQUEIDENTIFIER type of UB04ClaimUid.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			// A fresh initializer is created on each call rather than one being shared.
			return new Neo.Framework.NewGuidPkInitializer();
		}

		/// <summary>
		/// Builds the in-memory DataTable shape for claim rows. Column names and CLR types must
		/// match the columns array and GetPropertyType. Every field except the key and
		/// LastModifiedDate explicitly allows DBNull.
		/// </summary>
		protected override void WriteBasicSchema(System.Data.DataTable table)
		{
			// One variable is reused for every column: each Add returns the new DataColumn, and
			// the following line sets its flags before the next Add replaces it.
			DataColumn column;
			// The key column is declared unique here. The PrimaryKey assignment at the end of the
			// method makes the DataTable also treat it as not null.
			column = table.Columns.Add("UB04ClaimUid", typeof(Guid));
			// Unique makes the DataTable reject a second row with the same key value while rows
			// are held in memory, before anything reaches the database.
			column.Unique = true;
			// typeof(System.Guid) here and typeof(Guid) for the key are the same type; the two
			// spellings only differ in how the name is written. Note the spelling "SuperBillUId"
			// with a capital d, which every lookup in this map matches exactly.
			column = table.Columns.Add("SuperBillUId", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("FinancialCenterUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("ProviderUId", typeof(System.Guid));
			column.AllowDBNull = true;
			// FileAsGroup and SendNPI are Boolean columns that allow DBNull, so each can be true,
			// false or unset in a row.
			column = table.Columns.Add("FileAsGroup", typeof(System.Boolean));
			column.AllowDBNull = true;
			column = table.Columns.Add("SendNPI", typeof(System.Boolean));
			column.AllowDBNull = true;
			// String columns carry no MaxLength here, so the DataTable does not enforce the
			// limits; those are reported only by GetPropertyMaxSize.
			column = table.Columns.Add("ProviderName_FL1", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("ProviderAddress1_FL1", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("ProviderAddress2_FL1", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("ProviderCity_FL1", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("ProviderState_FL1", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("ProviderZip_FL1", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("ProviderPhone_FL1", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("PatientControlNumber_FL3a", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("MedicalRecordNumber_FL3b", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("TypeOfBill_FL4", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("FederalTaxID_FL5", typeof(System.String));
			column.AllowDBNull = true;
			// The statement period and other date-named fields are added as strings, matching
			// their VARCHAR type, so the DataTable performs no date parsing on them.
			column = table.Columns.Add("StatementCoversPeriod_FL6From", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("StatementCoversPeriod_FL6To", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("PatientName_FL8b", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("PatientAddressStreet_FL9a", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("PatientAddressCity_FL9b", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("PatientAddressState_FL9c", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("PatientAddressZip_FL9d", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("PatientBirthDate_FL10", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("PatientSex_FL11", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("AdmissionDate_FL12", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("AdmissionHour_FL13", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("AdmissionType_FL14", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("AdmissionSource_FL15", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("DischargeHour_FL16", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("PatientDischargeStatus_FL17", typeof(System.String));
			column.AllowDBNull = true;
			// The condition codes run FL18 through FL28 as separate string columns, one per form
			// slot, rather than as a list.
			column = table.Columns.Add("ConditionCode_FL18", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("ConditionCode_FL19", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("ConditionCode_FL20", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("ConditionCode_FL21", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("ConditionCode_FL22", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("ConditionCode_FL23", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("ConditionCode_FL24", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("ConditionCode_FL25", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("ConditionCode_FL26", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("ConditionCode_FL27", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("ConditionCode_FL28", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("AccidentState_FL29", typeof(System.String));
			column.AllowDBNull = true;
			// Occurrence codes and dates come in pairs: a code column followed by its date column
			// for FL31 to FL34, then a second set with a "b" suffix.
			column = table.Columns.Add("OccurrenceCode_FL31", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("OccurrenceDate_FL31", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("OccurrenceCode_FL32", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("OccurrenceDate_FL32", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("OccurrenceCode_FL33", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("OccurrenceDate_FL33", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("OccurrenceCode_FL34", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("OccurrenceDate_FL34", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("OccurrenceCode_FL31b", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("OccurrenceDate_FL31b", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("OccurrenceCode_FL32b", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("OccurrenceDate_FL32b", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("OccurrenceCode_FL33b", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("OccurrenceDate_FL33b", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("OccurrenceCode_FL34b", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("OccurrenceDate_FL34b", typeof(System.String));
			column.AllowDBNull = true;
			// Each occurrence span has three columns, a code and the From and To values, both of
			// which are strings like the other date fields.
			column = table.Columns.Add("OccurrenceSpanCode_FL35", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("OccurrenceSpanFrom_FL35", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("OccurrenceSpanTo_FL35", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("OccurrenceSpanCode_FL36", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("OccurrenceSpanFrom_FL36", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("OccurrenceSpanTo_FL36", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("OccurrenceSpanCode_FL35b", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("OccurrenceSpanFrom_FL35b", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("OccurrenceSpanTo_FL35b", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("OccurrenceSpanCode_FL36b", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("OccurrenceSpanFrom_FL36b", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("OccurrenceSpanTo_FL36b", typeof(System.String));
			column.AllowDBNull = true;
			// ResponsiblePartyName_IsCorporation is the only Boolean among the FL38
			// responsible-party fields. All the others are strings.
			column = table.Columns.Add("ResponsiblePartyName_IsCorporation", typeof(System.Boolean));
			column.AllowDBNull = true;
			// The FL38 responsible-party name and address fields follow the Boolean flag added
			// just above.
			column = table.Columns.Add("ResponsiblePartyName_FL38", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("ResponsiblePartyAddress1_FL38", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("ResponsiblePartyAddress2_FL38", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("ResponsiblePartyCity_FL38", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("ResponsiblePartyState_FL38", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("ResponsiblePartyZip_FL38", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("ValueCode_FL39a", typeof(System.String));
			column.AllowDBNull = true;
			// Value codes alternate with their amounts: the code is a string and the amount is
			// Decimal, matching the MONEY type reported for it.
			column = table.Columns.Add("ValueCodeAmount_FL39a", typeof(System.Decimal));
			column.AllowDBNull = true;
			column = table.Columns.Add("ValueCode_FL39b", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("ValueCodeAmount_FL39b", typeof(System.Decimal));
			column.AllowDBNull = true;
			column = table.Columns.Add("ValueCode_FL39c", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("ValueCodeAmount_FL39c", typeof(System.Decimal));
			column.AllowDBNull = true;
			column = table.Columns.Add("ValueCode_FL39d", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("ValueCodeAmount_FL39d", typeof(System.Decimal));
			column.AllowDBNull = true;
			column = table.Columns.Add("ValueCode_FL40a", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("ValueCodeAmount_FL40a", typeof(System.Decimal));
			column.AllowDBNull = true;
			column = table.Columns.Add("ValueCode_FL40b", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("ValueCodeAmount_FL40b", typeof(System.Decimal));
			column.AllowDBNull = true;
			column = table.Columns.Add("ValueCode_FL40c", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("ValueCodeAmount_FL40c", typeof(System.Decimal));
			column.AllowDBNull = true;
			column = table.Columns.Add("ValueCode_FL40d", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("ValueCodeAmount_FL40d", typeof(System.Decimal));
			column.AllowDBNull = true;
			column = table.Columns.Add("ValueCode_FL41a", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("ValueCodeAmount_FL41a", typeof(System.Decimal));
			column.AllowDBNull = true;
			column = table.Columns.Add("ValueCode_FL41b", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("ValueCodeAmount_FL41b", typeof(System.Decimal));
			column.AllowDBNull = true;
			column = table.Columns.Add("ValueCode_FL41c", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("ValueCodeAmount_FL41c", typeof(System.Decimal));
			column.AllowDBNull = true;
			column = table.Columns.Add("ValueCode_FL41d", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("ValueCodeAmount_FL41d", typeof(System.Decimal));
			column.AllowDBNull = true;
			// Payer fields repeat in three rows, suffixed a, b and c, named Primary, Secondary and
			// Tertiary.
			column = table.Columns.Add("PrimaryPayerName_FL50a", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("PrimaryPayerPlanType_FL50a", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("PrimaryPayerPlanName_FL50a", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("SecondaryPayerName_FL50b", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("SecondaryPayerPlanType_FL50b", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("SecondaryPayerPlanName_FL50b", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("TertiaryPayerName_FL50c", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("TertiaryPayerPlanType_FL50c", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("TertiaryPayerPlanName_FL50c", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("PrimaryHealthPlanIDType_FL51a", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("SecondaryHealthPlanIDType_FL51b", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("TertiaryHealthPlanIDType_FL51c", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("PrimaryHealthPlanID_FL51a", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("SecondaryHealthPlanID_FL51b", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("TertiaryHealthPlanID_FL51c", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("PrimaryPatReleaseInfo_FL52a", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("SecondaryPatReleaseInfo_FL52b", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("TertiaryPatReleaseInfo_FL52c", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("PrimaryAssignBenefits_FL53a", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("SecondaryAssignBenefits_FL53b", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("TertiaryAssignBenefits_FL53c", typeof(System.String));
			column.AllowDBNull = true;
			// Prior payments and estimated amounts due are the other Decimal columns besides the
			// value-code amounts and TotalCharge.
			column = table.Columns.Add("PrimaryPriorPmts_FL54a", typeof(System.Decimal));
			column.AllowDBNull = true;
			column = table.Columns.Add("SecondaryPriorPmts_FL54b", typeof(System.Decimal));
			column.AllowDBNull = true;
			column = table.Columns.Add("TertiaryPriorPmts_FL54c", typeof(System.Decimal));
			column.AllowDBNull = true;
			column = table.Columns.Add("PrimaryEstAmtDue_FL55a", typeof(System.Decimal));
			column.AllowDBNull = true;
			column = table.Columns.Add("SecondaryEstAmtDue_FL55b", typeof(System.Decimal));
			column.AllowDBNull = true;
			column = table.Columns.Add("TertiaryEstAmtDue_FL55c", typeof(System.Decimal));
			column.AllowDBNull = true;
			column = table.Columns.Add("BillingProviderNPI_FL56", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("ID_FL57", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("OtherID_FL57", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("ProviderID_FL57", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("PrimaryInsuredName_FL58a", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("SecondaryInsuredName_FL58b", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("TertiaryInsuredName_FL58c", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("PrimaryPatRelationship_FL59a", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("SecondaryPatRelationship_FL59b", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("TertiaryPatRelationship_FL59c", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("PrimaryInsuredPlanID_FL60a", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("SecondaryInsuredPlanID_FL60b", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("TertiaryInsuredPlanID_FL60c", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("PrimaryPlanGroupName_FL61a", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("SecondaryPlanGroupName_FL61b", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("TertiaryPlanGroupName_FL61c", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("PrimaryPlanGroupID_FL62a", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("SecondaryPlanGroupID_FL62b", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("TertiaryPlanGroupID_FL62c", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("PrimaryTreatmentAuth_FL63a", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("SecondaryTreatmentAuth_FL63b", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("TertiaryTreatmentAuth_FL63c", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("DocControlNo_FL64a", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("DocControlNo_FL64b", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("DocControlNo_FL64c", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("PrimaryEmployerName_FL65a", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("SecondaryEmployerName_FL65b", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("TertiaryEmployerName_FL65c", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("DiagnosisVersion_FL66", typeof(System.String));
			column.AllowDBNull = true;
			// Diagnosis_FL67 has no letter suffix, while the further diagnosis slots run from a to
			// q.
			column = table.Columns.Add("Diagnosis_FL67", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("Diagnosis_FL67a", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("Diagnosis_FL67b", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("Diagnosis_FL67c", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("Diagnosis_FL67d", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("Diagnosis_FL67e", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("Diagnosis_FL67f", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("Diagnosis_FL67g", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("Diagnosis_FL67h", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("Diagnosis_FL67i", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("Diagnosis_FL67j", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("Diagnosis_FL67k", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("Diagnosis_FL67l", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("Diagnosis_FL67m", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("Diagnosis_FL67n", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("Diagnosis_FL67o", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("Diagnosis_FL67p", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("Diagnosis_FL67q", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("AdmittingDiagnosis_FL69", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("PatientVisitRsnDiagnosis_FL70a", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("PatientVisitRsnDiagnosis_FL70b", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("PatientVisitRsnDiagnosis_FL70c", typeof(System.String));
			column.AllowDBNull = true;
			// Procedure codes and dates pair as in the occurrence fields, with the principal
			// procedure first and five others lettered a to e.
			column = table.Columns.Add("PrincipalProcCode_FL74", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("PrincipalProcDate_FL74", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("OtherProcCode_FL74a", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("OtherProcDate_FL74a", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("OtherProcCode_FL74b", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("OtherProcDate_FL74b", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("OtherProcCode_FL74c", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("OtherProcDate_FL74c", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("OtherProcCode_FL74d", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("OtherProcDate_FL74d", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("OtherProcCode_FL74e", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("OtherProcDate_FL74e", typeof(System.String));
			column.AllowDBNull = true;
			// The four FL76 to FL79 provider blocks each hold an ID, an ID type, a last name and a
			// first name, all as strings.
			column = table.Columns.Add("AttendingNPI_ID_FL76", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("AttendingNPI_IDType_FL76", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("AttendingLastName_FL76", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("AttendingFirstName_FL76", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("OperatingNPI_ID_FL77", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("OperatingNPI_IDType_FL77", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("OperatingLastName_FL77", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("OperatingFirstName_FL77", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("OtherNPI_ID_FL78", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("OtherNPI_IDType_FL78", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("OtherLastName_FL78", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("OtherFirstName_FL78", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("OtherNPI_ID_FL79", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("OtherNPI_IDType_FL79", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("OtherLastName_FL79", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("OtherFirstName_FL79", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("Remarks_FL80", typeof(System.String));
			column.AllowDBNull = true;
			// ClaimBatchUID is an optional Guid, so a claim can be stored without belonging to a
			// batch.
			column = table.Columns.Add("ClaimBatchUID", typeof(System.Guid));
			column.AllowDBNull = true;
			// TotalCharge is a nullable Decimal, so a row can exist with no total set.
			column = table.Columns.Add("TotalCharge", typeof(System.Decimal));
			column.AllowDBNull = true;
			// LastModifiedDate is the only DateTime column and the only one besides the key that
			// IsRequired reports as required. Its AllowDBNull is not set here, so it keeps the
			// DataColumn default. Required-ness is reported through IsRequired, not through this
			// schema.
			column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			// These four columns come after LastModifiedDate because they follow it in the columns
			// array; keeping the Add order aligned with that array keeps column ordinals in step.
			column = table.Columns.Add("Attending_ID_FL76", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("Other_ID_FL78", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("Other_IDType_FL78", typeof(System.String));
			column.AllowDBNull = true;
			// Last column added; the primary key assignment after it refers to UB04ClaimUid by
			// name, so it needs the key column to exist, not to be last.
			column = table.Columns.Add("TaxonomyCode_FL81", typeof(System.String));
			column.AllowDBNull = true;
			// The primary key is set only after every column exists, because the DataColumn must
			// already be in the table. It has to agree with pkcolumns, which holds the same single
			// column.
			table.PrimaryKey = new DataColumn[] {table.Columns["UB04ClaimUid"]};
		}

		/// <summary>
		/// Matching is a case-sensitive ordinal comparison over the columns array, so "totalcharge"
		/// is not found. A null propName returns false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			// Linear scan over the static array, so the cost grows with the number of columns. For
			// example HasColumn("SuperBillUid") returns false, because the stored spelling is
			// "SuperBillUId".
			foreach (string c in columns)
			{
				// String == compares by value with ordinal rules. A null propName never equals a
				// non-null column name, so it falls through to false without an exception.
				if(c == propName)
				{
					// Returns on the first match; since no name appears twice in the array, the
					// result is the same as checking all of them.
					return true;
				}
			}
			// Reached for an empty, null or misspelled name, and for any property that is not a
			// stored column.
			return false;
		}

		/// <summary>
		/// Only the key and LastModifiedDate are required. Every other field may be left empty,
		/// which matches AllowDBNull = true on each of them in WriteBasicSchema.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			// A switch on a null string matches no case and falls through, so IsRequired(null)
			// returns false.
			switch (propName)
			{
				// The key is required, and on insert it is supplied by the initializer from
				// GetPkInitializer.
				case "UB04ClaimUid": return true;
				// Required here even though WriteBasicSchema does not forbid DBNull for it, so
				// enforcement of this rule rests on callers that consult IsRequired.
				case "LastModifiedDate": return true;
			}

			// Every other name, including an unknown one, is reported as optional.
			return false;
		}

		/// <summary>
		/// No property is hidden; the name is not examined, so even unknown or null names return
		/// false.
		/// </summary>
		public override bool IsHidden(string propName)
		{
			// Constant result, independent of propName.
			return false;
		}

		/// <summary>
		/// Agrees with the empty largeProperties array; the name is not examined.
		/// </summary>
		public override bool IsLargeProperty(string propName)
		{
			// Constant result; Remarks_FL80 is treated like any other string field.
			return false;
		}

		/// <summary>
		/// Maximum string length in characters for VARCHAR fields, for example 200 for names and
		/// addresses, 3 for state codes, 10 for zip codes and the date-like text fields, and 800
		/// for Remarks_FL80. Guid, Boolean, Decimal and DateTime fields are not listed and get -1,
		/// meaning no length limit applies. Unknown names also get -1 rather than an error.
		/// Widening a database column without raising the number here keeps the old limit in
		/// effect.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			// Exact-case match; for example "remarks_fl80" misses every case and returns -1
			// instead of 800.
			switch (propName)
			{
				// Name and address lines of the provider, patient, responsible party, payers,
				// insureds, plan groups and employers share the 200-character limit.
				case "ProviderName_FL1": return 200;
				case "ProviderAddress1_FL1": return 200;
				case "ProviderAddress2_FL1": return 200;
				// City fields are limited to 25 characters in the provider, patient and
				// responsible-party blocks alike.
				case "ProviderCity_FL1": return 25;
				// State fields allow 3 characters, and zip fields 10, in each of the three address
				// blocks.
				case "ProviderState_FL1": return 3;
				case "ProviderZip_FL1": return 10;
				// The phone field allows 22 characters, so it can hold formatting such as spaces,
				// dashes or an extension along with the digits.
				case "ProviderPhone_FL1": return 22;
				case "PatientControlNumber_FL3a": return 25;
				case "MedicalRecordNumber_FL3b": return 25;
				// TypeOfBill_FL4 is limited to 5 characters, shorter than the 10 used for most
				// code fields.
				case "TypeOfBill_FL4": return 5;
				case "FederalTaxID_FL5": return 25;
				// Statement, birth, admission, occurrence and procedure dates are stored as
				// VARCHAR of up to 10 characters, not as DateTime. No date conversion or
				// DateTimeBehavior applies to them, and their format is whatever text the caller
				// writes.
				case "StatementCoversPeriod_FL6From": return 10;
				case "StatementCoversPeriod_FL6To": return 10;
				case "PatientName_FL8b": return 200;
				case "PatientAddressStreet_FL9a": return 200;
				case "PatientAddressCity_FL9b": return 25;
				case "PatientAddressState_FL9c": return 3;
				case "PatientAddressZip_FL9d": return 10;
				case "PatientBirthDate_FL10": return 10;
				// PatientSex_FL11 holds a single character.
				case "PatientSex_FL11": return 1;
				case "AdmissionDate_FL12": return 10;
				case "AdmissionHour_FL13": return 10;
				case "AdmissionType_FL14": return 10;
				case "AdmissionSource_FL15": return 10;
				case "DischargeHour_FL16": return 10;
				case "PatientDischargeStatus_FL17": return 10;
				// The condition codes, occurrence codes and dates, span fields and value codes all
				// use 10.
				case "ConditionCode_FL18": return 10;
				case "ConditionCode_FL19": return 10;
				case "ConditionCode_FL20": return 10;
				case "ConditionCode_FL21": return 10;
				case "ConditionCode_FL22": return 10;
				case "ConditionCode_FL23": return 10;
				case "ConditionCode_FL24": return 10;
				case "ConditionCode_FL25": return 10;
				case "ConditionCode_FL26": return 10;
				case "ConditionCode_FL27": return 10;
				case "ConditionCode_FL28": return 10;
				case "AccidentState_FL29": return 3;
				case "OccurrenceCode_FL31": return 10;
				case "OccurrenceDate_FL31": return 10;
				case "OccurrenceCode_FL32": return 10;
				case "OccurrenceDate_FL32": return 10;
				case "OccurrenceCode_FL33": return 10;
				case "OccurrenceDate_FL33": return 10;
				case "OccurrenceCode_FL34": return 10;
				case "OccurrenceDate_FL34": return 10;
				case "OccurrenceCode_FL31b": return 10;
				case "OccurrenceDate_FL31b": return 10;
				case "OccurrenceCode_FL32b": return 10;
				case "OccurrenceDate_FL32b": return 10;
				case "OccurrenceCode_FL33b": return 10;
				case "OccurrenceDate_FL33b": return 10;
				case "OccurrenceCode_FL34b": return 10;
				case "OccurrenceDate_FL34b": return 10;
				case "OccurrenceSpanCode_FL35": return 10;
				case "OccurrenceSpanFrom_FL35": return 10;
				case "OccurrenceSpanTo_FL35": return 10;
				case "OccurrenceSpanCode_FL36": return 10;
				case "OccurrenceSpanFrom_FL36": return 10;
				case "OccurrenceSpanTo_FL36": return 10;
				case "OccurrenceSpanCode_FL35b": return 10;
				case "OccurrenceSpanFrom_FL35b": return 10;
				case "OccurrenceSpanTo_FL35b": return 10;
				case "OccurrenceSpanCode_FL36b": return 10;
				case "OccurrenceSpanFrom_FL36b": return 10;
				case "OccurrenceSpanTo_FL36b": return 10;
				// The FL38 block uses the same 200, 25, 3 and 10 pattern as the provider and
				// patient addresses.
				case "ResponsiblePartyName_FL38": return 200;
				case "ResponsiblePartyAddress1_FL38": return 200;
				case "ResponsiblePartyAddress2_FL38": return 200;
				case "ResponsiblePartyCity_FL38": return 25;
				case "ResponsiblePartyState_FL38": return 3;
				case "ResponsiblePartyZip_FL38": return 10;
				// Only the value-code strings are listed; their ValueCodeAmount partners are
				// Decimal, so a lookup such as GetPropertyMaxSize("ValueCodeAmount_FL39a") falls
				// through to -1.
				case "ValueCode_FL39a": return 10;
				case "ValueCode_FL39b": return 10;
				case "ValueCode_FL39c": return 10;
				case "ValueCode_FL39d": return 10;
				case "ValueCode_FL40a": return 10;
				case "ValueCode_FL40b": return 10;
				case "ValueCode_FL40c": return 10;
				case "ValueCode_FL40d": return 10;
				case "ValueCode_FL41a": return 10;
				case "ValueCode_FL41b": return 10;
				case "ValueCode_FL41c": return 10;
				case "ValueCode_FL41d": return 10;
				// In each payer row the name and plan name allow 200 characters, while the plan
				// type allows 25.
				case "PrimaryPayerName_FL50a": return 200;
				case "PrimaryPayerPlanType_FL50a": return 25;
				case "PrimaryPayerPlanName_FL50a": return 200;
				case "SecondaryPayerName_FL50b": return 200;
				case "SecondaryPayerPlanType_FL50b": return 25;
				case "SecondaryPayerPlanName_FL50b": return 200;
				case "TertiaryPayerName_FL50c": return 200;
				case "TertiaryPayerPlanType_FL50c": return 25;
				case "TertiaryPayerPlanName_FL50c": return 200;
				// The ID-type fields allow 10 characters and the IDs themselves 50.
				case "PrimaryHealthPlanIDType_FL51a": return 10;
				case "SecondaryHealthPlanIDType_FL51b": return 10;
				case "TertiaryHealthPlanIDType_FL51c": return 10;
				case "PrimaryHealthPlanID_FL51a": return 50;
				case "SecondaryHealthPlanID_FL51b": return 50;
				case "TertiaryHealthPlanID_FL51c": return 50;
				// These 1-character fields are sized to hold a single flag character.
				case "PrimaryPatReleaseInfo_FL52a": return 1;
				case "SecondaryPatReleaseInfo_FL52b": return 1;
				case "TertiaryPatReleaseInfo_FL52c": return 1;
				case "PrimaryAssignBenefits_FL53a": return 1;
				case "SecondaryAssignBenefits_FL53b": return 1;
				case "TertiaryAssignBenefits_FL53c": return 1;
				// Provider identifiers at FL56 and FL57 each allow 50 characters.
				case "BillingProviderNPI_FL56": return 50;
				case "ID_FL57": return 50;
				case "OtherID_FL57": return 50;
				case "ProviderID_FL57": return 50;
				case "PrimaryInsuredName_FL58a": return 200;
				case "SecondaryInsuredName_FL58b": return 200;
				case "TertiaryInsuredName_FL58c": return 200;
				// Patient relationship codes are limited to 2 characters. The
				// release-of-information and assignment-of-benefits fields above are limited to 1.
				case "PrimaryPatRelationship_FL59a": return 2;
				case "SecondaryPatRelationship_FL59b": return 2;
				case "TertiaryPatRelationship_FL59c": return 2;
				case "PrimaryInsuredPlanID_FL60a": return 50;
				case "SecondaryInsuredPlanID_FL60b": return 50;
				case "TertiaryInsuredPlanID_FL60c": return 50;
				case "PrimaryPlanGroupName_FL61a": return 200;
				case "SecondaryPlanGroupName_FL61b": return 200;
				case "TertiaryPlanGroupName_FL61c": return 200;
				case "PrimaryPlanGroupID_FL62a": return 50;
				case "SecondaryPlanGroupID_FL62b": return 50;
				case "TertiaryPlanGroupID_FL62c": return 50;
				case "PrimaryTreatmentAuth_FL63a": return 50;
				case "SecondaryTreatmentAuth_FL63b": return 50;
				case "TertiaryTreatmentAuth_FL63c": return 50;
				case "DocControlNo_FL64a": return 50;
				// DocControlNo_FL64b and DocControlNo_FL64c allow 26 characters, while
				// DocControlNo_FL64a allows 50. The three lines do not share one size.
				case "DocControlNo_FL64b": return 26;
				case "DocControlNo_FL64c": return 26;
				case "PrimaryEmployerName_FL65a": return 200;
				case "SecondaryEmployerName_FL65b": return 200;
				case "TertiaryEmployerName_FL65c": return 200;
				// DiagnosisVersion_FL66 holds a single character.
				case "DiagnosisVersion_FL66": return 1;
				// Every diagnosis slot, the admitting diagnosis and the visit-reason diagnoses
				// allow 25 characters.
				case "Diagnosis_FL67": return 25;
				case "Diagnosis_FL67a": return 25;
				case "Diagnosis_FL67b": return 25;
				case "Diagnosis_FL67c": return 25;
				case "Diagnosis_FL67d": return 25;
				case "Diagnosis_FL67e": return 25;
				case "Diagnosis_FL67f": return 25;
				case "Diagnosis_FL67g": return 25;
				case "Diagnosis_FL67h": return 25;
				case "Diagnosis_FL67i": return 25;
				case "Diagnosis_FL67j": return 25;
				case "Diagnosis_FL67k": return 25;
				case "Diagnosis_FL67l": return 25;
				case "Diagnosis_FL67m": return 25;
				case "Diagnosis_FL67n": return 25;
				case "Diagnosis_FL67o": return 25;
				case "Diagnosis_FL67p": return 25;
				case "Diagnosis_FL67q": return 25;
				case "AdmittingDiagnosis_FL69": return 25;
				case "PatientVisitRsnDiagnosis_FL70a": return 25;
				case "PatientVisitRsnDiagnosis_FL70b": return 25;
				case "PatientVisitRsnDiagnosis_FL70c": return 25;
				// Procedure codes allow 30 characters, while their dates keep the 10-character
				// limit of the other date-like text fields.
				case "PrincipalProcCode_FL74": return 30;
				case "PrincipalProcDate_FL74": return 10;
				case "OtherProcCode_FL74a": return 30;
				case "OtherProcDate_FL74a": return 10;
				case "OtherProcCode_FL74b": return 30;
				case "OtherProcDate_FL74b": return 10;
				case "OtherProcCode_FL74c": return 30;
				case "OtherProcDate_FL74c": return 10;
				case "OtherProcCode_FL74d": return 30;
				case "OtherProcDate_FL74d": return 10;
				case "OtherProcCode_FL74e": return 30;
				case "OtherProcDate_FL74e": return 10;
				// In the FL76 to FL79 blocks the ID and both name parts allow 50 characters and
				// the ID type allows 10.
				case "AttendingNPI_ID_FL76": return 50;
				case "AttendingNPI_IDType_FL76": return 10;
				case "AttendingLastName_FL76": return 50;
				case "AttendingFirstName_FL76": return 50;
				case "OperatingNPI_ID_FL77": return 50;
				case "OperatingNPI_IDType_FL77": return 10;
				case "OperatingLastName_FL77": return 50;
				case "OperatingFirstName_FL77": return 50;
				case "OtherNPI_ID_FL78": return 50;
				case "OtherNPI_IDType_FL78": return 10;
				case "OtherLastName_FL78": return 50;
				case "OtherFirstName_FL78": return 50;
				case "OtherNPI_ID_FL79": return 50;
				case "OtherNPI_IDType_FL79": return 10;
				case "OtherLastName_FL79": return 50;
				case "OtherFirstName_FL79": return 50;
				// The largest limit in the map, yet IsLargeProperty still returns false for this
				// field.
				case "Remarks_FL80": return 800;
				// Attending_ID_FL76 allows 10 characters, far shorter than the 50 allowed for
				// AttendingNPI_ID_FL76, so the two fields are not interchangeable in length.
				case "Attending_ID_FL76": return 10;
				case "Other_ID_FL78": return 10;
				case "Other_IDType_FL78": return 10;
				case "TaxonomyCode_FL81": return 10;
			}

			// Returned for the Guid, Boolean, Decimal and DateTime fields and for any unknown or
			// null name.
			return -1;
		}

		/// <summary>
		/// No field declares a scale. MONEY columns rely on the fixed scale of that SQL Server
		/// type, which is 4 decimal places.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			// Returns -1 for every name, including the MONEY fields that GetPropertyPrecision
			// lists with 19.
			return -1;
		}

		/// <summary>
		/// Precision 19 is given only for the MONEY columns, which are the value-code amounts,
		/// prior payments, estimated amounts due and TotalCharge. All other names return -1,
		/// meaning no precision applies.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			// Lists the 19 MONEY properties, the same set that GetPropertyType reports as Decimal;
			// strings, Guids, Booleans and the DateTime get -1.
			switch (propName)
			{
				// The twelve value-code amounts, FL39a through FL41d, all share precision 19.
				case "ValueCodeAmount_FL39a": return 19;
				case "ValueCodeAmount_FL39b": return 19;
				case "ValueCodeAmount_FL39c": return 19;
				case "ValueCodeAmount_FL39d": return 19;
				case "ValueCodeAmount_FL40a": return 19;
				case "ValueCodeAmount_FL40b": return 19;
				case "ValueCodeAmount_FL40c": return 19;
				case "ValueCodeAmount_FL40d": return 19;
				case "ValueCodeAmount_FL41a": return 19;
				case "ValueCodeAmount_FL41b": return 19;
				case "ValueCodeAmount_FL41c": return 19;
				case "ValueCodeAmount_FL41d": return 19;
				// The prior-payment and estimated-amount fields follow, three rows each.
				case "PrimaryPriorPmts_FL54a": return 19;
				case "SecondaryPriorPmts_FL54b": return 19;
				case "TertiaryPriorPmts_FL54c": return 19;
				case "PrimaryEstAmtDue_FL55a": return 19;
				case "SecondaryEstAmtDue_FL55b": return 19;
				case "TertiaryEstAmtDue_FL55c": return 19;
				// TotalCharge uses the same precision as the per-payer amounts.
				case "TotalCharge": return 19;
			}

			// Also returned for null and for names with different casing, since the switch
			// compares exactly.
			return -1;
		}

		/// <summary>
		/// LastModifiedDate is handled as a UTC value. Every other name falls to ServerConvert, but
		/// LastModifiedDate is the only DateTime property in this map, so that default does not
		/// affect any listed field. It matters only if a DateTime field is added.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			// Only one case; a name such as "lastmodifieddate" in lower case does not match and
			// gets None.
			switch (propName)
			{
				// Utc applies only to LastModifiedDate, the one DATETIME field; the date-like
				// VARCHAR fields are plain text and never pass through this setting.
				case "LastModifiedDate": return DateTimeBehavior.Utc;
			}

			// None is returned for every other name, including unknown and null names.
			return DateTimeBehavior.None;
		}

		/// <summary>
		/// SQL Server type names for each property: UNIQUEIDENTIFIER for Guid fields, BIT for
		/// Boolean fields, VARCHAR for strings, MONEY for Decimal amounts and DATETIME for
		/// LastModifiedDate. These must stay consistent with GetPropertyType and the DataColumn
		/// types in WriteBasicSchema.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			// Must give the same kind of type as GetPropertyType for each name: Guid maps to
			// UNIQUEIDENTIFIER, Boolean to BIT, String to VARCHAR, Decimal to MONEY and DateTime
			// to DATETIME.
			switch (propName)
			{
				// The four Guid references that open the list and ClaimBatchUID near the end make
				// five UNIQUEIDENTIFIER fields.
				case "UB04ClaimUid": return "UNIQUEIDENTIFIER";
				case "SuperBillUId": return "UNIQUEIDENTIFIER";
				case "FinancialCenterUid": return "UNIQUEIDENTIFIER";
				case "ProviderUId": return "UNIQUEIDENTIFIER";
				// The three BIT fields are FileAsGroup, SendNPI and
				// ResponsiblePartyName_IsCorporation.
				case "FileAsGroup": return "BIT";
				case "SendNPI": return "BIT";
				// No length is part of the returned name; string lengths come only from
				// GetPropertyMaxSize.
				case "ProviderName_FL1": return "VARCHAR";
				case "ProviderAddress1_FL1": return "VARCHAR";
				case "ProviderAddress2_FL1": return "VARCHAR";
				case "ProviderCity_FL1": return "VARCHAR";
				case "ProviderState_FL1": return "VARCHAR";
				case "ProviderZip_FL1": return "VARCHAR";
				case "ProviderPhone_FL1": return "VARCHAR";
				case "PatientControlNumber_FL3a": return "VARCHAR";
				case "MedicalRecordNumber_FL3b": return "VARCHAR";
				case "TypeOfBill_FL4": return "VARCHAR";
				case "FederalTaxID_FL5": return "VARCHAR";
				case "StatementCoversPeriod_FL6From": return "VARCHAR";
				case "StatementCoversPeriod_FL6To": return "VARCHAR";
				case "PatientName_FL8b": return "VARCHAR";
				case "PatientAddressStreet_FL9a": return "VARCHAR";
				case "PatientAddressCity_FL9b": return "VARCHAR";
				case "PatientAddressState_FL9c": return "VARCHAR";
				case "PatientAddressZip_FL9d": return "VARCHAR";
				case "PatientBirthDate_FL10": return "VARCHAR";
				case "PatientSex_FL11": return "VARCHAR";
				case "AdmissionDate_FL12": return "VARCHAR";
				case "AdmissionHour_FL13": return "VARCHAR";
				case "AdmissionType_FL14": return "VARCHAR";
				case "AdmissionSource_FL15": return "VARCHAR";
				case "DischargeHour_FL16": return "VARCHAR";
				case "PatientDischargeStatus_FL17": return "VARCHAR";
				case "ConditionCode_FL18": return "VARCHAR";
				case "ConditionCode_FL19": return "VARCHAR";
				case "ConditionCode_FL20": return "VARCHAR";
				case "ConditionCode_FL21": return "VARCHAR";
				case "ConditionCode_FL22": return "VARCHAR";
				case "ConditionCode_FL23": return "VARCHAR";
				case "ConditionCode_FL24": return "VARCHAR";
				case "ConditionCode_FL25": return "VARCHAR";
				case "ConditionCode_FL26": return "VARCHAR";
				case "ConditionCode_FL27": return "VARCHAR";
				case "ConditionCode_FL28": return "VARCHAR";
				case "AccidentState_FL29": return "VARCHAR";
				case "OccurrenceCode_FL31": return "VARCHAR";
				case "OccurrenceDate_FL31": return "VARCHAR";
				case "OccurrenceCode_FL32": return "VARCHAR";
				case "OccurrenceDate_FL32": return "VARCHAR";
				case "OccurrenceCode_FL33": return "VARCHAR";
				case "OccurrenceDate_FL33": return "VARCHAR";
				case "OccurrenceCode_FL34": return "VARCHAR";
				case "OccurrenceDate_FL34": return "VARCHAR";
				case "OccurrenceCode_FL31b": return "VARCHAR";
				case "OccurrenceDate_FL31b": return "VARCHAR";
				case "OccurrenceCode_FL32b": return "VARCHAR";
				case "OccurrenceDate_FL32b": return "VARCHAR";
				case "OccurrenceCode_FL33b": return "VARCHAR";
				case "OccurrenceDate_FL33b": return "VARCHAR";
				case "OccurrenceCode_FL34b": return "VARCHAR";
				case "OccurrenceDate_FL34b": return "VARCHAR";
				case "OccurrenceSpanCode_FL35": return "VARCHAR";
				case "OccurrenceSpanFrom_FL35": return "VARCHAR";
				case "OccurrenceSpanTo_FL35": return "VARCHAR";
				case "OccurrenceSpanCode_FL36": return "VARCHAR";
				case "OccurrenceSpanFrom_FL36": return "VARCHAR";
				case "OccurrenceSpanTo_FL36": return "VARCHAR";
				case "OccurrenceSpanCode_FL35b": return "VARCHAR";
				case "OccurrenceSpanFrom_FL35b": return "VARCHAR";
				case "OccurrenceSpanTo_FL35b": return "VARCHAR";
				case "OccurrenceSpanCode_FL36b": return "VARCHAR";
				case "OccurrenceSpanFrom_FL36b": return "VARCHAR";
				case "OccurrenceSpanTo_FL36b": return "VARCHAR";
				// The one BIT field inside the responsible-party block; its neighbours are
				// VARCHAR.
				case "ResponsiblePartyName_IsCorporation": return "BIT";
				case "ResponsiblePartyName_FL38": return "VARCHAR";
				case "ResponsiblePartyAddress1_FL38": return "VARCHAR";
				case "ResponsiblePartyAddress2_FL38": return "VARCHAR";
				case "ResponsiblePartyCity_FL38": return "VARCHAR";
				case "ResponsiblePartyState_FL38": return "VARCHAR";
				case "ResponsiblePartyZip_FL38": return "VARCHAR";
				case "ValueCode_FL39a": return "VARCHAR";
				// Each ValueCodeAmount is MONEY, alternating with its VARCHAR code in the same
				// order as the columns array.
				case "ValueCodeAmount_FL39a": return "MONEY";
				case "ValueCode_FL39b": return "VARCHAR";
				case "ValueCodeAmount_FL39b": return "MONEY";
				case "ValueCode_FL39c": return "VARCHAR";
				case "ValueCodeAmount_FL39c": return "MONEY";
				case "ValueCode_FL39d": return "VARCHAR";
				case "ValueCodeAmount_FL39d": return "MONEY";
				case "ValueCode_FL40a": return "VARCHAR";
				case "ValueCodeAmount_FL40a": return "MONEY";
				case "ValueCode_FL40b": return "VARCHAR";
				case "ValueCodeAmount_FL40b": return "MONEY";
				case "ValueCode_FL40c": return "VARCHAR";
				case "ValueCodeAmount_FL40c": return "MONEY";
				case "ValueCode_FL40d": return "VARCHAR";
				case "ValueCodeAmount_FL40d": return "MONEY";
				case "ValueCode_FL41a": return "VARCHAR";
				case "ValueCodeAmount_FL41a": return "MONEY";
				case "ValueCode_FL41b": return "VARCHAR";
				case "ValueCodeAmount_FL41b": return "MONEY";
				case "ValueCode_FL41c": return "VARCHAR";
				case "ValueCodeAmount_FL41c": return "MONEY";
				case "ValueCode_FL41d": return "VARCHAR";
				case "ValueCodeAmount_FL41d": return "MONEY";
				case "PrimaryPayerName_FL50a": return "VARCHAR";
				case "PrimaryPayerPlanType_FL50a": return "VARCHAR";
				case "PrimaryPayerPlanName_FL50a": return "VARCHAR";
				case "SecondaryPayerName_FL50b": return "VARCHAR";
				case "SecondaryPayerPlanType_FL50b": return "VARCHAR";
				case "SecondaryPayerPlanName_FL50b": return "VARCHAR";
				case "TertiaryPayerName_FL50c": return "VARCHAR";
				case "TertiaryPayerPlanType_FL50c": return "VARCHAR";
				case "TertiaryPayerPlanName_FL50c": return "VARCHAR";
				case "PrimaryHealthPlanIDType_FL51a": return "VARCHAR";
				case "SecondaryHealthPlanIDType_FL51b": return "VARCHAR";
				case "TertiaryHealthPlanIDType_FL51c": return "VARCHAR";
				case "PrimaryHealthPlanID_FL51a": return "VARCHAR";
				case "SecondaryHealthPlanID_FL51b": return "VARCHAR";
				case "TertiaryHealthPlanID_FL51c": return "VARCHAR";
				case "PrimaryPatReleaseInfo_FL52a": return "VARCHAR";
				case "SecondaryPatReleaseInfo_FL52b": return "VARCHAR";
				case "TertiaryPatReleaseInfo_FL52c": return "VARCHAR";
				case "PrimaryAssignBenefits_FL53a": return "VARCHAR";
				case "SecondaryAssignBenefits_FL53b": return "VARCHAR";
				case "TertiaryAssignBenefits_FL53c": return "VARCHAR";
				// The six per-payer amounts are MONEY, matching the Decimal DataColumns and
				// precision 19 given for them.
				case "PrimaryPriorPmts_FL54a": return "MONEY";
				case "SecondaryPriorPmts_FL54b": return "MONEY";
				case "TertiaryPriorPmts_FL54c": return "MONEY";
				case "PrimaryEstAmtDue_FL55a": return "MONEY";
				case "SecondaryEstAmtDue_FL55b": return "MONEY";
				case "TertiaryEstAmtDue_FL55c": return "MONEY";
				case "BillingProviderNPI_FL56": return "VARCHAR";
				case "ID_FL57": return "VARCHAR";
				case "OtherID_FL57": return "VARCHAR";
				case "ProviderID_FL57": return "VARCHAR";
				case "PrimaryInsuredName_FL58a": return "VARCHAR";
				case "SecondaryInsuredName_FL58b": return "VARCHAR";
				case "TertiaryInsuredName_FL58c": return "VARCHAR";
				case "PrimaryPatRelationship_FL59a": return "VARCHAR";
				case "SecondaryPatRelationship_FL59b": return "VARCHAR";
				case "TertiaryPatRelationship_FL59c": return "VARCHAR";
				case "PrimaryInsuredPlanID_FL60a": return "VARCHAR";
				case "SecondaryInsuredPlanID_FL60b": return "VARCHAR";
				case "TertiaryInsuredPlanID_FL60c": return "VARCHAR";
				case "PrimaryPlanGroupName_FL61a": return "VARCHAR";
				case "SecondaryPlanGroupName_FL61b": return "VARCHAR";
				case "TertiaryPlanGroupName_FL61c": return "VARCHAR";
				case "PrimaryPlanGroupID_FL62a": return "VARCHAR";
				case "SecondaryPlanGroupID_FL62b": return "VARCHAR";
				case "TertiaryPlanGroupID_FL62c": return "VARCHAR";
				case "PrimaryTreatmentAuth_FL63a": return "VARCHAR";
				case "SecondaryTreatmentAuth_FL63b": return "VARCHAR";
				case "TertiaryTreatmentAuth_FL63c": return "VARCHAR";
				case "DocControlNo_FL64a": return "VARCHAR";
				case "DocControlNo_FL64b": return "VARCHAR";
				case "DocControlNo_FL64c": return "VARCHAR";
				case "PrimaryEmployerName_FL65a": return "VARCHAR";
				case "SecondaryEmployerName_FL65b": return "VARCHAR";
				case "TertiaryEmployerName_FL65c": return "VARCHAR";
				case "DiagnosisVersion_FL66": return "VARCHAR";
				case "Diagnosis_FL67": return "VARCHAR";
				case "Diagnosis_FL67a": return "VARCHAR";
				case "Diagnosis_FL67b": return "VARCHAR";
				case "Diagnosis_FL67c": return "VARCHAR";
				case "Diagnosis_FL67d": return "VARCHAR";
				case "Diagnosis_FL67e": return "VARCHAR";
				case "Diagnosis_FL67f": return "VARCHAR";
				case "Diagnosis_FL67g": return "VARCHAR";
				case "Diagnosis_FL67h": return "VARCHAR";
				case "Diagnosis_FL67i": return "VARCHAR";
				case "Diagnosis_FL67j": return "VARCHAR";
				case "Diagnosis_FL67k": return "VARCHAR";
				case "Diagnosis_FL67l": return "VARCHAR";
				case "Diagnosis_FL67m": return "VARCHAR";
				case "Diagnosis_FL67n": return "VARCHAR";
				case "Diagnosis_FL67o": return "VARCHAR";
				case "Diagnosis_FL67p": return "VARCHAR";
				case "Diagnosis_FL67q": return "VARCHAR";
				case "AdmittingDiagnosis_FL69": return "VARCHAR";
				case "PatientVisitRsnDiagnosis_FL70a": return "VARCHAR";
				case "PatientVisitRsnDiagnosis_FL70b": return "VARCHAR";
				case "PatientVisitRsnDiagnosis_FL70c": return "VARCHAR";
				case "PrincipalProcCode_FL74": return "VARCHAR";
				case "PrincipalProcDate_FL74": return "VARCHAR";
				case "OtherProcCode_FL74a": return "VARCHAR";
				case "OtherProcDate_FL74a": return "VARCHAR";
				case "OtherProcCode_FL74b": return "VARCHAR";
				case "OtherProcDate_FL74b": return "VARCHAR";
				case "OtherProcCode_FL74c": return "VARCHAR";
				case "OtherProcDate_FL74c": return "VARCHAR";
				case "OtherProcCode_FL74d": return "VARCHAR";
				case "OtherProcDate_FL74d": return "VARCHAR";
				case "OtherProcCode_FL74e": return "VARCHAR";
				case "OtherProcDate_FL74e": return "VARCHAR";
				case "AttendingNPI_ID_FL76": return "VARCHAR";
				case "AttendingNPI_IDType_FL76": return "VARCHAR";
				case "AttendingLastName_FL76": return "VARCHAR";
				case "AttendingFirstName_FL76": return "VARCHAR";
				case "OperatingNPI_ID_FL77": return "VARCHAR";
				case "OperatingNPI_IDType_FL77": return "VARCHAR";
				case "OperatingLastName_FL77": return "VARCHAR";
				case "OperatingFirstName_FL77": return "VARCHAR";
				case "OtherNPI_ID_FL78": return "VARCHAR";
				case "OtherNPI_IDType_FL78": return "VARCHAR";
				case "OtherLastName_FL78": return "VARCHAR";
				case "OtherFirstName_FL78": return "VARCHAR";
				case "OtherNPI_ID_FL79": return "VARCHAR";
				case "OtherNPI_IDType_FL79": return "VARCHAR";
				case "OtherLastName_FL79": return "VARCHAR";
				case "OtherFirstName_FL79": return "VARCHAR";
				case "Remarks_FL80": return "VARCHAR";
				// Spelled with upper-case "UID", unlike UB04ClaimUid, and the switch needs that
				// exact spelling.
				case "ClaimBatchUID": return "UNIQUEIDENTIFIER";
				case "TotalCharge": return "MONEY";
				// The only DATETIME field, which is also why GetPropertyDateTimeBehavior has a
				// single case.
				case "LastModifiedDate": return "DATETIME";
				// These four names were added after LastModifiedDate in the columns array and keep
				// the same order here.
				case "Attending_ID_FL76": return "VARCHAR";
				case "Other_ID_FL78": return "VARCHAR";
				case "Other_IDType_FL78": return "VARCHAR";
				case "TaxonomyCode_FL81": return "VARCHAR";
			}

			// Asking for the database type of an unknown name throws. GetPropertyType instead
			// falls back to the base class, so the two lookups fail differently for a name that is
			// not listed.
			throw new System.ApplicationException("Unable to find property " + propName);
		}

		public override System.Type GetPropertyType(string propName)
		{
			// Each case returns the same CLR type that WriteBasicSchema gives the DataColumn of
			// that name, so values read from a row can be cast to the returned type.
			switch (propName)
			{
				// typeof(Guid) resolves through the using System directive to the same type as
				// typeof(System.Guid) on the next lines.
				case "UB04ClaimUid": return typeof(Guid);
				case "SuperBillUId": return typeof(System.Guid);
				case "FinancialCenterUid": return typeof(System.Guid);
				case "ProviderUId": return typeof(System.Guid);
				// Boolean properties read from a row can be DBNull, since their columns allow it.
				case "FileAsGroup": return typeof(System.Boolean);
				case "SendNPI": return typeof(System.Boolean);
				case "ProviderName_FL1": return typeof(System.String);
				case "ProviderAddress1_FL1": return typeof(System.String);
				case "ProviderAddress2_FL1": return typeof(System.String);
				case "ProviderCity_FL1": return typeof(System.String);
				case "ProviderState_FL1": return typeof(System.String);
				case "ProviderZip_FL1": return typeof(System.String);
				case "ProviderPhone_FL1": return typeof(System.String);
				case "PatientControlNumber_FL3a": return typeof(System.String);
				case "MedicalRecordNumber_FL3b": return typeof(System.String);
				case "TypeOfBill_FL4": return typeof(System.String);
				case "FederalTaxID_FL5": return typeof(System.String);
				case "StatementCoversPeriod_FL6From": return typeof(System.String);
				case "StatementCoversPeriod_FL6To": return typeof(System.String);
				case "PatientName_FL8b": return typeof(System.String);
				case "PatientAddressStreet_FL9a": return typeof(System.String);
				case "PatientAddressCity_FL9b": return typeof(System.String);
				case "PatientAddressState_FL9c": return typeof(System.String);
				case "PatientAddressZip_FL9d": return typeof(System.String);
				case "PatientBirthDate_FL10": return typeof(System.String);
				case "PatientSex_FL11": return typeof(System.String);
				case "AdmissionDate_FL12": return typeof(System.String);
				case "AdmissionHour_FL13": return typeof(System.String);
				case "AdmissionType_FL14": return typeof(System.String);
				case "AdmissionSource_FL15": return typeof(System.String);
				case "DischargeHour_FL16": return typeof(System.String);
				case "PatientDischargeStatus_FL17": return typeof(System.String);
				case "ConditionCode_FL18": return typeof(System.String);
				case "ConditionCode_FL19": return typeof(System.String);
				case "ConditionCode_FL20": return typeof(System.String);
				case "ConditionCode_FL21": return typeof(System.String);
				case "ConditionCode_FL22": return typeof(System.String);
				case "ConditionCode_FL23": return typeof(System.String);
				case "ConditionCode_FL24": return typeof(System.String);
				case "ConditionCode_FL25": return typeof(System.String);
				case "ConditionCode_FL26": return typeof(System.String);
				case "ConditionCode_FL27": return typeof(System.String);
				case "ConditionCode_FL28": return typeof(System.String);
				case "AccidentState_FL29": return typeof(System.String);
				case "OccurrenceCode_FL31": return typeof(System.String);
				case "OccurrenceDate_FL31": return typeof(System.String);
				case "OccurrenceCode_FL32": return typeof(System.String);
				case "OccurrenceDate_FL32": return typeof(System.String);
				case "OccurrenceCode_FL33": return typeof(System.String);
				case "OccurrenceDate_FL33": return typeof(System.String);
				case "OccurrenceCode_FL34": return typeof(System.String);
				case "OccurrenceDate_FL34": return typeof(System.String);
				case "OccurrenceCode_FL31b": return typeof(System.String);
				case "OccurrenceDate_FL31b": return typeof(System.String);
				case "OccurrenceCode_FL32b": return typeof(System.String);
				case "OccurrenceDate_FL32b": return typeof(System.String);
				case "OccurrenceCode_FL33b": return typeof(System.String);
				case "OccurrenceDate_FL33b": return typeof(System.String);
				case "OccurrenceCode_FL34b": return typeof(System.String);
				case "OccurrenceDate_FL34b": return typeof(System.String);
				case "OccurrenceSpanCode_FL35": return typeof(System.String);
				case "OccurrenceSpanFrom_FL35": return typeof(System.String);
				case "OccurrenceSpanTo_FL35": return typeof(System.String);
				case "OccurrenceSpanCode_FL36": return typeof(System.String);
				case "OccurrenceSpanFrom_FL36": return typeof(System.String);
				case "OccurrenceSpanTo_FL36": return typeof(System.String);
				case "OccurrenceSpanCode_FL35b": return typeof(System.String);
				case "OccurrenceSpanFrom_FL35b": return typeof(System.String);
				case "OccurrenceSpanTo_FL35b": return typeof(System.String);
				case "OccurrenceSpanCode_FL36b": return typeof(System.String);
				case "OccurrenceSpanFrom_FL36b": return typeof(System.String);
				case "OccurrenceSpanTo_FL36b": return typeof(System.String);
				// Boolean, although its neighbours in the responsible-party block are strings.
				case "ResponsiblePartyName_IsCorporation": return typeof(System.Boolean);
				case "ResponsiblePartyName_FL38": return typeof(System.String);
				case "ResponsiblePartyAddress1_FL38": return typeof(System.String);
				case "ResponsiblePartyAddress2_FL38": return typeof(System.String);
				case "ResponsiblePartyCity_FL38": return typeof(System.String);
				case "ResponsiblePartyState_FL38": return typeof(System.String);
				case "ResponsiblePartyZip_FL38": return typeof(System.String);
				case "ValueCode_FL39a": return typeof(System.String);
				// Decimal for each value-code amount, in step with the MONEY name and precision
				// 19.
				case "ValueCodeAmount_FL39a": return typeof(System.Decimal);
				case "ValueCode_FL39b": return typeof(System.String);
				case "ValueCodeAmount_FL39b": return typeof(System.Decimal);
				case "ValueCode_FL39c": return typeof(System.String);
				case "ValueCodeAmount_FL39c": return typeof(System.Decimal);
				case "ValueCode_FL39d": return typeof(System.String);
				case "ValueCodeAmount_FL39d": return typeof(System.Decimal);
				case "ValueCode_FL40a": return typeof(System.String);
				case "ValueCodeAmount_FL40a": return typeof(System.Decimal);
				case "ValueCode_FL40b": return typeof(System.String);
				case "ValueCodeAmount_FL40b": return typeof(System.Decimal);
				case "ValueCode_FL40c": return typeof(System.String);
				case "ValueCodeAmount_FL40c": return typeof(System.Decimal);
				case "ValueCode_FL40d": return typeof(System.String);
				case "ValueCodeAmount_FL40d": return typeof(System.Decimal);
				case "ValueCode_FL41a": return typeof(System.String);
				case "ValueCodeAmount_FL41a": return typeof(System.Decimal);
				case "ValueCode_FL41b": return typeof(System.String);
				case "ValueCodeAmount_FL41b": return typeof(System.Decimal);
				case "ValueCode_FL41c": return typeof(System.String);
				case "ValueCodeAmount_FL41c": return typeof(System.Decimal);
				case "ValueCode_FL41d": return typeof(System.String);
				case "ValueCodeAmount_FL41d": return typeof(System.Decimal);
				case "PrimaryPayerName_FL50a": return typeof(System.String);
				case "PrimaryPayerPlanType_FL50a": return typeof(System.String);
				case "PrimaryPayerPlanName_FL50a": return typeof(System.String);
				case "SecondaryPayerName_FL50b": return typeof(System.String);
				case "SecondaryPayerPlanType_FL50b": return typeof(System.String);
				case "SecondaryPayerPlanName_FL50b": return typeof(System.String);
				case "TertiaryPayerName_FL50c": return typeof(System.String);
				case "TertiaryPayerPlanType_FL50c": return typeof(System.String);
				case "TertiaryPayerPlanName_FL50c": return typeof(System.String);
				case "PrimaryHealthPlanIDType_FL51a": return typeof(System.String);
				case "SecondaryHealthPlanIDType_FL51b": return typeof(System.String);
				case "TertiaryHealthPlanIDType_FL51c": return typeof(System.String);
				case "PrimaryHealthPlanID_FL51a": return typeof(System.String);
				case "SecondaryHealthPlanID_FL51b": return typeof(System.String);
				case "TertiaryHealthPlanID_FL51c": return typeof(System.String);
				case "PrimaryPatReleaseInfo_FL52a": return typeof(System.String);
				case "SecondaryPatReleaseInfo_FL52b": return typeof(System.String);
				case "TertiaryPatReleaseInfo_FL52c": return typeof(System.String);
				case "PrimaryAssignBenefits_FL53a": return typeof(System.String);
				case "SecondaryAssignBenefits_FL53b": return typeof(System.String);
				case "TertiaryAssignBenefits_FL53c": return typeof(System.String);
				// The payer amounts are Decimal, alongside the value-code amounts and TotalCharge.
				case "PrimaryPriorPmts_FL54a": return typeof(System.Decimal);
				case "SecondaryPriorPmts_FL54b": return typeof(System.Decimal);
				case "TertiaryPriorPmts_FL54c": return typeof(System.Decimal);
				case "PrimaryEstAmtDue_FL55a": return typeof(System.Decimal);
				case "SecondaryEstAmtDue_FL55b": return typeof(System.Decimal);
				case "TertiaryEstAmtDue_FL55c": return typeof(System.Decimal);
				case "BillingProviderNPI_FL56": return typeof(System.String);
				case "ID_FL57": return typeof(System.String);
				case "OtherID_FL57": return typeof(System.String);
				case "ProviderID_FL57": return typeof(System.String);
				case "PrimaryInsuredName_FL58a": return typeof(System.String);
				case "SecondaryInsuredName_FL58b": return typeof(System.String);
				case "TertiaryInsuredName_FL58c": return typeof(System.String);
				case "PrimaryPatRelationship_FL59a": return typeof(System.String);
				case "SecondaryPatRelationship_FL59b": return typeof(System.String);
				case "TertiaryPatRelationship_FL59c": return typeof(System.String);
				case "PrimaryInsuredPlanID_FL60a": return typeof(System.String);
				case "SecondaryInsuredPlanID_FL60b": return typeof(System.String);
				case "TertiaryInsuredPlanID_FL60c": return typeof(System.String);
				case "PrimaryPlanGroupName_FL61a": return typeof(System.String);
				case "SecondaryPlanGroupName_FL61b": return typeof(System.String);
				case "TertiaryPlanGroupName_FL61c": return typeof(System.String);
				case "PrimaryPlanGroupID_FL62a": return typeof(System.String);
				case "SecondaryPlanGroupID_FL62b": return typeof(System.String);
				case "TertiaryPlanGroupID_FL62c": return typeof(System.String);
				case "PrimaryTreatmentAuth_FL63a": return typeof(System.String);
				case "SecondaryTreatmentAuth_FL63b": return typeof(System.String);
				case "TertiaryTreatmentAuth_FL63c": return typeof(System.String);
				case "DocControlNo_FL64a": return typeof(System.String);
				case "DocControlNo_FL64b": return typeof(System.String);
				case "DocControlNo_FL64c": return typeof(System.String);
				case "PrimaryEmployerName_FL65a": return typeof(System.String);
				case "SecondaryEmployerName_FL65b": return typeof(System.String);
				case "TertiaryEmployerName_FL65c": return typeof(System.String);
				case "DiagnosisVersion_FL66": return typeof(System.String);
				case "Diagnosis_FL67": return typeof(System.String);
				case "Diagnosis_FL67a": return typeof(System.String);
				case "Diagnosis_FL67b": return typeof(System.String);
				case "Diagnosis_FL67c": return typeof(System.String);
				case "Diagnosis_FL67d": return typeof(System.String);
				case "Diagnosis_FL67e": return typeof(System.String);
				case "Diagnosis_FL67f": return typeof(System.String);
				case "Diagnosis_FL67g": return typeof(System.String);
				case "Diagnosis_FL67h": return typeof(System.String);
				case "Diagnosis_FL67i": return typeof(System.String);
				case "Diagnosis_FL67j": return typeof(System.String);
				case "Diagnosis_FL67k": return typeof(System.String);
				case "Diagnosis_FL67l": return typeof(System.String);
				case "Diagnosis_FL67m": return typeof(System.String);
				case "Diagnosis_FL67n": return typeof(System.String);
				case "Diagnosis_FL67o": return typeof(System.String);
				case "Diagnosis_FL67p": return typeof(System.String);
				case "Diagnosis_FL67q": return typeof(System.String);
				case "AdmittingDiagnosis_FL69": return typeof(System.String);
				case "PatientVisitRsnDiagnosis_FL70a": return typeof(System.String);
				case "PatientVisitRsnDiagnosis_FL70b": return typeof(System.String);
				case "PatientVisitRsnDiagnosis_FL70c": return typeof(System.String);
				case "PrincipalProcCode_FL74": return typeof(System.String);
				case "PrincipalProcDate_FL74": return typeof(System.String);
				case "OtherProcCode_FL74a": return typeof(System.String);
				case "OtherProcDate_FL74a": return typeof(System.String);
				case "OtherProcCode_FL74b": return typeof(System.String);
				case "OtherProcDate_FL74b": return typeof(System.String);
				case "OtherProcCode_FL74c": return typeof(System.String);
				case "OtherProcDate_FL74c": return typeof(System.String);
				case "OtherProcCode_FL74d": return typeof(System.String);
				case "OtherProcDate_FL74d": return typeof(System.String);
				case "OtherProcCode_FL74e": return typeof(System.String);
				case "OtherProcDate_FL74e": return typeof(System.String);
				case "AttendingNPI_ID_FL76": return typeof(System.String);
				case "AttendingNPI_IDType_FL76": return typeof(System.String);
				case "AttendingLastName_FL76": return typeof(System.String);
				case "AttendingFirstName_FL76": return typeof(System.String);
				case "OperatingNPI_ID_FL77": return typeof(System.String);
				case "OperatingNPI_IDType_FL77": return typeof(System.String);
				case "OperatingLastName_FL77": return typeof(System.String);
				case "OperatingFirstName_FL77": return typeof(System.String);
				case "OtherNPI_ID_FL78": return typeof(System.String);
				case "OtherNPI_IDType_FL78": return typeof(System.String);
				case "OtherLastName_FL78": return typeof(System.String);
				case "OtherFirstName_FL78": return typeof(System.String);
				case "OtherNPI_ID_FL79": return typeof(System.String);
				case "OtherNPI_IDType_FL79": return typeof(System.String);
				case "OtherLastName_FL79": return typeof(System.String);
				case "OtherFirstName_FL79": return typeof(System.String);
				case "Remarks_FL80": return typeof(System.String);
				// Guid, matching the UNIQUEIDENTIFIER name and the nullable Guid DataColumn.
				case "ClaimBatchUID": return typeof(System.Guid);
				case "TotalCharge": return typeof(System.Decimal);
				// The one DateTime property, handled as Utc by GetPropertyDateTimeBehavior.
				case "LastModifiedDate": return typeof(System.DateTime);
				case "Attending_ID_FL76": return typeof(System.String);
				case "Other_ID_FL78": return typeof(System.String);
				case "Other_IDType_FL78": return typeof(System.String);
				case "TaxonomyCode_FL81": return typeof(System.String);
			}
			// Unknown names are handed to the base map rather than rejected here, unlike
			// GetPropertyTypeName, which throws.
			return base.GetPropertyType(propName);
		}

		/// <summary>
		/// Returns null for any name, in line with the empty relations array and the empty table
		/// from GetRelationInfos.
		/// </summary>
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
		{
			// Callers asking for the relation of any property, including a real column such as
			// ClaimBatchUID, receive null and must check for it.
			return null;
		}

		/// <summary>
		/// This always throws, for every name, because the map defines no XML root names for its
		/// properties.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			// The message joins the text and the name; for example, asking for TotalCharge throws
			// with "Unable to find property TotalCharge".
			throw new System.ApplicationException("Unable to find property " + propName);
		}

	}
}
