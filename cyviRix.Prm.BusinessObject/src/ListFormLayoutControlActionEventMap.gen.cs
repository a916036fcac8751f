/*
 * Describes how ListFormLayoutControlActionEvent objects map onto their table: the column,
 * attribute and key name arrays, per-property metadata and the DataTable schema. The static arrays
 * are shared by every map instance and returned directly by the properties, so a caller that
 * changes an element changes it for all. Per-property queries are switch statements over the same
 * eight column names. Unknown names fall to a default of false, -1, null or base behaviour, except
 * in GetPropertyTypeName and GetXmlPropertyRootName, which throw. The table has no relations or
 * unique indexes, and new keys come from a fresh Guid initializer.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Strongly typed map class that represents the relational and OO view of the ListFormLayoutControlActionEvent table.
	/// </summary>
    [ExcludeFromCodeCoverage()]
	public partial class ListFormLayoutControlActionEventMap : EntityMap
	{
        /// <summary>
        /// Holds the one primary key column; the factory's single-Guid key arrays rely on there
        /// being exactly one.
        /// </summary>
        private static readonly string[] pkcolumns = new string[] {
                "FormLayoutControlActionEventUid"};
        private static readonly string[] columns = new string[] {
                "FormLayoutControlActionEventUid", "ExternalID", "Inactive", "Name", 
                "Notes", "UserDefined", "LastModifiedByUid", "LastModifiedDate"};
        /// <summary>
        /// Attribute names match the column names one for one, so each property maps to a
        /// same-named column.
        /// </summary>
        private static readonly string[] attributes = new string[] {
                "FormLayoutControlActionEventUid", "ExternalID", "Inactive", "Name", 
                "Notes", "UserDefined", "LastModifiedByUid", "LastModifiedDate"};
        /// <summary>
        /// The empty relations and unique index arrays agree with GetRelationInfos returning an
        /// empty table and GetUniqueIndexColumns returning null.
        /// </summary>
        private static readonly string[] relations = new string[] {
                 };
        private static readonly string[] uniqueindexes = new string[] {
                 };
        private static readonly string[] largeProperties = new string[]
              { 
               }; 
        /// <summary>
        /// Created empty and never filled here, so ExtendedProperties is an empty dictionary unless
        /// something else adds to it.
        /// </summary>
        private static readonly StringDictionary extendedProperties = new StringDictionary();
        /// <summary>
        /// Null, and ClassMapColumn is also null, so no subclass mapping is defined for this table.
        /// </summary>
        private static readonly IDictionary<object, Type> classMaps = null;

        /// <summary>
        /// A null input gives an empty typed list instead of an exception; otherwise all items are
        /// added in order.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            var eolist = new EntityObjectList<ListFormLayoutControlActionEvent>();
            if (list != null) eolist.AddRange(list);
            return eolist;
        }
        
        public override Type ObjectType
		{
			get 
			{ 
				return typeof(ListFormLayoutControlActionEvent);
			}
		}

        public override Type ObjectTypeList
        {
            get
            {
                   return typeof(EntityObjectList<ListFormLayoutControlActionEvent>);
            }
        }

		public override String TableName
		{
			get 
			{ 
                return "ListFormLayoutControlActionEvent";
			}
		}

		public override String[] PrimaryKeyColumns
		{
			get
			{
				return pkcolumns;
			}
		}
		
		public override String[] Columns
		{
			get
			{
				return columns;
			}
		}
		
        public override String[] Attributes
		{
			get
			{
                return attributes;
			}
		}
		
        public override String[] Relations
		{
			get
			{
				return relations;
			}
		}
        
        public override String[] LargeProperties
	    {
		    get
		    {
				return largeProperties;
		    }
	    }
        
        public override IDictionary<object, Type> ClassMaps
        {
            get { return classMaps; }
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
        
        public override String[] UniqueIndexes
        {
            get
            {
                return uniqueindexes;
            }
        }

        /// <summary>
        /// Returns null for any index name, in line with the empty UniqueIndexes array.
        /// </summary>
        public override String[] GetUniqueIndexColumns(string uniqueIndex)
        {
            return null;
        }
        
        public override StringDictionary ExtendedProperties
        {
            get
            {
                return extendedProperties;
            }
        }
      
        /// <summary>
        /// A Hashtable with capacity 0: no relation infos exist for this table.
        /// </summary>
        protected override IDictionary GetRelationInfos()
        {
           IDictionary list = new Hashtable(0);
           return list;
        }       


		/// <summary>
		/// New entities get their primary key from a NewGuidPkInitializer, created fresh on each
		/// call.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
           return new NewGuidPkInitializer();
		}

        /// <summary>
        /// Adds the eight columns in the same order as the columns array, then sets the primary
        /// key. Only ExternalID, Notes and LastModifiedByUid set AllowDBNull explicitly; the other
        /// columns keep the DataColumn default.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table)
        {
        	DataColumn c = table.Columns.Add("FormLayoutControlActionEventUid", typeof(System.Guid));
			// Marks the key column unique before it becomes the primary key; setting PrimaryKey
			// afterwards also enforces uniqueness and disallows nulls on it.
			c.Unique = true;

			c = table.Columns.Add("ExternalID", typeof(System.String));
			c.AllowDBNull = true;

			c = table.Columns.Add("Inactive", typeof(System.Boolean));

			c = table.Columns.Add("Name", typeof(System.String));

			c = table.Columns.Add("Notes", typeof(System.String));
			c.AllowDBNull = true;

			c = table.Columns.Add("UserDefined", typeof(System.Int16));

			c = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			c.AllowDBNull = true;

			c = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));


        	table.PrimaryKey = new DataColumn[] {
				table.Columns["FormLayoutControlActionEventUid"]};
        }

        /// <summary>
        /// Linear scan using ordinal, case-sensitive string comparison: "Name" returns true, while
        /// "name" and null return false.
        /// </summary>
        public override bool HasColumn(string propName)
        {
            
            foreach(string value in columns)
            {
                if (value == propName)
                {
                    return true;
                }
            }
            return false;
        }
        
        /// <summary>
        /// Five properties are required: the key, Inactive, Name, UserDefined and LastModifiedDate.
        /// Any other name, including unknown ones, returns false.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            switch (propName)
            {
                	case "FormLayoutControlActionEventUid":
					return true;

				case "Inactive":
					return true;

				case "Name":
					return true;

				case "UserDefined":
					return true;

				case "LastModifiedDate":
					return true;

            }
            return false;
        }
              
        /// <summary>
        /// The empty switch means every name is reported as not hidden.
        /// </summary>
        public override bool IsHidden(string propName)
        {
            switch (propName)
            {
            }
            return false;
        }
        
        /// <summary>
        /// Likewise every name is reported as not large, matching the empty largeProperties array.
        /// </summary>
        public override bool IsLargeProperty(string propName)
        {
            switch (propName)
            {
                    
            }
            return false;
        }
               
        /// <summary>
        /// Only the two VARCHAR columns have a size, ExternalID 25 and Name 100; every other name
        /// gives -1.
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
        {
            switch (propName)
            {
                	case "ExternalID":
					return 25;

				case "Name":
					return 100;


            }
            return -1;
        }
        
        /// <summary>
        /// No property has a scale, so every name gives -1.
        /// </summary>
        public override int GetPropertyScale(string propName)
        {
            switch (propName)
            {
                    
            }
            return -1;
        }
        
        /// <summary>
        /// Only UserDefined has a precision, 3; all other names give -1.
        /// </summary>
        public override int GetPropertyPrecision(string propName)
        {
            switch (propName)
            {
                	case "UserDefined":
					return 3;

            }
            return -1;
        }
        
	    /// <summary>
	    /// Both the LastModifiedDate case and the fallback return None, so every name gives the
	    /// same result.
	    /// </summary>
	    public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
	    {
            switch (propName)
            {
			    case "LastModifiedDate":
                    return DateTimeBehavior.None;

            }

            return DateTimeBehavior.None;
		}
        
        /// <summary>
        /// Returns the SQL type name for each of the eight columns; an unknown name throws
        /// ApplicationException rather than returning a default.
        /// </summary>
        public override String GetPropertyTypeName(string propName)
        {
            switch (propName)
            {
                    	case "FormLayoutControlActionEventUid":
					return "UNIQUEIDENTIFIER";

				case "ExternalID":
					return "VARCHAR";

				case "Inactive":
					return "BIT";

				case "Name":
					return "VARCHAR";

				case "Notes":
					return "TEXT";

				case "UserDefined":
					return "TINYINT";

				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";

				case "LastModifiedDate":
					return "DATETIME";


            }

            throw new System.ApplicationException("Unable to find property " + propName);
        }
        
        /// <summary>
        /// Returns the CLR type that WriteBasicSchema uses for each column; unknown names go to the
        /// base map.
        /// </summary>
        public override Type GetPropertyType(string propName)
        {

            switch (propName)
            {
                    	case "FormLayoutControlActionEventUid":
					return typeof(System.Guid);

				case "ExternalID":
					return typeof(System.String);

				case "Inactive":
					return typeof(System.Boolean);

				case "Name":
					return typeof(System.String);

				case "Notes":
					return typeof(System.String);

				case "UserDefined":
					return typeof(System.Int16);

				case "LastModifiedByUid":
					return typeof(System.Guid);

				case "LastModifiedDate":
					return typeof(System.DateTime);


            }

			return base.GetPropertyType(propName);
        }
        
        /// <summary>
        /// No property has relation info, so every name returns null.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            switch (propName)
            {
             
            }
            return null;
        }
        
        /// <summary>
        /// Throws ApplicationException for every name, known or not.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
            throw new System.ApplicationException("Unable to find property " + propName);
        }
        
	}
}
