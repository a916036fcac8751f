using System;
using System.Collections.Generic;
using System.Data;

using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{

    #region Entity
    /// <summary>
    /// Entity for one row of a vaccine administration list. It links a VaccineAdmin entry to a
    /// vaccine, a type of vaccine and a misc list entry, and carries ordering, status and audit
    /// columns.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class VaccineAdminItemBase : EntityObject<VaccineAdminItem>
    {
        public VaccineAdminItemBase(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext) 
        {
            if (IsCreated)
            {
                // Defaults are only filled in for newly created rows, and the writes are made
                // under the table's write lock. Rows loaded from the database keep their stored
                // values untouched.
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    // Each default is applied only when the column is still DBNull, so values
                    // already placed on the row before construction are kept.
                    if (Row["VaccineAdminItemUid"] == DBNull.Value)
                        Row["VaccineAdminItemUid"] = System.Guid.NewGuid();
                    if (Row["Inactive"] == DBNull.Value)
                        Row["Inactive"] = false;
                    if (Row["DisplayOrder"] == DBNull.Value)
                        Row["DisplayOrder"] = 0;
                    // The cast is needed because the column is Int16. Boxing a plain int literal
                    // would store an Int32 in the row.
                    if (Row["UserDefined"] == DBNull.Value)
                        Row["UserDefined"] = (short)1;
                    // The timestamp is stored in UTC. The LastModifiedDate getter converts it to
                    // local time when read.
                    if (Row["LastModifiedDate"] == DBNull.Value)
                        Row["LastModifiedDate"] = System.DateTime.UtcNow;
                });
            }
            // The relation names here must match the relation infos defined by this entity's map,
            // or the lookups fail.
            AddRelation("Misc", EntityMap.GetRelationInfo("Misc"));
            AddRelation("TypeofVaccine", EntityMap.GetRelationInfo("TypeofVaccine"));
            AddRelation("Vaccine", EntityMap.GetRelationInfo("Vaccine"));
            AddRelation("VaccineAdmin", EntityMap.GetRelationInfo("VaccineAdmin"));
        }
        /// <summary>
        /// Get or set the VaccineAdminItemUid.  VaccineAdminItemUid cannot be set to null, since it's non-nullable.  Attempts to set it to null will throw an ArgumentNullException.
        /// </summary>
        public virtual System.Guid VaccineAdminItemUid
        {
            get
            {
                return GetRowValue<System.Guid>("VaccineAdminItemUid", false);
            }
            set
            {
                SetRowValue<System.Guid>("VaccineAdminItemUid", value, true);
            }
        }

        /// <summary>
        /// Get or set the VaccineAdminUid.  VaccineAdminUid cannot be set to null, since it's non-nullable.  Attempts to set it to null will throw an ArgumentNullException.
        /// </summary>
        public virtual System.Guid VaccineAdminUid
        {
            get
            {
                return GetRowValue<System.Guid>("VaccineAdminUid", false);
            }
            set
            {
                SetRowValue<System.Guid>("VaccineAdminUid", value, false);
            }
        }

        /// <summary>
        /// Get or set the Tradename.  Tradename cannot be set to null, since it's non-nullable.  Attempts to set it to null will throw an ArgumentNullException.
        /// </summary>
        public virtual System.String Tradename
        {
            get
            {
                return GetRowValue<System.String>("Tradename", false);
            }
            set
            {
                SetRowValue<System.String>("Tradename", value, false);
            }
        }

        /// <summary>
        /// Get or set the VaccineUid.  VaccineUid cannot be set to null, since it's non-nullable.  Attempts to set it to null will throw an ArgumentNullException.
        /// </summary>
        public virtual System.Guid VaccineUid
        {
            get
            {
                return GetRowValue<System.Guid>("VaccineUid", false);
            }
            set
            {
                SetRowValue<System.Guid>("VaccineUid", value, false);
            }
        }

        /// <summary>
        /// Get or set the MiscUid.  MiscUid cannot be set to null, since it's non-nullable.  Attempts to set it to null will throw an ArgumentNullException.
        /// </summary>
        public virtual System.Guid MiscUid
        {
            get
            {
                return GetRowValue<System.Guid>("MiscUid", false);
            }
            set
            {
                SetRowValue<System.Guid>("MiscUid", value, false);
            }
        }

        /// <summary>
        /// Get or set the TypeofVaccineUid.  TypeofVaccineUid cannot be set to null, since it's non-nullable.  Attempts to set it to null will throw an ArgumentNullException.
        /// </summary>
        public virtual System.Guid TypeofVaccineUid
        {
            get
            {
                return GetRowValue<System.Guid>("TypeofVaccineUid", false);
            }
            set
            {
                SetRowValue<System.Guid>("TypeofVaccineUid", value, false);
            }
        }

        /// <summary>
        /// Get or set the Inactive.  Inactive cannot be set to null, since it's non-nullable.  Attempts to set it to null will throw an ArgumentNullException.
        /// </summary>
        public virtual System.Boolean Inactive
        {
            get
            {
                return GetRowValue<System.Boolean>("Inactive", true);
            }
            set
            {
                SetRowValue<System.Boolean>("Inactive", value, true);
            }
        }

        /// <summary>
        /// Get or set the DisplayOrder.  DisplayOrder cannot be set to null, since it's non-nullable.  Attempts to set it to null will throw an ArgumentNullException.
        /// </summary>
        public virtual System.Int32 DisplayOrder
        {
            get
            {
                return GetRowValue<System.Int32>("DisplayOrder", true);
            }
            set
            {
                SetRowValue<System.Int32>("DisplayOrder", value, true);
            }
        }

        /// <summary>
        /// Get or set the UserDefined.  UserDefined cannot be set to null, since it's non-nullable.  Attempts to set it to null will throw an ArgumentNullException.
        /// </summary>
        public virtual System.Int16 UserDefined
        {
            get
            {
                return GetRowValue<System.Int16>("UserDefined", true);
            }
            set
            {
                SetRowValue<System.Int16>("UserDefined", value, true);
            }
        }

        /// <summary>
        /// Get or set the LastModifiedByUid.  LastModifiedByUid cannot be set to null, since it's non-nullable.  Attempts to set it to null will throw an ArgumentNullException.
        /// </summary>
        public virtual System.Guid LastModifiedByUid
        {
            get
            {
                return GetRowValue<System.Guid>("LastModifiedByUid", false);
            }
            set
            {
                SetRowValue<System.Guid>("LastModifiedByUid", value, false);
            }
        }

        /// <summary>
        /// Get or set the LastModifiedDate.  LastModifiedDate cannot be set to null, since it's non-nullable.  Attempts to set it to null will throw an ArgumentNullException.
        /// </summary>
        public virtual System.DateTime LastModifiedDate
        {
            get
            {
                // DateTime.MinValue is used as a "no date" marker and passes through both ways
                // without conversion. Other values are stored as UTC and read back as local time;
                // for example, 14:00 UTC is returned as 15:00 on a machine at UTC+1.
                System.DateTime val = GetRowValue<System.DateTime>("LastModifiedDate", true);
                if (val != DateTime.MinValue)
                    return val.ToLocalTime();
                else
                    return val;
            }
            set
            {
                System.DateTime val1 = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
                SetRowValue<System.DateTime>("LastModifiedDate", val1 != DateTime.MinValue ? val1.ToUniversalTime() : val1, true);
            }
        }

        public virtual ListMisc Misc
        {
            get
            {
                // Only the foreign key read is done under the read lock; the related object is
                // fetched after the lock is released. A DBNull key gives null.
                object fkvalue = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["MiscUid"]);
                if (fkvalue != DBNull.Value)
                {
                    return (ListMisc)GetRelatedObject("ListMisc", fkvalue);
                }
                return null;
            }
            set
            {
                SetRelatedObject(value, "MiscUid", "MiscUid");
            }
        }

        public virtual ListMisc MiscPreferred
        {
            get
            {
                // Unlike Misc, the whole lookup runs inside the read lock and prefers an already
                // preloaded ListMisc over a database fetch.
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    object fkvalue = Row["MiscUid"];
                    if (fkvalue != DBNull.Value)
                    {
                        return Context.GetObjectFromTable<ListMisc>(fkvalue, ObjectContext.LoadRules.Preferred);
                    }
                    return null;
                });
            }
            set
            {
                SetRelatedObject(value, "MiscUid", "MiscUid");
            }
        }

        public virtual ListTypeofVaccine TypeofVaccine
        {
            get
            {
                object fkvalue = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["TypeofVaccineUid"]);
                if (fkvalue != DBNull.Value)
                {
                    return (ListTypeofVaccine)GetRelatedObject("ListTypeofVaccine", fkvalue);
                }
                return null;
            }
            set
            {
                SetRelatedObject(value, "TypeofVaccineUid", "TypeofVaccineUid");
            }
        }

        public virtual ListTypeofVaccine TypeofVaccinePreferred
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    object fkvalue = Row["TypeofVaccineUid"];
                    if (fkvalue != DBNull.Value)
                    {
                        return Context.GetObjectFromTable<ListTypeofVaccine>(fkvalue, ObjectContext.LoadRules.Preferred);
                    }
                    return null;
                });
            }
            set
            {
                SetRelatedObject(value, "TypeofVaccineUid", "TypeofVaccineUid");
            }
        }

        public virtual ListVaccine Vaccine
        {
            get
            {
                object fkvalue = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["VaccineUid"]);
                if (fkvalue != DBNull.Value)
                {
                    return (ListVaccine)GetRelatedObject("ListVaccine", fkvalue);
                }
                return null;
            }
            set
            {
                SetRelatedObject(value, "VaccineUid", "VaccineUid");
            }
        }

        public virtual ListVaccine VaccinePreferred
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    object fkvalue = Row["VaccineUid"];
                    if (fkvalue != DBNull.Value)
                    {
                        return Context.GetObjectFromTable<ListVaccine>(fkvalue, ObjectContext.LoadRules.Preferred);
                    }
                    return null;
                });
            }
            set
            {
                SetRelatedObject(value, "VaccineUid", "VaccineUid");
            }
        }

        public virtual ListVaccineAdmin VaccineAdmin
        {
            get
            {
                object fkvalue = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["VaccineAdminUid"]);
                if (fkvalue != DBNull.Value)
                {
                    return (ListVaccineAdmin)GetRelatedObject("ListVaccineAdmin", fkvalue);
                }
                return null;
            }
            set
            {
                SetRelatedObject(value, "VaccineAdminUid", "VaccineAdminUid");
            }
        }

        public virtual ListVaccineAdmin VaccineAdminPreferred
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    object fkvalue = Row["VaccineAdminUid"];
                    if (fkvalue != DBNull.Value)
                    {
                        return Context.GetObjectFromTable<ListVaccineAdmin>(fkvalue, ObjectContext.LoadRules.Preferred);
                    }
                    return null;
                });
            }
            set
            {
                SetRelatedObject(value, "VaccineAdminUid", "VaccineAdminUid");
            }
        }

        public override bool IsDBNullValue(string propName)
        {
            // Names this entity does not know about report false instead of throwing.
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
            {
                switch (propName)
                {
                    case "VaccineAdminItemUid": return (Row["VaccineAdminItemUid"] == DBNull.Value);
                    case "VaccineAdminUid": return (Row["VaccineAdminUid"] == DBNull.Value);
                    case "Tradename": return (Row["Tradename"] == DBNull.Value);
                    case "VaccineUid": return (Row["VaccineUid"] == DBNull.Value);
                    case "MiscUid": return (Row["MiscUid"] == DBNull.Value);
                    case "TypeofVaccineUid": return (Row["TypeofVaccineUid"] == DBNull.Value);
                    case "Inactive": return (Row["Inactive"] == DBNull.Value);
                    case "DisplayOrder": return (Row["DisplayOrder"] == DBNull.Value);
                    case "UserDefined": return (Row["UserDefined"] == DBNull.Value);
                    case "LastModifiedByUid": return (Row["LastModifiedByUid"] == DBNull.Value);
                    case "LastModifiedDate": return (Row["LastModifiedDate"] == DBNull.Value);
                    default: return false;
                }
            });
        }

        public override bool IsComplete
        {
            get
            {
                // These four columns are exactly the ones the constructor defaults for new rows.
                // The foreign keys, Tradename and the audit fields are not needed for the row to
                // count as complete.
                return (Row["VaccineAdminItemUid"] != DBNull.Value) && (Row["Inactive"] != DBNull.Value) && (Row["DisplayOrder"] != DBNull.Value) && (Row["UserDefined"] != DBNull.Value);
            }
        }

        /// <summary>
        /// Guid properties are returned through their typed getters, while Tradename, Inactive,
        /// DisplayOrder, UserDefined and LastModifiedDate give null when the column is DBNull.
        /// Relation names return the related object, not the key.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch (propName)
            {
                case "VaccineAdminItemUid": return VaccineAdminItemUid;
                case "VaccineAdminUid": return VaccineAdminUid;
                case "Tradename": return Row["Tradename"] != DBNull.Value ? Tradename : null;
                case "VaccineUid": return VaccineUid;
                case "MiscUid": return MiscUid;
                case "TypeofVaccineUid": return TypeofVaccineUid;
                case "Inactive": return Row["Inactive"] != DBNull.Value ? (object)Inactive : null;
                case "DisplayOrder": return Row["DisplayOrder"] != DBNull.Value ? (object)DisplayOrder : null;
                case "UserDefined": return Row["UserDefined"] != DBNull.Value ? (object)UserDefined : null;
                case "LastModifiedByUid": return LastModifiedByUid;
                case "LastModifiedDate": return Row["LastModifiedDate"] != DBNull.Value ? (object)LastModifiedDate : null;
                case "Misc": return Misc;
                case "TypeofVaccine": return TypeofVaccine;
                case "Vaccine": return Vaccine;
                case "VaccineAdmin": return VaccineAdmin;
                default: return base.GetProperty(propName);
            }
        }

        public override void SetProperty(string propName, object value)
        {
            switch (propName)
            {
                // A null Guid is stored as Guid.Empty, not as DBNull, so after this call
                // IsDBNullValue reports false for that column.
                case "VaccineAdminItemUid": VaccineAdminItemUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)); break;
                case "VaccineAdminUid": VaccineAdminUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)); break;
                // For the nullable columns a null value writes DBNull directly under the write
                // lock, bypassing the typed setter.
                case "Tradename": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Tradename"] = DBNull.Value); else Tradename = (System.String)Convert.ChangeType(value, typeof(System.String)); break;
                case "VaccineUid": VaccineUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)); break;
                case "MiscUid": MiscUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)); break;
                case "TypeofVaccineUid": TypeofVaccineUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)); break;
                case "Inactive": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Inactive"] = DBNull.Value); else Inactive = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean)); break;
                case "DisplayOrder": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["DisplayOrder"] = DBNull.Value); else DisplayOrder = (System.Int32)Convert.ChangeType(value, typeof(System.Int32)); break;
                case "UserDefined": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["UserDefined"] = DBNull.Value); else UserDefined = (System.Int16)Convert.ChangeType(value, typeof(System.Int16)); break;
                case "LastModifiedByUid": LastModifiedByUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)); break;
                case "LastModifiedDate": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value); else LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime)); break;
                default: base.SetProperty(propName, value); break;
            }
        }
    }
    #endregion Entity

    #region Relation
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class VaccineAdminItemRelation : ObjectRelationBase<VaccineAdminItem>
    {
        /// <summary>
        /// Relation view over the VaccineAdminItem rows linked to the given entity through the
        /// named relation.
        /// </summary>
        public VaccineAdminItemRelation(IEntityObject eo, string aRelation)
            : base(eo, aRelation)
        {
        }

        public VaccineAdminItemRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule)
            : base(eo, aRelation, updateRule, deleteRule)
        {
        }

        /// <summary>
        /// Return a readonly list of VaccineAdminItem objects. This is more efficient
        /// than calling GetList when you are not going to be modifying the returned objects.
        /// </summary>
        public IEntityObjectList<VaccineAdminItem> GetReadOnlyList()
        {
            // The list is built through the entity map factory, so its concrete list type matches
            // what the rest of the framework creates for VaccineAdminItem.
            IEntityObjectList<VaccineAdminItem> aList = ObjectContext.EntityMapFactory.CreateEntityList<VaccineAdminItem>();
            CopyToListAndMakeReadOnly(aList);
            return aList;
        }

        /// <summary>
        /// Get the VaccineAdminItem related objects sorted by the specified property.
        /// </summary>
        public IEntityObjectList<VaccineAdminItem> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<VaccineAdminItem> aList = ObjectContext.EntityMapFactory.CreateEntityList<VaccineAdminItem>();
            CopyToListAndSort(aList, propName, dir);
            return aList;
        }

        /// <summary>
        /// Get the VaccineAdminItem related objects sorted by the specified property.
        /// </summary>
        public IEntityObjectList<VaccineAdminItem> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<VaccineAdminItem> aList = ObjectContext.EntityMapFactory.CreateEntityList<VaccineAdminItem>();
            CopyToListAndSort(aList, propertyNames, dir);
            return aList;
        }

        /// <summary>
        /// Get the VaccineAdminItem related objects sorted by the specified comparer.
        /// </summary>
        public IEntityObjectList<VaccineAdminItem> GetSortedList(System.Collections.IComparer comparer)
        {
            IEntityObjectList<VaccineAdminItem> aList = ObjectContext.EntityMapFactory.CreateEntityList<VaccineAdminItem>();
            CopyToListAndSort(aList, comparer);
            return aList;
        }

        /// <summary>
        ///  Get a collection of VaccineAdminItem objects, filtered by the 
        ///  filter criteria contained in the format string.
        /// </summary>
        /// <param name="qualifierFormat">The qualifier format string (see Qualifer.FormatString).</param>
        /// <param name="parameters">The parameters referenced in the qualifier format string.</param>
        /// <returns>A collection of VaccineAdminItem objects.</returns>
        public IEntityObjectList<VaccineAdminItem> Find(string qualifierFormat, params object[] parameters)
        {
            // The base result is cast to the typed list. This relies on the base call returning a
            // list created for VaccineAdminItem.
            IEntityObjectList base_ret = base.Find(qualifierFormat, parameters);
            return (IEntityObjectList<VaccineAdminItem>)base_ret;
        }
    }
    #endregion Relation

    #region Factory
    /// <summary>
    /// Typed entry points for creating, finding and loading VaccineAdminItem objects within one
    /// ObjectContext.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class VaccineAdminItemFactory : ObjectFactoryTable<VaccineAdminItem>
    {
        public VaccineAdminItemFactory(ObjectContext context) : base(context) { }

        public VaccineAdminItem CreateObject(System.Guid pkvalue)
        {
            return base.CreateObject(pkvalue);
        }

        /// <summary>
        ///  Used to force a refetch of the underlying object.
        /// </summary>
        public VaccineAdminItem ReplaceObject(System.Guid arg0)
        {
            // Despite the name, this reloads the object by key through ReloadObject and returns
            // the refreshed instance.
            return base.ReloadObject(arg0);
        }

        /// <summary>
        ///  Get an existing  object by primary key.
        /// </summary>
        /// <param name="arg0">The primary key value.</param>
        /// <returns>A VaccineAdminItem object or null.</returns>
        public VaccineAdminItem FindObject(System.Guid arg0)
        {
            return base.FindObject(arg0);
        }

        /// <summary>
        ///  Get a collection of VaccineAdminItem objects, filtered by the 
        ///  Qualifier.
        /// </summary>
        /// <param name="q">The Qualifier used to filter the results.</param>
        /// <returns>A collection of VaccineAdminItem objects.</returns>
        public IEntityObjectList<VaccineAdminItem> Find(Qualifier q)
        {
            return base.Find(q);
        }

        /// <summary>
        ///  Get a collection of VaccineAdminItem objects, filtered by the 
        ///  filter criteria contained in the format string.
        /// </summary>
        /// <param name="qualifierFormat">The qualifier format string (see Qualifer.FormatString).</param>
        /// <param name="parameters">The parameters referenced in the qualifier format string.</param>
        /// <returns>A collection of VaccineAdminItem objects.</returns>
        public IEntityObjectList<VaccineAdminItem> Find(string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return Find(q);
        }

        /// <summary>
        ///  Invoke a StoredProcedure (that returns VaccineAdminItem objects) to return 
        ///  a collection of VaccineAdminItem objects.
        /// </summary>
        /// <param name="sSPName">The name of the StoredProcedure to execute.</param>
        /// <returns>A collection of VaccineAdminItem objects.</returns>
        public IEntityObjectList<VaccineAdminItem> FetchEntityList(string sSPName, params object[] args)
        {
            // The stored procedure has to return rows shaped as VaccineAdminItem, or the cast to
            // the typed list fails.
            return (IEntityObjectList<VaccineAdminItem>)base.FindStoredProcedure(sSPName, args);
        }

        /// <summary>
        ///  Get a collection of all VaccineAdminItem objects.
        /// </summary>
        /// <returns>A collection of VaccineAdminItem objects.</returns>
        public IEntityObjectList<VaccineAdminItem> FindAllObjects()
        {
            return (IEntityObjectList<VaccineAdminItem>)base.FindAllObjects();
        }
        /// <summary>
        ///  Invokes a StoredProcedure, forces a refetch of the resulting objects,
        ///  then returns them.
        /// </summary>
        /// <param name="sSPName">The name of the StoredProcedure that selects the object(s) to refresh.</param>
        /// <returns>An EntityObjectList of refreshed objects.</returns>
        public IEntityObjectList<VaccineAdminItem> ReplaceEntityList(string sSPName, params object[] args)
        {
            // This goes through the context rather than the table factory, so the refetch applies
            // to whatever objects the procedure selects.
            return (IEntityObjectList<VaccineAdminItem>)base.Context.ReplaceEntityList(sSPName, args);
        }

        public IEntityObjectList<VaccineAdminItem> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            // The format string and its parameters are turned into a Qualifier first, then at most
            // limit rows are requested.
            var q = Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<VaccineAdminItem>)base.FindWithLimit(limit, q);
        }
    }
    #endregion Factory
}
