using System;
using System.Collections;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Reflection;
using System.Collections.Generic;
namespace cyviRix.Prm.BusinessObject
{
    #region class RelUIFilterUserPRMBase
    /// <summary>
    /// The base class for the RelUIFilterUserPRM class.
    /// Corresponds to the RelUIFilterUserPRM table in the database.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    public class RelUIFilterUserPRMBase : EntityObject<RelUIFilterUserPRM>
    {
        public RelUIFilterUserPRMBase(DataRow aRow, ObjectContext aContext): base(aRow, aContext)
        {
            // Defaults are filled only for newly created rows, and only where the value is still
            // null, so values already set by the caller are kept.
            if (IsCreated)
            {
                // The write lock is keyed by table name, so it serialises row edits with other
                // readers and writers of the same table in this context.
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    if (Row["RelUIFilterUserPRMUid"] == DBNull.Value)
                        Row["RelUIFilterUserPRMUid"] = System.Guid.NewGuid();
                    if (Row["SubType"] == DBNull.Value)
                        Row["SubType"] = "";
                    if (Row["LastModifiedDate"] == DBNull.Value)
                        Row["LastModifiedDate"] = DateTime.UtcNow;
                });
            }
            AddRelation("UIFilter", EntityMap.GetRelationInfo("UIFilter"));
            AddRelation("UIFilterType", EntityMap.GetRelationInfo("UIFilterType"));
            AddRelation("UserPRM", EntityMap.GetRelationInfo("UserPRM"));
        }

        // Attributes
        public virtual System.Guid RelUIFilterUserPRMUid
        {
            get { return GetRowValue<System.Guid>("RelUIFilterUserPRMUid", false); }
            set { SetRowValue<System.Guid>("RelUIFilterUserPRMUid", value, true); }
        }

        public virtual System.Guid UIFilterTypeUid
        {
            get { return GetRowValue<System.Guid>("UIFilterTypeUid", false); }
            set { SetRowValue<System.Guid>("UIFilterTypeUid", value, true); }
        }

        public virtual System.String SubType
        {
            get { return GetRowValue<System.String>("SubType", true); }
            set { SetRowValue<System.String>("SubType", value, true); }
        }

        public virtual System.Guid UIFilterUid
        {
            get { return GetRowValue<System.Guid>("UIFilterUid", false); }
            set { SetRowValue<System.Guid>("UIFilterUid", value, true); }
        }

        public virtual System.Guid UserPRMUid
        {
            get { return GetRowValue<System.Guid>("UserPRMUid", false); }
            set { SetRowValue<System.Guid>("UserPRMUid", value, true); }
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
                // DateTime.MinValue is returned unchanged so the "no date" marker is not shifted
                // by the local time offset.
                var defaultVal = GetRowValue<System.DateTime>("LastModifiedDate", true);
                if (defaultVal != DateTime.MinValue)
                    return defaultVal.ToLocalTime();
                else
                    return defaultVal;
            }
            set
            {
                // Values are stored as UTC, with MinValue passed through untouched; an
                // unspecified-kind value is treated as local time by ToUniversalTime.
                DateTime val = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                SetRowValue<System.DateTime>("LastModifiedDate", val == DateTime.MinValue ? val : val.ToUniversalTime(), true);
            }
        }

        // Related Object Properties
        public virtual ListUIFilter UIFilter 
        {
            get 
            {
                // Only the key read is locked; the related object is loaded after the lock is
                // released.
                object fk = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["UIFilterUid"]);
                if (fk != DBNull.Value)
                    return (ListUIFilter)GetRelatedObject("ListUIFilter", fk);
                else
                    return null;
            }
            set
            {
                SetRelatedObject(value, "UIFilterUid", "UIFilterUid");
            }
        }

        public virtual ListUIFilter UIFilterPreferred
        {
            get
            {
                // Unlike UIFilter, this reads the key and loads the object under one read lock,
                // and RetrieveOrCreate returns an object even when it is not already cached.
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    object fk = Row["UIFilterUid"];
                    if (fk != DBNull.Value)
                        return Context.GetObjectFromTable<ListUIFilter>(fk, Neo.Core.ObjectContext.LoadRules.Preferred);
                    else
                        return null;
                });
            }
            set
            {
                SetRelatedObject(value, "UIFilterUid", "UIFilterUid");
            }
        }

        public virtual ListUIFilterType UIFilterType 
        {
            get 
            {
                object fk = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["UIFilterTypeUid"]);
                if (fk != DBNull.Value)
                    return (ListUIFilterType)GetRelatedObject("ListUIFilterType", fk);
                else
                    return null;
            }
            set
            {
                SetRelatedObject(value, "UIFilterTypeUid", "UIFilterTypeUid");
            }
        }

        public virtual ListUIFilterType UIFilterTypePreferred
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    object fk = Row["UIFilterTypeUid"];
                    if (fk != DBNull.Value)
                        return Context.GetObjectFromTable<ListUIFilterType>(fk, Neo.Core.ObjectContext.LoadRules.Preferred);
                    else
                        return null;
                });
            }
            set
            {
                SetRelatedObject(value, "UIFilterTypeUid", "UIFilterTypeUid");
            }
        }

        public virtual UserPRM UserPRM 
        {
            get 
            {
                object fk = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["UserPRMUid"]);
                if (fk != DBNull.Value)
                    return (UserPRM)GetRelatedObject("UserPRM", fk);
                else
                    return null;
            }
            set
            {
                // The local UserPRMUid column is linked to the related object's PersonUid column,
                // not to a column with the same name.
                SetRelatedObject(value, "UserPRMUid", "PersonUid");
            }
        }

        public virtual UserPRM UserPRMPreferred
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    object fk = Row["UserPRMUid"];
                    if (fk != DBNull.Value)
                        return Context.GetObjectFromTable<UserPRM>(fk, Neo.Core.ObjectContext.LoadRules.Preferred);
                    else
                        return null;
                });
            }
            set
            {
                SetRelatedObject(value, "UserPRMUid", "PersonUid");
            }
        }

        /// <summary>
        /// Determines whether the value in the column corresponding to the passed-in property is null.
        /// </summary>
        /// <param name="propName">Name of the property.</param>
        public override bool IsDBNullValue(string propName)
        {
            // Unknown property names return false rather than throwing.
            return 
                Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                    (propName == "RelUIFilterUserPRMUid" ? Row["RelUIFilterUserPRMUid"] == DBNull.Value :
                    (propName == "UIFilterTypeUid" ? Row["UIFilterTypeUid"] == DBNull.Value :
                    (propName == "SubType" ? Row["SubType"] == DBNull.Value :
                    (propName == "UIFilterUid" ? Row["UIFilterUid"] == DBNull.Value :
                    (propName == "UserPRMUid" ? Row["UserPRMUid"] == DBNull.Value :
                    (propName == "LastModifiedByUid" ? Row["LastModifiedByUid"] == DBNull.Value :
                    (propName == "LastModifiedDate" ? Row["LastModifiedDate"] == DBNull.Value :
                    false)))))))
                );
        }

        /// <summary>
        /// True if all required fields are non-null
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                // LastModifiedDate and LastModifiedByUid are not checked, and unlike IsDBNullValue
                // this read takes no lock.
                return 
                    Row["RelUIFilterUserPRMUid"] != DBNull.Value &&
                    Row["UIFilterTypeUid"] != DBNull.Value &&
                    Row["SubType"] != DBNull.Value &&
                    Row["UIFilterUid"] != DBNull.Value &&
                    Row["UserPRMUid"] != DBNull.Value;
            }
        }

        /// <summary>
        /// Gets the value of the property corresponding to the passed-in name.
        /// </summary>
        /// <param name="propName">Name of the property.</param>
        public override object GetProperty(string propName)
        {
            switch (propName)
            {
                case "RelUIFilterUserPRMUid":
                    return RelUIFilterUserPRMUid;
                case "UIFilterTypeUid":
                    return UIFilterTypeUid;
                case "SubType":
                    // A null column is reported as null rather than passed through the typed
                    // getter.
                    if (Row["SubType"] == DBNull.Value)
                        return null;
                    else
                        return SubType;
                case "UIFilterUid":
                    return UIFilterUid;
                case "UserPRMUid":
                    return UserPRMUid;
                case "LastModifiedByUid":
                    return LastModifiedByUid;
                case "LastModifiedDate":
                    if (Row["LastModifiedDate"] == DBNull.Value)
                        return null;
                    else
                        return LastModifiedDate;
                case "UIFilter":
                    return UIFilter;
                case "UIFilterType":
                    return UIFilterType;
                case "UserPRM":
                    return UserPRM;
                default:
                    return base.GetProperty(propName);
            }       
        }

        /// <summary>
        /// Sets the value of the property with the corresponding name.
        /// </summary>
        /// <param name="propName">Name of the property.</param>
        /// <param name="value">The value to set the property to.</param>
        public override void SetProperty(string propName, object value)
        {
            switch (propName)
            {
                case "RelUIFilterUserPRMUid":
                    // Null becomes Guid.Empty, so the column holds an empty GUID rather than a
                    // database null.
                    RelUIFilterUserPRMUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
                    break;
                case "UIFilterTypeUid":
                    UIFilterTypeUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
                    break;
                case "SubType":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["SubType"] = DBNull.Value);
                    else
                        SubType = (System.String)Convert.ChangeType(value, typeof(System.String));
                    break;
                case "UIFilterUid":
                    UIFilterUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
                    break;
                case "UserPRMUid":
                    UserPRMUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
                    break;

                case "LastModifiedByUid":
                    LastModifiedByUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
                    break;
                case "LastModifiedDate":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value);
                    else
                        LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                    break;
                default:
                    base.SetProperty(propName, value);
                    break;
            }
        }
    }
    #endregion

    #region Relationship class
    /// <summary>
    /// Represents a relation between objects.  See RelUIFilterUserPRM for a list of 
    /// available methods.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    public class RelUIFilterUserPRMRelation : ObjectRelationBase<RelUIFilterUserPRM>
    {
        public RelUIFilterUserPRMRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) { }
        public RelUIFilterUserPRMRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }
        
        /// <summary>
        /// Creates a list of RelUIFilterUserPRM objects and makes the list read only.
        /// </summary>
        public IEntityObjectList<RelUIFilterUserPRM> GetReadOnlyList()
        {
            // The list is filled and then made read only, so callers cannot add to or remove from
            // it.
            IEntityObjectList<RelUIFilterUserPRM> aList = ObjectContext.EntityMapFactory.CreateEntityList<RelUIFilterUserPRM>();
            CopyToListAndMakeReadOnly(aList);
            return aList;
        }
        
        /// <summary>
        /// Gets a list of RelUIFilterUserPRM objects sorted by one of their properties in either Ascending or Descending order.
        /// </summary>
        /// <param name="propName">The property on which to sort the RelUIFilterUserPRM objects.</param>
        /// <param name="dir">The sort direction; either Ascending or Descending</param>
        public IEntityObjectList<RelUIFilterUserPRM> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<RelUIFilterUserPRM> aList = ObjectContext.EntityMapFactory.CreateEntityList<RelUIFilterUserPRM>();
            CopyToListAndSort(aList, propName, dir);
            return aList;
        }

        /// <summary>
        /// Gets a list of RelUIFilterUserPRM objects sorted by multiple properties in either Ascending or Descending order.
        /// </summary>
        /// <param name="propertyNames">An array of the names of the properties on which to sort the RelUIFilterUserPRM objects</param>
        /// <param name="dir">The sort direction; either Ascending or Descending</param>
        public IEntityObjectList<RelUIFilterUserPRM> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<RelUIFilterUserPRM> aList = ObjectContext.EntityMapFactory.CreateEntityList<RelUIFilterUserPRM>();
            CopyToListAndSort(aList, propertyNames, dir);
            return aList;
        }

        /// <summary>
        /// Gets a list of sorted RelUIFilterUserPRM objects.
        /// </summary>
        /// <param name="comparer">IComparer used to sort the objects.</param>
        public IEntityObjectList<RelUIFilterUserPRM> GetSortedList(IComparer comparer)
        {
            IEntityObjectList<RelUIFilterUserPRM> aList = ObjectContext.EntityMapFactory.CreateEntityList<RelUIFilterUserPRM>();
            CopyToListAndSort(aList, comparer);
            return aList;
        }

		/// <summary>
		/// Finds objects related to this one based on the passed-in criteria.
        /// Finds RelUIFilterUserPRM additional objects based on the passed-in criteria.
		/// </summary>
		/// <param name="qualifierFormat">The <see cref="Qualifier.Format(string, params object[])">format</see> of the qualifier.</param>
		/// <param name="parameters">The parameters corresponding in number and order to that required by the format.</param>
		public IEntityObjectList<RelUIFilterUserPRM> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<RelUIFilterUserPRM>)base.Find(qualifierFormat, parameters);
		}

    }
    #endregion
    
    #region Factory class
    /// <summary>
    /// Strongly-typed factory for a RelUIFilterUserPRM object.  See RelUIFilterUserPRM for information on available methods.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    public class RelUIFilterUserPRMFactory : ObjectFactoryTable<RelUIFilterUserPRM>
    {
        public RelUIFilterUserPRMFactory(ObjectContext context) : base(context) { }

        // Returns object - cache supported
        public RelUIFilterUserPRM CreateObject(System.Guid pkvalue)
        {
            // The single key value is wrapped in an array because the base factory takes composite
            // keys as object arrays.
            return CreateObject(new object[] { pkvalue});
        }

        // Returns object - cache supported
        public RelUIFilterUserPRM ReplaceObject(System.Guid arg0)
        {
            return ReloadObject(new object[] { arg0} );
        }

        // Returns object - cache supported
        public RelUIFilterUserPRM FindObject(System.Guid arg0)
        {
            return FindObject(new object[] { arg0}) as RelUIFilterUserPRM;
        }

        // Returns list objects - no cache
        public IEntityObjectList<RelUIFilterUserPRM> Find(Neo.Core.Qualifier q) 
        {
            return base.Find(q);
        }

        // Returns a list of objects meeting the criteria formatted according to the passed-in Qualifier - no cache
        public IEntityObjectList<RelUIFilterUserPRM> Find(string qualifierFormat, params object[] parameters) 
        {
            // Parameters are bound through the qualifier format, so their number and order must
            // match the placeholders in qualifierFormat.
            Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
            return Find(q);
        }

        // Returns a list of objects representing the results of the stored procedure - no cache
        public IEntityObjectList<RelUIFilterUserPRM> FetchEntityList(string sSPName, params object[] args) 
        {
            return (IEntityObjectList<RelUIFilterUserPRM>)base.FindStoredProcedure(sSPName, args);
        }

        // Finds all objects - no cache
        public IEntityObjectList<RelUIFilterUserPRM> FindAllObjects() 
        {
            return (IEntityObjectList<RelUIFilterUserPRM>)base.FindAllObjects();
        }

        // Returns a list of objects representing the results of the stored procedure - cache gets replaced with stored procedure results
        public IEntityObjectList<RelUIFilterUserPRM> ReplaceEntityList(string sSPName, params object[] args) 
        {
            // Results from the stored procedure replace the cached objects in the context rather
            // than merging with them.
            return (IEntityObjectList<RelUIFilterUserPRM>)base.Context.ReplaceEntityList(sSPName, args);
        }

        /// <summary>
        /// Finds a limited number of objects based on the qualifier.
        /// </summary>
        /// <param name="limit">The maximum number of objects to be returned by this query.</param>
        /// <param name="qualifierFormat">The <see cref="Qualifier.Format(string, params object[])">format</see> of the qualifier.</param>
        /// <param name="parameters">The parameters corresponding in number and order to that required by the format.</param>
        public IEntityObjectList<RelUIFilterUserPRM> FindWithLimit(int limit, string qualifierFormat, params object[] parameters) 
        {
            Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
            // The limit applies to the number of objects the query returns.
            return (IEntityObjectList<RelUIFilterUserPRM>)base.FindWithLimit(limit, q);
        }

    }
    #endregion
}
