/*
 * Describes the ListPayerCreditRefundStatus table to the Neo framework: nine columns, a Guid
 * primary key, SQL type names, sizes, required flags and one relation to AR_PayerCredit. Static
 * arrays hold the column, attribute and relation names. The per-property methods answer by exact,
 * case-sensitive match on the property name. WriteBasicSchema builds the DataTable columns and
 * key, and WriteRelations links this table to AR_PayerCredit when both tables are in the same
 * DataSet.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Collections.Specialized;

namespace cyviRix.Prm.BusinessObject {
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    public partial class ListPayerCreditRefundStatusMap : EntityMap {
        
        private static readonly string[] pkcolumns = new string[] {
                @"PayerCreditRefundStatusUid"};
        
        /// <summary>
        /// Holds the same names in the same order as attributes. HasColumn searches this array.
        /// </summary>
        private static readonly string[] columns = new string[] {
                @"PayerCreditRefundStatusUid", 
                @"ExternalID", 
                @"Inactive", 
                @"Name", 
                @"Notes", 
                @"LastModifiedByUid", 
                @"LastModifiedDate", 
                @"UserDefined", 
                @"DisplayOrder"};
        
        private static readonly string[] attributes = new string[] {
                @"PayerCreditRefundStatusUid", 
                @"ExternalID", 
                @"Inactive", 
                @"Name", 
                @"Notes", 
                @"LastModifiedByUid", 
                @"LastModifiedDate", 
                @"UserDefined", 
                @"DisplayOrder"};
        
        private static readonly string[] relations = new string[] {
                @"AR_PayerCreditPayerCreditRefundStatus"};
        
        /// <summary>
        /// No unique indexes are declared, and GetUniqueIndexColumns returns null for any name.
        /// </summary>
        private static readonly string[] uniqueindexes = new string[] {
                };
        
        private static readonly string[] largeProperties = new string[] {
                };
        
        private static readonly StringDictionary extendedProperties = new StringDictionary();
        
        /// <summary>
        /// No class map: ClassMaps and ClassMapColumn both return null.
        /// </summary>
        private static readonly IDictionary<object, Type> classMaps = null;
        
        /// <summary>
        /// A null input gives an empty typed list. Otherwise every item is added to a new list, so
        /// the caller's sequence is not kept.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list) {
            EntityObjectList<ListPayerCreditRefundStatus> retList = new EntityObjectList<ListPayerCreditRefundStatus>();
            if ((list != null)) {
                retList.AddRange(list);
            }
            return retList;
        }
        
        public override Type ObjectType {
            get {
                return typeof(ListPayerCreditRefundStatus);
            }
        }
        
        public override Type ObjectTypeList {
            get {
                return typeof(EntityObjectList<ListPayerCreditRefundStatus>);
            }
        }
        
        public override string TableName {
            get {
                return @"ListPayerCreditRefundStatus";
            }
        }
        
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
        
        public override string[] GetUniqueIndexColumns(string uniqueIndex) {
            return null;
        }
        
        public override StringDictionary ExtendedProperties {
            get {
                return extendedProperties;
            }
        }
        
        protected override IDictionary GetRelationInfos() {
            // The capacity of 1 fits the single entry. Its key must match the name that the entity
            // base class passes to GetRelationInfo.
            IDictionary relationInfos = new Hashtable(1);
            // Links this type to AR_PayerCredit on PayerCreditRefundStatusUid on both sides, with
            // no update or delete rule.
            relationInfos.Add(@"AR_PayerCreditPayerCreditRefundStatus", new RelationInfo(Factory, typeof(ListPayerCreditRefundStatus), typeof(AR_PayerCredit), @"PayerCreditRefundStatusUid", @"PayerCreditRefundStatusUid", System.Data.Rule.None, System.Data.Rule.None));
            return relationInfos;
        }
        
        public override IPkInitializer GetPkInitializer() {
            // New rows get their key from a fresh Guid, in line with the constructor default for
            // the key column.
            return new NewGuidPkInitializer();
        }
        
        protected override void WriteBasicSchema(DataTable table) {
            // The key column is marked unique here and then set as the table's primary key below.
            DataColumn col = table.Columns.Add(@"PayerCreditRefundStatusUid", typeof(System.Guid));
            col.Unique = true;
            col = table.Columns.Add(@"ExternalID", typeof(string));
            // ExternalID, Notes and LastModifiedByUid are the columns set explicitly to allow
            // DBNull. They are also the columns that IsRequired reports as not required.
            col.AllowDBNull = true;
            col = table.Columns.Add(@"Inactive", typeof(bool));
            col = table.Columns.Add(@"Name", typeof(string));
            col = table.Columns.Add(@"Notes", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add(@"LastModifiedByUid", typeof(System.Guid));
            col.AllowDBNull = true;
            col = table.Columns.Add(@"LastModifiedDate", typeof(System.DateTime));
            col = table.Columns.Add(@"UserDefined", typeof(short));
            col = table.Columns.Add(@"DisplayOrder", typeof(int));
            table.PrimaryKey = new DataColumn[] {
                    table.Columns[@"PayerCreditRefundStatusUid"]};
        }
        
        protected override void WriteRelations(DataTable table) {
            // Adds the relation only once per DataSet, and only when the AR_PayerCredit table is
            // already present. Otherwise nothing is added.
            if (((table.DataSet.Relations[@"ListPayerCreditRefundStatus*AR_PayerCredit.PayerCreditRefundStatusUid"] == null) 
                        && table.DataSet.Tables.Contains("AR_PayerCredit"))) {
                // The parent column is this table's key and the child column is
                // AR_PayerCredit.PayerCreditRefundStatusUid. By default, adding the relation also
                // creates a foreign key constraint on the child.
                DataRelation rel = table.DataSet.Relations.Add(@"ListPayerCreditRefundStatus*AR_PayerCredit.PayerCreditRefundStatusUid", table.DataSet.Tables["ListPayerCreditRefundStatus"].Columns["PayerCreditRefundStatusUid"], table.DataSet.Tables["AR_PayerCredit"].Columns["PayerCreditRefundStatusUid"]);
                // Rule.None means that updating or deleting a status row changes nothing in the
                // related AR_PayerCredit rows.
                rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
        }
        
        public override bool HasColumn(string propName) {
            // Linear, case-sensitive scan of the nine names. For example, "name" is not found,
            // while "Name" is.
            foreach (string col in columns) {
                if ((col == propName)) {
                    return true;
                }
            }
            return false;
        }
        
        /// <summary>
        /// Six columns are required. These are exactly the ones whose setters pass true to
        /// SetRowValue.
        /// </summary>
        public override bool IsRequired(string propName) {
            switch (propName) {
                case @"PayerCreditRefundStatusUid":
                    return true;
                case @"Inactive":
                    return true;
                case @"Name":
                    return true;
                case @"LastModifiedDate":
                    return true;
                case @"UserDefined":
                    return true;
                case @"DisplayOrder":
                    return true;
                default:
                    return false;
            }
        }
        
        public override bool IsHidden(string propName) {
            return false;
        }
        
        public override bool IsLargeProperty(string propName) {
            return false;
        }
        
        /// <summary>
        /// ExternalID allows 25 characters and Name allows 50. Every other name gives -1, including
        /// names that are not columns.
        /// </summary>
        public override int GetPropertyMaxSize(string propName) {
            switch (propName) {
                case @"ExternalID":
                    return 25;
                case @"Name":
                    return 50;
                default:
                    return -1;
            }
        }
        
        public override int GetPropertyScale(string propName) {
            return -1;
        }
        
        /// <summary>
        /// UserDefined reports precision 3 and DisplayOrder reports 10. All other names give -1.
        /// </summary>
        public override int GetPropertyPrecision(string propName) {
            switch (propName) {
                case @"UserDefined":
                    return 3;
                case @"DisplayOrder":
                    return 10;
                default:
                    return -1;
            }
        }
        
        /// <summary>
        /// Only LastModifiedDate is treated as UTC, which matches the conversions in its entity
        /// getter and setter.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
            if ((propName == "LastModifiedDate")) {
                return DateTimeBehavior.Utc;
            }
            else {
                return DateTimeBehavior.None;
            }
        }
        
        /// <summary>
        /// Unknown names throw ApplicationException, unlike GetPropertyType, which passes them to
        /// the base.
        /// </summary>
        public override string GetPropertyTypeName(string propName) {
            switch (propName) {
                case @"PayerCreditRefundStatusUid":
                    return @"UNIQUEIDENTIFIER";
                case @"ExternalID":
                    return @"VARCHAR";
                case @"Inactive":
                    return @"BIT";
                case @"Name":
                    return @"VARCHAR";
                case @"Notes":
                    return @"TEXT";
                case @"LastModifiedByUid":
                    return @"UNIQUEIDENTIFIER";
                case @"LastModifiedDate":
                    return @"DATETIME";
                case @"UserDefined":
                    return @"TINYINT";
                case @"DisplayOrder":
                    return @"INTEGER";
                default:
                    throw new System.ApplicationException(@"Unable to find property " + propName);
            }
        }
        
        public override Type GetPropertyType(string propName) {
            switch (propName) {
                case @"PayerCreditRefundStatusUid":
                    return typeof(System.Guid);
                case @"ExternalID":
                    return typeof(string);
                case @"Inactive":
                    return typeof(bool);
                case @"Name":
                    return typeof(string);
                case @"Notes":
                    return typeof(string);
                case @"LastModifiedByUid":
                    return typeof(System.Guid);
                case @"LastModifiedDate":
                    return typeof(System.DateTime);
                case @"UserDefined":
                    return typeof(short);
                case @"DisplayOrder":
                    return typeof(int);
                default:
                    return base.GetPropertyType(propName);
            }
        }
        
        /// <summary>
        /// Always returns null, because the switch has only the default case.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName) {
            switch (propName) {
                default:
                    return null;
            }
        }
        
        /// <summary>
        /// Always throws ApplicationException, because the switch has only the default case.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName) {
            switch (propName) {
                default:
                    throw new System.ApplicationException(@"Unable to find property " + propName);
            }
        }
    }
}
