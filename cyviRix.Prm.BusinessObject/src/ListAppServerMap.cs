/*
 * Describes how ListAppServer entities map onto the ListAppServer table: column and property
 * names, key, types, sizes, nullability and date handling, with no relations, unique indexes or
 * class-map subtypes. The static arrays are shared by all instances and returned as is, so every
 * caller receives the same array objects. WriteBasicSchema builds the in-memory DataTable that
 * entity rows live in, and the per-property methods answer metadata queries by name with fixed
 * switch tables. The two date columns are declared UTC here, matching the UTC storage and
 * local-time reads in the entity's date properties.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Data;
    using System.Collections.Generic;
    using System.Collections;
    using System.Collections.Specialized;
    using Neo.Framework;
    using Neo.Core;
    using Neo.Core.Util;
    using System.Diagnostics.CodeAnalysis;
    
    
    [ExcludeFromCodeCoverage()]
    public class ListAppServerMap : EntityMap
    {
		/// <summary>
		/// Single-column key; GetPkInitializer returns a NewGuidPkInitializer for it.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] { "AppServerUid" };
		/// <summary>
		/// Column names and property names are the same eleven strings in the same order, so each
		/// property maps to the column of the same name.
		/// </summary>
		private static readonly string[] columns = new string[] { 
				"AppServerUid", 
				"AppServerName", 
				"Port", 
                "DBServerName",
                "DBName",
                "AppServiceName",
				"Type", 
				"InstallPath", 
				"Version", 
				"LastConnectedDate", 
				"LastModifiedDate"};
		private static readonly string[] attributes = new string[] { 
				"AppServerUid", 
				"AppServerName", 
				"Port", 
                "DBServerName",
                "DBName",
                "AppServiceName",
				"Type", 
				"InstallPath", 
				"Version", 
				"LastConnectedDate", 
				"LastModifiedDate"};		
		/// <summary>
		/// Relations, unique indexes and large properties are empty arrays, while classMaps below
		/// is null, so ClassMaps returns null rather than an empty map.
		/// </summary>
		private static readonly string[] relations = new string[0];
		private static readonly string[] uniqueindexes = new string[0];
		private static readonly string[] largeProperties = new string[] {  };
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		private static readonly IDictionary<object, Type> classMaps = null;

		/// <summary>
		/// Wraps the given entities in a typed list; a null input gives an empty list instead of an
		/// error.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
			EntityObjectList<ListAppServer> eolist = new EntityObjectList<ListAppServer>();
            if (list != null)
            {
                eolist.AddRange(list);
            }
			return eolist;
		}

		public override Type ObjectType {
			get { return typeof(ListAppServer); }
		}

		public override Type ObjectTypeList {
			get { return typeof(EntityObjectList<ListAppServer>); }
		}

		public override string TableName {
			get { return "ListAppServer"; }
		}

		public override string[] PrimaryKeyColumns {
			get { return pkcolumns; }
		}
		
		public override string[] Columns {
			get { return columns; }
		}

		public override string[] Attributes {
			get { return attributes; }
		}

		public override string[] Relations {
			get { return relations; }
		}

		public override string[] LargeProperties {
			get { return largeProperties; }
		}

		public override IDictionary<object, Type> ClassMaps {
			get { return classMaps; }
		}
		
		public override bool IsView {
			get { return false; }
		}
		
		public override bool IsUDFView {
			get { return false; }
		}
		
		public override bool CustomUpdateCommand {
			get { return false; }
		}
		
		public override bool CustomInsertCommand {
			get { return false; }
		}

		public override bool CustomDeleteCommand {
			get { return false; }
		}

        public override string DatabaseSuffix {
			get { return ""; }
		}
		
        public override string ClassMapColumn
        {
            get { return null; }
        }
		
		public override string[] UniqueIndexes {
			get { return uniqueindexes; }
		}

		public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
			return null;
		}

		public override StringDictionary ExtendedProperties {
			get { return extendedProperties; }
		}

		/// <summary>
		/// Returns a new, empty Hashtable on each call, as no relations are listed for this entity.
		/// </summary>
		protected override IDictionary GetRelationInfos()
        {
			IDictionary tmp = new Hashtable(0);
			return tmp;
		}

		public ListAppServerMap()
        {
		}

        /// <summary>
        /// A new initializer instance is returned on every call.
        /// </summary>
        public override IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }
		
		/// <summary>
		/// Column names and types here match the columns array and GetPropertyType; AppServerUid is
		/// both unique and the table's primary key.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
        {
			DataColumn col;
			col = table.Columns.Add("AppServerUid", typeof(Guid));
			col.Unique = true;
			col = table.Columns.Add("AppServerName", typeof(string));
			col = table.Columns.Add("Port", typeof(int));
			col = table.Columns.Add("DBServerName", typeof(string));
			// AllowDBNull is set only on the five optional columns, the same five that IsRequired
			// reports as not required.
			col.AllowDBNull = true;
			col = table.Columns.Add("DBName", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("AppServiceName", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("Type", typeof(string));
			col = table.Columns.Add("InstallPath", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("Version", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("LastConnectedDate", typeof(DateTime));
			col = table.Columns.Add("LastModifiedDate", typeof(DateTime));
			table.PrimaryKey = new DataColumn[] {table.Columns["AppServerUid"]};
		}
		
		/// <summary>
		/// Linear, case-sensitive search over the column names: "Port" returns true, while "port"
		/// returns false.
		/// </summary>
		public override bool HasColumn(string propName)
        {
			foreach (string column in columns) {
				if (column == propName) {
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Six properties are required: every column except the five marked AllowDBNull in
		/// WriteBasicSchema.
		/// </summary>
		public override bool IsRequired(string propName)
        {
			switch(propName) {
				case "AppServerUid" :
					return true;
				case "AppServerName" :
					return true;
				case "Port" :
					return true;
				case "Type" :
					return true;
				case "LastConnectedDate" :
					return true;
				case "LastModifiedDate" :
					return true;
				default :
					return false;
			}
		}

		public override bool IsHidden(string propName)
        {
			return false;
		}

		public override bool IsLargeProperty(string propName)
        {
			return false;
		}

		/// <summary>
		/// Maximum lengths exist for the string columns only; the Guid, int and date columns, and
		/// unknown names, return -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
        {
			switch(propName) {
				case "AppServerName" :
					return 255;
				case "DBServerName" :
					return 255;
				case "DBName" :
					return 255;
				case "AppServiceName" :
					return 255;
				case "Type" :
					return 24;
				case "InstallPath" :
					return 255;
				case "Version" :
					return 24;
				default :
					return -1;
			}
		}

		public override int GetPropertyScale(string propName)
        {
			return -1;
		}

		public override int GetPropertyPrecision(string propName)
        {
			// Port is the only property with a precision; every other name, including unknown
			// ones, returns -1, as GetPropertyScale does for all names.
			if (propName == "Port")
                    return 10;
			return -1;
		}

		/// <summary>
		/// Only the two date columns are UTC; any other name, known or not, is reported as Local.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            if (propName == "LastConnectedDate")
                return DateTimeBehavior.Utc;
			if (propName == "LastModifiedDate")
                return DateTimeBehavior.Utc;
			return DateTimeBehavior.Local;
		}

		public override string GetPropertyTypeName(string propName)
        {
			switch(propName) {
				case "AppServerUid" :
					return "UNIQUEIDENTIFIER";
				case "AppServerName" :
					return "VARCHAR";
				case "Port" :
					return "INTEGER";
				case "DBServerName" :
					return "VARCHAR";
				case "DBName" :
					return "VARCHAR";
				case "AppServiceName" :
					return "VARCHAR";
				case "Type" :
					return "VARCHAR";
				case "InstallPath" :
					return "VARCHAR";
				case "Version" :
					return "VARCHAR";
				case "LastConnectedDate" :
					return "DATETIME";
				case "LastModifiedDate" :
					return "DATETIME";
				default :
					// Unknown names throw here, while GetPropertyType passes them to the base
					// class instead.
					throw new ApplicationException("Unable to find property " + propName);
			}
		}

		public override Type GetPropertyType(string propName)
        {
			switch(propName) {
				case "AppServerUid" :
					return typeof(Guid);
				case "AppServerName" :
					return typeof(string);
				case "Port" :
					return typeof(int);
				case "DBServerName" :
					return typeof(string);
				case "DBName" :
					return typeof(string);
				case "AppServiceName" :
					return typeof(string);
				case "Type" :
					return typeof(string);
				case "InstallPath" :
					return typeof(string);
				case "Version" :
					return typeof(string);
				case "LastConnectedDate" :
					return typeof(DateTime);
				case "LastModifiedDate" :
					return typeof(DateTime);
				default :
					return base.GetPropertyType(propName);
			}
		}

        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            return null;
        }

		/// <summary>
		/// No property has an XML root name, so every call throws an ApplicationException naming
		/// the property.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
        {
			switch(propName) {
				default :
					throw new ApplicationException("Unable to find property " + propName);
			}
		}
    }
	
}
