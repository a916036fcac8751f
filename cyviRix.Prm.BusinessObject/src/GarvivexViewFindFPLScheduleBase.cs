/*
 * Gives typed access to rows of the GarvivexViewFindFPLSchedule view through four classes. The
 * factory looks entities up through an ObjectContext by a one-element Guid key, by a qualifier, by
 * a stored procedure or all at once. The base entity class wraps a DataRow and exposes each of the
 * 14 columns as a read-only typed property. The relation class copies related entities into new
 * typed lists. The map describes the DataTable schema and per-column metadata. The column names
 * are repeated as string literals in the map arrays, the schema, every getter and the
 * IsDBNullValue and GetProperty switches, so renaming a column means changing all of them.
 */
namespace cyviRix.Prm.BusinessObject {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Data;
    using Neo.Core;
    using Neo.Core.Util;
    using Neo.Framework;
    
    
    /// <summary>
    /// Auto Generated Factory class, used by 'GarvivexViewFindFPLSchedule'.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
    public class GarvivexViewFindFPLScheduleFactory : ObjectFactoryView<GarvivexViewFindFPLSchedule> {
        
        /// <summary>
        /// Every lookup below runs against this context, passed straight to ObjectFactoryView.
        /// </summary>
        public GarvivexViewFindFPLScheduleFactory(ObjectContext context) : 
                base(context) {
        }
        
        /// <summary>
        /// Method ReplaceObject
        /// </summary>
        public GarvivexViewFindFPLSchedule ReplaceObject(System.Guid arg0) {
            // Wraps arg0 in a one-element key array, since the map has the single key column
            // FPLScheduleUid. This calls ReloadObject, not FindObject.
            return base.ReloadObject(new object[] {
                        arg0});
        }
        
        /// <summary>
        /// Method FindObject
        /// </summary>
        public GarvivexViewFindFPLSchedule FindObject(System.Guid arg0) {
            // Builds the same one-element key array as ReplaceObject but goes through the base
            // FindObject lookup.
            return base.FindObject(new object[] {
                        arg0});
        }
        
        /// <summary>
        /// Method Find
        /// </summary>
        public new IEntityObjectList<GarvivexViewFindFPLSchedule> Find(Qualifier q) {
            // Uses new to hide the base Find so that callers get the typed list interface without
            // casting.
            return base.Find(q);
        }
        
        /// <summary>
        /// Method Find
        /// </summary>
        public new IEntityObjectList<GarvivexViewFindFPLSchedule> Find(string qualifierFormat, params object[] parameters) {
            // Builds a Qualifier from the format string and its parameters, then takes the same
            // path as Find(Qualifier).
            Qualifier qualifier = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(qualifier);
        }
        
        /// <summary>
        /// Method FetchEntityList
        /// </summary>
        public IEntityObjectList<GarvivexViewFindFPLSchedule> FetchEntityList(string sSPName, params object[] args) {
            // Runs the named stored procedure through the base factory and casts the result. The
            // direct cast throws InvalidCastException if the returned list does not implement the
            // typed interface; a null result passes through as null.
            return ((IEntityObjectList<GarvivexViewFindFPLSchedule>)(base.FindStoredProcedure(sSPName, args)));
        }
        
        /// <summary>
        /// Method FindAllObjects
        /// </summary>
        public new IEntityObjectList<GarvivexViewFindFPLSchedule> FindAllObjects() {
            // Hides the base FindAllObjects only to return the typed list interface.
            return base.FindAllObjects();
        }
        
        /// <summary>
        /// Method ReplaceEntityList
        /// </summary>
        public IEntityObjectList<GarvivexViewFindFPLSchedule> ReplaceEntityList(string sSPName, params object[] args) {
            // Unlike FetchEntityList, this goes through Context.ReplaceEntityList rather than the
            // factory base, with the same cast to the typed list.
            return ((IEntityObjectList<GarvivexViewFindFPLSchedule>)(base.Context.ReplaceEntityList(sSPName, args)));
        }
    }
    
    /// <summary>
    /// Auto Generated Base class used by 'GarvivexViewFindFPLSchedule'.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    public class GarvivexViewFindFPLScheduleBase : EntityObject<GarvivexViewFindFPLSchedule> {
        
        /// <summary>
        /// Wraps an existing DataRow in the given context. Every property getter reads from this
        /// row.
        /// </summary>
        public GarvivexViewFindFPLScheduleBase(DataRow aRow, ObjectContext aContext) : 
                base(aRow, aContext) {
            bool hasNotUsed = this.IsCreated;
        }
        
        /// <summary>
        /// Each getter reads its column through GetRowValue using the column name as a string
        /// literal. That name has to match an entry in GarvivexViewFindFPLScheduleMap.columns, and
        /// no property has a setter.
        /// </summary>
        public virtual System.Guid FPLScheduleUid {
            get {
                return this.GetRowValue<System.Guid>("FPLScheduleUid", false);
            }
        }
        
        public virtual System.Guid FPLRegionUid {
            get {
                return this.GetRowValue<System.Guid>("FPLRegionUid", false);
            }
        }

        public virtual string ExternalID {
            get {
                return this.GetRowValue<string>("ExternalID", false);
            }
        }
        
        public virtual bool Inactive {
            get {
                return this.GetRowValue<bool>("Inactive", true);
            }
        }
        
        public virtual string Name {
            get {
                return this.GetRowValue<string>("Name", true);
            }
        }
        
        public virtual string Region {
            get {
                return this.GetRowValue<string>("Region", true);
            }
        }
        
        /// <summary>
        /// The schema allows DBNull in ScheduleYear, so use ScheduleYearNull or IsDBNullValue to
        /// tell a missing year apart from the int this getter returns.
        /// </summary>
        public virtual int ScheduleYear {
            get {
                return this.GetRowValue<int>("ScheduleYear", false);
            }
        }
        
        // Use this property type when you want a nullable property
        public virtual System.Nullable<int> ScheduleYearNull {
            // Inside the read lock of the context's EntityObjectLock, keyed by emap.TableName, it
            // checks the raw cell for DBNull before calling ScheduleYear. For example, a DBNull
            // cell gives null and a cell holding 5 gives 5.
            get {
                return EntityObjectLockExtension.PerformUsingReadLock<System.Nullable<int>>(this.Context.EntityObjectLock, emap.TableName, () => {
                            object val;
                            val = this.Row["ScheduleYear"];
                            if ((val == System.DBNull.Value)) {
                                return default(System.Nullable<int>);
                            }
                            return new System.Nullable<int>(this.ScheduleYear);
                        });
            }
        }
        
        /// <summary>
        /// Returns a NeoDate even though the map's DataTable column is DateTime; the map's
        /// GetPropertyType also reports NeoDate.
        /// </summary>
        public virtual NeoDate EffectiveDate {
            get {
                return this.GetRowValue<NeoDate>("EffectiveDate", false);
            }
        }
        
        public virtual decimal BaseAmount {
            get {
                return this.GetRowValue<decimal>("BaseAmount", true);
            }
        }
        
        public virtual decimal IncrementalAmount {
            get {
                return this.GetRowValue<decimal>("IncrementalAmount", true);
            }
        }
        
        public virtual string Notes {
            get {
                return this.GetRowValue<string>("Notes", false);
            }
        }
        
        public virtual System.Guid LastModifiedByUid {
            get {
                return this.GetRowValue<System.Guid>("LastModifiedByUid", false);
            }
        }
        
        public virtual System.DateTime LastModifiedDate {
            get {
                // DateTime.MinValue is returned unchanged. Any other value goes through
                // ToLocalTime, which treats a value whose Kind is Unspecified as UTC, so the
                // result depends on the machine's time zone.
                System.DateTime temp = this.GetRowValue<System.DateTime>("LastModifiedDate", true);
                if ((temp == System.DateTime.MinValue)) {
                    return temp;
                }
                return temp.ToLocalTime();
            }
        }
        
        /// <summary>
        /// A short, matching the Int16 DataTable column that the map reports as TINYINT with
        /// precision 3.
        /// </summary>
        public virtual short UserDefined {
            get {
                return this.GetRowValue<short>("UserDefined", true);
            }
        }
        
        public override bool IsDBNullValue(string propName) {
            // Under the same read lock as ScheduleYearNull, it compares the named cell with
            // DBNull.Value. The switch keeps an unknown name from reaching the DataRow indexer,
            // which throws ArgumentException for a missing column; here "Foo" simply gives false.
            return EntityObjectLockExtension.PerformUsingReadLock<bool>(this.Context.EntityObjectLock, emap.TableName, () => {
                        switch (propName) {
                            case "FPLScheduleUid":
                                return (this.Row["FPLScheduleUid"] == System.DBNull.Value);
                            case "FPLRegionUid":
                                return (this.Row["FPLRegionUid"] == System.DBNull.Value);
                            case "ExternalID":
                                return (this.Row["ExternalID"] == System.DBNull.Value);
                            case "Inactive":
                                return (this.Row["Inactive"] == System.DBNull.Value);
                            case "Name":
                                return (this.Row["Name"] == System.DBNull.Value);
                            case "Region":
                                return (this.Row["Region"] == System.DBNull.Value);
                            case "ScheduleYear":
                                return (this.Row["ScheduleYear"] == System.DBNull.Value);
                            case "EffectiveDate":
                                return (this.Row["EffectiveDate"] == System.DBNull.Value);
                            case "BaseAmount":
                                return (this.Row["BaseAmount"] == System.DBNull.Value);
                            case "IncrementalAmount":
                                return (this.Row["IncrementalAmount"] == System.DBNull.Value);
                            case "Notes":
                                return (this.Row["Notes"] == System.DBNull.Value);
                            case "LastModifiedByUid":
                                return (this.Row["LastModifiedByUid"] == System.DBNull.Value);
                            case "LastModifiedDate":
                                return (this.Row["LastModifiedDate"] == System.DBNull.Value);
                            case "UserDefined":
                                return (this.Row["UserDefined"] == System.DBNull.Value);
                            default:
                                return false;
                        }
                    });
        }
        
        /// <summary>
        /// Property is used to determine if GarvivexViewFindFPLSchedule is complete.
        /// </summary>
        public override bool IsComplete {
            // Returns false at the first of seven columns found holding DBNull, checked in order
            // from FPLScheduleUid to UserDefined, and true only when none of them is DBNull. Other
            // columns may be null.
            get {
                if ((this.Row["FPLScheduleUid"] == System.DBNull.Value)) {
                    return false;
                }
                if ((this.Row["Inactive"] == System.DBNull.Value)) {
                    return false;
                }
                if ((this.Row["Name"] == System.DBNull.Value)) {
                    return false;
                }
                if ((this.Row["Region"] == System.DBNull.Value)) {
                    return false;
                }
                if ((this.Row["BaseAmount"] == System.DBNull.Value)) {
                    return false;
                }
                if ((this.Row["IncrementalAmount"] == System.DBNull.Value)) {
                    return false;
                }
                if ((this.Row["UserDefined"] == System.DBNull.Value)) {
                    return false;
                }
                return true;
            }
        }
        
        /// <summary>
        /// Returns each column's value boxed as object. For most columns a DBNull cell gives null
        /// before the getter is called. FPLScheduleUid, FPLRegionUid and LastModifiedByUid go
        /// straight to their getters without that check, so for them a DBNull cell yields whatever
        /// GetRowValue produces. Unknown names are passed to the base GetProperty.
        /// </summary>
        public override object GetProperty(string propName) {
            switch (propName) {
                case "FPLScheduleUid":
                    return this.FPLScheduleUid;
                case "FPLRegionUid":
                    return this.FPLRegionUid;
                case "ExternalID":
                    if ((this.Row["ExternalID"] == System.DBNull.Value)) {
                        return null;
                    }
                    return this.ExternalID;
                case "Inactive":
                    if ((this.Row["Inactive"] == System.DBNull.Value)) {
                        return null;
                    }
                    return this.Inactive;
                case "Name":
                    if ((this.Row["Name"] == System.DBNull.Value)) {
                        return null;
                    }
                    return this.Name;
                case "Region":
                    if ((this.Row["Region"] == System.DBNull.Value)) {
                        return null;
                    }
                    return this.Region;
                case "ScheduleYear":
                    if ((this.Row["ScheduleYear"] == System.DBNull.Value)) {
                        return null;
                    }
                    return this.ScheduleYear;
                case "EffectiveDate":
                    if ((this.Row["EffectiveDate"] == System.DBNull.Value)) {
                        return null;
                    }
                    return this.EffectiveDate;
                case "BaseAmount":
                    if ((this.Row["BaseAmount"] == System.DBNull.Value)) {
                        return null;
                    }
                    return this.BaseAmount;
                case "IncrementalAmount":
                    if ((this.Row["IncrementalAmount"] == System.DBNull.Value)) {
                        return null;
                    }
                    return this.IncrementalAmount;
                case "Notes":
                    if ((this.Row["Notes"] == System.DBNull.Value)) {
                        return null;
                    }
                    return this.Notes;
                case "LastModifiedByUid":
                    return this.LastModifiedByUid;
                case "LastModifiedDate":
                    if ((this.Row["LastModifiedDate"] == System.DBNull.Value)) {
                        return null;
                    }
                    return this.LastModifiedDate;
                case "UserDefined":
                    if ((this.Row["UserDefined"] == System.DBNull.Value)) {
                        return null;
                    }
                    return this.UserDefined;
                default:
                    return base.GetProperty(propName);
            }
        }
    }
    
    /// <summary>
    /// Auto Generated Relation class used by 'GarvivexViewFindFPLSchedule'.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    public class GarvivexViewFindFPLScheduleRelation : ObjectRelationBase<GarvivexViewFindFPLSchedule> {
        
        /// <summary>
        /// Binds the relation to its owning entity and relation name. The second constructor also
        /// takes update and delete rules.
        /// </summary>
        public GarvivexViewFindFPLScheduleRelation(IEntityObject eo, string aRelation) : 
                base(eo, aRelation) {
        }
        
        public GarvivexViewFindFPLScheduleRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : 
                base(eo, aRelation, updateRule, deleteRule) {
        }
        
        /// <summary>
        /// Each call creates a new empty typed list from EntityMapFactory, copies the relation's
        /// entities into it and makes that list read-only.
        /// </summary>
        public new IEntityObjectList<GarvivexViewFindFPLSchedule> GetReadOnlyList() {
            IEntityObjectList<GarvivexViewFindFPLSchedule> readonlyList = ObjectContext.EntityMapFactory.CreateEntityList<GarvivexViewFindFPLSchedule>();
            this.CopyToListAndMakeReadOnly(readonlyList);
            return readonlyList;
        }
        
        /// <summary>
        /// Copies into a new typed list and sorts by one property name in the given direction. The
        /// overloads below do the same with several property names or with a custom IComparer.
        /// </summary>
        public new IEntityObjectList<GarvivexViewFindFPLSchedule> GetSortedList(string propName, SortDirection dir) {
            IEntityObjectList<GarvivexViewFindFPLSchedule> list = ObjectContext.EntityMapFactory.CreateEntityList<GarvivexViewFindFPLSchedule>();
            this.CopyToListAndSort(list, propName, dir);
            return list;
        }
        
        /// <summary>
        /// Method GetSortedList
        /// </summary>
        public new IEntityObjectList<GarvivexViewFindFPLSchedule> GetSortedList(string[] propertyNames, SortDirection dir) {
            IEntityObjectList<GarvivexViewFindFPLSchedule> list = ObjectContext.EntityMapFactory.CreateEntityList<GarvivexViewFindFPLSchedule>();
            this.CopyToListAndSort(list, propertyNames, dir);
            return list;
        }
        
        public new IEntityObjectList<GarvivexViewFindFPLSchedule> GetSortedList(IComparer comparer) {
            IEntityObjectList<GarvivexViewFindFPLSchedule> list = ObjectContext.EntityMapFactory.CreateEntityList<GarvivexViewFindFPLSchedule>();
            this.CopyToListAndSort(list, comparer);
            return list;
        }
        
        /// <summary>
        /// Forwards to the base Find and casts the untyped result to the typed list interface.
        /// </summary>
        public new IEntityObjectList<GarvivexViewFindFPLSchedule> Find(string qualifierFormat, params object[] parameters) {
            return ((IEntityObjectList<GarvivexViewFindFPLSchedule>)(base.Find(qualifierFormat, parameters)));
        }
    }

    /// <summary>
    /// Auto Generated Map class used by 'GarvivexViewFindFPLSchedule'.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
    public class GarvivexViewFindFPLScheduleMap : EntityMap {
        
        /// <summary>
        /// The single key column, also used as the DataTable primary key and as the one element of
        /// the key arrays the factory builds.
        /// </summary>
        private static readonly string[] pkcolumns = new string[] {
                "FPLScheduleUid"};
        
        /// <summary>
        /// The 14 column names, in the same order WriteBasicSchema adds them. The same literals
        /// appear in the entity getters and switches. HasColumn searches this array, and the
        /// Columns property returns it without copying.
        /// </summary>
        private static readonly string[] columns = new string[] {
                "FPLScheduleUid",
                "FPLRegionUid",
                "ExternalID",
                "Inactive",
                "Name",
                "Region",
                "ScheduleYear",
                "EffectiveDate",
                "BaseAmount",
                "IncrementalAmount",
                "Notes",
                "LastModifiedByUid",
                "LastModifiedDate",
                "UserDefined"};
        
        /// <summary>
        /// The same names in the same order as columns, so each attribute is named exactly like its
        /// column.
        /// </summary>
        private static readonly string[] attributes = new string[] {
                "FPLScheduleUid",
                "FPLRegionUid",
                "ExternalID",
                "Inactive",
                "Name",
                "Region",
                "ScheduleYear",
                "EffectiveDate",
                "BaseAmount",
                "IncrementalAmount",
                "Notes",
                "LastModifiedByUid",
                "LastModifiedDate",
                "UserDefined"};
        
        /// <summary>
        /// This is empty, matching the empty Hashtable from GetRelationInfos and the null from
        /// GetPropertyRelationInfo.
        /// </summary>
        private static readonly string[] relations = new string[0];
        
        private static readonly string[] uniqueindexes = new string[0];
        
        private static readonly string[] largeProperties = new string[0];
        
        /// <summary>
        /// One static, initially empty StringDictionary shared by all instances; anything added
        /// through ExtendedProperties is seen by every caller.
        /// </summary>
        private static readonly StringDictionary extendedProperties = new StringDictionary();
        
        /// <summary>
        /// ClassMaps and ClassMapColumn both give null, so callers have to null-check rather than
        /// expect an empty collection.
        /// </summary>
        private static readonly IDictionary<object, Type> classMaps = null;
        
        /// <summary>
        /// Copies the given entities into a new typed list. A null argument yields an empty list.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list) {
            EntityObjectList<GarvivexViewFindFPLSchedule> entityList = new EntityObjectList<GarvivexViewFindFPLSchedule>();
            if ((list != null)) {
                entityList.AddRange(list);
            }
            return entityList;
        }
        
        /// <summary>
        /// The type of GarvivexViewFindFPLSchedule
        /// </summary>
        public override Type ObjectType {
            get {
                return typeof(GarvivexViewFindFPLSchedule);
            }
        }
        
        public override Type ObjectTypeList {
            get {
                return typeof(EntityObjectList<GarvivexViewFindFPLSchedule>);
            }
        }
        
        /// <summary>
        /// The name of the table the GarvivexViewFindFPLSchedule is mapped to.
        /// </summary>
        public override string TableName {
            get {
                return "GarvivexViewFindFPLSchedule";
            }
        }
        
        /// <summary>
        /// Property PrimaryKeyColumns
        /// </summary>
        public override string[] PrimaryKeyColumns {
            get {
                return pkcolumns;
            }
        }
        
        /// <summary>
        /// Property Columns
        /// </summary>
        public override string[] Columns {
            get {
                return columns;
            }
        }
        
        /// <summary>
        /// Property Attributes
        /// </summary>
        public override string[] Attributes {
            get {
                return attributes;
            }
        }
        
        /// <summary>
        /// Property Relations
        /// </summary>
        public override string[] Relations {
            get {
                return relations;
            }
        }
        
        /// <summary>
        /// Property LargeProperties
        /// </summary>
        public override string[] LargeProperties {
            get {
                return largeProperties;
            }
        }
        
        /// <summary>
        /// Property ClassMaps
        /// </summary>
        public override IDictionary<object, Type> ClassMaps {
            get {
                return classMaps;
            }
        }
        
        /// <summary>
        /// Property IsView
        /// </summary>
        public override bool IsView {
            get {
                // Marks this mapping as a view; the three Custom command flags below are all
                // false.
                return true;
            }
        }
        
        /// <summary>
        /// Property IsUDFView
        /// </summary>
        public override bool IsUDFView {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Property CustomUpdateCommand
        /// </summary>
        public override bool CustomUpdateCommand {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Property CustomInsertCommand
        /// </summary>
        public override bool CustomInsertCommand {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Property CustomDeleteCommand
        /// </summary>
        public override bool CustomDeleteCommand {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Property DatabaseSuffix
        /// </summary>
        public override string DatabaseSuffix {
            get {
                return "";
            }
        }
        
        /// <summary>
        /// Property ClassMapColumn
        /// </summary>
        public override string ClassMapColumn {
            get {
                return null;
            }
        }
        
        /// <summary>
        /// Property UniqueIndexes
        /// </summary>
        public override string[] UniqueIndexes {
            get {
                return uniqueindexes;
            }
        }
        
        /// <summary>
        /// Method GetUniqueIndexColumns
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex) {
            // Returns null for any index name, consistent with the empty uniqueindexes array.
            return null;
        }
        
        /// <summary>
        /// The extended properties of the GarvivexViewFindFPLSchedule
        /// </summary>
        public override StringDictionary ExtendedProperties {
            get {
                return extendedProperties;
            }
        }
        
        protected override IDictionary GetRelationInfos() {
            // Returns a new empty Hashtable on each call, so callers cannot share state through
            // it.
            IDictionary relationInfos = new Hashtable(0);
            return relationInfos;
        }
        
        public override IPkInitializer GetPkInitializer() {
            // A fresh NewGuidPkInitializer per call, matching the Guid key column.
            return new NewGuidPkInitializer();
        }
        
        /// <summary>
        /// Method WriteBasicSchema
        /// </summary>
        protected override void WriteBasicSchema(DataTable table) {
            // The variable c is reused, so each Unique or AllowDBNull line applies to the column
            // just added. AllowDBNull is set on exactly the six names IsRequired reports false
            // for: FPLRegionUid, ExternalID, ScheduleYear, EffectiveDate, Notes and
            // LastModifiedByUid.
            DataColumn c;
            c = table.Columns.Add("FPLScheduleUid", typeof(System.Guid));
            // The Unique constraint makes the DataTable throw a ConstraintException if a second
            // row has the same FPLScheduleUid.
            c.Unique = true;
            c = table.Columns.Add("FPLRegionUid", typeof(System.Guid));
            c.AllowDBNull = true;
            c = table.Columns.Add("ExternalID", typeof(string));
            c.AllowDBNull = true;
            c = table.Columns.Add("Inactive", typeof(bool));
            c = table.Columns.Add("Name", typeof(string));
            c = table.Columns.Add("Region", typeof(string));
            // ScheduleYear allows DBNull, which is why the entity class has the ScheduleYearNull
            // property next to the plain int getter.
            c = table.Columns.Add("ScheduleYear", typeof(int));
            c.AllowDBNull = true;
            // The stored type is DateTime, while GetPropertyType and the entity getter use
            // NeoDate.
            c = table.Columns.Add("EffectiveDate", typeof(DateTime));
            c.AllowDBNull = true;
            c = table.Columns.Add("BaseAmount", typeof(decimal));
            c = table.Columns.Add("IncrementalAmount", typeof(decimal));
            c = table.Columns.Add("Notes", typeof(string));
            c.AllowDBNull = true;
            c = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
            c.AllowDBNull = true;
            c = table.Columns.Add("LastModifiedDate", typeof(DateTime));
            c = table.Columns.Add("UserDefined", typeof(Int16));
            // Set only after all columns are added, because Columns["FPLScheduleUid"] returns null
            // until that column exists. The primary key also makes the DataTable reject null and
            // duplicate key values.
            table.PrimaryKey = new DataColumn[] {
                    table.Columns["FPLScheduleUid"]};
        }
        
        /// <summary>
        /// Method HasColumn
        /// </summary>
        public override bool HasColumn(string propName) {
            // Ordinal, case-sensitive linear search. For example "name" gives false while "Name"
            // gives true, and null gives false.
            foreach (string columnPropName in columns) {
                if ((columnPropName == propName)) {
                    return true;
                }
            }
            return false;
        }
        
        /// <summary>
        /// Method IsRequired
        /// </summary>
        public override bool IsRequired(string propName) {
            // The eight names returning true are exactly the columns the schema leaves without
            // AllowDBNull. Any other name, including unknown ones, gives false.
            switch (propName) {
                case "FPLScheduleUid":
                    return true;
                case "Inactive":
                    return true;
                case "Name":
                    return true;
                case "Region":
                    return true;
                case "BaseAmount":
                    return true;
                case "IncrementalAmount":
                    return true;
                case "LastModifiedDate":
                    return true;
                case "UserDefined":
                    return true;
                default:
                    return false;
            }
        }
        
        /// <summary>
        /// Method IsHidden
        /// </summary>
        public override bool IsHidden(string propName) {
            // Returns false for every name; IsLargeProperty below does the same, consistent with
            // the empty largeProperties array.
            return false;
        }
        
        /// <summary>
        /// Method IsLargeProperty
        /// </summary>
        public override bool IsLargeProperty(string propName) {
            return false;
        }
        
        /// <summary>
        /// Method GetPropertyMaxSize
        /// </summary>
        public override int GetPropertyMaxSize(string propName) {
            // Lengths are given only for the VARCHAR columns ExternalID (25), Name (75) and Region
            // (50). Notes, a TEXT column, and every other or unknown name give -1.
            switch (propName) {
                case "ExternalID":
                    return 25;
                case "Name":
                    return 75;
                case "Region":
                    return 50;
                default:
                    return -1;
            }
        }
        
        /// <summary>
        /// Method GetPropertyScale
        /// </summary>
        public override int GetPropertyScale(string propName) {
            // Returns -1 for every name, including the two MONEY columns.
            return -1;
        }
        
        /// <summary>
        /// Method GetPropertyPrecision
        /// </summary>
        public override int GetPropertyPrecision(string propName) {
            // Digit counts per SQL type: ScheduleYear gives 10 (INTEGER), the two MONEY amounts
            // give 19 and UserDefined gives 3 (TINYINT). Everything else gives -1.
            switch (propName) {
                case "ScheduleYear":
                    return 10;
                case "BaseAmount":
                    return 19;
                case "IncrementalAmount":
                    return 19;
                case "UserDefined":
                    return 3;
                default:
                    return -1;
            }
        }
        
        /// <summary>
        /// Method GetPropertyDateTimeBehavior
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
            // Returns DateTimeBehavior.None for every name; the LastModifiedDate case matches the
            // default branch.
            switch (propName) {
                case "LastModifiedDate":
                    return DateTimeBehavior.None;
                default:
                    return DateTimeBehavior.None;
            }
        }
        
        /// <summary>
        /// Method GetPropertyTypeName
        /// </summary>
        public override string GetPropertyTypeName(string propName) {
            // Unknown names throw ApplicationException here, unlike the size and precision
            // lookups, which return -1. For example "Foo" gives "Unable to find property Foo".
            switch (propName) {
                case "FPLScheduleUid":
                    return "UNIQUEIDENTIFIER";
                case "FPLRegionUid":
                    return "UNIQUEIDENTIFIER";
                case "ExternalID":
                    return "VARCHAR";
                case "Inactive":
                    return "BIT";
                case "Name":
                    return "VARCHAR";
                case "Region":
                    return "VARCHAR";
                case "ScheduleYear":
                    return "INTEGER";
                case "EffectiveDate":
                    return "DATE";
                case "BaseAmount":
                    return "MONEY";
                case "IncrementalAmount":
                    return "MONEY";
                case "Notes":
                    return "TEXT";
                case "LastModifiedByUid":
                    return "UNIQUEIDENTIFIER";
                case "LastModifiedDate":
                    return "DATETIME";
                case "UserDefined":
                    return "TINYINT";
                default:
                    throw new ApplicationException(("Unable to find property " 
                                    + propName));
            }
        }
        
        /// <summary>
        /// Method GetPropertyType
        /// </summary>
        public override Type GetPropertyType(string propName) {
            // Matches the schema except EffectiveDate, which is NeoDate here and DateTime in the
            // DataTable. Unknown names are passed to the base EntityMap.
            switch (propName) {
                case "FPLScheduleUid":
                    return typeof(System.Guid);
                case "FPLRegionUid":
                    return typeof(System.Guid);
                case "ExternalID":
                    return typeof(string);
                case "Inactive":
                    return typeof(bool);
                case "Name":
                    return typeof(string);
                case "Region":
                    return typeof(string);
                case "ScheduleYear":
                    return typeof(Int32);
                case "EffectiveDate":
                    return typeof(NeoDate);
                case "BaseAmount":
                    return typeof(Decimal);
                case "IncrementalAmount":
                    return typeof(Decimal);
                case "Notes":
                    return typeof(string);
                case "LastModifiedByUid":
                    return typeof(System.Guid);
                case "LastModifiedDate":
                    return typeof(DateTime);
                case "UserDefined":
                    return typeof(Int16);
                default:
                    return base.GetPropertyType(propName);
            }
        }
        
        public override RelationInfo GetPropertyRelationInfo(string propName) {
            // A switch with only a default branch, so every name gives null.
            switch (propName) {
                default:
                    return null;
            }
        }
        
        /// <summary>
        /// Method GetXmlPropertyRootName
        /// </summary>
        public override string GetXmlPropertyRootName(string propName) {
            // Throws ApplicationException for every name, valid columns included.
            throw new ApplicationException(("Unable to find property " + propName));
        }
    }
}
