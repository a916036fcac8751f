using Neo.Core;
using System;
using System.Collections.Specialized;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Neo.Framework;
using Neo.Core.Util;
namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Generic entity object class corresponding to the RelUIConfigurationUserSetting table in the database.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    public class RelUIConfigurationUserSettingMap : EntityMap
    {
        /// <summary>
        /// Factory method to create an empty EntityObjectList for this data.
        /// </summary>
        /// <param name="list">If set, list that should populate the new EntityObjectList</param>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            // The list is created empty and stays empty when list is null, so callers always get a
            // typed list back rather than null.
            EntityObjectList<RelUIConfigurationUserSetting> createdList = new EntityObjectList<RelUIConfigurationUserSetting>();
            if (list != null)
            {
                // Entries are added as given, so duplicates or entries of another entity type are
                // not filtered out here.
                createdList.AddRange(list);
            }
            return createdList;
        }

        /// <summary>
        /// Gets the *.Generated.cs class that this Map represents.
        /// </summary>
        public override Type ObjectType
        {
            get
            {
                return typeof(RelUIConfigurationUserSetting);
            }
        }

        /// <summary>
        /// Gets the EntityObjectList of *.Generated.cs class that this Map represents.
        /// </summary>
        public override Type ObjectTypeList
        {
            get
            {
                return typeof(EntityObjectList<RelUIConfigurationUserSetting>);
            }
        }

        /// <summary>
        /// Gets the name of the database table or view that this maps to.
        /// </summary>
        public override string TableName
        {
            get
            {
                return "RelUIConfigurationUserSetting";
            }
        }

        /// <summary>
        /// Gets an array of the columns that define the primary key for the table.
        /// </summary>
        public override string[] PrimaryKeyColumns
        {
            get
            {
                // Returns the shared static array itself, so a caller that writes into it changes
                // the key columns for every instance of this map.
                return pkcolumns;
            }
        }

        /// <summary>
        /// List of columns that this map create a map for.
        /// </summary>
        public override string[] Columns
        {
            get
            {
                return columns;
            }
        }

        /// <summary>
        /// List of properties that this map create a map for.
        /// </summary>
        public override string[] Attributes
        {
            get
            {
                return attributes;
            }
        }

        /// <summary>
        /// List of relationship names that this map create a map for.
        /// </summary>
        public override string[] Relations
        {
            get
            {
                return relations;
            }
        }

        /// <summary>
        /// Any properties with database expressions map to a select value.
        /// (Default implementation returns an empty array.)
        ///
        /// Also, any properties that contain Large Objects such as BLOBs and CLOBs
        /// should appear in this list.
        /// </summary>
        public override string[] LargeProperties
        {
            get
            {
                return largeProperties;
            }
        }

        /// <summary>
        /// Which maps should be provided instead of the current map based upon
        /// the value of the ClassMapColumn property. The value for this property 
        /// is the Keys and the EntityType for this map is the Values.
        /// </summary>
        public override IDictionary<object, Type> ClassMaps
        {
            get
            {
                return classMaps;
            }
        }

        /// <summary>
        /// Gets whether the data from this map represents a view in the database (returns false).
        /// </summary>
        public override bool IsView
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Gets whether the data from this map represents a user-modified view
        /// in the database (returns false).
        /// </summary>
        public override bool IsUDFView
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Gets whether the data from this map contains its own implementation
        /// for the update command (returns false).
        /// </summary>
        public override bool CustomUpdateCommand
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Gets whether the data from this map contains its own implementation
        /// for the insert command (returns false).
        /// </summary>
        public override bool CustomInsertCommand
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Gets whether the data from this map contains its own implementation
        /// for the delete command (returns false).
        /// </summary>
        public override bool CustomDeleteCommand
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Returns the value that should be appended to the CommandName when using
        /// Callable statements and stored procedures, since they are appended with
        /// the schema's DatabaseType (Oracle, SqlServer, and Ansi).
        /// </summary>
        public override string DatabaseSuffix
        {
            get
            {
                return "";
            }
        }

        /// <summary>
        /// Gets the column used to determine which map to use for subtyped objects. This can be null.
        /// </summary>
        public override string ClassMapColumn
        {
            get
            {
                return null;
            }
        }
        /// <summary>
        /// Gets the names of the defined unique indexes for this entity
        /// </summary>
        public override string[] UniqueIndexes
        {
            get
            {
                return uniqueindexes;
            }
        }

        /// <summary>
        /// Gets the column names composing a defined unique index for this entity
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            // Returns null for any name rather than an empty array, which matches UniqueIndexes
            // being empty, but callers must handle null.
            return null; 
        }
        /// <summary>
        /// Gets the extendedProperties for this map
        /// </summary>
        public override StringDictionary ExtendedProperties
        {
            get
            {
                return extendedProperties;
            }            
        }
        /// <summary>
        /// Get the RelationInfo objects associated with this class.
        /// </summary>
        protected override IDictionary GetRelationInfos()
        {
            IDictionary info = new Hashtable(2);
            // The relation names used as keys here must match the entries of the relations array
            // and the names the entity passes to AddRelation.
            info.Add("UIConfiguration", new RelationInfo(Factory, typeof(ListUIConfiguration), typeof(RelUIConfigurationUserSetting), "UIConfigurationUid", "UIConfigurationUid"));
            info.Add("UserSetting", new RelationInfo(Factory, typeof(ListUserSetting), typeof(RelUIConfigurationUserSetting), "UserSettingUid", "UserSettingUid"));
            return info;
        }

        /// <summary>
        /// Gets the object used to initialize Primary Key values when inserting
        /// new rows in the database.
        /// </summary>
        public override IPkInitializer GetPkInitializer()
        {
            // Primary keys are generated client side as new GUIDs, so inserts do not depend on the
            // database to supply the key.
            return new NewGuidPkInitializer();
        }

        /// <summary>
        /// Writes the basic schema to the passed in table. This is called once per
        /// factory the first time a factory is used.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table)
        {
            // Adding columns for basic properties...
            DataColumn col;
            
            col = table.Columns.Add("RelUIConfigurationUserSettingUid", typeof(System.Guid));
            // Unique is set before PrimaryKey is assigned below; the primary key constraint also
            // enforces uniqueness and non-null on this column.
            col.Unique = true;
            
            col = table.Columns.Add("UIConfigurationUid", typeof(System.Guid));
                    
            col = table.Columns.Add("UserSettingUid", typeof(System.Guid));
                    
            col = table.Columns.Add("DisplayOrder", typeof(Int32));
                    
            col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
            // Only LastModifiedByUid is explicitly nullable, which agrees with IsRequired leaving
            // it out.
            col.AllowDBNull = true;
            
            col = table.Columns.Add("LastModifiedDate", typeof(DateTime));
            
            
            

            // Set the PK contraint, if any:
            table.PrimaryKey = new DataColumn[] { table.Columns["RelUIConfigurationUserSettingUid"] };
        }

        /// <summary>
        /// Writes any related columns and constraints to the cache DataTable.
        /// </summary>
        /// <param name="table">DataTable to write the constraints to.</param>
        protected override void WriteRelations(DataTable table)
        {
            DataRelation myRelation;
            // The relation is added only once per DataSet and only when the parent table is
            // already loaded, so calling this again or before the parent exists does nothing.
            if (table.DataSet.Relations["ListUIConfiguration*RelUIConfigurationUserSetting.UIConfigurationUid"] == null && table.DataSet.Tables.Contains("ListUIConfiguration"))
            {
                myRelation = table.DataSet.Relations.Add("ListUIConfiguration*RelUIConfigurationUserSetting.UIConfigurationUid",
                                 table.DataSet.Tables["ListUIConfiguration"].Columns["UIConfigurationUid"],
                                 table.DataSet.Tables["RelUIConfigurationUserSetting"].Columns["UIConfigurationUid"]
                                 );
                // Rule.None keeps changes to a parent key or a parent deletion from cascading into
                // these link rows in the cached DataSet.
                myRelation.ChildKeyConstraint.UpdateRule = Rule.None;
                myRelation.ChildKeyConstraint.DeleteRule = Rule.None;
                            
            }
            // Same guard as above, for the UserSetting parent table.
            if (table.DataSet.Relations["ListUserSetting*RelUIConfigurationUserSetting.UserSettingUid"] == null && table.DataSet.Tables.Contains("ListUserSetting"))
            {
                myRelation = table.DataSet.Relations.Add("ListUserSetting*RelUIConfigurationUserSetting.UserSettingUid",
                                 table.DataSet.Tables["ListUserSetting"].Columns["UserSettingUid"],
                                 table.DataSet.Tables["RelUIConfigurationUserSetting"].Columns["UserSettingUid"]
                                 );
                myRelation.ChildKeyConstraint.UpdateRule = Rule.None;
                myRelation.ChildKeyConstraint.DeleteRule = Rule.None;
                            
            }
            
        }

        /// <summary>
        /// Determines whether a property is contained in this map.
        /// </summary>
        /// <param name="propName">Name of the property.</param>
        public override bool HasColumn(string propName)
        {
            // Uses an ordinal, case-sensitive comparison; a name differing only in case returns
            // false.
            foreach (string colName in columns)
            {
                if (colName == propName)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Determines whether a property is required when saving this object
        /// </summary>
        /// <param name="propName">Name of the property.</param>
        public override bool IsRequired(string propName)
        {            
            // Matches the columns written without AllowDBNull, so only LastModifiedByUid may be
            // left empty on save.
            switch (propName)
            {
                case "RelUIConfigurationUserSettingUid": return true;
                case "UIConfigurationUid": return true;
                case "UserSettingUid": return true;
                case "DisplayOrder": return true;
                case "LastModifiedDate": return true;
            }
            return false;
        }

        /// <summary>
        /// Determines whether a property should be hidden for this object
        /// </summary>
        /// <param name="propName">Name of the property.</param>
        public override bool IsHidden(string propName)
        {            
            return false;
        }

        /// <summary>
        /// Determines whether a property contains a large object,
        /// such as BLOB's and CLOB's
        /// </summary>
        /// <param name="propName">Name of the property.</param>
        public override bool IsLargeProperty(string propName)
        {            
            return false;
        }

        /// <summary>
        /// Returns the maximum number of allowable characters for a particular property (if string).
        /// </summary>
        /// <param name="propName">Name of the property.</param>
        public override int GetPropertyMaxSize(string propName)
        {            
            // The value -1 means no size limit applies, since this table holds no string columns.
            return -1;
        }

        /// <summary>
        /// Returns the scale for a property.
        /// </summary>
        /// <param name="propName">Name of the property.</param>
        public override int GetPropertyScale(string propName)
        {            
            return -1;
        }

        /// <summary>
        /// Returns the precision for a property.
        /// </summary>
        /// <param name="propName">Name of the property.</param>
        public override int GetPropertyPrecision(string propName)
        {            
            switch (propName)
            {
                // Precision 10 fits the full range of a 32-bit integer, whose largest value has
                // ten digits.
                case "DisplayOrder": return 10;
            }
            return -1;
        }

        /// <summary>
        /// Gets the <see cref="Neo.Core.DateTimeBehavior"/> for this property
        /// </summary>
        /// <param name="propName">Name of the property.</param>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {            
            switch (propName)
            {
                // LastModifiedDate is filled on both create and modify, so callers need not set it
                // themselves.
                case "LastModifiedDate": return DateTimeBehavior.None;
            }
            return DateTimeBehavior.None;
        }

        /// <summary>
        /// Gets the database type for a property.
        /// </summary>
        /// <param name="propName">Name of the property.</param>
        public override string GetPropertyTypeName(string propName)
        {
            switch (propName)
            {
                case "RelUIConfigurationUserSettingUid": return "UNIQUEIDENTIFIER";
                case "UIConfigurationUid": return "UNIQUEIDENTIFIER";
                case "UserSettingUid": return "UNIQUEIDENTIFIER";
                case "DisplayOrder": return "INTEGER";
                case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
                case "LastModifiedDate": return "DATETIME";
            }
            // Unknown names throw here, whereas GetPropertyType falls back to the base class; keep
            // both lists in step when adding a column.
            throw new ApplicationException("Unable to find property " + propName);
        }

        /// <summary>
        /// Gets the .net type for a property.
        /// </summary>
        /// <param name="propName">Name of the property.</param>
        public override Type GetPropertyType(string propName)
        {
            switch (propName)
            {
                case "RelUIConfigurationUserSettingUid": return typeof(Guid);
                case "UIConfigurationUid": return typeof(Guid);
                case "UserSettingUid": return typeof(Guid);
                case "DisplayOrder": return typeof(Int32);
                case "LastModifiedByUid": return typeof(Guid);
                case "LastModifiedDate": return typeof(DateTime);
            }
            return base.GetPropertyType(propName);
        }

        /// <summary>
        /// For an inherited object, this method will return the relationship object
        /// that results by combining the inherited object's primary key and this
        /// object's primary key.
        /// </summary>
        /// <param name="propName">The name of the column.</param>
        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            switch (propName)
            {
                case "UIConfigurationUid":
                    return new RelationInfo(Factory, typeof(ListUIConfiguration), typeof(RelUIConfigurationUserSetting), "UIConfigurationUid", "UIConfigurationUid");
                case "UserSettingUid":
                    return new RelationInfo(Factory, typeof(ListUserSetting), typeof(RelUIConfigurationUserSetting), "UserSettingUid", "UserSettingUid");
            }
            // Only the two foreign key columns have relations; every other name, including the
            // primary key, yields null.
            return null;
        }

        /// <summary>
        /// This map does not contain any Xml properties
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
            throw new ApplicationException("Unable to find property " + propName);
        }

		// Constructor:
		public RelUIConfigurationUserSettingMap()
		{}

        // Store database specific information:
        private static readonly string[] pkcolumns = new String[] { "RelUIConfigurationUserSettingUid" };
        /// <summary>
        /// Columns and attributes must list the same names in the same order as the columns added
        /// in WriteBasicSchema.
        /// </summary>
        private static readonly string[] columns = new String[] {"RelUIConfigurationUserSettingUid", "UIConfigurationUid", "UserSettingUid", "DisplayOrder", "LastModifiedByUid", "LastModifiedDate" };
        private static readonly string[] attributes = new String[] {"RelUIConfigurationUserSettingUid", "UIConfigurationUid", "UserSettingUid", "DisplayOrder", "LastModifiedByUid", "LastModifiedDate" };
        private static readonly string[] relations = new String[] {"UIConfiguration", "UserSetting" };
        private static readonly string[] uniqueindexes = new String[] { };
        private static readonly string[] largeProperties = new String[] { };
        private static readonly StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
        /// <summary>
        /// Null because ClassMapColumn is null and there are no subtyped maps for this table.
        /// </summary>
        private static readonly IDictionary<object, Type> classMaps = null;
    }


}
