/*
 * Maps one database row of observation custom user settings onto a typed entity built on the
 * Neo.Core and Neo.Framework base classes, together with a typed relation collection and a typed
 * factory for the same entity. Properties read and write columns of the shared `Row` through
 * `GetRowValue` and `SetRowValue`. Raw row access and related-object lookups are wrapped in
 * `Context.EntityObjectLock`, keyed by `emap.TableName`. `GetProperty` and `SetProperty` route
 * property names to the typed members. The relation and factory classes mostly delegate to their
 * base classes and cast the results to lists of `ListObservationCustomUser`.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Collections;
    using System.Data;
    using Neo.Framework;
    using Neo.Core;

    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506")]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]

    public class ListObservationCustomUserBase :
        EntityObject<ListObservationCustomUser>
    {
        /// <summary>
        /// Both relation fields are built once in the constructor and then only handed out by the
        /// matching read-only properties further down, so every caller shares the same relation
        /// instance.
        /// </summary>
        private readonly ListObservationDefaultSettingRelation _ListObservationDefaultSettingObservationCustomUser;
        private readonly RelObservationCustomUserRelation _RelObservationCustomUserObservationCustomUser;

        #region Constructor

        public ListObservationCustomUserBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
            // Defaults are applied only to a newly created entity, and only to columns that are
            // still DBNull, so values already placed in the row are kept. For example, a fresh row
            // gets a new key, Inactive false, IncludeDividingLine true, UserDefined 1 and the
            // current UTC time. The writes run under the table's write lock so they do not
            // interleave with locked reads of the same table.
            if (IsCreated)
            {
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
                        () =>
                        {
                            if (Row["ObservationCustomUserUid"] == DBNull.Value) Row["ObservationCustomUserUid"] = Guid.NewGuid();
                            if (Row["Inactive"] == DBNull.Value) Row["Inactive"] = false;

                            if (Row["IncludeDividingLine"] == DBNull.Value) Row["IncludeDividingLine"] = true;

                            // The stamp is stored in UTC because the LastModifiedDate getter
                            // converts stored values to local time.
                            if (Row["LastModifiedDate"] == DBNull.Value) Row["LastModifiedDate"] = DateTime.UtcNow;
                            if (Row["UserDefined"] == DBNull.Value) Row["UserDefined"] = 1;
                        });
            }

			// Registers this object's ListObservationDefaultSetting collection under its relation
			// name, passing Rule.None for both the update rule and the delete rule.
			_ListObservationDefaultSettingObservationCustomUser = new ListObservationDefaultSettingRelation((IEntityObject) this, 
						"ListObservationDefaultSettingObservationCustomUser", Rule.None, Rule.None);

			AddRelation("ListObservationDefaultSettingObservationCustomUser", 
						EntityMap.GetRelationInfo("ListObservationDefaultSettingObservationCustomUser"),
						_ListObservationDefaultSettingObservationCustomUser);

			// Unlike the relation above, this one passes Rule.Cascade as its delete rule, so its
			// deletion behaviour differs from the ListObservationDefaultSetting relation.
			_RelObservationCustomUserObservationCustomUser = new RelObservationCustomUserRelation((IEntityObject) this, 
						"RelObservationCustomUserObservationCustomUser", Rule.None, Rule.Cascade);

			AddRelation("RelObservationCustomUserObservationCustomUser", 
						EntityMap.GetRelationInfo("RelObservationCustomUserObservationCustomUser"),
						_RelObservationCustomUserObservationCustomUser);

			// These two relations get no relation object here. The ClinicCenter and Provider
			// properties resolve them on demand by these same names through GetRelatedObject.
			AddRelation("ClinicCenter", EntityMap.GetRelationInfo("ClinicCenter"));
			AddRelation("Provider", EntityMap.GetRelationInfo("Provider"));
		}

        #endregion

        #region Primary Key

        public virtual System.Guid ObservationCustomUserUid
        {
            get
            {
                return GetRowValue<System.Guid>("ObservationCustomUserUid", false);
            }
            set
            {
                SetRowValue<System.Guid>("ObservationCustomUserUid", value, true);
            }
        }

        #endregion

        #region Properties

        public virtual string ExternalID
        {
            get
            {
                return GetRowValue<string>("ExternalID", false);
            }
            set
            {
                SetRowValue<string>("ExternalID", value, false);
            }
        }
        
        public virtual bool Inactive
        {
            get
            {
                return GetRowValue<bool>("Inactive", true);
            }
            set
            {
                SetRowValue<bool>("Inactive", value, true);
            }
        }
        
        public virtual string Name
        {
            get
            {
                return GetRowValue<string>("Name", true);
            }
            set
            {
                SetRowValue<string>("Name", value, true);
            }
        }
        
        public virtual string Notes
        {
            get
            {
                return GetRowValue<string>("Notes", false);
            }
            set
            {
                SetRowValue<string>("Notes", value, false);
            }
        }
        
        public virtual bool IncludeDividingLine
        {
            get
            {
                return GetRowValue<bool>("IncludeDividingLine", true);
            }
            set
            {
                SetRowValue<bool>("IncludeDividingLine", value, true);
            }
        }
        
        public virtual Guid ProviderUid
        {
            get
            {
                return GetRowValue<Guid>("ProviderUid", false);
            }
            set
            {
                SetRowValue<Guid>("ProviderUid", value, false);
            }
        }
        
        public virtual Guid ClinicCenterUid
        {
            get
            {
                return GetRowValue<Guid>("ClinicCenterUid", false);
            }
            set
            {
                SetRowValue<Guid>("ClinicCenterUid", value, false);
            }
        }
        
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
        /// Values are stored in UTC and shown in local time, with DateTime.MinValue passed through
        /// unchanged as an empty marker in both directions. For example, a stored 12:00 UTC reads
        /// as 14:00 on a UTC+2 machine, and setting 14:00 local stores 12:00. A value whose Kind is
        /// already Utc is left unchanged by ToUniversalTime.
        /// </summary>
        public virtual System.DateTime LastModifiedDate
        {
            get
            {
                var dt = GetRowValue<System.DateTime>("LastModifiedDate", true);
                return (dt == DateTime.MinValue) ? dt
                        : dt.ToLocalTime();
            }
            set
            {
                var dt = (DateTime) Convert.ChangeType(value, typeof(System.DateTime));
                SetRowValue<System.DateTime>("LastModifiedDate", 
                        (dt == DateTime.MinValue) ? dt : dt.ToUniversalTime(), true);
            }
        }
        
        public virtual short UserDefined
        {
            get
            {
                return GetRowValue<short>("UserDefined", true);
            }
            set
            {
                SetRowValue<short>("UserDefined", value, true);
            }
        }
        
        #endregion

        #region Relationships

        /// <summary>
        /// Only reading the raw key column is done under the read lock. The lookup through
        /// GetRelatedObject runs after the lock is released. A DBNull key yields null without any
        /// lookup. The setter writes the related object's ClinicCenterUid into this row's
        /// ClinicCenterUid column.
        /// </summary>
        public virtual ListClinicCenter ClinicCenter
        {
            get
            {
                var value =
                    Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
                                        () => Row["ClinicCenterUid"]);
                return (value != DBNull.Value)
                        ? (ListClinicCenter) GetRelatedObject("ListClinicCenter", value) : null;
            }
            set
            {
                SetRelatedObject(value, "ClinicCenterUid", "ClinicCenterUid");
            }
        }
        /// <summary>
        /// The whole lookup runs inside the read lock, and uses LoadRules.Preferred. It returns
        /// an object already held in the context when there is one.
        /// </summary>
        public virtual ListClinicCenter ClinicCenterPreferred
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
                                        () =>
                                        {
                                            // A DBNull key returns null without touching the
                                            // context, so no lookup is made for an unset
                                            // ClinicCenterUid.
                                            var value = Row["ClinicCenterUid"];
                                            return (value != DBNull.Value)
                                                    ? Context.GetObjectFromTable<ListClinicCenter>
                                                                (value, ObjectContext.LoadRules.Preferred)
                                                    : null;
                                        });
            }
            set
            {
                SetRelatedObject(value, "ClinicCenterUid", "ClinicCenterUid");
            }
        }
        /// <summary>
        /// Works like ClinicCenter: the key is read under the lock and resolved afterwards. The
        /// setter copies the related Provider's PersonUid into this row's ProviderUid column.
        /// </summary>
        public virtual Provider Provider
        {
            get
            {
                var value =
                    Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
                                        () => Row["ProviderUid"]);
                return (value != DBNull.Value)
                        ? (Provider) GetRelatedObject("Provider", value) : null;
            }
            set
            {
                SetRelatedObject(value, "ProviderUid", "PersonUid");
            }
        }
        /// <summary>
        /// Same pattern as ClinicCenterPreferred, keyed by ProviderUid: the read, the null check
        /// and the GetObjectFromTable lookup with LoadRules.Preferred all happen inside one read
        /// lock.
        /// </summary>
        public virtual Provider ProviderPreferred
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
                                        () =>
                                        {
                                            var value = Row["ProviderUid"];
                                            return (value != DBNull.Value)
                                                    ? Context.GetObjectFromTable<Provider>
                                                                (value, ObjectContext.LoadRules.Preferred)
                                                    : null;
                                        });
            }
            set
            {
                SetRelatedObject(value, "ProviderUid", "PersonUid");
            }
        }

        /// <summary>
        ///   Returns the ListObservationDefaultSetting objects that are related 
        ///   to this instance through the ListObservationDefaultSettingObservationCustomUser relation.
        /// </summary>
        public ListObservationDefaultSettingRelation ListObservationDefaultSettingObservationCustomUser { get { return _ListObservationDefaultSettingObservationCustomUser; } }

        /// <summary>
        ///   Returns the RelObservationCustomUser objects that are related 
        ///   to this instance through the RelObservationCustomUserObservationCustomUser relation.
        /// </summary>
        public RelObservationCustomUserRelation RelObservationCustomUserObservationCustomUser { get { return _RelObservationCustomUserObservationCustomUser; } }

        #endregion

        #region Misc
        
        /// <summary>
        /// The check returns true only when the named column holds DBNull, and the whole check runs
        /// under the read lock. Names that match none of the columns fall through to the final
        /// clause, which yields false. For example, "Provider" or an unknown name returns false,
        /// and the base class is not consulted.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
                                        () =>
            (propName == "ObservationCustomUserUid") ? Row["ObservationCustomUserUid"] == DBNull.Value
                : (propName == "ExternalID") ? Row["ExternalID"] == DBNull.Value
                : (propName == "Inactive") ? Row["Inactive"] == DBNull.Value
                : (propName == "Name") ? Row["Name"] == DBNull.Value
                : (propName == "Notes") ? Row["Notes"] == DBNull.Value
                : (propName == "IncludeDividingLine") ? Row["IncludeDividingLine"] == DBNull.Value
                : (propName == "ProviderUid") ? Row["ProviderUid"] == DBNull.Value
                : (propName == "ClinicCenterUid") ? Row["ClinicCenterUid"] == DBNull.Value
                : (propName == "LastModifiedByUid") ? Row["LastModifiedByUid"] == DBNull.Value
                : (propName == "LastModifiedDate") ? Row["LastModifiedDate"] == DBNull.Value
                : (propName == "UserDefined" && Row["UserDefined"] == DBNull.Value)
            );

        }
            
        /// <summary>
        /// Only these five columns must be non-null for the entity to count as complete.
        /// ExternalID, Notes, ProviderUid, ClinicCenterUid, LastModifiedByUid and LastModifiedDate
        /// may stay DBNull.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                return Row["ObservationCustomUserUid"] != DBNull.Value
                    && Row["Inactive"] != DBNull.Value
                    && Row["Name"] != DBNull.Value
                    && Row["IncludeDividingLine"] != DBNull.Value
                    && Row["UserDefined"] != DBNull.Value;
            }
        }

        /// <summary>
        /// Nullable columns return null when the row holds DBNull, instead of the typed default.
        /// Value types are cast to object so the conditional can mix null with a boxed bool, short
        /// or DateTime. The four Guid columns skip the DBNull test and return whatever their
        /// getters produce. Names not listed here go to the base implementation.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch(propName)
            {
                // The key is returned through its getter with no DBNull test, unlike the nullable
                // columns below.
                case "ObservationCustomUserUid": return ObservationCustomUserUid;
                case "ExternalID": return (Row["ExternalID"] == DBNull.Value) ? null : ExternalID;
                case "Inactive": return (Row["Inactive"] == DBNull.Value) ? null : (object) Inactive;
                case "Name": return (Row["Name"] == DBNull.Value) ? null : Name;
                case "Notes": return (Row["Notes"] == DBNull.Value) ? null : Notes;
                case "IncludeDividingLine": return (Row["IncludeDividingLine"] == DBNull.Value) ? null : (object) IncludeDividingLine;
                case "ProviderUid": return ProviderUid;
                case "ClinicCenterUid": return ClinicCenterUid;
                case "LastModifiedByUid": return LastModifiedByUid;
                case "LastModifiedDate": return (Row["LastModifiedDate"] == DBNull.Value) ? null : (object) LastModifiedDate;
                case "UserDefined": return (Row["UserDefined"] == DBNull.Value) ? null : (object) UserDefined;
                // Relation names return the resolved related object through the non-Preferred
                // getters, or null when the key column is DBNull.
                case "ClinicCenter": return ClinicCenter;
                case "Provider": return Provider;
                default: return base.GetProperty(propName);
            }
        }

        /// <summary>
        /// Converts an untyped value and stores it through the typed setter, so typed side effects
        /// such as LastModifiedDate's UTC conversion still apply. For most columns, null writes
        /// DBNull directly under the write lock. For the four Guid columns, null becomes Guid.Empty
        /// instead, so this method cannot put DBNull into those columns.
        /// </summary>
        public override void SetProperty(string propName, object value)
        {
            switch(propName)
            {
                case "ObservationCustomUserUid":
                    // Convert.ChangeType passes a boxed Guid through as is. Guid does not
                    // implement IConvertible, so other inputs such as a string throw
                    // InvalidCastException.
                    ObservationCustomUserUid = (Guid) Convert.ChangeType(value == null ? (object) Guid.Empty : value, typeof(Guid)); break;

                case "ExternalID":
                     if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
                                                            () => Row["ExternalID"] = DBNull.Value);
                    else
                        ExternalID = (string) Convert.ChangeType(value, typeof(String));

                    break;

                case "Inactive":
                     if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
                                                            () => Row["Inactive"] = DBNull.Value);
                    else
                        Inactive = (bool) Convert.ChangeType(value, typeof(Boolean));

                    break;

                case "Name":
                     if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
                                                            () => Row["Name"] = DBNull.Value);
                    else
                        Name = (string) Convert.ChangeType(value, typeof(String));

                    break;

                case "Notes":
                     if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
                                                            () => Row["Notes"] = DBNull.Value);
                    else
                        Notes = (string) Convert.ChangeType(value, typeof(String));

                    break;

                case "IncludeDividingLine":
                     if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
                                                            () => Row["IncludeDividingLine"] = DBNull.Value);
                    else
                        IncludeDividingLine = (bool) Convert.ChangeType(value, typeof(Boolean));

                    break;

                case "ProviderUid":
                    ProviderUid = (Guid) Convert.ChangeType(value == null ? (object) Guid.Empty : value, typeof(Guid)); break;

                case "ClinicCenterUid":
                    ClinicCenterUid = (Guid) Convert.ChangeType(value == null ? (object) Guid.Empty : value, typeof(Guid)); break;

                case "LastModifiedByUid":
                    LastModifiedByUid = (Guid) Convert.ChangeType(value == null ? (object) Guid.Empty : value, typeof(Guid)); break;

                case "LastModifiedDate":
                     if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
                                                            () => Row["LastModifiedDate"] = DBNull.Value);
                    else
                        LastModifiedDate = (DateTime) Convert.ChangeType(value, typeof(DateTime));

                    break;

                case "UserDefined":
                     if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
                                                            () => Row["UserDefined"] = DBNull.Value);
                    else
                        UserDefined = (short) Convert.ChangeType(value, typeof(Int16));

                    break;

                default:
                    // Names not handled here, including the ClinicCenter and Provider relations,
                    // are passed to the base class unchanged.
                    base.SetProperty(propName, value);
                    break;
            }
        }
        
        #endregion
    }

    #region ListObservationCustomUserRelation

    /// <summary>
    /// Typed wrapper over ObjectRelationBase that returns the related rows as lists of
    /// ListObservationCustomUser. It is used wherever another entity holds a relation to this one.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ListObservationCustomUserRelation : ObjectRelationBase<ListObservationCustomUser>
    {
        public ListObservationCustomUserRelation(IEntityObject eo, string aRelation) : 
                        base(eo, aRelation)
        {
        }

        public ListObservationCustomUserRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
                   : base(eo, aRelation, updateRule, deleteRule)
        {
        }

        /// <summary>
        /// Builds a new empty list from the entity map factory, and the base class copies the
        /// relation's current members into it and marks it read-only. The result is a separate
        /// list, not a live view of the relation.
        /// </summary>
        public IEntityObjectList<ListObservationCustomUser> GetReadOnlyList()
        {
            IEntityObjectList<ListObservationCustomUser> list = ObjectContext.EntityMapFactory.CreateEntityList<ListObservationCustomUser>(); 
            CopyToListAndMakeReadOnly(list);
            return list;
        }

        /// <summary>
        /// Each GetSortedList overload follows the same steps: create an empty typed list, then let
        /// the base class copy the members in and sort them by one property, by several property
        /// names or by a comparer.
        /// </summary>
        public IEntityObjectList<ListObservationCustomUser> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<ListObservationCustomUser> list = ObjectContext.EntityMapFactory.CreateEntityList<ListObservationCustomUser>(); 
            CopyToListAndSort(list, propName, dir);
            return list;
        }

        public IEntityObjectList<ListObservationCustomUser> GetSortedList(string[] propertyNames,
            SortDirection dir)
        {
            IEntityObjectList<ListObservationCustomUser> list = ObjectContext.EntityMapFactory.CreateEntityList<ListObservationCustomUser>(); 
            CopyToListAndSort(list, propertyNames, dir);
            return list;
        }

        public IEntityObjectList<ListObservationCustomUser> GetSortedList(IComparer comparer)
        {
            IEntityObjectList<ListObservationCustomUser> list = ObjectContext.EntityMapFactory.CreateEntityList<ListObservationCustomUser>(); 
            CopyToListAndSort(list, comparer);
            return list;
        }

        /// <summary>
        /// Hides the base Find so callers get a typed list. The cast assumes the base returns an
        /// IEntityObjectList of this entity type.
        /// </summary>
        public IEntityObjectList<ListObservationCustomUser> Find(string qualifierFormat, params Object[] parameters)
        {
            return (IEntityObjectList <ListObservationCustomUser> ) base.Find(qualifierFormat, parameters);
        }
    }

    #endregion

    #region ListObservationCustomUserFactory

    /// <summary>
    /// Typed front end to ObjectFactoryTable for this entity. Each method passes its arguments
    /// through and casts the base result to ListObservationCustomUser or a typed list.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ListObservationCustomUserFactory : ObjectFactoryTable<ListObservationCustomUser>
    {
        public ListObservationCustomUserFactory(ObjectContext context) : base(context)
        {
        }

        public ListObservationCustomUser CreateObject(System.Guid pkvalue)
        {
            return base.CreateObject(pkvalue);
        }

        /// <summary>
        /// Delegates to the base ReloadObject for the given primary key.
        /// </summary>
        public ListObservationCustomUser ReplaceObject(System.Guid arg0)
        {
            return base.ReloadObject(arg0);
        }

        public ListObservationCustomUser FindObject(System.Guid arg0)
        {
            return base.FindObject(arg0);
        }

        public IEntityObjectList<ListObservationCustomUser> Find(Qualifier q)
        {
            return base.Find(q);
        }

        /// <summary>
        /// Builds a Qualifier from the format string and parameters first, then runs the same
        /// lookup as the Qualifier overload above.
        /// </summary>
        public IEntityObjectList<ListObservationCustomUser> Find(string qualifierFormat, params Object[] parameters)
        {
            var q = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }

        public IEntityObjectList<ListObservationCustomUser> FetchEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<ListObservationCustomUser> ) base.FindStoredProcedure(sSPName, args);
        }

        public IEntityObjectList<ListObservationCustomUser> FindAllObjects()
        {
            return (IEntityObjectList<ListObservationCustomUser> ) base.FindAllObjects();
        }

        /// <summary>
        /// Unlike the other list methods, this one goes through Context.ReplaceEntityList instead
        /// of the factory's base class, passing the stored procedure name and its arguments.
        /// </summary>
        public IEntityObjectList<ListObservationCustomUser> ReplaceEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<ListObservationCustomUser> ) Context.ReplaceEntityList(sSPName, args);
        }

        /// <summary>
        /// The format string is turned into a Qualifier the same way as in Find, and the limit is
        /// passed to the base FindWithLimit without any check.
        /// </summary>
        public IEntityObjectList<ListObservationCustomUser> FindWithLimit(int limit, string qualifierFormat, params Object[] parameters)
        {
            var q = Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<ListObservationCustomUser> ) base.FindWithLimit(limit, q);
        }
    }

    #endregion
}
