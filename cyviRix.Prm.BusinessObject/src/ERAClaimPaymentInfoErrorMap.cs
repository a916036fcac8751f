/*
 * Describes the ERAClaimPaymentInfoError table to the framework: its name, its five columns with
 * their CLR and SQL types, the Guid primary key and its fresh-Guid initializer, which properties
 * are required, and the single relation to ERAClaimPaymentInfo. WriteBasicSchema builds the
 * DataTable columns and key. WriteRelations then links the table to its parent in the same DataSet
 * when the parent table is present. The static name arrays back both the list properties and
 * HasColumn, and the per-property switches answer metadata queries by name, with defaults for any
 * name they do not list.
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

    [ExcludeFromCodeCoverage]
    public class ERAClaimPaymentInfoErrorMap : EntityMap
    {
        #region Method - CreateEntityList
        /// <summary>
        /// Wraps the given entities in a typed EntityObjectList; a null list gives an empty one.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            EntityObjectList<ERAClaimPaymentInfoError> cList = new EntityObjectList<ERAClaimPaymentInfoError>();
            if (list != null) cList.AddRange(list);
            return (IEntityObjectList) cList;
        }
        #endregion

        #region Properties

        public override Type ObjectType
        {
            get { return typeof(ERAClaimPaymentInfoError); }
        }

        public override Type ObjectTypeList
        {
            get { return typeof(EntityObjectList<ERAClaimPaymentInfoError>); }
        }

        
        public override string TableName
        {
            get { return "ERAClaimPaymentInfoError"; }
        }

        public override string[] PrimaryKeyColumns
        {
            get { return pkcolumns; }
        }

        public override string[] Columns
        {
            get { return columns; }
        }

        public override string[] Attributes
        {
           get { return attributes; }
        }
		
        public override string[] Relations
        {
            get { return relations; }
        }

        public override string[] LargeProperties
        {
            get { return largeProperties; }
        }

        /// <summary>
        /// classMaps is null and ClassMapColumn returns null, so no column-based subclass mapping
        /// is declared.
        /// </summary>
        public override IDictionary<object, Type> ClassMaps
        {
            get { return classMaps; }
        }

        public override bool IsView
        {
            get { return false; }
        }
        
        public override bool IsUDFView
        {
            get { return false; }
        }

        public override bool CustomUpdateCommand
        {
            get { return false; }
        }

        public override bool CustomInsertCommand
        {
            get { return false; }
        }

        public override bool CustomDeleteCommand
        {
            get { return false; }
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
            get
            { 
                return uniqueindexes;
            }
        }
        
        /// <summary>
        /// Returns null for any name, consistent with the empty uniqueindexes array.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            return null;
        }

        public override StringDictionary ExtendedProperties
        {
            get { return extendedProperties; }
        }

        #endregion

        #region Methods

        protected override IDictionary GetRelationInfos(){
            // The key ERAClaimPaymentInfo is the name the entity's constructor passes to
            // GetRelationInfo, and the two column names give the parent and child key columns.
            IDictionary dict = new System.Collections.Hashtable(1);
            dict.Add("ERAClaimPaymentInfo", new RelationInfo(Factory, typeof(ERAClaimPaymentInfo), typeof(ERAClaimPaymentInfoError), "ERAClaimPaymentInfoUid", "ERAClaimPaymentInfoUid"));
            return dict;
        }

        /// <summary>
        /// New keys come from NewGuidPkInitializer, which pairs with the Guid primary key column.
        /// </summary>
        public override IPkInitializer GetPkInitializer() { return new NewGuidPkInitializer();}    

        protected override void WriteBasicSchema(DataTable table)
        {
            DataColumn column;
            column = table.Columns.Add("ERAClaimPaymentInfoErrorUid", typeof(System.Guid));
            // Together with the PrimaryKey set below, this makes the DataTable reject a second row
            // with the same Uid.
            column.Unique = true;
            column = table.Columns.Add("ERAClaimPaymentInfoUid", typeof(System.Guid));
            column = table.Columns.Add("ErrorText", typeof(System.String));
            column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
            // Only Sequence has AllowDBNull set explicitly; it is the one column that IsRequired
            // does not list.
            column = table.Columns.Add("Sequence", typeof(System.Int64)); column.AllowDBNull = true; 
            // Setting PrimaryKey also makes the key column disallow DBNull in the DataTable.
            table.PrimaryKey = new DataColumn[] { table.Columns["ERAClaimPaymentInfoErrorUid"] };            
        }
        
        protected override void WriteRelations(DataTable table)
        {
            // The relation is added only once per DataSet, checked by its name, and only if the
            // parent table is already in the DataSet; otherwise the call does nothing.
            if (table.DataSet.Relations["ERAClaimPaymentInfo*ERAClaimPaymentInfoError.ERAClaimPaymentInfoUid"] == null && table.DataSet.Tables.Contains("ERAClaimPaymentInfo"))
            {
                DataRelation rel = table.DataSet.Relations.Add("ERAClaimPaymentInfo*ERAClaimPaymentInfoError.ERAClaimPaymentInfoUid", table.DataSet.Tables["ERAClaimPaymentInfo"].Columns["ERAClaimPaymentInfoUid"], table.DataSet.Tables["ERAClaimPaymentInfoError"].Columns["ERAClaimPaymentInfoUid"]);
                // Rule.None takes no action on child rows when a parent key changes. Rule.Cascade
                // deletes a parent's error rows when that parent row is deleted in the DataSet.
                rel.ChildKeyConstraint.UpdateRule = Rule.None;
                rel.ChildKeyConstraint.DeleteRule = Rule.Cascade;
            }
        }
        
        /// <summary>
        /// Linear scan of the five-name columns array, compared case-sensitively with ==.
        /// </summary>
        public override bool HasColumn(string propName)
        {
            foreach (string col in columns)
            {
                if (col == propName) return true;
            }
            return false;
        }

        /// <summary>
        /// Four columns are required; Sequence and any unknown name are not.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            switch (propName)
            {
                case "ERAClaimPaymentInfoErrorUid": return true;
                case "ERAClaimPaymentInfoUid": return true;
                case "ErrorText": return true;
                case "LastModifiedDate": return true;
                default: return false;
            }
        }

        /// <summary>
        /// No name is reported as hidden or large, and size, scale and precision are -1 for every
        /// name.
        /// </summary>
        public override bool IsHidden(string propName)
        {
            switch (propName)
            {
                default: return false;
            }
        }

        public override bool IsLargeProperty(string propName)
        {
            switch (propName)
            {
                default: return false;
            }
        }

        public override int GetPropertyMaxSize(string propName)
        {
            switch (propName)
            {
                default: return -1;
            }
        }

        public override int GetPropertyScale(string propName)
        {
            switch (propName)
            {
                default: return -1;
            }
        }
        public override int GetPropertyPrecision(string propName)
        {
            switch (propName)
            {
                default: return -1;
            }
        }

        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch (propName)
            {
                // Only LastModifiedDate is marked Utc, matching the UTC conversion done by the
                // entity's LastModifiedDate accessors.
                case "LastModifiedDate": return DateTimeBehavior.Utc;
                default: return DateTimeBehavior.None;
            }
        }
        
        public override string GetPropertyTypeName(string propName)
        {
            switch (propName)
            {
                case "ERAClaimPaymentInfoErrorUid": return "UNIQUEIDENTIFIER";
                case "ERAClaimPaymentInfoUid": return "UNIQUEIDENTIFIER";
                case "ErrorText": return "TEXT";
                case "LastModifiedDate": return "DATETIME";
                case "Sequence": return "BIGINT";
                // Unlike GetPropertyType, an unknown name throws here instead of deferring to the
                // base class.
                default: throw new ApplicationException("Unable to find property " + propName);
            }
        }

        public override Type GetPropertyType(string propName)
        {
            switch (propName)
            {
                case "ERAClaimPaymentInfoErrorUid": return typeof(System.Guid);
                case "ERAClaimPaymentInfoUid": return typeof(System.Guid);
                case "ErrorText": return typeof(System.String);
                case "LastModifiedDate": return typeof(System.DateTime);
                case "Sequence": return typeof(System.Int64);
                default: return base.GetPropertyType(propName);
            }
        }

        /// <summary>
        /// Only the foreign key column maps to a relation, and each call builds a new RelationInfo
        /// with the same arguments used in GetRelationInfos.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            switch (propName)
            {
                case "ERAClaimPaymentInfoUid":
                    return new RelationInfo(Factory, typeof(ERAClaimPaymentInfo), typeof(ERAClaimPaymentInfoError), "ERAClaimPaymentInfoUid", "ERAClaimPaymentInfoUid");
                default: return null;
            }
        }

        /// <summary>
        /// Throws for every property name.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName) { throw new ApplicationException("Unable to find property " + propName); }
        #endregion

        #region Attributes
        static readonly string[] pkcolumns = new string[] { "ERAClaimPaymentInfoErrorUid"};
        static readonly string[] columns   = new string[] { "ERAClaimPaymentInfoErrorUid","ERAClaimPaymentInfoUid","ErrorText","LastModifiedDate","Sequence"};
        /// <summary>
        /// attributes lists the same five names as columns.
        /// </summary>
        static readonly string[] attributes   = new string[] { "ERAClaimPaymentInfoErrorUid","ERAClaimPaymentInfoUid","ErrorText","LastModifiedDate","Sequence"};
        /// <summary>
        /// This relation name matches the key used in GetRelationInfos.
        /// </summary>
        static readonly string[] relations = new string[] { "ERAClaimPaymentInfo"};
        static readonly string[] uniqueindexes = new string[] {};
        static readonly string[] largeProperties = new string[] {};

        #endregion

        public ERAClaimPaymentInfoErrorMap() { }

        static readonly StringDictionary extendedProperties = new StringDictionary();

        static readonly IDictionary<object, Type> classMaps = null;
    }

}
