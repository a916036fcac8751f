/*
 * Describes how ListUIFilter business objects map onto the ListUIFilter table, for a base
 * EntityMap that asks it for metadata. Static arrays give the key, column, attribute and relation
 * names, and every instance shares them. GetRelationInfos and GetPropertyRelationInfo describe the
 * same five parent links by relation name and by foreign-key column, and GetRelationInfos also
 * describes one child link. WriteBasicSchema builds the in-memory DataTable columns and key.
 * WriteRelations then ties that table to related tables already in the same DataSet. The
 * per-property lookups answer by switching on the column name and fall back to defaults or
 * exceptions for unknown names.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Data;
    using Neo.Core;
    using Neo.Core.Util;
    using Neo.Framework;
    
    // this class is automatically maintained by the EntityMapGenerator tool
    // to customize your properties please modify ListUIFilter

    //## custom using's
    //## end of using's

    [ExcludeFromCodeCoverage()]
    public class ListUIFilterMap : EntityMap
    {

        #region Primary Key helper

        //## custom code - PrimaryKeyColumns
        private static readonly String[] pkcolumns = new String[] {"UIFilterUid"};
        /// <summary>
        /// Returns the same static array on every call, so changing its elements would change the
        /// key for every map instance.
        /// </summary>
        public override String[] PrimaryKeyColumns
        {
            get
            {
                return pkcolumns;
            }
        }
        //## end of custom code
        #endregion Primary Key helper

        #region columns and attributes accessors
        //## custom code - columns
        private static readonly String[] columns = new String[] {"UIFilterUid","UIFilterTypeUid","ExternalID","Name","Data","UIConfigurationUid","FilterUid","RestrictedToUid","Inactive","Notes","UserDefined","AllowMaintenance","HasSecurity","SecurityGroupUid","LastModifiedByUid","LastModifiedDate"};
        /// <summary>
        /// HasColumn scans this same array, so a column added here also needs matching cases in
        /// WriteBasicSchema, GetPropertyType and GetPropertyTypeName.
        /// </summary>
        public override String[] Columns
        {
            get
            {
                return columns;
            }
        }
        //## end of custom code
        
        //## custom code - Attributes
        private static readonly String[] attributes = new String[] {"UIFilterUid","UIFilterTypeUid","ExternalID","Name","Data","UIConfigurationUid","FilterUid","RestrictedToUid","Inactive","Notes","UserDefined","AllowMaintenance","HasSecurity","SecurityGroupUid","LastModifiedByUid","LastModifiedDate"};
        /// <summary>
        /// Holds the same names in the same order as the columns array, but as a separate array
        /// instance.
        /// </summary>
        public override String[] Attributes
        {
            get
            {
                return attributes;
            }
        }
        //## end of custom code
        
        //## custom code - Relations
        private static readonly String[] relations = new String[] {"Filter","SecurityGroup","UIConfiguration","UIFilterType","RestrictedTo","RelUIFilterUserPRMUIFilter"};
        /// <summary>
        /// These six names are the keys that GetRelationInfos adds to its table.
        /// </summary>
        public override String[] Relations
        {
            get
            {
                return relations;
            }
        }
        //## end of custom code
        //## custom code - columns
        private static readonly string[] uniqueindexes = new string[] {};
        /// <summary>
        /// The empty array means no unique index is declared here apart from the primary key.
        /// </summary>
        public override string[] UniqueIndexes
        {
            get
            {
                return uniqueindexes;
            }
        }
        /// <summary>
        /// Returns null, not an empty array, for any index name, so callers must handle null.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            return null;
        }

        //## custom code - columns
        private static readonly string[] largeProperties = new string[] {};
        /// <summary>
        /// Empty, which agrees with IsLargeProperty answering false for every property.
        /// </summary>
        public override string[] LargeProperties
        {
            get
            {
                return largeProperties;
            }
        }
        /// <summary>
        /// A single static StringDictionary that starts empty, so any entry added through this
        /// property is seen by every instance.
        /// </summary>
        private static readonly StringDictionary extendedProperties = new StringDictionary();
        public override StringDictionary ExtendedProperties
        {
            get
            {
                return extendedProperties;
            }
        }
        //##
        #endregion columns and attributes accessors

        #region ObjectList factory
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            // The list is typed to ListUIFilter, so callers get the same list type that
            // ObjectTypeList reports.
            EntityObjectList<ListUIFilter> entities = new EntityObjectList<ListUIFilter>();

            // optionally populate it
            if(list != null)
            {
                // A null input gives back an empty list rather than null.
                entities.AddRange(list);
            }

            return entities;
        }
        #endregion

        #region IEntityMap Type Members
        public override Type ObjectType { get { return typeof(ListUIFilter); } }
        public override Type ObjectTypeList { get { return typeof(EntityObjectList<ListUIFilter>); } }
        /// <summary>
        /// Builds the relation table on each call, keyed by the names in the relations array. The
        /// RelationInfo arguments run parent type, child type, parent key column, child key column.
        /// </summary>
        protected override System.Collections.IDictionary GetRelationInfos()
        {
            // The initial capacity of 6 matches the six entries added below. It is only a sizing
            // hint.
            System.Collections.IDictionary info = new System.Collections.Hashtable( 6);
            
            // ListFilter is the parent, and both sides use a column named FilterUid.
            info.Add("Filter",new RelationInfo( this.Factory, typeof(cyviRix.Prm.BusinessObject.ListFilter), typeof(cyviRix.Prm.BusinessObject.ListUIFilter),"FilterUid","FilterUid"));
            info.Add("SecurityGroup",new RelationInfo( this.Factory, typeof(cyviRix.Prm.BusinessObject.ListSecurityGroup), typeof(cyviRix.Prm.BusinessObject.ListUIFilter),"SecurityGroupUid","SecurityGroupUid"));
            info.Add("UIConfiguration",new RelationInfo( this.Factory, typeof(cyviRix.Prm.BusinessObject.ListUIConfiguration), typeof(cyviRix.Prm.BusinessObject.ListUIFilter),"UIConfigurationUid","UIConfigurationUid"));
            info.Add("UIFilterType",new RelationInfo( this.Factory, typeof(cyviRix.Prm.BusinessObject.ListUIFilterType), typeof(cyviRix.Prm.BusinessObject.ListUIFilter),"UIFilterTypeUid","UIFilterTypeUid"));
            // The column names differ here: Person.PersonUid is the parent key, and
            // ListUIFilter.RestrictedToUid holds it.
            info.Add("RestrictedTo",new RelationInfo( this.Factory, typeof(cyviRix.Prm.BusinessObject.Person), typeof(cyviRix.Prm.BusinessObject.ListUIFilter),"PersonUid","RestrictedToUid"));
            // Here ListUIFilter is the parent, and RelUIFilterUserPRM rows point at it through
            // UIFilterUid. The update rule is None and the delete rule is Cascade, the same as the
            // DataSet relation built in WriteRelations.
            info.Add("RelUIFilterUserPRMUIFilter",new RelationInfo( this.Factory, typeof(cyviRix.Prm.BusinessObject.ListUIFilter), typeof(cyviRix.Prm.BusinessObject.RelUIFilterUserPRM),"UIFilterUid","UIFilterUid",Rule.None, Rule.Cascade));
            
            //## custom code - further RelationInfos
            //## end of custom code
            
            return info;
        }

        /// <summary>
        /// Each new object gets a freshly generated Guid key, which fits the Guid type of
        /// UIFilterUid.
        /// </summary>
        public override IPkInitializer GetPkInitializer()
        {
            return(new NewGuidPkInitializer());
        }
        #endregion

        #region IEntityMap Database Schema Members
        public override bool IsView { get { return false; } }
        public override bool IsUDFView { get { return false; } }
        public override string TableName { get { return "ListUIFilter"; } }
        public override bool CustomUpdateCommand { get { return false; } }
        public override bool CustomInsertCommand { get { return false; } }
        public override bool CustomDeleteCommand { get { return false; } }
        public override string DatabaseSuffix { get { return ""; } }
        /// <summary>
        /// ClassMapColumn and ClassMaps are both null, so no discriminator column or type table is
        /// supplied for this entity.
        /// </summary>
        public override string ClassMapColumn { get { return null; } }
        public override IDictionary<object, Type> ClassMaps { get { return _ClassMaps; } }
        private static readonly IDictionary<object, Type> _ClassMaps = null;

        //## custom code - further database schema
        //## end of custom code

        protected override void WriteBasicSchema(DataTable table)
        {
            // A single variable is reused for each column so that follow-up settings such as
            // Unique or AllowDBNull apply to the column just added.
            DataColumn col;

            // Unique is set at once on the key column. Assigning PrimaryKey at the end also makes
            // it unique and non-null.
            col = table.Columns.Add("UIFilterUid", typeof(Guid));
            col.Unique = true;
            // Columns without an AllowDBNull line keep the DataColumn default, so the DataTable
            // itself does not reject nulls in them.
            col = table.Columns.Add("UIFilterTypeUid", typeof(Guid));
            col = table.Columns.Add("ExternalID", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("Name", typeof(string));
            col = table.Columns.Add("Data", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("UIConfigurationUid", typeof(Guid));
            col.AllowDBNull = true;
            col = table.Columns.Add("FilterUid", typeof(Guid));
            col.AllowDBNull = true;
            col = table.Columns.Add("RestrictedToUid", typeof(Guid));
            col.AllowDBNull = true;
            col = table.Columns.Add("Inactive", typeof(bool));
            col = table.Columns.Add("Notes", typeof(string));
            col.AllowDBNull = true;
            // Int16 here agrees with GetPropertyType. GetPropertyTypeName reports the database
            // type as TINYINT.
            col = table.Columns.Add("UserDefined", typeof(Int16));
            col = table.Columns.Add("AllowMaintenance", typeof(bool));
            col = table.Columns.Add("HasSecurity", typeof(bool));
            col = table.Columns.Add("SecurityGroupUid", typeof(Guid));
            col.AllowDBNull = true;
            col = table.Columns.Add("LastModifiedByUid", typeof(Guid));
            col.AllowDBNull = true;
            col = table.Columns.Add("LastModifiedDate", typeof(DateTime));

            // Setting the primary key makes the DataTable enforce one row per UIFilterUid and a
            // non-null key when rows are added.
            table.PrimaryKey = new DataColumn[]{table.Columns["UIFilterUid"]};

        }

        /// <summary>
        /// The table must already belong to a DataSet, because every step reads table.DataSet. Each
        /// relation is added only if no relation of that name exists yet and the other table is
        /// present. Repeat calls therefore add nothing twice, and a link to a table that is not
        /// loaded is skipped rather than failing.
        /// </summary>
        protected override void WriteRelations(DataTable table)
        {
            DataRelation rel;

            // For example, if ListFilter has not been loaded into the DataSet, no relation is made
            // now, and a later call after it is loaded adds it.
            if( table.DataSet.Relations["ListFilter*ListUIFilter.FilterUid"] == null &&
                table.DataSet.Tables.Contains("ListFilter"))
            {
                rel = table.DataSet.Relations.Add("ListFilter*ListUIFilter.FilterUid",
                    table.DataSet.Tables["ListFilter"].Columns["FilterUid"],
                    table.DataSet.Tables["ListUIFilter"].Columns["FilterUid"]);

                // Rule.None on both actions means key changes and deletes do not flow to child
                // rows. While constraints are enforced, a ListFilter row that still has
                // ListUIFilter children can't be deleted or have its key changed.
                rel.ChildKeyConstraint.UpdateRule = Rule.None;
                rel.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            if( table.DataSet.Relations["ListSecurityGroup*ListUIFilter.SecurityGroupUid"] == null &&
                table.DataSet.Tables.Contains("ListSecurityGroup"))
            {
                rel = table.DataSet.Relations.Add("ListSecurityGroup*ListUIFilter.SecurityGroupUid",
                    table.DataSet.Tables["ListSecurityGroup"].Columns["SecurityGroupUid"],
                    table.DataSet.Tables["ListUIFilter"].Columns["SecurityGroupUid"]);

                rel.ChildKeyConstraint.UpdateRule = Rule.None;
                rel.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            if( table.DataSet.Relations["ListUIConfiguration*ListUIFilter.UIConfigurationUid"] == null &&
                table.DataSet.Tables.Contains("ListUIConfiguration"))
            {
                rel = table.DataSet.Relations.Add("ListUIConfiguration*ListUIFilter.UIConfigurationUid",
                    table.DataSet.Tables["ListUIConfiguration"].Columns["UIConfigurationUid"],
                    table.DataSet.Tables["ListUIFilter"].Columns["UIConfigurationUid"]);

                rel.ChildKeyConstraint.UpdateRule = Rule.None;
                rel.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            if( table.DataSet.Relations["ListUIFilterType*ListUIFilter.UIFilterTypeUid"] == null &&
                table.DataSet.Tables.Contains("ListUIFilterType"))
            {
                rel = table.DataSet.Relations.Add("ListUIFilterType*ListUIFilter.UIFilterTypeUid",
                    table.DataSet.Tables["ListUIFilterType"].Columns["UIFilterTypeUid"],
                    table.DataSet.Tables["ListUIFilter"].Columns["UIFilterTypeUid"]);

                rel.ChildKeyConstraint.UpdateRule = Rule.None;
                // With Cascade on delete, removing a ListUIFilterType row in the DataSet also
                // removes the ListUIFilter rows that reference it.
                rel.ChildKeyConstraint.DeleteRule = Rule.Cascade;
            }
            if( table.DataSet.Relations["Person*ListUIFilter.RestrictedToUid"] == null &&
                table.DataSet.Tables.Contains("Person"))
            {
                // The parent column is Person.PersonUid, matched against RestrictedToUid, the same
                // pairing as the RestrictedTo RelationInfo.
                rel = table.DataSet.Relations.Add("Person*ListUIFilter.RestrictedToUid",
                    table.DataSet.Tables["Person"].Columns["PersonUid"],
                    table.DataSet.Tables["ListUIFilter"].Columns["RestrictedToUid"]);

                rel.ChildKeyConstraint.UpdateRule = Rule.None;
                rel.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            if( table.DataSet.Relations["ListUIFilter*RelUIFilterUserPRM.UIFilterUid"] == null &&
                table.DataSet.Tables.Contains("RelUIFilterUserPRM"))
            {
                // This is the one relation where ListUIFilter is the parent. It is keyed on
                // UIFilterUid in both tables.
                rel = table.DataSet.Relations.Add("ListUIFilter*RelUIFilterUserPRM.UIFilterUid",
                    table.DataSet.Tables["ListUIFilter"].Columns["UIFilterUid"],
                    table.DataSet.Tables["RelUIFilterUserPRM"].Columns["UIFilterUid"]);

                rel.ChildKeyConstraint.UpdateRule = Rule.None;
                // Deleting a ListUIFilter row in the DataSet removes its RelUIFilterUserPRM rows.
                rel.ChildKeyConstraint.DeleteRule = Rule.Cascade;
            }
        }
        #endregion

        #region IEntityMap Members

        /// <summary>
        /// A linear scan with an exact, case-sensitive string match over the columns array. Any
        /// other name, including null, gives false.
        /// </summary>
        public override bool HasColumn(string propName)
        {
            foreach(string col in columns) if (col== propName) return true;
            return false;
        }

        /// <summary>
        /// Eight columns are required. Any other name, including one this map does not know, gives
        /// false rather than an error.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            switch( propName)
            {
                case "UIFilterUid": return true;
                case "UIFilterTypeUid": return true;
                case "Name": return true;
                case "Inactive": return true;
                case "UserDefined": return true;
                case "AllowMaintenance": return true;
                case "HasSecurity": return true;
                case "LastModifiedDate": return true;
                default: return false;
            }
        }

        /// <summary>
        /// No property is hidden, so every name gives false.
        /// </summary>
        public override bool IsHidden(string propName)
        {
            switch( propName)
            {
                default: return false;
            }
        }




        public override bool IsLargeProperty(string propName)
        {
            switch( propName)
            {
                default: return false;
            }
        }

        /// <summary>
        /// Only ExternalID and Name have a length limit of 50. Every other name, for example the
        /// TEXT columns Data and Notes, gives -1.
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
        {
            switch (propName)
            {
                case  "ExternalID" : return 50;
                case  "Name" : return 50;
                default: return -1;
            }
        }

        /// <summary>
        /// No property declares a scale, so every name gives -1.
        /// </summary>
        public override int GetPropertyScale(string propName)
        {
            switch (propName)
            {
                default: return -1;
            }
        }

        /// <summary>
        /// Only UserDefined declares a precision, 3. Every other name gives -1.
        /// </summary>
        public override int GetPropertyPrecision(string propName)
        {
            switch (propName)
            {
                case  "UserDefined" : return 3;
                default: return -1;
            }
        }

        /// <summary>
        /// LastModifiedDate is listed on its own but gets the same None as the default, so every
        /// name gives None.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch (propName)
            {
                case  "LastModifiedDate" : return DateTimeBehavior.None;
                default: return DateTimeBehavior.None;
            }
        }

        /// <summary>
        /// Gives the database type name for each of the sixteen columns. Unlike GetPropertyType, an
        /// unknown name throws an ApplicationException here instead of going to the base class.
        /// </summary>
        public override String GetPropertyTypeName(string propName)
        {
            switch (propName)
            {
                case "UIFilterUid": return "UNIQUEIDENTIFIER";
                case "UIFilterTypeUid": return "UNIQUEIDENTIFIER";
                case "ExternalID": return "VARCHAR";
                case "Name": return "VARCHAR";
                case "Data": return "TEXT";
                case "UIConfigurationUid": return "UNIQUEIDENTIFIER";
                case "FilterUid": return "UNIQUEIDENTIFIER";
                case "RestrictedToUid": return "UNIQUEIDENTIFIER";
                case "Inactive": return "BIT";
                case "Notes": return "TEXT";
                case "UserDefined": return "TINYINT";
                case "AllowMaintenance": return "BIT";
                case "HasSecurity": return "BIT";
                case "SecurityGroupUid": return "UNIQUEIDENTIFIER";
                case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
                case "LastModifiedDate": return "DATETIME";
                default : throw new ApplicationException("Unable to find property "+propName);
            }
        }

        /// <summary>
        /// The CLR types match the ones used in WriteBasicSchema. Names not listed here are passed
        /// to the base class.
        /// </summary>
        public override Type GetPropertyType(string propName)
        {
            switch (propName)
            {
                case "UIFilterUid" : return typeof(System.Guid);
                case "UIFilterTypeUid" : return typeof(System.Guid);
                case "ExternalID" : return typeof(System.String);
                case "Name" : return typeof(System.String);
                case "Data" : return typeof(System.String);
                case "UIConfigurationUid" : return typeof(System.Guid);
                case "FilterUid" : return typeof(System.Guid);
                case "RestrictedToUid" : return typeof(System.Guid);
                case "Inactive" : return typeof(System.Boolean);
                case "Notes" : return typeof(System.String);
                case "UserDefined" : return typeof(System.Int16);
                case "AllowMaintenance" : return typeof(System.Boolean);
                case "HasSecurity" : return typeof(System.Boolean);
                case "SecurityGroupUid" : return typeof(System.Guid);
                case "LastModifiedByUid" : return typeof(System.Guid);
                case "LastModifiedDate" : return typeof(System.DateTime);
                default : return base.GetPropertyType(propName);
            }
        }
        
        /// <summary>
        /// Builds a new RelationInfo on each call for each of the five foreign-key columns, with
        /// the same arguments as the matching entry in GetRelationInfos. For example,
        /// RestrictedToUid gives the Person link keyed on PersonUid. UIFilterUid and non-key
        /// columns give null.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            switch (propName)
            {
                case "FilterUid" :
                    return new RelationInfo( this.Factory, typeof(cyviRix.Prm.BusinessObject.ListFilter), typeof(cyviRix.Prm.BusinessObject.ListUIFilter),"FilterUid","FilterUid");
                case "SecurityGroupUid" :
                    return new RelationInfo( this.Factory, typeof(cyviRix.Prm.BusinessObject.ListSecurityGroup), typeof(cyviRix.Prm.BusinessObject.ListUIFilter),"SecurityGroupUid","SecurityGroupUid");
                case "UIConfigurationUid" :
                    return new RelationInfo( this.Factory, typeof(cyviRix.Prm.BusinessObject.ListUIConfiguration), typeof(cyviRix.Prm.BusinessObject.ListUIFilter),"UIConfigurationUid","UIConfigurationUid");
                case "UIFilterTypeUid" :
                    return new RelationInfo( this.Factory, typeof(cyviRix.Prm.BusinessObject.ListUIFilterType), typeof(cyviRix.Prm.BusinessObject.ListUIFilter),"UIFilterTypeUid","UIFilterTypeUid");
                case "RestrictedToUid" :
                    return new RelationInfo( this.Factory, typeof(cyviRix.Prm.BusinessObject.Person), typeof(cyviRix.Prm.BusinessObject.ListUIFilter),"PersonUid","RestrictedToUid");
                default : return null;
            }
        }

        /// <summary>
        /// No property has an XML root name here, so every name throws an ApplicationException.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
            switch(propName)
            {
                default : throw new ApplicationException("Unable to find property "+propName);
            }
        }
        #endregion
    }
}
