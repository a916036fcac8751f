/*
 * Describes the ListDominantHand table to the framework: a single Guid key, eight columns and a
 * one-to-many relation to Person. Static arrays hold the column, attribute and relation names. The
 * overrides either return those arrays or answer per-column questions, such as required, maximum
 * size, SQL type and CLR type, by switching on the property name. WriteBasicSchema builds the
 * DataTable columns and primary key, and WriteRelations adds the DataRelation to Person once both
 * tables share a DataSet. Every name used here must match the string keys ListDominantHandBase
 * passes to Row[...] and GetRelationInfo.
 */
namespace cyviRix.Prm.BusinessObject {
    using Neo.Framework;
    using System.Data;
    using System.Collections.Generic;
    using Neo.Core;
    using Neo.Core.Util;
    using System;
    using System.Collections.Specialized;
    using System.Collections;
    
    /// <summary>
    /// Schema and metadata for the ListDominantHand table. The column names and their order must
    /// stay in step with ListDominantHandBase and the database.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    public class ListDominantHandMap : EntityMap {
        
        /// <summary>
        /// A single-column Guid key, filled by NewGuidPkInitializer.
        /// </summary>
        private static readonly string[] pkcolumns = new string[] {
                "DominantHandUid"};
        
        /// <summary>
        /// Physical column names, in the same order in which WriteBasicSchema adds them; HasColumn
        /// searches this array.
        /// </summary>
        private static readonly string[] columns = new string[] {
                "DominantHandUid", 
                "ExternalID", 
                "Inactive", 
                "Name", 
                "Notes", 
                "LastModifiedByUid", 
                "LastModifiedDate", 
                "UserDefined"};
        
        /// <summary>
        /// Attribute names are the same as the column names, one property per column, so each
        /// column key the base class uses with Row[...] is also its property name in GetProperty
        /// and SetProperty.
        /// </summary>
        private static readonly string[] attributes = new string[] {
                "DominantHandUid", 
                "ExternalID", 
                "Inactive", 
                "Name", 
                "Notes", 
                "LastModifiedByUid", 
                "LastModifiedDate", 
                "UserDefined"};
        
        /// <summary>
        /// This single name is the key GetRelationInfos stores and the key ListDominantHandBase
        /// passes to GetRelationInfo when it builds its PersonRelation, so the strings must agree.
        /// </summary>
        private static readonly string[] relations = new string[] {
                "PersonDominantHand"};
        
        /// <summary>
        /// There are no unique indexes apart from the key; GetUniqueIndexColumns returns null for
        /// every index name.
        /// </summary>
        private static readonly string[] uniqueindexes = new string[0];
        
        /// <summary>
        /// Empty, so no column counts as large, Notes included even though it is TEXT;
        /// IsLargeProperty likewise gives false for every name.
        /// </summary>
        private static readonly string[] largeProperties = new string[0];
        
        /// <summary>
        /// A null input gives an empty list rather than an exception.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list) {
            // This is the same list type that ObjectTypeList reports.
            EntityObjectList<ListDominantHand> EOList = new EntityObjectList<ListDominantHand>();
            if ((list != null)) {
                ((EntityObjectCollection<ListDominantHand>)EOList).AddRange(list);
            }
            return EOList;
        }
        
        /// <summary>
        /// One static, initially empty dictionary is shared by every map instance and returned as
        /// is, so an entry added through ExtendedProperties is seen by every caller.
        /// </summary>
        private static readonly StringDictionary extendedProperties = new StringDictionary();
        
        /// <summary>
        /// ObjectType is the entity class each row becomes, and ObjectTypeList is the collection
        /// type that CreateEntityList builds.
        /// </summary>
        public override Type ObjectType {
            get {
                return typeof(ListDominantHand);
            }
        }
        
        public override Type ObjectTypeList {
            get {
                return typeof(EntityObjectList<ListDominantHand>);
            }
        }
        
        /// <summary>
        /// This name is also the lock key ListDominantHandBase uses with EntityObjectLock, and
        /// WriteRelations looks the table up in the DataSet by the same literal, so renaming one
        /// means renaming the others.
        /// </summary>
        public override string TableName {
            get {
                return "ListDominantHand";
            }
        }
        
        /// <summary>
        /// Returns the shared static array, not a copy; the same holds for Columns, Attributes,
        /// Relations and LargeProperties, so changing an element would affect every caller.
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
        /// Null because this table has no class-map column, so every row maps to ListDominantHand.
        /// </summary>
        private static readonly IDictionary<object, Type> classMaps = null;
        
        public override IDictionary<object, Type> ClassMaps {
            get {
                return classMaps;
            }
        }
        
        /// <summary>
        /// These flags describe a plain table, not a view, whose inserts, updates and deletes use
        /// no custom commands.
        /// </summary>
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
        /// The uniqueIndex argument is not used; null is returned, in line with the empty
        /// uniqueindexes array.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex) {
            return null;
        }
        
        public override StringDictionary ExtendedProperties {
            get {
                return extendedProperties;
            }
        }
        
        protected override IDictionary GetRelationInfos() {
            // Capacity 1 because exactly one relation is registered.
            IDictionary info = new Hashtable(1);
            // One entry to many Person rows, joined on DominantHandUid on both sides; Rule.None
            // means no cascading updates or deletes.
            info.Add("PersonDominantHand", new RelationInfo(Factory, typeof(ListDominantHand), typeof(Person), "DominantHandUid", "DominantHandUid", Rule.None, Rule.None));
            return info;
        }
        
        public override IPkInitializer GetPkInitializer() {
            // Each call returns a new NewGuidPkInitializer; rows created through
            // ListDominantHandBase may already carry a key, since its constructor fills
            // DominantHandUid while it is DBNull.
            return new NewGuidPkInitializer();
        }
        
        /// <summary>
        /// Builds the in-memory DataTable schema. AllowDBNull is set only on the optional columns,
        /// so the DataTable does not enforce non-null on the rest; that check comes from IsRequired
        /// and IsComplete.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table) {
            DataColumn col;
            col = table.Columns.Add("DominantHandUid", typeof(Guid));
            col.Unique = true;
            col = table.Columns.Add("ExternalID", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("Inactive", typeof(bool));
            col = table.Columns.Add("Name", typeof(string));
            col = table.Columns.Add("Notes", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("LastModifiedByUid", typeof(Guid));
            col.AllowDBNull = true;
            col = table.Columns.Add("LastModifiedDate", typeof(DateTime));
            // UserDefined is held as short in memory, the same type GetPropertyType reports for
            // this TINYINT column.
            col = table.Columns.Add("UserDefined", typeof(short));
            // Setting PrimaryKey makes DominantHandUid unique and disallows DBNull in it, so the
            // DataTable itself rejects a row without a key, unlike Inactive or Name.
            table.PrimaryKey = new DataColumn[] {
                    table.Columns["DominantHandUid"]};
        }
        
        protected override void WriteRelations(DataTable table) {
            // The relation is added once per DataSet, and only after the Person table has been
            // loaded into it; otherwise it is added on a later call.
            if (((table.DataSet.Relations["ListDominantHand*Person.DominantHandUid"] == null) 
                        && table.DataSet.Tables.Contains("Person"))) {
                // The parent column is ListDominantHand.DominantHandUid and the child is
                // Person.DominantHandUid; this Add overload also creates the unique and
                // foreign-key constraints, which is why ChildKeyConstraint can be set next.
                DataRelation relation = table.DataSet.Relations.Add("ListDominantHand*Person.DominantHandUid", table.DataSet.Tables["ListDominantHand"].Columns["DominantHandUid"], table.DataSet.Tables["Person"].Columns["DominantHandUid"]);
                // With Rule.None for both updates and deletes, changing a key or deleting a
                // ListDominantHand row in the DataSet leaves the matching Person rows unchanged,
                // mirroring the Rule.None pair in GetRelationInfos.
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.None;
            }
        }
        
        /// <summary>
        /// Linear scan over eight columns, and the comparison is case-sensitive.
        /// </summary>
        public override bool HasColumn(string propName) {
            // Only column names are searched, so HasColumn("PersonDominantHand") returns false.
            foreach (string tempCol in columns) {
                if ((tempCol == propName)) {
                    return true;
                }
            }
            return false;
        }
        
        /// <summary>
        /// These five columns must hold a value; ExternalID, Notes and LastModifiedByUid are
        /// optional.
        /// </summary>
        public override bool IsRequired(string propName) {
            switch (propName) {
                case "DominantHandUid" : {
                                                return true;
                                            }
                case "Inactive" : {
                                                return true;
                                            }
                case "Name" : {
                                                return true;
                                            }
                case "LastModifiedDate" : {
                                                return true;
                                            }
                case "UserDefined" : {
                                                return true;
                                            }
            }
            // Any other name, unknown ones included, is treated as optional.
            return false;
        }
        
        /// <summary>
        /// The switch is empty, so no property is hidden; every name, known or not, gives false.
        /// </summary>
        public override bool IsHidden(string propName) {
            switch (propName) {
            }
            return false;
        }
        
        public override bool IsLargeProperty(string propName) {
            switch (propName) {
            }
            return false;
        }
        
        /// <summary>
        /// Maximum lengths are 25 for ExternalID and 50 for Name; -1 means no limit is declared.
        /// </summary>
        public override int GetPropertyMaxSize(string propName) {
            switch (propName) {
                case "ExternalID" : {
                                                return 25;
                                            }
                case "Name" : {
                                                return 50;
                                            }
            }
            // For example, Notes (TEXT) and every non-string column return -1.
            return -1;
        }
        
        /// <summary>
        /// No column declares a scale, so every name gives -1.
        /// </summary>
        public override int GetPropertyScale(string propName) {
            switch (propName) {
            }
            return -1;
        }
        
        /// <summary>
        /// Precision 3 matches a TINYINT, whose largest value is 255.
        /// </summary>
        public override int GetPropertyPrecision(string propName) {
            switch (propName) {
                case "UserDefined" : {
                                                return 3;
                                            }
            }
            return -1;
        }
        
        /// <summary>
        /// Every name gives DateTimeBehavior.None, LastModifiedDate included; the UTC and local
        /// conversion for that column is done in the LastModifiedDate property of
        /// ListDominantHandBase.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
            switch (propName) {
                case "LastModifiedDate" : {
                                                return DateTimeBehavior.None;
                                            }
            }
            return DateTimeBehavior.None;
        }
        
        /// <summary>
        /// An unknown property throws here, while GetPropertyType falls back to the base class
        /// instead.
        /// </summary>
        public override string GetPropertyTypeName(string propName) {
            // These are SQL column types; the VARCHAR entries pair with the sizes in
            // GetPropertyMaxSize, and each has a CLR counterpart in GetPropertyType, for example
            // TINYINT with short and BIT with bool.
            switch (propName) {
                case "DominantHandUid" : {
                                                return "UNIQUEIDENTIFIER";
                                            }
                case "ExternalID" : {
                                                return "VARCHAR";
                                            }
                case "Inactive" : {
                                                return "BIT";
                                            }
                case "Name" : {
                                                return "VARCHAR";
                                            }
                case "Notes" : {
                                                return "TEXT";
                                            }
                case "LastModifiedByUid" : {
                                                return "UNIQUEIDENTIFIER";
                                            }
                case "LastModifiedDate" : {
                                                return "DATETIME";
                                            }
                case "UserDefined" : {
                                                return "TINYINT";
                                            }
            }
            throw new System.ApplicationException(("Unable to find property " + propName));
        }
        
        /// <summary>
        /// Each CLR type equals the DataColumn type that WriteBasicSchema gives the same column;
        /// names outside the eight are passed to the base class.
        /// </summary>
        public override Type GetPropertyType(string propName) {
            switch (propName) {
                case "DominantHandUid" : {
                                                return typeof(Guid);
                                            }
                case "ExternalID" : {
                                                return typeof(string);
                                            }
                case "Inactive" : {
                                                return typeof(bool);
                                            }
                case "Name" : {
                                                return typeof(string);
                                            }
                case "Notes" : {
                                                return typeof(string);
                                            }
                case "LastModifiedByUid" : {
                                                return typeof(Guid);
                                            }
                case "LastModifiedDate" : {
                                                return typeof(DateTime);
                                            }
                case "UserDefined" : {
                                                return typeof(short);
                                            }
            }
            return base.GetPropertyType(propName);
        }
        
        /// <summary>
        /// Null for every name, PersonDominantHand included; the relation's details are supplied
        /// only through GetRelationInfos.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName) {
            switch (propName) {
            }
            return null;
        }
        
        /// <summary>
        /// No property has an XML root name, so every call throws.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName) {
            switch (propName) {
            }
            throw new System.ApplicationException(("Unable to find property " + propName));
        }
    }
}
