using Neo.Core;
using Neo.Framework;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{    
    [ExcludeFromCodeCoverage]
    public class ListSecurityMap : EntityMap
    {
        public const string TABLENAME = "ListSecurity";
        /// <summary>
        /// An empty suffix means the table name is used with nothing added to it.
        /// </summary>
        public const string DATABASE_SUFFIX = "";

        /// <summary>
        /// The column names and the property names are identical strings, so the switches in
        /// ListSecurityBase can use either set.
        /// </summary>
        public const string SecurityUidColumn = "SecurityUid";
        public const string ExternalIDColumn = "ExternalID";
        public const string InactiveColumn = "Inactive";
        public const string NameColumn = "Name";
        public const string IdColumn = "Id";
        public const string SecurityGroupUidColumn = "SecurityGroupUid";
        public const string NotesColumn = "Notes";
        public const string UserDefinedColumn = "UserDefined";
        public const string ObjectSecurityColumn = "ObjectSecurity";
        public const string ShowItemColumn = "ShowItem";
        public const string LastModifiedByUidColumn = "LastModifiedByUid";
        public const string LastModifiedDateColumn = "LastModifiedDate";

        public const string SecurityUidProp = "SecurityUid";
        public const string ExternalIDProp = "ExternalID";
        public const string InactiveProp = "Inactive";
        public const string NameProp = "Name";
        public const string IdProp = "Id";
        public const string SecurityGroupUidProp = "SecurityGroupUid";
        public const string NotesProp = "Notes";
        public const string UserDefinedProp = "UserDefined";
        public const string ObjectSecurityProp = "ObjectSecurity";
        public const string ShowItemProp = "ShowItem";
        public const string LastModifiedByUidProp = "LastModifiedByUid";
        public const string LastModifiedDateProp = "LastModifiedDate";
        public const string SecurityGroupProp = "SecurityGroup";

        public const string SecurityGroupRelation = "SecurityGroup";

        public ListSecurityMap()
        {
        }

    		/// <summary>
		/// Create a new List typed for 'ListSecurity'
		/// </summary>
		/// <param name="list"></param>
		/// <returns></returns>
		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
		{
            // A null source gives an empty list rather than null.
            EntityObjectList<ListSecurity> l = new EntityObjectList<ListSecurity>();
            
            if (list != null)
            {       
                l.AddRange(list);    
            }    
            
            return l;
		}
		
        /// <summary>
        /// Gets the type of the data object written with this encoder.
        /// </summary>
        public override Type ObjectType
        {
            get
            {
                return typeof(ListSecurity);            
            }
        }
        
        public override Type ObjectTypeList
        {
	        get
	        {
	            return typeof(EntityObjectList<ListSecurity>);
	        }
        }

        /// <summary>
        /// Get the name of the data table used by this map.
        /// </summary>
        /// <returns>The table name as a string.</returns>
        public override string TableName
        {
            get
            {
                return TABLENAME;
            }
        }

        /// <summary>
        /// Gets the primary key columns.
        /// </summary>
        public override string[] PrimaryKeyColumns
        {
            get
            { 
                return pkcolumns;
            }
        }
        
        /// <summary>
        /// Gets the columns.
        /// </summary>
        public override string[] Columns
        {
            get { return columns; }
        }

        /// <summary>
        /// Gets the columns attributes. 
        /// </summary>
        public override string[] Attributes
        {
            get { return attributes; }
        }

        /// <summary>
        /// Gets the columns relations. This is the parent and child rules.
        /// </summary>
        public override string[] Relations
        {
            get { return relations; }
        }

        public override string[] LargeProperties
        {
            get { return ListSecurityMap.largeProperties; }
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
                return DATABASE_SUFFIX;
            }
        }
        
        public override string ClassMapColumn
        {
            get { return null; }
        }

        public override string[] UniqueIndexes
        {
            get { return uniqueindexes; }
        }

        public override string[] GetUniqueIndexColumns(string uniqueIndex)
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
        /// Gets a hashtable of RelationInfo objects, keyed by relationship name.
        /// </summary>
        /// <returns></returns>
        protected override IDictionary GetRelationInfos()
        {
            Hashtable relationShips = new Hashtable(1);
            
    		// The relation joins the ListSecurityGroup parent to this table through
    		// SecurityGroupUid, which has the same name on both sides.
    		relationShips.Add(SecurityGroupRelation, new Neo.Core.Util.RelationInfo(Factory, typeof(cyviRix.Prm.BusinessObject.ListSecurityGroup), typeof(cyviRix.Prm.BusinessObject.ListSecurity), SecurityGroupUidColumn, SecurityGroupUidColumn));
            return relationShips;
        }		

       /// <summary>
        /// Gets the primary key initializer. The initializer can be one of ConstantPkInitializer, NewGuidPkInitializer, 
        /// AutoIncrementPkInitializer, or SystemGuidPkInitializer
        /// </summary>
        /// <returns></returns>
        public override IPkInitializer GetPkInitializer()
        {
        	// New keys are Guids. The ListSecurityBase constructor also fills SecurityUid if it is
        	// DBNull.
        	return new NewGuidPkInitializer();
        }

        protected override void WriteBasicSchema(System.Data.DataTable table)
        {
            DataColumn c;
			// SecurityUid is unique and is made the primary key below. The Guid columns and the
			// DateTime column are given DataColumn types that match the ones ListSecurityBase
			// reads.
			c = table.Columns.Add(ListSecurityMap.SecurityUidColumn, typeof(System.Guid));
			c.Unique = true;
			c = table.Columns.Add(ListSecurityMap.ExternalIDColumn, typeof(System.String));
			// Only ExternalID, Id, Notes and LastModifiedByUid allow DBNull in this table. These
			// are the same columns that IsRequired does not list.
			c.AllowDBNull = true;
			c = table.Columns.Add(ListSecurityMap.InactiveColumn, typeof(System.Boolean));
			c = table.Columns.Add(ListSecurityMap.NameColumn, typeof(System.String));
			c = table.Columns.Add(ListSecurityMap.IdColumn, typeof(System.String));
			c.AllowDBNull = true;
			c = table.Columns.Add(ListSecurityMap.SecurityGroupUidColumn, typeof(System.Guid));
			c = table.Columns.Add(ListSecurityMap.NotesColumn, typeof(System.String));
			c.AllowDBNull = true;
			c = table.Columns.Add(ListSecurityMap.UserDefinedColumn, typeof(System.Int16));
			c = table.Columns.Add(ListSecurityMap.ObjectSecurityColumn, typeof(System.Boolean));
			c = table.Columns.Add(ListSecurityMap.ShowItemColumn, typeof(System.Boolean));
			c = table.Columns.Add(ListSecurityMap.LastModifiedByUidColumn, typeof(System.Guid));
			c.AllowDBNull = true;
			c = table.Columns.Add(ListSecurityMap.LastModifiedDateColumn, typeof(System.DateTime));
            table.PrimaryKey = new DataColumn[] { 
							table.Columns[SecurityUidColumn]
							};            
        }
        
        protected override void WriteRelations(System.Data.DataTable table)
        {
	        // The relation is added only once and only when the parent table is in the same
	        // DataSet, so the map can be loaded without ListSecurityGroup.
	        if (table.DataSet.Relations["ListSecurityGroup*ListSecurity.SecurityGroupUid"] == null && table.DataSet.Tables.Contains("ListSecurityGroup"))
			{
				DataRelation r = table.DataSet.Relations.Add("ListSecurityGroup*ListSecurity.SecurityGroupUid",
						table.DataSet.Tables["ListSecurityGroup"].Columns["SecurityGroupUid"],
						table.DataSet.Tables[ListSecurityMap.TABLENAME].Columns[ListSecurityMap.SecurityGroupUidColumn]
					);
				// With Rule.None, changes and deletes on a group do not cascade to its
				// ListSecurity rows.
				r.ChildKeyConstraint.UpdateRule = Rule.None;
				r.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			
		}		

    	    /// <summary>
        /// Determines if a particular property has a data backup in the data source.
        /// </summary>
        /// <param name="propName">The name of the virtual property.</param>
        /// <returns>True if the virtual property has a data column, false otherwise.</returns>
        public override bool HasColumn(string propName) 
        {
        	// The match is on column names, which here are the same as the property names. The
        	// comparison is case-sensitive.
        	foreach (string parameter in columns)
			{
				if(parameter == propName)
					return true;
			}
			return false;
        }

        ///<summary>
        /// Returns if a property is required. A require property has a not null database constraint. 
        /// This property is automatically set in the schema file.
        /// </summary>
        /// <param name="propName">The name of the virtual property.</param>
        public override bool IsRequired(string propName)
        {
    		switch (propName)
    		{
    		case ListSecurityMap.SecurityUidProp:
    			return true;
    		case ListSecurityMap.InactiveProp:
    			return true;
    		case ListSecurityMap.NameProp:
    			return true;
    		case ListSecurityMap.SecurityGroupUidProp:
    			return true;
    		case ListSecurityMap.UserDefinedProp:
    			return true;
    		case ListSecurityMap.ObjectSecurityProp:
    			return true;
    		case ListSecurityMap.ShowItemProp:
    			return true;
    		case ListSecurityMap.LastModifiedDateProp:
    			return true;
    		default:
    			return false;
    		}
        }

        /// <summary>
        /// Determines if a particular property is hidden. 
        /// Hidden properties are properties that should not be displayed to users.
        /// Defined by a column extended property in the schema file.
        /// </summary>
        /// <param name="propName">The name of the virtual property.</param>
        /// <returns>True if the virtual property is marked as hidden, false if its not defined.</returns>
        public override bool IsHidden(string propName)
        {
        	return false;
        }

        /// <summary>
        /// Determines if a particular property is a large object. 
        /// </summary>
        /// <param name="propName">The name of the virtual property.</param>
        /// <returns>True if the virtual property is marked as a lob, false if its not defined.</returns>
        public override bool IsLargeProperty(string propName)
        {
        	return false;
        }

		/// <summary>
        /// Gets the property size of the declared database type.
        /// Defined by a column constraint (max characters) in the schema file.
        /// </summary>
        /// <param name="propName">The name of the virtual property.</param>
        /// <returns>The max size of the data.</returns>
        public override int GetPropertyMaxSize(string propName)
        {
    		switch (propName)
    		{
    		case ListSecurityMap.ExternalIDProp:
    			// These limits are character counts for the VARCHAR columns. -1 means no size is
    			// declared.
    			return 25;
    		case ListSecurityMap.NameProp:
    			return 50;
    		case ListSecurityMap.IdProp:
    			return 50;
    		default:
    			return -1;
    		}
        }

        /// <summary>
        /// Gets the property scale of the declared database type.
        /// Defined by a column constraint (numeric scale) in the schema file.
        /// </summary>
        /// <param name="propName">The name of the virtual property.</param>
        /// <returns>The scale for the data.</returns>
        public override int GetPropertyScale(string propName)
        {
        	switch (propName)
    		{
    		default:
    			return -1;
    		}
        }

        /// <summary>
        /// Gets the property precision of the declared database type.
        /// Defined by a column constraint (numeric precision) in the schema file.
        /// </summary>
        /// <param name="propName">The name of the virtual property.</param>
        /// <returns>The precision for the data.</returns>
        public override int GetPropertyPrecision(string propName)
        {
		switch (propName)
		{
			case ListSecurityMap.UserDefinedProp:
				// This precision of 3 matches the TINYINT column type, even though the value is
				// held in a .NET Int16.
				return 3;
			default:
				return -1;
		}
        }

		/// <summary>
		/// Gets the property DateTime behavior
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
		switch (propName)
		{
			case ListSecurityMap.LastModifiedDateProp:
				// The framework updates LastModifiedDate when the object is saved, so the value
				// set at construction is only a starting value.
				return DateTimeBehavior.None;
			default:
				return DateTimeBehavior.None;
		}
		}
		
        /// <summary>
        /// Gets the declared database type of a virtual property as a string.
        /// </summary>
        /// <param name="propName">The name of the virtual property.</param>
        /// <returns>The declared type as a string.</returns>
        public override string GetPropertyTypeName(string propName)
        {
    		switch (propName)
    		{
    		case ListSecurityMap.SecurityUidProp:
    			return "UNIQUEIDENTIFIER";
    		case ListSecurityMap.ExternalIDProp:
    			return "VARCHAR";
    		case ListSecurityMap.InactiveProp:
    			return "BIT";
    		case ListSecurityMap.NameProp:
    			return "VARCHAR";
    		case ListSecurityMap.IdProp:
    			return "VARCHAR";
    		case ListSecurityMap.SecurityGroupUidProp:
    			return "UNIQUEIDENTIFIER";
    		case ListSecurityMap.NotesProp:
    			return "TEXT";
    		case ListSecurityMap.UserDefinedProp:
    			return "TINYINT";
    		case ListSecurityMap.ObjectSecurityProp:
    			return "BIT";
    		case ListSecurityMap.ShowItemProp:
    			return "BIT";
    		case ListSecurityMap.LastModifiedByUidProp:
    			return "UNIQUEIDENTIFIER";
    		case ListSecurityMap.LastModifiedDateProp:
    			return "DATETIME";
            default:
            	// Unknown names throw here, while GetPropertyType passes them on to the base
            	// class.
            	throw new ApplicationException("Unable to find property " + propName);
    		}
        }

        /// <summary>
        /// Gets the c# type of a virtual property as a string.
        /// </summary>
        /// <param name="propName">The name of the virtual property.</param>
        /// <returns>The c# type as a string.</returns>
        public override Type GetPropertyType(string propName)
        {
    		switch (propName)
    		{
    		case ListSecurityMap.SecurityUidProp:
    			return typeof(System.Guid);
    		case ListSecurityMap.ExternalIDProp:
    			return typeof(System.String);
    		case ListSecurityMap.InactiveProp:
    			return typeof(System.Boolean);
    		case ListSecurityMap.NameProp:
    			return typeof(System.String);
    		case ListSecurityMap.IdProp:
    			return typeof(System.String);
    		case ListSecurityMap.SecurityGroupUidProp:
    			return typeof(System.Guid);
    		case ListSecurityMap.NotesProp:
    			return typeof(System.String);
    		case ListSecurityMap.UserDefinedProp:
    			return typeof(System.Int16);
    		case ListSecurityMap.ObjectSecurityProp:
    			return typeof(System.Boolean);
    		case ListSecurityMap.ShowItemProp:
    			return typeof(System.Boolean);
    		case ListSecurityMap.LastModifiedByUidProp:
    			return typeof(System.Guid);
    		case ListSecurityMap.LastModifiedDateProp:
    			return typeof(System.DateTime);
    		default:
    			return base.GetPropertyType(propName);
            }
        }

	     /// <sumary>
        /// Gets the database RelationInfo object associated with a property.
        /// Returns null if this property is not a relationship.
        /// </sumary>
	    public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName) 
	    {
	    	if (propName == ListSecurityMap.SecurityGroupUidProp)
	    		return new Neo.Core.Util.RelationInfo(Factory, typeof(ListSecurityGroup), typeof(ListSecurity), ListSecurityMap.SecurityGroupUidColumn, ListSecurityMap.SecurityGroupUidColumn);
	    	return null;
	    }
	    
	    /// <summary>
        /// Gets the name to be assigned to the XmlElemnet for a data item.
        /// Only applies to ENCODING_CUSTOM
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
        	// Always throws, because this map declares no custom XML names for its properties.
        	throw new ApplicationException("Unable to find property " + propName);
        }

        private static readonly string[] pkcolumns = new string[] { SecurityUidColumn };
        /// <summary>
        /// These names must stay in the same order as the attributes array below, one entry for
        /// each column.
        /// </summary>
        private static readonly string[] columns = new string[] { SecurityUidColumn, ExternalIDColumn, InactiveColumn, NameColumn, IdColumn, SecurityGroupUidColumn, NotesColumn, UserDefinedColumn, ObjectSecurityColumn, ShowItemColumn, LastModifiedByUidColumn, LastModifiedDateColumn };
        private static readonly string[] attributes = new string[] { SecurityUidProp, ExternalIDProp, InactiveProp, NameProp, IdProp, SecurityGroupUidProp, NotesProp, UserDefinedProp, ObjectSecurityProp, ShowItemProp, LastModifiedByUidProp, LastModifiedDateProp };
        private static readonly string[] relations = new string[] { SecurityGroupRelation };
        private static readonly string[] uniqueindexes = new string[0];
        private static readonly string[] largeProperties = new string[0];
        private static readonly StringDictionary extendedProperties = new StringDictionary();
        private static readonly IDictionary<object, Type> classMaps = null;
    }
}
