/*
 * Describes how the ListCoverageType entity maps onto its database table and onto an ADO.NET
 * DataTable, by overriding the Neo EntityMap members. Static arrays hold the column, key,
 * attribute and relation names, and the property getters hand them back as they are. Per-property
 * switch methods answer type, size, precision, required and date-time questions by exact column
 * name. GetRelationInfos and WriteRelations describe the same two links from CoverageTypeUid, one
 * to Account and one to Provider: once as framework RelationInfo objects and once as DataSet
 * relations. WriteRelations looks up the "ListCoverageType" table by name in the DataSet, so that
 * table must already be in the DataSet.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Specialized;
using System.Collections.Generic;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
namespace cyviRix.Prm.BusinessObject {
    /// <summary>
    ///    Custom mapping implementation for the entity 'ListCoverageType'.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ListCoverageTypeMap : Neo.Framework.EntityMap {
        /// <summary>
        /// Wraps the given objects in a list typed to ListCoverageType.
        /// </summary>
        public override Neo.Core.IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<Neo.Core.IEntityObject> list) {
            EntityObjectList<ListCoverageType> entityList = new EntityObjectList<ListCoverageType>();
            // A null source gives an empty list instead of an exception.
            if (list != null) {
                entityList.AddRange(list);
            }
            return entityList;
        }
        public override global::System.Type ObjectType {
            get {
                return typeof(ListCoverageType);
            }
        }
        public override global::System.Type ObjectTypeList {
            get {
                return typeof(Neo.Framework.EntityObjectList<ListCoverageType>);
            }
        }
        public override string TableName {
            get {
                return "ListCoverageType";
            }
        }
        /// <summary>
        /// Returns the shared static array itself, not a copy, so writing into an element changes
        /// it for every instance of this map; the other array getters below work the same way.
        /// </summary>
        public override string[] PrimaryKeyColumns {
            get {
                return pkcolumns;
            }
        }
        public override string[] Columns {
            get {
                return columns;
            }
        }
        public override string[] Attributes {
            get {
                return attributes;
            }
        }
        public override string[] Relations {
            get {
                return relations;
            }
        }
        public override string[] LargeProperties {
            get {
                return largeProperties;
            }
        }
        /// <summary>
        /// classMaps is null, so callers get null here, not an empty dictionary.
        /// </summary>
        public override IDictionary<object, Type> ClassMaps {
            get {
                return classMaps;
            }
        }
        public override bool IsView {
            get {
                return false;
            }
        }
        public override bool IsUDFView {
            get {
                return false;
            }
        }
        public override bool CustomUpdateCommand {
            get {
                return false;
            }
        }
        public override bool CustomInsertCommand {
            get {
                return false;
            }
        }
        public override bool CustomDeleteCommand {
            get {
                return false;
            }
        }
        public override string DatabaseSuffix {
            get {
                return "";
            }
        }
        public override string ClassMapColumn {
            get {
                return null;
            }
        }
        public override string[] UniqueIndexes {
            get {
                return uniqueindexes;
            }
        }

        /// <summary>
        /// Returns null for every name; uniqueindexes is empty, so there is no index for this to
        /// describe.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex) {
            return null;
        }
        public override StringDictionary ExtendedProperties {
            get {
                return extendedProperties;
            }
        }
        /// <summary>
        /// The capacity of 2 matches the two entries added, and the keys match the names in the
        /// relations array. Account links through its CoverageTypeUid column and Provider through
        /// DefaultCoverageTypeUid, both with Rule.None for update and delete.
        /// </summary>
        protected override IDictionary GetRelationInfos() {
            IDictionary relations = new Hashtable(2);
            //Relation mapping for 'AccountCoverageType'
            relations.Add("AccountCoverageType", new RelationInfo(Factory, typeof(ListCoverageType), typeof(Account), "CoverageTypeUid", "CoverageTypeUid", Rule.None, Rule.None));
            //Relation mapping for 'ProviderDefaultCoverageType'
            relations.Add("ProviderDefaultCoverageType", new RelationInfo(Factory, typeof(ListCoverageType), typeof(Provider), "CoverageTypeUid", "DefaultCoverageTypeUid", Rule.None, Rule.None));
            return relations;
        }
        /// <summary>
        /// Builds a new initializer object on every call.
        /// </summary>
        public override IPkInitializer GetPkInitializer() {
            return new NewGuidPkInitializer();
        }
        /// <summary>
        /// ExternalID, Notes and LastModifiedByUid are the columns marked nullable, which are
        /// exactly the ones IsRequired reports as not required. Setting PrimaryKey afterwards also
        /// makes CoverageTypeUid non-null and unique in ADO.NET.
        /// </summary>
        protected override void WriteBasicSchema(System.Data.DataTable table) {
            DataColumn col;
            //Add the columns
            col = table.Columns.Add("CoverageTypeUid", typeof(System.Guid));
            col.Unique = true;
            col = table.Columns.Add("ExternalID", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("Inactive", typeof(bool));
            col = table.Columns.Add("Name", typeof(string));
            col = table.Columns.Add("Notes", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("UserDefined", typeof(short));
            col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
            col.AllowDBNull = true;
            col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
            //Add the primary key
            table.PrimaryKey = new DataColumn[] { table.Columns["CoverageTypeUid"] };
        }
        protected override void WriteRelations(DataTable table) {
            DataRelation dr;
            // The name check stops a second call from adding a duplicate relation name, which
            // DataRelationCollection.Add rejects with an exception. The table check skips the
            // relation while Account is not loaded, so a later call can add it once Account is
            // present.
            if (table.DataSet.Relations["ListCoverageType*Account.CoverageTypeUid"] == null && table.DataSet.Tables.Contains("Account")) {
                dr = table.DataSet.Relations.Add("ListCoverageType*Account.CoverageTypeUid",
                     table.DataSet.Tables["ListCoverageType"].Columns["CoverageTypeUid"],
                     table.DataSet.Tables["Account"].Columns["CoverageTypeUid"]);
                // Rule.None means a change to or deletion of a ListCoverageType key is not passed
                // on to child Account rows, matching the rules given in GetRelationInfos.
                dr.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                dr.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
            // Same guard as above, applied to the Provider table and its DefaultCoverageTypeUid
            // column.
            if (table.DataSet.Relations["ListCoverageType*Provider.DefaultCoverageTypeUid"] == null && table.DataSet.Tables.Contains("Provider")) {
                dr = table.DataSet.Relations.Add("ListCoverageType*Provider.DefaultCoverageTypeUid",
                     table.DataSet.Tables["ListCoverageType"].Columns["CoverageTypeUid"],
                     table.DataSet.Tables["Provider"].Columns["DefaultCoverageTypeUid"]);
                dr.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                dr.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
        }

        /// <summary>
        /// Linear, case-sensitive scan of columns, so "name" returns false while "Name" returns
        /// true.
        /// </summary>
        public override bool HasColumn(string propName) {
            foreach (string column in columns) {
                if (column == propName) {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// The five required columns are the ones WriteBasicSchema leaves without AllowDBNull. An
        /// unknown name returns false instead of throwing.
        /// </summary>
        public override bool IsRequired(string propName) {
            switch (propName) {
            case "CoverageTypeUid":
                return true;
            case "Inactive":
                return true;
            case "Name":
                return true;
            case "UserDefined":
                return true;
            case "LastModifiedDate":
                return true;
            default:
                return false;
            }
        }
        /// <summary>
        /// False for every name, unknown ones included; IsLargeProperty below behaves the same.
        /// </summary>
        public override bool IsHidden(string propName) {
            return false;
        }
        public override bool IsLargeProperty(string propName) {
            return false;
        }
        /// <summary>
        /// Only the two VARCHAR columns have a limit, for example "Name" gives 50. All other
        /// columns, including the TEXT column Notes, and unknown names give -1.
        /// </summary>
        public override int GetPropertyMaxSize(string propName) {
            switch (propName) {
            case "ExternalID":
                return 25;
            case "Name":
                return 50;
            default:
                return -1;
            }
        }
        public override int GetPropertyScale(string propName) {
            return -1;
        }
        /// <summary>
        /// Only UserDefined reports a precision, 3, matching the TINYINT type name below; its CLR
        /// type Int16 is wide enough for those values.
        /// </summary>
        public override int GetPropertyPrecision(string propName) {
            switch (propName) {
            case "UserDefined":
                return 3;
            default:
                return -1;
            }
        }
        /// <summary>
        /// Only LastModifiedDate gets None; every other name, including non-date columns and
        /// unknown names, falls through to Utc.
        /// </summary>
        public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
            switch (propName) {
            case "LastModifiedDate":
                return Neo.Core.DateTimeBehavior.None;
            default:
                return Neo.Core.DateTimeBehavior.Utc;
            }
        }
        /// <summary>
        /// Unlike GetPropertyType, an unknown name throws here instead of falling back to the base
        /// class.
        /// </summary>
        public override string GetPropertyTypeName(string propName) {
            switch (propName) {
            case "CoverageTypeUid":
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
            default:
                throw new System.ApplicationException("Unable to find property " + propName);
            }

        }
        public override global::System.Type GetPropertyType(string propName) {
            switch (propName) {
            case "CoverageTypeUid":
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
            default:
                //Default implementation in the base class EntityMap
                return base.GetPropertyType(propName);
            }
        }
        /// <summary>
        /// Returns null for every name, including the two relation names.
        /// </summary>
        public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName) {
            return null;
        }
        /// <summary>
        /// Throws for every name, valid columns included.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName) {
            throw new System.ApplicationException("Unable to find property " + propName);
        }


        /// <summary>
        /// The trailing comma is allowed in a C# array initializer, so this array holds one
        /// element.
        /// </summary>
        static readonly string[] pkcolumns = new string[] {
            "CoverageTypeUid"
            , 
        }; //String array containing Primary key column names
        static readonly string[] columns = new string[] {
            "CoverageTypeUid"
            , "ExternalID"
            , "Inactive"
            , "Name"
            , "Notes"
            , "UserDefined"
            , "LastModifiedByUid"
            , "LastModifiedDate"
        }; //String array containing column names

        /// <summary>
        /// Same eight names, in the same order, as columns.
        /// </summary>
        static readonly string[] attributes = new string[] {
            "CoverageTypeUid"
            , "ExternalID"
            , "Inactive"
            , "Name"
            , "Notes"
            , "UserDefined"
            , "LastModifiedByUid"
            , "LastModifiedDate"
        }; //String array containing column names for attributes
        /// <summary>
        /// These names must match the keys used in GetRelationInfos.
        /// </summary>
        static readonly string[] relations = new string[] {
            "AccountCoverageType"
            , "ProviderDefaultCoverageType"
        }; //String array containing relations
        /// <summary>
        /// Empty arrays, not null, so callers can iterate them without a null check.
        /// </summary>
        static readonly string[] uniqueindexes = new string[] {
        }; //String array containing unique indexes

        static readonly string[] largeProperties = new string[] {
        }; //String array containing large properties

        /// <summary>
        /// Shared by all instances and mutable. The shown code adds no entries, so it stays empty
        /// unless something else fills it.
        /// </summary>
        static readonly StringDictionary extendedProperties = new StringDictionary();

        static readonly IDictionary<object, Type> classMaps = null;

    }
}
