/*
 * Maps the database table "ListEMKeyComponent" onto ADO.NET DataRow-backed entity objects and
 * supplies the entity, relation-list, factory and schema-map types that the Neo framework uses to
 * load, create, query and save its rows. The entity base reads and writes every column through its
 * DataRow, takes the context's table-level lock around direct row writes, and converts DBNull to
 * null or Guid.Empty for untyped callers. The factory turns single Guid keys or formatted
 * qualifiers into framework lookups. The map describes columns, SQL types, sizes and the
 * one-to-many link to RelEMKeyComponentBullet on EMKeyComponentUid, and builds the matching
 * DataTable schema and DataRelation.
 */
namespace cyviRix.Prm.BusinessObject {
    using System;
    using Neo.Core;
    using Neo.Core.Util;
    using Neo.Framework;
    using System.Data;
    using System.Data.SqlClient;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Reflection;
    using System.Diagnostics.CodeAnalysis;
    [ExcludeFromCodeCoverage]
    public class ListEMKeyComponentBase : EntityObject<ListEMKeyComponent> {
        /// <summary>
        /// Child-side collection of RelEMKeyComponentBullet rows whose EMKeyComponentUid matches
        /// this row; created once in the constructor and exposed read-only through
        /// RelEMKeyComponentBulletEMKeyComponent.
        /// </summary>
        private readonly RelEMKeyComponentBulletRelation _RelEMKeyComponentBulletEMKeyComponent;
        public ListEMKeyComponentBase(DataRow aRow, ObjectContext aContext) : 
                base(aRow, aContext) {
            // Defaults are filled only for newly created rows, and only where the column is still
            // DBNull, so values a caller already placed in the row are kept; rows loaded from the
            // database are left untouched.
            if (this.IsCreated) {
                // All four checks and writes run inside one write lock taken for this table's
                // name, so other threads using the same context see either none or all of the
                // defaults.
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate {
                            if ((Row["EMKeyComponentUid"] == System.DBNull.Value)) {
                                // A fresh Guid becomes the primary key when none was supplied,
                                // which lets the row satisfy the unique key column built in
                                // WriteBasicSchema.
                                Row["EMKeyComponentUid"] = System.Guid.NewGuid();
                            }
                            if ((Row["Inactive"] == System.DBNull.Value)) {
                                Row["Inactive"] = false;
                            }
                            if ((Row["LastModifiedDate"] == System.DBNull.Value)) {
                                // Stored as UTC; the LastModifiedDate getter converts it back to
                                // local time when read.
                                Row["LastModifiedDate"] = DateTime.UtcNow;
                            }
                            if ((Row["UserDefined"] == System.DBNull.Value)) {
                                // New rows start with UserDefined set to 1, held as a short
                                // although the column's SQL type is TINYINT.
                                Row["UserDefined"] = ((short)(1));
                            }
                        });
                ;
            }
            // Rule.None for both update and delete matches the RelationInfo registered in the
            // map's GetRelationInfos, so key changes and deletes are not cascaded to the bullet
            // rows.
            this._RelEMKeyComponentBulletEMKeyComponent = new RelEMKeyComponentBulletRelation(this, "RelEMKeyComponentBulletEMKeyComponent", Rule.None, Rule.None);
            // The name passed here must equal the dictionary key in GetRelationInfos; otherwise
            // GetRelationInfo has no entry to pair with this relation object.
            this.AddRelation("RelEMKeyComponentBulletEMKeyComponent", this.EntityMap.GetRelationInfo("RelEMKeyComponentBulletEMKeyComponent"), this._RelEMKeyComponentBulletEMKeyComponent);
        }
        public virtual Guid EMKeyComponentUid {
            get {
                // Typed accessor; untyped callers should go through GetProperty, which reads the
                // row directly for most columns instead of these getters.
                return this.GetRowValue<Guid>("EMKeyComponentUid", false);
            }
            set {
                this.SetRowValue<Guid>("EMKeyComponentUid", value, true);
            }
        }
        public virtual string ExternalID {
            get {
                return this.GetRowValue<string>("ExternalID", false);
            }
            set {
                this.SetRowValue<string>("ExternalID", value, false);
            }
        }
        public virtual bool Inactive {
            get {
                return this.GetRowValue<bool>("Inactive", true);
            }
            set {
                this.SetRowValue<bool>("Inactive", value, true);
            }
        }
        public virtual string Name {
            get {
                return this.GetRowValue<string>("Name", true);
            }
            set {
                this.SetRowValue<string>("Name", value, true);
            }
        }
        public virtual string Notes {
            get {
                return this.GetRowValue<string>("Notes", false);
            }
            set {
                this.SetRowValue<string>("Notes", value, false);
            }
        }
        public virtual Guid LastModifiedByUid {
            get {
                return this.GetRowValue<Guid>("LastModifiedByUid", false);
            }
            set {
                this.SetRowValue<Guid>("LastModifiedByUid", value, false);
            }
        }
        /// <summary>
        /// Stored in UTC and returned in local time, except for DateTime.MinValue, which passes
        /// through unchanged in both directions and so never shifts across the date boundary.
        /// </summary>
        public virtual System.DateTime LastModifiedDate {
            get {
                DateTime dt = this.GetRowValue<DateTime>("LastModifiedDate", true);
                if (dt == DateTime.MinValue) {
                    return dt;
                }
                // For example, a stored 12:00 UTC value is returned as 14:00 on a machine whose
                // local zone is UTC+2.
                return dt.ToLocalTime();
            }
            set {
                // ChangeType leaves a DateTime as it is, so its Kind is kept: a Utc value is
                // stored unchanged, while Local or Unspecified values are shifted by
                // ToUniversalTime as if they were local time.
                DateTime dt = ((DateTime)(Convert.ChangeType(value, typeof(DateTime))));
                this.SetRowValue<DateTime>("LastModifiedDate", (dt == DateTime.MinValue ? dt : dt.ToUniversalTime()), true);
            }
        }
        public virtual short UserDefined {
            get {
                return this.GetRowValue<short>("UserDefined", true);
            }
            set {
                this.SetRowValue<short>("UserDefined", value, true);
            }
        }
        public RelEMKeyComponentBulletRelation RelEMKeyComponentBulletEMKeyComponent {
            get {
                return this._RelEMKeyComponentBulletEMKeyComponent;
            }
        }
        /// <summary>
        /// Reports whether the named column currently holds DBNull, reading under the table's read
        /// lock; any name that is not one of the eight columns returns false rather than throwing.
        /// </summary>
        public override bool IsDBNullValue(string propName) {
            return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate {
                        if (propName == "EMKeyComponentUid") {
                            return (Row["EMKeyComponentUid"] == System.DBNull.Value);
                        }
                        if (propName == "ExternalID") {
                            return (Row["ExternalID"] == System.DBNull.Value);
                        }
                        if (propName == "Inactive") {
                            return (Row["Inactive"] == System.DBNull.Value);
                        }
                        if (propName == "Name") {
                            return (Row["Name"] == System.DBNull.Value);
                        }
                        if (propName == "Notes") {
                            return (Row["Notes"] == System.DBNull.Value);
                        }
                        if (propName == "LastModifiedByUid") {
                            return (Row["LastModifiedByUid"] == System.DBNull.Value);
                        }
                        if (propName == "LastModifiedDate") {
                            return (Row["LastModifiedDate"] == System.DBNull.Value);
                        }
                        if (propName == "UserDefined") {
                            return (Row["UserDefined"] == System.DBNull.Value);
                        }
                        return false;
                    });
;
        }
        public override bool IsComplete {
            get {
                // Only EMKeyComponentUid, Inactive, Name and UserDefined must be non-null for the
                // row to count as complete; ExternalID, Notes, LastModifiedByUid and
                // LastModifiedDate are not checked here.
                return (((((this.Row["EMKeyComponentUid"] != System.DBNull.Value) 
                            && (this.Row["Inactive"] != System.DBNull.Value)) 
                            && (this.Row["Name"] != System.DBNull.Value)) 
                            && (this.Row["UserDefined"] != System.DBNull.Value)));
            }
        }
        /// <summary>
        /// Untyped read used by binding and generic code: nullable columns return null for DBNull
        /// instead of the typed getter's value, and value types are boxed; names not listed here go
        /// to the base implementation.
        /// </summary>
        public override object GetProperty(string propName) {
            if ((propName == "EMKeyComponentUid")) {
                // Returned through the typed getter with no DBNull check, unlike the columns that
                // follow.
                return this.EMKeyComponentUid;
            }
            if ((propName == "ExternalID")) {
                return ((Row["ExternalID"] == System.DBNull.Value) ? null : this.ExternalID);
            }
            if ((propName == "Inactive")) {
                return ((Row["Inactive"] == System.DBNull.Value) ? null : (object)this.Inactive);
            }
            if ((propName == "Name")) {
                return ((Row["Name"] == System.DBNull.Value) ? null : this.Name);
            }
            if ((propName == "Notes")) {
                return ((Row["Notes"] == System.DBNull.Value) ? null : this.Notes);
            }
            if ((propName == "LastModifiedByUid")) {
                // Like EMKeyComponentUid, this Guid column is read through its typed getter with
                // no DBNull check, even though the schema allows DBNull for it.
                return this.LastModifiedByUid;
            }
            if ((propName == "LastModifiedDate")) {
                // Goes through the typed getter, so a non-null value comes back in local time
                // rather than as stored.
                return ((Row["LastModifiedDate"] == System.DBNull.Value) ? null : (object)this.LastModifiedDate);
            }
            if ((propName == "UserDefined")) {
                return ((Row["UserDefined"] == System.DBNull.Value) ? null : (object)this.UserDefined);
            }
            return base.GetProperty(propName);
        }
        /// <summary>
        /// Untyped write that mirrors GetProperty: null clears the column to DBNull under the
        /// table's write lock, and any other value is converted with Convert.ChangeType and
        /// assigned through the typed setter; names not listed here are passed to the base
        /// implementation.
        /// </summary>
        public override void SetProperty(string propName, object value) {
            if ((propName == "EMKeyComponentUid")) {
                // Null becomes Guid.Empty instead of DBNull, so the primary key column is never
                // cleared through this path; a value that is not a Guid or IConvertible makes
                // ChangeType throw.
                this.EMKeyComponentUid = ((Guid)(Convert.ChangeType(((value == null) ? Guid.Empty : value), typeof(Guid))));
                return;
            }
            if ((propName == "ExternalID")) {
                if ((value == null)) {
                    // Writes DBNull straight into the row instead of using the typed setter, which
                    // takes a string and cannot express a database null.
                    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate {
                                return this.Row["ExternalID"] = System.DBNull.Value;
                            });
;
                }
                else {
                    this.ExternalID = ((string)(Convert.ChangeType(value, typeof(string))));
                }
                return;
            }
            if ((propName == "Inactive")) {
                if ((value == null)) {
                    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate {
                                return this.Row["Inactive"] = System.DBNull.Value;
                            });
;
                }
                else {
                    this.Inactive = ((bool)(Convert.ChangeType(value, typeof(bool))));
                }
                return;
            }
            if ((propName == "Name")) {
                if ((value == null)) {
                    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate {
                                return this.Row["Name"] = System.DBNull.Value;
                            });
;
                }
                else {
                    this.Name = ((string)(Convert.ChangeType(value, typeof(string))));
                }
                return;
            }
            if ((propName == "Notes")) {
                if ((value == null)) {
                    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate {
                                return this.Row["Notes"] = System.DBNull.Value;
                            });
;
                }
                else {
                    this.Notes = ((string)(Convert.ChangeType(value, typeof(string))));
                }
                return;
            }
            if ((propName == "LastModifiedByUid")) {
                // Same as EMKeyComponentUid: null is stored as Guid.Empty, not as DBNull.
                this.LastModifiedByUid = ((Guid)(Convert.ChangeType(((value == null) ? Guid.Empty : value), typeof(Guid))));
                return;
            }
            if ((propName == "LastModifiedDate")) {
                if ((value == null)) {
                    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate {
                                return this.Row["LastModifiedDate"] = System.DBNull.Value;
                            });
;
                }
                else {
                    // Goes through the typed setter, so a non-MinValue date is converted to UTC
                    // before it is stored.
                    this.LastModifiedDate = (DateTime)(Convert.ChangeType(value, typeof(DateTime)));
                }
                return;
            }
            if ((propName == "UserDefined")) {
                if ((value == null)) {
                    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate {
                                return this.Row["UserDefined"] = System.DBNull.Value;
                            });
;
                }
                else {
                    // ChangeType to short throws OverflowException for numbers outside
                    // -32768..32767, for example 40000.
                    this.UserDefined = ((short)(Convert.ChangeType(value, typeof(short))));
                }
                return;
            }
            base.SetProperty(propName, value);
        }
    }
    [ExcludeFromCodeCoverage]
    public class ListEMKeyComponentRelation : ObjectRelationBase<ListEMKeyComponent> {
        public ListEMKeyComponentRelation(IEntityObject eo, string aRelation) : 
                base(eo, aRelation) {
        }
        public ListEMKeyComponentRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : 
                base(eo, aRelation, updateRule, deleteRule) {
        }
        /// <summary>
        /// Each call builds a new list from the entity-map factory and fills it from the current
        /// relation contents, so later changes to the relation do not appear in a list already
        /// returned.
        /// </summary>
        public IEntityObjectList<ListEMKeyComponent> GetReadOnlyList() {
            IEntityObjectList<ListEMKeyComponent> list = ObjectContext.EntityMapFactory.CreateEntityList<ListEMKeyComponent>();
            this.CopyToListAndMakeReadOnly(list);
            return list;
        }
        /// <summary>
        /// Sorts a copy by one property in the given direction; the relation's own order is left
        /// unchanged.
        /// </summary>
        public IEntityObjectList<ListEMKeyComponent> GetSortedList(string propName, SortDirection dir) {
            IEntityObjectList<ListEMKeyComponent> list = ObjectContext.EntityMapFactory.CreateEntityList<ListEMKeyComponent>();
            this.CopyToListAndSort(list, propName, dir);
            return list;
        }
        public IEntityObjectList<ListEMKeyComponent> GetSortedList(string[] propertyNames, SortDirection dir) {
            IEntityObjectList<ListEMKeyComponent> list = ObjectContext.EntityMapFactory.CreateEntityList<ListEMKeyComponent>();
            this.CopyToListAndSort(list, propertyNames, dir);
            return list;
        }
        public IEntityObjectList<ListEMKeyComponent> GetSortedList(IComparer comparer) {
            IEntityObjectList<ListEMKeyComponent> list = ObjectContext.EntityMapFactory.CreateEntityList<ListEMKeyComponent>();
            this.CopyToListAndSort(list, comparer);
            return list;
        }
        /// <summary>
        /// Hides the base Find only to return the typed list, casting the base result.
        /// </summary>
        new public IEntityObjectList<ListEMKeyComponent> Find(string qualifierFormat, params object[] parameters) {
            return ((IEntityObjectList<ListEMKeyComponent>)(base.Find(qualifierFormat, parameters)));
        }
    }
    [ExcludeFromCodeCoverage]
    public class ListEMKeyComponentFactory : ObjectFactoryTable<ListEMKeyComponent> {
        public ListEMKeyComponentFactory(ObjectContext context) : 
                base(context) {
        }
        /// <summary>
        /// Wraps the single Guid into the one-element key array that the base factory expects,
        /// matching the single primary key column in the map.
        /// </summary>
        public ListEMKeyComponent CreateObject(Guid pkvalue) {
            return this.CreateObject(new object[] {
                        pkvalue});
        }
        /// <summary>
        /// Despite its name, this reloads the object for the given key through ReloadObject.
        /// </summary>
        public ListEMKeyComponent ReplaceObject(Guid arg0) {
            return this.ReloadObject(new object[] {
                        arg0});
        }
        public ListEMKeyComponent FindObject(Guid arg0) {
            return  base.FindObject(new object[] {
                        arg0});
        }
        public IEntityObjectList<ListEMKeyComponent> Find(Qualifier q) {
            return  base.Find(q);
        }
        new public IEntityObjectList<ListEMKeyComponent> Find(string qualifierFormat, params object[] parameters) {
            // Builds a Qualifier from the format string and parameters, then runs the same query
            // as Find(Qualifier).
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return  base.Find(q);
        }
        public IEntityObjectList<ListEMKeyComponent> FetchEntityList(string sSPName, params object[] args) {
            // Runs the named stored procedure with the given arguments and casts the result to a
            // list of this entity type.
            return ((IEntityObjectList<ListEMKeyComponent>)(base.FindStoredProcedure(sSPName, args)));
        }
        new public IEntityObjectList<ListEMKeyComponent> FindAllObjects() {
            return ((IEntityObjectList<ListEMKeyComponent>)(base.FindAllObjects()));
        }
        new public IEntityObjectList<ListEMKeyComponent> ReplaceEntityList(string sSPName, params object[] args) {
            // Goes through the context's ReplaceEntityList rather than through this factory's base
            // class.
            return ((IEntityObjectList<ListEMKeyComponent>)(base.Context.ReplaceEntityList(sSPName, args)));
        }
        /// <summary>
        /// Same qualifier construction as Find(string, ...), with the result count capped at limit
        /// by the base FindWithLimit.
        /// </summary>
        public IEntityObjectList<ListEMKeyComponent> FindWithLimit(int limit, string qualifierFormat, params object[] parameters) {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return ((IEntityObjectList<ListEMKeyComponent>)(base.FindWithLimit(limit, q)));
        }
    }
    [ExcludeFromCodeCoverage]
    public class ListEMKeyComponentMap : EntityMap {
        /// <summary>
        /// A null source gives an empty list rather than an exception; otherwise every supplied
        /// object is added in order.
        /// </summary>
        public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list) {
            EntityObjectList<ListEMKeyComponent> entityList = new EntityObjectList<ListEMKeyComponent>();
            if ((list != null)) {
                entityList.AddRange(list);
            }
            return entityList;
        }
        public override System.Type ObjectType {
            get {
                return typeof(ListEMKeyComponent);
            }
        }
        public override System.Type ObjectTypeList {
            get {
                return typeof(EntityObjectList<ListEMKeyComponent>);
            }
        }
        public override string TableName {
            get {
                return "ListEMKeyComponent";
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
        public override System.Collections.Generic.IDictionary<object, Type> ClassMaps {
            get {
                return classMaps;
            }
        }
        /// <summary>
        /// A plain table: not a view and not a UDF view, and the three Custom*Command flags below
        /// are all false.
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
        /// <summary>
        /// Returns an empty suffix for the database name.
        /// </summary>
        public override string DatabaseSuffix {
            get {
                return "";
            }
        }
        /// <summary>
        /// No class-map column, consistent with classMaps being null.
        /// </summary>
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
        /// Always null; uniqueindexes is empty, so no index name has columns to return.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex) {
            return null;
        }
        public override System.Collections.Specialized.StringDictionary ExtendedProperties {
            get {
                return extendedProperties;
            }
        }
        /// <summary>
        /// Registers the single relation, keyed by the same name the entity constructor uses in
        /// AddRelation; both sides join on EMKeyComponentUid and use Rule.None for update and
        /// delete.
        /// </summary>
        protected override System.Collections.IDictionary GetRelationInfos() {
            IDictionary dict = new Hashtable(1);
            dict.Add("RelEMKeyComponentBulletEMKeyComponent", new RelationInfo(this.Factory, typeof(ListEMKeyComponent), typeof(RelEMKeyComponentBullet), "EMKeyComponentUid", "EMKeyComponentUid", Rule.None, Rule.None));
            return dict;
        }
        /// <summary>
        /// New rows get a fresh Guid as their key from this initializer, and the entity constructor
        /// fills EMKeyComponentUid with a new Guid only if it is still DBNull.
        /// </summary>
        public override IPkInitializer GetPkInitializer() {
            return new NewGuidPkInitializer();
        }
        /// <summary>
        /// Columns are added in the same order as the columns array; a DataColumn allows DBNull by
        /// default, so of these only the key column, made unique here and used as the primary key,
        /// refuses nulls at the DataTable level.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table) {
            DataColumn append = table.Columns.Add("EMKeyComponentUid", typeof(Guid));
            append.Unique = true;
            append = table.Columns.Add("ExternalID", typeof(string));
            append.AllowDBNull = true;
            append = table.Columns.Add("Inactive", typeof(bool));
            append = table.Columns.Add("Name", typeof(string));
            append = table.Columns.Add("Notes", typeof(string));
            append.AllowDBNull = true;
            append = table.Columns.Add("LastModifiedByUid", typeof(Guid));
            append.AllowDBNull = true;
            append = table.Columns.Add("LastModifiedDate", typeof(DateTime));
            append = table.Columns.Add("UserDefined", typeof(short));
            // Setting the primary key also makes EMKeyComponentUid non-nullable and lets
            // DataTable.Rows.Find look rows up by it.
            table.PrimaryKey = new DataColumn[] {
                table.Columns["EMKeyComponentUid"]};
        }
        /// <summary>
        /// Adds the parent-child DataRelation only if it does not exist yet and the child table is
        /// already in the DataSet, so calling this repeatedly or before the child table is loaded
        /// does nothing.
        /// </summary>
        protected override void WriteRelations(DataTable table) {
            if (((table.DataSet.Relations["ListEMKeyComponent*RelEMKeyComponentBullet.EMKeyComponentUid"] == null) 
                        && table.DataSet.Tables.Contains("RelEMKeyComponentBullet"))) {
                DataRelation rel;
                rel = table.DataSet.Relations.Add("ListEMKeyComponent*RelEMKeyComponentBullet.EMKeyComponentUid", 
                    table.DataSet.Tables["ListEMKeyComponent"].Columns["EMKeyComponentUid"], 
                    table.DataSet.Tables["RelEMKeyComponentBullet"].Columns["EMKeyComponentUid"]);
                // With Rule.None, ADO.NET takes no action on child rows when a parent key changes
                // or a parent row is deleted.
                rel.ChildKeyConstraint.UpdateRule = Rule.None;
                rel.ChildKeyConstraint.DeleteRule = Rule.None;
            }
        }
        /// <summary>
        /// Linear, case-sensitive scan over the eight column names; for example "name" returns
        /// false although "Name" returns true.
        /// </summary>
        public override bool HasColumn(string propName) {
            foreach (string col in columns) {
                if ((col == propName)) {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Five columns are reported as required; ExternalID, Notes and LastModifiedByUid are
        /// optional, matching the columns marked AllowDBNull in WriteBasicSchema.
        /// </summary>
        public override bool IsRequired(string propName) {
            if ((propName == "EMKeyComponentUid")) {
                return true;
            }
            if ((propName == "Inactive")) {
                return true;
            }
            if ((propName == "Name")) {
                return true;
            }
            if ((propName == "LastModifiedDate")) {
                return true;
            }
            if ((propName == "UserDefined")) {
                return true;
            }
            return false;
        }
        public override bool IsHidden(string propName) {
            return false;
        }
        public override bool IsLargeProperty(string propName) {
            return false;
        }
        /// <summary>
        /// Maximum lengths for the two VARCHAR columns, 25 for ExternalID and 50 for Name; -1 means
        /// no limit is declared.
        /// </summary>
        public override int GetPropertyMaxSize(string propName) {
            if ((propName == "ExternalID")) {
                return 25;
            }
            if ((propName == "Name")) {
                return 50;
            }
            return -1;
        }
        public override int GetPropertyScale(string propName) {
            return -1;
        }
        /// <summary>
        /// UserDefined reports precision 3, enough digits for a TINYINT value up to 255; every
        /// other property returns -1.
        /// </summary>
        public override int GetPropertyPrecision(string propName) {
            if ((propName == "UserDefined")) {
                return 3;
            }
            return -1;
        }
        /// <summary>
        /// Only LastModifiedDate is flagged as UTC, which matches its getter and setter converting
        /// to and from UTC; every other property gets the enum's default value.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
            if ((propName == "LastModifiedDate")) {
                return DateTimeBehavior.Utc;
            }

            return default(DateTimeBehavior);
        }
        /// <summary>
        /// SQL Server type names for the eight columns; unlike GetPropertyType, an unknown name
        /// throws instead of falling back to the base class.
        /// </summary>
        public override string GetPropertyTypeName(string propName) {
            if ((propName == "EMKeyComponentUid")) {
                return "UNIQUEIDENTIFIER";
            }
            if ((propName == "ExternalID")) {
                return "VARCHAR";
            }
            if ((propName == "Inactive")) {
                return "BIT";
            }
            if ((propName == "Name")) {
                return "VARCHAR";
            }
            if ((propName == "Notes")) {
                return "TEXT";
            }
            if ((propName == "LastModifiedByUid")) {
                return "UNIQUEIDENTIFIER";
            }
            if ((propName == "LastModifiedDate")) {
                return "DATETIME";
            }
            if ((propName == "UserDefined")) {
                return "TINYINT";
            }
            // Any name other than these eight columns ends here.
            throw new ApplicationException("Unable to find property " + propName);
        }
        /// <summary>
        /// CLR types match the DataColumn types in WriteBasicSchema, including short for the
        /// TINYINT column.
        /// </summary>
        public override System.Type GetPropertyType(string propName) {
            if ((propName == "EMKeyComponentUid")) {
                return typeof(Guid);
            }
            if ((propName == "ExternalID")) {
                return typeof(string);
            }
            if ((propName == "Inactive")) {
                return typeof(bool);
            }
            if ((propName == "Name")) {
                return typeof(string);
            }
            if ((propName == "Notes")) {
                return typeof(string);
            }
            if ((propName == "LastModifiedByUid")) {
                return typeof(Guid);
            }
            if ((propName == "LastModifiedDate")) {
                return typeof(DateTime);
            }
            if ((propName == "UserDefined")) {
                return typeof(short);
            }
            return  base.GetPropertyType(propName);
        }
        public override RelationInfo GetPropertyRelationInfo(string propName) {
            return null;
        }
        /// <summary>
        /// No property has an XML root name, so every call throws.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName) {
            throw new ApplicationException("Unable to find property " + propName);
        }
        /// <summary>
        /// Must stay in step with the table's primary key set in WriteBasicSchema and with the
        /// single Guid key used by the factory methods.
        /// </summary>
        private static readonly string[] pkcolumns = new string[] {
                "EMKeyComponentUid"};
        /// <summary>
        /// The order here matches WriteBasicSchema; HasColumn searches this array.
        /// </summary>
        private static readonly string[] columns = new string[] {
                "EMKeyComponentUid", 
                "ExternalID", 
                "Inactive", 
                "Name", 
                "Notes", 
                "LastModifiedByUid", 
                "LastModifiedDate", 
                "UserDefined"};
        /// <summary>
        /// Same names in the same order as columns.
        /// </summary>
        private static readonly string[] attributes = new string[] {
                "EMKeyComponentUid", 
                "ExternalID", 
                "Inactive", 
                "Name", 
                "Notes", 
                "LastModifiedByUid", 
                "LastModifiedDate", 
                "UserDefined"};
        /// <summary>
        /// Single relation name, equal to the key used in GetRelationInfos and in the entity
        /// constructor.
        /// </summary>
        private static readonly string[] relations = new string[] {
                "RelEMKeyComponentBulletEMKeyComponent"};
        private static readonly string[] uniqueindexes = new string[0];
        private static readonly string[] largeProperties = new string[0];
        private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
        /// <summary>
        /// Left null, which goes together with ClassMapColumn returning null.
        /// </summary>
        private static readonly System.Collections.Generic.IDictionary<object, Type> classMaps = null;
    }
}
