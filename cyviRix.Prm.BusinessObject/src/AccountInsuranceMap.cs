/*
 * Describes to the Neo entity framework how AccountInsurance objects map onto the AccountInsurance
 * table: its nine columns with their CLR and SQL types, the Guid primary key, a unique index over
 * AccountPeriodUid plus DisplayOrder, and its links to parent insurance rows, account periods,
 * relationship lists, person insurance plans and a view. The static arrays and dictionary hold the
 * metadata and are handed out by reference from the overriding properties, so every map instance
 * shares them. GetRelationInfos and WriteRelations state the same foreign-key pairings twice: once
 * as RelationInfo objects for the framework and once as ADO.NET DataRelations in a DataSet.
 * WriteBasicSchema builds the table's columns and key, and WriteRelations looks those columns up,
 * so they must be in place before it links tables. Per-property lookups such as IsRequired,
 * GetPropertyType and GetPropertyMaxSize answer only to the exact, case-sensitive property name.
 */
namespace cyviRix.Prm.BusinessObject {
    using System;
    using System.Data;
    using System.Diagnostics.CodeAnalysis;
    using System.Collections.Specialized;

    using Neo.Framework;
    using Neo.Core;
    using Neo.Core.Util;
    
    
    
    [ExcludeFromCodeCoverage()]
    public class AccountInsuranceMap : Neo.Framework.EntityMap {

        /// <summary>
        /// Key columns in key order: a single Guid column, matching the PrimaryKey that
        /// WriteBasicSchema sets and the initializer from GetPkInitializer.
        /// </summary>
        private static readonly string[] pkcolumns = new string[] {
                "AccountInsuranceUid"};

        /// <summary>
        /// Database column names in table order, the same order WriteBasicSchema adds them;
        /// HasColumn searches this array. The Columns property returns it by reference, so changing
        /// an element changes it for every caller.
        /// </summary>
        private static readonly string[] columns = new string[] {
                "AccountInsuranceUid",
                "PersonInsurancePlanUid",
                "AccountPeriodUid",
                "DisplayOrder",
                "RelationshipUid",
                "PolicyNumberSuffix",
                "ParentAccountInsuranceUid",
                "LastModifiedDate",
                "LastModifiedByUid"};

        /// <summary>
        /// Property names, identical in content and order to the column names, so each property
        /// maps to the column of the same name.
        /// </summary>
        private static readonly string[] attributes = new string[] {
                "AccountInsuranceUid",
                "PersonInsurancePlanUid",
                "AccountPeriodUid",
                "DisplayOrder",
                "RelationshipUid",
                "PolicyNumberSuffix",
                "ParentAccountInsuranceUid",
                "LastModifiedDate",
                "LastModifiedByUid"};

        /// <summary>
        /// Each relation name here is also a key in the Hashtable built by GetRelationInfos.
        /// </summary>
        private static readonly string[] relations = new string[] {
                "ParentAccountInsurance",
                "AccountPeriod",
                "Relationship",
                "PersonInsurancePlan",
                "AccountInsuranceParentAccountInsurance",
                "ViewAccountPersonInsurancePlanAccountInsurance"};

        /// <summary>
        /// GetUniqueIndexColumns expands this single index name to the pair AccountPeriodUid and
        /// DisplayOrder.
        /// </summary>
        private static readonly string[] uniqueindexes = new string[] {
                "IX_AccountPeriod_DisplayOrder"};

        /// <summary>
        /// Empty, so no property is listed as large; IsLargeProperty agrees by returning false for
        /// every name.
        /// </summary>
        private static readonly string[] largeProperties = new string[0];

        /// <summary>
        /// StringDictionary stores keys in lower case, so a lookup of "SaveTrigger" matches
        /// whatever its case. The value repeats the literal returned by SaveTrigger, so the two
        /// must be changed together.
        /// </summary>
        private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary() {
                { "SaveTrigger", "AggregateTrigger" }};

        /// <summary>
        /// Null rather than an empty dictionary, so anything reading ClassMaps must handle null;
        /// ClassMapColumn also returns null.
        /// </summary>
        private static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;

        /// <summary>
        /// Wraps the given objects in a typed AccountInsurance list; a null argument yields an
        /// empty list rather than null, so callers can iterate the result without a check.
        /// </summary>
        public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<Neo.Core.IEntityObject> list) {
            EntityObjectList<AccountInsurance> en = new EntityObjectList<AccountInsurance>();
            if ((list != null))
            {
                en.AddRange(list);;
            }
            return en;
        }

        public override System.Type ObjectType {
            get {
                return typeof(AccountInsurance) ;
            }
        }

        public override System.Type ObjectTypeList {
            get {
                return typeof(EntityObjectList<AccountInsurance>) ;
            }
        }

        public override string TableName {
            get {
                return "AccountInsurance" ;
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

        public override System.Collections.Generic.IDictionary<object, System.Type> ClassMaps {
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

        public override string SaveTrigger {
            get {
                return "AggregateTrigger";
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
        /// Builds a new array on each call, so callers may modify it. An index name not listed
        /// here, including one that differs only in case, gives null rather than an exception.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex) {
            switch (uniqueIndex)
            {
                case "IX_AccountPeriod_DisplayOrder":
                    return new string[] {
                        "AccountPeriodUid",
                        "DisplayOrder"};
            }

            return null;
        }

        public override System.Collections.Specialized.StringDictionary ExtendedProperties {
            get {
                return extendedProperties;
            }
        }

        /// <summary>
        /// Builds a fresh Hashtable on each call, with one RelationInfo per name in relations; the
        /// capacity of 6 matches the six entries. Hashtable.Add throws ArgumentException on a
        /// duplicate key, so no two relations can share a name. In each RelationInfo the first type
        /// and column are the referenced side and the second are the referring side. For example,
        /// AccountPeriod.AccountPeriodUid is referenced by AccountInsurance.AccountPeriodUid, the
        /// same pairing WriteRelations gives its DataRelations.
        /// </summary>
        protected override System.Collections.IDictionary GetRelationInfos() {
            System.Collections.IDictionary ht = new System.Collections.Hashtable(6); 
            
            // Self reference: a row's ParentAccountInsuranceUid points at another row's
            // AccountInsuranceUid.
            ht.Add("ParentAccountInsurance", new RelationInfo(Factory, typeof(cyviRix.Prm.BusinessObject.AccountInsurance), typeof(global::cyviRix.Prm.BusinessObject.AccountInsurance), "AccountInsuranceUid", "ParentAccountInsuranceUid"));
            ht.Add("AccountPeriod", new RelationInfo(Factory, typeof(cyviRix.Prm.BusinessObject.AccountPeriod), typeof(global::cyviRix.Prm.BusinessObject.AccountInsurance), "AccountPeriodUid", "AccountPeriodUid"));
            ht.Add("Relationship", new RelationInfo(Factory, typeof(cyviRix.Prm.BusinessObject.ListRelationship), typeof(global::cyviRix.Prm.BusinessObject.AccountInsurance), "RelationshipUid", "RelationshipUid"));
            ht.Add("PersonInsurancePlan", new RelationInfo(Factory, typeof(cyviRix.Prm.BusinessObject.PersonInsurancePlan), typeof(global::cyviRix.Prm.BusinessObject.AccountInsurance), "PersonInsurancePlanUid", "PersonInsurancePlanUid"));
            // Same self-referencing columns as ParentAccountInsurance, registered under a second
            // name with the update and delete rules passed explicitly as Rule.None.
            ht.Add("AccountInsuranceParentAccountInsurance", new RelationInfo(Factory, typeof(cyviRix.Prm.BusinessObject.AccountInsurance), typeof(global::cyviRix.Prm.BusinessObject.AccountInsurance), "AccountInsuranceUid", "ParentAccountInsuranceUid", Rule.None, Rule.None));
            // Here AccountInsurance is the referenced side: ViewAccountPersonInsurancePlan rows
            // carry AccountInsuranceUid, so this leads from an insurance row to its view rows.
            ht.Add("ViewAccountPersonInsurancePlanAccountInsurance", new RelationInfo(Factory, typeof(cyviRix.Prm.BusinessObject.AccountInsurance), typeof(global::cyviRix.Prm.BusinessObject.ViewAccountPersonInsurancePlan), "AccountInsuranceUid", "AccountInsuranceUid", Rule.None, Rule.None));
            return ht;
        }

        /// <summary>
        /// Returns a new initializer on each call; the keys it supplies must fit the single Guid
        /// column AccountInsuranceUid.
        /// </summary>
        public override IPkInitializer GetPkInitializer() {
            return new NewGuidPkInitializer();
        }

        /// <summary>
        /// Column names, order and types here must agree with columns and GetPropertyType.
        /// DataColumn.AllowDBNull already defaults to true, so at the DataTable level only the
        /// primary key column rejects nulls; the list of required properties comes from IsRequired.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table) {
            DataColumn tempColumn;
            tempColumn = table.Columns.Add("AccountInsuranceUid", typeof(System.Guid) ) ;
            tempColumn.Unique = true;
            tempColumn = table.Columns.Add("PersonInsurancePlanUid", typeof(System.Guid) ) ;
            tempColumn = table.Columns.Add("AccountPeriodUid", typeof(System.Guid) ) ;
            tempColumn = table.Columns.Add("DisplayOrder", typeof(int) ) ;
            tempColumn = table.Columns.Add("RelationshipUid", typeof(System.Guid) ) ;
            tempColumn = table.Columns.Add("PolicyNumberSuffix", typeof(string) ) ;
            tempColumn.AllowDBNull = true;
            tempColumn = table.Columns.Add("ParentAccountInsuranceUid", typeof(System.Guid) ) ;
            tempColumn.AllowDBNull = true;
            tempColumn = table.Columns.Add("LastModifiedDate", typeof(System.DateTime) ) ;
            tempColumn = table.Columns.Add("LastModifiedByUid", typeof(System.Guid) ) ;
            tempColumn.AllowDBNull = true;
            // Setting PrimaryKey makes AccountInsuranceUid unique and non-null, so adding a row
            // with a duplicate or null key throws.
            table.PrimaryKey = new DataColumn[]{table.Columns["AccountInsuranceUid"]};
        }

        /// <summary>
        /// Adds each DataRelation only when no relation of that name exists yet and the other table
        /// is in the same DataSet. Repeated calls therefore never add a relation twice, and a
        /// relation to a table that is not loaded is skipped. table.DataSet must not be null, and
        /// the AccountInsurance table must already hold its columns from WriteBasicSchema, or the
        /// column lookups return null and Add throws.
        /// </summary>
        protected override void WriteRelations(System.Data.DataTable table) {
            DataRelation relation;
            if ((((table.DataSet.Relations["AccountInsurance*AccountInsurance.ParentAccountInsuranceUid"] == null) 
                        && table.DataSet.Tables.Contains("AccountInsurance"))))
            {
                relation = table.DataSet.Relations.Add("AccountInsurance*AccountInsurance.ParentAccountInsuranceUid", table.DataSet.Tables["AccountInsurance"].Columns["AccountInsuranceUid"], table.DataSet.Tables["AccountInsurance"].Columns["ParentAccountInsuranceUid"]);
                // Rule.None means no cascade: with constraints enforced, deleting or re-keying a
                // parent row that still has children raises a constraint error instead of changing
                // the child rows.
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            if ((((table.DataSet.Relations["AccountPeriod*AccountInsurance.AccountPeriodUid"] == null) 
                        && table.DataSet.Tables.Contains("AccountPeriod"))))
            {
                relation = table.DataSet.Relations.Add("AccountPeriod*AccountInsurance.AccountPeriodUid", table.DataSet.Tables["AccountPeriod"].Columns["AccountPeriodUid"], table.DataSet.Tables["AccountInsurance"].Columns["AccountPeriodUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                // Cascade: deleting an AccountPeriod row in the DataSet also deletes its
                // AccountInsurance rows, unlike the other relations here, which use Rule.None.
                relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
            }
            if ((((table.DataSet.Relations["ListRelationship*AccountInsurance.RelationshipUid"] == null) 
                        && table.DataSet.Tables.Contains("ListRelationship"))))
            {
                relation = table.DataSet.Relations.Add("ListRelationship*AccountInsurance.RelationshipUid", table.DataSet.Tables["ListRelationship"].Columns["RelationshipUid"], table.DataSet.Tables["AccountInsurance"].Columns["RelationshipUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            if ((((table.DataSet.Relations["PersonInsurancePlan*AccountInsurance.PersonInsurancePlanUid"] == null) 
                        && table.DataSet.Tables.Contains("PersonInsurancePlan"))))
            {
                relation = table.DataSet.Relations.Add("PersonInsurancePlan*AccountInsurance.PersonInsurancePlanUid", table.DataSet.Tables["PersonInsurancePlan"].Columns["PersonInsurancePlanUid"], table.DataSet.Tables["AccountInsurance"].Columns["PersonInsurancePlanUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            if ((((table.DataSet.Relations["AccountInsurance*AccountInsurance.ParentAccountInsuranceUid"] == null) 
                        && table.DataSet.Tables.Contains("AccountInsurance"))))
            {
                relation = table.DataSet.Relations.Add("AccountInsurance*AccountInsurance.ParentAccountInsuranceUid", table.DataSet.Tables["AccountInsurance"].Columns["AccountInsuranceUid"], table.DataSet.Tables["AccountInsurance"].Columns["ParentAccountInsuranceUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            // The check is for the view table, because here AccountInsurance is the parent and the
            // view is the child.
            if ((((table.DataSet.Relations["AccountInsurance*ViewAccountPersonInsurancePlan.AccountInsuranceUid"] == null) 
                        && table.DataSet.Tables.Contains("ViewAccountPersonInsurancePlan"))))
            {
                relation = table.DataSet.Relations.Add("AccountInsurance*ViewAccountPersonInsurancePlan.AccountInsuranceUid", table.DataSet.Tables["AccountInsurance"].Columns["AccountInsuranceUid"], table.DataSet.Tables["ViewAccountPersonInsurancePlan"].Columns["AccountInsuranceUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.None;
            }
        }

        /// <summary>
        /// Linear, ordinal, case-sensitive scan over columns. "DisplayOrder" gives true, while
        /// "displayorder" or a relation name such as "AccountPeriod" gives false.
        /// </summary>
        public override bool HasColumn(string propName) {
            foreach(string column in columns)
            {
                if (column == propName)
                {
                    return true;;
                }
            }

            return false;
        }

        /// <summary>
        /// Six properties are required; PolicyNumberSuffix, ParentAccountInsuranceUid and
        /// LastModifiedByUid are not, which matches the columns WriteBasicSchema explicitly marks
        /// AllowDBNull. Unknown names return false rather than throwing.
        /// </summary>
        public override bool IsRequired(string propName) {
            switch (propName)
            {
                case "AccountInsuranceUid":
                    return true;
                case "PersonInsurancePlanUid":
                    return true;
                case "AccountPeriodUid":
                    return true;
                case "DisplayOrder":
                    return true;
                case "RelationshipUid":
                    return true;
                case "LastModifiedDate":
                    return true;
            }
            return false;
        }

        /// <summary>
        /// The switch has no cases, so every name, known or not, is reported as not hidden.
        /// </summary>
        public override bool IsHidden(string propName) {
            switch (propName)
            {
            }
            return false;
        }

        /// <summary>
        /// Likewise false for every name, consistent with the empty largeProperties array.
        /// </summary>
        public override bool IsLargeProperty(string propName) {
            switch (propName)
            {
            }
            return false;
        }

        /// <summary>
        /// The only size limit is 50, for the VARCHAR column PolicyNumberSuffix; every other name,
        /// including unknown ones, gives -1.
        /// </summary>
        public override int GetPropertyMaxSize(string propName) {
            switch (propName)
            {
                case "PolicyNumberSuffix":
                    return 50;
            }
            return -1;
        }

        /// <summary>
        /// No property declares a scale, so every name gives -1.
        /// </summary>
        public override int GetPropertyScale(string propName) {
            switch (propName)
            {
            }
            return -1;
        }

        /// <summary>
        /// Only DisplayOrder, the INTEGER column, reports a precision, of 10; every other name
        /// gives -1.
        /// </summary>
        public override int GetPropertyPrecision(string propName) {
            switch (propName)
            {
                case "DisplayOrder":
                    return 10;
            }
            return -1;
        }

        /// <summary>
        /// LastModifiedDate gets None; every other name, including non-date and unknown ones, falls
        /// through to Local.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
            DateTimeBehavior retVal;
            switch (propName)
            {
                case "LastModifiedDate":
                    retVal = DateTimeBehavior.None;
                    return retVal;
            }
            retVal = DateTimeBehavior.Local;
            return retVal;
        }

        /// <summary>
        /// Unlike GetPropertyType, an unknown name throws ApplicationException with the name in the
        /// message instead of falling back. Names must match exactly, so "displayOrder" throws.
        /// </summary>
        public override string GetPropertyTypeName(string propName) {
            switch (propName)
            {
                case "AccountInsuranceUid":
                    return "UNIQUEIDENTIFIER";
                case "PersonInsurancePlanUid":
                    return "UNIQUEIDENTIFIER";
                case "AccountPeriodUid":
                    return "UNIQUEIDENTIFIER";
                case "DisplayOrder":
                    return "INTEGER";
                case "RelationshipUid":
                    return "UNIQUEIDENTIFIER";
                case "PolicyNumberSuffix":
                    return "VARCHAR";
                case "ParentAccountInsuranceUid":
                    return "UNIQUEIDENTIFIER";
                case "LastModifiedDate":
                    return "DATETIME";
                case "LastModifiedByUid":
                    return "UNIQUEIDENTIFIER";
            }
            throw new System.ApplicationException(("Unable to find property " + propName));
        }

        /// <summary>
        /// The nine names map to the same types WriteBasicSchema gives the DataTable columns.
        /// ParentAccountInsuranceUid and LastModifiedByUid map to Guid, not a nullable Guid, even
        /// though their columns allow DBNull. Any other name goes to base.GetPropertyType.
        /// </summary>
        public override Type GetPropertyType(string propName) {
            switch (propName)
            {
                case "AccountInsuranceUid":
                    return typeof(System.Guid);
                case "PersonInsurancePlanUid":
                    return typeof(System.Guid);
                case "AccountPeriodUid":
                    return typeof(System.Guid);
                case "DisplayOrder":
                    return typeof(int);
                case "RelationshipUid":
                    return typeof(System.Guid);
                case "PolicyNumberSuffix":
                    return typeof(string);
                case "ParentAccountInsuranceUid":
                    return typeof(System.Guid);
                case "LastModifiedDate":
                    return typeof(System.DateTime);
                case "LastModifiedByUid":
                    return typeof(System.Guid);
            }
            return base.GetPropertyType(propName);
        }

        /// <summary>
        /// Only the four foreign-key properties have a RelationInfo, built fresh on each call with
        /// the same arguments as the matching entry in GetRelationInfos. AccountInsuranceUid and
        /// every other name give null.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName) {
            switch (propName)
            {
                case "ParentAccountInsuranceUid":
                    return new RelationInfo(Factory, typeof(cyviRix.Prm.BusinessObject.AccountInsurance), typeof(global::cyviRix.Prm.BusinessObject.AccountInsurance), "AccountInsuranceUid", "ParentAccountInsuranceUid");
                case "AccountPeriodUid":
                    return new RelationInfo(Factory, typeof(cyviRix.Prm.BusinessObject.AccountPeriod), typeof(global::cyviRix.Prm.BusinessObject.AccountInsurance), "AccountPeriodUid", "AccountPeriodUid");
                case "RelationshipUid":
                    return new RelationInfo(Factory, typeof(cyviRix.Prm.BusinessObject.ListRelationship), typeof(global::cyviRix.Prm.BusinessObject.AccountInsurance), "RelationshipUid", "RelationshipUid");
                case "PersonInsurancePlanUid":
                    return new RelationInfo(Factory, typeof(cyviRix.Prm.BusinessObject.PersonInsurancePlan), typeof(global::cyviRix.Prm.BusinessObject.AccountInsurance), "PersonInsurancePlanUid", "PersonInsurancePlanUid");
            }
            return null;
        }

        /// <summary>
        /// The switch has no cases, so every call throws ApplicationException, even for mapped
        /// property names.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName) {
            switch (propName)
            {
            }
            throw new System.ApplicationException(("Unable to find property " + propName));
        }
    }
}
