/*
 * Tells the framework how VieweRxOutboundModifiedUser rows are laid out. The object is marked as a
 * view, keyed by the Guid column eRxOutboundUid, with a nullable Guid UserUid. It has one
 * relation, "eRxOutbound", joining the eRxOutbound entity on eRxOutboundUid. The static arrays at
 * the end hold the names that the properties return. The per-property methods answer type,
 * requirement and relation questions by comparing against those same two column names.
 * WriteBasicSchema builds the DataTable columns and key. WriteRelations adds a DataRelation only
 * when the parent table is already in the same DataSet.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Data;
    using System.Diagnostics.CodeAnalysis;
    using Neo.Core;
    using Neo.Core.Util;
    using Neo.Framework;

    #pragma warning disable 1591
    [ExcludeFromCodeCoverage]
    public class VieweRxOutboundModifiedUserMap : EntityMap
    {
        #region MyRegion

        /// <summary>
        /// Wraps any sequence of entity objects in a typed list. A null input gives an empty list,
        /// not null.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            EntityObjectList<VieweRxOutboundModifiedUser> eoList = new EntityObjectList<VieweRxOutboundModifiedUser>();
            if (list != null) eoList.AddRange(list);
            return eoList;
        }

        #endregion

        #region Constructors
        public VieweRxOutboundModifiedUserMap() : base()
        {
        }
        #endregion

        #region Public Properties
        public override Type ObjectType
        {
            get
            {
                return typeof(VieweRxOutboundModifiedUser);
            }
        }
        
        public override Type ObjectTypeList
        {
            get
            {
                // Must name the same list type that CreateEntityList builds.
                return typeof(EntityObjectList<VieweRxOutboundModifiedUser>);
            }
        }

        public override string TableName
        {
            get
            {
                // The database object name. WriteRelations also looks this table up by this exact
                // name in the DataSet.
                return @"VieweRxOutboundModifiedUser";
            }
        }

        public override string[] PrimaryKeyColumns
        {
            get
            {
                // Returns the shared static array itself, so a change made by a caller would
                // affect every instance of this map.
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

        public override System.Collections.Generic.IDictionary<object, Type> ClassMaps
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
                // Marked as a view. The insert, update and delete flags below all report that no
                // custom command exists.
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
            get
            {
                return "";
            }
        }

        public override string ClassMapColumn
        {
            get
            {
                // With no class-map column and ClassMaps returning null, no subtype mapping is
                // declared. Callers of ClassMaps must handle null.
                return null;
            }
        }

        public override string[] UniqueIndexes
        {
            get
            {
                // The array is empty, and GetUniqueIndexColumns returns null for any index name.
                return uniqueindexes;
            }
        }

        public override string[] GetUniqueIndexColumns(String uniqueIndex)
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

        #endregion

        #region Public Methods
        protected override IDictionary GetRelationInfos()
        {
            // Capacity 1 fits the single entry. The key "eRxOutbound" matches the only name in the
            // relations array. The arguments are the parent type, the child type, and the join
            // column on each side.
            Hashtable relInfos = new Hashtable(1);
            relInfos.Add("eRxOutbound", new RelationInfo(Factory, typeof(eRxOutbound), typeof(VieweRxOutboundModifiedUser), "eRxOutboundUid", "eRxOutboundUid"));
            return relInfos;
        }

        public override IPkInitializer GetPkInitializer()
        {
            // New objects get their key from a NewGuidPkInitializer.
            return new NewGuidPkInitializer();
        }

        protected override void WriteBasicSchema(DataTable table)
        {
            DataColumn column;
            // eRxOutboundUid is unique and becomes the primary key below. UserUid is the only
            // column that accepts DBNull.
            column = table.Columns.Add("eRxOutboundUid", typeof(System.Guid));
            column.Unique = true;
            column = table.Columns.Add("UserUid", typeof(System.Guid));
            column.AllowDBNull = true;
            // Set after both columns exist, because it refers to the column by name through
            // table.Columns.
            table.PrimaryKey = new DataColumn[] { table.Columns["eRxOutboundUid"] };
        }

        protected override void WriteRelations(DataTable table)
        {
            DataRelation relation;
            // The name check stops the same relation from being added twice, which the DataSet
            // would reject. The Contains check skips the relation when no eRxOutbound table is
            // loaded, so this view's table can stand alone.
            if (table.DataSet.Relations["eRxOutbound*VieweRxOutboundModifiedUser.eRxOutboundUid"] == null && table.DataSet.Tables.Contains("eRxOutbound"))
            {
                // Parent column is eRxOutbound.eRxOutboundUid and child column is this view's
                // eRxOutboundUid. The child table is looked up by the name
                // "VieweRxOutboundModifiedUser", so the table passed in must carry that name.
                relation = table.DataSet.Relations.Add("eRxOutbound*VieweRxOutboundModifiedUser.eRxOutboundUid", table.DataSet.Tables["eRxOutbound"].Columns["eRxOutboundUid"], table.DataSet.Tables["VieweRxOutboundModifiedUser"].Columns["eRxOutboundUid"]);
                // With Rule.None, updating or deleting a parent eRxOutbound row does not cascade
                // to rows of this view.
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.None;
            }
        }

        public override bool HasColumn(string propName)
        {
            // A linear scan with case-sensitive string equality, so "userUid" returns false while
            // "UserUid" returns true.
            foreach(string cName in columns){
                if(cName == propName){
                    return true;
                }
            }
            return false;
        }

        public override bool IsRequired(string propName)
        {
            // Only the key is required, which matches UserUid being the only column that allows
            // DBNull.
            if(propName == "eRxOutboundUid") return true;
            
            return false;
        }

        public override bool IsHidden(string propName)
        {
            return false;
        }

        public override bool IsLargeProperty(string propName)
        {
            return false;
        }

        public override int GetPropertyMaxSize(String propName)
        {
            // Size, scale and precision all return -1 for every property name.
            return -1;
        }
        
        public override int GetPropertyScale(String propName)
        {
            return -1;
        }
        
        public override int GetPropertyPrecision(String propName)
        {
            return -1;
        }

        public override DateTimeBehavior GetPropertyDateTimeBehavior(String propName)
        {
            return DateTimeBehavior.None;
        }

        public override string GetPropertyTypeName(string propName)
        {
            // Unknown names throw ApplicationException here, whereas GetPropertyType hands unknown
            // names to the base class.
            if(propName=="eRxOutboundUid") return "UNIQUEIDENTIFIER";
            if(propName=="UserUid") return "UNIQUEIDENTIFIER";
            throw new ApplicationException("Unable to find property " + propName);
        }

        public override Type GetPropertyType(string propName)
        {
            if(propName=="eRxOutboundUid") return typeof(System.Guid);
            if(propName=="UserUid") return typeof(System.Guid);
            return base.GetPropertyType(propName);
        }

        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            // Builds a new RelationInfo on each call, with the same arguments as the entry in
            // GetRelationInfos. UserUid and any other name return null.
            if(propName == "eRxOutboundUid") return new RelationInfo(Factory, typeof(eRxOutbound), typeof(VieweRxOutboundModifiedUser), "eRxOutboundUid", "eRxOutboundUid");
            return null;
        }

        public override string GetXmlPropertyRootName(string propName)
        {
            // Throws for every name, including the two columns that exist.
            throw new ApplicationException("Unable to find property " + propName);
        }
        #endregion

        #region Private static readonly fields
        /// <summary>
        /// A one-element key. This is why the factory wraps a single Guid for its lookups.
        /// </summary>
        private static readonly string[] pkcolumns = new string[] { "eRxOutboundUid" };
	private static readonly string[] columns = new string[] { "eRxOutboundUid", "UserUid" };
        private static readonly string[] attributes = new string[] { "eRxOutboundUid", "UserUid" };
        private static readonly string[] relations = new string[] { "eRxOutbound" };
	private static readonly string[] uniqueindexes = new string[] {  };
        private static readonly string[] largeProperties = new string[] {  };
        /// <summary>
        /// Empty here, unlike the VieweRxPAR_ReportPeriod map, which fills two entries.
        /// </summary>
        private static readonly StringDictionary extendedProperties = new StringDictionary();
        private static readonly System.Collections.Generic.IDictionary<object, Type> classMaps = null;
    #endregion

    }
    #pragma warning restore 1591
}
