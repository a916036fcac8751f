/*
 * Maps the ListPatientDashboard table to a row-backed entity. ListPatientDashboardBase reads and
 * writes typed values through its DataRow. ListPatientDashboardRelation and
 * ListPatientDashboardFactory return typed lists and single objects. ListPatientDashboardMap
 * describes the table's columns, key, SQL types and its link to ListDpnGroup. The map's
 * WriteBasicSchema and WriteRelations build the DataTable and DataRelation, and its
 * GetRelationInfos entry carries the same relation name the entity's constructor passes to
 * AddRelation, so the two must stay in step. Direct Row writes in the entity go through
 * Context.EntityObjectLock keyed by the table name, and LastModifiedDate is held as UTC in the row
 * but shown as local time.
 */
using System;
using System.Data;
using Neo.Framework;
using Neo.Core;
using cyviRix.Prm.BusinessObject;
using System.Diagnostics.CodeAnalysis;
#pragma warning disable CS0219
#pragma warning disable CS0168
namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Entity over one ListPatientDashboard DataRow. Each typed property forwards to GetRowValue or
    /// SetRowValue with the column name, so a property name, its column string and the map's
    /// columns array must all agree. Name-based access via GetProperty and SetProperty turns DBNull
    /// into null and back.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ListPatientDashboardBase : EntityObject<ListPatientDashboard>
    {
        /// <summary>
        /// Child collection of ListDpnGroup rows linked through PatientDashboardUid. It is built
        /// once in the constructor and exposed unchanged by ListDpnGroupPatientDashboard.
        /// </summary>
        private readonly ListDpnGroupRelation _ListDpnGroupPatientDashboard;

        /// <summary>
        /// Wraps an existing row and its context. For a newly created object it also fills defaults
        /// before the relation is wired up.
        /// </summary>
        public ListPatientDashboardBase(DataRow aRow, Neo.Core.ObjectContext aContext):base(aRow, aContext) {
            // Only new objects get the default, so a row loaded with Inactive already set, or
            // deliberately null, is left as it is.
            if (IsCreated) {
                // The default is written under the table's write lock, like the null writes in
                // SetProperty, because the row may be shared through the context.
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
                    // Inactive is one of the five columns IsComplete demands, so a fresh object
                    // starts as not inactive instead of failing that check for this column.
                    if (Row["Inactive"] == DBNull.Value) Row["Inactive"] = false;
                });
            }
            // Rule.None for both update and delete means changing or deleting this dashboard is
            // not cascaded to its ListDpnGroup children by this relation. This matches the rules
            // set in the map's GetRelationInfos and WriteRelations.
            _ListDpnGroupPatientDashboard = new ListDpnGroupRelation(this, "ListDpnGroupPatientDashboard", System.Data.Rule.None, System.Data.Rule.None);
            // Registers the relation under the same key used to fetch its RelationInfo from the
            // entity map. If the name differs from the one in
            // ListPatientDashboardMap.GetRelationInfos, the lookup will not find the entry.
            AddRelation("ListDpnGroupPatientDashboard", base.EntityMap.GetRelationInfo("ListDpnGroupPatientDashboard"), _ListDpnGroupPatientDashboard);
        }

        /// <summary>
        /// Primary key column. New objects get a fresh Guid from the map's NewGuidPkInitializer.
        /// </summary>
        public virtual Guid PatientDashboardUid {
            get { return GetRowValue<Guid>("PatientDashboardUid", false); }
            set { SetRowValue<Guid>("PatientDashboardUid", value, true); }
        }

        public virtual string ExternalID {
            get { return GetRowValue<string>("ExternalID", false); }
            set { SetRowValue<string>("ExternalID", value, false); }
        }

        /// <summary>
        /// Name is required by IsComplete and IsRequired. The map reports a maximum size of 100 for
        /// it.
        /// </summary>
        public virtual string Name {
            get { return GetRowValue<string>("Name", true); }
            set { SetRowValue<string>("Name", value, true); }
        }

        /// <summary>
        /// Stored as SMALLINT with precision 5, the full short range.
        /// </summary>
        public virtual short DisplayOrder {
            get { return GetRowValue<short>("DisplayOrder", true); }
            set { SetRowValue<short>("DisplayOrder", value, true); }
        }

        /// <summary>
        /// Exposed as short but typed TINYINT with precision 3 in the map, so only values a TINYINT
        /// column holds (0 to 255) can be expected to store. For example, -1 or 300 fit the
        /// property but not the column type.
        /// </summary>
        public virtual short UserDefined {
            get { return GetRowValue<short>("UserDefined", true); }
            set { SetRowValue<short>("UserDefined", value, true); }
        }

        /// <summary>
        /// The three configuration properties are raw XML strings; the map types them as XML. No
        /// parsing happens here, so any string is accepted at this level.
        /// </summary>
        public virtual string PhoneConfigurationXml {
            get { return GetRowValue<string>("PhoneConfigurationXml", false); }
            set { SetRowValue<string>("PhoneConfigurationXml", value, false); }
        }

        public virtual string TabletConfigurationXml {
            get { return GetRowValue<string>("TabletConfigurationXml", false); }
            set { SetRowValue<string>("TabletConfigurationXml", value, false); }
        }

        public virtual string DesktopConfigurationXml {
            get { return GetRowValue<string>("DesktopConfigurationXml", false); }
            set { SetRowValue<string>("DesktopConfigurationXml", value, false); }
        }

        public virtual string Notes {
            get { return GetRowValue<string>("Notes", false); }
            set { SetRowValue<string>("Notes", value, false); }
        }

        /// <summary>
        /// Required flag that the constructor defaults to false on creation.
        /// </summary>
        public virtual bool Inactive {
            get { return GetRowValue<bool>("Inactive", true); }
            set { SetRowValue<bool>("Inactive", value, true); }
        }

        public virtual Guid LastModifiedByUid {
            get { return GetRowValue<Guid>("LastModifiedByUid", false); }
            set { SetRowValue<Guid>("LastModifiedByUid", value, false); }
        }

        /// <summary>
        /// Converts between UTC in the row and local time for callers. For example, a stored 12:00
        /// read on a UTC+2 machine returns 14:00, and setting 14:00 local stores 12:00.
        /// </summary>
        public virtual DateTime LastModifiedDate {
            get {
                DateTime dateTimeUtc = GetRowValue<DateTime>("LastModifiedDate", true);
                // DateTime.MinValue is passed through untouched as the empty value. Converting it
                // would shift it by the local offset, and the sentinel would no longer compare
                // equal to MinValue.
                return dateTimeUtc == DateTime.MinValue ? dateTimeUtc : dateTimeUtc.ToLocalTime();
            }
            set {
                // ChangeType on a DateTime value returns the same value. A value whose Kind is Utc
                // is left unchanged by ToUniversalTime, while Local or Unspecified values are
                // shifted by the local offset.
                DateTime dateTimeLocal = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                // The same MinValue guard as the getter keeps the sentinel stable in both
                // directions.
                SetRowValue<DateTime>("LastModifiedDate", dateTimeLocal == DateTime.MinValue ? dateTimeLocal : dateTimeLocal.ToUniversalTime(), true);
            }
        }

        /// <summary>
        /// Gives callers the ListDpnGroup rows whose PatientDashboardUid equals this dashboard's
        /// key.
        /// </summary>
        public ListDpnGroupRelation ListDpnGroupPatientDashboard {
            get { return _ListDpnGroupPatientDashboard; }
        }

        /// <summary>
        /// Tells whether a column holds DBNull, reading the row under the table's read lock. A name
        /// that is not one of the twelve columns returns false instead of throwing or deferring to
        /// the base class.
        /// </summary>
        public override bool IsDBNullValue(string propName) {
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                switch (propName) {
                    case "PatientDashboardUid":
                        return (Row["PatientDashboardUid"] == DBNull.Value);
                    case "ExternalID":
                        return (Row["ExternalID"] == DBNull.Value);
                    case "Name":
                        return (Row["Name"] == DBNull.Value);
                    case "DisplayOrder":
                        return (Row["DisplayOrder"] == DBNull.Value);
                    case "UserDefined":
                        return (Row["UserDefined"] == DBNull.Value);
                    case "PhoneConfigurationXml":
                        return (Row["PhoneConfigurationXml"] == DBNull.Value);
                    case "TabletConfigurationXml":
                        return (Row["TabletConfigurationXml"] == DBNull.Value);
                    case "DesktopConfigurationXml":
                        return (Row["DesktopConfigurationXml"] == DBNull.Value);
                    case "Notes":
                        return (Row["Notes"] == DBNull.Value);
                    case "Inactive":
                        return (Row["Inactive"] == DBNull.Value);
                    case "LastModifiedByUid":
                        return (Row["LastModifiedByUid"] == DBNull.Value);
                    case "LastModifiedDate":
                        return (Row["LastModifiedDate"] == DBNull.Value);
                    default: return false;
                }
            });
        }

        /// <summary>
        /// The object is complete only when PatientDashboardUid, Name, DisplayOrder, UserDefined
        /// and Inactive are non-null. This check reads the row directly without taking the entity
        /// lock.
        /// </summary>
        public override bool IsComplete {
            get {
                if ((Row["PatientDashboardUid"] == DBNull.Value)) return false;
                if ((Row["Name"] == DBNull.Value)) return false;
                if ((Row["DisplayOrder"] == DBNull.Value)) return false;
                if ((Row["UserDefined"] == DBNull.Value)) return false;
                if ((Row["Inactive"] == DBNull.Value)) return false;
                return true;
            }
        }

        ///
        /// This method is used to get the specified property value by its name.
        /// This method is basically used when want to 
        /// retrive a property value (orginal value) by its name
        /// rather manipulating it thru the object's property
        /// Like for a property such asstartDate, you may write it as GetProperty("startDate")
        /// rather object.startDate
        ///
        /// 
        /// objectType.GetProperty("startDate")
        ///
        /// the property name want to get
        /// the obejct original value
        public override object GetProperty(string propName) {
            // Nullable columns return null when the row holds DBNull, so callers can tell an unset
            // value from a default such as 0 or false. Names not listed fall through to the base
            // implementation.
            switch(propName) {
                // The two Guid columns have no DBNull check here, so the result is whatever the
                // typed getter yields for a null cell.
                case "PatientDashboardUid":
                    return PatientDashboardUid;
                case "ExternalID":
                    if(Row["ExternalID"] == DBNull.Value) return null;
                    return ExternalID;
                case "Name":
                    if(Row["Name"] == DBNull.Value) return null;
                    return Name;
                case "DisplayOrder":
                    if(Row["DisplayOrder"] == DBNull.Value) return null;
                    return DisplayOrder;
                case "UserDefined":
                    if(Row["UserDefined"] == DBNull.Value) return null;
                    return UserDefined;
                case "PhoneConfigurationXml":
                    if(Row["PhoneConfigurationXml"] == DBNull.Value) return null;
                    return PhoneConfigurationXml;
                case "TabletConfigurationXml":
                    if(Row["TabletConfigurationXml"] == DBNull.Value) return null;
                    return TabletConfigurationXml;
                case "DesktopConfigurationXml":
                    if(Row["DesktopConfigurationXml"] == DBNull.Value) return null;
                    return DesktopConfigurationXml;
                case "Notes":
                    if(Row["Notes"] == DBNull.Value) return null;
                    return Notes;
                case "Inactive":
                    if(Row["Inactive"] == DBNull.Value) return null;
                    return Inactive;
                case "LastModifiedByUid":
                    return LastModifiedByUid;
                case "LastModifiedDate":
                    if(Row["LastModifiedDate"] == DBNull.Value) return null;
                    // Goes through the property, so the value comes back as local time, with
                    // MinValue kept as is.
                    return LastModifiedDate;
                default:
                    return base.GetProperty(propName);
            }
        }

        ///
        /// This method is used for setting a property value for an object through its property name
        /// it's usally used with GetProperty method for easily manipulate a property value when
        /// the property name only want to get at run-time
        /// If no supported property name specifed, it will lookup default
        ///
        /// 
        /// objectType.SetProperty("startDate", "2004/01/01")
        ///
        /// the property name want to set
        /// the property value to set which should be a object type correspond to the property's type
        public override void SetProperty(string propName, object value) {
            // Each case either writes DBNull directly for a null value or converts the value with
            // Convert.ChangeType and goes through the typed setter. A conversion that fails
            // throws; for example, the string "7" becomes 7 for DisplayOrder, while 70000
            // overflows short and throws.
            switch(propName) {
                case "PatientDashboardUid":
                    // A null key becomes Guid.Empty instead of DBNull. ChangeType does not parse
                    // strings into Guid, so a Guid value is expected here.
                    PatientDashboardUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
                    break;
                // For nullable string columns, null bypasses the typed setter and writes DBNull
                // under the write lock. Any other value is turned into its string form.
                case "ExternalID":
                    if(value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ExternalID"] = DBNull.Value);
                    else
                        ExternalID = (string)Convert.ChangeType(value, typeof(string));
                    break;
                // Name is required, yet null is still written as DBNull here. The object then
                // fails IsComplete until a name is set.
                case "Name":
                    if(value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Name"] = DBNull.Value);
                    else
                        Name = (string)Convert.ChangeType(value, typeof(string));
                    break;
                case "DisplayOrder":
                    if(value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["DisplayOrder"] = DBNull.Value);
                    else
                        DisplayOrder = (short)Convert.ChangeType(value, typeof(short));
                    break;
                case "UserDefined":
                    if(value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["UserDefined"] = DBNull.Value);
                    else
                        UserDefined = (short)Convert.ChangeType(value, typeof(short));
                    break;
                case "PhoneConfigurationXml":
                    if(value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["PhoneConfigurationXml"] = DBNull.Value);
                    else
                        PhoneConfigurationXml = (string)Convert.ChangeType(value, typeof(string));
                    break;
                case "TabletConfigurationXml":
                    if(value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["TabletConfigurationXml"] = DBNull.Value);
                    else
                        TabletConfigurationXml = (string)Convert.ChangeType(value, typeof(string));
                    break;
                case "DesktopConfigurationXml":
                    if(value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["DesktopConfigurationXml"] = DBNull.Value);
                    else
                        DesktopConfigurationXml = (string)Convert.ChangeType(value, typeof(string));
                    break;
                case "Notes":
                    if(value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Notes"] = DBNull.Value);
                    else
                        Notes = (string)Convert.ChangeType(value, typeof(string));
                    break;
                // Convert.ChangeType turns 1 into true and "True" into true, but a string such as
                // "1" throws because it is not a boolean literal.
                case "Inactive":
                    if(value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Inactive"] = DBNull.Value);
                    else
                        Inactive = (bool)Convert.ChangeType(value, typeof(bool));
                    break;
                // Same null-to-Guid.Empty rule as the primary key.
                case "LastModifiedByUid":
                    LastModifiedByUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
                    break;
                // Non-null values go through LastModifiedDate, so a local time is converted to UTC
                // before it is stored.
                case "LastModifiedDate":
                    if(value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value);
                    else
                        LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                    break;
                default:
                    // Unknown names are handed to the base class, which decides whether to accept
                    // or reject them.
                    base.SetProperty(propName, value);
                    break;
            }
        }
    }

    /// <summary>
    /// Typed collection for a relation whose children are ListPatientDashboard objects. Each getter
    /// builds a new list from the entity map factory and fills it, so the returned list is separate
    /// from the relation's own contents.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ListPatientDashboardRelation : ObjectRelationBase<ListPatientDashboard>
    {
        /// <summary>
        /// Uses the base class defaults for update and delete rules.
        /// </summary>
        public ListPatientDashboardRelation(Neo.Core.IEntityObject eo, string aRelation):base(eo, aRelation) { }
        public ListPatientDashboardRelation(Neo.Core.IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule):base(eo, aRelation, updateRule, deleteRule) { }
        /// <summary>
        /// Copies the current members into a fresh list that is then made read-only, so callers
        /// cannot add to or remove from the relation through it.
        /// </summary>
        public IEntityObjectList<ListPatientDashboard> GetReadOnlyList() {
            IEntityObjectList<ListPatientDashboard> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListPatientDashboard>();
            CopyToListAndMakeReadOnly(list);
            return list;
        }
        
        /// <summary>
        /// Sorts the copy by one property name in the given direction; the relation itself keeps
        /// its order.
        /// </summary>
        public IEntityObjectList<ListPatientDashboard> GetSortedList(string propName, SortDirection dir) {
            IEntityObjectList<ListPatientDashboard> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListPatientDashboard>();
            CopyToListAndSort(list, propName, dir);
            return list;
        }
        
        /// <summary>
        /// Sorts by several property names, in the order given, in one direction.
        /// </summary>
        public IEntityObjectList<ListPatientDashboard> GetSortedList(string[] propertyNames, SortDirection dir) {
            IEntityObjectList<ListPatientDashboard> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListPatientDashboard>();
            CopyToListAndSort(list, propertyNames, dir);
            return list;
        }
        
        /// <summary>
        /// Sorts the copy with a caller-supplied non-generic comparer.
        /// </summary>
        public IEntityObjectList<ListPatientDashboard> GetSortedList(System.Collections.IComparer comparer) {
            IEntityObjectList<ListPatientDashboard> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListPatientDashboard>();
            CopyToListAndSort(list, comparer);
            return list;
        }
        
        /// <summary>
        /// Hides the base Find to return the typed list. The cast relies on the base returning a
        /// list of ListPatientDashboard.
        /// </summary>
        public new IEntityObjectList<ListPatientDashboard> Find(string qualifierFormat, params object[] parameters) {
            return (IEntityObjectList<ListPatientDashboard>) base.Find(qualifierFormat, parameters);
        }
    }

    /// <summary>
    /// Typed entry points for loading, creating and querying ListPatientDashboard objects in one
    /// context. Each method forwards to the generic base and, where needed, casts its result to the
    /// typed list.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ListPatientDashboardFactory : ObjectFactoryTable<ListPatientDashboard>
    {
        public ListPatientDashboardFactory(Neo.Core.ObjectContext context):base(context) { }
        /// <summary>
        /// Creates a new object with the given primary key value.
        /// </summary>
        public ListPatientDashboard CreateObject(System.Guid pkvalue) {
            return base.CreateObject(pkvalue);
        }
        /// <summary>
        /// Reloads the object with this key through the base ReloadObject and returns the reloaded
        /// instance.
        /// </summary>
        public ListPatientDashboard ReplaceObject(System.Guid PatientDashboardUid) {
            return base.ReloadObject(PatientDashboardUid);
        }
        /// <summary>
        /// Looks up one object by its PatientDashboardUid key.
        /// </summary>
        public ListPatientDashboard FindObject(System.Guid PatientDashboardUid) {
            return base.FindObject(PatientDashboardUid);
        }
        public IEntityObjectList<ListPatientDashboard> Find(Qualifier q) {
            return base.Find(q);
        }
        /// <summary>
        /// Builds a Qualifier from a format string and its parameters, then queries with it. The
        /// format and the parameter count must match what Qualifier.Format expects.
        /// </summary>
        public IEntityObjectList<ListPatientDashboard> Find(string qualifierFormat, params object[] parameters) {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }
        /// <summary>
        /// Runs the named stored procedure with the given arguments and casts its result to the
        /// typed list, so the procedure is expected to return ListPatientDashboard rows.
        /// </summary>
        public IEntityObjectList<ListPatientDashboard> FetchEntityList(string sSPName, params object[] args) {
            return (IEntityObjectList<ListPatientDashboard>) this.FindStoredProcedure(sSPName, args);
        }
        public IEntityObjectList<ListPatientDashboard> FindAllObjects() {
            return (IEntityObjectList<ListPatientDashboard>) base.FindAllObjects();
        }
        /// <summary>
        /// Goes through the context instead of this factory, so the named procedure's result
        /// replaces entity data in the context and the result is cast to the typed list.
        /// </summary>
        public IEntityObjectList<ListPatientDashboard> ReplaceEntityList(string sSPName, params object[] args) {
            return (IEntityObjectList<ListPatientDashboard>) base.Context.ReplaceEntityList(sSPName, args);
        }
        /// <summary>
        /// Like Find with a format string, but caps the number of returned objects at the given
        /// limit.
        /// </summary>
        public IEntityObjectList<ListPatientDashboard> FindWithLimit(int limit, string qualifierFormat, params object[] parameters) {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<ListPatientDashboard>) base.FindWithLimit(limit, q);
        }
    }

    /// <summary>
    /// Static description of the ListPatientDashboard table: its columns, primary key, SQL types,
    /// sizes and its single relation to ListDpnGroup. The static arrays are returned by reference
    /// from the properties, so callers must not modify them or every user of the map would see the
    /// change.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ListPatientDashboardMap : EntityMap
    {
        private static readonly string[] pkcolumns = new string[]{"PatientDashboardUid"};
        /// <summary>
        /// Columns and attributes list the same twelve names in the same order, so column names and
        /// property names are identical for this table.
        /// </summary>
        private static readonly string[] columns = new string[] {"PatientDashboardUid", "ExternalID", "Name", "DisplayOrder", "UserDefined", "PhoneConfigurationXml", "TabletConfigurationXml", "DesktopConfigurationXml", "Notes", "Inactive", "LastModifiedByUid", "LastModifiedDate"};
        private static readonly string[] attributes = new string[] {"PatientDashboardUid", "ExternalID", "Name", "DisplayOrder", "UserDefined", "PhoneConfigurationXml", "TabletConfigurationXml", "DesktopConfigurationXml", "Notes", "Inactive", "LastModifiedByUid", "LastModifiedDate"};
        private static readonly string[] relations = new string[]{"ListDpnGroupPatientDashboard"};
        private static readonly string[] uniqueindexes = new string[] {};
        private static readonly string[] largeProperties = new string[] {};
        private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
        /// <summary>
        /// Wraps the given objects in a typed list. A null input yields an empty list rather than
        /// null.
        /// </summary>
        public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list) {
            EntityObjectList<ListPatientDashboard> eolist = new EntityObjectList<ListPatientDashboard>();
            if (list != null)
                ((EntityObjectCollection<ListPatientDashboard>)eolist).AddRange(list);
            return eolist;
        }
        
        public override System.Type ObjectType {
            get { return typeof(ListPatientDashboard); }
        }
        
        public override System.Type ObjectTypeList {
            get { return typeof(EntityObjectList<ListPatientDashboard>); }
        }
        
        public override string TableName {
            get { return "ListPatientDashboard"; }
        }
        
        public override string[] PrimaryKeyColumns {
            get { return pkcolumns; }
        }
        
        public override string[] Columns {
            get { return columns; }
        }
        
        public override string[] Attributes {
            get { return attributes; }
        }
        
        public override string[] Relations {
            get { return relations; }
        }
        
        public override string[] LargeProperties {
            get { return largeProperties; }
        }
        /// <summary>
        /// Null because the table has no class-map column (ClassMapColumn is also null), so every
        /// row maps to ListPatientDashboard.
        /// </summary>
        private static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;
        public override System.Collections.Generic.IDictionary<object, System.Type> ClassMaps {
            get { return classMaps; }
        }

        public override bool IsView {
            get { return false; }
        }
    
        public override bool IsUDFView {
            get { return false; }
        }
        
        public override bool CustomUpdateCommand {
            get { return false; }
        }
    
        public override bool CustomInsertCommand {
            get { return false; }
        }

        public override bool CustomDeleteCommand {
            get { return false; }
        }

        /// <summary>
        /// Empty suffix, so no suffix is added to the table's database name.
        /// </summary>
        public override string DatabaseSuffix {
            get { return ""; }
        }

        public override string ClassMapColumn {
            get { return null; }
        }

        public override string[] UniqueIndexes {
            get { return uniqueindexes; }
        }
        
        /// <summary>
        /// Returns null for every name, consistent with UniqueIndexes being empty.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex) {
            return null;
        }

        public override System.Collections.Specialized.StringDictionary ExtendedProperties {
            get { return extendedProperties; }
        }
        
        /// <summary>
        /// The only relation links ListPatientDashboard.PatientDashboardUid to
        /// ListDpnGroup.PatientDashboardUid with no update or delete cascade. Its key must match
        /// the name used by the entity's constructor.
        /// </summary>
        protected override System.Collections.IDictionary GetRelationInfos() {
            System.Collections.IDictionary relationInfos = new System.Collections.Hashtable(1);
            relationInfos.Add("ListDpnGroupPatientDashboard", new Neo.Core.Util.RelationInfo(Factory, typeof(ListPatientDashboard), typeof(ListDpnGroup), "PatientDashboardUid", "PatientDashboardUid", System.Data.Rule.None, System.Data.Rule.None));
            return relationInfos;
        }
        
        /// <summary>
        /// Primary keys for new objects are fresh Guids, so no database round trip is needed to
        /// obtain a key.
        /// </summary>
        public override IPkInitializer GetPkInitializer() {
            return new NewGuidPkInitializer();
        }
        
        /// <summary>
        /// Builds the DataTable columns in the same order as the columns array. Unique on
        /// PatientDashboardUid rejects duplicate keys in the table, and the primary key is set last
        /// once that column exists.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table) {
             System.Data.DataColumn column = table.Columns.Add("PatientDashboardUid", typeof(System.Guid));
            column.Unique = true;
            
             column = table.Columns.Add("ExternalID", typeof(string));
            column.AllowDBNull = true;
            
             column = table.Columns.Add("Name", typeof(string));
            
             column = table.Columns.Add("DisplayOrder", typeof(short));
            
             column = table.Columns.Add("UserDefined", typeof(short));
            
             column = table.Columns.Add("PhoneConfigurationXml", typeof(string));
            column.AllowDBNull = true;
            
             column = table.Columns.Add("TabletConfigurationXml", typeof(string));
            column.AllowDBNull = true;
            
             column = table.Columns.Add("DesktopConfigurationXml", typeof(string));
            column.AllowDBNull = true;
            
             column = table.Columns.Add("Notes", typeof(string));
            column.AllowDBNull = true;
            
             column = table.Columns.Add("Inactive", typeof(bool));
            
             column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
            column.AllowDBNull = true;
            
             column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
            
            table.PrimaryKey = new System.Data.DataColumn[]{table.Columns["PatientDashboardUid"]};
        }
    
        protected override void WriteRelations(DataTable table) {
            
            // The relation is added only once per DataSet and only when ListDpnGroup is already
            // present. If this table is written first, the relation is skipped here and must be
            // created when the child table's schema is written.
            if(table.DataSet.Relations["ListPatientDashboard*ListDpnGroup.PatientDashboardUid"] == null && 
                table.DataSet.Tables.Contains("ListDpnGroup")) {
                // Adding the relation also creates a foreign-key constraint on the child column,
                // which the next two lines configure.
                System.Data.DataRelation relation = table.DataSet.Relations.Add(
                    "ListPatientDashboard*ListDpnGroup.PatientDashboardUid", 
                    table.DataSet.Tables["ListPatientDashboard"].Columns["PatientDashboardUid"], 
                    table.DataSet.Tables["ListDpnGroup"].Columns["PatientDashboardUid"]);
                // Rule.None on both rules means parent key changes and parent deletes are not
                // cascaded to ListDpnGroup rows.
                relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
        }
    
        /// <summary>
        /// Linear, case-sensitive scan of the twelve column names. For example, "name" returns
        /// false while "Name" returns true.
        /// </summary>
        public override bool HasColumn(string propName) {
            foreach(string col in columns)
                if(col == propName) return true;
            return false;
        }
    
        /// <summary>
        /// Six properties are required. This list includes LastModifiedDate, which IsComplete does
        /// not check.
        /// </summary>
        public override bool IsRequired(string propName) {
            switch (propName) {
                case "PatientDashboardUid":
                    return true;
                case "Name":
                    return true;
                case "DisplayOrder":
                    return true;
                case "UserDefined":
                    return true;
                case "Inactive":
                    return true;
                case "LastModifiedDate":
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
        /// Sizes are given only for the two VARCHAR columns: 25 for ExternalID and 100 for Name.
        /// Every other name, including the XML and TEXT columns, returns -1.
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
            return -1;
        }
    
        /// <summary>
        /// Precision 5 matches SMALLINT (up to 32767) and precision 3 matches TINYINT (up to 255).
        /// Other names return -1.
        /// </summary>
        public override int GetPropertyPrecision(string propName) {
            switch (propName) {
                case "DisplayOrder":
                    return 5;
                case "UserDefined":
                    return 3;
                default:
                    return -1;
            }
        }
    
        /// <summary>
        /// Both branches return None, so LastModifiedDate gets no special date handling from the
        /// map; the UTC conversion lives in the entity's property.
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
        /// SQL type names for the twelve columns. An unknown name throws ApplicationException,
        /// whereas GetPropertyType defers to the base for the same case.
        /// </summary>
        public override string GetPropertyTypeName(string propName) {
            switch (propName) {
                case "PatientDashboardUid":
                    return "UNIQUEIDENTIFIER";
                case "ExternalID":
                    return "VARCHAR";
                case "Name":
                    return "VARCHAR";
                case "DisplayOrder":
                    return "SMALLINT";
                case "UserDefined":
                    return "TINYINT";
                case "PhoneConfigurationXml":
                    return "XML";
                case "TabletConfigurationXml":
                    return "XML";
                case "DesktopConfigurationXml":
                    return "XML";
                case "Notes":
                    return "TEXT";
                case "Inactive":
                    return "BIT";
                case "LastModifiedByUid":
                    return "UNIQUEIDENTIFIER";
                case "LastModifiedDate":
                    return "DATETIME";
                default:
                    throw new System.ApplicationException("Unable to find property " + propName);
            }
        }
    
        /// <summary>
        /// CLR types used by the entity's properties; UserDefined is short here although its SQL
        /// type is TINYINT.
        /// </summary>
        public override System.Type GetPropertyType(string propName) {
            switch (propName) {
                case "PatientDashboardUid":
                    return typeof(System.Guid);
                case "ExternalID":
                    return typeof(string);
                case "Name":
                    return typeof(string);
                case "DisplayOrder":
                    return typeof(short);
                case "UserDefined":
                    return typeof(short);
                case "PhoneConfigurationXml":
                    return typeof(string);
                case "TabletConfigurationXml":
                    return typeof(string);
                case "DesktopConfigurationXml":
                    return typeof(string);
                case "Notes":
                    return typeof(string);
                case "Inactive":
                    return typeof(bool);
                case "LastModifiedByUid":
                    return typeof(System.Guid);
                case "LastModifiedDate":
                    return typeof(System.DateTime);
                default:
                    return base.GetPropertyType(propName);
            }
        }
        
        /// <summary>
        /// No property carries its own relation info, so every name gets null.
        /// </summary>
        public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName) {
            switch (propName) {
                default:
                    return null;
            }
        }
        
        /// <summary>
        /// Throws for every name, including the three XML configuration columns, so no XML root
        /// name is defined for any of them.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName) {
            switch (propName) {
                default:
                    throw new System.ApplicationException("Unable to find property " + propName);
            }
        }
    }
}
#pragma warning restore CS0219
#pragma warning restore CS0168
