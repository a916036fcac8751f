/*
 * Turns rows of one DataRow-backed table into typed entities, and adds a relation wrapper and a
 * table-level factory. ListImmzHistorySourceBase fills defaults into newly created rows under the
 * context's write lock, then registers two relations whose names are looked up in the entity map.
 * Typed properties read and write columns through GetRowValue and SetRowValue. The name-based
 * GetProperty and SetProperty route a property name string to those properties, turning DBNull
 * into null and back, and pass unlisted names to the base class. ListImmzHistorySourceRelation
 * copies related objects into fresh typed lists, and ListImmzHistorySourceFactory wraps the base
 * factory's key lookups and queries with casts to the typed list.
 */
namespace cyviRix.Prm.BusinessObject
{
    using Neo.Framework;
    using Neo.Core;
    using Neo.Core.Util;
    using System;
    using System.Data;
    using System.Collections;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;

    #region ListImmzHistorySource Base Class Declarations

    /// <summary>
    /// Row-backed entity for ListImmzHistorySource. Reads and writes of the underlying DataRow go
    /// through the context's per-table lock.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ListImmzHistorySourceBase : EntityObject<ListImmzHistorySource>
    {
        /// <summary>
        /// Assigned once in the constructor and returned as-is by the
        /// ImmunizationHistoryImmzHistorySource property, so every caller shares this one relation
        /// object.
        /// </summary>
        private readonly ImmunizationHistoryRelation _ImmunizationHistoryImmzHistorySource;
        /// <summary>
        /// Also assigned once in the constructor, and exposed unchanged by the
        /// TypeofVaccineDefaultImmzHistorySource property.
        /// </summary>
        private readonly TypeofVaccineDefaultRelation _TypeofVaccineDefaultImmzHistorySource;

        /// <summary>
        /// The base constructor runs first, so Row, Context and the entity map are already
        /// available when the defaults and relations below are set up.
        /// </summary>
        public ListImmzHistorySourceBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
            // Defaults are filled only for newly created objects and only where a column is still
            // DBNull, so values already placed in the row are kept.
            if (IsCreated == true)
            {
                // All five checks run in a single locked call rather than taking the lock once per
                // column.
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    if (Row["ImmzHistorySourceUid"] == DBNull.Value)
                    {
                        // A fresh Guid is assigned here so that a new row has a key before it is
                        // saved.
                        Row["ImmzHistorySourceUid"] = Guid.NewGuid();
                    }
                    // A new row starts at display order 0, so it sorts alongside any other zero
                    // entries until a caller sets an order.
                    if (Row["DisplayOrder"] == DBNull.Value)
                    {
                        Row["DisplayOrder"] = 0;
                    }
                    if (Row["UserDefined"] == DBNull.Value)
                    {
                        // New rows default to UserDefined = 1, while rows loaded from storage keep
                        // their stored value.
                        Row["UserDefined"] = 1;
                    }
                    // A new source starts out active.
                    if (Row["Inactive"] == DBNull.Value)
                    {
                        Row["Inactive"] = false;
                    }
                    if (Row["LastModifiedDate"] == DBNull.Value)
                    {
                        // The value is stored in UTC because the LastModifiedDate getter converts
                        // it to local time.
                        Row["LastModifiedDate"] = DateTime.UtcNow;
                    }
                });
            }
            // Relations are registered after the defaults are set. The names given here must match
            // keys returned by the map's GetRelationInfo.
            _ImmunizationHistoryImmzHistorySource = new ImmunizationHistoryRelation(this, "ImmunizationHistoryImmzHistorySource", Rule.None, Rule.None);
            // The relation instance built on the line above is the one registered here, so the
            // relation that is registered and the one the public property returns are the same
            // object. Both relations use Rule.None for updates and deletes.
            this.AddRelation<ImmunizationHistory>("ImmunizationHistoryImmzHistorySource", EntityMap.GetRelationInfo("ImmunizationHistoryImmzHistorySource"), _ImmunizationHistoryImmzHistorySource);
            _TypeofVaccineDefaultImmzHistorySource = new TypeofVaccineDefaultRelation(this, "TypeofVaccineDefaultImmzHistorySource", Rule.None, Rule.None);
            // This repeats the same pattern for the second relation, again passing the same name
            // to the constructor and to GetRelationInfo.
            this.AddRelation<TypeofVaccineDefault>("TypeofVaccineDefaultImmzHistorySource", EntityMap.GetRelationInfo("TypeofVaccineDefaultImmzHistorySource"), _TypeofVaccineDefaultImmzHistorySource);
        }
        /// <summary>
        /// Unknown property names report false instead of throwing.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            // The whole switch runs inside the read lock, and the bool the lambda returns becomes
            // the method's result.
            return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
            {
                // Each case checks the column of the same name. For example,
                // IsDBNullValue("Notes") is true for a freshly created row because the constructor
                // gives Notes no default, while IsDBNullValue("DisplayOrder") is false because it
                // was set to 0.
                switch (propName)
                {
                    case "ImmzHistorySourceUid":
                        {
                            if (Row["ImmzHistorySourceUid"] == DBNull.Value)
                                return true;
                            return false;
                        }
                    case "ExternalID":
                        {
                            if (Row["ExternalID"] == DBNull.Value)
                                return true;
                            return false;
                        }
                    case "Code":
                        {
                            if (Row["Code"] == DBNull.Value)
                                return true;
                            return false;
                        }
                    case "Name":
                        {
                            if (Row["Name"] == DBNull.Value)
                                return true;
                            return false;
                        }
                    case "DisplayOrder":
                        {
                            if (Row["DisplayOrder"] == DBNull.Value)
                                return true;
                            return false;
                        }
                    case "Notes":
                        {
                            if (Row["Notes"] == DBNull.Value)
                                return true;
                            return false;
                        }
                    case "UserDefined":
                        {
                            if (Row["UserDefined"] == DBNull.Value)
                                return true;
                            return false;
                        }
                    case "Inactive":
                        {
                            if (Row["Inactive"] == DBNull.Value)
                                return true;
                            return false;
                        }
                    case "LastModifiedByUid":
                        {
                            if (Row["LastModifiedByUid"] == DBNull.Value)
                                return true;
                            return false;
                        }
                    case "LastModifiedDate":
                        {
                            if (Row["LastModifiedDate"] == DBNull.Value)
                                return true;
                            return false;
                        }
                    // This catches every unlisted name, including the relation names. Unlike
                    // GetProperty and SetProperty, this method does not defer to the base class.
                    default:
                        {
                            return false;
                        }
                }
            });
        }

        /// <summary>
        /// ExternalID, Notes, LastModifiedByUid and LastModifiedDate are not checked, so a row can
        /// count as complete while they are null.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                // This reads the row without taking the read lock, unlike IsDBNullValue.
                if (Row["ImmzHistorySourceUid"] == DBNull.Value ||
                    Row["Code"] == DBNull.Value ||
                    Row["Name"] == DBNull.Value ||
                    Row["DisplayOrder"] == DBNull.Value ||
                    Row["UserDefined"] == DBNull.Value ||
                    Row["Inactive"] == DBNull.Value)
                    return false;
                // This is reached only when all six required columns hold a value. A freshly
                // created row gets here only after Code and Name are set, because the constructor
                // defaults just the other four.
                return true;
            }
        }
        /// <summary>
        /// The getter passes no second argument, while the setter passes true. Code and Name pass
        /// true on both sides.
        /// </summary>
        public virtual System.Guid ImmzHistorySourceUid { get { return GetRowValue<System.Guid>("ImmzHistorySourceUid"); } set { SetRowValue<System.Guid>("ImmzHistorySourceUid", value, true); } }
        public virtual string ExternalID { get { return GetRowValue<System.String>("ExternalID"); } set { SetRowValue<System.String>("ExternalID", value); } }
        public virtual string Code { get { return GetRowValue<System.String>("Code", true); } set { SetRowValue<System.String>("Code", value, true); } }
        public virtual string Name { get { return GetRowValue<System.String>("Name", true); } set { SetRowValue<System.String>("Name", value, true); } }
        public virtual System.Int16 DisplayOrder { get { return GetRowValue<System.Int16>("DisplayOrder", true); } set { SetRowValue<System.Int16>("DisplayOrder", value, true); } }
        public virtual string Notes { get { return GetRowValue<System.String>("Notes"); } set { SetRowValue<System.String>("Notes", value); } }
        /// <summary>
        /// This is stored as Int16, and the constructor gives new rows 1 while leaving loaded rows
        /// as they are.
        /// </summary>
        public virtual System.Int16 UserDefined { get { return GetRowValue<System.Int16>("UserDefined", true); } set { SetRowValue<System.Int16>("UserDefined", value, true); } }
        public virtual bool Inactive { get { return GetRowValue<System.Boolean>("Inactive", true); } set { SetRowValue<System.Boolean>("Inactive", value, true); } }
        /// <summary>
        /// SetProperty also reaches this setter when given null, passing Guid.Empty.
        /// </summary>
        public virtual System.Guid LastModifiedByUid { get { return GetRowValue<System.Guid>("LastModifiedByUid"); } set { SetRowValue<System.Guid>("LastModifiedByUid", value); } }
        /// <summary>
        /// The row holds UTC and callers see local time. DateTime.MinValue passes through
        /// unconverted in both directions, so that the conversion cannot shift it out of range.
        /// </summary>
        public virtual System.DateTime LastModifiedDate
        {
            get
            {
                // The MinValue check is made on the stored UTC value, before any conversion.
                var date = GetRowValue<System.DateTime>("LastModifiedDate", true);
                return date == System.DateTime.MinValue ? date : date.ToLocalTime();
            }
            set
            {
                // The value's Kind drives the conversion below. A Utc value is stored unchanged,
                // while Local and Unspecified values are treated as local time and shifted to UTC.
                var date = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
                // For example, a local 10:00 value at UTC+2 is stored as 08:00.
                SetRowValue<System.DateTime>("LastModifiedDate", date == System.DateTime.MinValue ? date : date.ToUniversalTime(), true);
            }
        }

        /// <summary>
        /// This returns the instance registered through AddRelation in the constructor.
        /// </summary>
        public ImmunizationHistoryRelation ImmunizationHistoryImmzHistorySource { get { return _ImmunizationHistoryImmzHistorySource; } }
        public TypeofVaccineDefaultRelation TypeofVaccineDefaultImmzHistorySource { get { return _TypeofVaccineDefaultImmzHistorySource; } }

        /// <summary>
        /// Nullable columns return null when the row holds DBNull. ImmzHistorySourceUid and
        /// LastModifiedByUid return the typed getter's value directly.
        /// </summary>
        public override object GetProperty(string propName)
        {
            // Each nullable case reads Row directly, without the read lock, and calls the typed
            // getter only when a value is present.
            switch (propName)
            {
                case "ImmzHistorySourceUid": return ImmzHistorySourceUid;
                case "ExternalID":
                    {
                        if (Row["ExternalID"] == DBNull.Value) return null;
                        return ExternalID;
                    }
                case "Code":
                    {
                        if (Row["Code"] == DBNull.Value) return null;
                        return Code;
                    }
                case "Name":
                    {
                        if (Row["Name"] == DBNull.Value) return null;
                        return Name;
                    }
                case "DisplayOrder":
                    {
                        if (Row["DisplayOrder"] == DBNull.Value) return null;
                        // The result comes back boxed as Int16, not as int.
                        return DisplayOrder;
                    }
                case "Notes":
                    {
                        if (Row["Notes"] == DBNull.Value) return null;
                        return Notes;
                    }
                case "UserDefined":
                    {
                        if (Row["UserDefined"] == DBNull.Value) return null;
                        return UserDefined;
                    }
                case "Inactive":
                    {
                        if (Row["Inactive"] == DBNull.Value) return null;
                        return Inactive;
                    }
                case "LastModifiedByUid": return LastModifiedByUid;
                case "LastModifiedDate":
                    {
                        if (Row["LastModifiedDate"] == DBNull.Value) return null;
                        // This is returned in local time, because it passes through the
                        // LastModifiedDate getter.
                        return LastModifiedDate;
                    }

                default:
                    {
                        // Names not listed here are resolved by the base class.
                        return base.GetProperty(propName);
                    }
            }
        }

        /// <summary>
        /// A null value writes DBNull to the row under the write lock, bypassing the typed setters.
        /// The two Guid columns instead receive Guid.Empty.
        /// </summary>
        public override void SetProperty(string propName, object value)
        {
            // Non-null values go through Convert.ChangeType before the typed setter. A string such
            // as "5" sets DisplayOrder to 5, while text that is not a number throws
            // FormatException.
            switch (propName)
            {
                case "ImmzHistorySourceUid":
                    {
                        if (value == null)
                        {
                            // Convert.ChangeType returns Guid.Empty unchanged here, because the
                            // value is already a Guid.
                            ImmzHistorySourceUid = (System.Guid)Convert.ChangeType(Guid.Empty, typeof(System.Guid));
                        }
                        else
                        {
                            // Only a boxed Guid converts here. Guid does not implement
                            // IConvertible, so Convert.ChangeType returns a Guid as-is but throws
                            // InvalidCastException for anything else, including a Guid written as
                            // a string.
                            ImmzHistorySourceUid = (System.Guid)Convert.ChangeType(value, typeof(System.Guid));
                        }
                        break;
                    }
                case "ExternalID":
                    {
                        if (value == null)
                        {
                            // Clearing writes straight to the row, so SetRowValue is not called
                            // for this column when the value is null.
                            this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ExternalID"] = DBNull.Value);
                        }
                        else
                        {
                            // A non-string value is turned into text by its own conversion, so 42
                            // becomes "42".
                            ExternalID = (System.String)Convert.ChangeType(value, typeof(System.String));
                        }
                        break;
                    }
                case "Code":
                    {
                        if (value == null)
                        {
                            this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Code"] = DBNull.Value);
                        }
                        else
                        {
                            Code = (System.String)Convert.ChangeType(value, typeof(System.String));
                        }
                        break;
                    }
                case "Name":
                    {
                        if (value == null)
                        {
                            this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Name"] = DBNull.Value);
                        }
                        else
                        {
                            Name = (System.String)Convert.ChangeType(value, typeof(System.String));
                        }
                        break;
                    }
                case "DisplayOrder":
                    {
                        if (value == null)
                        {
                            this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["DisplayOrder"] = DBNull.Value);
                        }
                        else
                        {
                            // Convert.ChangeType throws OverflowException for values outside the
                            // Int16 range, such as 40000, and throws for types that are not
                            // convertible.
                            DisplayOrder = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
                        }
                        break;
                    }
                case "Notes":
                    {
                        if (value == null)
                        {
                            this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Notes"] = DBNull.Value);
                        }
                        else
                        {
                            Notes = (System.String)Convert.ChangeType(value, typeof(System.String));
                        }
                        break;
                    }
                case "UserDefined":
                    {
                        if (value == null)
                        {
                            this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["UserDefined"] = DBNull.Value);
                        }
                        else
                        {
                            // As with DisplayOrder, values outside the Int16 range throw
                            // OverflowException.
                            UserDefined = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
                        }
                        break;
                    }
                case "Inactive":
                    {
                        if (value == null)
                        {
                            this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Inactive"] = DBNull.Value);
                        }
                        else
                        {
                            // Strings convert only as "true" or "false", in any case. A number
                            // gives false for 0 and true for any other value.
                            Inactive = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
                        }
                        break;
                    }
                case "LastModifiedByUid":
                    {
                        if (value == null)
                        {
                            LastModifiedByUid = (System.Guid)Convert.ChangeType(Guid.Empty, typeof(System.Guid));
                        }
                        else
                        {
                            // As with ImmzHistorySourceUid, only a boxed Guid converts, and
                            // anything else throws InvalidCastException.
                            LastModifiedByUid = (System.Guid)Convert.ChangeType(value, typeof(System.Guid));
                        }
                        break;
                    }
                case "LastModifiedDate":
                    {
                        if (value == null)
                        {
                            this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value);
                        }
                        else
                        {
                            // A value obtained from GetProperty round-trips. The getter returned
                            // local time, and the setter converts it back to UTC before storing
                            // it.
                            LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
                        }
                        break;
                    }

                default:
                    {
                        // Unlisted names, relation names among them, are handled by the base
                        // implementation.
                        base.SetProperty(propName, value);
                        break;
                    }
            }
        }
        #endregion
    }

    /// <summary>
    /// This is a typed wrapper over a relation collection of ListImmzHistorySource objects. Each
    /// getter builds a new list rather than exposing the relation's own storage.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ListImmzHistorySourceRelation : ObjectRelationBase<ListImmzHistorySource>
    {
        /// <summary>
        /// This overload passes no update or delete rules, which leaves them to the base class.
        /// </summary>
        public ListImmzHistorySourceRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) { }

        public ListImmzHistorySourceRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }

        /// <summary>
        /// The returned list is a read-only copy.
        /// </summary>
        public IEntityObjectList<ListImmzHistorySource> GetReadOnlyList()
        {
            // Each call creates a new empty list from the factory, so two calls never return the
            // same list instance.
            var list = ObjectContext.EntityMapFactory.CreateEntityList<ListImmzHistorySource>();
            base.CopyToListAndMakeReadOnly(list);
            return list;
        }

        /// <summary>
        /// The three GetSortedList overloads differ only in how the order is given: by one
        /// property, by several properties, or by an IComparer.
        /// </summary>
        public IEntityObjectList<ListImmzHistorySource> GetSortedList(string propName, SortDirection dir)
        {
            var list = ObjectContext.EntityMapFactory.CreateEntityList<ListImmzHistorySource>();
            base.CopyToListAndSort(list, propName, dir);
            return list;
        }

        public IEntityObjectList<ListImmzHistorySource> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            var list = ObjectContext.EntityMapFactory.CreateEntityList<ListImmzHistorySource>();
            base.CopyToListAndSort(list, propertyNames, dir);
            return list;
        }

        public IEntityObjectList<ListImmzHistorySource> GetSortedList(IComparer comparer)
        {
            var list = ObjectContext.EntityMapFactory.CreateEntityList<ListImmzHistorySource>();
            base.CopyToListAndSort(list, comparer);
            return list;
        }

        /// <summary>
        /// Unlike the factory's Find, this passes the format and parameters to the base as they
        /// are, without building a Qualifier first, and then casts the result.
        /// </summary>
        public IEntityObjectList<ListImmzHistorySource> Find(string qualifierFormat, params object[] parameters)
        {
            return (IEntityObjectList<ListImmzHistorySource>)base.Find(qualifierFormat, parameters);
        }
    }

    /// <summary>
    /// This is the table-level factory for ListImmzHistorySource, keyed by a single Guid primary
    /// key.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ListImmzHistorySourceFactory : ObjectFactoryTable<ListImmzHistorySource>
    {
        public ListImmzHistorySourceFactory(ObjectContext context)
            : base(context)
        {
        }

        /// <summary>
        /// This returns the base result typed as ListImmzHistorySource, taking a Guid key value.
        /// </summary>
        public ListImmzHistorySource CreateObject(System.Guid pkvalue)
        {
            return base.CreateObject(pkvalue);
        }

        /// <summary>
        /// The name says replace, but this reloads the object by key through the base class.
        /// </summary>
        public ListImmzHistorySource ReplaceObject(System.Guid arg0)
        {
            return base.ReloadObject(arg0);
        }

        public ListImmzHistorySource FindObject(System.Guid arg0)
        {
            // The typed overload narrows the lookup to a single Guid key.
            return base.FindObject(arg0);
        }

        public IEntityObjectList<ListImmzHistorySource> Find(Qualifier q)
        {
            return base.Find(q);
        }

        /// <summary>
        /// The format string and its parameters are turned into a Qualifier before the base Find is
        /// called.
        /// </summary>
        public IEntityObjectList<ListImmzHistorySource> Find(string qualifierFormat, params object[] parameters)
        {
            var q = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }

        public IEntityObjectList<ListImmzHistorySource> FetchEntityList(string sSPName, params object[] args)
        {
            // The cast expects FindStoredProcedure to return a list of this entity type. Any other
            // list type makes the cast throw InvalidCastException.
            return (IEntityObjectList<ListImmzHistorySource>)FindStoredProcedure(sSPName, args);
        }

        public IEntityObjectList<ListImmzHistorySource> FindAllObjects()
        {
            // The base result is cast to the typed list in the same way as in FetchEntityList.
            return (IEntityObjectList<ListImmzHistorySource>)base.FindAllObjects();
        }

        public IEntityObjectList<ListImmzHistorySource> ReplaceEntityList(string sSPName, params object[] args)
        {
            // Unlike FetchEntityList, this goes through the context rather than through this
            // factory.
            return (IEntityObjectList<ListImmzHistorySource>)Context.ReplaceEntityList(sSPName, args);
        }

        /// <summary>
        /// The limit caps the number of objects the query returns.
        /// </summary>
        public IEntityObjectList<ListImmzHistorySource> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            var q = Qualifier.Format(qualifierFormat, parameters);
            // The qualifier is built exactly as in Find, so the same format and parameter rules
            // apply here.
            return (IEntityObjectList<ListImmzHistorySource>)base.FindWithLimit(limit, q);
        }

    }
}
