/*
 * Describes the ViewPatientMedicationHistory view to the Neo mapping layer. It gives the column
 * and attribute lists, builds the DataTable schema and the optional relation to
 * RelPatientMedication, and answers per-property questions about nullability, SQL type, size,
 * precision and CLR type. Every lookup is a switch or array on the property name. Names missing
 * from a switch get a default value, a base-class answer or an ApplicationException, depending on
 * the method. The class reports itself as a view with RelPatientMedicationUid as its primary key,
 * and new keys come from a GUID initializer.
 */
namespace cyviRix.Prm.BusinessObject
{
		using System;
		using System.Data;
		using System.Collections;
		using System.Collections.Generic;
		using System.Collections.Specialized;
		using Neo.Framework;
		using Neo.Core;
		using Neo.Core.Util;
		using AttributeList = System.Collections.Specialized.StringDictionary;

	/// <summary>
	/// Provides essential information and metadata for ViewPatientMedicationHistory.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewPatientMedicationHistoryMap : EntityMap 
	{
		/// <summary>
		/// The single key column also gets Unique and PrimaryKey in WriteBasicSchema and is the
		/// column used in the relation.
		/// </summary>
		private static readonly String[] pkcolumns = new String[] {"RelPatientMedicationUid"};
		/// <summary>
		/// Columns and attributes list the same twelve names in the same order; HasColumn searches
		/// this array only.
		/// </summary>
		private static readonly String[] columns = new String[] {"RelPatientMedicationUid","PatientUid","Name","ActiveDate","InactiveDate","FDB_HIC_SEQN","OverallStartDate","OverallStopDate","Notes","ProviderUid","MedicationSIGUid","FDB_MEDID"};
		private static readonly String[] attributes = new String[] {"RelPatientMedicationUid","PatientUid","Name","ActiveDate","InactiveDate","FDB_HIC_SEQN","OverallStartDate","OverallStopDate","Notes","ProviderUid","MedicationSIGUid","FDB_MEDID"};
		private static readonly String[] relations = new String[] {"RelPatientMedication"};
		private static readonly String[] uniqueindexes = new String[] {}; 
		/// <summary>
		/// Adds one DataColumn per entry in columns, with the same names, so the switches below and
		/// the entity's row reads all rely on these exact strings.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table) {
			DataColumn column;

			column = table.Columns.Add("RelPatientMedicationUid", typeof(System.Guid));
			// Makes the DataTable itself reject a second row with the same
			// RelPatientMedicationUid.
			column.Unique = true;
			column = table.Columns.Add("PatientUid", typeof(System.Guid));
			column = table.Columns.Add("Name", typeof(string));
			// The columns set to AllowDBNull here are the eight that IsRequired reports as not
			// required.
			column.AllowDBNull = true;
			// The date columns are stored as System.DateTime in the table, while GetPropertyType
			// reports them as NeoDate.
			column = table.Columns.Add("ActiveDate", typeof(System.DateTime));
			column.AllowDBNull = true;
			column = table.Columns.Add("InactiveDate", typeof(System.DateTime));
			column.AllowDBNull = true;
			column = table.Columns.Add("FDB_HIC_SEQN", typeof(int));
			column.AllowDBNull = true;
			column = table.Columns.Add("OverallStartDate", typeof(System.DateTime));
			column.AllowDBNull = true;
			column = table.Columns.Add("OverallStopDate", typeof(System.DateTime));
			column.AllowDBNull = true;
			column = table.Columns.Add("Notes", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("ProviderUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("MedicationSIGUid", typeof(System.Guid));
			column = table.Columns.Add("FDB_MEDID", typeof(int));



			// In ADO.NET, making a column the primary key also makes it unique and disallows
			// DBNull in it.
			table.PrimaryKey = new DataColumn[] {table.Columns["RelPatientMedicationUid"]};
		}

		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list) {
			EntityObjectList<ViewPatientMedicationHistory> eolist = new EntityObjectList<ViewPatientMedicationHistory>();

			// A null input yields an empty typed list rather than null.
			if (list != null) {
				eolist.AddRange(list);
			}

			return eolist;
		}
		protected override void WriteRelations(DataTable table) {
		// Adds the relation only once per DataSet, and only if the parent RelPatientMedication
		// table is already loaded; otherwise the method does nothing.
		if(table.DataSet.Relations["RelPatientMedication*ViewPatientMedicationHistory.RelPatientMedicationUid"] == null 
			&& table.DataSet.Tables.Contains("RelPatientMedication")) {
		DataRelation relation = table.DataSet.Relations.Add("RelPatientMedication*ViewPatientMedicationHistory.RelPatientMedicationUid",
			table.DataSet.Tables["RelPatientMedication"].Columns["RelPatientMedicationUid"], 
			table.DataSet.Tables["ViewPatientMedicationHistory"].Columns["RelPatientMedicationUid"]);

// With Rule.None, changing or deleting a parent RelPatientMedication row is not cascaded to the
// matching rows in this table.
relation.ChildKeyConstraint.UpdateRule=Rule.None;
relation.ChildKeyConstraint.DeleteRule=Rule.None;
	} 
		}

		public override Type ObjectType { get { return typeof(ViewPatientMedicationHistory); } }
		public override Type ObjectTypeList { get { return typeof(EntityObjectList<ViewPatientMedicationHistory>); } }

		public override string TableName {get {return "ViewPatientMedicationHistory";}}
		public override String[] PrimaryKeyColumns { get { return pkcolumns; } }
		public override String[] Columns { get { return columns; } }
		public override String[] Attributes { get { return attributes; } }
		public override String[] Relations { get  { return relations; } }
		public override String[] LargeProperties { get { return largeProperties; } }

		/// <summary>
		/// A linear, case-sensitive scan; for example "Notes" matches but "notes" does not.
		/// </summary>
		public override bool HasColumn(string propName) {
			foreach (String attr in columns) {
				if (attr == propName) {
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Exactly four properties are required; any other name, including an unknown one, is
		/// reported as optional.
		/// </summary>
		public override bool IsRequired(string propName) {
			switch (propName) {
				case "RelPatientMedicationUid":			return true;
				case "PatientUid":			return true;
				case "MedicationSIGUid":			return true;
				case "FDB_MEDID":			return true;

				default:
					return false;
			}
		}

		public override bool IsHidden(string propName) {
			switch (propName) {

				default:
					return false;
			}
		}


		public override bool IsLargeProperty(string propName) {
			switch (propName) {

				default:
					return false;
			}
		}

		/// <summary>
		/// Only Name has a size limit; -1 means no limit is given, and that includes Notes.
		/// </summary>
		public override int GetPropertyMaxSize(string propName) {
			switch (propName) {
				case "Name":			return 8000;

				default:
					return -1;
			}
		}

		public override int GetPropertyScale(string propName) {
			switch (propName) {

				default:
					return -1;
			}
		}

		/// <summary>
		/// The two integer columns report precision 10; all other names return -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName) {
			switch (propName) {
				case "FDB_HIC_SEQN":			return 10;
				case "FDB_MEDID":			return 10;

				default:
					return -1;
			}
		}

		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
			switch (propName) {

				default:
					return DateTimeBehavior.None;
			}
		}

		/// <summary>
		/// Unlike most lookups here, an unknown name throws instead of returning a default.
		/// </summary>
		public override string GetPropertyTypeName(string propName) {
			switch (propName) {
				case "RelPatientMedicationUid":     	return "UNIQUEIDENTIFIER";
				case "PatientUid":     	return "UNIQUEIDENTIFIER";
				case "Name":     	return "VARCHAR";
				case "ActiveDate":     	return "DATE";
				case "InactiveDate":     	return "DATE";
				case "FDB_HIC_SEQN":     	return "INTEGER";
				case "OverallStartDate":     	return "DATE";
				case "OverallStopDate":     	return "DATE";
				case "Notes":     	return "TEXT";
				case "ProviderUid":     	return "UNIQUEIDENTIFIER";
				case "MedicationSIGUid":     	return "UNIQUEIDENTIFIER";
				case "FDB_MEDID":     	return "INTEGER";
				default: throw new ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// Returns the CLR type seen through the entity's properties, so date columns give NeoDate;
		/// unknown names go to the base.
		/// </summary>
		public override Type GetPropertyType(String propName) {
			switch (propName) {
				case "RelPatientMedicationUid": return typeof(System.Guid);
				case "PatientUid": return typeof(System.Guid);
				case "Name": return typeof(string);
				case "ActiveDate": return typeof(NeoDate);
				case "InactiveDate": return typeof(NeoDate);
				case "FDB_HIC_SEQN": return typeof(int);
				case "OverallStartDate": return typeof(NeoDate);
				case "OverallStopDate": return typeof(NeoDate);
				case "Notes": return typeof(string);
				case "ProviderUid": return typeof(System.Guid);
				case "MedicationSIGUid": return typeof(System.Guid);
				case "FDB_MEDID": return typeof(int);
				default: return base.GetPropertyType(propName);
			}
		}

		private static readonly StringDictionary extendedProperties = new StringDictionary();
		public override StringDictionary ExtendedProperties { get { return extendedProperties; } }

		private static readonly String[] largeProperties = new String[] {};

        /// <summary>
        /// Keyed by the foreign-key column name, whereas GetRelationInfos is keyed by the relation
        /// name; both build the same RelationInfo.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(String propName) {
			switch (propName) {
				case "RelPatientMedicationUid":     return new RelationInfo(Factory, typeof(RelPatientMedication), typeof(ViewPatientMedicationHistory),"RelPatientMedicationUid", "RelPatientMedicationUid"); 
				default:
					return null;
			}
		}

		/// <summary>
		/// The only entry is "RelPatientMedication", the key that the entity constructor passes to
		/// GetRelationInfo.
		/// </summary>
		protected override IDictionary GetRelationInfos() {
			IDictionary infos = new Hashtable(1);
			infos.Add("RelPatientMedication", new RelationInfo(Factory, typeof(RelPatientMedication), typeof(ViewPatientMedicationHistory), "RelPatientMedicationUid", "RelPatientMedicationUid"));			return infos;
		}

		/// <summary>
		/// No property of this entity has an XML root name, so this always throws.
		/// </summary>
		public override String GetXmlPropertyRootName(String propName) {
			throw new ApplicationException("Unable to find property " + propName);
		}

		/// <summary>
		/// New keys for this entity are produced by NewGuidPkInitializer.
		/// </summary>
		public override Neo.Core.IPkInitializer GetPkInitializer() {
			return new NewGuidPkInitializer();
		}



		/// <summary>
		/// A null ClassMaps and a null ClassMapColumn mean no class-map column is configured for
		/// this entity.
		/// </summary>
		private static readonly IDictionary<object,Type> classMaps = null;
		public override IDictionary<object,Type> ClassMaps { get { return classMaps; } }

		/// <summary>
		/// Marks the entity as a view rather than a user-defined-function view, with no custom
		/// insert, update or delete commands.
		/// </summary>
		public override bool IsView { get { return true; } }
		public override bool IsUDFView { get { return false; } }
		public override bool CustomUpdateCommand { get { return false; } }
		public override bool CustomInsertCommand { get { return false; } }
		public override bool CustomDeleteCommand { get { return false; } }

		public override string DatabaseSuffix {get {return ""; }}
		public override string ClassMapColumn {get {return null; }}

		public override String[] UniqueIndexes {get { return uniqueindexes; }}

		public override String[] GetUniqueIndexColumns(String uniqueIndex) {
			switch(uniqueIndex) {
				default:
					return null;
			}
		}
	}
} 
