/*
 * Maps one row of the eRxWSlanleRiationHistoryMessageAudit table onto an entity object built on
 * the Neo framework, together with a typed relation list, a typed factory and the table's schema
 * map. The entity reads and writes its DataRow through GetRowValue/SetRowValue, and wraps its own
 * direct row access in the context's per-table read or write lock keyed by emap.TableName. The map
 * supplies column names, types, required flags and the two parent relations (eRxWSClinicCenter and
 * eRxWSPrescriber) that the entity registers in its constructor, so relation keys and column
 * strings must match across the classes. The factory and relation classes mostly narrow base-class
 * results to the typed list interface. LastModifiedDate is held in UTC in the row and returned in
 * local time, while DRULastFillDate is stored without time-zone conversion.
 */
using System;
using System.Data;
using Neo.Framework;
using cyviRix.Framework.Types;
using Neo.Core;
using Neo.Core.Util;
using System.Diagnostics.CodeAnalysis;
namespace cyviRix.Prm.BusinessObject {


    /// <summary>
    /// Typed entity over one DataRow of the audit table, exposing its eight columns as properties,
    /// the two parent rows as related objects, and the name-based
    /// GetProperty/SetProperty/IsDBNullValue access that the framework uses generically.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class eRxWSlanleRiationHistoryMessageAuditBase : Neo.Framework.EntityObject<eRxWSlanleRiationHistoryMessageAudit>
    {
        
        /// <summary>
        /// The row and context come from the base EntityObject, so Row, Context and emap are usable
        /// from here on.
        /// </summary>
        public eRxWSlanleRiationHistoryMessageAuditBase(DataRow aRow, ObjectContext aContext) : base (aRow, aContext) 
        {
            // Defaults are filled only for rows this context is creating, not for rows loaded from
            // storage, and only where the column is still DBNull, so a caller that seeded the key
            // or date keeps its value.
            if (IsCreated)
            {
                // generate PK value, if necessary
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    if (Row["eRxWSlanleRiationHistoryMessageAuditUid"] == System.DBNull.Value)
                        Row["eRxWSlanleRiationHistoryMessageAuditUid"] = System.Guid.NewGuid();
                    // The default is UTC because the LastModifiedDate accessors treat the stored
                    // value as UTC and convert it to local time on read.
                    if (Row["LastModifiedDate"] == System.DBNull.Value)
                        Row["LastModifiedDate"] = DateTime.UtcNow;
                });
            }
            // The relation names passed here must equal the keys that the map's GetRelationInfos
            // adds; a mismatch would leave the relation without its info.
            AddRelation("eRxWSClinicCenter", EntityMap.GetRelationInfo("eRxWSClinicCenter"));
            AddRelation("eRxWSPrescriber", EntityMap.GetRelationInfo("eRxWSPrescriber"));
        }
        
        public virtual System.Guid eRxWSlanleRiationHistoryMessageAuditUid
        {
            get { return GetRowValue<System.Guid>("eRxWSlanleRiationHistoryMessageAuditUid", false);  }
            set { SetRowValue<System.Guid>("eRxWSlanleRiationHistoryMessageAuditUid", value); }
        }
        
        public virtual System.Guid eRxWSClinicCenterUid
        {
            get { return GetRowValue<System.Guid>("eRxWSClinicCenterUid", false);  }
            set { SetRowValue<System.Guid>("eRxWSClinicCenterUid", value); }
        }
        
        public virtual System.Guid eRxWSPrescriberUid
        {
            get { return GetRowValue<System.Guid>("eRxWSPrescriberUid", false);  }
            set { SetRowValue<System.Guid>("eRxWSPrescriberUid", value); }
        }
        
        public virtual System.String RelatesToMessageID
        {
            get { return GetRowValue<System.String>("RelatesToMessageID", true);  }
            set { SetRowValue<System.String>("RelatesToMessageID", value); }
        }
        
        public virtual PrmDateTime DRULastFillDate
        {
            // The raw DateTime read from the row is wrapped in a PrmDateTime on every get, so each
            // call returns a new wrapper.
            get { return new cyviRix.Framework.Types.PrmDateTime(GetRowValue<System.DateTime>("DRULastFillDate", true));  }
            // Both null and PrmDateTime.Min are written as DBNull, so Min acts as the empty date;
            // any other value goes through Convert.ChangeType to DateTime before it is stored,
            // with no UTC conversion, unlike LastModifiedDate.
            set { SetRowValue<cyviRix.Framework.Types.PrmDateTime>("DRULastFillDate", (value == null || value == PrmDateTime.Min) ? System.DBNull.Value : System.Convert.ChangeType(value, typeof(System.DateTime))); }
        }
        
        public virtual System.String BenefitsCoordination
        {
            get { return GetRowValue<System.String>("BenefitsCoordination", true);  }
            set { SetRowValue<System.String>("BenefitsCoordination", value); }
        }
        
        public virtual System.DateTime LastModifiedDate
        {
            // The stored value is treated as UTC and shifted to local time; for example, 12:00
            // stored on a machine at UTC+2 reads back as 14:00. DateTime.MinValue is returned
            // unchanged so the empty sentinel is not shifted.
            get { var val = GetRowValue<System.DateTime>("LastModifiedDate", true); return (val == System.DateTime.MinValue) ? val : val.ToLocalTime(); }
            // The reverse of the getter: a local time is shifted to UTC before storage, again
            // leaving DateTime.MinValue untouched, so a get after a set round-trips the same local
            // time.
            set { var val = (System.DateTime) System.Convert.ChangeType(value, typeof(System.DateTime)); SetRowValue<System.DateTime>("LastModifiedDate", (val == System.DateTime.MinValue) ? val : val.ToUniversalTime()); }
        }
        
        public virtual System.Guid LastModifiedByUid
        {
            get { return GetRowValue<System.Guid>("LastModifiedByUid", false);  }
            set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
        }
        
        /// <summary>
        /// Plain relation accessor: only the foreign key is read under the read lock, and the
        /// lookup itself, through GetRelatedObject, runs after the lock is released; a DBNull key
        /// yields null, but Guid.Empty is looked up like any other key.
        /// </summary>
        public virtual ListeRxWSClinicCenter eRxWSClinicCenter
        {
            get { 
                var uidObj = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate { return Row["eRxWSClinicCenterUid"]; });
                if (uidObj != System.DBNull.Value)
                {
                    return (ListeRxWSClinicCenter)GetRelatedObject("ListeRxWSClinicCenter", uidObj);
                }
                return null;
            }
            // The setter hands the parent object and the key column names on both sides to
            // SetRelatedObject, which updates eRxWSClinicCenterUid in this row.
            set { SetRelatedObject(value, "eRxWSClinicCenterUid", "eRxWSClinicCenterUid"); }
        }
        
        
        /// <summary>
        /// Alternative accessor for the same parent: unlike eRxWSClinicCenter it performs the whole
        /// lookup inside the read lock and goes through Context.GetObjectFromTable with the
        /// ForceReload and LocalOnly load rules instead of GetRelatedObject.
        /// </summary>
        public virtual ListeRxWSClinicCenter eRxWSClinicCenterPreferred
        {
            get {
                return Context.EntityObjectLock.PerformUsingReadLock<ListeRxWSClinicCenter>(emap.TableName, delegate {
                    var uidObj = Row["eRxWSClinicCenterUid"];
                    if (uidObj != System.DBNull.Value)
                    {
                        return Context.GetObjectFromTable<ListeRxWSClinicCenter>(uidObj, Neo.Core.ObjectContext.LoadRules.ForceReload|Neo.Core.ObjectContext.LoadRules.LocalOnly);
                    }
                    return null;
                });
            }
            set { SetRelatedObject(value, "eRxWSClinicCenterUid", "eRxWSClinicCenterUid"); }
        }
        
        
        /// <summary>
        /// Same pattern as eRxWSClinicCenter, keyed by eRxWSPrescriberUid: the key is read under
        /// the read lock, the GetRelatedObject lookup runs outside it, and DBNull yields null.
        /// </summary>
        public virtual ListeRxWSPrescriber eRxWSPrescriber
        {
            get { 
                var uidObj = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate { return Row["eRxWSPrescriberUid"]; });
                if (uidObj != System.DBNull.Value)
                {
                    return (ListeRxWSPrescriber)GetRelatedObject("ListeRxWSPrescriber", uidObj);
                }
                return null;
            }
            set { SetRelatedObject(value, "eRxWSPrescriberUid", "eRxWSPrescriberUid"); }
        }
        
        
        /// <summary>
        /// Prescriber counterpart of eRxWSClinicCenterPreferred, with the lookup held inside the
        /// read lock and the same load rules passed to GetObjectFromTable.
        /// </summary>
        public virtual ListeRxWSPrescriber eRxWSPrescriberPreferred
        {
            get {
                return Context.EntityObjectLock.PerformUsingReadLock<ListeRxWSPrescriber>(emap.TableName, delegate {
                    var uidObj = Row["eRxWSPrescriberUid"];
                    if (uidObj != System.DBNull.Value)
                    {
                        return Context.GetObjectFromTable<ListeRxWSPrescriber>(uidObj, Neo.Core.ObjectContext.LoadRules.ForceReload|Neo.Core.ObjectContext.LoadRules.LocalOnly);
                    }
                    return null;
                });
            }
            set { SetRelatedObject(value, "eRxWSPrescriberUid", "eRxWSPrescriberUid"); }
        }

    
        // ---------------------------------------------------------
        // Neo.Core.IEntityObject Members:
        // ---------------------------------------------------------

        
        public override bool IsDBNullValue(string propName)
        {
            // Answers from the raw row under the read lock, so a column is reported as null only
            // when it holds DBNull; Guid.Empty or an empty string counts as set.
            return Context.EntityObjectLock.PerformUsingReadLock<bool>(emap.TableName, delegate {
                switch (propName)
                {
                    case "eRxWSlanleRiationHistoryMessageAuditUid": return Row["eRxWSlanleRiationHistoryMessageAuditUid"] == System.DBNull.Value;
                    case "eRxWSClinicCenterUid": return Row["eRxWSClinicCenterUid"] == System.DBNull.Value;
                    case "eRxWSPrescriberUid": return Row["eRxWSPrescriberUid"] == System.DBNull.Value;
                    case "RelatesToMessageID": return Row["RelatesToMessageID"] == System.DBNull.Value;
                    case "DRULastFillDate": return Row["DRULastFillDate"] == System.DBNull.Value;
                    case "BenefitsCoordination": return Row["BenefitsCoordination"] == System.DBNull.Value;
                    case "LastModifiedDate": return Row["LastModifiedDate"] == System.DBNull.Value;
                    case "LastModifiedByUid": return Row["LastModifiedByUid"] == System.DBNull.Value;
                    // Unknown names, including the relation names eRxWSClinicCenter and
                    // eRxWSPrescriber, report false rather than throwing.
                    default: return false;
                }
            });
        }

        /// <summary>
        /// True once the key, both parent keys, RelatesToMessageID, DRULastFillDate and
        /// BenefitsCoordination are all non-DBNull; LastModifiedDate and LastModifiedByUid are not
        /// part of the check.
        /// </summary>
        public override bool IsComplete
        {
            get { return (Row["eRxWSlanleRiationHistoryMessageAuditUid"] != System.DBNull.Value
                          && Row["eRxWSClinicCenterUid"] != System.DBNull.Value
                          && Row["eRxWSPrescriberUid"] != System.DBNull.Value
                          && Row["RelatesToMessageID"] != System.DBNull.Value
                          && Row["DRULastFillDate"] != System.DBNull.Value
                          && Row["BenefitsCoordination"] != System.DBNull.Value); }
        }

        public override object GetProperty(string propName)
        {
            // Nullable columns are checked for DBNull first and returned as null, so callers see
            // null instead of a default value; the Guid columns are returned through their typed
            // getters without that check.
            switch (propName)
            {
                case "eRxWSlanleRiationHistoryMessageAuditUid": return this.eRxWSlanleRiationHistoryMessageAuditUid;
                case "eRxWSClinicCenterUid": return this.eRxWSClinicCenterUid;
                case "eRxWSPrescriberUid": return this.eRxWSPrescriberUid;
                case "RelatesToMessageID": return this.Row["RelatesToMessageID"] == System.DBNull.Value ? null : (object)this.RelatesToMessageID;
                case "DRULastFillDate": return this.Row["DRULastFillDate"] == System.DBNull.Value ? null : (object)this.DRULastFillDate;
                case "BenefitsCoordination": return this.Row["BenefitsCoordination"] == System.DBNull.Value ? null : (object)this.BenefitsCoordination;
                case "LastModifiedDate": return this.Row["LastModifiedDate"] == System.DBNull.Value ? null : (object)this.LastModifiedDate;
                case "LastModifiedByUid": return this.LastModifiedByUid;
                // Relation names resolve to the related objects through the plain accessors, not
                // the Preferred variants.
                case "eRxWSClinicCenter": return this.eRxWSClinicCenter;
                case "eRxWSPrescriber": return this.eRxWSPrescriber;
                // Names not listed here, including any Preferred accessor, fall through to the
                // base implementation.
                default: return base.GetProperty(propName);
            }
        }

        public override void SetProperty(string propName, object value)
        {
            switch (propName)
            {
                // A null value becomes Guid.Empty rather than DBNull, so after SetProperty(key,
                // null) IsDBNullValue reports false for that column; other values must be
                // convertible by Convert.ChangeType to Guid or the call throws.
                case "eRxWSlanleRiationHistoryMessageAuditUid": this.eRxWSlanleRiationHistoryMessageAuditUid = (System.Guid)System.Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)); break;
                case "eRxWSClinicCenterUid": this.eRxWSClinicCenterUid = (System.Guid)System.Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)); break;
                case "eRxWSPrescriberUid": this.eRxWSPrescriberUid = (System.Guid)System.Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)); break;
                // For nullable columns a null value writes DBNull straight into the row under the
                // write lock, bypassing the typed setter; non-null values go through
                // Convert.ChangeType and then the setter.
                case "RelatesToMessageID":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate { return Row["RelatesToMessageID"] = System.DBNull.Value; });
                    else
                        this.RelatesToMessageID = (System.String)System.Convert.ChangeType(value, typeof(System.String));
                    break;
                case "DRULastFillDate":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate { return Row["DRULastFillDate"] = System.DBNull.Value; });
                    else
                        this.DRULastFillDate = new cyviRix.Framework.Types.PrmDateTime(value);
                    break;
                case "BenefitsCoordination":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate { return Row["BenefitsCoordination"] = System.DBNull.Value; });
                    else
                        this.BenefitsCoordination = (System.String)System.Convert.ChangeType(value, typeof(System.String));
                    break;
                case "LastModifiedDate":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate { return Row["LastModifiedDate"] = System.DBNull.Value; });
                    else
                        this.LastModifiedDate = ((System.DateTime)System.Convert.ChangeType(value, typeof(System.DateTime))).ToUniversalTime();
                    break;
                case "LastModifiedByUid": this.LastModifiedByUid = (System.Guid)System.Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)); break;
                // Unlisted names, including the relation names, are delegated to the base class.
                default: base.SetProperty(propName, value); break;
            }
        }
    }

    /// <summary>
    /// Auto-generated type-safe relation iterator object for representing relations on
    /// eRxWSlanleRiationHistoryMessageAudit object.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class eRxWSlanleRiationHistoryMessageAuditRelation : Neo.Framework.ObjectRelationBase<eRxWSlanleRiationHistoryMessageAudit>  {
        /// <summary>
        /// Both constructors pass straight to ObjectRelationBase; the second also sets the update
        /// and delete rules applied to the relation.
        /// </summary>
        public eRxWSlanleRiationHistoryMessageAuditRelation(Neo.Core.IEntityObject eo, string aRelation) : base (eo, aRelation) {}
        public eRxWSlanleRiationHistoryMessageAuditRelation(Neo.Core.IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }
        /// <summary>
        /// Get the contents of this list of eRxWSlanleRiationHistoryMessageAudit objects as a readonly list.
        /// </summary>
        public Neo.Core.IEntityObjectList<eRxWSlanleRiationHistoryMessageAudit> GetReadOnlyList() {
            // Each list method starts from an empty list built by the entity map factory, so the
            // result is a separate list that the base class then fills.
            Neo.Core.IEntityObjectList<eRxWSlanleRiationHistoryMessageAudit> list = ObjectContext.EntityMapFactory.CreateEntityList<eRxWSlanleRiationHistoryMessageAudit>();
            CopyToListAndMakeReadOnly(list);
            return list;
        }

        /// <summary>
        /// Get the contents of this list of eRxWSlanleRiationHistoryMessageAudit objects as a list, in
        /// the sorted order specified by the propName parameter.
        /// </summary>
        public Neo.Core.IEntityObjectList<eRxWSlanleRiationHistoryMessageAudit> GetSortedList(string propName, Neo.Core.SortDirection dir) {
            Neo.Core.IEntityObjectList<eRxWSlanleRiationHistoryMessageAudit> list = ObjectContext.EntityMapFactory.CreateEntityList<eRxWSlanleRiationHistoryMessageAudit>();
            // The single-name overload and the array overload differ only in which
            // CopyToListAndSort overload receives the sort keys.
            CopyToListAndSort(list, propName, dir);
            return list;
        }
        /// <summary>
        /// Get the contents of this list of eRxWSlanleRiationHistoryMessageAudit objects as a list, in
        /// the sorted order specified by the propName parameter.
        /// </summary>
        public Neo.Core.IEntityObjectList<eRxWSlanleRiationHistoryMessageAudit> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir) {
            Neo.Core.IEntityObjectList<eRxWSlanleRiationHistoryMessageAudit> list = ObjectContext.EntityMapFactory.CreateEntityList<eRxWSlanleRiationHistoryMessageAudit>();
            CopyToListAndSort(list, propertyNames, dir);
            return list;
        }
        /// <summary>
        /// Get the contents of this list of eRxWSlanleRiationHistoryMessageAudit objects as a list, in
        /// the sorted order specified by the comparer parameter.
        /// </summary>
        public Neo.Core.IEntityObjectList<eRxWSlanleRiationHistoryMessageAudit> GetSortedList(System.Collections.IComparer comparer) {
            Neo.Core.IEntityObjectList<eRxWSlanleRiationHistoryMessageAudit> list = ObjectContext.EntityMapFactory.CreateEntityList<eRxWSlanleRiationHistoryMessageAudit>();
            CopyToListAndSort(list, comparer);
            return list;
        }

        /// <summary>
        /// Hides the base Find only to cast its result to the typed list interface; the qualifier
        /// format and parameters are passed through unchanged.
        /// </summary>
        public new Neo.Core.IEntityObjectList<eRxWSlanleRiationHistoryMessageAudit> Find(string qualifierFormat, params object[] parameters) { return (Neo.Core.IEntityObjectList<eRxWSlanleRiationHistoryMessageAudit>)base.Find(qualifierFormat, parameters); }
    }

    /// <summary>
    /// Typed factory over the table: most members forward to ObjectFactoryTable or the context and
    /// cast the untyped list they return.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class eRxWSlanleRiationHistoryMessageAuditFactory : Neo.Framework.ObjectFactoryTable<eRxWSlanleRiationHistoryMessageAudit> {
        public eRxWSlanleRiationHistoryMessageAuditFactory(Neo.Core.ObjectContext context) : base(context) { }
          /// <summary>
          /// The single Guid is wrapped in a one-element array because the primary key has exactly
          /// one column, eRxWSlanleRiationHistoryMessageAuditUid.
          /// </summary>
          public eRxWSlanleRiationHistoryMessageAudit CreateObject(System.Guid pkvalue) { return base.CreateObject(new object[] { pkvalue }); }
  
        /// <summary>
        /// Delegates to ReloadObject with the key, so the object comes back through a reload rather
        /// than through a cached lookup.
        /// </summary>
        public eRxWSlanleRiationHistoryMessageAudit ReplaceObject(System.Guid arg0) { return ReloadObject(arg0); }
        
  
        /// <summary>
        /// Looks up by the single-column primary key, wrapped in an array as in CreateObject.
        /// </summary>
        public eRxWSlanleRiationHistoryMessageAudit FindObject(System.Guid arg0) { return base.FindObject(new object[] { arg0 }); }
        
        public new Neo.Core.IEntityObjectList<eRxWSlanleRiationHistoryMessageAudit> Find(Neo.Core.Qualifier q) { return base.Find(q); }
        
        public new Neo.Core.IEntityObjectList<eRxWSlanleRiationHistoryMessageAudit> Find(string qualifierFormat, params object[] parameters) {
            // The format string and parameters are turned into a Qualifier first, so this overload
            // and Find(Qualifier) end in the same base query.
            Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }
 
        /// <summary>
        /// Runs the named stored procedure with the given arguments through FindStoredProcedure and
        /// casts the result to the typed list.
        /// </summary>
        public Neo.Core.IEntityObjectList<eRxWSlanleRiationHistoryMessageAudit> FetchEntityList(string sSPName, params object[] args) { return (Neo.Core.IEntityObjectList<eRxWSlanleRiationHistoryMessageAudit>)FindStoredProcedure(sSPName, args); }
        
        public new Neo.Core.IEntityObjectList<eRxWSlanleRiationHistoryMessageAudit> FindAllObjects() { return (Neo.Core.IEntityObjectList<eRxWSlanleRiationHistoryMessageAudit>) base.FindAllObjects(); }
 
        /// <summary>
        /// Unlike FetchEntityList, this goes through Context.ReplaceEntityList instead of the
        /// factory's stored-procedure lookup.
        /// </summary>
        public Neo.Core.IEntityObjectList<eRxWSlanleRiationHistoryMessageAudit> ReplaceEntityList(string sSPName, params object[] args) { return (Neo.Core.IEntityObjectList<eRxWSlanleRiationHistoryMessageAudit>)Context.ReplaceEntityList(sSPName, args); }
 
        public new Neo.Core.IEntityObjectList<eRxWSlanleRiationHistoryMessageAudit> FindWithLimit(int limit, string qualifierFormat, params object[] parameters) {
            // The qualifier is built the same way as in Find, then passed with the row limit to
            // the base FindWithLimit.
            Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
            return (Neo.Core.IEntityObjectList<eRxWSlanleRiationHistoryMessageAudit>) base.FindWithLimit(limit, q);
        }
   }

    /// <summary>
    /// Schema and metadata for the eRxWSlanleRiationHistoryMessageAudit table. The column names here
    /// must match the strings used in the entity class.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class eRxWSlanleRiationHistoryMessageAuditMap : Neo.Framework.EntityMap 
    {
        
        /// <summary>
        /// A null input yields an empty typed list rather than null; otherwise every given object
        /// is added in enumeration order.
        /// </summary>
        public override Neo.Core.IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<Neo.Core.IEntityObject> list)
        {
            var result = new Neo.Framework.EntityObjectList<eRxWSlanleRiationHistoryMessageAudit>();
            if (list != null)
                result.AddRange(list);
            return result;
        }
    
        
        public override System.Type ObjectType
        {
            get { return typeof(eRxWSlanleRiationHistoryMessageAudit); }
        }
        
        public override System.Type ObjectTypeList
        {
            get { return typeof(Neo.Framework.EntityObjectList<eRxWSlanleRiationHistoryMessageAudit>); }    
        }
        
        /// <summary>
        /// This name is the key for the per-table locks taken by the entity and must match the
        /// DataSet table name used in WriteRelations.
        /// </summary>
        public override string TableName
        {
            get { return "eRxWSlanleRiationHistoryMessageAudit"; }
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

        public override System.Collections.Generic.IDictionary<object, System.Type> ClassMaps
        {
            get { return classMaps; }
        }
        
        /// <summary>
        /// All six flags report a plain table using the framework's standard insert, update and
        /// delete commands.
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
        
        public override string DatabaseSuffix {
            get { return ""; }
        }  

        /// <summary>
        /// No class-map column and a null classMaps dictionary mean every row of this table maps to
        /// the one entity type.
        /// </summary>
        public override string ClassMapColumn
        {
            get { return null; }
        }  

        public override string[] UniqueIndexes
        {
            get { return uniqueindexes; }
        }

        /// <summary>
        /// Only the name IX_eRxWSlanleRiationHistoryMessageAudit is known: it covers the clinic
        /// center key, the prescriber key and RelatesToMessageID, so that triple is what the index
        /// spans; any other name returns null.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            switch (uniqueIndex)
            {
                case "IX_eRxWSlanleRiationHistoryMessageAudit": return new string[] {"eRxWSClinicCenterUid",
                 "eRxWSPrescriberUid",
                 "RelatesToMessageID"};
            }
            return null;
        }   
        
        public override System.Collections.Specialized.StringDictionary ExtendedProperties
        {
            get { return extendedProperties; }
        }  
        
        protected override System.Collections.IDictionary GetRelationInfos()
        {
            // The keys added here are the names the entity passes to AddRelation and lists in the
            // relations array; each RelationInfo pairs the parent list type with this entity type
            // over the same-named key column on both sides.
            var result = new System.Collections.Hashtable(2);
            result.Add("eRxWSClinicCenter", new RelationInfo(this.Factory, typeof(ListeRxWSClinicCenter), typeof(eRxWSlanleRiationHistoryMessageAudit), "eRxWSClinicCenterUid", "eRxWSClinicCenterUid"));
            result.Add("eRxWSPrescriber", new RelationInfo(this.Factory, typeof(ListeRxWSPrescriber), typeof(eRxWSlanleRiationHistoryMessageAudit), "eRxWSPrescriberUid", "eRxWSPrescriberUid"));
            return result; 
        }
        
        /// <summary>
        /// New keys are Guids, matching the Guid.NewGuid default the entity constructor assigns
        /// when the key is still DBNull.
        /// </summary>
        public override Neo.Core.IPkInitializer GetPkInitializer()
        {
            return new Neo.Framework.NewGuidPkInitializer();
        }
        
        protected override void WriteBasicSchema(System.Data.DataTable table)
        {
            // Primary Key Columns
            table.Columns.Add("eRxWSlanleRiationHistoryMessageAuditUid", typeof(System.Guid)).Unique = true;
            
            // Columns
            table.Columns.Add("eRxWSClinicCenterUid", typeof(System.Guid));
            // Apart from LastModifiedByUid, these columns keep the DataColumn default for
            // AllowDBNull, which also permits DBNull, so IsRequired is not enforced by the
            // DataTable itself.
            table.Columns.Add("eRxWSPrescriberUid", typeof(System.Guid));
            table.Columns.Add("RelatesToMessageID", typeof(System.String));
            table.Columns.Add("DRULastFillDate", typeof(System.DateTime));
            table.Columns.Add("BenefitsCoordination", typeof(System.String));
            table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
            table.Columns.Add("LastModifiedByUid", typeof(System.Guid)).AllowDBNull = true;
            // Setting PrimaryKey makes the DataTable reject duplicate or DBNull keys in that
            // column.
            table.PrimaryKey = new System.Data.DataColumn[] { table.Columns["eRxWSlanleRiationHistoryMessageAuditUid"] };
        }
                
        protected override void WriteRelations(System.Data.DataTable table)
        {
            // The relation is added only when it does not exist yet and the parent table is
            // already in the DataSet; if the parent table is added later, this call creates
            // nothing for it. The name follows the Parent*Child.Column pattern.
            if (table.DataSet.Relations["ListeRxWSClinicCenter*eRxWSlanleRiationHistoryMessageAudit.eRxWSClinicCenterUid"] == null && table.DataSet.Tables.Contains("ListeRxWSClinicCenter")) {
                var relation1 = table.DataSet.Relations.Add("ListeRxWSClinicCenter*eRxWSlanleRiationHistoryMessageAudit.eRxWSClinicCenterUid", table.DataSet.Tables["ListeRxWSClinicCenter"].Columns["eRxWSClinicCenterUid"], table.DataSet.Tables["eRxWSlanleRiationHistoryMessageAudit"].Columns["eRxWSClinicCenterUid"]);
                // Rule.None on both rules means changing or deleting a parent row leaves the child
                // audit rows unchanged in the DataSet.
                relation1.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                relation1.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
            // Same guarded creation for the prescriber parent, with the same no-cascade rules.
            if (table.DataSet.Relations["ListeRxWSPrescriber*eRxWSlanleRiationHistoryMessageAudit.eRxWSPrescriberUid"] == null && table.DataSet.Tables.Contains("ListeRxWSPrescriber")) {
                var relation2 = table.DataSet.Relations.Add("ListeRxWSPrescriber*eRxWSlanleRiationHistoryMessageAudit.eRxWSPrescriberUid", table.DataSet.Tables["ListeRxWSPrescriber"].Columns["eRxWSPrescriberUid"], table.DataSet.Tables["eRxWSlanleRiationHistoryMessageAudit"].Columns["eRxWSPrescriberUid"]);
                relation2.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                relation2.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
        }

        public override bool HasColumn(string propName)
        {
            // Linear scan over the eight column names; matching is exact and case-sensitive, so
            // relation names return false.
            foreach (string attr in columns) if (attr == propName) return true;
            return false;
        }
        
        public override bool IsRequired(string propName)
        {
            // Seven columns are required; LastModifiedByUid falls to the default and is optional,
            // consistent with its explicit AllowDBNull in WriteBasicSchema.
            switch (propName)
            {
                case "eRxWSlanleRiationHistoryMessageAuditUid": return true;
                case "eRxWSClinicCenterUid": return true;
                case "eRxWSPrescriberUid": return true;
                case "RelatesToMessageID": return true;
                case "DRULastFillDate": return true;
                case "BenefitsCoordination": return true;
                case "LastModifiedDate": return true;
                default: return false;
            }
        }
        
        /// <summary>
        /// With no cases, every name, known or unknown, returns false; IsLargeProperty below works
        /// the same way and agrees with the empty largeProperties array.
        /// </summary>
        public override bool IsHidden(string propName)
        {
            switch (propName)
            {
            	default: return false;
            }
        }
        
        public override bool IsLargeProperty(string propName)
        {
            switch (propName)
            {
            	default: return false;
            }
        }
        
        /// <summary>
        /// RelatesToMessageID is limited to 35 characters; every other name, known or not, gets -1.
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
        {
            switch (propName)
            {
                case "RelatesToMessageID": return 35;
                default: return -1;
            }
        } 
        
        /// <summary>
        /// Scale and precision have no cases, so every name returns -1.
        /// </summary>
        public override int GetPropertyScale(string propName)
        {
            switch (propName)
            {
            	default: return -1;
            }
        } 
          
        public override int GetPropertyPrecision(string propName)
        {
            switch (propName)
            {
            	default: return -1;
            }
        }   
        
        /// <summary>
        /// Only LastModifiedDate is marked UTC, matching the conversions in its accessors;
        /// DRULastFillDate stays at None, in line with its unconverted storage type name.
        /// </summary>
        public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
            switch (propName)
            {
                case "LastModifiedDate": return Neo.Core.DateTimeBehavior.Utc;
                default: return DateTimeBehavior.None;
            }
        }

        /// <summary>
        /// Unlike GetPropertyType, an unknown name throws ApplicationException instead of deferring
        /// to the base class, and relation names are unknown here. BenefitsCoordination is typed
        /// XML in storage but handled as a string by the entity.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            switch (propName)
            {
                case "eRxWSlanleRiationHistoryMessageAuditUid": return "UNIQUEIDENTIFIER";
                case "eRxWSClinicCenterUid": return "UNIQUEIDENTIFIER";
                case "eRxWSPrescriberUid": return "UNIQUEIDENTIFIER";
                case "RelatesToMessageID": return "VARCHAR";
                case "DRULastFillDate": return "PRMDATETIMEUNCONVERTED";
                case "BenefitsCoordination": return "XML";
                case "LastModifiedDate": return "DATETIME";
                case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
                default: throw new System.ApplicationException("Unable to find property " + propName);    
            }
        }   
        
        /// <summary>
        /// DRULastFillDate is reported as PrmDateTime, the type its property exposes, while the
        /// DataTable column holds a DateTime.
        /// </summary>
        public override Type GetPropertyType(string propName)
        {
            switch (propName)
            {
                case "eRxWSlanleRiationHistoryMessageAuditUid": return typeof(System.Guid);
                case "eRxWSClinicCenterUid": return typeof(System.Guid);
                case "eRxWSPrescriberUid": return typeof(System.Guid);
                case "RelatesToMessageID": return typeof(System.String);
                case "DRULastFillDate": return typeof(cyviRix.Framework.Types.PrmDateTime);
                case "BenefitsCoordination": return typeof(System.String);
                case "LastModifiedDate": return typeof(System.DateTime);
                case "LastModifiedByUid": return typeof(System.Guid);
            	default: return base.GetPropertyType(propName);
            }
        }
        
        /// <summary>
        /// Keyed by the foreign-key column name rather than the relation name, and builds a new
        /// RelationInfo on each call with the same arguments as GetRelationInfos; other names
        /// return null.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            switch (propName)
            {
                case "eRxWSClinicCenterUid": return new RelationInfo(this.Factory, typeof(ListeRxWSClinicCenter), typeof(eRxWSlanleRiationHistoryMessageAudit), "eRxWSClinicCenterUid", "eRxWSClinicCenterUid");
                case "eRxWSPrescriberUid": return new RelationInfo(this.Factory, typeof(ListeRxWSPrescriber), typeof(eRxWSlanleRiationHistoryMessageAudit), "eRxWSPrescriberUid", "eRxWSPrescriberUid");
            	default: return null;
            }
        }        
        
        /// <summary>
        /// With no cases, every name, BenefitsCoordination included, throws ApplicationException.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
            switch (propName)
            {
            	default: throw new System.ApplicationException("Unable to find property " + propName);    
            }
        }
        
         
        /// <summary>
        ///  Construct the EntityMap for this object.
        /// </summary>
        public eRxWSlanleRiationHistoryMessageAuditMap() {}
        // ---------------------------------------------------------
        // Private implementation area:
        // ---------------------------------------------------------
        

        private static readonly string[] pkcolumns = new string[] {
            "eRxWSlanleRiationHistoryMessageAuditUid"};

        /// <summary>
        /// The same eight names in the same order as attributes; HasColumn scans this array, so a
        /// new column must be added here and to the property switches.
        /// </summary>
        private static readonly string[] columns = new string[] { 
            "eRxWSlanleRiationHistoryMessageAuditUid",
            "eRxWSClinicCenterUid",
            "eRxWSPrescriberUid",
            "RelatesToMessageID",
            "DRULastFillDate",
            "BenefitsCoordination",
            "LastModifiedDate",
            "LastModifiedByUid"};

        private static readonly string[] attributes = new string[] { 
            "eRxWSlanleRiationHistoryMessageAuditUid",
            "eRxWSClinicCenterUid",
            "eRxWSPrescriberUid",
            "RelatesToMessageID",
            "DRULastFillDate",
            "BenefitsCoordination",
            "LastModifiedDate",
            "LastModifiedByUid"};

        /// <summary>
        /// Must list exactly the keys that GetRelationInfos adds and that the constructor passes to
        /// AddRelation.
        /// </summary>
        private static readonly string[] relations = new string[] { 
            "eRxWSClinicCenter",
            "eRxWSPrescriber"};

        /// <summary>
        /// The one name that GetUniqueIndexColumns recognises.
        /// </summary>
        private static readonly string[] uniqueindexes = new string[] {
            "IX_eRxWSlanleRiationHistoryMessageAudit"
        };        
        
        /// <summary>
        /// Left empty, agreeing with IsLargeProperty returning false for every name.
        /// </summary>
        private static readonly string[] largeProperties = new string[] {
        };
        
        /// <summary>
        /// A single empty dictionary shared by every instance of the map through
        /// ExtendedProperties.
        /// </summary>
        private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();

        /// <summary>
        /// Null, together with the null ClassMapColumn, so there is no per-row subtype mapping.
        /// </summary>
        private static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;
    }
}
