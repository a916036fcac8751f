/*
 * Tells the Neo mapping layer how SuperbillUB entities map onto the SuperbillUB table: column and
 * property names, the Guid primary key, links to provider, lookup-list and Superbill tables, and
 * each property's type, size and precision. The name arrays are static, shared by every instance
 * and handed out by reference. The links appear three times: as RelationInfo entries in
 * GetRelationInfos, as DataRelations in WriteRelations, and per foreign-key property in
 * GetPropertyRelationInfo, which lacks only the Superbill link. WriteRelations finds the
 * SuperbillUB table and columns through the DataSet, so WriteBasicSchema must have built them
 * first. Per-property lookups match names exactly and case-sensitively.
 */
#pragma warning disable 1591

namespace cyviRix.Prm.BusinessObject
{
	/// <remarks>
	///		SuperbillUB ensures that every entity of this type is mapped	///		to the underlying data store.
	/// </remarks>
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class SuperbillUBMap : Neo.Framework.EntityMap
	{
		/// <summary>
		/// Single key column, the same one WriteBasicSchema makes the DataTable primary key and
		/// GetPropertyType reports as Guid; a second key column would have to be added here and to
		/// the PrimaryKey array at the end of WriteBasicSchema alike.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] { "SuperbillUid" };
		/// <summary>
		/// Column names in the same order WriteBasicSchema adds the DataTable columns; HasColumn
		/// scans this array, so a column added to the schema but not here is reported as absent by
		/// HasColumn.
		/// </summary>
		private static readonly string[] columns = new string[] { "SuperbillUid", "OperatingProviderUid", "SupervisingProviderUid", "AttendingProviderUid", "ServiceAuthorizationNumber", "ServiceAuthorizationExceptionUid", "SpecialProgramReasonUid", "TypeOfBill", "ValueCode1Uid", "ValueCode1Amount", "ValueCode2Uid", "ValueCode2Amount", "ValueCode3Uid", "ValueCode3Amount", "ValueCode4Uid", "ValueCode4Amount", "ValueCode5Uid", "ValueCode5Amount", "ValueCode6Uid", "ValueCode6Amount", "ValueCode7Uid", "ValueCode7Amount", "ValueCode8Uid", "ValueCode8Amount", "ValueCode9Uid", "ValueCode9Amount", "ValueCode10Uid", "ValueCode10Amount", "ValueCode11Uid", "ValueCode11Amount", "ValueCode12Uid", "ValueCode12Amount", "ConditionCode1Uid", "ConditionCode2Uid", "ConditionCode3Uid", "ConditionCode4Uid", "ConditionCode5Uid", "ConditionCode6Uid", "ConditionCode7Uid", "OccurrenceCode1Uid", "OccurrenceCode1Date", "OccurrenceCode2Uid", "OccurrenceCode2Date", "OccurrenceCode3Uid", "OccurrenceCode3Date", "OccurrenceCode4Uid", "OccurrenceCode4Date", "OccurrenceCode5Uid", "OccurrenceCode5Date", "OccurrenceCode6Uid", "OccurrenceCode6Date", "OccurrenceCode7Uid", "OccurrenceCode7Date", "OccurrenceCode8Uid", "OccurrenceCode8Date", "OccurrenceCodeSpan1Uid", "OccurrenceCodeSpan1FrDate", "OccurrenceCodeSpan1ToDate", "OccurrenceCodeSpan2Uid", "OccurrenceCodeSpan2FrDate", "OccurrenceCodeSpan2ToDate", "AdmissionTime", "DischargeTime", "AdmissionTypeUid", "AdmissionSourceUid", "PatientStatusUBUid", "CoverageDays", "NonCoveredDays", "CoInsuranceDays", "LifetimeReserveDays", "AdmittingDiagnosisCode9", "AdmittingDiagnosisCode10", "AdmittingDiagnosisCodeDescription", "AdmittingDiagnosisSnomedCTConceptId", "ExternalInjuryCode9", "ExternalInjuryCode10", "ExternalInjuryCodeDescription", "ExternalInjurySnomedCTConceptId", "CarePlanOversight", "APGProcedureUid", "DRGProcedureUid", "OtherProcedure1Uid", "OtherProcedure1Date", "OtherProcedure2Uid", "OtherProcedure2Date", "OtherProcedure3Uid", "OtherProcedure3Date", "OtherProcedure4Uid", "OtherProcedure4Date", "TreatmentAuthorization1", "TreatmentAuthorization2", "TreatmentAuthorization3", "CoveredPeriodFrDate", "CoveredPeriodToDate", "AssumedDate", "RelinquishedDate", "LastModifiedDate", "LastModifiedByUid" };
		/// <summary>
		/// Entry for entry identical to columns, so each property is stored under the column of the
		/// same name; HasColumn reads columns, not this array, so the two must be edited together
		/// to stay in agreement.
		/// </summary>
		private static readonly string[] attributes = new string[] { "SuperbillUid", "OperatingProviderUid", "SupervisingProviderUid", "AttendingProviderUid", "ServiceAuthorizationNumber", "ServiceAuthorizationExceptionUid", "SpecialProgramReasonUid", "TypeOfBill", "ValueCode1Uid", "ValueCode1Amount", "ValueCode2Uid", "ValueCode2Amount", "ValueCode3Uid", "ValueCode3Amount", "ValueCode4Uid", "ValueCode4Amount", "ValueCode5Uid", "ValueCode5Amount", "ValueCode6Uid", "ValueCode6Amount", "ValueCode7Uid", "ValueCode7Amount", "ValueCode8Uid", "ValueCode8Amount", "ValueCode9Uid", "ValueCode9Amount", "ValueCode10Uid", "ValueCode10Amount", "ValueCode11Uid", "ValueCode11Amount", "ValueCode12Uid", "ValueCode12Amount", "ConditionCode1Uid", "ConditionCode2Uid", "ConditionCode3Uid", "ConditionCode4Uid", "ConditionCode5Uid", "ConditionCode6Uid", "ConditionCode7Uid", "OccurrenceCode1Uid", "OccurrenceCode1Date", "OccurrenceCode2Uid", "OccurrenceCode2Date", "OccurrenceCode3Uid", "OccurrenceCode3Date", "OccurrenceCode4Uid", "OccurrenceCode4Date", "OccurrenceCode5Uid", "OccurrenceCode5Date", "OccurrenceCode6Uid", "OccurrenceCode6Date", "OccurrenceCode7Uid", "OccurrenceCode7Date", "OccurrenceCode8Uid", "OccurrenceCode8Date", "OccurrenceCodeSpan1Uid", "OccurrenceCodeSpan1FrDate", "OccurrenceCodeSpan1ToDate", "OccurrenceCodeSpan2Uid", "OccurrenceCodeSpan2FrDate", "OccurrenceCodeSpan2ToDate", "AdmissionTime", "DischargeTime", "AdmissionTypeUid", "AdmissionSourceUid", "PatientStatusUBUid", "CoverageDays", "NonCoveredDays", "CoInsuranceDays", "LifetimeReserveDays", "AdmittingDiagnosisCode9", "AdmittingDiagnosisCode10", "AdmittingDiagnosisCodeDescription", "AdmittingDiagnosisSnomedCTConceptId", "ExternalInjuryCode9", "ExternalInjuryCode10", "ExternalInjuryCodeDescription", "ExternalInjurySnomedCTConceptId", "CarePlanOversight", "APGProcedureUid", "DRGProcedureUid", "OtherProcedure1Uid", "OtherProcedure1Date", "OtherProcedure2Uid", "OtherProcedure2Date", "OtherProcedure3Uid", "OtherProcedure3Date", "OtherProcedure4Uid", "OtherProcedure4Date", "TreatmentAuthorization1", "TreatmentAuthorization2", "TreatmentAuthorization3", "CoveredPeriodFrDate", "CoveredPeriodToDate", "AssumedDate", "RelinquishedDate", "LastModifiedDate", "LastModifiedByUid" };
		/// <summary>
		/// One name for each key GetRelationInfos adds, 44 in all; the ValueCode entries run 1, 10,
		/// 11, 12, 2 through 9, which is plain string order, and GetRelationInfos and
		/// WriteRelations build their links in this same order.
		/// </summary>
		private static readonly string[] relations = new string[] { "AttendingProvider", "AdmissionSource", "AdmissionType", "APGProcedure", "ConditionCode1", "ConditionCode2", "ConditionCode3", "ConditionCode4", "ConditionCode5", "ConditionCode6", "ConditionCode7", "DRGProcedure", "OccurrenceCode1", "OccurrenceCode2", "OccurrenceCode3", "OccurrenceCode4", "OccurrenceCode5", "OccurrenceCode6", "OccurrenceCode7", "OccurrenceCode8", "OccurrenceCodeSpan1", "OccurrenceCodeSpan2", "OtherProcedure1", "OtherProcedure2", "OtherProcedure3", "OtherProcedure4", "PatientStatusUB", "ServiceAuthorizationException", "SpecialProgramReason", "ValueCode1", "ValueCode10", "ValueCode11", "ValueCode12", "ValueCode2", "ValueCode3", "ValueCode4", "ValueCode5", "ValueCode6", "ValueCode7", "ValueCode8", "ValueCode9", "OperatingProvider", "Superbill", "SupervisingProvider" };
		/// <summary>
		/// Empty, in step with GetUniqueIndexColumns, which answers null for every index name.
		/// </summary>
		private static readonly string[] uniqueindexes = new string[] { };
		/// <summary>
		/// Empty, in step with IsLargeProperty, which answers false for every property.
		/// </summary>
		private static readonly string[] largeProperties = new string[] { };
		/// <summary>
		/// Created empty and returned as this same object by ExtendedProperties, so an entry added
		/// through any instance is visible through every instance of this map.
		/// </summary>
		private static readonly global::System.Collections.Specialized.StringDictionary extendedProperties = new global::System.Collections.Specialized.StringDictionary();
		/// <summary>
		/// Stays null, so ClassMaps hands out null rather than an empty dictionary; ClassMapColumn
		/// is null as well.
		/// </summary>
		private static readonly global::System.Collections.Generic.IDictionary<object, global::System.Type> classMaps = null;
		
		/// <summary>
		/// Wraps the given entities in a typed list; every call builds a fresh list, so the result
		/// is never shared between callers and later changes to it do not reach the input sequence
		/// object.
		/// </summary>
		public override Neo.Core.IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<Neo.Core.IEntityObject> list)
		{
			// The list is generic over SuperbillUB, the same type that ObjectTypeList reports and
			// ObjectType names as the entity type.
			Neo.Framework.EntityObjectList<SuperbillUB> entityList = new Neo.Framework.EntityObjectList<SuperbillUB>();
			// A null input gives an empty list instead of an exception; an empty sequence gives
			// the same empty list, and a sequence of three entities gives a list of three in the
			// same order.
			if (list != null)
				entityList.AddRange(list);
			return entityList;
		}

		/// <summary>
		/// The entity class for rows of this table; GetRelationInfos and GetPropertyRelationInfo
		/// name the same SuperbillUB type on the child side of their links.
		/// </summary>
		public override global::System.Type ObjectType
		{
			get { return typeof(SuperbillUB); }
		}

		/// <summary>
		/// Must match the list class CreateEntityList actually builds, EntityObjectList of
		/// SuperbillUB, or code that relies on this type and the created list would disagree.
		/// </summary>
		public override global::System.Type ObjectTypeList
		{
			get { return typeof(Neo.Framework.EntityObjectList<SuperbillUB>); }
		}

		/// <summary>
		/// The same name is hard-coded in WriteRelations, which fetches the table from the DataSet
		/// by this string; changing one without the others makes those lookups return null.
		/// </summary>
		public override string TableName
		{
			get { return "SuperbillUB"; }
		}

		/// <summary>
		/// Returns the shared static array itself, not a copy, so a caller that writes into it
		/// changes the key list for every instance; treat it as read-only.
		/// </summary>
		public override string[] PrimaryKeyColumns
		{
			get { return pkcolumns; }
		}

		/// <summary>
		/// Same shared array rule as PrimaryKeyColumns: the result is the static columns array and
		/// must not be modified by callers.
		/// </summary>
		public override string[] Columns
		{
			get { return columns; }
		}

		/// <summary>
		/// Shared static array returned by reference; its entries equal those of Columns.
		/// </summary>
		public override string[] Attributes
		{
			get { return attributes; }
		}

		/// <summary>
		/// Names here are exactly the keys of the dictionary GetRelationInfos builds, so a relation
		/// added there needs its name added here too.
		/// </summary>
		public override string[] Relations
		{
			get { return relations; }
		}
		
		/// <summary>
		/// Always the shared empty array, matching IsLargeProperty.
		/// </summary>
		public override string[] LargeProperties
		{
			get { return largeProperties; }
		}

		/// <summary>
		/// Null, not an empty dictionary, so anything enumerating the result must check for null
		/// first.
		/// </summary>
		public override global::System.Collections.Generic.IDictionary<object, global::System.Type> ClassMaps
		{
			get { return classMaps; }
		}

		/// <summary>
		/// Reports an ordinary table; both view flags in this map are false.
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
		/// All three custom command flags, for update, insert and delete, are false.
		/// </summary>
		public override bool CustomUpdateCommand { get { return false; } }

		public override bool CustomInsertCommand { get { return false; } }

		public override bool CustomDeleteCommand { get { return false; } }

		public override string DatabaseSuffix
		{
			get { return ""; }
		}
		
		/// <summary>
		/// Null, in step with the null ClassMaps dictionary.
		/// </summary>
		public override string ClassMapColumn { get { return null; } }

		public override string[] UniqueIndexes
		{
			// The shared empty array, so there are no names to pass to GetUniqueIndexColumns.
			get { return uniqueindexes;	}
		}

		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			// Null for every name, including names that are not in UniqueIndexes, rather than an
			// empty array.
			return null;
		}

		/// <summary>
		///		Encapsulates a dictionary of all of the developer defined extended properties for this table
		/// </summary>
		public override global::System.Collections.Specialized.StringDictionary ExtendedProperties
		{
			// Returns the shared static dictionary, not a copy; see the field for what that means
			// for callers.
			get { return extendedProperties; }
		}

		/// <summary>
		/// Builds a new dictionary on each call, keyed by the names in the relations array; each
		/// value lists parent type, child type, parent column and child column, in the same
		/// parent-then-child order that WriteRelations passes to DataRelations.Add for the same
		/// link.
		/// </summary>
		protected override global::System.Collections.IDictionary GetRelationInfos()
		{
			// The capacity of 44 equals the number of Add calls below, one per relations entry;
			// Hashtable.Add throws ArgumentException on a repeated key, so a copied line whose
			// name was not changed fails the first time this method runs.
			global::System.Collections.IDictionary relInfos = new global::System.Collections.Hashtable(44);

			// Provider is the parent and its key column is PersonUid; the attending, operating and
			// supervising links all point at that same column through different SuperbillUB
			// columns.
			relInfos.Add("AttendingProvider", new Neo.Core.Util.RelationInfo(Factory, typeof(Provider), typeof(cyviRix.Prm.BusinessObject.SuperbillUB), "PersonUid", "AttendingProviderUid"));
			
			// When the list table's key and the SuperbillUB column share a name, both column
			// arguments are the same string, as here with AdmissionSourceUid.
			relInfos.Add("AdmissionSource", new Neo.Core.Util.RelationInfo(Factory, typeof(ListAdmissionSource), typeof(cyviRix.Prm.BusinessObject.SuperbillUB), "AdmissionSourceUid", "AdmissionSourceUid"));
			
			relInfos.Add("AdmissionType", new Neo.Core.Util.RelationInfo(Factory, typeof(ListAdmissionType), typeof(cyviRix.Prm.BusinessObject.SuperbillUB), "AdmissionTypeUid", "AdmissionTypeUid"));
			
			// APG, DRG and the four OtherProcedure links all point at ListProcedure.ProcedureUid;
			// only the child column differs between them.
			relInfos.Add("APGProcedure", new Neo.Core.Util.RelationInfo(Factory, typeof(ListProcedure), typeof(cyviRix.Prm.BusinessObject.SuperbillUB), "ProcedureUid", "APGProcedureUid"));
			
			// Each of the seven condition-code slots gets its own entry against
			// ListConditionCode.ConditionCodeUid, named by slot number so that the keys stay
			// distinct.
			relInfos.Add("ConditionCode1", new Neo.Core.Util.RelationInfo(Factory, typeof(ListConditionCode), typeof(cyviRix.Prm.BusinessObject.SuperbillUB), "ConditionCodeUid", "ConditionCode1Uid"));
			
			relInfos.Add("ConditionCode2", new Neo.Core.Util.RelationInfo(Factory, typeof(ListConditionCode), typeof(cyviRix.Prm.BusinessObject.SuperbillUB), "ConditionCodeUid", "ConditionCode2Uid"));
			
			relInfos.Add("ConditionCode3", new Neo.Core.Util.RelationInfo(Factory, typeof(ListConditionCode), typeof(cyviRix.Prm.BusinessObject.SuperbillUB), "ConditionCodeUid", "ConditionCode3Uid"));
			
			relInfos.Add("ConditionCode4", new Neo.Core.Util.RelationInfo(Factory, typeof(ListConditionCode), typeof(cyviRix.Prm.BusinessObject.SuperbillUB), "ConditionCodeUid", "ConditionCode4Uid"));
			
			relInfos.Add("ConditionCode5", new Neo.Core.Util.RelationInfo(Factory, typeof(ListConditionCode), typeof(cyviRix.Prm.BusinessObject.SuperbillUB), "ConditionCodeUid", "ConditionCode5Uid"));
			
			relInfos.Add("ConditionCode6", new Neo.Core.Util.RelationInfo(Factory, typeof(ListConditionCode), typeof(cyviRix.Prm.BusinessObject.SuperbillUB), "ConditionCodeUid", "ConditionCode6Uid"));
			
			relInfos.Add("ConditionCode7", new Neo.Core.Util.RelationInfo(Factory, typeof(ListConditionCode), typeof(cyviRix.Prm.BusinessObject.SuperbillUB), "ConditionCodeUid", "ConditionCode7Uid"));
			
			// Placed after the condition codes to follow the relations array; position here does
			// not matter to lookups, since a Hashtable keeps no insertion order.
			relInfos.Add("DRGProcedure", new Neo.Core.Util.RelationInfo(Factory, typeof(ListProcedure), typeof(cyviRix.Prm.BusinessObject.SuperbillUB), "ProcedureUid", "DRGProcedureUid"));
			
			// Eight single-date occurrence slots; the Date column next to each slot, such as
			// OccurrenceCode1Date, is an ordinary column with no link.
			relInfos.Add("OccurrenceCode1", new Neo.Core.Util.RelationInfo(Factory, typeof(ListOccurrenceCode), typeof(cyviRix.Prm.BusinessObject.SuperbillUB), "OccurrenceCodeUid", "OccurrenceCode1Uid"));
			
			relInfos.Add("OccurrenceCode2", new Neo.Core.Util.RelationInfo(Factory, typeof(ListOccurrenceCode), typeof(cyviRix.Prm.BusinessObject.SuperbillUB), "OccurrenceCodeUid", "OccurrenceCode2Uid"));
			
			relInfos.Add("OccurrenceCode3", new Neo.Core.Util.RelationInfo(Factory, typeof(ListOccurrenceCode), typeof(cyviRix.Prm.BusinessObject.SuperbillUB), "OccurrenceCodeUid", "OccurrenceCode3Uid"));
			
			relInfos.Add("OccurrenceCode4", new Neo.Core.Util.RelationInfo(Factory, typeof(ListOccurrenceCode), typeof(cyviRix.Prm.BusinessObject.SuperbillUB), "OccurrenceCodeUid", "OccurrenceCode4Uid"));
			
			relInfos.Add("OccurrenceCode5", new Neo.Core.Util.RelationInfo(Factory, typeof(ListOccurrenceCode), typeof(cyviRix.Prm.BusinessObject.SuperbillUB), "OccurrenceCodeUid", "OccurrenceCode5Uid"));
			
			relInfos.Add("OccurrenceCode6", new Neo.Core.Util.RelationInfo(Factory, typeof(ListOccurrenceCode), typeof(cyviRix.Prm.BusinessObject.SuperbillUB), "OccurrenceCodeUid", "OccurrenceCode6Uid"));
			
			relInfos.Add("OccurrenceCode7", new Neo.Core.Util.RelationInfo(Factory, typeof(ListOccurrenceCode), typeof(cyviRix.Prm.BusinessObject.SuperbillUB), "OccurrenceCodeUid", "OccurrenceCode7Uid"));
			
			relInfos.Add("OccurrenceCode8", new Neo.Core.Util.RelationInfo(Factory, typeof(ListOccurrenceCode), typeof(cyviRix.Prm.BusinessObject.SuperbillUB), "OccurrenceCodeUid", "OccurrenceCode8Uid"));
			
			// The two span slots use the same ListOccurrenceCode parent as the single-date slots;
			// their FrDate and ToDate columns have no link.
			relInfos.Add("OccurrenceCodeSpan1", new Neo.Core.Util.RelationInfo(Factory, typeof(ListOccurrenceCode), typeof(cyviRix.Prm.BusinessObject.SuperbillUB), "OccurrenceCodeUid", "OccurrenceCodeSpan1Uid"));
			
			relInfos.Add("OccurrenceCodeSpan2", new Neo.Core.Util.RelationInfo(Factory, typeof(ListOccurrenceCode), typeof(cyviRix.Prm.BusinessObject.SuperbillUB), "OccurrenceCodeUid", "OccurrenceCodeSpan2Uid"));
			
			relInfos.Add("OtherProcedure1", new Neo.Core.Util.RelationInfo(Factory, typeof(ListProcedure), typeof(cyviRix.Prm.BusinessObject.SuperbillUB), "ProcedureUid", "OtherProcedure1Uid"));
			
			relInfos.Add("OtherProcedure2", new Neo.Core.Util.RelationInfo(Factory, typeof(ListProcedure), typeof(cyviRix.Prm.BusinessObject.SuperbillUB), "ProcedureUid", "OtherProcedure2Uid"));
			
			relInfos.Add("OtherProcedure3", new Neo.Core.Util.RelationInfo(Factory, typeof(ListProcedure), typeof(cyviRix.Prm.BusinessObject.SuperbillUB), "ProcedureUid", "OtherProcedure3Uid"));
			
			relInfos.Add("OtherProcedure4", new Neo.Core.Util.RelationInfo(Factory, typeof(ListProcedure), typeof(cyviRix.Prm.BusinessObject.SuperbillUB), "ProcedureUid", "OtherProcedure4Uid"));
			
			// Lookup-list link whose parent key and child column are both named
			// PatientStatusUBUid.
			relInfos.Add("PatientStatusUB", new Neo.Core.Util.RelationInfo(Factory, typeof(ListPatientStatusUB), typeof(cyviRix.Prm.BusinessObject.SuperbillUB), "PatientStatusUBUid", "PatientStatusUBUid"));
			
			// Same shape as the admission links: parent and child column names are identical.
			relInfos.Add("ServiceAuthorizationException", new Neo.Core.Util.RelationInfo(Factory, typeof(ListServiceAuthorizationException), typeof(cyviRix.Prm.BusinessObject.SuperbillUB), "ServiceAuthorizationExceptionUid", "ServiceAuthorizationExceptionUid"));
			
			relInfos.Add("SpecialProgramReason", new Neo.Core.Util.RelationInfo(Factory, typeof(ListSpecialProgramReason), typeof(cyviRix.Prm.BusinessObject.SuperbillUB), "SpecialProgramReasonUid", "SpecialProgramReasonUid"));
			
			// Twelve value-code slots, each pointing at ListValueCode.ValueCodeUid; the paired
			// Amount columns have no link.
			relInfos.Add("ValueCode1", new Neo.Core.Util.RelationInfo(Factory, typeof(ListValueCode), typeof(cyviRix.Prm.BusinessObject.SuperbillUB), "ValueCodeUid", "ValueCode1Uid"));
			
			// ValueCode10 follows ValueCode1 because the names are in string order; the key
			// string, not its position, is what callers look up.
			relInfos.Add("ValueCode10", new Neo.Core.Util.RelationInfo(Factory, typeof(ListValueCode), typeof(cyviRix.Prm.BusinessObject.SuperbillUB), "ValueCodeUid", "ValueCode10Uid"));
			
			relInfos.Add("ValueCode11", new Neo.Core.Util.RelationInfo(Factory, typeof(ListValueCode), typeof(cyviRix.Prm.BusinessObject.SuperbillUB), "ValueCodeUid", "ValueCode11Uid"));
			
			relInfos.Add("ValueCode12", new Neo.Core.Util.RelationInfo(Factory, typeof(ListValueCode), typeof(cyviRix.Prm.BusinessObject.SuperbillUB), "ValueCodeUid", "ValueCode12Uid"));
			
			relInfos.Add("ValueCode2", new Neo.Core.Util.RelationInfo(Factory, typeof(ListValueCode), typeof(cyviRix.Prm.BusinessObject.SuperbillUB), "ValueCodeUid", "ValueCode2Uid"));
			
			relInfos.Add("ValueCode3", new Neo.Core.Util.RelationInfo(Factory, typeof(ListValueCode), typeof(cyviRix.Prm.BusinessObject.SuperbillUB), "ValueCodeUid", "ValueCode3Uid"));
			
			relInfos.Add("ValueCode4", new Neo.Core.Util.RelationInfo(Factory, typeof(ListValueCode), typeof(cyviRix.Prm.BusinessObject.SuperbillUB), "ValueCodeUid", "ValueCode4Uid"));
			
			relInfos.Add("ValueCode5", new Neo.Core.Util.RelationInfo(Factory, typeof(ListValueCode), typeof(cyviRix.Prm.BusinessObject.SuperbillUB), "ValueCodeUid", "ValueCode5Uid"));
			
			relInfos.Add("ValueCode6", new Neo.Core.Util.RelationInfo(Factory, typeof(ListValueCode), typeof(cyviRix.Prm.BusinessObject.SuperbillUB), "ValueCodeUid", "ValueCode6Uid"));
			
			relInfos.Add("ValueCode7", new Neo.Core.Util.RelationInfo(Factory, typeof(ListValueCode), typeof(cyviRix.Prm.BusinessObject.SuperbillUB), "ValueCodeUid", "ValueCode7Uid"));
			
			relInfos.Add("ValueCode8", new Neo.Core.Util.RelationInfo(Factory, typeof(ListValueCode), typeof(cyviRix.Prm.BusinessObject.SuperbillUB), "ValueCodeUid", "ValueCode8Uid"));
			
			relInfos.Add("ValueCode9", new Neo.Core.Util.RelationInfo(Factory, typeof(ListValueCode), typeof(cyviRix.Prm.BusinessObject.SuperbillUB), "ValueCodeUid", "ValueCode9Uid"));
			
			// Second of the three Provider links, again joined on Provider.PersonUid.
			relInfos.Add("OperatingProvider", new Neo.Core.Util.RelationInfo(Factory, typeof(Provider), typeof(cyviRix.Prm.BusinessObject.SuperbillUB), "PersonUid", "OperatingProviderUid"));
			
			// The only link with SuperbillUB as the parent and Superbill as the child, joined on
			// SuperbillUid on both sides, and the only entry that passes rules: None for update
			// and Cascade for delete, the same rules WriteRelations puts on its DataRelation.
			relInfos.Add("Superbill", new Neo.Core.Util.RelationInfo(Factory, typeof(cyviRix.Prm.BusinessObject.SuperbillUB), typeof(cyviRix.Prm.BusinessObject.Superbill), "SuperbillUid", "SuperbillUid", global::System.Data.Rule.None, global::System.Data.Rule.Cascade));
			
			// Last Provider link; with the two above, three SuperbillUB columns can each reference
			// a different Provider row.
			relInfos.Add("SupervisingProvider", new Neo.Core.Util.RelationInfo(Factory, typeof(Provider), typeof(cyviRix.Prm.BusinessObject.SuperbillUB), "PersonUid", "SupervisingProviderUid"));
			
			// The caller receives a new dictionary each time, so changes to it do not affect later
			// calls.
			return relInfos;
		}

		/// <summary>
		/// Returns a new NewGuidPkInitializer object on each call, for the single Guid key column
		/// SuperbillUid.
		/// </summary>
		public override Neo.Core.IPkInitializer GetPkInitializer()
		{
			return new Neo.Framework.NewGuidPkInitializer();
		}

		/// <summary>
		/// Adds every column with its storage type and nullability, then makes SuperbillUid the
		/// primary key; it expects a table without these columns, since DataColumnCollection.Add
		/// throws DuplicateNameException for a name already present.
		/// </summary>
		protected override void WriteBasicSchema(global::System.Data.DataTable table)
		{
			// One variable reused for each column just added, so every AllowDBNull line applies to
			// the Add directly above it; moving an Add without its partner line would change the
			// wrong column.
			global::System.Data.DataColumn column;
			// The key column comes first and is marked Unique; it has no AllowDBNull line because
			// setting PrimaryKey at the end makes it non-null anyway.
			column = table.Columns.Add("SuperbillUid", typeof(System.Guid));
			column.Unique = true;
			// Foreign-key columns are nullable Guids, so a row may leave any provider or lookup
			// link empty without breaking the DataRelations added later.
			column = table.Columns.Add("OperatingProviderUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("SupervisingProviderUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("AttendingProviderUid", typeof(System.Guid));
			column.AllowDBNull = true;
			// String columns get no MaxLength in the DataTable; their length limits are given only
			// by GetPropertyMaxSize.
			column = table.Columns.Add("ServiceAuthorizationNumber", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("ServiceAuthorizationExceptionUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("SpecialProgramReasonUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("TypeOfBill", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("ValueCode1Uid", typeof(System.Guid));
			column.AllowDBNull = true;
			// Amounts are stored as decimal, matching the MONEY type name and the precision of 19
			// given for them further down.
			column = table.Columns.Add("ValueCode1Amount", typeof(decimal));
			column.AllowDBNull = true;
			column = table.Columns.Add("ValueCode2Uid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("ValueCode2Amount", typeof(decimal));
			column.AllowDBNull = true;
			column = table.Columns.Add("ValueCode3Uid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("ValueCode3Amount", typeof(decimal));
			column.AllowDBNull = true;
			column = table.Columns.Add("ValueCode4Uid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("ValueCode4Amount", typeof(decimal));
			column.AllowDBNull = true;
			column = table.Columns.Add("ValueCode5Uid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("ValueCode5Amount", typeof(decimal));
			column.AllowDBNull = true;
			column = table.Columns.Add("ValueCode6Uid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("ValueCode6Amount", typeof(decimal));
			column.AllowDBNull = true;
			column = table.Columns.Add("ValueCode7Uid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("ValueCode7Amount", typeof(decimal));
			column.AllowDBNull = true;
			column = table.Columns.Add("ValueCode8Uid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("ValueCode8Amount", typeof(decimal));
			column.AllowDBNull = true;
			column = table.Columns.Add("ValueCode9Uid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("ValueCode9Amount", typeof(decimal));
			column.AllowDBNull = true;
			column = table.Columns.Add("ValueCode10Uid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("ValueCode10Amount", typeof(decimal));
			column.AllowDBNull = true;
			column = table.Columns.Add("ValueCode11Uid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("ValueCode11Amount", typeof(decimal));
			column.AllowDBNull = true;
			column = table.Columns.Add("ValueCode12Uid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("ValueCode12Amount", typeof(decimal));
			column.AllowDBNull = true;
			column = table.Columns.Add("ConditionCode1Uid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("ConditionCode2Uid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("ConditionCode3Uid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("ConditionCode4Uid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("ConditionCode5Uid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("ConditionCode6Uid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("ConditionCode7Uid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("OccurrenceCode1Uid", typeof(System.Guid));
			column.AllowDBNull = true;
			// Date columns are System.DateTime in the table, while GetPropertyType reports NeoDate
			// for the same names, so the storage type here and the property type there are not the
			// same for dates.
			column = table.Columns.Add("OccurrenceCode1Date", typeof(System.DateTime));
			column.AllowDBNull = true;
			column = table.Columns.Add("OccurrenceCode2Uid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("OccurrenceCode2Date", typeof(System.DateTime));
			column.AllowDBNull = true;
			column = table.Columns.Add("OccurrenceCode3Uid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("OccurrenceCode3Date", typeof(System.DateTime));
			column.AllowDBNull = true;
			column = table.Columns.Add("OccurrenceCode4Uid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("OccurrenceCode4Date", typeof(System.DateTime));
			column.AllowDBNull = true;
			column = table.Columns.Add("OccurrenceCode5Uid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("OccurrenceCode5Date", typeof(System.DateTime));
			column.AllowDBNull = true;
			column = table.Columns.Add("OccurrenceCode6Uid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("OccurrenceCode6Date", typeof(System.DateTime));
			column.AllowDBNull = true;
			column = table.Columns.Add("OccurrenceCode7Uid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("OccurrenceCode7Date", typeof(System.DateTime));
			column.AllowDBNull = true;
			column = table.Columns.Add("OccurrenceCode8Uid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("OccurrenceCode8Date", typeof(System.DateTime));
			column.AllowDBNull = true;
			column = table.Columns.Add("OccurrenceCodeSpan1Uid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("OccurrenceCodeSpan1FrDate", typeof(System.DateTime));
			column.AllowDBNull = true;
			column = table.Columns.Add("OccurrenceCodeSpan1ToDate", typeof(System.DateTime));
			column.AllowDBNull = true;
			column = table.Columns.Add("OccurrenceCodeSpan2Uid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("OccurrenceCodeSpan2FrDate", typeof(System.DateTime));
			column.AllowDBNull = true;
			column = table.Columns.Add("OccurrenceCodeSpan2ToDate", typeof(System.DateTime));
			column.AllowDBNull = true;
			// AdmissionTime and DischargeTime are stored as DateTime here but reported as
			// PrmDateTime by GetPropertyType.
			column = table.Columns.Add("AdmissionTime", typeof(System.DateTime));
			column.AllowDBNull = true;
			column = table.Columns.Add("DischargeTime", typeof(System.DateTime));
			column.AllowDBNull = true;
			column = table.Columns.Add("AdmissionTypeUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("AdmissionSourceUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("PatientStatusUBUid", typeof(System.Guid));
			column.AllowDBNull = true;
			// Day counts are int, in step with precision 10 and the INTEGER type name.
			column = table.Columns.Add("CoverageDays", typeof(int));
			column.AllowDBNull = true;
			column = table.Columns.Add("NonCoveredDays", typeof(int));
			column.AllowDBNull = true;
			column = table.Columns.Add("CoInsuranceDays", typeof(int));
			column.AllowDBNull = true;
			column = table.Columns.Add("LifetimeReserveDays", typeof(int));
			column.AllowDBNull = true;
			column = table.Columns.Add("AdmittingDiagnosisCode9", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("AdmittingDiagnosisCode10", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("AdmittingDiagnosisCodeDescription", typeof(string));
			column.AllowDBNull = true;
			// Concept ids are long, in step with the BIGINT type name.
			column = table.Columns.Add("AdmittingDiagnosisSnomedCTConceptId", typeof(long));
			column.AllowDBNull = true;
			column = table.Columns.Add("ExternalInjuryCode9", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("ExternalInjuryCode10", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("ExternalInjuryCodeDescription", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("ExternalInjurySnomedCTConceptId", typeof(long));
			column.AllowDBNull = true;
			column = table.Columns.Add("CarePlanOversight", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("APGProcedureUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("DRGProcedureUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("OtherProcedure1Uid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("OtherProcedure1Date", typeof(System.DateTime));
			column.AllowDBNull = true;
			column = table.Columns.Add("OtherProcedure2Uid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("OtherProcedure2Date", typeof(System.DateTime));
			column.AllowDBNull = true;
			column = table.Columns.Add("OtherProcedure3Uid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("OtherProcedure3Date", typeof(System.DateTime));
			column.AllowDBNull = true;
			column = table.Columns.Add("OtherProcedure4Uid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("OtherProcedure4Date", typeof(System.DateTime));
			column.AllowDBNull = true;
			column = table.Columns.Add("TreatmentAuthorization1", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("TreatmentAuthorization2", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("TreatmentAuthorization3", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("CoveredPeriodFrDate", typeof(System.DateTime));
			column.AllowDBNull = true;
			column = table.Columns.Add("CoveredPeriodToDate", typeof(System.DateTime));
			column.AllowDBNull = true;
			column = table.Columns.Add("AssumedDate", typeof(System.DateTime));
			column.AllowDBNull = true;
			column = table.Columns.Add("RelinquishedDate", typeof(System.DateTime));
			column.AllowDBNull = true;
			// LastModifiedDate has no AllowDBNull line, so it keeps the DataColumn default; its
			// required status is stated only by IsRequired, which lists it beside SuperbillUid.
			column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			// Nullable Guid that takes part in none of the three relation methods.
			column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			column.AllowDBNull = true;
			// Setting PrimaryKey makes SuperbillUid unique and non-null in the table; it can only
			// run once the column exists, which is why it comes last.
			table.PrimaryKey = new global::System.Data.DataColumn[] { table.Columns["SuperbillUid"] };
		}

		/// <summary>
		/// Adds each DataRelation between SuperbillUB and another table of the same DataSet, but
		/// only if that relation is not yet there and the other table has been added; a table added
		/// later gets its relations on a later call, and repeat calls add only the ones still
		/// missing.
		/// </summary>
		protected override void WriteRelations(global::System.Data.DataTable table)
		{
			// Holds the relation just created so the rules of its foreign-key constraint can be
			// set.
			global::System.Data.DataRelation rel;
			// The null check on the name prevents a duplicate-name exception on repeat calls, and
			// the Contains check skips the link while Provider is absent; table.DataSet must not
			// be null, and the table must be registered as SuperbillUB, since it is fetched by
			// that name rather than through the argument.
			if(table.DataSet.Relations["Provider*SuperbillUB.AttendingProviderUid"] == null && table.DataSet.Tables.Contains("Provider"))
			{
				// Relation names follow the pattern Parent*Child.ChildColumn; this three-argument
				// Add also creates the foreign-key constraint that ChildKeyConstraint returns,
				// which the next two lines configure.
				rel = table.DataSet.Relations.Add("Provider*SuperbillUB.AttendingProviderUid", table.DataSet.Tables["Provider"].Columns["PersonUid"], table.DataSet.Tables["SuperbillUB"].Columns["AttendingProviderUid"]);
				// Update and delete rules of None take no action on SuperbillUB rows when the
				// Provider row changes or is deleted.
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			
			// Lookup-list links follow the same guard-then-add pattern, each checking for its own
			// parent table.
			if(table.DataSet.Relations["ListAdmissionSource*SuperbillUB.AdmissionSourceUid"] == null && table.DataSet.Tables.Contains("ListAdmissionSource"))
			{
				rel = table.DataSet.Relations.Add("ListAdmissionSource*SuperbillUB.AdmissionSourceUid", table.DataSet.Tables["ListAdmissionSource"].Columns["AdmissionSourceUid"], table.DataSet.Tables["SuperbillUB"].Columns["AdmissionSourceUid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			
			// Parent key and child column share the name AdmissionTypeUid, as in the matching
			// RelationInfo.
			if(table.DataSet.Relations["ListAdmissionType*SuperbillUB.AdmissionTypeUid"] == null && table.DataSet.Tables.Contains("ListAdmissionType"))
			{
				rel = table.DataSet.Relations.Add("ListAdmissionType*SuperbillUB.AdmissionTypeUid", table.DataSet.Tables["ListAdmissionType"].Columns["AdmissionTypeUid"], table.DataSet.Tables["SuperbillUB"].Columns["AdmissionTypeUid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			
			// ListProcedure is the parent of six links in all: APG, DRG and four OtherProcedure
			// slots, each checked and named separately.
			if(table.DataSet.Relations["ListProcedure*SuperbillUB.APGProcedureUid"] == null && table.DataSet.Tables.Contains("ListProcedure"))
			{
				rel = table.DataSet.Relations.Add("ListProcedure*SuperbillUB.APGProcedureUid", table.DataSet.Tables["ListProcedure"].Columns["ProcedureUid"], table.DataSet.Tables["SuperbillUB"].Columns["APGProcedureUid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			
			// The seven ListConditionCode relations share one parent column,
			// ListConditionCode.ConditionCodeUid, and differ only in the child column, which is
			// also what keeps their names apart.
			if(table.DataSet.Relations["ListConditionCode*SuperbillUB.ConditionCode1Uid"] == null && table.DataSet.Tables.Contains("ListConditionCode"))
			{
				rel = table.DataSet.Relations.Add("ListConditionCode*SuperbillUB.ConditionCode1Uid", table.DataSet.Tables["ListConditionCode"].Columns["ConditionCodeUid"], table.DataSet.Tables["SuperbillUB"].Columns["ConditionCode1Uid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			
			if(table.DataSet.Relations["ListConditionCode*SuperbillUB.ConditionCode2Uid"] == null && table.DataSet.Tables.Contains("ListConditionCode"))
			{
				rel = table.DataSet.Relations.Add("ListConditionCode*SuperbillUB.ConditionCode2Uid", table.DataSet.Tables["ListConditionCode"].Columns["ConditionCodeUid"], table.DataSet.Tables["SuperbillUB"].Columns["ConditionCode2Uid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			
			if(table.DataSet.Relations["ListConditionCode*SuperbillUB.ConditionCode3Uid"] == null && table.DataSet.Tables.Contains("ListConditionCode"))
			{
				rel = table.DataSet.Relations.Add("ListConditionCode*SuperbillUB.ConditionCode3Uid", table.DataSet.Tables["ListConditionCode"].Columns["ConditionCodeUid"], table.DataSet.Tables["SuperbillUB"].Columns["ConditionCode3Uid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			
			if(table.DataSet.Relations["ListConditionCode*SuperbillUB.ConditionCode4Uid"] == null && table.DataSet.Tables.Contains("ListConditionCode"))
			{
				rel = table.DataSet.Relations.Add("ListConditionCode*SuperbillUB.ConditionCode4Uid", table.DataSet.Tables["ListConditionCode"].Columns["ConditionCodeUid"], table.DataSet.Tables["SuperbillUB"].Columns["ConditionCode4Uid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			
			if(table.DataSet.Relations["ListConditionCode*SuperbillUB.ConditionCode5Uid"] == null && table.DataSet.Tables.Contains("ListConditionCode"))
			{
				rel = table.DataSet.Relations.Add("ListConditionCode*SuperbillUB.ConditionCode5Uid", table.DataSet.Tables["ListConditionCode"].Columns["ConditionCodeUid"], table.DataSet.Tables["SuperbillUB"].Columns["ConditionCode5Uid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			
			if(table.DataSet.Relations["ListConditionCode*SuperbillUB.ConditionCode6Uid"] == null && table.DataSet.Tables.Contains("ListConditionCode"))
			{
				rel = table.DataSet.Relations.Add("ListConditionCode*SuperbillUB.ConditionCode6Uid", table.DataSet.Tables["ListConditionCode"].Columns["ConditionCodeUid"], table.DataSet.Tables["SuperbillUB"].Columns["ConditionCode6Uid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			
			if(table.DataSet.Relations["ListConditionCode*SuperbillUB.ConditionCode7Uid"] == null && table.DataSet.Tables.Contains("ListConditionCode"))
			{
				rel = table.DataSet.Relations.Add("ListConditionCode*SuperbillUB.ConditionCode7Uid", table.DataSet.Tables["ListConditionCode"].Columns["ConditionCodeUid"], table.DataSet.Tables["SuperbillUB"].Columns["ConditionCode7Uid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			
			// DRG link to ListProcedure, added after the condition codes to keep the order of the
			// relations array.
			if(table.DataSet.Relations["ListProcedure*SuperbillUB.DRGProcedureUid"] == null && table.DataSet.Tables.Contains("ListProcedure"))
			{
				rel = table.DataSet.Relations.Add("ListProcedure*SuperbillUB.DRGProcedureUid", table.DataSet.Tables["ListProcedure"].Columns["ProcedureUid"], table.DataSet.Tables["SuperbillUB"].Columns["DRGProcedureUid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			
			// Same pattern for the eight single-date occurrence slots against
			// ListOccurrenceCode.OccurrenceCodeUid.
			if(table.DataSet.Relations["ListOccurrenceCode*SuperbillUB.OccurrenceCode1Uid"] == null && table.DataSet.Tables.Contains("ListOccurrenceCode"))
			{
				rel = table.DataSet.Relations.Add("ListOccurrenceCode*SuperbillUB.OccurrenceCode1Uid", table.DataSet.Tables["ListOccurrenceCode"].Columns["OccurrenceCodeUid"], table.DataSet.Tables["SuperbillUB"].Columns["OccurrenceCode1Uid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			
			if(table.DataSet.Relations["ListOccurrenceCode*SuperbillUB.OccurrenceCode2Uid"] == null && table.DataSet.Tables.Contains("ListOccurrenceCode"))
			{
				rel = table.DataSet.Relations.Add("ListOccurrenceCode*SuperbillUB.OccurrenceCode2Uid", table.DataSet.Tables["ListOccurrenceCode"].Columns["OccurrenceCodeUid"], table.DataSet.Tables["SuperbillUB"].Columns["OccurrenceCode2Uid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			
			if(table.DataSet.Relations["ListOccurrenceCode*SuperbillUB.OccurrenceCode3Uid"] == null && table.DataSet.Tables.Contains("ListOccurrenceCode"))
			{
				rel = table.DataSet.Relations.Add("ListOccurrenceCode*SuperbillUB.OccurrenceCode3Uid", table.DataSet.Tables["ListOccurrenceCode"].Columns["OccurrenceCodeUid"], table.DataSet.Tables["SuperbillUB"].Columns["OccurrenceCode3Uid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			
			if(table.DataSet.Relations["ListOccurrenceCode*SuperbillUB.OccurrenceCode4Uid"] == null && table.DataSet.Tables.Contains("ListOccurrenceCode"))
			{
				rel = table.DataSet.Relations.Add("ListOccurrenceCode*SuperbillUB.OccurrenceCode4Uid", table.DataSet.Tables["ListOccurrenceCode"].Columns["OccurrenceCodeUid"], table.DataSet.Tables["SuperbillUB"].Columns["OccurrenceCode4Uid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			
			if(table.DataSet.Relations["ListOccurrenceCode*SuperbillUB.OccurrenceCode5Uid"] == null && table.DataSet.Tables.Contains("ListOccurrenceCode"))
			{
				rel = table.DataSet.Relations.Add("ListOccurrenceCode*SuperbillUB.OccurrenceCode5Uid", table.DataSet.Tables["ListOccurrenceCode"].Columns["OccurrenceCodeUid"], table.DataSet.Tables["SuperbillUB"].Columns["OccurrenceCode5Uid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			
			if(table.DataSet.Relations["ListOccurrenceCode*SuperbillUB.OccurrenceCode6Uid"] == null && table.DataSet.Tables.Contains("ListOccurrenceCode"))
			{
				rel = table.DataSet.Relations.Add("ListOccurrenceCode*SuperbillUB.OccurrenceCode6Uid", table.DataSet.Tables["ListOccurrenceCode"].Columns["OccurrenceCodeUid"], table.DataSet.Tables["SuperbillUB"].Columns["OccurrenceCode6Uid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			
			if(table.DataSet.Relations["ListOccurrenceCode*SuperbillUB.OccurrenceCode7Uid"] == null && table.DataSet.Tables.Contains("ListOccurrenceCode"))
			{
				rel = table.DataSet.Relations.Add("ListOccurrenceCode*SuperbillUB.OccurrenceCode7Uid", table.DataSet.Tables["ListOccurrenceCode"].Columns["OccurrenceCodeUid"], table.DataSet.Tables["SuperbillUB"].Columns["OccurrenceCode7Uid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			
			if(table.DataSet.Relations["ListOccurrenceCode*SuperbillUB.OccurrenceCode8Uid"] == null && table.DataSet.Tables.Contains("ListOccurrenceCode"))
			{
				rel = table.DataSet.Relations.Add("ListOccurrenceCode*SuperbillUB.OccurrenceCode8Uid", table.DataSet.Tables["ListOccurrenceCode"].Columns["OccurrenceCodeUid"], table.DataSet.Tables["SuperbillUB"].Columns["OccurrenceCode8Uid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			
			// The span slots reuse ListOccurrenceCode; only their Uid columns take part, not the
			// FrDate or ToDate columns.
			if(table.DataSet.Relations["ListOccurrenceCode*SuperbillUB.OccurrenceCodeSpan1Uid"] == null && table.DataSet.Tables.Contains("ListOccurrenceCode"))
			{
				rel = table.DataSet.Relations.Add("ListOccurrenceCode*SuperbillUB.OccurrenceCodeSpan1Uid", table.DataSet.Tables["ListOccurrenceCode"].Columns["OccurrenceCodeUid"], table.DataSet.Tables["SuperbillUB"].Columns["OccurrenceCodeSpan1Uid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			
			if(table.DataSet.Relations["ListOccurrenceCode*SuperbillUB.OccurrenceCodeSpan2Uid"] == null && table.DataSet.Tables.Contains("ListOccurrenceCode"))
			{
				rel = table.DataSet.Relations.Add("ListOccurrenceCode*SuperbillUB.OccurrenceCodeSpan2Uid", table.DataSet.Tables["ListOccurrenceCode"].Columns["OccurrenceCodeUid"], table.DataSet.Tables["SuperbillUB"].Columns["OccurrenceCodeSpan2Uid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			
			// The four OtherProcedure links come together, each guarded by the ListProcedure
			// check.
			if(table.DataSet.Relations["ListProcedure*SuperbillUB.OtherProcedure1Uid"] == null && table.DataSet.Tables.Contains("ListProcedure"))
			{
				rel = table.DataSet.Relations.Add("ListProcedure*SuperbillUB.OtherProcedure1Uid", table.DataSet.Tables["ListProcedure"].Columns["ProcedureUid"], table.DataSet.Tables["SuperbillUB"].Columns["OtherProcedure1Uid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			
			if(table.DataSet.Relations["ListProcedure*SuperbillUB.OtherProcedure2Uid"] == null && table.DataSet.Tables.Contains("ListProcedure"))
			{
				rel = table.DataSet.Relations.Add("ListProcedure*SuperbillUB.OtherProcedure2Uid", table.DataSet.Tables["ListProcedure"].Columns["ProcedureUid"], table.DataSet.Tables["SuperbillUB"].Columns["OtherProcedure2Uid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			
			if(table.DataSet.Relations["ListProcedure*SuperbillUB.OtherProcedure3Uid"] == null && table.DataSet.Tables.Contains("ListProcedure"))
			{
				rel = table.DataSet.Relations.Add("ListProcedure*SuperbillUB.OtherProcedure3Uid", table.DataSet.Tables["ListProcedure"].Columns["ProcedureUid"], table.DataSet.Tables["SuperbillUB"].Columns["OtherProcedure3Uid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			
			if(table.DataSet.Relations["ListProcedure*SuperbillUB.OtherProcedure4Uid"] == null && table.DataSet.Tables.Contains("ListProcedure"))
			{
				rel = table.DataSet.Relations.Add("ListProcedure*SuperbillUB.OtherProcedure4Uid", table.DataSet.Tables["ListProcedure"].Columns["ProcedureUid"], table.DataSet.Tables["SuperbillUB"].Columns["OtherProcedure4Uid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			
			// Lookup-list link whose parent and child columns are both PatientStatusUBUid.
			if(table.DataSet.Relations["ListPatientStatusUB*SuperbillUB.PatientStatusUBUid"] == null && table.DataSet.Tables.Contains("ListPatientStatusUB"))
			{
				rel = table.DataSet.Relations.Add("ListPatientStatusUB*SuperbillUB.PatientStatusUBUid", table.DataSet.Tables["ListPatientStatusUB"].Columns["PatientStatusUBUid"], table.DataSet.Tables["SuperbillUB"].Columns["PatientStatusUBUid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			
			// Same-named key on both sides, ServiceAuthorizationExceptionUid.
			if(table.DataSet.Relations["ListServiceAuthorizationException*SuperbillUB.ServiceAuthorizationExceptionUid"] == null && table.DataSet.Tables.Contains("ListServiceAuthorizationException"))
			{
				rel = table.DataSet.Relations.Add("ListServiceAuthorizationException*SuperbillUB.ServiceAuthorizationExceptionUid", table.DataSet.Tables["ListServiceAuthorizationException"].Columns["ServiceAuthorizationExceptionUid"], table.DataSet.Tables["SuperbillUB"].Columns["ServiceAuthorizationExceptionUid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			
			// Same-named key on both sides, SpecialProgramReasonUid.
			if(table.DataSet.Relations["ListSpecialProgramReason*SuperbillUB.SpecialProgramReasonUid"] == null && table.DataSet.Tables.Contains("ListSpecialProgramReason"))
			{
				rel = table.DataSet.Relations.Add("ListSpecialProgramReason*SuperbillUB.SpecialProgramReasonUid", table.DataSet.Tables["ListSpecialProgramReason"].Columns["SpecialProgramReasonUid"], table.DataSet.Tables["SuperbillUB"].Columns["SpecialProgramReasonUid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			
			// Value-code relations come in string order, so ValueCode10 to 12 are added before
			// ValueCode2; the order has no effect beyond which relation is created first.
			if(table.DataSet.Relations["ListValueCode*SuperbillUB.ValueCode1Uid"] == null && table.DataSet.Tables.Contains("ListValueCode"))
			{
				rel = table.DataSet.Relations.Add("ListValueCode*SuperbillUB.ValueCode1Uid", table.DataSet.Tables["ListValueCode"].Columns["ValueCodeUid"], table.DataSet.Tables["SuperbillUB"].Columns["ValueCode1Uid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			
			if(table.DataSet.Relations["ListValueCode*SuperbillUB.ValueCode10Uid"] == null && table.DataSet.Tables.Contains("ListValueCode"))
			{
				rel = table.DataSet.Relations.Add("ListValueCode*SuperbillUB.ValueCode10Uid", table.DataSet.Tables["ListValueCode"].Columns["ValueCodeUid"], table.DataSet.Tables["SuperbillUB"].Columns["ValueCode10Uid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			
			if(table.DataSet.Relations["ListValueCode*SuperbillUB.ValueCode11Uid"] == null && table.DataSet.Tables.Contains("ListValueCode"))
			{
				rel = table.DataSet.Relations.Add("ListValueCode*SuperbillUB.ValueCode11Uid", table.DataSet.Tables["ListValueCode"].Columns["ValueCodeUid"], table.DataSet.Tables["SuperbillUB"].Columns["ValueCode11Uid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			
			if(table.DataSet.Relations["ListValueCode*SuperbillUB.ValueCode12Uid"] == null && table.DataSet.Tables.Contains("ListValueCode"))
			{
				rel = table.DataSet.Relations.Add("ListValueCode*SuperbillUB.ValueCode12Uid", table.DataSet.Tables["ListValueCode"].Columns["ValueCodeUid"], table.DataSet.Tables["SuperbillUB"].Columns["ValueCode12Uid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			
			if(table.DataSet.Relations["ListValueCode*SuperbillUB.ValueCode2Uid"] == null && table.DataSet.Tables.Contains("ListValueCode"))
			{
				rel = table.DataSet.Relations.Add("ListValueCode*SuperbillUB.ValueCode2Uid", table.DataSet.Tables["ListValueCode"].Columns["ValueCodeUid"], table.DataSet.Tables["SuperbillUB"].Columns["ValueCode2Uid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			
			if(table.DataSet.Relations["ListValueCode*SuperbillUB.ValueCode3Uid"] == null && table.DataSet.Tables.Contains("ListValueCode"))
			{
				rel = table.DataSet.Relations.Add("ListValueCode*SuperbillUB.ValueCode3Uid", table.DataSet.Tables["ListValueCode"].Columns["ValueCodeUid"], table.DataSet.Tables["SuperbillUB"].Columns["ValueCode3Uid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			
			if(table.DataSet.Relations["ListValueCode*SuperbillUB.ValueCode4Uid"] == null && table.DataSet.Tables.Contains("ListValueCode"))
			{
				rel = table.DataSet.Relations.Add("ListValueCode*SuperbillUB.ValueCode4Uid", table.DataSet.Tables["ListValueCode"].Columns["ValueCodeUid"], table.DataSet.Tables["SuperbillUB"].Columns["ValueCode4Uid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			
			if(table.DataSet.Relations["ListValueCode*SuperbillUB.ValueCode5Uid"] == null && table.DataSet.Tables.Contains("ListValueCode"))
			{
				rel = table.DataSet.Relations.Add("ListValueCode*SuperbillUB.ValueCode5Uid", table.DataSet.Tables["ListValueCode"].Columns["ValueCodeUid"], table.DataSet.Tables["SuperbillUB"].Columns["ValueCode5Uid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			
			if(table.DataSet.Relations["ListValueCode*SuperbillUB.ValueCode6Uid"] == null && table.DataSet.Tables.Contains("ListValueCode"))
			{
				rel = table.DataSet.Relations.Add("ListValueCode*SuperbillUB.ValueCode6Uid", table.DataSet.Tables["ListValueCode"].Columns["ValueCodeUid"], table.DataSet.Tables["SuperbillUB"].Columns["ValueCode6Uid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			
			if(table.DataSet.Relations["ListValueCode*SuperbillUB.ValueCode7Uid"] == null && table.DataSet.Tables.Contains("ListValueCode"))
			{
				rel = table.DataSet.Relations.Add("ListValueCode*SuperbillUB.ValueCode7Uid", table.DataSet.Tables["ListValueCode"].Columns["ValueCodeUid"], table.DataSet.Tables["SuperbillUB"].Columns["ValueCode7Uid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			
			if(table.DataSet.Relations["ListValueCode*SuperbillUB.ValueCode8Uid"] == null && table.DataSet.Tables.Contains("ListValueCode"))
			{
				rel = table.DataSet.Relations.Add("ListValueCode*SuperbillUB.ValueCode8Uid", table.DataSet.Tables["ListValueCode"].Columns["ValueCodeUid"], table.DataSet.Tables["SuperbillUB"].Columns["ValueCode8Uid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			
			if(table.DataSet.Relations["ListValueCode*SuperbillUB.ValueCode9Uid"] == null && table.DataSet.Tables.Contains("ListValueCode"))
			{
				rel = table.DataSet.Relations.Add("ListValueCode*SuperbillUB.ValueCode9Uid", table.DataSet.Tables["ListValueCode"].Columns["ValueCodeUid"], table.DataSet.Tables["SuperbillUB"].Columns["ValueCode9Uid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			
			// Second Provider link on PersonUid, placed after the value codes as in
			// GetRelationInfos.
			if(table.DataSet.Relations["Provider*SuperbillUB.OperatingProviderUid"] == null && table.DataSet.Tables.Contains("Provider"))
			{
				rel = table.DataSet.Relations.Add("Provider*SuperbillUB.OperatingProviderUid", table.DataSet.Tables["Provider"].Columns["PersonUid"], table.DataSet.Tables["SuperbillUB"].Columns["OperatingProviderUid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			
			// Reversed direction: SuperbillUB.SuperbillUid is the parent and
			// Superbill.SuperbillUid the child, so the guard checks for the Superbill table rather
			// than a parent list.
			if(table.DataSet.Relations["SuperbillUB*Superbill.SuperbillUid"] == null && table.DataSet.Tables.Contains("Superbill"))
			{
				// A parent column must be unique for the constraint to be created;
				// WriteBasicSchema has already made SuperbillUid the primary key, which is one
				// more reason it has to run first.
				rel = table.DataSet.Relations.Add("SuperbillUB*Superbill.SuperbillUid", table.DataSet.Tables["SuperbillUB"].Columns["SuperbillUid"], table.DataSet.Tables["Superbill"].Columns["SuperbillUid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				// Cascade delete: with constraints enforced, removing a SuperbillUB row from the
				// DataSet also removes the Superbill rows with the same SuperbillUid, while a key
				// update is not carried over.
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
			}
			
			// Last of the three Provider links, all joined on Provider.PersonUid.
			if(table.DataSet.Relations["Provider*SuperbillUB.SupervisingProviderUid"] == null && table.DataSet.Tables.Contains("Provider"))
			{
				rel = table.DataSet.Relations.Add("Provider*SuperbillUB.SupervisingProviderUid", table.DataSet.Tables["Provider"].Columns["PersonUid"], table.DataSet.Tables["SuperbillUB"].Columns["SupervisingProviderUid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
		}

		/// <summary>
		///		Determines whether the given property name belongs to this entity map
		/// </summary>
		public override bool HasColumn(string propName)
		{
			// Linear scan of columns using ordinal, case-sensitive string equality; a null
			// propName equals no entry and ends with false.
			foreach (string column in columns)
			{
				// For example, "superbilluid" does not equal "SuperbillUid", so it ends with
				// false, and a relation name such as "Superbill" is not a column either.
				if (column == propName)
					return true;
			}

			// Reached only when no entry matched, including for an empty or null name.
			return false;
		}

		/// <summary>
		///		Determines if a property must always have non-null (non empty for strings) data
		/// </summary>
		public override bool IsRequired(string propName)
		{
			// Only two names answer true; every other name, known or unknown, answers false.
			switch (propName)
			{
				// The primary key, also made non-null by the PrimaryKey set in WriteBasicSchema.
				case "SuperbillUid": 
					return true;
				// The only required column that is not the key; the DataTable itself does not mark
				// it non-null.
				case "LastModifiedDate": 
					return true;
				// Unknown names fall here too, so a misspelled name reads as not required rather
				// than failing.
				default:
					return false;
			}
		}

		/// <summary>
		/// A switch with only a default branch, so the answer is false for every name.
		/// </summary>
		public override bool IsHidden(string propName)
		{
			switch (propName)
			{
				default:
					return false;
			}
		}

		/// <summary>
		/// Always false, in step with the empty largeProperties array.
		/// </summary>
		public override bool IsLargeProperty(string propName)
		{
			switch (propName)
			{
				default:
					return false;
			}
		}

		/// <summary>
		/// Maximum lengths for string columns only; every string column that WriteBasicSchema adds
		/// has a case here, and any other name, known or not, gives -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				case "ServiceAuthorizationNumber":
					return 50;
				// TypeOfBill has the smallest limit in the map, 5.
				case "TypeOfBill":
					return 5;
				case "AdmittingDiagnosisCode9":
					return 25;
				// Both diagnosis code columns, 9 and 10, share the limit of 25.
				case "AdmittingDiagnosisCode10":
					return 25;
				// The two description columns allow 255, the widest limit in this map.
				case "AdmittingDiagnosisCodeDescription":
					return 255;
				case "ExternalInjuryCode9":
					return 25;
				case "ExternalInjuryCode10":
					return 25;
				case "ExternalInjuryCodeDescription":
					return 255;
				case "CarePlanOversight":
					return 25;
				// The three treatment authorization columns share 50, the same as
				// ServiceAuthorizationNumber.
				case "TreatmentAuthorization1":
					return 50;
				case "TreatmentAuthorization2":
					return 50;
				case "TreatmentAuthorization3":
					return 50;
				// -1 for every non-string column and for unknown names alike.
				default:
					return -1;
			}
		}

		/// <summary>
		/// No scale is given for any property: even the MONEY amounts answer -1.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
				default:
					return -1;
			}
		}

		/// <summary>
		/// Precision is set only for the twelve money amounts (19) and the four day counts (10);
		/// every other name gives -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				// 19 is the digit count of the SQL Server MONEY type these amounts are named as.
				case "ValueCode1Amount":
					return 19;
				case "ValueCode2Amount":
					return 19;
				case "ValueCode3Amount":
					return 19;
				case "ValueCode4Amount":
					return 19;
				case "ValueCode5Amount":
					return 19;
				case "ValueCode6Amount":
					return 19;
				case "ValueCode7Amount":
					return 19;
				case "ValueCode8Amount":
					return 19;
				case "ValueCode9Amount":
					return 19;
				case "ValueCode10Amount":
					return 19;
				case "ValueCode11Amount":
					return 19;
				case "ValueCode12Amount":
					return 19;
				// 10 digits covers int, whose largest value 2147483647 has 10 digits.
				case "CoverageDays":
					return 10;
				case "NonCoveredDays":
					return 10;
				case "CoInsuranceDays":
					return 10;
				case "LifetimeReserveDays":
					return 10;
				// Strings, dates, Guids and the long concept ids all fall here.
				default:
					return -1;
			}
		}

		/// <summary>
		/// Every path returns None: the LastModifiedDate case gives the same result as the default.
		/// </summary>
		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				case "LastModifiedDate":
					return Neo.Core.DateTimeBehavior.None;
				default:
					return Neo.Core.DateTimeBehavior.None;
			}
		}

		/// <summary>
		///		The DbType
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			// Database type name for each column; unlike the other lookups, a name with no case
			// here throws.
			switch (propName)
			{
				// Every Uid column, key or foreign key, is UNIQUEIDENTIFIER, matching the Guid
				// type in GetPropertyType.
				case "SuperbillUid":
					return "UNIQUEIDENTIFIER";
				case "OperatingProviderUid":
					return "UNIQUEIDENTIFIER";
				case "SupervisingProviderUid":
					return "UNIQUEIDENTIFIER";
				case "AttendingProviderUid":
					return "UNIQUEIDENTIFIER";
				// Strings are VARCHAR; their lengths come from GetPropertyMaxSize.
				case "ServiceAuthorizationNumber":
					return "VARCHAR";
				case "ServiceAuthorizationExceptionUid":
					return "UNIQUEIDENTIFIER";
				case "SpecialProgramReasonUid":
					return "UNIQUEIDENTIFIER";
				case "TypeOfBill":
					return "VARCHAR";
				case "ValueCode1Uid":
					return "UNIQUEIDENTIFIER";
				// Amounts are MONEY, paired with decimal in GetPropertyType and precision 19.
				case "ValueCode1Amount":
					return "MONEY";
				case "ValueCode2Uid":
					return "UNIQUEIDENTIFIER";
				case "ValueCode2Amount":
					return "MONEY";
				case "ValueCode3Uid":
					return "UNIQUEIDENTIFIER";
				case "ValueCode3Amount":
					return "MONEY";
				case "ValueCode4Uid":
					return "UNIQUEIDENTIFIER";
				case "ValueCode4Amount":
					return "MONEY";
				case "ValueCode5Uid":
					return "UNIQUEIDENTIFIER";
				case "ValueCode5Amount":
					return "MONEY";
				case "ValueCode6Uid":
					return "UNIQUEIDENTIFIER";
				case "ValueCode6Amount":
					return "MONEY";
				case "ValueCode7Uid":
					return "UNIQUEIDENTIFIER";
				case "ValueCode7Amount":
					return "MONEY";
				case "ValueCode8Uid":
					return "UNIQUEIDENTIFIER";
				case "ValueCode8Amount":
					return "MONEY";
				case "ValueCode9Uid":
					return "UNIQUEIDENTIFIER";
				case "ValueCode9Amount":
					return "MONEY";
				case "ValueCode10Uid":
					return "UNIQUEIDENTIFIER";
				case "ValueCode10Amount":
					return "MONEY";
				case "ValueCode11Uid":
					return "UNIQUEIDENTIFIER";
				case "ValueCode11Amount":
					return "MONEY";
				case "ValueCode12Uid":
					return "UNIQUEIDENTIFIER";
				case "ValueCode12Amount":
					return "MONEY";
				case "ConditionCode1Uid":
					return "UNIQUEIDENTIFIER";
				case "ConditionCode2Uid":
					return "UNIQUEIDENTIFIER";
				case "ConditionCode3Uid":
					return "UNIQUEIDENTIFIER";
				case "ConditionCode4Uid":
					return "UNIQUEIDENTIFIER";
				case "ConditionCode5Uid":
					return "UNIQUEIDENTIFIER";
				case "ConditionCode6Uid":
					return "UNIQUEIDENTIFIER";
				case "ConditionCode7Uid":
					return "UNIQUEIDENTIFIER";
				case "OccurrenceCode1Uid":
					return "UNIQUEIDENTIFIER";
				// Occurrence, procedure, covered-period and assumed/relinquished dates are DATE;
				// only LastModifiedDate is DATETIME.
				case "OccurrenceCode1Date":
					return "DATE";
				case "OccurrenceCode2Uid":
					return "UNIQUEIDENTIFIER";
				case "OccurrenceCode2Date":
					return "DATE";
				case "OccurrenceCode3Uid":
					return "UNIQUEIDENTIFIER";
				case "OccurrenceCode3Date":
					return "DATE";
				case "OccurrenceCode4Uid":
					return "UNIQUEIDENTIFIER";
				case "OccurrenceCode4Date":
					return "DATE";
				case "OccurrenceCode5Uid":
					return "UNIQUEIDENTIFIER";
				case "OccurrenceCode5Date":
					return "DATE";
				case "OccurrenceCode6Uid":
					return "UNIQUEIDENTIFIER";
				case "OccurrenceCode6Date":
					return "DATE";
				case "OccurrenceCode7Uid":
					return "UNIQUEIDENTIFIER";
				case "OccurrenceCode7Date":
					return "DATE";
				case "OccurrenceCode8Uid":
					return "UNIQUEIDENTIFIER";
				case "OccurrenceCode8Date":
					return "DATE";
				case "OccurrenceCodeSpan1Uid":
					return "UNIQUEIDENTIFIER";
				case "OccurrenceCodeSpan1FrDate":
					return "DATE";
				case "OccurrenceCodeSpan1ToDate":
					return "DATE";
				case "OccurrenceCodeSpan2Uid":
					return "UNIQUEIDENTIFIER";
				case "OccurrenceCodeSpan2FrDate":
					return "DATE";
				case "OccurrenceCodeSpan2ToDate":
					return "DATE";
				// AdmissionTime and DischargeTime have their own type name, paired with
				// PrmDateTime in GetPropertyType, while their DataTable columns are DateTime.
				case "AdmissionTime":
					return "PRMDATETIMEUNCONVERTED";
				case "DischargeTime":
					return "PRMDATETIMEUNCONVERTED";
				case "AdmissionTypeUid":
					return "UNIQUEIDENTIFIER";
				case "AdmissionSourceUid":
					return "UNIQUEIDENTIFIER";
				case "PatientStatusUBUid":
					return "UNIQUEIDENTIFIER";
				// Day counts are INTEGER, in step with int and precision 10.
				case "CoverageDays":
					return "INTEGER";
				case "NonCoveredDays":
					return "INTEGER";
				case "CoInsuranceDays":
					return "INTEGER";
				case "LifetimeReserveDays":
					return "INTEGER";
				case "AdmittingDiagnosisCode9":
					return "VARCHAR";
				case "AdmittingDiagnosisCode10":
					return "VARCHAR";
				case "AdmittingDiagnosisCodeDescription":
					return "VARCHAR";
				// BIGINT, in step with the long type of both concept id columns.
				case "AdmittingDiagnosisSnomedCTConceptId":
					return "BIGINT";
				case "ExternalInjuryCode9":
					return "VARCHAR";
				case "ExternalInjuryCode10":
					return "VARCHAR";
				case "ExternalInjuryCodeDescription":
					return "VARCHAR";
				case "ExternalInjurySnomedCTConceptId":
					return "BIGINT";
				case "CarePlanOversight":
					return "VARCHAR";
				case "APGProcedureUid":
					return "UNIQUEIDENTIFIER";
				case "DRGProcedureUid":
					return "UNIQUEIDENTIFIER";
				case "OtherProcedure1Uid":
					return "UNIQUEIDENTIFIER";
				case "OtherProcedure1Date":
					return "DATE";
				case "OtherProcedure2Uid":
					return "UNIQUEIDENTIFIER";
				case "OtherProcedure2Date":
					return "DATE";
				case "OtherProcedure3Uid":
					return "UNIQUEIDENTIFIER";
				case "OtherProcedure3Date":
					return "DATE";
				case "OtherProcedure4Uid":
					return "UNIQUEIDENTIFIER";
				case "OtherProcedure4Date":
					return "DATE";
				case "TreatmentAuthorization1":
					return "VARCHAR";
				case "TreatmentAuthorization2":
					return "VARCHAR";
				case "TreatmentAuthorization3":
					return "VARCHAR";
				case "CoveredPeriodFrDate":
					return "DATE";
				case "CoveredPeriodToDate":
					return "DATE";
				case "AssumedDate":
					return "DATE";
				case "RelinquishedDate":
					return "DATE";
				// The only DATETIME in the map, and the only date column whose property type is
				// plain System.DateTime.
				case "LastModifiedDate":
					return "DATETIME";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				// An unknown name throws instead of falling back: for example "Superbill", a
				// relation name, has no case here because only column names do.
				default:
					throw new System.ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		///		The native C# type for the property described by propName
		/// </summary>
		public override System.Type GetPropertyType(string propName)
		{
			// CLR type of each property; unknown names go to the base class instead of throwing as
			// GetPropertyTypeName does.
			switch (propName)
			{
				// Uid columns are Guid both here and in the DataTable.
				case "SuperbillUid":
					return typeof(System.Guid);
				case "OperatingProviderUid":
					return typeof(System.Guid);
				case "SupervisingProviderUid":
					return typeof(System.Guid);
				case "AttendingProviderUid":
					return typeof(System.Guid);
				case "ServiceAuthorizationNumber":
					return typeof(string);
				case "ServiceAuthorizationExceptionUid":
					return typeof(System.Guid);
				case "SpecialProgramReasonUid":
					return typeof(System.Guid);
				case "TypeOfBill":
					return typeof(string);
				case "ValueCode1Uid":
					return typeof(System.Guid);
				case "ValueCode1Amount":
					return typeof(decimal);
				case "ValueCode2Uid":
					return typeof(System.Guid);
				case "ValueCode2Amount":
					return typeof(decimal);
				case "ValueCode3Uid":
					return typeof(System.Guid);
				case "ValueCode3Amount":
					return typeof(decimal);
				case "ValueCode4Uid":
					return typeof(System.Guid);
				case "ValueCode4Amount":
					return typeof(decimal);
				case "ValueCode5Uid":
					return typeof(System.Guid);
				case "ValueCode5Amount":
					return typeof(decimal);
				case "ValueCode6Uid":
					return typeof(System.Guid);
				case "ValueCode6Amount":
					return typeof(decimal);
				case "ValueCode7Uid":
					return typeof(System.Guid);
				case "ValueCode7Amount":
					return typeof(decimal);
				case "ValueCode8Uid":
					return typeof(System.Guid);
				case "ValueCode8Amount":
					return typeof(decimal);
				case "ValueCode9Uid":
					return typeof(System.Guid);
				case "ValueCode9Amount":
					return typeof(decimal);
				case "ValueCode10Uid":
					return typeof(System.Guid);
				case "ValueCode10Amount":
					return typeof(decimal);
				case "ValueCode11Uid":
					return typeof(System.Guid);
				case "ValueCode11Amount":
					return typeof(decimal);
				case "ValueCode12Uid":
					return typeof(System.Guid);
				case "ValueCode12Amount":
					return typeof(decimal);
				case "ConditionCode1Uid":
					return typeof(System.Guid);
				case "ConditionCode2Uid":
					return typeof(System.Guid);
				case "ConditionCode3Uid":
					return typeof(System.Guid);
				case "ConditionCode4Uid":
					return typeof(System.Guid);
				case "ConditionCode5Uid":
					return typeof(System.Guid);
				case "ConditionCode6Uid":
					return typeof(System.Guid);
				case "ConditionCode7Uid":
					return typeof(System.Guid);
				case "OccurrenceCode1Uid":
					return typeof(System.Guid);
				// Pure date columns are NeoDate here, though the DataTable stores them as
				// DateTime.
				case "OccurrenceCode1Date":
					return typeof(Neo.Core.NeoDate);
				case "OccurrenceCode2Uid":
					return typeof(System.Guid);
				case "OccurrenceCode2Date":
					return typeof(Neo.Core.NeoDate);
				case "OccurrenceCode3Uid":
					return typeof(System.Guid);
				case "OccurrenceCode3Date":
					return typeof(Neo.Core.NeoDate);
				case "OccurrenceCode4Uid":
					return typeof(System.Guid);
				case "OccurrenceCode4Date":
					return typeof(Neo.Core.NeoDate);
				case "OccurrenceCode5Uid":
					return typeof(System.Guid);
				case "OccurrenceCode5Date":
					return typeof(Neo.Core.NeoDate);
				case "OccurrenceCode6Uid":
					return typeof(System.Guid);
				case "OccurrenceCode6Date":
					return typeof(Neo.Core.NeoDate);
				case "OccurrenceCode7Uid":
					return typeof(System.Guid);
				case "OccurrenceCode7Date":
					return typeof(Neo.Core.NeoDate);
				case "OccurrenceCode8Uid":
					return typeof(System.Guid);
				case "OccurrenceCode8Date":
					return typeof(Neo.Core.NeoDate);
				case "OccurrenceCodeSpan1Uid":
					return typeof(System.Guid);
				case "OccurrenceCodeSpan1FrDate":
					return typeof(Neo.Core.NeoDate);
				case "OccurrenceCodeSpan1ToDate":
					return typeof(Neo.Core.NeoDate);
				case "OccurrenceCodeSpan2Uid":
					return typeof(System.Guid);
				case "OccurrenceCodeSpan2FrDate":
					return typeof(Neo.Core.NeoDate);
				case "OccurrenceCodeSpan2ToDate":
					return typeof(Neo.Core.NeoDate);
				// PrmDateTime for the two admission and discharge times, paired with their own
				// type name in GetPropertyTypeName.
				case "AdmissionTime":
					return typeof(cyviRix.Framework.Types.PrmDateTime);
				case "DischargeTime":
					return typeof(cyviRix.Framework.Types.PrmDateTime);
				case "AdmissionTypeUid":
					return typeof(System.Guid);
				case "AdmissionSourceUid":
					return typeof(System.Guid);
				case "PatientStatusUBUid":
					return typeof(System.Guid);
				case "CoverageDays":
					return typeof(int);
				case "NonCoveredDays":
					return typeof(int);
				case "CoInsuranceDays":
					return typeof(int);
				case "LifetimeReserveDays":
					return typeof(int);
				case "AdmittingDiagnosisCode9":
					return typeof(string);
				case "AdmittingDiagnosisCode10":
					return typeof(string);
				case "AdmittingDiagnosisCodeDescription":
					return typeof(string);
				case "AdmittingDiagnosisSnomedCTConceptId":
					return typeof(long);
				case "ExternalInjuryCode9":
					return typeof(string);
				case "ExternalInjuryCode10":
					return typeof(string);
				case "ExternalInjuryCodeDescription":
					return typeof(string);
				case "ExternalInjurySnomedCTConceptId":
					return typeof(long);
				case "CarePlanOversight":
					return typeof(string);
				case "APGProcedureUid":
					return typeof(System.Guid);
				case "DRGProcedureUid":
					return typeof(System.Guid);
				case "OtherProcedure1Uid":
					return typeof(System.Guid);
				case "OtherProcedure1Date":
					return typeof(Neo.Core.NeoDate);
				case "OtherProcedure2Uid":
					return typeof(System.Guid);
				case "OtherProcedure2Date":
					return typeof(Neo.Core.NeoDate);
				case "OtherProcedure3Uid":
					return typeof(System.Guid);
				case "OtherProcedure3Date":
					return typeof(Neo.Core.NeoDate);
				case "OtherProcedure4Uid":
					return typeof(System.Guid);
				case "OtherProcedure4Date":
					return typeof(Neo.Core.NeoDate);
				case "TreatmentAuthorization1":
					return typeof(string);
				case "TreatmentAuthorization2":
					return typeof(string);
				case "TreatmentAuthorization3":
					return typeof(string);
				case "CoveredPeriodFrDate":
					return typeof(Neo.Core.NeoDate);
				case "CoveredPeriodToDate":
					return typeof(Neo.Core.NeoDate);
				case "AssumedDate":
					return typeof(Neo.Core.NeoDate);
				case "RelinquishedDate":
					return typeof(Neo.Core.NeoDate);
				// LastModifiedDate is System.DateTime here and in the DataTable alike.
				case "LastModifiedDate":
					return typeof(System.DateTime);
				case "LastModifiedByUid":
					return typeof(System.Guid);
				// Names with no case here, such as relation names, are left to the EntityMap base
				// class to answer.
				default:
					return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		///		The RelationInfo describing the foreign key relationship
		///		from the primary key (UniqueId) to the other entity referred to by propName
		///		or null if propName is not a foreign key
		/// </summary>
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
		{
			// A chain of exact, case-sensitive name checks, each returning a new RelationInfo
			// built with the same arguments as the matching entry in GetRelationInfos; a name
			// matching none falls through to null at the end.
			if(propName == "AttendingProviderUid")
			{
				// Parent is Provider on its PersonUid column; "AttendingProviderUid" traces to
				// this branch, while "attendingprovideruid" matches nothing and returns null.
				return new Neo.Core.Util.RelationInfo(Factory, typeof(Provider), typeof(cyviRix.Prm.BusinessObject.SuperbillUB), "PersonUid", "AttendingProviderUid");
			}
			
			if(propName == "AdmissionSourceUid")
			{
				return new Neo.Core.Util.RelationInfo(Factory, typeof(ListAdmissionSource), typeof(cyviRix.Prm.BusinessObject.SuperbillUB), "AdmissionSourceUid", "AdmissionSourceUid");
			}
			
			if(propName == "AdmissionTypeUid")
			{
				return new Neo.Core.Util.RelationInfo(Factory, typeof(ListAdmissionType), typeof(cyviRix.Prm.BusinessObject.SuperbillUB), "AdmissionTypeUid", "AdmissionTypeUid");
			}
			
			if(propName == "APGProcedureUid")
			{
				// The procedure links all use ListProcedure.ProcedureUid as the parent column.
				return new Neo.Core.Util.RelationInfo(Factory, typeof(ListProcedure), typeof(cyviRix.Prm.BusinessObject.SuperbillUB), "ProcedureUid", "APGProcedureUid");
			}
			
			// Seven condition-code branches, one per slot, all with
			// ListConditionCode.ConditionCodeUid as parent.
			if(propName == "ConditionCode1Uid")
			{
				return new Neo.Core.Util.RelationInfo(Factory, typeof(ListConditionCode), typeof(cyviRix.Prm.BusinessObject.SuperbillUB), "ConditionCodeUid", "ConditionCode1Uid");
			}
			
			if(propName == "ConditionCode2Uid")
			{
				return new Neo.Core.Util.RelationInfo(Factory, typeof(ListConditionCode), typeof(cyviRix.Prm.BusinessObject.SuperbillUB), "ConditionCodeUid", "ConditionCode2Uid");
			}
			
			if(propName == "ConditionCode3Uid")
			{
				return new Neo.Core.Util.RelationInfo(Factory, typeof(ListConditionCode), typeof(cyviRix.Prm.BusinessObject.SuperbillUB), "ConditionCodeUid", "ConditionCode3Uid");
			}
			
			if(propName == "ConditionCode4Uid")
			{
				return new Neo.Core.Util.RelationInfo(Factory, typeof(ListConditionCode), typeof(cyviRix.Prm.BusinessObject.SuperbillUB), "ConditionCodeUid", "ConditionCode4Uid");
			}
			
			if(propName == "ConditionCode5Uid")
			{
				return new Neo.Core.Util.RelationInfo(Factory, typeof(ListConditionCode), typeof(cyviRix.Prm.BusinessObject.SuperbillUB), "ConditionCodeUid", "ConditionCode5Uid");
			}
			
			if(propName == "ConditionCode6Uid")
			{
				return new Neo.Core.Util.RelationInfo(Factory, typeof(ListConditionCode), typeof(cyviRix.Prm.BusinessObject.SuperbillUB), "ConditionCodeUid", "ConditionCode6Uid");
			}
			
			if(propName == "ConditionCode7Uid")
			{
				return new Neo.Core.Util.RelationInfo(Factory, typeof(ListConditionCode), typeof(cyviRix.Prm.BusinessObject.SuperbillUB), "ConditionCodeUid", "ConditionCode7Uid");
			}
			
			if(propName == "DRGProcedureUid")
			{
				return new Neo.Core.Util.RelationInfo(Factory, typeof(ListProcedure), typeof(cyviRix.Prm.BusinessObject.SuperbillUB), "ProcedureUid", "DRGProcedureUid");
			}
			
			// Eight occurrence-code branches; the paired Date columns have no branch and so return
			// null.
			if(propName == "OccurrenceCode1Uid")
			{
				return new Neo.Core.Util.RelationInfo(Factory, typeof(ListOccurrenceCode), typeof(cyviRix.Prm.BusinessObject.SuperbillUB), "OccurrenceCodeUid", "OccurrenceCode1Uid");
			}
			
			if(propName == "OccurrenceCode2Uid")
			{
				return new Neo.Core.Util.RelationInfo(Factory, typeof(ListOccurrenceCode), typeof(cyviRix.Prm.BusinessObject.SuperbillUB), "OccurrenceCodeUid", "OccurrenceCode2Uid");
			}
			
			if(propName == "OccurrenceCode3Uid")
			{
				return new Neo.Core.Util.RelationInfo(Factory, typeof(ListOccurrenceCode), typeof(cyviRix.Prm.BusinessObject.SuperbillUB), "OccurrenceCodeUid", "OccurrenceCode3Uid");
			}
			
			if(propName == "OccurrenceCode4Uid")
			{
				return new Neo.Core.Util.RelationInfo(Factory, typeof(ListOccurrenceCode), typeof(cyviRix.Prm.BusinessObject.SuperbillUB), "OccurrenceCodeUid", "OccurrenceCode4Uid");
			}
			
			if(propName == "OccurrenceCode5Uid")
			{
				return new Neo.Core.Util.RelationInfo(Factory, typeof(ListOccurrenceCode), typeof(cyviRix.Prm.BusinessObject.SuperbillUB), "OccurrenceCodeUid", "OccurrenceCode5Uid");
			}
			
			if(propName == "OccurrenceCode6Uid")
			{
				return new Neo.Core.Util.RelationInfo(Factory, typeof(ListOccurrenceCode), typeof(cyviRix.Prm.BusinessObject.SuperbillUB), "OccurrenceCodeUid", "OccurrenceCode6Uid");
			}
			
			if(propName == "OccurrenceCode7Uid")
			{
				return new Neo.Core.Util.RelationInfo(Factory, typeof(ListOccurrenceCode), typeof(cyviRix.Prm.BusinessObject.SuperbillUB), "OccurrenceCodeUid", "OccurrenceCode7Uid");
			}
			
			if(propName == "OccurrenceCode8Uid")
			{
				return new Neo.Core.Util.RelationInfo(Factory, typeof(ListOccurrenceCode), typeof(cyviRix.Prm.BusinessObject.SuperbillUB), "OccurrenceCodeUid", "OccurrenceCode8Uid");
			}
			
			// The span slots' Uid columns have branches, but their FrDate and ToDate columns do
			// not.
			if(propName == "OccurrenceCodeSpan1Uid")
			{
				return new Neo.Core.Util.RelationInfo(Factory, typeof(ListOccurrenceCode), typeof(cyviRix.Prm.BusinessObject.SuperbillUB), "OccurrenceCodeUid", "OccurrenceCodeSpan1Uid");
			}
			
			if(propName == "OccurrenceCodeSpan2Uid")
			{
				return new Neo.Core.Util.RelationInfo(Factory, typeof(ListOccurrenceCode), typeof(cyviRix.Prm.BusinessObject.SuperbillUB), "OccurrenceCodeUid", "OccurrenceCodeSpan2Uid");
			}
			
			// Four OtherProcedure branches, each against ListProcedure.ProcedureUid.
			if(propName == "OtherProcedure1Uid")
			{
				return new Neo.Core.Util.RelationInfo(Factory, typeof(ListProcedure), typeof(cyviRix.Prm.BusinessObject.SuperbillUB), "ProcedureUid", "OtherProcedure1Uid");
			}
			
			if(propName == "OtherProcedure2Uid")
			{
				return new Neo.Core.Util.RelationInfo(Factory, typeof(ListProcedure), typeof(cyviRix.Prm.BusinessObject.SuperbillUB), "ProcedureUid", "OtherProcedure2Uid");
			}
			
			if(propName == "OtherProcedure3Uid")
			{
				return new Neo.Core.Util.RelationInfo(Factory, typeof(ListProcedure), typeof(cyviRix.Prm.BusinessObject.SuperbillUB), "ProcedureUid", "OtherProcedure3Uid");
			}
			
			if(propName == "OtherProcedure4Uid")
			{
				return new Neo.Core.Util.RelationInfo(Factory, typeof(ListProcedure), typeof(cyviRix.Prm.BusinessObject.SuperbillUB), "ProcedureUid", "OtherProcedure4Uid");
			}
			
			// Parent and child columns share the name PatientStatusUBUid.
			if(propName == "PatientStatusUBUid")
			{
				return new Neo.Core.Util.RelationInfo(Factory, typeof(ListPatientStatusUB), typeof(cyviRix.Prm.BusinessObject.SuperbillUB), "PatientStatusUBUid", "PatientStatusUBUid");
			}
			
			if(propName == "ServiceAuthorizationExceptionUid")
			{
				return new Neo.Core.Util.RelationInfo(Factory, typeof(ListServiceAuthorizationException), typeof(cyviRix.Prm.BusinessObject.SuperbillUB), "ServiceAuthorizationExceptionUid", "ServiceAuthorizationExceptionUid");
			}
			
			if(propName == "SpecialProgramReasonUid")
			{
				return new Neo.Core.Util.RelationInfo(Factory, typeof(ListSpecialProgramReason), typeof(cyviRix.Prm.BusinessObject.SuperbillUB), "SpecialProgramReasonUid", "SpecialProgramReasonUid");
			}
			
			// Value-code branches follow string order, ValueCode10 to 12 before ValueCode2; the
			// Amount columns have no branch.
			if(propName == "ValueCode1Uid")
			{
				return new Neo.Core.Util.RelationInfo(Factory, typeof(ListValueCode), typeof(cyviRix.Prm.BusinessObject.SuperbillUB), "ValueCodeUid", "ValueCode1Uid");
			}
			
			if(propName == "ValueCode10Uid")
			{
				return new Neo.Core.Util.RelationInfo(Factory, typeof(ListValueCode), typeof(cyviRix.Prm.BusinessObject.SuperbillUB), "ValueCodeUid", "ValueCode10Uid");
			}
			
			if(propName == "ValueCode11Uid")
			{
				return new Neo.Core.Util.RelationInfo(Factory, typeof(ListValueCode), typeof(cyviRix.Prm.BusinessObject.SuperbillUB), "ValueCodeUid", "ValueCode11Uid");
			}
			
			if(propName == "ValueCode12Uid")
			{
				return new Neo.Core.Util.RelationInfo(Factory, typeof(ListValueCode), typeof(cyviRix.Prm.BusinessObject.SuperbillUB), "ValueCodeUid", "ValueCode12Uid");
			}
			
			if(propName == "ValueCode2Uid")
			{
				return new Neo.Core.Util.RelationInfo(Factory, typeof(ListValueCode), typeof(cyviRix.Prm.BusinessObject.SuperbillUB), "ValueCodeUid", "ValueCode2Uid");
			}
			
			if(propName == "ValueCode3Uid")
			{
				return new Neo.Core.Util.RelationInfo(Factory, typeof(ListValueCode), typeof(cyviRix.Prm.BusinessObject.SuperbillUB), "ValueCodeUid", "ValueCode3Uid");
			}
			
			if(propName == "ValueCode4Uid")
			{
				return new Neo.Core.Util.RelationInfo(Factory, typeof(ListValueCode), typeof(cyviRix.Prm.BusinessObject.SuperbillUB), "ValueCodeUid", "ValueCode4Uid");
			}
			
			if(propName == "ValueCode5Uid")
			{
				return new Neo.Core.Util.RelationInfo(Factory, typeof(ListValueCode), typeof(cyviRix.Prm.BusinessObject.SuperbillUB), "ValueCodeUid", "ValueCode5Uid");
			}
			
			if(propName == "ValueCode6Uid")
			{
				return new Neo.Core.Util.RelationInfo(Factory, typeof(ListValueCode), typeof(cyviRix.Prm.BusinessObject.SuperbillUB), "ValueCodeUid", "ValueCode6Uid");
			}
			
			if(propName == "ValueCode7Uid")
			{
				return new Neo.Core.Util.RelationInfo(Factory, typeof(ListValueCode), typeof(cyviRix.Prm.BusinessObject.SuperbillUB), "ValueCodeUid", "ValueCode7Uid");
			}
			
			if(propName == "ValueCode8Uid")
			{
				return new Neo.Core.Util.RelationInfo(Factory, typeof(ListValueCode), typeof(cyviRix.Prm.BusinessObject.SuperbillUB), "ValueCodeUid", "ValueCode8Uid");
			}
			
			if(propName == "ValueCode9Uid")
			{
				return new Neo.Core.Util.RelationInfo(Factory, typeof(ListValueCode), typeof(cyviRix.Prm.BusinessObject.SuperbillUB), "ValueCodeUid", "ValueCode9Uid");
			}
			
			// OperatingProviderUid and SupervisingProviderUid come last, after the value codes, as
			// in GetRelationInfos.
			if(propName == "OperatingProviderUid")
			{
				return new Neo.Core.Util.RelationInfo(Factory, typeof(Provider), typeof(cyviRix.Prm.BusinessObject.SuperbillUB), "PersonUid", "OperatingProviderUid");
			}
			
			if(propName == "SupervisingProviderUid")
			{
				return new Neo.Core.Util.RelationInfo(Factory, typeof(Provider), typeof(cyviRix.Prm.BusinessObject.SuperbillUB), "PersonUid", "SupervisingProviderUid");
			}
			// Null for any other name, including SuperbillUid, whose Superbill link exists only in
			// GetRelationInfos and WriteRelations, and LastModifiedByUid, which has no link
			// anywhere.
			return null;
		}

		/// <summary>
		///		Returns the name that should be used to name xml node (and attribute) elements that describe the
		///		specified property
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			// Throws for every name, known or not, with the same message GetPropertyTypeName uses
			// for unknown names, so no property has an XML root name in this map.
			throw new System.ApplicationException("Unable to find property " + propName);
		}
	}
}
#pragma warning restore 1591
