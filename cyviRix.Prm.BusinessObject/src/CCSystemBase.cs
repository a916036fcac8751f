/*
 * Maps rows of the CCSystem table onto entity objects for the Neo object framework. CCSystemBase
 * wraps one DataRow: it exposes typed column properties, two XML-backed KdbOverrideCC objects, a
 * parent ListSystem link and four child relations. CCSystemRelation wraps a collection of these
 * entities, CCSystemFactory creates and finds them by their single Guid key, and CCSystemMap
 * describes the table's columns, keys, relations and per-column metadata to the framework. Reads
 * and writes of the row mostly go through Context.EntityObjectLock, keyed by the table name.
 * Override objects are cached on first access and copied back into their row columns only when
 * Validate runs.
 */
using System;
using System.Data;
using System.Xml;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Reflection;
using System.Xml.Serialization;

using log4net;
using Neo;
using Neo.Core.Util;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    #region ccsystem
    #region ccsystemBase

    /// <summary>
    /// There are no comments for CCSystemBase in the schema.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class CCSystemBase : EntityObject<CCSystem>, IHasCustomType
    {
        // custom types
        protected KdbOverrideCC clinicCenterOverride;
        /// <summary>
        /// Lazily built caches for the two XML columns. They stay null until the property getter
        /// first runs, are cleared by the setters and ReloadProperties, and are written back to the
        /// row only by Validate when non-null.
        /// </summary>
        protected KdbOverrideCC providerOverride;

        /// <summary>
        /// Child relation collections, each created once in the constructor and registered with the
        /// base class under the same name the map uses.
        /// </summary>
        private readonly CppCCRelation _CppCCCCSystem;
        private readonly RelCCSystemSymptomRelation _RelCCSystemSymptomCCSystem;
        private readonly VisitCCRelation _VisitCCCCSystem;
        private readonly VisitHpiRelation _VisitHpiCCSystem;

        #region Constructors and factory methods
        /// <summary>
        /// Builds the entity over an existing or new DataRow and wires up all five relations; the
        /// relation names used here must equal the keys that CCSystemMap.GetRelationInfos adds.
        /// </summary>
        public CCSystemBase(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {
            // Defaults are filled only for newly created rows, and only for columns still holding
            // DBNull, so values already set on the row are kept. For example, a new row with no
            // values ends up with DisplayOrder 0, UserDefined 1 and LastModifiedDate set to the
            // current UTC time.
            if (IsCreated)
            {
                // The defaults are written under the table's write lock so they don't interleave
                // with other locked reads and writes of rows in this table.
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate()
                {
                    if (Row["DisplayOrder"] == DBNull.Value) Row["DisplayOrder"] = 0;
                    if (Row["UserDefined"] == DBNull.Value) Row["UserDefined"] = (short)1;
                    // Stored as UTC because the LastModifiedDate getter treats the stored value as
                    // UTC and converts it to local time.
                    if (Row["LastModifiedDate"] == DBNull.Value) Row["LastModifiedDate"] = DateTime.UtcNow;
                });
            }

            // Each child relation uses Rule.None for both update and delete, so changes to this
            // entity are not pushed to child entities; the name is looked up in the map with
            // EntityMap.GetRelationInfo.
            _CppCCCCSystem = new CppCCRelation(this, "CppCCCCSystem", Rule.None, Rule.None);
            AddRelation<CppCC>("CppCCCCSystem", EntityMap.GetRelationInfo("CppCCCCSystem"), (CppCCRelation)_CppCCCCSystem);
            _RelCCSystemSymptomCCSystem = new RelCCSystemSymptomRelation(this, "RelCCSystemSymptomCCSystem", Rule.None, Rule.None);
            AddRelation<RelCCSystemSymptom>("RelCCSystemSymptomCCSystem", EntityMap.GetRelationInfo("RelCCSystemSymptomCCSystem"), (RelCCSystemSymptomRelation)_RelCCSystemSymptomCCSystem);
            _VisitCCCCSystem = new VisitCCRelation(this, "VisitCCCCSystem", Rule.None, Rule.None);
            AddRelation<VisitCC>("VisitCCCCSystem", EntityMap.GetRelationInfo("VisitCCCCSystem"), (VisitCCRelation)_VisitCCCCSystem);
            _VisitHpiCCSystem = new VisitHpiRelation(this, "VisitHpiCCSystem", Rule.None, Rule.None);
            AddRelation<VisitHpi>("VisitHpiCCSystem", EntityMap.GetRelationInfo("VisitHpiCCSystem"), (VisitHpiRelation)_VisitHpiCCSystem);

            // The parent-side ListSystem relation is registered without being kept in a field; the
            // CCSystem property reaches the related object through GetRelatedObject instead.
            AddRelation<ListSystem>("CCSystem", EntityMap.GetRelationInfo("CCSystem"), new ObjectRelationBase<ListSystem>(this, "CCSystem", Rule.None, Rule.None));

        }

        #endregion

        #region Public Properties
        /// <summary>
        /// Primary key column; the map also uses it as the local side of the CCSystem link to
        /// ListSystem.SystemUid.
        /// </summary>
        public virtual Guid CCSystemUid
        {
            get { return GetRowValue<Guid>("CCSystemUid", false); }
            set { SetRowValue<Guid>("CCSystemUid", value); }
        }
        /// <summary>
        /// When the column holds DBNull, GetProperty reports null instead of reading through this
        /// property.
        /// </summary>
        public virtual int DisplayOrder
        {
            get { return GetRowValue<int>("DisplayOrder"); }
            set { SetRowValue<int>("DisplayOrder", value); }
        }
        /// <summary>
        /// Stored as Int16; new rows default to 1.
        /// </summary>
        public virtual short UserDefined
        {
            get { return GetRowValue<short>("UserDefined"); }
            set { SetRowValue<short>("UserDefined", value); }
        }
        /// <summary>
        /// Optional text column; the map reports a maximum size of 50 for it.
        /// </summary>
        public virtual string LicenseCode
        {
            get { return GetRowValue<string>("LicenseCode", false); }
            set { SetRowValue<string>("LicenseCode", value, false); }
        }
        /// <summary>
        /// Lazily creates one KdbOverrideCC bound to this entity and the column name, then returns
        /// that same instance on every later get. The instance is replaced only after the setter or
        /// ReloadProperties clears the cache.
        /// </summary>
        public virtual KdbOverrideCC ClinicCenterOverride
        {
            get { return clinicCenterOverride ?? (clinicCenterOverride = new KdbOverrideCC(this, "ClinicCenterOverride")); }
            set
            {
                // Detaches this entity's CustomTypePropertyChanged handler so the discarded
                // instance no longer reports changes here, then drops the cache so the next get
                // rebuilds from the row.
                if (clinicCenterOverride != null) clinicCenterOverride.PropertyChanged -= CustomTypePropertyChanged;
                clinicCenterOverride = null;
                // When KdbOverrideCC is an XmlProperty, the assigned value's Serialize output is
                // stored, and a null value stores null.
                SetRowValue<KdbOverrideCC>("ClinicCenterOverride",
                    typeof(XmlProperty).IsAssignableFrom(typeof(KdbOverrideCC)) ? value?.Serialize() : SerializationLib.ToXml(ClinicCenterOverride),
                    false);
            }
        }
        /// <summary>
        /// Same lazy-cache pattern as ClinicCenterOverride, but for the ProviderOverride column.
        /// </summary>
        public virtual KdbOverrideCC ProviderOverride
        {
            get { return providerOverride ?? (providerOverride = new KdbOverrideCC(this, "ProviderOverride")); }
            set
            {
                // Detaches the change handler from the old cached instance before the cache is
                // cleared, so a stale object can't raise changes on this entity.
                if (providerOverride != null) providerOverride.PropertyChanged -= CustomTypePropertyChanged;
                providerOverride = null;
                SetRowValue<KdbOverrideCC>("ProviderOverride",
                    typeof(XmlProperty).IsAssignableFrom(typeof(KdbOverrideCC)) ? value?.Serialize() : SerializationLib.ToXml(ProviderOverride),
                    false);
            }
        }
        /// <summary>
        /// The row holds UTC, and callers see local time. For example, in a UTC+2 zone, setting
        /// 10:00 local stores 08:00, and reading it back yields 10:00 again.
        /// </summary>
        public virtual DateTime LastModifiedDate
        {
            get 
            {
                // DateTime.MinValue is returned unconverted, so an empty value isn't shifted by
                // the local offset.
                DateTime tempVal = GetRowValue<DateTime>("LastModifiedDate"); return tempVal == DateTime.MinValue ? tempVal : tempVal.ToLocalTime(); 
            }
            set 
            {
                // ToUniversalTime treats an Unspecified-kind value as local, and leaves a Utc-kind
                // value unchanged. MinValue is stored as is, for the same reason as in the getter.
                DateTime tempVal = (DateTime)Convert.ChangeType(value, typeof(DateTime)); SetRowValue<DateTime>("LastModifiedDate", tempVal == DateTime.MinValue ? tempVal : tempVal.ToUniversalTime());
            }
        }
        /// <summary>
        /// Optional Guid column; the map allows DBNull here.
        /// </summary>
        public virtual Guid LastModifiedByUid
        {
            get { return GetRowValue<Guid>("LastModifiedByUid", false); }
            set { SetRowValue<Guid>("LastModifiedByUid", value, false); }
        }
        #endregion

        #region Relations
        /// <summary>
        /// Reads the key under the read lock, then resolves the ListSystem outside the lock. It
        /// returns null when CCSystemUid is DBNull.
        /// </summary>
        public virtual ListSystem CCSystem
        {
            get
            {
                // The lock covers only the column read; GetRelatedObject runs after it is
                // released.
                object cVal = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate() { return Row["CCSystemUid"]; });
                if (cVal != DBNull.Value)
                {
                    return (ListSystem)GetRelatedObject("ListSystem", cVal);
                }
                return null;
            }
            set
            {
                // Hands the local CCSystemUid column and the ListSystem SystemUid key column to
                // SetRelatedObject.
                SetRelatedObject(value, "CCSystemUid", "SystemUid");
            }
        }
        /// <summary>
        /// Same lookup as CCSystem, but done entirely inside the read lock. It also goes through
        /// Context.GetObjectFromTable with LoadRules.Preferred rather than through
        /// GetRelatedObject.
        /// </summary>
        public virtual ListSystem CCSystemPreferred
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()
                                                                                     {
                                                                                         object cVal = Row["CCSystemUid"];
                                                                                         if (cVal != DBNull.Value)
                                                                                         {
                                                                                            // LoadRules.Preferred is the only difference from
                                                                                            // CCSystem's lookup path; null is returned for a
                                                                                            // DBNull key.
                                                                                            return Context.GetObjectFromTable<ListSystem>(cVal, ObjectContext.LoadRules.Preferred);
                                                                                         }
                                                                                         return null;
                                                                                     });
            }
            set
            {
                SetRelatedObject(value, "CCSystemUid", "SystemUid");
            }
        }
        /// <summary>
        /// The relation accessors return the instances built in the constructor, so every call
        /// yields the same collection object.
        /// </summary>
        public CppCCRelation CppCCCCSystem
        {
            get
            {
                return _CppCCCCSystem;
            }
        }
        public RelCCSystemSymptomRelation RelCCSystemSymptomCCSystem
        {
            get
            {
                return _RelCCSystemSymptomCCSystem;
            }
        }
        public VisitCCRelation VisitCCCCSystem
        {
            get
            {
                return _VisitCCCCSystem;
            }
        }
        public VisitHpiRelation VisitHpiCCSystem
        {
            get
            {
                return _VisitHpiCCSystem;
            }
        }
        #endregion
        #region DB-null helpers
        /// <summary>
        /// Under the read lock, returns true only when propName names one of the six scalar columns
        /// and that column holds DBNull. Any other name returns false without consulting the base
        /// class, including the two override columns and CCSystem.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate() { return (propName == "CCSystemUid" && Row["CCSystemUid"] == DBNull.Value)
            || (propName == "DisplayOrder" && Row["DisplayOrder"] == DBNull.Value)
            || (propName == "UserDefined" && Row["UserDefined"] == DBNull.Value)
            || (propName == "LicenseCode" && Row["LicenseCode"] == DBNull.Value)
            || (propName == "LastModifiedDate" && Row["LastModifiedDate"] == DBNull.Value)
            || (propName == "LastModifiedByUid" && Row["LastModifiedByUid"] == DBNull.Value); });
        }
        /// <summary>
        /// True when the three columns the schema requires for a basic row are all non-null. The
        /// constructor's defaults cover DisplayOrder and UserDefined for new rows.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                return (Row["CCSystemUid"] != DBNull.Value)
                 && (Row["DisplayOrder"] != DBNull.Value)
                 && (Row["UserDefined"] != DBNull.Value);
            }
        }
        #endregion
        #region Generic Property accessor
        /// <summary>
        /// Reads a property by name. Nullable columns are boxed as nullable types so a DBNull
        /// column comes back as null instead of a default value. Names not listed fall through to
        /// the base implementation.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch (propName)
            {
                case "CCSystemUid":
                    return CCSystemUid;
                case "DisplayOrder":
                    // For example, DBNull yields null, while a stored 5 yields a boxed 5.
                    return Row["DisplayOrder"] != DBNull.Value ? (int?)DisplayOrder : null;
                case "UserDefined":
                    return Row["UserDefined"] != DBNull.Value ? (short?)UserDefined : null;
                case "LicenseCode":
                    return Row["LicenseCode"] != DBNull.Value ? (string)LicenseCode : null;
                case "ClinicCenterOverride":
                    // Goes through the lazy getter, so this creates and caches the override object
                    // if it didn't exist yet.
                    return ClinicCenterOverride;
                case "ProviderOverride":
                    return ProviderOverride;
                case "LastModifiedDate":
                    return Row["LastModifiedDate"] != DBNull.Value ? (DateTime?)LastModifiedDate : null;
                case "LastModifiedByUid":
                    return LastModifiedByUid;
                case "CCSystem":
                    return CCSystem;
            }
            return base.GetProperty(propName);
        }
        /// <summary>
        /// Writes a property by name, converting the value with Convert.ChangeType. A value that
        /// can't be converted throws, for example a FormatException for the string "abc" on
        /// DisplayOrder, and unknown names go to the base class.
        /// </summary>
        public override void SetProperty(string propName, object value)
        {
            switch (propName)
            {
                case "CCSystemUid":
                    // Null becomes Guid.Empty. Guid isn't IConvertible, so Convert.ChangeType
                    // accepts only a value that is already a Guid; a string such as a Guid's text
                    // throws InvalidCastException.
                    CCSystemUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
                    break;
                case "DisplayOrder":
                    {
                        // Null is written as DBNull directly under the write lock, bypassing the
                        // typed setter.
                        if (value == null)
                        {
                            Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { return Row["DisplayOrder"] = DBNull.Value; });
                        }
                        else
                        {
                            // Strings and other convertible values are accepted; for example "7"
                            // becomes 7.
                            DisplayOrder = (int)Convert.ChangeType(value, typeof(int));
                        }
                    }
                    break;
                case "UserDefined":
                    {
                        if (value == null)
                        {
                            Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { return Row["UserDefined"] = DBNull.Value; });
                        }
                        else
                        {
                            UserDefined = (short)Convert.ChangeType(value, typeof(short));
                        }
                    }
                    break;
                case "LicenseCode":
                    {
                        if (value == null)
                        {
                            Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { return Row["LicenseCode"] = DBNull.Value; });
                        }
                        else
                        {
                            LicenseCode = (string)Convert.ChangeType(value, typeof(string));
                        }
                    }
                    break;
                // A value that is not a KdbOverrideCC throws InvalidCastException; null is allowed
                // and handled by the property setter.
                case "ClinicCenterOverride":
                    ClinicCenterOverride = (KdbOverrideCC)value;
                    break;
                case "ProviderOverride":
                    ProviderOverride = (KdbOverrideCC)value;
                    break;
                case "LastModifiedDate":
                    {
                        if (value == null)
                        {
                            // Writing DBNull directly also skips the UTC conversion that the
                            // LastModifiedDate setter performs.
                            Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { return Row["LastModifiedDate"] = DBNull.Value; });
                        }
                        else
                        {
                            LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                        }
                    }
                    break;
                case "LastModifiedByUid":
                    // Same null-to-Guid.Empty handling as CCSystemUid.
                    LastModifiedByUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
                    break;
                default:
                    base.SetProperty(propName, value);
                    break;
            }
        }
        #endregion

        #region Other Object overrides
        /// <summary>
        /// Discards both cached override objects and detaches their handlers, so the next get
        /// rebuilds them from the current row values. Edits made to a cached object are lost unless
        /// Validate has copied them into the row first.
        /// </summary>
        public virtual void ReloadProperties()
        {
            if (clinicCenterOverride != null)
            {
                clinicCenterOverride.PropertyChanged -= CustomTypePropertyChanged;
                clinicCenterOverride = null;
            }
            if (providerOverride != null)
            {
                providerOverride.PropertyChanged -= CustomTypePropertyChanged;
                providerOverride = null;
            }
        }

        /// <summary>
        /// Copies each cached override's serialized XML into its row column before base validation
        /// runs, so validation and saving see the current object state. Overrides that were never
        /// accessed keep whatever XML the row already holds.
        /// </summary>
        public override void Validate()
        {
            if (clinicCenterOverride != null)
            {
                // Writes straight to the row field, without the entity lock and without going
                // through the property setter.
                this.row["ClinicCenterOverride"] = clinicCenterOverride.Serialize();
            }
            if (providerOverride != null)
            {
                this.row["ProviderOverride"] = providerOverride.Serialize();
            }
            base.Validate();
        }
        #endregion

    }

    #endregion

    #region CCSystemRelation
    /// <summary>
    /// This is a one-to-many relationship
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class CCSystemRelation : ObjectRelationBase<CCSystem>
    {
        /// <summary>
        /// Collection of CCSystem entities belonging to one owner entity under the named relation.
        /// This overload leaves the update and delete rules to the base class.
        /// </summary>
        public CCSystemRelation(IEntityObject eo, string aRelation)
            : base(eo, aRelation)
        {
        }

        /// <summary>
        /// This overload passes explicit update and delete rules to the base class.
        /// </summary>
        public CCSystemRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
            : base(eo, aRelation, updateRule, deleteRule)
        {
        }
        /// <summary>
        /// Returns a new read-only list holding the relation's current members; the relation itself
        /// stays editable.
        /// </summary>
        public IEntityObjectList<CCSystem> GetReadOnlyList()
        {
            IEntityObjectList<CCSystem> list = ObjectContext.EntityMapFactory.CreateEntityList<CCSystem>();
            CopyToListAndMakeReadOnly(list);
            return list;
        }
        /// <summary>
        /// The sorted variants copy the members into a new list and sort that copy, by one
        /// property, by several properties, or by a comparer; the relation's own order is
        /// untouched.
        /// </summary>
        public IEntityObjectList<CCSystem> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<CCSystem> list = ObjectContext.EntityMapFactory.CreateEntityList<CCSystem>();
            CopyToListAndSort(list, propName, dir);
            return list;
        }

        public IEntityObjectList<CCSystem> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<CCSystem> list = ObjectContext.EntityMapFactory.CreateEntityList<CCSystem>();
            CopyToListAndSort(list, propertyNames, dir);
            return list;
        }
        public IEntityObjectList<CCSystem> GetSortedList(IComparer comparer)
        {
            IEntityObjectList<CCSystem> list = ObjectContext.EntityMapFactory.CreateEntityList<CCSystem>();
            CopyToListAndSort(list, comparer);
            return list;
        }

        /// <summary>
        /// Hides the base Find only to return the result as a typed CCSystem list.
        /// </summary>
        public new IEntityObjectList<CCSystem> Find(string qualifierFormat, params object[] parameters)
        {
            return (IEntityObjectList<CCSystem>)base.Find(qualifierFormat, parameters);
        }
    }
    #endregion
    #region CCSystemFactory

    /// <summary>
    /// There are no comments for CCSystemFactory in the schema.
    /// </summary>

    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class CCSystemFactory : ObjectFactoryTable<CCSystem>
    {
        /// <summary>
        /// Typed factory over the CCSystem table. Each key-based method wraps the single Guid in a
        /// one-element array, matching the one primary-key column.
        /// </summary>
        public CCSystemFactory(ObjectContext context)
            : base(context)
        {
        }
        /// <summary>
        /// Creates a new CCSystem with the given key value.
        /// </summary>
        public CCSystem CreateObject(Guid pkvalue )
        {
            return base.CreateObject( new object[] { pkvalue } );
        }
        /// <summary>
        /// Reloads the object with this key through the base ReloadObject.
        /// </summary>
        public CCSystem ReplaceObject( Guid arg0 )
        {
            return base.ReloadObject( new object[] { arg0 } );
        }

        /// <summary>
        /// Looks up the object with this key through the base FindObject.
        /// </summary>
        public CCSystem FindObject(Guid arg0)
        {return base.FindObject(new object[] {arg0});
        }
        public new IEntityObjectList<CCSystem> Find(Qualifier q)
        {
            return base.Find(q);
        }
        /// <summary>
        /// Builds a Qualifier from a format string and its arguments, then queries the table with
        /// it.
        /// </summary>
        public IEntityObjectList<CCSystem> Find(string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }
        /// <summary>
        /// Runs the named stored procedure with the given arguments and returns the rows as
        /// CCSystem entities.
        /// </summary>
        public IEntityObjectList<CCSystem> FetchEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<CCSystem>)base.FindStoredProcedure(sSPName, args);
        }
        public new IEntityObjectList<CCSystem> FindAllObjects()
        {
            return (IEntityObjectList<CCSystem>)base.FindAllObjects();
        }
        /// <summary>
        /// Delegates to the context rather than to the factory base, and casts the result to a
        /// typed list.
        /// </summary>
        public IEntityObjectList<CCSystem> ReplaceEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<CCSystem>)Context.ReplaceEntityList(sSPName, args);
        }
        /// <summary>
        /// Like Find with a format string, but passes a row limit to the base query.
        /// </summary>
        public IEntityObjectList<CCSystem> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<CCSystem>)base.FindWithLimit(limit, q);
        }
   }
    #endregion
    #region CCSystemMap

    /// <summary>
    /// There are no comments for CCSystemMap in the schema.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class CCSystemMap : EntityMap
    {
        #region CreateEntityList

        /// <summary>
        /// builds an EntityObjectList from a collection of EntityObjects
        /// </summary>
        /// <param name="list">collection of entity objects</param>
        /// <returns>EntityObjectList with gives EntityObjects</returns>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            // Builds a typed list from any entity sequence; a null input yields an empty list
            // rather than null.
            EntityObjectList<CCSystem> eoList = new EntityObjectList<CCSystem>();
            if (list != null)
            {
                eoList.AddRange(list);
            }
            return eoList;
        }

        #endregion

        #region Constructor
        public override Type ObjectType
        {
            get { return typeof(CCSystem); }
        }

        public override Type ObjectTypeList
        {
            get { return typeof(EntityObjectList<CCSystem>); }
        }

        /// <summary>
        /// Must match the DataSet table name that WriteRelations looks up, which is "CCSystem".
        /// </summary>
        public override string TableName
        {
            get { return "CCSystem"; }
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
        public override IDictionary<object, Type> ClassMaps
        {
            get { return classMaps; }
        }

        /// <summary>
        /// These fixed answers describe a plain table: not a view, no custom insert, update or
        /// delete commands, no database suffix and no class-map column.
        /// </summary>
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
            get { return uniqueindexes; }
        }
        /// <summary>
        /// Returns null for any name; the uniqueindexes array is empty.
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

        #region GetRelationInfos

        /// <summary>
        /// builds the collection of Relationship objects to its parents and children
        /// </summary>
        ///<returns>IDictionary with RelationInfo objects as it's values</returns>
        protected override IDictionary GetRelationInfos()
        {
            // Registers five relations, all keyed on this table's CCSystemUid. The parent
            // ListSystem is matched on its SystemUid, and the four child tables on their own
            // CCSystemUid columns. The keys must equal the names used in the CCSystemBase
            // constructor and in the relations array.
            IDictionary tempList = new Hashtable(5);
            tempList.Add(@"CCSystem",
                new Neo.Core.Util.RelationInfo(Factory, typeof(CCSystem), typeof(ListSystem), "CCSystemUid", "SystemUid", System.Data.Rule.None, System.Data.Rule.None));
            tempList.Add(@"CppCCCCSystem",
                new Neo.Core.Util.RelationInfo(Factory, typeof(CCSystem), typeof(CppCC), "CCSystemUid", "CCSystemUid", System.Data.Rule.None, System.Data.Rule.None));
            tempList.Add(@"RelCCSystemSymptomCCSystem",
                new Neo.Core.Util.RelationInfo(Factory, typeof(CCSystem), typeof(RelCCSystemSymptom), "CCSystemUid", "CCSystemUid", System.Data.Rule.None, System.Data.Rule.None));
            tempList.Add(@"VisitCCCCSystem",
                new Neo.Core.Util.RelationInfo(Factory, typeof(CCSystem), typeof(VisitCC), "CCSystemUid", "CCSystemUid", System.Data.Rule.None, System.Data.Rule.None));
            tempList.Add(@"VisitHpiCCSystem",
                new Neo.Core.Util.RelationInfo(Factory, typeof(CCSystem), typeof(VisitHpi), "CCSystemUid", "CCSystemUid", System.Data.Rule.None, System.Data.Rule.None));

            return tempList;
        }

        #endregion

        #region GetPkInitializer
        /// <summary>
        /// returns an instance of the object that will set the Primary Key of a newly created object to its initial value
        /// </summary>
        /// <returns>the object, or null, that will set the Primary Key of a newly created object to its initial value</returns>
        public override IPkInitializer GetPkInitializer()
        {
            // Supplies the object the framework uses to set a new entity's primary key.
            return new NewGuidPkInitializer();
        }

        #endregion

        #region WriteBasicSchema

        /// <summary>
        /// Sets the schema of a created DataTable to this entity's schema

        /// </summary>

        protected override void WriteBasicSchema(DataTable table)
        {
            // Adds the eight columns in the same order as the columns array. DisplayOrder,
            // UserDefined and LastModifiedDate keep DataColumn's default AllowDBNull of true,
            // which is why the entity fills defaults and checks for DBNull itself.
            DataColumn column;

            // Unique is set here, and setting PrimaryKey below also makes the column disallow
            // DBNull.
            column = table.Columns.Add("CCSystemUid", typeof(System.Guid));
            column.Unique = true;

            column = table.Columns.Add("DisplayOrder", typeof(System.Int32));

            column = table.Columns.Add("UserDefined", typeof(System.Int16));

            // No MaxLength is set on the column, so the size of 50 reported by GetPropertyMaxSize
            // isn't enforced by the DataTable.
            column = table.Columns.Add("LicenseCode", typeof(System.String));
            column.AllowDBNull = true;

            // Override columns hold XML as plain strings; the entity serializes and deserializes
            // them through KdbOverrideCC.
            column = table.Columns.Add("ClinicCenterOverride", typeof(System.String));
            column.AllowDBNull = true; // attribute was nullable in the schema


            column = table.Columns.Add("ProviderOverride", typeof(System.String));
            column.AllowDBNull = true; // attribute was nullable in the schema


            column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));

            column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
            column.AllowDBNull = true; // attribute was nullable in the schema


            // A single-column primary key, matching pkcolumns and the one-value key arrays the
            // factory passes.
            table.PrimaryKey = new DataColumn[] { table.Columns["CCSystemUid"] };
        }

        #endregion
        #region WriteRelations

        /// <summary>
        /// Sets the relations of a created DataTable to this entity's relations

        /// </summary>
        protected override void WriteRelations(DataTable table)
        {
            // Each relation is added only if no relation of that name exists yet and the other
            // table is already in the DataSet. Running this again never adds a duplicate, and a
            // table that isn't loaded yet is simply skipped. Names take the form
            // "CCSystem*Table.Column".
            DataRelation relation;
            if (table.DataSet.Relations["CCSystem*ListSystem.SystemUid"] == null)
            {
                if (table.DataSet.Tables.Contains("ListSystem"))
                {
                    // Relations.Add creates the constraints by default and requires the parent
                    // column to be unique, which CCSystemUid is.
                    relation = table.DataSet.Relations.Add("CCSystem*ListSystem.SystemUid", table.DataSet.Tables["CCSystem"].Columns["CCSystemUid"], table.DataSet.Tables["ListSystem"].Columns["SystemUid"]);
                    relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;    // this amounts to NO ACTION
                    relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;    // this amounts to NO ACTION
                }
            }

            if (table.DataSet.Relations["CCSystem*CppCC.CCSystemUid"] == null)
            {
                if (table.DataSet.Tables.Contains("CppCC"))
                {
                    relation = table.DataSet.Relations.Add("CCSystem*CppCC.CCSystemUid", table.DataSet.Tables["CCSystem"].Columns["CCSystemUid"], table.DataSet.Tables["CppCC"].Columns["CCSystemUid"]);
                    relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;    // this amounts to NO ACTION
                    relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;    // this amounts to NO ACTION
                }
            }

            if (table.DataSet.Relations["CCSystem*RelCCSystemSymptom.CCSystemUid"] == null)
            {
                if (table.DataSet.Tables.Contains("RelCCSystemSymptom"))
                {
                    relation = table.DataSet.Relations.Add("CCSystem*RelCCSystemSymptom.CCSystemUid", table.DataSet.Tables["CCSystem"].Columns["CCSystemUid"], table.DataSet.Tables["RelCCSystemSymptom"].Columns["CCSystemUid"]);
                    relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;    // this amounts to NO ACTION
                    relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;    // this amounts to NO ACTION
                }
            }

            if (table.DataSet.Relations["CCSystem*VisitCC.CCSystemUid"] == null)
            {
                if (table.DataSet.Tables.Contains("VisitCC"))
                {
                    relation = table.DataSet.Relations.Add("CCSystem*VisitCC.CCSystemUid", table.DataSet.Tables["CCSystem"].Columns["CCSystemUid"], table.DataSet.Tables["VisitCC"].Columns["CCSystemUid"]);
                    relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;    // this amounts to NO ACTION
                    relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;    // this amounts to NO ACTION
                }
            }

            if (table.DataSet.Relations["CCSystem*VisitHpi.CCSystemUid"] == null)
            {
                if (table.DataSet.Tables.Contains("VisitHpi"))
                {
                    relation = table.DataSet.Relations.Add("CCSystem*VisitHpi.CCSystemUid", table.DataSet.Tables["CCSystem"].Columns["CCSystemUid"], table.DataSet.Tables["VisitHpi"].Columns["CCSystemUid"]);
                    relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;    // this amounts to NO ACTION
                    relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;    // this amounts to NO ACTION
                }
            }

        }

        #endregion

        #region HasColumn

        /// <summary>
        /// returns whether or not the EntityMap has a column with the specified name
        /// </summary>
        /// <param name="propName">Column name</param>

        /// <returns>
        /// true - The EntityMap contains this column<br />
        /// false - The EntityMap does not contain this column<br />
        ///</returns>        
        public override bool HasColumn(string propName)
        {
            // Linear, case-sensitive match against the column list; for example "displayorder"
            // returns false.
            foreach (string c in columns) if (c == propName) return true;
            return false;
        }

        #endregion

        #region IsRequired

        /// <summary>
        /// returns whether or not the PropertyDescriptor for the given property has an IsRequired attribute

        /// </summary>
        /// <param name="propName">Column name</param>
        /// <returns>
        /// true - the PropertyDescriptor for this property has an IsRequired attribute<br />
        /// false - the PropertyDescriptor for this property does not have an IsRequired attribute<br />
        ///</returns>
        public override bool IsRequired(string propName)
        {
            // Reports four required columns; LicenseCode, both overrides and LastModifiedByUid are
            // optional.
            switch(propName)
            {
                case "CCSystemUid":
                    return true;
                case "DisplayOrder":
                    return true;
                case "UserDefined":
                    return true;
                case "LastModifiedDate":
                    return true;
            }
            return false;
        }

        #endregion
        #region IsHidden

        /// <summary>
        /// returns whether or not the PropertyDescriptor for the given property has an IsHidden attribute

        /// </summary>
        /// <param name="propName">Column name</param>
        /// <returns>
        /// true - the PropertyDescriptor for this property has an IsHidden attribute<br />
        /// false - the PropertyDescriptor for this property does not have an IsHidden attribute<br />
        ///</returns>
        public override bool IsHidden(string propName)
        {
            // The switch has no cases, so every property reports not hidden.
            switch(propName)
            {

            }
            return false;
        }

        #endregion

        #region IsLargeProperty

        /// <summary>
        /// returns whether or not the PropertyDescriptor for the given property has an IsLargeProperty attribute

        /// </summary>
        /// <param name="propName">Column name</param>
        /// <returns>
        /// true - the PropertyDescriptor for this property has an IsLargeProperty attribute<br />
        /// false - the PropertyDescriptor for this property does not have an IsLargeProperty attribute<br />
        ///</returns>
        public override bool IsLargeProperty(string propName)
        {
            // The switch has no cases, so every property reports not large, consistent with the
            // empty largeProperties array.
            switch(propName)
            {

            }
            return false;
        }

        #endregion

        #region GetPropertyMaxSize

        /// <summary>
        /// Gets the value of the MaxSize attribute from the PropertyDescriptor for this property
        /// </summary>
        /// <param name="propName">Column name</param>

        /// <returns>
        /// value of the MaxSize attribute, -1 if the property does not have this attribute
        /// </returns>
        public override int GetPropertyMaxSize(string propName)
        {
            // Only LicenseCode has a size limit of 50; every other name yields -1.
            if (propName == "LicenseCode")
            {
                return 50;
            }
            return -1;
        }
        #endregion
        #region GetPropertyScale

        /// <summary>
        /// Gets the value of the Scale attribute from the PropertyDescriptor for this property
        /// </summary>
        /// <param name="propName">Column name</param>
        /// <returns>
        /// value of the Scale attribute, -1 if the property does not have this attribute
        /// </returns>
        public override int GetPropertyScale(string propName)
        {
            // No property defines a scale.
            return -1;
        }

        #endregion
        #region GetPropertyPrecision

        /// <summary>
        /// Gets the value of the Precision attribute from the PropertyDescriptor for this property
        /// </summary>
        /// <param name="propName">Column name</param>
        /// <returns>
        /// value of the Precision attribute, -1 if the property does not have this attribute
        /// </returns>
        public override int GetPropertyPrecision(string propName)
        {
            // Numeric precision is reported only for the two integer columns.
            switch(propName)
            {
                case "DisplayOrder":
                    return 10;
                case "UserDefined":
                    return 3;
            }
            return -1;
        }

        #endregion

        #region GetPropertyDateTimeBehavior
        /// <summary>
        /// Gets the value of the DateTimeBehavior attribute from the PropertyDescriptor for this property

        /// </summary>
        /// <param name="propName">Column name</param>
        /// <returns>
        /// value of the DateTimeBehavior attribute, DateTimeBehavior.None if the property does not have this attribute
        /// </returns>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            // Only LastModifiedDate is flagged UTC, which matches the conversion done in its
            // property.
            switch (propName)
            {
                case "LastModifiedDate":
                    return Neo.Core.DateTimeBehavior.Utc;
            }
            return DateTimeBehavior.None;
        }

        #endregion
        #region GetPropertyTypeName

        /// <summary>
        /// Gets the type used in the database for the given property (GUID, DATETIME, etc)

        /// </summary>

        /// <param name="propName">Column name</param>
        /// <returns>
        /// "GUID" or similar type name for the given column
        /// </returns>
        public override string GetPropertyTypeName(string propName)
        {
            // Database type names for the eight columns. Unlike GetPropertyType, an unknown name
            // throws ApplicationException instead of deferring to the base class.
            switch(propName)
            {
                case "CCSystemUid":
                    return "UNIQUEIDENTIFIER";
                case "DisplayOrder":
                    return "INTEGER";
                case "UserDefined":
                    return "TINYINT";
                case "LicenseCode":
                    return "VARCHAR";
                case "ClinicCenterOverride":
                    return "XML";
                case "ProviderOverride":
                    return "XML";
                case "LastModifiedDate":
                    return "DATETIME";
                case "LastModifiedByUid":
                    return "UNIQUEIDENTIFIER";
                default:
                    throw new ApplicationException(@"Unable to find property " + propName);
            }
        }
        #endregion
        #region GetPropertyType

        /// <summary>
        /// Gets the property type for the given property
        /// </summary>
        /// <param name="propName">Column name</param>
        /// <returns>
        /// the native property type for the given column
        /// </returns>
        public override Type GetPropertyType(string propName)
        {
            // The override columns report KdbOverrideCC even though their DataColumns are strings;
            // unknown names fall back to the base class.
            switch(propName)
            {
                case "CCSystemUid":
                    return typeof(System.Guid);
                case "DisplayOrder":
                    return typeof(System.Int32);
                case "UserDefined":
                    return typeof(System.Int16);
                case "LicenseCode":
                    return typeof(System.String);
                case "ClinicCenterOverride":
                    return typeof(KdbOverrideCC);
                case "ProviderOverride":
                    return typeof(KdbOverrideCC);
                case "LastModifiedDate":
                    return typeof(System.DateTime);
                case "LastModifiedByUid":
                    return typeof(System.Guid);
                default:
                    return base.GetPropertyType(propName);
            }
        }

        #endregion
        #region GetPropertyReferenceInfo

        /// <summary>
        /// Returns null, indicating that this schema does not relate columns to other objects
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            // Every name yields null.
            switch (propName)
            {
                default:
                    return null;
            }
        }

        #endregion
        #region GetXmlPropertyRootName

        /// <summary>
        /// returns the Xml root name
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
            // Both override columns share the KdbOverrideCCBase root element name; any other name
            // throws ApplicationException.
            switch(propName)
            {
                case "ClinicCenterOverride":
                    return KdbOverrideCCBase.RootName;
                case "ProviderOverride":
                    return KdbOverrideCCBase.RootName;
                default:
                    throw new ApplicationException(@"Unable to find property " + propName);
            }
        }

        #endregion

        #region Fields
        /// <summary>
        /// Static schema arrays shared by every map instance. columns and attributes list the same
        /// eight names in schema order, and relations lists the same five keys as GetRelationInfos.
        /// </summary>
        private static readonly string[] pkcolumns = { "CCSystemUid" };
        private static readonly string[] columns = { "CCSystemUid", "DisplayOrder", "UserDefined", "LicenseCode", "ClinicCenterOverride", "ProviderOverride", "LastModifiedDate", "LastModifiedByUid" };
        private static readonly string[] attributes = { "CCSystemUid", "DisplayOrder", "UserDefined", "LicenseCode", "ClinicCenterOverride", "ProviderOverride", "LastModifiedDate", "LastModifiedByUid" };
        private static readonly string[] relations = { "CCSystem", "CppCCCCSystem", "RelCCSystemSymptomCCSystem", "VisitCCCCSystem", "VisitHpiCCSystem" };
        /// <summary>
        /// Empty arrays: the map declares no unique indexes and no large properties.
        /// </summary>
        private static readonly string[] uniqueindexes = new string[] {  };
        private static readonly string[] largeProperties = new string[] {  };
        /// <summary>
        /// An empty dictionary, and classMaps is null to match the null ClassMapColumn.
        /// </summary>
        private readonly static StringDictionary extendedProperties = new StringDictionary();
        private static readonly IDictionary<object, Type> classMaps = null;

        #endregion
    }

    #endregion
    #endregion
}
