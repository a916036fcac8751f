/*
 * Describes the PatientCareManagement table to the Neo entity framework so that rows can be
 * loaded, validated and linked as PatientCareManagement objects. Static arrays hold the key,
 * column, attribute and relation names, and the overridden properties return them by reference, so
 * every instance shares them. GetRelationInfos and GetPropertyRelationInfo describe the
 * foreign-key links as RelationInfo objects. WriteBasicSchema and WriteRelations build the
 * matching ADO.NET DataTable columns and DataSet relations. WriteRelations looks up the
 * "PatientCareManagement" table by name in the DataSet, so the table must already be in a DataSet
 * and carry the columns that WriteBasicSchema adds.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// The attributes silence the class-coupling analysis warning and leave the class out of
	/// coverage measurement.
	/// </summary>
	[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class PatientCareManagementMap : EntityMap
	{
		/// <summary>
		/// A single-column key that matches the DataTable primary key set at the end of
		/// WriteBasicSchema.
		/// </summary>
		private static readonly string[] 
			pkcolumns = new string[] {
			"PatientCareManagementUid", 
		};

		/// <summary>
		/// Columns and attributes hold the same names in the same order; a new field must be added
		/// to both, and to the schema and type switches below.
		/// </summary>
		private static readonly string[] 
			columns = new string[] {
			"PatientCareManagementUid", 
			"PatientUid", 
			"Location", 
			"EffectiveDate", 
			"ExpirationDate", 
			"RequestDate", 
			"StatusUid", 
			"MedicalServicesProviderUid", 
			"ProviderUid", 
			"CareTypeUid", 
			"Notes", 
			"LastModifiedDate", 
			"LastModifiedByUid", 
			"ForCertification", 
			"CareCoordinatorUid", 
			"ConsentUid", 
			"QMBUid", 
			"APCMLevelUid", 
		};

		/// <summary>
		/// Because each property name equals its column name, the per-name methods below
		/// (IsRequired, GetPropertyType and the rest) give the same answer whether they are asked
		/// with a column name or a property name.
		/// </summary>
		private static readonly string[] 
			attributes = new string[] {
			"PatientCareManagementUid", 
			"PatientUid", 
			"Location", 
			"EffectiveDate", 
			"ExpirationDate", 
			"RequestDate", 
			"StatusUid", 
			"MedicalServicesProviderUid", 
			"ProviderUid", 
			"CareTypeUid", 
			"Notes", 
			"LastModifiedDate", 
			"LastModifiedByUid", 
			"ForCertification", 
			"CareCoordinatorUid", 
			"ConsentUid", 
			"QMBUid", 
			"APCMLevelUid", 
		};

		/// <summary>
		/// Each name here needs a matching key in GetRelationInfos.
		/// </summary>
		private static readonly string[] 
			relations = new string[] {
			"CareCoordinator", 
			"CareType", 
			"Consent", 
			"QMB", 
			"Status", 
			"APCMLevel", 
			"MedicalServicesProvider", 
			"Patient", 
			"Provider", 
			"RelPatientCareManagementDiagnosisPatientCareManagement", 
		};

		/// <summary>
		/// Empty, matching GetUniqueIndexColumns, which returns null for any index name.
		/// </summary>
		private static readonly string[] 
			uniqueindexes = new string[] {
        };

		/// <summary>
		/// Empty, consistent with IsLargeProperty, which returns false for every name.
		/// </summary>
		private static readonly string[] 
			largeProperties = new string[] {
		};

		/// <summary>
		/// One static instance is returned by ExtendedProperties, so anything a caller adds to it
		/// is seen through every instance of this map.
		/// </summary>
		private static readonly StringDictionary 
			extendedProperties = new StringDictionary();

		/// <summary>
		/// Left null because ClassMapColumn is null, so all rows map to the one entity type.
		/// </summary>
		private static readonly IDictionary<object, Type>
			classMaps = null;

		/// <exclude/>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			// The list type matches ObjectTypeList.
			EntityObjectList<PatientCareManagement> efilist = new EntityObjectList<PatientCareManagement>();
			// A null source gives an empty list rather than an exception.
			if (list != null)
				efilist.AddRange(list);
			return efilist;
		}

		/// <exclude/>
		public override Type ObjectType
		{
			// ObjectType gives the single row type; with ClassMapColumn returning null there is no
			// per-row type choice.
			get { return typeof(PatientCareManagement); }
		}
		/// <exclude/>
		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<PatientCareManagement>); }
		}
		/// <exclude/>
		public override string TableName { get { return "PatientCareManagement"; } }
		/// <exclude/>
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
		/// <exclude/>
		public override string[] Columns { get { return columns; } }
		/// <exclude/>
		public override string[] Attributes { get { return attributes; } }
		/// <exclude/>
		public override string[] Relations { get { return relations; } }
		/// <exclude/>
		public override string[] LargeProperties { get { return largeProperties; } }
		/// <exclude/>
		public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }
		/// <exclude/>
		public override bool IsView { get { return false; } }
		/// <exclude/>
		public override bool IsUDFView { get { return false; } }
		/// <exclude/>
		public override bool CustomUpdateCommand { get { return false; } }
		/// <exclude/>
		public override bool CustomInsertCommand { get { return false; } }
		/// <exclude/>
		public override bool CustomDeleteCommand { get { return false; } }
		/// <exclude/>
		public override string DatabaseSuffix { get { return String.Empty; } }
		/// <exclude/>
		public override string ClassMapColumn { get { return null; } }

		/// <exclude/>
		public override string[] UniqueIndexes { get { return uniqueindexes; } }

		/// <exclude/>
		public override string[] GetUniqueIndexColumns(string uniqueIndex) // throws Exception
		{
			// Returns null rather than an empty array for every name, so callers must test for
			// null.
			return null;
		}

		/// <exclude/>
		public override StringDictionary ExtendedProperties { get { return extendedProperties; } }

		/// <exclude/>
		protected override IDictionary GetRelationInfos()
		{
			// Hashtable is sized for the ten relations added below.
			IDictionary dict = new Hashtable(10);
			// RelationInfo takes the parent type, the child type, the parent key column and the
			// child key column. For example, UserPRM.PersonUid is the parent key and this table's
			// CareCoordinatorUid is the child column. The first nine entries pass no update or
			// delete rules.
			dict.Add("CareCoordinator", new RelationInfo(Factory, typeof(UserPRM), typeof(PatientCareManagement), "PersonUid", "CareCoordinatorUid")); 
			// CareType, Consent and QMB all point at ListMisc.MiscUid through different columns,
			// so one ListMisc row can serve as the target of all three links.
			dict.Add("CareType", new RelationInfo(Factory, typeof(ListMisc), typeof(PatientCareManagement), "MiscUid", "CareTypeUid")); 
			dict.Add("Consent", new RelationInfo(Factory, typeof(ListMisc), typeof(PatientCareManagement), "MiscUid", "ConsentUid")); 
			dict.Add("QMB", new RelationInfo(Factory, typeof(ListMisc), typeof(PatientCareManagement), "MiscUid", "QMBUid")); 
			dict.Add("Status", new RelationInfo(Factory, typeof(ListPatientCareManagementStatus), typeof(PatientCareManagement), "PatientCareManagementStatusUid", "StatusUid")); 
			dict.Add("APCMLevel", new RelationInfo(Factory, typeof(ListUserDefinedData), typeof(PatientCareManagement), "UserDefinedDataUid", "APCMLevelUid")); 
			dict.Add("MedicalServicesProvider", new RelationInfo(Factory, typeof(MedicalServicesProvider), typeof(PatientCareManagement), "CorporationUid", "MedicalServicesProviderUid")); 
			dict.Add("Patient", new RelationInfo(Factory, typeof(Patient), typeof(PatientCareManagement), "PersonUid", "PatientUid")); 
			dict.Add("Provider", new RelationInfo(Factory, typeof(Provider), typeof(PatientCareManagement), "PersonUid", "ProviderUid")); 
			// The only relation where this table is the parent: deleting a care record cascades to
			// its diagnosis link rows.
			dict.Add("RelPatientCareManagementDiagnosisPatientCareManagement", new RelationInfo(Factory, typeof(PatientCareManagement), typeof(RelPatientCareManagementDiagnosis), "PatientCareManagementUid", "PatientCareManagementUid", System.Data.Rule.None, System.Data.Rule.Cascade)); 
			// A new Hashtable is built on every call. A relation name added twice would make
			// Hashtable.Add throw ArgumentException.
			return dict;
		}

		/// <exclude/>
		public override IPkInitializer GetPkInitializer() { return new NewGuidPkInitializer(); }

		/// <exclude/>
		protected override void WriteBasicSchema(DataTable table)
		{
			// CLR types here follow GetPropertyType, except for the three DATE columns, which are
			// stored as DateTime.
			DataColumn col;
			// The key is a Guid, filled by NewGuidPkInitializer, and marked unique here as well as
			// set as the primary key below.
			col = table.Columns.Add("PatientCareManagementUid", typeof(System.Guid)); col.Unique = true;
			// PatientUid, LastModifiedDate and ForCertification keep AllowDBNull at its default,
			// matching the fields IsRequired reports.
			col = table.Columns.Add("PatientUid", typeof(System.Guid));
			col = table.Columns.Add("Location", typeof(String)); col.AllowDBNull = true;
			col = table.Columns.Add("EffectiveDate", typeof(DateTime)); col.AllowDBNull = true;
			col = table.Columns.Add("ExpirationDate", typeof(DateTime)); col.AllowDBNull = true;
			col = table.Columns.Add("RequestDate", typeof(DateTime)); col.AllowDBNull = true;
			col = table.Columns.Add("StatusUid", typeof(System.Guid)); col.AllowDBNull = true;
			col = table.Columns.Add("MedicalServicesProviderUid", typeof(System.Guid)); col.AllowDBNull = true;
			col = table.Columns.Add("ProviderUid", typeof(System.Guid)); col.AllowDBNull = true;
			col = table.Columns.Add("CareTypeUid", typeof(System.Guid)); col.AllowDBNull = true;
			col = table.Columns.Add("Notes", typeof(String)); col.AllowDBNull = true;
			// GetPropertyDateTimeBehavior reports Utc for this column only.
			col = table.Columns.Add("LastModifiedDate", typeof(DateTime));
			col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid)); col.AllowDBNull = true;
			col = table.Columns.Add("ForCertification", typeof(Boolean));
			col = table.Columns.Add("CareCoordinatorUid", typeof(System.Guid)); col.AllowDBNull = true;
			col = table.Columns.Add("ConsentUid", typeof(System.Guid)); col.AllowDBNull = true;
			col = table.Columns.Add("QMBUid", typeof(System.Guid)); col.AllowDBNull = true;
			col = table.Columns.Add("APCMLevelUid", typeof(System.Guid)); col.AllowDBNull = true;
			// Setting PrimaryKey also makes ADO.NET mark the key column unique and non-null, so
			// duplicate or null keys are rejected in the DataTable.
			table.PrimaryKey = new DataColumn[] { table.Columns["PatientCareManagementUid"] };
		}

		/// <exclude/>
		protected override void WriteRelations(DataTable table)
		{
			// table.DataSet must be non-null, or the first check throws. Relation names follow
			// "ParentTable*ChildTable.ChildColumn"; the child column keeps names distinct where
			// one parent table serves several links. For example,
			// "ListMisc*PatientCareManagement.CareTypeUid" and
			// "ListMisc*PatientCareManagement.ConsentUid" are separate relations.
			DataRelation rel;
			// Each relation is added only once per DataSet and only when the other table is
			// already loaded, so this can run more than once in any table order.
			if (table.DataSet.Relations["UserPRM*PatientCareManagement.CareCoordinatorUid"] == null
				&& table.DataSet.Tables.Contains("UserPRM"))
			{
				// This Add overload creates a foreign-key constraint. While the DataSet enforces
				// constraints, a non-null CareCoordinatorUid with no matching UserPRM.PersonUid
				// makes the row insert throw; a null value passes.
				rel = table.DataSet.Relations.Add("UserPRM*PatientCareManagement.CareCoordinatorUid",
					table.DataSet.Tables["UserPRM"].Columns["PersonUid"],
					table.DataSet.Tables["PatientCareManagement"].Columns["CareCoordinatorUid"]
				);
				// With Rule.None, changing a parent key or deleting a parent row does nothing to
				// child rows. While constraints are enforced, deleting a UserPRM row that still
				// has care records throws instead.
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			// The three ListMisc checks test the same table, so once ListMisc is loaded, all three
			// relations are added in the same pass.
			if (table.DataSet.Relations["ListMisc*PatientCareManagement.CareTypeUid"] == null
				&& table.DataSet.Tables.Contains("ListMisc"))
			{
				rel = table.DataSet.Relations.Add("ListMisc*PatientCareManagement.CareTypeUid",
					table.DataSet.Tables["ListMisc"].Columns["MiscUid"],
					table.DataSet.Tables["PatientCareManagement"].Columns["CareTypeUid"]
				);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListMisc*PatientCareManagement.ConsentUid"] == null
				&& table.DataSet.Tables.Contains("ListMisc"))
			{
				rel = table.DataSet.Relations.Add("ListMisc*PatientCareManagement.ConsentUid",
					table.DataSet.Tables["ListMisc"].Columns["MiscUid"],
					table.DataSet.Tables["PatientCareManagement"].Columns["ConsentUid"]
				);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListMisc*PatientCareManagement.QMBUid"] == null
				&& table.DataSet.Tables.Contains("ListMisc"))
			{
				rel = table.DataSet.Relations.Add("ListMisc*PatientCareManagement.QMBUid",
					table.DataSet.Tables["ListMisc"].Columns["MiscUid"],
					table.DataSet.Tables["PatientCareManagement"].Columns["QMBUid"]
				);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			// The status lookup joins on PatientCareManagementStatusUid in the status list, not on
			// a column named StatusUid.
			if (table.DataSet.Relations["ListPatientCareManagementStatus*PatientCareManagement.StatusUid"] == null
				&& table.DataSet.Tables.Contains("ListPatientCareManagementStatus"))
			{
				rel = table.DataSet.Relations.Add("ListPatientCareManagementStatus*PatientCareManagement.StatusUid",
					table.DataSet.Tables["ListPatientCareManagementStatus"].Columns["PatientCareManagementStatusUid"],
					table.DataSet.Tables["PatientCareManagement"].Columns["StatusUid"]
				);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			// APCMLevelUid is linked to the user-defined data list, not to ListMisc like the other
			// coded values.
			if (table.DataSet.Relations["ListUserDefinedData*PatientCareManagement.APCMLevelUid"] == null
				&& table.DataSet.Tables.Contains("ListUserDefinedData"))
			{
				rel = table.DataSet.Relations.Add("ListUserDefinedData*PatientCareManagement.APCMLevelUid",
					table.DataSet.Tables["ListUserDefinedData"].Columns["UserDefinedDataUid"],
					table.DataSet.Tables["PatientCareManagement"].Columns["APCMLevelUid"]
				);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			// The parent key here is CorporationUid, while the Patient, Provider and UserPRM links
			// use PersonUid.
			if (table.DataSet.Relations["MedicalServicesProvider*PatientCareManagement.MedicalServicesProviderUid"] == null
				&& table.DataSet.Tables.Contains("MedicalServicesProvider"))
			{
				rel = table.DataSet.Relations.Add("MedicalServicesProvider*PatientCareManagement.MedicalServicesProviderUid",
					table.DataSet.Tables["MedicalServicesProvider"].Columns["CorporationUid"],
					table.DataSet.Tables["PatientCareManagement"].Columns["MedicalServicesProviderUid"]
				);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			// PatientUid is one of the fields IsRequired reports, but the relation itself still
			// accepts null child values.
			if (table.DataSet.Relations["Patient*PatientCareManagement.PatientUid"] == null
				&& table.DataSet.Tables.Contains("Patient"))
			{
				rel = table.DataSet.Relations.Add("Patient*PatientCareManagement.PatientUid",
					table.DataSet.Tables["Patient"].Columns["PersonUid"],
					table.DataSet.Tables["PatientCareManagement"].Columns["PatientUid"]
				);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			// With the cascade rule set below, deleting one Provider row removes every care row
			// with that ProviderUid from the DataTable.
			if (table.DataSet.Relations["Provider*PatientCareManagement.ProviderUid"] == null
				&& table.DataSet.Tables.Contains("Provider"))
			{
				rel = table.DataSet.Relations.Add("Provider*PatientCareManagement.ProviderUid",
					table.DataSet.Tables["Provider"].Columns["PersonUid"],
					table.DataSet.Tables["PatientCareManagement"].Columns["ProviderUid"]
				);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				// Unlike the other lookups, deleting a Provider row in the DataSet cascades to the
				// care records that point at it.
				rel.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			// Here this table is the parent, so the relation depends on
			// RelPatientCareManagementDiagnosis being loaded, and the parent column is this
			// table's own key.
			if (table.DataSet.Relations["PatientCareManagement*RelPatientCareManagementDiagnosis.PatientCareManagementUid"] == null
				&& table.DataSet.Tables.Contains("RelPatientCareManagementDiagnosis"))
			{
				rel = table.DataSet.Relations.Add("PatientCareManagement*RelPatientCareManagementDiagnosis.PatientCareManagementUid",
					table.DataSet.Tables["PatientCareManagement"].Columns["PatientCareManagementUid"],
					table.DataSet.Tables["RelPatientCareManagementDiagnosis"].Columns["PatientCareManagementUid"]
				);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				// Matches the Cascade delete rule given for this link in GetRelationInfos.
				rel.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
		}

		/// <exclude/>
		public override bool HasColumn(string propName)
		{
			// Linear scan; the column list is short and compared case-sensitively.
			foreach (string col in columns)
				if (col == propName) return true;
			// Exact, case-sensitive match, so "patientuid" or a null name returns false.
			return false;
		}

		/// <exclude/>
		public override bool IsRequired(string propName)
		{
			// Only these four fields are required; every other column may be null.
			switch (propName)
			{
				// A null or unknown name falls to default and returns false, the same result as
				// for any optional field.
				case "PatientCareManagementUid": return true;
				case "PatientUid": return true;
				case "LastModifiedDate": return true;
				case "ForCertification": return true;
				default: break;
			}
			return false;
		}

		/// <exclude/>
		public override bool IsHidden(string propName)
		{
			// No cases, so every name, including null, returns false.
			switch (propName)
			{
				default: break;
			}
			return false;
		}

		/// <exclude/>
		public override bool IsLargeProperty(string propName)
		{
			// No cases, so every name returns false, in line with the empty largeProperties array.
			switch (propName)
			{
				default: break;
			}
			return false;
		}

		/// <exclude/>
		public override int GetPropertyMaxSize(string propName)
		{
		{
			// Only Location has a size limit, 500 characters; -1 means no limit for all other
			// fields.
			if ("Location" == propName) return 500;

		}
		// Reached for every other name. For example, "Notes" (TEXT) returns -1, as does an unknown
		// name.
		return -1;
		}

		/// <exclude/>
		public override int GetPropertyScale(string propName)
		{
	{
	}
	// -1 for every name; no field in this map is given a scale.
	return -1;
		}

		/// <exclude/>
		public override int GetPropertyPrecision(string propName)
		{
	{
	}
	// -1 for every name; no field in this map is given a precision.
	return -1;
		}

		/// <exclude/>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
		{
			// LastModifiedDate is set as UTC on update; every other date field has no special
			// handling.
			if ("LastModifiedDate" == propName) return DateTimeBehavior.Utc;

		}
		// For example, "EffectiveDate" returns None here, as does any unknown or null name.
		return DateTimeBehavior.None;
		}

		/// <exclude/>
		public override string GetPropertyTypeName(string propName)
		{
			// Database type names; EffectiveDate, ExpirationDate and RequestDate are DATE, so a
			// time of day is not kept.
			switch (propName)
			{
				// A null name also reaches default and throws.
				case "PatientCareManagementUid": return "UNIQUEIDENTIFIER";
				case "PatientUid": return "UNIQUEIDENTIFIER";
				case "Location": return "VARCHAR"; 
				case "EffectiveDate": return "DATE";
				case "ExpirationDate": return "DATE";
				case "RequestDate": return "DATE";
				case "StatusUid": return "UNIQUEIDENTIFIER";
				case "MedicalServicesProviderUid": return "UNIQUEIDENTIFIER";
				case "ProviderUid": return "UNIQUEIDENTIFIER";
				case "CareTypeUid": return "UNIQUEIDENTIFIER";
				case "Notes": return "TEXT";
				case "LastModifiedDate": return "DATETIME";
				case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
				case "ForCertification": return "BIT";
				case "CareCoordinatorUid": return "UNIQUEIDENTIFIER";
				case "ConsentUid": return "UNIQUEIDENTIFIER";
				case "QMBUid": return "UNIQUEIDENTIFIER";
				case "APCMLevelUid": return "UNIQUEIDENTIFIER";
				default: break;
			}
			// An unknown name throws here, while GetPropertyType below passes it to the base
			// instead.
			throw new ApplicationException("Unable to find property " + propName);
		}

		/// <exclude/>
		public override Type GetPropertyType(string propName)
		{
			// Returns CLR property types, which can differ from the DataTable column types set in
			// WriteBasicSchema.
			switch (propName)
			{
				case "PatientCareManagementUid": return typeof(System.Guid);
				case "PatientUid": return typeof(System.Guid);
				case "Location": return typeof(String);
				// The three DATE columns map to NeoDate, while the DataTable schema stores them as
				// DateTime.
				case "EffectiveDate": return typeof(NeoDate);
				case "ExpirationDate": return typeof(NeoDate);
				case "RequestDate": return typeof(NeoDate);
				case "StatusUid": return typeof(System.Guid);
				case "MedicalServicesProviderUid": return typeof(System.Guid);
				case "ProviderUid": return typeof(System.Guid);
				case "CareTypeUid": return typeof(System.Guid);
				case "Notes": return typeof(String);
				// LastModifiedDate stays DateTime, matching its DATETIME database type, which
				// keeps the time of day.
				case "LastModifiedDate": return typeof(DateTime);
				case "LastModifiedByUid": return typeof(System.Guid);
				case "ForCertification": return typeof(Boolean);
				case "CareCoordinatorUid": return typeof(System.Guid);
				case "ConsentUid": return typeof(System.Guid);
				case "QMBUid": return typeof(System.Guid);
				case "APCMLevelUid": return typeof(System.Guid);
				default: break;
			}
			// Unknown names, including null, are passed to the base class without raising an error
			// here.
			return base.GetPropertyType(propName);
		}

		/// <exclude/>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			// A new RelationInfo is built on every call; nothing is cached between lookups.
			switch (propName)
			{
				// Same pairs as in GetRelationInfos; a link changed there must be changed here
				// too.
				case "CareCoordinatorUid": return new RelationInfo(Factory, typeof(UserPRM), typeof(PatientCareManagement), "PersonUid", "CareCoordinatorUid"); 
				case "CareTypeUid": return new RelationInfo(Factory, typeof(ListMisc), typeof(PatientCareManagement), "MiscUid", "CareTypeUid"); 
				case "ConsentUid": return new RelationInfo(Factory, typeof(ListMisc), typeof(PatientCareManagement), "MiscUid", "ConsentUid"); 
				case "QMBUid": return new RelationInfo(Factory, typeof(ListMisc), typeof(PatientCareManagement), "MiscUid", "QMBUid"); 
				case "StatusUid": return new RelationInfo(Factory, typeof(ListPatientCareManagementStatus), typeof(PatientCareManagement), "PatientCareManagementStatusUid", "StatusUid"); 
				case "APCMLevelUid": return new RelationInfo(Factory, typeof(ListUserDefinedData), typeof(PatientCareManagement), "UserDefinedDataUid", "APCMLevelUid"); 
				case "MedicalServicesProviderUid": return new RelationInfo(Factory, typeof(MedicalServicesProvider), typeof(PatientCareManagement), "CorporationUid", "MedicalServicesProviderUid"); 
				case "PatientUid": return new RelationInfo(Factory, typeof(Patient), typeof(PatientCareManagement), "PersonUid", "PatientUid"); 
				// ProviderUid gets no delete rule here, even though WriteRelations gives its
				// DataSet relation a cascade delete rule.
				case "ProviderUid": return new RelationInfo(Factory, typeof(Provider), typeof(PatientCareManagement), "PersonUid", "ProviderUid"); 
				default: break;
			}
			// Non-key fields and the diagnosis child relation have no relation info here.
			return null;
		}

		/// <exclude/>
		public override string GetXmlPropertyRootName(string propName)
		{
			// No field of this entity has an XML root name, so any request throws.
			throw new ApplicationException("Unable to find property " + propName);
		}
	}
}
