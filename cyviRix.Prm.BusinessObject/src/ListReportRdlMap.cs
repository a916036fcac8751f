/*
 * Describes the ListReportRdl table to the Neo mapping layer: a Guid primary key, sixteen columns,
 * one unique index on Name, and five relations (one from ListReport, and two each to
 * PracticeSettings and Provider). The string arrays and the switch-based lookups describe the same
 * columns in parallel. Adding or renaming a column therefore means updating columns, attributes,
 * WriteBasicSchema, IsRequired, GetPropertyTypeName, GetPropertyType and, where relevant, the
 * size, precision and DateTime lookups together. GetRelationInfos and WriteRelations describe the
 * same five links, once as RelationInfo objects and once as ADO.NET DataRelations added to the
 * table's DataSet.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
namespace cyviRix.Prm.BusinessObject {
	/// <summary>
	/// This is the entity map class for ListReportRdl   
	/// </summary>
    [ExcludeFromCodeCoverage]
	public class ListReportRdlMap : EntityMap {
		#region EntityMap implementation
		/// <summary>
		/// Wraps the given entities in a typed list for ListReportRdl; a null input yields an empty
		/// list rather than null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list) {
			EntityObjectList<ListReportRdl> retval = new EntityObjectList<ListReportRdl>();
			if (list != null)
				retval.AddRange(list);
			return retval;
		}


		public override System.Type ObjectType {
			get { return typeof (ListReportRdl); }
		}

		public override System.Type ObjectTypeList {
			get { return typeof (EntityObjectList<ListReportRdl>); }
		}

		public override string TableName {
			get { return "ListReportRdl"; }
		}

		/// <summary>
		/// Single-column key; WriteBasicSchema makes the same column the DataTable primary key.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] {
			"ReportRdlUid"
		};
		public override string[] PrimaryKeyColumns {
			get { return pkcolumns;}
		}
		/// <summary>
		/// Holds every mapped column in schema order. HasColumn searches this array, and attributes
		/// below repeats it entry for entry, so the two must change together.
		/// </summary>
		private static readonly string[] columns = new string[] {
			"ReportRdlUid",
			"ExternalID",
			"Name",
			"ReportDefinition",
			"ReportUid",
			"DefinitionSelected",
			"Notes",
			"Inactive",
			"UserDefined",
			"RDLDesigner",
			"ExcelReport",
			"IncludePracticeNameParameter",
			"SQLRevision",
			"LastModifiedDate",
			"LastModifiedByUid",
			"ReportFormat"
		};
		public override string[] Columns {
			get { return columns;}
		}

		private static readonly string[] attributes = new string[] {
			"ReportRdlUid",
			"ExternalID",
			"Name",
			"ReportDefinition",
			"ReportUid",
			"DefinitionSelected",
			"Notes",
			"Inactive",
			"UserDefined",
			"RDLDesigner",
			"ExcelReport",
			"IncludePracticeNameParameter",
			"SQLRevision",
			"LastModifiedDate",
			"LastModifiedByUid",
			"ReportFormat"
		};
		public override string[] Attributes {
			get { return attributes;}
		}

		/// <summary>
		/// These names must match the keys added in GetRelationInfos.
		/// </summary>
		private static readonly string[] relations = new string[] { 
			"Report",
			"PracticeSettingsRxReportRdl",
			"PracticeSettingsScheduleIIRxReportRdl",
			"ProviderRxReportRdl",
			"ProviderScheduleIIRxReportRdl"
		};
		public override string[] Relations {
			get { return relations;}
		}
		/// <summary>
		/// Each name listed here needs a branch in GetUniqueIndexColumns, which otherwise returns
		/// null for it.
		/// </summary>
		private static readonly string[] uniqueindexes = new string[] {
			"IX_ListReportRdl_Name"
		};
	    public override string[] UniqueIndexes => uniqueindexes;

	    /// <summary>
	    /// Empty, consistent with IsLargeProperty returning false for every name.
	    /// </summary>
	    private static readonly string[] largeProperties = new string[] {
		};
		public override string[] LargeProperties {
			get { return largeProperties;}
		}

		/// <summary>
		/// StringDictionary stores keys case-insensitively, so a lookup of canTranslate or
		/// CanTranslate finds this same entry.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary {
			{ "CanTranslate", "false" },
		};

		private static readonly IDictionary<object, Type> classMaps = null;


		public override IDictionary<object, System.Type> ClassMaps {
			get { return classMaps;}
		}
		


		public override bool IsView => false;

	    public override bool IsUDFView => false;

	    public override bool CustomUpdateCommand => false;

	    public override bool CustomInsertCommand => false;

	    public override bool CustomDeleteCommand => false;

	    public override string DatabaseSuffix => "";

	    public override string ClassMapColumn => null;

	    /// <summary>
	    /// Matches by exact ordinal comparison, so an unknown or differently cased index name, or
	    /// null, returns null. A new array is built on each call, so a caller may modify it without
	    /// affecting later calls.
	    /// </summary>
	    public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			if (uniqueIndex == "IX_ListReportRdl_Name") {
				return new string[] { 
							"Name"
				};
			}
			return null;
		}
		
		public override StringDictionary ExtendedProperties => extendedProperties;

	    /// <summary>
	    /// Builds five RelationInfo entries keyed by the names in relations. Report points from
	    /// ListReport to this table on ReportUid and uses the shorter constructor without rules.
	    /// The other four point from this table's ReportRdlUid to two separate foreign columns each
	    /// in PracticeSettings and Provider, all with Rule.None for update and delete. The
	    /// Hashtable capacity of 5 equals the number of entries added.
	    /// </summary>
	    protected override IDictionary GetRelationInfos() {
			IDictionary retval = new Hashtable(5);
			
			retval.Add("Report", new RelationInfo(Factory, 
				typeof(ListReport),
				typeof(ListReportRdl), 
				"ReportUid",
				"ReportUid"));
			retval.Add("PracticeSettingsRxReportRdl", new RelationInfo(Factory, 
				typeof(ListReportRdl),
				typeof(PracticeSettings),
				"ReportRdlUid",
				"RxReportRdlUid",
				System.Data.Rule.None, 
				System.Data.Rule.None));
			retval.Add("PracticeSettingsScheduleIIRxReportRdl", new RelationInfo(Factory, 
				typeof(ListReportRdl),
				typeof(PracticeSettings),
				"ReportRdlUid",
				"ScheduleIIRxReportRdlUid",
				System.Data.Rule.None, 
				System.Data.Rule.None));
			retval.Add("ProviderRxReportRdl", new RelationInfo(Factory, 
				typeof(ListReportRdl),
				typeof(Provider),
				"ReportRdlUid",
				"RxReportRdlUid",
				System.Data.Rule.None, 
				System.Data.Rule.None));
			retval.Add("ProviderScheduleIIRxReportRdl", new RelationInfo(Factory, 
				typeof(ListReportRdl),
				typeof(Provider),
				"ReportRdlUid",
				"ScheduleIIRxReportRdlUid",
				System.Data.Rule.None, 
				System.Data.Rule.None));
			
			return retval;
		}
		/// <summary>
		/// Returns a new initializer on every call.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Adds the sixteen columns in the same order as the columns array, with CLR types matching
		/// GetPropertyType. Columns without an AllowDBNull line keep the ADO.NET default, which
		/// allows DBNull, so this schema does not enforce the required set listed in IsRequired.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			{
				// Marked unique here and made the primary key at the end of this method, which in
				// ADO.NET also disallows DBNull for it.
				DataColumn column = table.Columns.Add("ReportRdlUid", typeof(Guid));
				column.Unique = true;
			}
			{
				DataColumn column = table.Columns.Add("ExternalID", typeof(string));
				column.AllowDBNull = true;
			}
			{ table.Columns.Add("Name", typeof(string)); }
			{
				DataColumn column = table.Columns.Add("ReportDefinition", typeof(string));
				column.AllowDBNull = true;
			}
			{ table.Columns.Add("ReportUid", typeof(Guid)); }
			{ table.Columns.Add("DefinitionSelected", typeof(bool)); }
			{
				DataColumn column = table.Columns.Add("Notes", typeof(string));
				column.AllowDBNull = true;
			}
			{ table.Columns.Add("Inactive", typeof(bool)); }
			{ table.Columns.Add("UserDefined", typeof(Int16)); }
			{ table.Columns.Add("RDLDesigner", typeof(bool)); }
			{ table.Columns.Add("ExcelReport", typeof(bool)); }
			{ table.Columns.Add("IncludePracticeNameParameter", typeof(bool)); }
			{
				DataColumn column = table.Columns.Add("SQLRevision", typeof(string));
				column.AllowDBNull = true;
			}
			{ table.Columns.Add("LastModifiedDate", typeof(System.DateTime)); }
			{
				DataColumn column = table.Columns.Add("LastModifiedByUid", typeof(Guid));
				column.AllowDBNull = true;
			}
			{
				DataColumn column = table.Columns.Add("ReportFormat", typeof(string));
				column.AllowDBNull = true;
			}
			// Set only after all columns exist, so the lookup by name finds the column.
			table.PrimaryKey = new DataColumn[] {table.Columns["ReportRdlUid"]};

		}

		/// <summary>
		/// Each relation is added only when no relation of that name exists yet and the other table
		/// is already in the DataSet. Repeated calls therefore add no duplicates, and a link whose
		/// other table is missing is skipped on this call. Relation names follow the form
		/// Parent*Child.Column.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
                        if(table.DataSet.Relations["ListReport*ListReportRdl.ReportUid"] == null && table.DataSet.Tables.Contains("ListReport")) 
			{
				DataRelation relation = table.DataSet.Relations.Add("ListReport*ListReportRdl.ReportUid", 
					table.DataSet.Tables["ListReport"].Columns["ReportUid"],
					table.DataSet.Tables["ListReportRdl"].Columns["ReportUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				// Deleting a ListReport row in the DataSet cascades to its ListReportRdl rows,
				// unlike the four relations below, which use Rule.None for both update and delete.
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
			}
                        if(table.DataSet.Relations["ListReportRdl*PracticeSettings.RxReportRdlUid"] == null && table.DataSet.Tables.Contains("PracticeSettings")) 
			{
				DataRelation relation = table.DataSet.Relations.Add("ListReportRdl*PracticeSettings.RxReportRdlUid", 
					table.DataSet.Tables["ListReportRdl"].Columns["ReportRdlUid"],
					table.DataSet.Tables["PracticeSettings"].Columns["RxReportRdlUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
                        if(table.DataSet.Relations["ListReportRdl*PracticeSettings.ScheduleIIRxReportRdlUid"] == null && table.DataSet.Tables.Contains("PracticeSettings")) 
			{
				DataRelation relation = table.DataSet.Relations.Add("ListReportRdl*PracticeSettings.ScheduleIIRxReportRdlUid", 
					table.DataSet.Tables["ListReportRdl"].Columns["ReportRdlUid"],
					table.DataSet.Tables["PracticeSettings"].Columns["ScheduleIIRxReportRdlUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
                        if(table.DataSet.Relations["ListReportRdl*Provider.RxReportRdlUid"] == null && table.DataSet.Tables.Contains("Provider")) 
			{
				DataRelation relation = table.DataSet.Relations.Add("ListReportRdl*Provider.RxReportRdlUid", 
					table.DataSet.Tables["ListReportRdl"].Columns["ReportRdlUid"],
					table.DataSet.Tables["Provider"].Columns["RxReportRdlUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
                        if(table.DataSet.Relations["ListReportRdl*Provider.ScheduleIIRxReportRdlUid"] == null && table.DataSet.Tables.Contains("Provider")) 
			{
				DataRelation relation = table.DataSet.Relations.Add("ListReportRdl*Provider.ScheduleIIRxReportRdlUid", 
					table.DataSet.Tables["ListReportRdl"].Columns["ReportRdlUid"],
					table.DataSet.Tables["Provider"].Columns["ScheduleIIRxReportRdlUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
		}

		#endregion
		
		#region utility methods

		/// <summary>
		/// Uses a case-sensitive ordinal search of columns: "Name" returns true while "name"
		/// returns false. Unknown names, including null, return false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string col in columns)
			{
				if (col == propName) 
					return true;
			}
			return false;
		}

		/// <summary>
		/// Lists the ten properties that must have a value. Nullable ones such as ExternalID and
		/// Notes, and any unknown name, return false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "ReportRdlUid":
					return true;
				case "Name":
					return true;
				case "ReportUid":
					return true;
				case "DefinitionSelected":
					return true;
				case "Inactive":
					return true;
				case "UserDefined":
					return true;
				case "RDLDesigner":
					return true;
				case "ExcelReport":
					return true;
				case "IncludePracticeNameParameter":
					return true;
				case "LastModifiedDate":
					return true;
				default:
					return false;
			}
		}

		public override bool IsHidden(string propName)
		{
			switch (propName)
			{
				default:
					return false;
			}
		}

		public override bool IsLargeProperty(string propName)
		{
			switch (propName)
			{
				default:
					return false;
			}
		}
		/// <summary>
		/// Only the four VARCHAR columns have a size. Every other name, including TEXT columns such
		/// as Notes, returns -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				case "ExternalID":
					return 25;
				case "Name":
					return 255;
				case "SQLRevision":
					return 25;
				case "ReportFormat":
					return 25;
				default:
					return -1;
			}
		}
		
		public override int GetPropertyScale(string propName) {
			switch (propName)
			{
				default:
					return -1;
			}
		}
		
		/// <summary>
		/// Only UserDefined has a precision, 3. Every other name returns -1, as every name does in
		/// GetPropertyScale.
		/// </summary>
		public override int GetPropertyPrecision(string propName) {
			switch (propName)
			{
				case "UserDefined":
					return 3;
				default:
					return -1;
			}
		}

		/// <summary>
		/// LastModifiedDate is the only UTC column. ListResidenceTypeBase shows the matching
		/// pattern of storing such a value in UTC and exposing it in local time.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				case "LastModifiedDate":
					return DateTimeBehavior.Utc;
				default:
					return DateTimeBehavior.None;
			}
		}
		/// <summary>
		/// Unlike GetPropertyType, an unknown name here throws ApplicationException instead of
		/// falling back to the base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "ReportRdlUid": { return "UNIQUEIDENTIFIER";}
				case "ExternalID": { return "VARCHAR";}
				case "Name": { return "VARCHAR";}
				case "ReportDefinition": { return "TEXT";}
				case "ReportUid": { return "UNIQUEIDENTIFIER";}
				case "DefinitionSelected": { return "BIT";}
				case "Notes": { return "TEXT";}
				case "Inactive": { return "BIT";}
				case "UserDefined": { return "TINYINT";}
				case "RDLDesigner": { return "BIT";}
				case "ExcelReport": { return "BIT";}
				case "IncludePracticeNameParameter": { return "BIT";}
				case "SQLRevision": { return "VARCHAR";}
				case "LastModifiedDate": { return "DATETIME";}
				case "LastModifiedByUid": { return "UNIQUEIDENTIFIER";}
				case "ReportFormat": { return "VARCHAR";}
				default:
					throw new System.ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// Unknown names defer to the base implementation rather than throwing.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "ReportRdlUid": 
					return typeof(System.Guid);
				case "ExternalID": 
					return typeof(string);
				case "Name": 
					return typeof(string);
				case "ReportDefinition": 
					return typeof(string);
				case "ReportUid": 
					return typeof(System.Guid);
				case "DefinitionSelected": 
					return typeof(bool);
				case "Notes": 
					return typeof(string);
				case "Inactive": 
					return typeof(bool);
				case "UserDefined": 
					return typeof(System.Int16);
				case "RDLDesigner": 
					return typeof(bool);
				case "ExcelReport": 
					return typeof(bool);
				case "IncludePracticeNameParameter": 
					return typeof(bool);
				case "SQLRevision": 
					return typeof(string);
				case "LastModifiedDate": 
					return typeof(System.DateTime);
				case "LastModifiedByUid": 
					return typeof(System.Guid);
				case "ReportFormat": 
					return typeof(string);
				default:
					return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// Only ReportUid refers to another table, so it alone returns a RelationInfo. That
		/// RelationInfo is built fresh on each call with the same arguments as the Report entry in
		/// GetRelationInfos; other names return null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
				case "ReportUid":
					return new RelationInfo(Factory, typeof(ListReport), typeof(ListReportRdl), "ReportUid", "ReportUid");
				default:
					return null;
			}
		}

		/// <summary>
		/// No branch exists, so every name, known or not, throws ApplicationException.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch (propName)
			{ 
				default:
					throw new System.ApplicationException("Unable to find property " + propName);
			}
		}
		#endregion
	}
}
