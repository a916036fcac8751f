/*
 * Describes the FDB_Route table to the framework: its name, its Guid key, its column list and each
 * column's type, size, precision and required flag. It also builds the DataTable schema whose rows
 * FDB_RouteBase reads. The table is reported as a view with no custom insert, update or delete
 * commands, no relations, no unique indexes and no large properties. The column names in columns,
 * attributes, WriteBasicSchema and the per-name switches must stay in step with one another and
 * with the entity's getters.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// This provides the properties of the FDB_Route object. 
    /// This table is used to Route information from GeneriSource 2003
    /// set methods are provided. Do not modify this class directly, all changes will be overwritten with the next compile.
    /// Override the derived class instead!
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class FDB_RouteMap : EntityMap 
    {
        /// <summary>
        /// Always returns a new typed list. A null input gives an empty list, and otherwise each
        /// entity is added through the collection's AddRange.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            EntityObjectList<FDB_Route> aList = new EntityObjectList<FDB_Route>();
            if (list != null)
            {
                ((EntityObjectCollection<FDB_Route>)aList).AddRange(list);
            }
            return aList;
        }				
        
        public override Type ObjectType 
        {			
            get 
            {
                return typeof(FDB_Route);
            }
        }

        public override Type ObjectTypeList 
        {			
            get 
            {
                return typeof(EntityObjectList<FDB_Route>);
            }
        }
        
        public override string TableName 
        {			
            get 
            {
                return "FDB_Route";
            }
        }
        
        /// <summary>
        /// One static array shared by every map instance and returned as is by PrimaryKeyColumns.
        /// </summary>
        private static readonly string[] pkcolumns = { "RouteUid" };
        
        public override string[] PrimaryKeyColumns
        {			
            get 
            {
                return pkcolumns;
            }
        }
        
        /// <summary>
        /// Same names and order as the columns that WriteBasicSchema adds. HasColumn scans this
        /// array.
        /// </summary>
        private static readonly string[] columns = {"RouteUid"
,"rtid"
,"description1"
,"description2"
,"description3"
,"description4"
,"description5"
,"description6"
,"abbrev"
,"ExternalID"
,"Notes"
,"Inactive"
,"LastModifiedDate"
,"LastModifiedByUid"
,"UserDefined"};
        
        public override string[] Columns 
        {			
            get 
            {
                return columns;
            }
        }


        /// <summary>
        /// Holds the same fifteen names, in the same order, as columns.
        /// </summary>
        private static readonly string[] attributes =  {"RouteUid",
"rtid",
"description1",
"description2",
"description3",
"description4",
"description5",
"description6",
"abbrev",
"ExternalID",
"Notes",
"Inactive",
"LastModifiedDate",
"LastModifiedByUid",
"UserDefined"};

        public override string[] Attributes 
        {			
            get 
            {
                return attributes;
            }
		}

        /// <summary>
        /// Empty, matching GetRelationInfos returning an empty table and GetPropertyRelationInfo
        /// returning null.
        /// </summary>
        private static readonly string[] relations = {
        };
        
        public override string[] Relations 
        {			
            get 
            {
                return relations;
            }
        }
        
 		/// <summary>
 		/// Empty, which is why GetUniqueIndexColumns can return null for any name.
 		/// </summary>
 		private static readonly string[] uniqueindexes = {};

        private static readonly string[] largeProperties = {};
       	public override string[] LargeProperties
        {			
            get 
            {
                return largeProperties;
            }				
        }
        
        /// <summary>
        /// Extended properties defined by the application developer.
        /// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		public override System.Collections.Specialized.StringDictionary ExtendedProperties
		{
			get
			{
				return extendedProperties;
			}
		}

		protected override IDictionary GetRelationInfos()
        {            
            IDictionary map = new Hashtable(0);	           
            return map;
        }	
        
        /// <summary>
        /// Stays null rather than an empty dictionary, and ClassMapColumn is null too, so callers
        /// of ClassMaps must handle null.
        /// </summary>
        private static readonly IDictionary<object, Type> classMaps = null;
        public override IDictionary<object, Type> ClassMaps
        {
            get
            {
                return classMaps;             
            }
        }

        /// <summary>
        /// Reported as a view, in line with the factory deriving from ObjectFactoryView.
        /// </summary>
        public override bool IsView
        {
            get
            {
                return true;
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
			get { return ""; }
		}

		public override string ClassMapColumn
		{
			get { return null; }
		}

		public override string[] UniqueIndexes
		{
			get{ return uniqueindexes; }
		}

		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			// Unique Indexes not supported
			return null;
		}

		/// <summary>
		/// Returns a new NewGuidPkInitializer on each call, for the single Guid key column
		/// RouteUid.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Adds the columns in the same order as the columns array, then sets the primary key only
		/// after all of them exist. Columns that are not given AllowDBNull explicitly keep the
		/// DataColumn default, which is true.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
        {		            
			DataColumn column;			
			
			column = table.Columns.Add("RouteUid", typeof(Guid));
			column.Unique = true;
			
			column = table.Columns.Add("rtid", typeof(int));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("description1", typeof(string));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("description2", typeof(string));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("description3", typeof(string));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("description4", typeof(string));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("description5", typeof(string));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("description6", typeof(string));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("abbrev", typeof(string));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("ExternalID", typeof(string));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("Notes", typeof(string));
			column.AllowDBNull = true;
			
			// Inactive, LastModifiedDate and UserDefined do not set AllowDBNull. The DataTable
			// therefore does not reject nulls in them, even though IsRequired lists all three.
			column = table.Columns.Add("Inactive", typeof(bool));
			
			column = table.Columns.Add("LastModifiedDate", typeof(DateTime));
			
			column = table.Columns.Add("LastModifiedByUid", typeof(Guid));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("UserDefined", typeof(short));
			
				// In ADO.NET, assigning PrimaryKey makes RouteUid unique and also sets AllowDBNull
				// to false on it.
				table.PrimaryKey = new DataColumn[] { table.Columns["RouteUid"]};
        
        }
        
        public override bool HasColumn(string propName)
        {

            // The == comparison is ordinal and case-sensitive. For example, "routeuid" returns
            // false while "RouteUid" returns true.
            string[] propertyList = columns;               

			foreach (string c in propertyList)
			{
				if (c == propName)
					return true;
			}        	
            return false;
        }

		public override bool IsRequired(string propName)
		{
			// Exactly four names are required: RouteUid, Inactive, LastModifiedDate and
			// UserDefined. Every other name, known or not, is optional.
			switch(propName)
			{
				case "RouteUid":
					return true;
				case "Inactive":
					return true;
				case "LastModifiedDate":
					return true;
				case "UserDefined":
					return true;
				default:
					return false;
			}  
		}


		public override bool IsHidden(string propName)
		{
			// Every name, known or not, reports not hidden.
			switch(propName)
			{
				default:
					return false;
			}  
		}

		public override bool IsLargeProperty(string propName)
		{
			// Always false, consistent with the empty largeProperties array, even for the TEXT
			// column Notes.
			switch(propName)
			{
				default:
					return false;
			}  
		}

		public override int GetPropertyMaxSize(string propName)
		{
			// Lengths apply to the VARCHAR columns. For example, abbrev allows 4 characters and
			// description1 allows 30. Notes, the non-string columns and unknown names all get -1.
			switch(propName)
			{
				case "description1":
					return 30;
				case "description2":
					return 90;
				case "description3":
					return 90;
				case "description4":
					return 90;
				case "description5":
					return 90;
				case "description6":
					return 90;
				case "abbrev":
					return 4;
				case "ExternalID":
					return 25;
				default:
					return -1;  // return -1 if no value matches
			}  
		}


		public override int GetPropertyScale(string propName)
		{
			// No column defines a scale, so every name gets -1.
			switch(propName)
			{
				default:
					return -1;  // return -1 if no value matches
			}  
		}


		public override int GetPropertyPrecision(string propName)
		{
			// rtid is an INTEGER, which needs 10 digits, and UserDefined is a TINYINT, whose
			// maximum of 255 needs 3 digits. All other names get -1.
			switch(propName)
			{
				case "rtid":
					return 10;
				case "UserDefined":
					return 3;
				default:
					return -1;  // return -1 if no value matches
			}  
		}


		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			// The LastModifiedDate case and the default both give None, so every name gets None.
			switch(propName)
			{

				case "LastModifiedDate":
					return DateTimeBehavior.None;

				default:
					return DateTimeBehavior.None;  // return 0 if no value matches
			}  
		}


		public override string GetPropertyTypeName(string propName)
        {            
            // Gives SQL type names. UserDefined maps to TINYINT here but to short in
            // GetPropertyType. An unknown name throws ApplicationException, whereas
            // GetPropertyType defers to the base class.
            switch(propName)
			{
			
				case "RouteUid":
					return "UNIQUEIDENTIFIER";
				case "rtid":
					return "INTEGER";
				case "description1":
					return "VARCHAR";
				case "description2":
					return "VARCHAR";
				case "description3":
					return "VARCHAR";
				case "description4":
					return "VARCHAR";
				case "description5":
					return "VARCHAR";
				case "description6":
					return "VARCHAR";
				case "abbrev":
					return "VARCHAR";
				case "ExternalID":
					return "VARCHAR";
				case "Notes":
					return "TEXT";
				case "Inactive":
					return "BIT";
				case "LastModifiedDate":
					return "DATETIME";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				case "UserDefined":
					return "TINYINT";
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}            
        }
        
        /// <summary>
        /// Must agree with the typeof used for each column in WriteBasicSchema and with the entity
        /// getters' casts.
        /// </summary>
        public override Type GetPropertyType(string propName)
        {
            switch(propName)
			{
			
				case "RouteUid":
					return typeof(Guid);
				case "rtid":
					return typeof(int);
				case "description1":
					return typeof(string);
				case "description2":
					return typeof(string);
				case "description3":
					return typeof(string);
				case "description4":
					return typeof(string);
				case "description5":
					return typeof(string);
				case "description6":
					return typeof(string);
				case "abbrev":
					return typeof(string);
				case "ExternalID":
					return typeof(string);
				case "Notes":
					return typeof(string);
				case "Inactive":
					return typeof(bool);
				case "LastModifiedDate":
					return typeof(DateTime);
				case "LastModifiedByUid":
					return typeof(Guid);
				case "UserDefined":
					return typeof(short);
				default:
					return base.GetPropertyType(propName);
			}                   
        }

		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			return null;
		}

		public override string GetXmlPropertyRootName(string propName)
        {
            // With only a default case, this throws ApplicationException for every property name.
            switch(propName)
			{

				default:
					throw new ApplicationException("Unable to find property " + propName);
			}                   
        }
        
    }
}  
