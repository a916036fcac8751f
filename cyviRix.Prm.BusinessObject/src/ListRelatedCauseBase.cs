/*
 * Holds one ListRelatedCause record as typed properties over a DataRow with a relation to
 * Superbill entities, alongside a relation helper and a factory that return typed lists of these
 * entities. The entity fills defaults for new rows, exposes each column through getters and
 * setters, and offers name-based GetProperty, SetProperty and IsDBNullValue that map a string onto
 * the same columns. New-row defaults and null assignments write the row under the context's write
 * lock keyed by the table name, and IsDBNullValue reads under the matching read lock.
 * LastModifiedDate is stored in UTC and returned in local time. The relation and factory classes
 * mostly cast base-class results to the typed list interface.
 */
using System;
using System.Collections;
using Neo;
using Neo.Framework;
using Neo.Core;
namespace cyviRix.Prm.BusinessObject
{
    #region ListRelatedCauseView
    // This is a public class that will be used by the application
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ListRelatedCauseBase : EntityObject<ListRelatedCause>
    {
        /// <summary>
        /// Created once in the constructor and returned as is by SuperbillRelatedCause, so every
        /// caller shares the same relation object.
        /// </summary>
        private readonly SuperbillRelation _SuperbillRelatedCause;

        #region Factory Constructor
        public ListRelatedCauseBase(System.Data.DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {
            // Defaults are applied only to newly created rows and only where the column is DBNull,
            // so values already present are kept. For example, a new row with all four columns
            // empty gets a fresh Guid key, Inactive false, the current UTC time and UserDefined 1.
            if (IsCreated)
            {
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
                    if (Row["RelatedCauseUid"] == DBNull.Value)
                        Row["RelatedCauseUid"] = System.Guid.NewGuid();
                    if (Row["Inactive"] == DBNull.Value)
                        Row["Inactive"] = false;
                    if (Row["LastModifiedDate"] == DBNull.Value)
                        Row["LastModifiedDate"] = System.DateTime.UtcNow;
                    if (Row["UserDefined"] == DBNull.Value)
                        Row["UserDefined"] = (System.Int16)1;
                });
            }

            #region Add Relation objects
            // Both rules are None; the relation is registered under "SuperbillRelatedCause", the
            // name whose RelationInfo is fetched from the entity map.
            _SuperbillRelatedCause = new SuperbillRelation(this, "SuperbillRelatedCause", System.Data.Rule.None, System.Data.Rule.None);
            AddRelation<Superbill>("SuperbillRelatedCause", EntityMap.GetRelationInfo("SuperbillRelatedCause"), _SuperbillRelatedCause);
            #endregion
        }
        #endregion

        #region Properties
        public virtual System.Guid RelatedCauseUid
        {
            get { return GetRowValue<System.Guid>("RelatedCauseUid", false); }
            set { SetRowValue<System.Guid>("RelatedCauseUid", value, true); }
        }
        public virtual System.String ExternalID
        {
            get { return GetRowValue<System.String>("ExternalID", false); }
            set { SetRowValue<System.String>("ExternalID", value, false); }
        }
        public virtual System.Boolean Inactive
        {
            get { return GetRowValue<System.Boolean>("Inactive", true); }
            set { SetRowValue<System.Boolean>("Inactive", value, true); }
        }
        public virtual System.String Name
        {
            get { return GetRowValue<System.String>("Name", true); }
            set { SetRowValue<System.String>("Name", value, true); }
        }
        public virtual System.String ANSICode
        {
            get { return GetRowValue<System.String>("ANSICode", false); }
            set { SetRowValue<System.String>("ANSICode", value, false); }
        }
        public virtual System.String Notes
        {
            get { return GetRowValue<System.String>("Notes", false); }
            set { SetRowValue<System.String>("Notes", value, false); }
        }
        public virtual System.Guid LastModifiedByUid
        {
            get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
            set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
        }
        public virtual System.DateTime LastModifiedDate
        {
            get
            { 
                // DateTime.MinValue is returned unchanged so an empty date is not shifted.
                // Otherwise the stored value is converted to local time; a value of Unspecified
                // kind is treated as UTC, so 12:00 stored reads as 14:00 in a UTC+2 zone.
                var res = GetRowValue<System.DateTime>("LastModifiedDate", true); 
                return res == System.DateTime.MinValue ? res : res.ToLocalTime();
            }
            set      
            { 
                // ChangeType of a DateTime to DateTime returns the same value. ToUniversalTime
                // treats an Unspecified or Local value as local, so 14:00 set in a UTC+2 zone is
                // stored as 12:00; MinValue is stored unchanged.
                var res = ((System.DateTime)Convert.ChangeType(value, typeof(System.DateTime))); 
                SetRowValue<System.DateTime>("LastModifiedDate", res == System.DateTime.MinValue ? res : res.ToUniversalTime(), true); 
            }
        }
        public virtual System.Int16 UserDefined
        {
            get { return GetRowValue<System.Int16>("UserDefined", true); }
            set { SetRowValue<System.Int16>("UserDefined", value, true); }
        }
        #endregion

        #region Relationships
        public SuperbillRelation SuperbillRelatedCause
        {
            get { return _SuperbillRelatedCause; }
        }
        #endregion

        #region Map/Map Extension
        /// <summary>
        /// Reports whether the named column holds DBNull, read under the table's read lock; unknown
        /// names return false.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
            switch (propName)
            {
                case "RelatedCauseUid": return Row["RelatedCauseUid"] == DBNull.Value;
                case "ExternalID": return Row["ExternalID"] == DBNull.Value;
                case "Inactive": return Row["Inactive"] == DBNull.Value;
                case "Name": return Row["Name"] == DBNull.Value;
                case "ANSICode": return Row["ANSICode"] == DBNull.Value;
                case "Notes": return Row["Notes"] == DBNull.Value;
                case "LastModifiedByUid": return Row["LastModifiedByUid"] == DBNull.Value;
                case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value;
                case "UserDefined": return Row["UserDefined"] == DBNull.Value;
                default : return false;
            }});
        }
        /// <summary>
        /// Complete means the key, Inactive, Name and UserDefined are all non-null; the other five
        /// columns may stay DBNull.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                return ( true
				 && Row["RelatedCauseUid"] != DBNull.Value
				 && Row["Inactive"] != DBNull.Value
				 && Row["Name"] != DBNull.Value
				 && Row["UserDefined"] != DBNull.Value);
            }
        }
        /// <summary>
        /// Nullable columns return null for DBNull instead of going through the typed getter. The
        /// two Guid columns always go through their getter, and value types are boxed as object.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch (propName)
            {
                case "RelatedCauseUid": return RelatedCauseUid;
                case "ExternalID": return Row["ExternalID"] == DBNull.Value ? null : ExternalID;
                case "Inactive": return Row["Inactive"] == DBNull.Value ? null : (object) Inactive;
                case "Name": return Row["Name"] == DBNull.Value ? null : Name;
                case "ANSICode": return Row["ANSICode"] == DBNull.Value ? null : ANSICode;
                case "Notes": return Row["Notes"] == DBNull.Value ? null : Notes;
                case "LastModifiedByUid": return LastModifiedByUid;
                // The cast to DateTime? gives both branches of the conditional one type; non-null
                // values pass through the getter and so come back in local time.
                case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value ? (DateTime?)null : LastModifiedDate;
                case "UserDefined": return Row["UserDefined"] == DBNull.Value ? null : (object) UserDefined;
                default: return base.GetProperty(propName);
            }
        }
        /// <summary>
        /// A null value clears most columns to DBNull under the write lock, but the two Guid
        /// columns get Guid.Empty instead. Other values go through Convert.ChangeType, which throws
        /// on values it cannot convert, for example "abc" to Boolean. Unknown names go to the base
        /// class.
        /// </summary>
        public override void SetProperty(string propName, object value)
        {
            switch (propName)
            {
                case "RelatedCauseUid": RelatedCauseUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)); break;
                case "ExternalID": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["ExternalID"] = DBNull.Value; }); else ExternalID = (System.String)Convert.ChangeType(value,  typeof(System.String)); break;
                case "Inactive": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Inactive"] = DBNull.Value; }); else Inactive = (System.Boolean)Convert.ChangeType(value,  typeof(System.Boolean)); break;
                case "Name": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Name"] = DBNull.Value; }); else Name = (System.String)Convert.ChangeType(value,  typeof(System.String)); break;
                case "ANSICode": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["ANSICode"] = DBNull.Value; }); else ANSICode = (System.String)Convert.ChangeType(value,  typeof(System.String)); break;
                case "Notes": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Notes"] = DBNull.Value; }); else Notes = (System.String)Convert.ChangeType(value,  typeof(System.String)); break;
                case "LastModifiedByUid": LastModifiedByUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)); break;
                // Assigning through the property stores the value in UTC, just as a direct set
                // does.
                case "LastModifiedDate": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["LastModifiedDate"] = DBNull.Value; }); else LastModifiedDate =  (System.DateTime)Convert.ChangeType(value,  typeof(System.DateTime)); break;
                case "UserDefined": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["UserDefined"] = DBNull.Value; }); else UserDefined = (System.Int16)Convert.ChangeType(value,  typeof(System.Int16)); break;
                default: base.SetProperty(propName, value); break;
            }
        }
        #endregion
    }
    #endregion
    #region ListRelatedCauseRelation
    // This is a public class that will be used by the application.
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ListRelatedCauseRelation : ObjectRelationBase<ListRelatedCause>
    {
        #region Factory Constructor
        public ListRelatedCauseRelation(IEntityObject eo, string aRelation) : base (eo, aRelation)
        {
        }

        public ListRelatedCauseRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
        {
        }
        #endregion

        /// <summary>
        /// Each method asks the factory for a new empty typed list and lets a base helper fill it,
        /// so callers get a separate list rather than the relation's own contents.
        /// </summary>
        public IEntityObjectList<ListRelatedCause> GetReadOnlyList()
        {
            IEntityObjectList<ListRelatedCause> ret = ObjectContext.EntityMapFactory.CreateEntityList<ListRelatedCause>();
            CopyToListAndMakeReadOnly(ret);
            return ret;
        }
        public IEntityObjectList<ListRelatedCause> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<ListRelatedCause> ret = ObjectContext.EntityMapFactory.CreateEntityList<ListRelatedCause>();
            CopyToListAndSort(ret, propName, dir);
            return ret;
        }
        public IEntityObjectList<ListRelatedCause> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<ListRelatedCause> ret = ObjectContext.EntityMapFactory.CreateEntityList<ListRelatedCause>();
            CopyToListAndSort(ret, propertyNames, dir);
            return ret;
        }
        public IEntityObjectList<ListRelatedCause> GetSortedList(IComparer comparer)
        {
            IEntityObjectList<ListRelatedCause> ret = ObjectContext.EntityMapFactory.CreateEntityList<ListRelatedCause>();
            CopyToListAndSort(ret, comparer);
            return ret;
        }
        /// <summary>
        /// Hides the base Find to return the typed list; the cast throws InvalidCastException if
        /// the base result is another list type.
        /// </summary>
        public new IEntityObjectList<ListRelatedCause> Find(string qualifierFormat, params object[] parameters)
        {
            return (IEntityObjectList<ListRelatedCause>)base.Find(qualifierFormat, parameters);
        }
    }
    #endregion
    #region ListRelatedCauseFactory
    // This is public class that will be used by the application
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ListRelatedCauseFactory : ObjectFactoryTable<ListRelatedCause>
    {
        public ListRelatedCauseFactory(ObjectContext context) : base(context) { }

        #region Factory Methods
        /// <summary>
        /// The base methods take the key as an object array, so the single Guid key is wrapped in a
        /// one-element array.
        /// </summary>
        public ListRelatedCause CreateObject(System.Guid pkvalue)
        {
            return base.CreateObject(new object[] { pkvalue });
        }

        /// <summary>
        /// Delegates to ReloadObject with the same key.
        /// </summary>
        public ListRelatedCause ReplaceObject(System.Guid arg0)
        {
            return ReloadObject(arg0);
        }

        public ListRelatedCause FindObject(System.Guid arg0)
        {
            return base.FindObject(new object[] { arg0 });
        }

        public IEntityObjectList<ListRelatedCause> Find(Qualifier q)
        {
            return base.Find(q);
        }

        public IEntityObjectList<ListRelatedCause> Find(string qualifierFormat, params object[] parameters)
        {
            // Builds the qualifier from the format string and its parameters, then runs the same
            // search as Find(Qualifier).
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }

        public IEntityObjectList<ListRelatedCause> FetchEntityList(string sSPName, params object[] args)
        {
            // Runs the named stored procedure with the given arguments and casts the result to the
            // typed list.
            return (IEntityObjectList<ListRelatedCause>)base.FindStoredProcedure(sSPName, args);
        }

        new public IEntityObjectList<ListRelatedCause> FindAllObjects()
        {
            return (IEntityObjectList<ListRelatedCause>)base.FindAllObjects();
        }

        /// <summary>
        /// Passes the procedure name and arguments to the context rather than the base factory,
        /// then casts the result.
        /// </summary>
        public IEntityObjectList<ListRelatedCause> ReplaceEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<ListRelatedCause>)Context.ReplaceEntityList(sSPName, args);
        }

        /// <summary>
        /// Formats the qualifier as in Find and passes the limit through to the base search.
        /// </summary>
        new public IEntityObjectList<ListRelatedCause> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<ListRelatedCause>)base.FindWithLimit(limit, q);
        }
        #endregion
    }
    #endregion
}
