/*
 * Describes how ListUserDefinedFilter rows are stored: the table name, the single Guid key column,
 * eleven columns with their type, size, precision, nullability and date handling, and the two
 * relations that join on ReportUid. The static arrays are shared by every instance and are handed
 * out directly by the property getters. WriteBasicSchema builds the DataTable columns and key.
 * WriteRelations then links that table to the ListReport and ViewReportDefinition tables already
 * present in the same DataSet. The per-name lookups answer property questions with a switch on the
 * exact, case-sensitive property name.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    public class ListUserDefinedFilterMap : EntityMap
    {
		/// <summary>
		/// Key and column lists are static and are returned by reference from the getters below, so
		/// a caller that writes into a returned array changes it for every map instance.
		/// </summary>
		private static readonly string[] pkcolumns = new string[]{"UserDefinedFilterUid"};
		/// <summary>
		/// Columns and attributes hold the same eleven names in the same order; HasColumn scans
		/// this array.
		/// </summary>
		private static readonly string[] columns = new string[]{"UserDefinedFilterUid","ExternalID","Name","Notes","Inactive","ReportUid","FilterData","DefaultFilter","UserDefined","LastModifiedByUid","LastModifiedDate"};

		private static readonly string[] attributes = new string[]{"UserDefinedFilterUid","ExternalID","Name","Notes","Inactive","ReportUid","FilterData","DefaultFilter","UserDefined","LastModifiedByUid","LastModifiedDate"};
		/// <summary>
		/// Relation names; each one has a matching RelationInfo built in GetRelationInfos.
		/// </summary>
		private static readonly string[] relations = new string[]{"Report","ViewReportDefinition"};
		private static readonly string[] uniqueindexes = new string[]{};
		private static readonly string[] largeProperties = new string[]{};
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
        private static readonly IDictionary<object, Type> classMaps = null;

        /// <summary>
        /// Wraps the untyped entity sequence in a typed list; a null input yields an empty list
        /// rather than null.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            EntityObjectList<ListUserDefinedFilter> aList = new EntityObjectList<ListUserDefinedFilter>();
            if (list != null)
            {
                aList.AddRange(list);
            }
            return aList;
        }

        public override Type ObjectType
		{
			get
			{ 
				return typeof(ListUserDefinedFilter);
			}
		}

        public override Type ObjectTypeList
        {
            get
            {
                return typeof(EntityObjectList<ListUserDefinedFilter>);
            }
        }

        public override string TableName
		{
			get
			{ 
				return "ListUserDefinedFilter";
			}
		}

		public override string[] PrimaryKeyColumns
		{
			get
			{
				return pkcolumns;
			}
		}

		public override string[] Columns
		{
			get
			{
				return columns;
			}
		}

		public override string[] Attributes
		{
			get
			{
				return attributes;
			}
		}

		public override string[] Relations
		{
			get
			{
				return relations;
			}
		}

		public override string[] LargeProperties
		{
			get
			{
				return largeProperties;
			}
		}

        public override IDictionary<object, Type> ClassMaps
        {
            get
            {
                return classMaps;
            }
        }


        public override bool IsView
		{
			get
			{ 
				return false;
			}
		}

		public override bool IsUDFView
		{
			get
			{ 
				return false;
			}
		}

		public override bool CustomUpdateCommand
		{
			get
			{ 
				return false;
			}
		}

		public override bool CustomInsertCommand
		{
			get
			{ 
				return false;
			}
		}

		public override bool CustomDeleteCommand
		{
			get
			{ 
				return false;
			}
		}

		public override string DatabaseSuffix
		{
			get
			{
				return "";
			}
		}

		public override string ClassMapColumn
		{
			get
			{ 
				return null;
			}
		}

		public override string[] UniqueIndexes
		{
			get
			{
				return uniqueindexes;
			}
		}

		/// <summary>
		/// No unique indexes are declared, and every index name returns null.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		public override System.Collections.Specialized.StringDictionary ExtendedProperties
		{
			get
			{
				return extendedProperties;
			}
		}

		#region Factory Code

		/// <summary>
		/// Both entries use ReportUid on each side, one against ListReport and one against
		/// ViewReportDefinition. The keys are the same names listed in the relations array.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{					
			IDictionary relations = new System.Collections.Hashtable(2);
			relations.Add("Report",new RelationInfo(Factory, typeof(ListReport), typeof(ListUserDefinedFilter), "ReportUid", "ReportUid"));
			relations.Add("ViewReportDefinition",new RelationInfo(Factory, typeof(ViewReportDefinition), typeof(ListUserDefinedFilter), "ReportUid", "ReportUid"));

			return relations;
		}
						
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}
				
		/// <summary>
		/// Builds the in-memory column set. Columns that set AllowDBNull correspond to the optional
		/// properties. Assigning PrimaryKey at the end also makes UserDefinedFilterUid non-nullable
		/// and unique in the DataTable.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn column;
			column = table.Columns.Add("UserDefinedFilterUid", typeof(Guid));
			column.Unique = true;
			column = table.Columns.Add("ExternalID", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("Name", typeof(string));
			column = table.Columns.Add("Notes", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("Inactive", typeof(bool));
			column = table.Columns.Add("ReportUid", typeof(Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("FilterData", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("DefaultFilter", typeof(bool));
			column = table.Columns.Add("UserDefined", typeof(short));
			column = table.Columns.Add("LastModifiedByUid", typeof(Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("LastModifiedDate", typeof(DateTime));

			table.PrimaryKey = new DataColumn[]{table.Columns["UserDefinedFilterUid"]};			
		}

		/// <summary>
		/// Each relation is added only when no relation with that name exists yet and the parent
		/// table is already in the DataSet. Calling this again, or before the parent table is
		/// loaded, therefore adds nothing instead of failing on a duplicate name or a missing
		/// table. Rule.None on both constraints keeps a change to a parent ReportUid, or the
		/// deletion of a parent row, from being propagated to filter rows.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			DataRelation relation;

			if (table.DataSet.Relations["ListReport*ListUserDefinedFilter.ReportUid"] == null &&
				table.DataSet.Tables.Contains("ListReport"))
			{
				relation = table.DataSet.Relations.Add("ListReport*ListUserDefinedFilter.ReportUid",
					table.DataSet.Tables["ListReport"].Columns["ReportUid"],
					table.DataSet.Tables["ListUserDefinedFilter"].Columns["ReportUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ViewReportDefinition*ListUserDefinedFilter.ReportUid"] == null &&
				table.DataSet.Tables.Contains("ViewReportDefinition"))
			{
				relation = table.DataSet.Relations.Add("ViewReportDefinition*ListUserDefinedFilter.ReportUid",
					table.DataSet.Tables["ViewReportDefinition"].Columns["ReportUid"],
					table.DataSet.Tables["ListUserDefinedFilter"].Columns["ReportUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}

		/// <summary>
		/// Linear, case-sensitive search of the column names; for example "Name" is found but
		/// "name" is not.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach( string colName in columns)
				if (colName == propName)
					return true;

			return false;
		}

		/// <summary>
		/// Six properties are required. ExternalID, Notes, ReportUid, FilterData and
		/// LastModifiedByUid, and any unknown name, return false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "UserDefinedFilterUid":
					return true;

				case "Name":
					return true;

				case "Inactive":
					return true;

				case "DefaultFilter":
					return true;

				case "UserDefined":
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
		/// Maximum lengths apply only to the two VARCHAR columns. Every other property returns -1,
		/// including the TEXT columns Notes and FilterData.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{				
				case "ExternalID":
					return 25;
				case "Name":
					return 100;

				default:
					return -1;
			}
		}

		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
				default:
					return -1;
			}
		}
					
		/// <summary>
		/// Only UserDefined, a TINYINT held as Int16, has a precision of 3 digits; every other name
		/// gets -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{				
				case "UserDefined":
					return 3;

				default:
					return -1;
			}
		}
				
		/// <summary>
		/// Only LastModifiedDate is marked UTC; all other properties, including unknown names, get
		/// None.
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
		/// falling back to the base map.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{				
				case "UserDefinedFilterUid":
					return "UNIQUEIDENTIFIER";
				case "ExternalID":
					return "VARCHAR";
				case "Name":
					return "VARCHAR";
				case "Notes":
					return "TEXT";
				case "Inactive":
					return "BIT";
				case "ReportUid":
					return "UNIQUEIDENTIFIER";
				case "FilterData":
					return "TEXT";
				case "DefaultFilter":
					return "BIT";
				case "UserDefined":
					return "TINYINT";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				case "LastModifiedDate":
					return "DATETIME";
				default:
				    throw new System.ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// Maps each column to its CLR type; UserDefined is Int16 although its database type name
		/// above is TINYINT. Unknown names are passed to the base implementation.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{				
				case "UserDefinedFilterUid":
					return typeof(System.Guid);
				case "ExternalID":
					return typeof(System.String);
				case "Name":
					return typeof(System.String);
				case "Notes":
					return typeof(System.String);
				case "Inactive":
					return typeof(System.Boolean);
				case "ReportUid":
					return typeof(System.Guid);
				case "FilterData":
					return typeof(System.String);
				case "DefaultFilter":
					return typeof(System.Boolean);
				case "UserDefined":
					return typeof(System.Int16);
				case "LastModifiedByUid":
					return typeof(System.Guid);
				case "LastModifiedDate":
					return typeof(System.DateTime);

				default:
					return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// Only ReportUid yields relation information, and it points at ListReport, not
		/// ViewReportDefinition; every other name returns null. A new RelationInfo is built on each
		/// call.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
				case "ReportUid":
					return new RelationInfo(Factory, typeof(ListReport), typeof(ListUserDefinedFilter), "ReportUid", "ReportUid");
				default:
					return null;
			}
		}

		/// <summary>
		/// No property has an XML root name: every call, for any name, throws ApplicationException.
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
