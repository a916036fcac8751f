/*
 * Describes the ViewARBatch view to the persistence framework: its 24 column names, the ARBatchUid
 * primary key, two relations, and per-property metadata such as SQL type, CLR type, length,
 * precision and whether a value is required. The framework builds the in-memory DataTable from
 * WriteBasicSchema, and WriteRelations links it to the ARBatch and UserPRM tables when those are
 * in the same DataSet. The property-name lookups are switches over case-sensitive names. Most
 * return a fixed fallback (false, -1, null or None) for names they do not list, while
 * GetPropertyTypeName and GetXmlPropertyRootName throw instead.
 */
using Neo.Core;
using Neo.Framework;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;
using System.Data;
namespace cyviRix.Prm.BusinessObject {
    [ExcludeFromCodeCoverage]
    public class ViewARBatchMap : EntityMap {

        #region IEntityMap Members

        /// <summary>
        /// A null input yields an empty list rather than null; otherwise each item is appended in
        /// its input order.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list) {
            var eol = new EntityObjectList<ViewARBatch>();
            if(null != list)
                eol.AddRange(list);
            return eol;
        }
        #endregion

        #region EntityMap Members
        public override Type ObjectType { get {return typeof(ViewARBatch);}}
        public override Type ObjectTypeList { get {return typeof(EntityObjectList<ViewARBatch>);}}
        public override string TableName{get{return "ViewARBatch";}}
        /// <summary>
        /// Single-column key; it must name the column that WriteBasicSchema assigns to
        /// table.PrimaryKey.
        /// </summary>
        private static readonly string[] pkcolumns = new string[]{ "ARBatchUid"};
        public override string[] PrimaryKeyColumns{get{return pkcolumns;}}
        /// <summary>
        /// Holds the same 24 names in the same order as attributes. HasColumn searches this array,
        /// so a column added to the schema must also appear here for HasColumn to find it.
        /// </summary>
        private static readonly string[] columns = new string[]{ "ARBatchUid", "ExternalID", "Name", "Inactive", "Notes", "LastModifiedDate", "LastModifiedByUid", "GLDate", "IsLocked", "IsClosed", "Status", "ARBatchState", "OwnerUid", "OwnerName", "DepositCount", "DepositAmount", "DepositAllocatedAmount", "DepositUnallocatedAmount", "PayerCreditCount", "PayerCreditAmount", "PayerCreditAllocatedAmount", "PayerCreditUnallocatedAmount", "SuperbillCount", "SuperbillTotalAmount"};
        public override string[] Columns{get{return columns;}}
        /// <summary>
        /// Kept identical to columns, so each property maps to a column of the same name.
        /// </summary>
        private static readonly string[] attributes = new string[]{ "ARBatchUid", "ExternalID", "Name", "Inactive", "Notes", "LastModifiedDate", "LastModifiedByUid", "GLDate", "IsLocked", "IsClosed", "Status", "ARBatchState", "OwnerUid", "OwnerName", "DepositCount", "DepositAmount", "DepositAllocatedAmount", "DepositUnallocatedAmount", "PayerCreditCount", "PayerCreditAmount", "PayerCreditAllocatedAmount", "PayerCreditUnallocatedAmount", "SuperbillCount", "SuperbillTotalAmount"};
        public override string[] Attributes{get{return attributes;}}
        /// <summary>
        /// Each name here must match a key added in GetRelationInfos.
        /// </summary>
        private static readonly string[] relations = new string[]{ "ARBatch", "Owner"};
        public override string[] Relations{get{return relations;}}
        private static readonly string[] largeProperties = new string[]{};
        public override string[] LargeProperties{get{return largeProperties;}}
        /// <summary>
        /// Null, together with a null ClassMapColumn, so the map reports no subtype mapping.
        /// </summary>
        private static readonly IDictionary<object, Type> classMaps = null;
        public override IDictionary<object, Type> ClassMaps{get{return classMaps;}}
        public override bool IsView{get{return true;}}
        public override bool IsUDFView{get{return false;}}
        public override bool CustomUpdateCommand{get{return false;}}
        public override bool CustomInsertCommand{get{return false;}}
        public override bool CustomDeleteCommand{get{return false;}}
        public override string DatabaseSuffix {get {return ""; }}
        public override string ClassMapColumn {get {return null; }}
        /// <summary>
        /// These static arrays and the dictionary are returned as the same instances to every
        /// caller, so all instances of this map share them.
        /// </summary>
        private static readonly string[] uniqueindexes = new string[0];
        public override string[] UniqueIndexes{get{return uniqueindexes;}}
        /// <summary>
        /// Returns null for any name, in line with UniqueIndexes being empty.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex){return null;}
        private static readonly StringDictionary extendedProperties = new StringDictionary();
        public override StringDictionary ExtendedProperties{get{return extendedProperties;} }

        protected override IDictionary GetRelationInfos() {
            // The capacity of 2 matches the two relations added below.
            IDictionary relationInfos = new Hashtable(2);
            // Pairs the parent ARBatch.ARBatchUid with the child ViewARBatch.ARBatchUid, the same
            // columns that WriteRelations links in the DataSet.
            relationInfos.Add("ARBatch", new Neo.Core.Util.RelationInfo(Factory, typeof(ARBatch), typeof(ViewARBatch), "ARBatchUid", "ARBatchUid"));
            // The owner's key is UserPRM.PersonUid and is matched against this view's OwnerUid, so
            // the parent and child column names differ.
            relationInfos.Add("Owner", new Neo.Core.Util.RelationInfo(Factory, typeof(UserPRM), typeof(ViewARBatch), "PersonUid", "OwnerUid"));
            return relationInfos;
        }

        public override IPkInitializer GetPkInitializer() {
            // A new initializer object is returned on each call.
            return new NewGuidPkInitializer();
        }

        protected override void WriteBasicSchema(DataTable table) {
        DataColumn column;
        // Columns are added in the same order as the columns array.
        column = table.Columns.Add("ARBatchUid", typeof(System.Guid));
                // Marked unique here, and again by the primary key assignment at the end of this
                // method.
                column.Unique = true;
        column = table.Columns.Add("ExternalID", typeof(System.String));
        // Columns without an explicit AllowDBNull keep the ADO.NET default of true; which
        // properties must have a value is reported separately by IsRequired.
        column.AllowDBNull = true;
        column = table.Columns.Add("Name", typeof(System.String));
        column = table.Columns.Add("Inactive", typeof(System.Boolean));
        column = table.Columns.Add("Notes", typeof(System.String));
                column.AllowDBNull = true;
        column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
        column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
                column.AllowDBNull = true;
        // The table stores GLDate as DateTime, while GetPropertyType reports NeoDate and
        // GetPropertyTypeName reports DATE.
        column = table.Columns.Add("GLDate", typeof(System.DateTime));
        column = table.Columns.Add("IsLocked", typeof(System.Boolean));
        column = table.Columns.Add("IsClosed", typeof(System.Boolean));
        column = table.Columns.Add("Status", typeof(System.String));
        column = table.Columns.Add("ARBatchState", typeof(System.Int16));
                column.AllowDBNull = true;
        column = table.Columns.Add("OwnerUid", typeof(System.Guid));
                column.AllowDBNull = true;
        column = table.Columns.Add("OwnerName", typeof(System.String));
                column.AllowDBNull = true;
        column = table.Columns.Add("DepositCount", typeof(System.Int32));
        column = table.Columns.Add("DepositAmount", typeof(System.Decimal));
        column = table.Columns.Add("DepositAllocatedAmount", typeof(System.Decimal));
        column = table.Columns.Add("DepositUnallocatedAmount", typeof(System.Decimal));
                column.AllowDBNull = true;
        column = table.Columns.Add("PayerCreditCount", typeof(System.Int32));
        column = table.Columns.Add("PayerCreditAmount", typeof(System.Decimal));
        column = table.Columns.Add("PayerCreditAllocatedAmount", typeof(System.Decimal));
        column = table.Columns.Add("PayerCreditUnallocatedAmount", typeof(System.Decimal));
                column.AllowDBNull = true;
        column = table.Columns.Add("SuperbillCount", typeof(System.Int32));
        column = table.Columns.Add("SuperbillTotalAmount", typeof(System.Decimal));
                // Set after the key column exists; in ADO.NET, assigning PrimaryKey also makes
                // that column unique and non-null.
                table.PrimaryKey = new DataColumn[] { table.Columns["ARBatchUid"] };
        }

        protected override void WriteRelations(DataTable table) {
        DataRelation relation;
        // The relation is added only if none of that name exists yet and only when the ARBatch
        // table is in the DataSet. A call made before ARBatch is loaded skips it, and a later call
        // can add it. table.DataSet must not be null, or this access throws
        // NullReferenceException.
        if(table.DataSet.Relations["ARBatch*ViewARBatch.ARBatchUid"] == null && table.DataSet.Tables.Contains("ARBatch")) {
            // The child column is looked up in the DataSet under the name ViewARBatch, so the
            // table passed in must be registered there under that name.
            relation = table.DataSet.Relations.Add("ARBatch*ViewARBatch.ARBatchUid", table.DataSet.Tables["ARBatch"].Columns["ARBatchUid"], table.DataSet.Tables["ViewARBatch"].Columns["ARBatchUid"]);
            // Rule.None means that changing or deleting a parent key leaves the matching view rows
            // untouched instead of cascading to them.
            relation.ChildKeyConstraint.UpdateRule = Rule.None;
            relation.ChildKeyConstraint.DeleteRule = Rule.None;
        }
        if(table.DataSet.Relations["UserPRM*ViewARBatch.OwnerUid"] == null && table.DataSet.Tables.Contains("UserPRM")) {
            // The parent column is UserPRM.PersonUid, matching the Owner entry in
            // GetRelationInfos.
            relation = table.DataSet.Relations.Add("UserPRM*ViewARBatch.OwnerUid", table.DataSet.Tables["UserPRM"].Columns["PersonUid"], table.DataSet.Tables["ViewARBatch"].Columns["OwnerUid"]);
            relation.ChildKeyConstraint.UpdateRule = Rule.None;
            relation.ChildKeyConstraint.DeleteRule = Rule.None;
        }
        }
        public override bool HasColumn(string propName) {
            // Linear, case-sensitive search over the 24 names, so "arbatchuid" returns false.
            foreach(var column in columns)
                if(column == propName)
                    return true;
            return false;
        }

        public override bool IsRequired(string propName) {
            // Lists the 16 properties that must have a value. ExternalID, Notes,
            // LastModifiedByUid, ARBatchState, OwnerUid, OwnerName, the two unallocated amounts
            // and any unknown name return false.
            switch(propName) {
                case "ARBatchUid":
                    return true;
                case "Name":
                    return true;
                case "Inactive":
                    return true;
                case "LastModifiedDate":
                    return true;
                case "GLDate":
                    return true;
                case "IsLocked":
                    return true;
                case "IsClosed":
                    return true;
                case "Status":
                    return true;
                case "DepositCount":
                    return true;
                case "DepositAmount":
                    return true;
                case "DepositAllocatedAmount":
                    return true;
                case "PayerCreditCount":
                    return true;
                case "PayerCreditAmount":
                    return true;
                case "PayerCreditAllocatedAmount":
                    return true;
                case "SuperbillCount":
                    return true;
                case "SuperbillTotalAmount":
                    return true;
            }
            return false;
        }

        public override bool IsHidden(string propName) {
            // Every name, known or not, returns false; IsLargeProperty below does the same, in
            // line with the empty largeProperties array.
            return false;
        }

        public override bool IsLargeProperty(string propName) {
            return false;
        }

        public override int GetPropertyMaxSize(string propName) {
            // Lengths are given only for the four VARCHAR properties, so "Status" returns 9. Notes
            // (TEXT) and every non-string or unknown name return -1.
            switch(propName) {
                case "ExternalID":
                    return 25;
                case "Name":
                    return 255;
                case "Status":
                    return 9;
                case "OwnerName":
                    return 225;
            }
            return -1;
        }

        public override int GetPropertyScale(string propName) {
            // The switch has no cases, so every name returns -1.
            switch(propName) {
            }
            return -1;
        }

        public override int GetPropertyPrecision(string propName) {
            // Counts report 10, MONEY amounts 19 and ARBatchState 5. Strings, dates, keys and
            // unknown names return -1.
            switch(propName) {
                case "ARBatchState":
                    return 5;
                case "DepositCount":
                    return 10;
                case "DepositAmount":
                    return 19;
                case "DepositAllocatedAmount":
                    return 19;
                case "DepositUnallocatedAmount":
                    return 19;
                case "PayerCreditCount":
                    return 10;
                case "PayerCreditAmount":
                    return 19;
                case "PayerCreditAllocatedAmount":
                    return 19;
                case "PayerCreditUnallocatedAmount":
                    return 19;
                case "SuperbillCount":
                    return 10;
                case "SuperbillTotalAmount":
                    return 19;
            }
            return -1;
        }

        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
            // LastModifiedDate and every other name alike get DateTimeBehavior.None.
            switch(propName) {
                case "LastModifiedDate":
                    return DateTimeBehavior.None;
            }
            return DateTimeBehavior.None;
        }

        public override string GetPropertyTypeName(string propName) {
            // Returns the database type name for each of the 24 columns; GLDate reports DATE,
            // while LastModifiedDate reports DATETIME.
            switch(propName) {
                case "ARBatchUid":
                    return "UNIQUEIDENTIFIER";
                case "ExternalID":
                    return "VARCHAR";
                case "Name":
                    return "VARCHAR";
                case "Inactive":
                    return "BIT";
                case "Notes":
                    return "TEXT";
                case "LastModifiedDate":
                    return "DATETIME";
                case "LastModifiedByUid":
                    return "UNIQUEIDENTIFIER";
                case "GLDate":
                    return "DATE";
                case "IsLocked":
                    return "BIT";
                case "IsClosed":
                    return "BIT";
                case "Status":
                    return "VARCHAR";
                case "ARBatchState":
                    return "SMALLINT";
                case "OwnerUid":
                    return "UNIQUEIDENTIFIER";
                case "OwnerName":
                    return "VARCHAR";
                case "DepositCount":
                    return "INTEGER";
                case "DepositAmount":
                    return "MONEY";
                case "DepositAllocatedAmount":
                    return "MONEY";
                case "DepositUnallocatedAmount":
                    return "MONEY";
                case "PayerCreditCount":
                    return "INTEGER";
                case "PayerCreditAmount":
                    return "MONEY";
                case "PayerCreditAllocatedAmount":
                    return "MONEY";
                case "PayerCreditUnallocatedAmount":
                    return "MONEY";
                case "SuperbillCount":
                    return "INTEGER";
                case "SuperbillTotalAmount":
                    return "MONEY";
            }
            // Unlike GetPropertyType, this method treats an unknown name as an error and does not
            // pass it to the base class.
            throw new ApplicationException("Unable to find property " + propName);
        }
        
        public override Type GetPropertyType(string propName) {
            switch(propName) {
                case "ARBatchUid":
                    return typeof(System.Guid);
                case "ExternalID":
                    return typeof(System.String);
                case "Name":
                    return typeof(System.String);
                case "Inactive":
                    return typeof(System.Boolean);
                case "Notes":
                    return typeof(System.String);
                case "LastModifiedDate":
                    return typeof(System.DateTime);
                case "LastModifiedByUid":
                    return typeof(System.Guid);
                case "GLDate":
                    // The reported type is NeoDate, even though the DataTable column holds
                    // DateTime.
                    return typeof(NeoDate);
                case "IsLocked":
                    return typeof(System.Boolean);
                case "IsClosed":
                    return typeof(System.Boolean);
                case "Status":
                    return typeof(System.String);
                case "ARBatchState":
                    return typeof(System.Int16);
                case "OwnerUid":
                    return typeof(System.Guid);
                case "OwnerName":
                    return typeof(System.String);
                case "DepositCount":
                    return typeof(System.Int32);
                case "DepositAmount":
                    return typeof(System.Decimal);
                case "DepositAllocatedAmount":
                    return typeof(System.Decimal);
                case "DepositUnallocatedAmount":
                    return typeof(System.Decimal);
                case "PayerCreditCount":
                    return typeof(System.Int32);
                case "PayerCreditAmount":
                    return typeof(System.Decimal);
                case "PayerCreditAllocatedAmount":
                    return typeof(System.Decimal);
                case "PayerCreditUnallocatedAmount":
                    return typeof(System.Decimal);
                case "SuperbillCount":
                    return typeof(System.Int32);
                case "SuperbillTotalAmount":
                    return typeof(System.Decimal);
            }
            // Names outside the view's columns are resolved by the base map.
            return base.GetPropertyType(propName);
        }

        public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName) {
            // Builds a new RelationInfo on each call, with the same parent, child and column pairs
            // as GetRelationInfos. Every other name returns null.
            switch(propName) {
                case "ARBatchUid":
                    return new Neo.Core.Util.RelationInfo(Factory, typeof(ARBatch), typeof(ViewARBatch), "ARBatchUid", "ARBatchUid");
                case "OwnerUid":
                    return new Neo.Core.Util.RelationInfo(Factory, typeof(UserPRM), typeof(ViewARBatch), "PersonUid", "OwnerUid");
            }
            return null;
        }

        public override string GetXmlPropertyRootName(string propName) {
            switch(propName) {
            }
            // The switch has no cases, so every call throws ApplicationException.
            throw new ApplicationException("Unable to find property " + propName);
        }
        #endregion
    }
}
