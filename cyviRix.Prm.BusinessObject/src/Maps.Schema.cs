/*
 * Describes one data table, ListUserDefinedData, to the Neo entity layer, and implements the typed
 * entity and relation collection for ListUserDefinedFilter rows. The map's static name arrays,
 * GetRelationInfos and the per-property switches tell the framework which columns exist, which are
 * required, how they are typed in the database and in the CLR, and how rows link to other tables.
 * WriteBasicSchema builds the in-memory DataTable and WriteRelations then joins it to whichever
 * related tables are already in the same DataSet. ListUserDefinedFilterBase wraps one DataRow and
 * guards its reads and writes with the context's per-table lock. ListUserDefinedFilterRelation
 * returns typed, freshly built lists from a relation.
 */
namespace cyviRix.Prm.BusinessObject {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Data;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.Xml.Serialization;
    using Neo.Core;
    using Neo.Framework;
    using Neo.Core.Util;
    
    
    /// <summary>
    /// Metadata for the ListUserDefinedData table. Its static arrays and property switches are kept
    /// in step by name, so adding or renaming a column means changing columns, attributes,
    /// WriteBasicSchema, IsRequired, GetPropertyTypeName and GetPropertyType together.
    /// </summary>
    [ExcludeFromCodeCoverage()]
    public class ListUserDefinedDataMap : EntityMap {
        
        /// <summary>
        /// Builds a typed list and copies the given objects into it. A null argument gives an empty
        /// list rather than null, so callers can enumerate the result without a null check.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list) {
            EntityObjectList<ListUserDefinedData> entityList = new EntityObjectList<ListUserDefinedData>();
            if ((list != null)) {
                entityList.AddRange(list);
            }
            return entityList;
        }
        
        /// <summary>
        ///  The type of the [C#] class associated with the map.
        ///  </summary>
        public override Type ObjectType {
            get {
                return typeof(ListUserDefinedData);
            }
        }
        
        /// <summary>
        ///  The type name of the IEntityObjectList associated with this map
        ///  This type is dynamically created when referenced.
        ///  </summary>
        public override Type ObjectTypeList {
            get {
                return typeof(EntityObjectList<ListUserDefinedData>);
            }
        }
        
        /// <summary>
        ///  The quoted [database] name of the table associated to this map.
        ///  </summary>
        public override string TableName {
            get {
                return "ListUserDefinedData";
            }
        }
        
        /// <summary>
        /// Names the single key column. WriteBasicSchema creates it as a Guid column and makes it
        /// the DataTable's primary key, and GetPkInitializer supplies its values for new rows.
        /// </summary>
        private static readonly string[] pkcolumns = new string[] {
                "UserDefinedDataUid"};
        
        /// <summary>
        ///  An array of primary key columns for the table associated with the map
        ///  </summary>
        public override string[] PrimaryKeyColumns {
            get {
                return pkcolumns;
            }
        }
        
        /// <summary>
        /// All ten column names, in the same order in which WriteBasicSchema adds them. HasColumn
        /// searches this array, so a name missing here is reported as absent even if the DataTable
        /// has it. Every getter returns this same static instance, so every caller shares it.
        /// </summary>
        private static readonly string[] columns = new string[] {
                "UserDefinedDataUid",
                "ExternalID",
                "Name",
                "Notes",
                "Inactive",
                "FindTableUid",
                "UserDefined",
                "DisplayOrder",
                "LastModifiedByUid",
                "LastModifiedDate"};
        
        /// <summary>
        ///  An array of columns: all attribute properties and navigable relationships
        ///  </summary>
        public override string[] Columns {
            get {
                return columns;
            }
        }
        
        /// <summary>
        /// The same ten names as columns. No relation name appears here or in columns; relation
        /// names are kept only in the relations array.
        /// </summary>
        private static readonly string[] attributes = new string[] {
                "UserDefinedDataUid",
                "ExternalID",
                "Name",
                "Notes",
                "Inactive",
                "FindTableUid",
                "UserDefined",
                "DisplayOrder",
                "LastModifiedByUid",
                "LastModifiedDate"};
        
        /// <summary>
        ///  An array of columns: all attribute properties
        ///  </summary>
        public override string[] Attributes {
            get {
                return attributes;
            }
        }
        
        /// <summary>
        /// Six relation names, identical to the keys that GetRelationInfos adds. In FindTable this
        /// table is the child, holding FindTableUid; in the other five it is the parent, and its
        /// UserDefinedDataUid is referenced by columns in HospitalRound, ListTypeofVaccine (three
        /// times) and PatientCareManagement.
        /// </summary>
        private static readonly string[] relations = new string[] {
                "FindTable",
                "HospitalRoundExternalType",
                "ListTypeofVaccineSiteGiven",
                "ListTypeofVaccineRoute",
                "ListTypeofVaccineManufacturer",
                "PatientCareManagementAPCMLevel"};
        
        /// <summary>
        ///  An array of columns: all relations available for navigation
        ///  </summary>
        public override string[] Relations {
            get {
                return relations;
            }
        }
        
        /// <summary>
        /// No unique indexes are declared, and GetUniqueIndexColumns answers null for any index
        /// name.
        /// </summary>
        private static readonly string[] uniqueindexes = new string[] {};
        
        /// <summary>
        ///  An array of all available unique indexes based on table columns
        ///  </summary>
        public override string[] UniqueIndexes {
            get {
                return uniqueindexes;
            }
        }
        
        /// <summary>
        /// Returns null for every argument, including names that are not indexes, because
        /// uniqueindexes is empty.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex) {
            return null;
        }
        
        private static readonly string[] largeProperties = new string[] {};
        
        /// <summary>
        ///  An array of all large ('long running') properties.
        ///  </summary>
        public override string[] LargeProperties {
            get {
                return largeProperties;
            }
        }
        
        /// <summary>
        /// A null dictionary and a null ClassMapColumn mean this map has no discriminator column
        /// choosing among subclasses; every row maps to ListUserDefinedData.
        /// </summary>
        private static readonly IDictionary<object, Type> classMaps = null;
        
        public override IDictionary<object, Type> ClassMaps {
            get {
                return classMaps;
            }
        }
        
        public override string ClassMapColumn {
            get {
                return null;
            }
        }
        
        /// <summary>
        /// A single static, empty dictionary shared by all instances of this map; anything added
        /// through the getter is seen by every instance.
        /// </summary>
        private static readonly StringDictionary extendedProperties = new StringDictionary();
        
        /// <summary>
        ///  A string name value collection of extended properties for this map.
        ///  </summary>
        public override StringDictionary ExtendedProperties {
            get {
                return extendedProperties;
            }
        }
        
        /// <summary>
        ///  Returns a dictionary of relation infos that this object relates to
        ///  </summary>
        protected override System.Collections.IDictionary GetRelationInfos() {
            // Builds a new Hashtable on each call, sized for the six entries added below, and keys
            // it by the names in the relations array. The FindTable entry uses the constructor
            // without rules and has ListFindTable as the parent. The other five put
            // ListUserDefinedData first, matching UserDefinedDataUid against the child column
            // named last, with Rule.None for update and delete. Adding the same key twice would
            // make Hashtable.Add throw ArgumentException.
            System.Collections.IDictionary dict = new System.Collections.Hashtable(6);
            dict.Add("FindTable", new RelationInfo(Factory, ((Type)(typeof(ListFindTable))), ((Type)(typeof(ListUserDefinedData))), "FindTableUid", "FindTableUid"));
            dict.Add("HospitalRoundExternalType", new RelationInfo(Factory, ((Type)(typeof(ListUserDefinedData))), ((Type)(typeof(HospitalRound))), "UserDefinedDataUid", "ExternalTypeUid", Rule.None, Rule.None));
            dict.Add("ListTypeofVaccineSiteGiven", new RelationInfo(Factory, ((Type)(typeof(ListUserDefinedData))), ((Type)(typeof(ListTypeofVaccine))), "UserDefinedDataUid", "SiteGivenUid", Rule.None, Rule.None));
            dict.Add("ListTypeofVaccineRoute", new RelationInfo(Factory, ((Type)(typeof(ListUserDefinedData))), ((Type)(typeof(ListTypeofVaccine))), "UserDefinedDataUid", "RouteUid", Rule.None, Rule.None));
            dict.Add("ListTypeofVaccineManufacturer", new RelationInfo(Factory, ((Type)(typeof(ListUserDefinedData))), ((Type)(typeof(ListTypeofVaccine))), "UserDefinedDataUid", "ManufacturerUid", Rule.None, Rule.None));
            dict.Add("PatientCareManagementAPCMLevel", new RelationInfo(Factory, ((Type)(typeof(ListUserDefinedData))), ((Type)(typeof(PatientCareManagement))), "UserDefinedDataUid", "APCMLevelUid", Rule.None, Rule.None));
            return dict;
        }
        
        /// <summary>
        /// Returns a fresh initializer on each call; the key column it serves is the Guid column
        /// UserDefinedDataUid.
        /// </summary>
        public override IPkInitializer GetPkInitializer() {
            return new NewGuidPkInitializer();
        }
        
        /// <summary>
        /// The map describes a real table and not a database view, and IsUDFView below is false as
        /// well.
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
        
        /// <summary>
        ///  Use a custom update command handler rather than the default using ADO.NET 2.0's UpdateRowSource-supported command objects
        ///  </summary>
        public override bool CustomUpdateCommand {
            // All three Custom*Command flags are false, so inserts, updates and deletes for this
            // table use the framework's default command objects.
            get {
                return false;
            }
        }
        
        /// <summary>
        ///  Use a custom insert command handler rather than the default using ADO.NET 2.0's UpdateRowSource-supported command objects
        ///  </summary>
        public override bool CustomInsertCommand {
            get {
                return false;
            }
        }
        
        /// <summary>
        ///  Use a custom delete command handler rather than the default using ADO.NET 2.0's UpdateRowSource-supported command objects
        ///  </summary>
        public override bool CustomDeleteCommand {
            get {
                return false;
            }
        }
        
        /// <summary>
        ///  An optional decorator to attach to the end of a select statement.  This could include indexes, etc.
        ///  </summary>
        public override string DatabaseSuffix {
            get {
                return "";
            }
        }
        
        /// <summary>
        /// Adds the columns in the same order as the columns array and sets the primary key last,
        /// once every column exists. DataColumn.AllowDBNull is already true by default, so columns
        /// without an explicit line, such as Name or Inactive, also accept DBNull in the DataTable;
        /// required fields are reported through IsRequired instead.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table) {
            DataColumn column;
            // PK column UserDefinedDataUid
            column = table.Columns.Add("UserDefinedDataUid", typeof(Guid));
            // Setting PrimaryKey at the end also makes this column unique and non-nullable, so the
            // Unique flag here holds from the moment the column is created.
            column.Unique = true;
            // Attribute ExternalID
            column = table.Columns.Add("ExternalID", typeof(string));
            column.AllowDBNull = true;
            // Attribute Name
            column = table.Columns.Add("Name", typeof(string));
            // Attribute Notes
            column = table.Columns.Add("Notes", typeof(string));
            column.AllowDBNull = true;
            // Attribute Inactive
            column = table.Columns.Add("Inactive", typeof(bool));
            // Explicit FK relation
            column = table.Columns.Add("FindTableUid", typeof(Guid));
            column.AllowDBNull = true;
            // Attribute UserDefined
            column = table.Columns.Add("UserDefined", typeof(short));
            // Attribute DisplayOrder
            column = table.Columns.Add("DisplayOrder", typeof(int));
            // Explicit FK relation
            column = table.Columns.Add("LastModifiedByUid", typeof(Guid));
            column.AllowDBNull = true;
            // Attribute LastModifiedDate
            column = table.Columns.Add("LastModifiedDate", typeof(DateTime));
            // Needs UserDefinedDataUid to exist already, so this assignment has to stay after all
            // the Columns.Add calls.
            table.PrimaryKey = new DataColumn[] {
                    table.Columns["UserDefinedDataUid"]};
        }
        
        /// <summary>
        /// Each relation is created only when no relation with that name is in the DataSet yet and
        /// the other table has already been loaded. The method can therefore run for each table as
        /// it arrives: the first call skips links to absent tables, a later call adds them, and
        /// repeat calls add nothing twice. Names follow Parent*Child.ChildColumn. Both columns are
        /// looked up by table name in the DataSet, so this table has to be registered there as
        /// ListUserDefinedData.
        /// </summary>
        protected override void WriteRelations(DataTable table) {
            DataRelation relation;
            if (((table.DataSet.Relations["ListFindTable*ListUserDefinedData.FindTableUid"] == null) 
                        && table.DataSet.Tables.Contains("ListFindTable"))) {
                // DataRelationCollection.Add with two columns also creates a foreign-key
                // constraint on the child table, which is why ChildKeyConstraint can be set on the
                // next lines.
                relation = table.DataSet.Relations.Add("ListFindTable*ListUserDefinedData.FindTableUid", table.DataSet.Tables["ListFindTable"].Columns["FindTableUid"], table.DataSet.Tables["ListUserDefinedData"].Columns["FindTableUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                // With Cascade, deleting a ListFindTable row in the DataSet also deletes the
                // ListUserDefinedData rows whose FindTableUid matches it.
                relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
            }
            // In the remaining relations this table is the parent. Every one uses Rule.None for
            // update and delete, so related rows are not changed or removed together with a
            // ListUserDefinedData row.
            if (((table.DataSet.Relations["ListUserDefinedData*HospitalRound.ExternalTypeUid"] == null) 
                        && table.DataSet.Tables.Contains("HospitalRound"))) {
                relation = table.DataSet.Relations.Add("ListUserDefinedData*HospitalRound.ExternalTypeUid", table.DataSet.Tables["ListUserDefinedData"].Columns["UserDefinedDataUid"], table.DataSet.Tables["HospitalRound"].Columns["ExternalTypeUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            // ListTypeofVaccine links to this table three times, through SiteGivenUid, RouteUid
            // and ManufacturerUid. Each link needs its own relation name, while the table check is
            // the same for all three.
            if (((table.DataSet.Relations["ListUserDefinedData*ListTypeofVaccine.SiteGivenUid"] == null) 
                        && table.DataSet.Tables.Contains("ListTypeofVaccine"))) {
                relation = table.DataSet.Relations.Add("ListUserDefinedData*ListTypeofVaccine.SiteGivenUid", table.DataSet.Tables["ListUserDefinedData"].Columns["UserDefinedDataUid"], table.DataSet.Tables["ListTypeofVaccine"].Columns["SiteGivenUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            if (((table.DataSet.Relations["ListUserDefinedData*ListTypeofVaccine.RouteUid"] == null) 
                        && table.DataSet.Tables.Contains("ListTypeofVaccine"))) {
                relation = table.DataSet.Relations.Add("ListUserDefinedData*ListTypeofVaccine.RouteUid", table.DataSet.Tables["ListUserDefinedData"].Columns["UserDefinedDataUid"], table.DataSet.Tables["ListTypeofVaccine"].Columns["RouteUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            if (((table.DataSet.Relations["ListUserDefinedData*ListTypeofVaccine.ManufacturerUid"] == null) 
                        && table.DataSet.Tables.Contains("ListTypeofVaccine"))) {
                relation = table.DataSet.Relations.Add("ListUserDefinedData*ListTypeofVaccine.ManufacturerUid", table.DataSet.Tables["ListUserDefinedData"].Columns["UserDefinedDataUid"], table.DataSet.Tables["ListTypeofVaccine"].Columns["ManufacturerUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            if (((table.DataSet.Relations["ListUserDefinedData*PatientCareManagement.APCMLevelUid"] == null) 
                        && table.DataSet.Tables.Contains("PatientCareManagement"))) {
                relation = table.DataSet.Relations.Add("ListUserDefinedData*PatientCareManagement.APCMLevelUid", table.DataSet.Tables["ListUserDefinedData"].Columns["UserDefinedDataUid"], table.DataSet.Tables["PatientCareManagement"].Columns["APCMLevelUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.None;
            }
        }
        
        /// <summary>
        /// Does an ordinal, case-sensitive scan of the ten column names. A null or differently
        /// cased name returns false, and relation names such as FindTable are not columns, so they
        /// also return false.
        /// </summary>
        public override bool HasColumn(string propName) {
            foreach (string c in columns) {
                if ((c == propName)) {
                    return true;
                }
            }
            return false;
        }
        
        /// <summary>
        ///  Returns true if the property is Required by the type/entityobject
        ///  </summary>
        public override bool IsRequired(string propName) {
            // Six properties are required. They are the columns that WriteBasicSchema leaves
            // without an explicit AllowDBNull line, while ExternalID, Notes, FindTableUid and
            // LastModifiedByUid are optional. Unknown names return false.
            switch (propName) {
                case "UserDefinedDataUid":
                    return true;
                case "Name":
                    return true;
                case "Inactive":
                    return true;
                case "UserDefined":
                    return true;
                case "DisplayOrder":
                    return true;
                case "LastModifiedDate":
                    return true;
                default:
                    return false;
            }
        }
        
        /// <summary>
        ///  Returns true if the property is hidden by the type/entityobject
        ///  </summary>
        public override bool IsHidden(string propName) {
            // No property is hidden, and none is large; the latter agrees with the empty
            // largeProperties array.
            switch (propName) {
                default:
                    return false;
            }
        }
        
        /// <summary>
        ///  Returns true if the property represents a property that involves a larger data set, such as a blob or longblob.
        ///  </summary>
        public override bool IsLargeProperty(string propName) {
            switch (propName) {
                default:
                    return false;
            }
        }
        
        /// <summary>
        /// Only the two VARCHAR columns have a length: ExternalID at 25 characters and Name at 100.
        /// Every other name returns -1, including the TEXT column Notes and names that do not
        /// exist.
        /// </summary>
        public override int GetPropertyMaxSize(string propName) {
            switch (propName) {
                case "ExternalID":
                    return 25;
                case "Name":
                    return 100;
                default:
                    return -1;
            }
        }
        
        public override int GetPropertyScale(string propName) {
            switch (propName) {
                default:
                    return -1;
            }
        }
        
        /// <summary>
        /// Precision counts decimal digits: TINYINT tops out at 255, which is 3 digits, and a
        /// 32-bit INTEGER at 2147483647, which is 10. Columns without a numeric precision return
        /// -1.
        /// </summary>
        public override int GetPropertyPrecision(string propName) {
            switch (propName) {
                case "UserDefined":
                    return 3;
                case "DisplayOrder":
                    return 10;
                default:
                    return -1;
            }
        }
        
        /// <summary>
        /// Both branches return None, so LastModifiedDate gets no special date-time handling from
        /// this map.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
            switch (propName) {
                case "LastModifiedDate":
                    return DateTimeBehavior.None;
                default:
                    return DateTimeBehavior.None;
            }
        }
        
        /// <summary>
        /// Database type names for the ten columns. An unknown name throws ApplicationException,
        /// unlike GetPropertyMaxSize and GetPropertyScale, which return -1, and GetPropertyType,
        /// which defers to the base map.
        /// </summary>
        public override string GetPropertyTypeName(string propName) {
            switch (propName) {
                case "UserDefinedDataUid":
                    return "UNIQUEIDENTIFIER";
                case "ExternalID":
                    return "VARCHAR";
                case "Name":
                    return "VARCHAR";
                case "Notes":
                    return "TEXT";
                case "Inactive":
                    return "BIT";
                case "FindTableUid":
                    return "UNIQUEIDENTIFIER";
                case "UserDefined":
                    return "TINYINT";
                case "DisplayOrder":
                    return "INTEGER";
                case "LastModifiedByUid":
                    return "UNIQUEIDENTIFIER";
                case "LastModifiedDate":
                    return "DATETIME";
                default:
                    throw new ApplicationException(("Unable to find property " + propName));
            }
        }
        
        /// <summary>
        /// CLR types, which must agree with the DataColumn types in WriteBasicSchema; for example
        /// UserDefined is short in both places. Names not listed are resolved by the base class.
        /// </summary>
        public override Type GetPropertyType(string propName) {
            switch (propName) {
                case "UserDefinedDataUid":
                    return typeof(Guid);
                case "ExternalID":
                    return typeof(string);
                case "Name":
                    return typeof(string);
                case "Notes":
                    return typeof(string);
                case "Inactive":
                    return typeof(bool);
                case "FindTableUid":
                    return typeof(Guid);
                case "UserDefined":
                    return typeof(short);
                case "DisplayOrder":
                    return typeof(int);
                case "LastModifiedByUid":
                    return typeof(Guid);
                case "LastModifiedDate":
                    return typeof(DateTime);
                default:
                    return base.GetPropertyType(propName);
            }
        }
        
        /// <summary>
        /// Only FindTableUid is treated as a foreign-key property. It gets a new RelationInfo on
        /// each call, built with the same arguments as the FindTable entry in GetRelationInfos;
        /// every other name gives null.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName) {
            switch (propName) {
                case "FindTableUid":
                    return new RelationInfo(Factory, ((Type)(typeof(ListFindTable))), ((Type)(typeof(ListUserDefinedData))), "FindTableUid", "FindTableUid");
                default:
                    return null;
            }
        }
        
        /// <summary>
        /// Throws for every name, including valid columns, so no property of this map has an XML
        /// root name.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName) {
            throw new ApplicationException(("Unable to find property " + propName));
        }
    }
    
    /// <summary>
    /// Base entity for one ListUserDefinedFilter row. Reads and writes of the underlying DataRow go
    /// through the context's lock for this entity's table name. Dates are kept in UTC in the row
    /// and shown in local time, and the Report and ViewReportDefinition navigations both resolve
    /// through the ReportUid column.
    /// </summary>
    [ExcludeFromCodeCoverage()]
    public class ListUserDefinedFilterBase : EntityObject<ListUserDefinedFilter> {
        
        /// <summary>
        /// Fills defaults only for a newly created row, and only for columns still DBNull, so
        /// values already in the row are kept. The whole fill happens under one write lock, so no
        /// other locked reader sees a partly initialised row. Relations are registered for new and
        /// loaded rows alike, and both of them use the ReportUid column.
        /// </summary>
        public ListUserDefinedFilterBase(System.Data.DataRow aRow, ObjectContext aContext) : 
                base(aRow, aContext) {
            if (this.IsCreated) {
                this.Context.EntityObjectLock.PerformUsingWriteLock(base.EntityMap.TableName, () => {
                    if ((base.Row["UserDefinedFilterUid"] == System.DBNull.Value)) {
                        // A new row gets a fresh Guid key unless a key was already set.
                        base.Row["UserDefinedFilterUid"] = System.Guid.NewGuid();
                    }
                    if ((base.Row["Inactive"] == System.DBNull.Value)) {
                        base.Row["Inactive"] = false;
                    }
                    if ((base.Row["DefaultFilter"] == System.DBNull.Value)) {
                        base.Row["DefaultFilter"] = false;
                    }
                    if ((base.Row["UserDefined"] == System.DBNull.Value)) {
                        // New rows are marked with UserDefined = 1 unless the row already holds a
                        // value.
                        base.Row["UserDefined"] = 1;
                    }
                    if ((base.Row["LastModifiedDate"] == System.DBNull.Value)) {
                        // Stored in UTC, matching the LastModifiedDate setter, which converts
                        // values to universal time before writing them.
                        base.Row["LastModifiedDate"] = System.DateTime.UtcNow;
                    }
                });
            }
            AddRelation("Report", EntityMap.GetRelationInfo("Report"));
            AddRelation("ViewReportDefinition", EntityMap.GetRelationInfo("ViewReportDefinition"));
        }
        
        public virtual Guid UserDefinedFilterUid {
            get {
                return GetRowValue<Guid>("UserDefinedFilterUid", false);
            }
            set {
                SetRowValue<Guid>("UserDefinedFilterUid", value, true);
            }
        }
        
        public virtual string ExternalID {
            get {
                return GetRowValue<string>("ExternalID", false);
            }
            set {
                SetRowValue<string>("ExternalID", value, false);
            }
        }
        
        public virtual string Name {
            get {
                return GetRowValue<string>("Name", true);
            }
            set {
                SetRowValue<string>("Name", value, true);
            }
        }
        
        public virtual string Notes {
            get {
                return GetRowValue<string>("Notes", false);
            }
            set {
                SetRowValue<string>("Notes", value, false);
            }
        }
        
        public virtual bool Inactive {
            get {
                return GetRowValue<bool>("Inactive", true);
            }
            set {
                SetRowValue<bool>("Inactive", value, true);
            }
        }
        
        public virtual Guid ReportUid {
            get {
                return GetRowValue<Guid>("ReportUid", false);
            }
            set {
                SetRowValue<Guid>("ReportUid", value, false);
            }
        }
        
        public virtual string FilterData {
            get {
                return GetRowValue<string>("FilterData", false);
            }
            set {
                SetRowValue<string>("FilterData", value, false);
            }
        }
        
        public virtual bool DefaultFilter {
            get {
                return GetRowValue<bool>("DefaultFilter", true);
            }
            set {
                SetRowValue<bool>("DefaultFilter", value, true);
            }
        }
        
        public virtual short UserDefined {
            get {
                return GetRowValue<short>("UserDefined", true);
            }
            set {
                SetRowValue<short>("UserDefined", value, true);
            }
        }
        
        public virtual Guid LastModifiedByUid {
            get {
                return GetRowValue<Guid>("LastModifiedByUid", false);
            }
            set {
                SetRowValue<Guid>("LastModifiedByUid", value, false);
            }
        }
        
        /// <summary>
        /// The row holds UTC, and the getter converts it to local time. DateTime.MinValue is passed
        /// through in both directions, so an unset date stays MinValue instead of being shifted by
        /// the time-zone offset. For example, at UTC+2 a set value of 10:00 local is stored as
        /// 08:00 and read back as 10:00. DateTime.ToLocalTime treats a value of Unspecified kind as
        /// UTC, and ToUniversalTime treats it as local.
        /// </summary>
        public virtual System.DateTime LastModifiedDate {
            get {
                System.DateTime value = GetRowValue<System.DateTime>("LastModifiedDate", true);
                if ((value != System.DateTime.MinValue)) {
                    return value.ToLocalTime();
                }
                return value;
            }
            set {
                System.DateTime temporaryDateTimeValue = ((System.DateTime)(System.Convert.ChangeType(value, typeof(System.DateTime))));
                SetRowValue<System.DateTime>("LastModifiedDate", ((temporaryDateTimeValue == System.DateTime.MinValue) 
                                ? temporaryDateTimeValue
                                : temporaryDateTimeValue.ToUniversalTime()), true);
            }
        }
        
        /// <summary>
        /// Reads ReportUid under the read lock and resolves the object afterwards, outside the
        /// lock. DBNull gives null, so a filter without a report has no Report.
        /// </summary>
        public virtual ListReport Report {
            get {
                object foreignRowValue = Context.EntityObjectLock.PerformUsingReadLock(base.EntityMap.TableName, () => base.Row["ReportUid"]);
                if ((foreignRowValue != System.DBNull.Value)) {
                    return ((ListReport)(GetRelatedObject("ListReport", foreignRowValue)));
                }
                return null;
            }
            set {
                SetRelatedObject(value, "ReportUid", "ReportUid");
            }
        }
        
        /// <summary>
        /// Unlike Report, this resolves the object inside the read lock and goes straight to the
        /// context with LoadRules.Preferred. It also returns null when ReportUid is DBNull.
        /// </summary>
        public virtual ListReport ReportPreferred {
            get {
                return Context.EntityObjectLock.PerformUsingReadLock(base.EntityMap.TableName, () => {
                    System.Object foreignRowValue = base.Row["ReportUid"];
                    if ((foreignRowValue != System.DBNull.Value)) {
                        return Context.GetObjectFromTable<ListReport>(foreignRowValue, ObjectContext.LoadRules.Preferred);
                    }
                    return null;
                });
            }
            // All four navigation setters write the same ReportUid column, so setting Report,
            // ViewReportDefinition or either Preferred variant changes what the others return.
            set {
                SetRelatedObject(value, "ReportUid", "ReportUid");
            }
        }
        
        /// <summary>
        /// Navigates by the same ReportUid value as Report, but to the ViewReportDefinition type.
        /// </summary>
        public virtual ViewReportDefinition ViewReportDefinition {
            get {
                object foreignRowValue = Context.EntityObjectLock.PerformUsingReadLock(base.EntityMap.TableName, () => base.Row["ReportUid"]);
                if ((foreignRowValue != System.DBNull.Value)) {
                    return ((ViewReportDefinition)(GetRelatedObject("ViewReportDefinition", foreignRowValue)));
                }
                return null;
            }
            set {
                SetRelatedObject(value, "ReportUid", "ReportUid");
            }
        }
        
        /// <summary>
        /// Like ReportPreferred: it resolves inside the read lock with LoadRules.Preferred and
        /// returns null when ReportUid is DBNull.
        /// </summary>
        public virtual ViewReportDefinition ViewReportDefinitionPreferred {
            get {
                return Context.EntityObjectLock.PerformUsingReadLock(base.EntityMap.TableName, () => {
                    System.Object foreignRowValue = base.Row["ReportUid"];
                    if ((foreignRowValue != System.DBNull.Value)) {
                        return Context.GetObjectFromTable<ViewReportDefinition>(foreignRowValue, ObjectContext.LoadRules.Preferred);
                    }
                    return null;
                });
            }
            set {
                SetRelatedObject(value, "ReportUid", "ReportUid");
            }
        }

        /// <summary>
        /// Checks the row under the read lock. Any name not listed returns false, including
        /// relation names and misspelled columns, so false does not prove that the property exists.
        /// </summary>
        public override bool IsDBNullValue(string propName) {
            return Context.EntityObjectLock.PerformUsingReadLock(base.EntityMap.TableName, () => {
                switch (propName) {
                    case "UserDefinedFilterUid":
                        return (base.Row["UserDefinedFilterUid"] == DBNull.Value);
                    case "ExternalID":
                        return (base.Row["ExternalID"] == DBNull.Value);
                    case "Name":
                        return (base.Row["Name"] == DBNull.Value);
                    case "Notes":
                        return (base.Row["Notes"] == DBNull.Value);
                    case "Inactive":
                        return (base.Row["Inactive"] == DBNull.Value);
                    case "ReportUid":
                        return (base.Row["ReportUid"] == DBNull.Value);
                    case "FilterData":
                        return (base.Row["FilterData"] == DBNull.Value);
                    case "DefaultFilter":
                        return (base.Row["DefaultFilter"] == DBNull.Value);
                    case "UserDefined":
                        return (base.Row["UserDefined"] == DBNull.Value);
                    case "LastModifiedByUid":
                        return (base.Row["LastModifiedByUid"] == DBNull.Value);
                    case "LastModifiedDate":
                        return (base.Row["LastModifiedDate"] == DBNull.Value);
                    default:
                        return false;
                }
            });
        }

        /// <summary>
        /// True once the five columns filled by the constructor or required by the schema hold
        /// values. LastModifiedDate is not checked, and the optional columns never affect the
        /// result.
        /// </summary>
        public override bool IsComplete {
            get {
                return ((!(base.Row["UserDefinedFilterUid"] == System.DBNull.Value) 
                            && (!(base.Row["Name"] == System.DBNull.Value) 
                            && (!(base.Row["Inactive"] == System.DBNull.Value) 
                            && (!(base.Row["DefaultFilter"] == System.DBNull.Value) 
                            && !(base.Row["UserDefined"] == System.DBNull.Value))))));
            }
        }
        
        /// <summary>
        /// For nullable columns DBNull is returned as null, so a caller can tell a missing value
        /// from a default such as false or an empty string. The three Guid columns go straight to
        /// their typed getters with no DBNull check. Only Report and ViewReportDefinition can be
        /// reached by name; the Preferred variants cannot. Unknown names go to the base class.
        /// </summary>
        public override object GetProperty(string propName) {
            switch(propName) {
                case "UserDefinedFilterUid":
                    return UserDefinedFilterUid;
                case "ExternalID":
                    if ((base.Row["ExternalID"] == DBNull.Value)) {
                        return null;
                    }
                    return ExternalID;
                case "Name":
                    if ((base.Row["Name"] == DBNull.Value)) {
                        return null;
                    }
                    return Name;
                case "Notes":
                    if ((base.Row["Notes"] == DBNull.Value)) {
                        return null;
                    }
                    return Notes;
                case "Inactive":
                    if ((base.Row["Inactive"] == DBNull.Value)) {
                        return null;
                    }
                    return Inactive;
                case "ReportUid":
                    return ReportUid;
                case "FilterData":
                    if ((base.Row["FilterData"] == DBNull.Value)) {
                        return null;
                    }
                    return FilterData;
                case "DefaultFilter":
                    if ((base.Row["DefaultFilter"] == DBNull.Value)) {
                        return null;
                    }
                    return DefaultFilter;
                case "UserDefined":
                    if ((base.Row["UserDefined"] == DBNull.Value)) {
                        return null;
                    }
                    return UserDefined;
                case "LastModifiedByUid":
                    return LastModifiedByUid;
                case "LastModifiedDate":
                    if ((base.Row["LastModifiedDate"] == DBNull.Value)) {
                        return null;
                    }
                    return LastModifiedDate;
                case "Report":
                    return Report;
                case "ViewReportDefinition":
                    return ViewReportDefinition;
                default:
                    return base.GetProperty(propName);
            }
        }
        
        /// <summary>
        /// A null value writes DBNull straight to the row under a write lock, skipping the typed
        /// setter, except for the three Guid columns, where null becomes Guid.Empty. Other values
        /// pass through Convert.ChangeType, so the string "true" becomes true for Inactive and the
        /// int 5 becomes short 5 for UserDefined. A value that cannot be converted throws. Unknown
        /// names go to the base class.
        /// </summary>
        public override void SetProperty(string propName, object value) {
            switch(propName) {
                case "UserDefinedFilterUid":
                    // Guid does not implement IConvertible, so Convert.ChangeType accepts only a
                    // value that is already a Guid, or the substituted Guid.Empty; a Guid given as
                    // a string throws InvalidCastException.
                    UserDefinedFilterUid = ((Guid)(System.Convert.ChangeType(((value == null) 
                                    ? (object)System.Guid.Empty
                                    : value), typeof(Guid))));
                    break;
                case "ExternalID":
                    if ((value == null)) {
                        Context.EntityObjectLock.PerformUsingWriteLock(base.EntityMap.TableName, () => base.Row["ExternalID"] = System.DBNull.Value);
                        break;
                    }
                    ExternalID = ((string)(System.Convert.ChangeType(value, typeof(string))));
                    break;
                case "Name":
                    if ((value == null)) {
                        Context.EntityObjectLock.PerformUsingWriteLock(base.EntityMap.TableName, () => base.Row["Name"] = System.DBNull.Value);
                        break;
                    }
                    Name = ((string)(System.Convert.ChangeType(value, typeof(string))));
                    break;
                case "Notes":
                    if ((value == null)) {
                        Context.EntityObjectLock.PerformUsingWriteLock(base.EntityMap.TableName, () => base.Row["Notes"] = System.DBNull.Value);
                        break;
                    }
                    Notes = ((string)(System.Convert.ChangeType(value, typeof(string))));
                    break;
                case "Inactive":
                    if ((value == null)) {
                        Context.EntityObjectLock.PerformUsingWriteLock(base.EntityMap.TableName, () => base.Row["Inactive"] = System.DBNull.Value);
                        break;
                    }
                    Inactive = ((bool)(System.Convert.ChangeType(value, typeof(bool))));
                    break;
                case "ReportUid":
                    ReportUid = ((Guid)(System.Convert.ChangeType(((value == null) 
                                    ? (object)System.Guid.Empty
                                    : value), typeof(Guid))));
                    break;
                case "FilterData":
                    if ((value == null)) {
                        Context.EntityObjectLock.PerformUsingWriteLock(base.EntityMap.TableName, () => base.Row["FilterData"] = System.DBNull.Value);
                        break;
                    }
                    FilterData = ((string)(System.Convert.ChangeType(value, typeof(string))));
                    break;
                case "DefaultFilter":
                    if ((value == null)) {
                        Context.EntityObjectLock.PerformUsingWriteLock(base.EntityMap.TableName, () => base.Row["DefaultFilter"] = System.DBNull.Value);
                        break;
                    }
                    DefaultFilter = ((bool)(System.Convert.ChangeType(value, typeof(bool))));
                    break;
                case "UserDefined":
                    if ((value == null)) {
                        Context.EntityObjectLock.PerformUsingWriteLock(base.EntityMap.TableName, () => base.Row["UserDefined"] = System.DBNull.Value);
                        break;
                    }
                    // Conversion is range-checked: an int of 300 becomes short 300, but 70000
                    // makes Convert.ChangeType throw OverflowException.
                    UserDefined = ((short)(System.Convert.ChangeType(value, typeof(short))));
                    break;
                case "LastModifiedByUid":
                    LastModifiedByUid = ((Guid)(System.Convert.ChangeType(((value == null) 
                                    ? (object)System.Guid.Empty
                                    : value), typeof(Guid))));
                    break;
                case "LastModifiedDate":
                    if ((value == null)) {
                        Context.EntityObjectLock.PerformUsingWriteLock(base.EntityMap.TableName, () => base.Row["LastModifiedDate"] = System.DBNull.Value);
                        break;
                    }
                    // Goes through the LastModifiedDate setter, so the value is converted to UTC
                    // before it is stored, unless it is DateTime.MinValue.
                    LastModifiedDate = (System.DateTime)(System.Convert.ChangeType(value, typeof(System.DateTime)));
                    break;
                default:
                    base.SetProperty(propName, value);
                    break;
            }
        }
    }
    
    /// <summary>
    /// Typed view of a to-many relation that yields ListUserDefinedFilter objects. Each list method
    /// builds a new list from the global EntityMapFactory and fills it from the relation, so
    /// changing a returned list does not change the relation.
    /// </summary>
    [ExcludeFromCodeCoverage()]
    public class ListUserDefinedFilterRelation : ObjectRelationBase<ListUserDefinedFilter> {
        
        public ListUserDefinedFilterRelation(IEntityObject eo, string aRelation) : 
                base(eo, aRelation) {
        }
        
        public ListUserDefinedFilterRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : 
                base(eo, aRelation, updateRule, deleteRule) {
        }
        
        /// <summary>
        /// The copy is made read-only after it is filled, so callers can inspect it but not add to
        /// or remove from it.
        /// </summary>
        public IEntityObjectList<ListUserDefinedFilter> GetReadOnlyList() {
            IEntityObjectList<ListUserDefinedFilter> eList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListUserDefinedFilter>();
            CopyToListAndMakeReadOnly(eList);
            return eList;
        }
        
        /// <summary>
        /// Sorts by one property name; the overloads below sort by several names in order, or by a
        /// caller-supplied comparer.
        /// </summary>
        public IEntityObjectList<ListUserDefinedFilter> GetSortedList(string propName, SortDirection dir) {
            IEntityObjectList<ListUserDefinedFilter> eList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListUserDefinedFilter>();
            CopyToListAndSort(eList, propName, dir);
            return eList;
        }
        
        public IEntityObjectList<ListUserDefinedFilter> GetSortedList(string[] propertyNames, SortDirection dir) {
            IEntityObjectList<ListUserDefinedFilter> eList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListUserDefinedFilter>();
            CopyToListAndSort(eList, propertyNames, dir);
            return eList;
        }
        
        public IEntityObjectList<ListUserDefinedFilter> GetSortedList(System.Collections.IComparer comparer) {
            IEntityObjectList<ListUserDefinedFilter> eList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListUserDefinedFilter>();
            CopyToListAndSort(eList, comparer);
            return eList;
        }
        
        /// <summary>
        /// Casts the base result to the typed list interface; the qualifier format and parameters
        /// are passed through unchanged.
        /// </summary>
        public Neo.Core.IEntityObjectList<ListUserDefinedFilter> Find(string qualifierFormat, params Object[] parameters) {
            return ((Neo.Core.IEntityObjectList<ListUserDefinedFilter>)(base.Find(qualifierFormat, parameters)));
        }
    }
}
