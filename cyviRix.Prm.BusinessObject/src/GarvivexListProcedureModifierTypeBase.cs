/*
 * Defines the entity base, relation wrapper and factory for GarvivexListProcedureModifierType
 * rows, each of which is a DataRow held by the entity. The entity fills defaults into new rows,
 * then exposes each column through a typed property that reads and writes the row with GetRowValue
 * and SetRowValue. GetProperty and SetProperty offer the same columns by name, turning DBNull into
 * null and back. Writes and null checks on the row run inside Context.EntityObjectLock, keyed by
 * the map's table name. The relation class and the factory fill new typed lists, or wrap Guid keys
 * in object arrays, and leave the work to their base classes.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Diagnostics.CodeAnalysis;
    using Neo.Core;
    using Neo.Core.Util;
    using Neo.Framework;

    /// <summary>
    /// Entity base over one GarvivexListProcedureModifierType row, with one virtual property per
    /// column and a relation to GarvivexListProcedureModifier rows.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class GarvivexListProcedureModifierTypeBase : EntityObject<GarvivexListProcedureModifierType>
    {
        /// <summary>
        /// The base constructor runs first, so Row, Context and emap are set before the defaults
        /// below are written.
        /// </summary>
        public GarvivexListProcedureModifierTypeBase(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {
            // Defaults are written only for rows the context is creating, never for rows loaded
            // from the database.
            if (this.IsCreated)
            {
                // The defaults go in under the write lock for this table name, the same lock
                // IsDBNullValue and the null branches of SetProperty use.
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
                    () =>
                    {
                        // Each default fills a column only while it is still DBNull, so a value
                        // already in the row is kept.
                        if (Row["ProcedureModifierTypeUid"] == DBNull.Value)
                        {
                            Row["ProcedureModifierTypeUid"] = Guid.NewGuid();
                        }

                        if (Row["Inactive"] == DBNull.Value)
                        {
                            Row["Inactive"] = false;
                        }

                        if (Row["UserDefined"] == DBNull.Value)
                        {
                            Row["UserDefined"] = 1;
                        }

                        if (Row["LastModifiedDate"] == DBNull.Value)
                        {
                            // The default date is stored in UTC, as the LastModifiedDate setter
                            // does, and the getter turns it back into local time.
                            Row["LastModifiedDate"] = DateTime.UtcNow;
                        }
                    });
            }

            // The relation object is built on every construction, not just for new rows, so loaded
            // rows also expose GarvivexListProcedureModifierProcedureModifierType.
            _GarvivexListProcedureModifierProcedureModifierType = new GarvivexListProcedureModifierRelation(this, "GarvivexListProcedureModifierProcedureModifierType", Rule.None, Rule.None);
            // The relation is registered under the same name that is used to look up its
            // RelationInfo in the EntityMap.
            this.AddRelation(
                "GarvivexListProcedureModifierProcedureModifierType",
                base.EntityMap.GetRelationInfo("GarvivexListProcedureModifierProcedureModifierType"),
                _GarvivexListProcedureModifierProcedureModifierType);

        }

        public virtual Guid ProcedureModifierTypeUid
        {
            // Unlike most other columns, GetProperty returns this getter's result without first
            // checking the row for DBNull.
            get { return GetRowValue<Guid>("ProcedureModifierTypeUid", isRequired: false); }
            set { SetRowValue("ProcedureModifierTypeUid", value, true); }
        }

        public virtual String ExternalID
        {
            get { return GetRowValue<String>("ExternalID", isRequired: false); }
            set { SetRowValue("ExternalID", value, false); }
        }

        public virtual Boolean Inactive
        {
            get { return GetRowValue<Boolean>("Inactive", isRequired: true); }
            set { SetRowValue("Inactive", value, true); }
        }

        public virtual String Name
        {
            get { return GetRowValue<String>("Name", isRequired: true); }
            set { SetRowValue("Name", value, true); }
        }

        public virtual String Notes
        {
            get { return GetRowValue<String>("Notes", isRequired: false); }
            set { SetRowValue("Notes", value, false); }
        }

        public virtual Int16 UserDefined
        {
            get { return GetRowValue<Int16>("UserDefined", isRequired: true); }
            set { SetRowValue("UserDefined", value, true); }
        }

        public virtual Guid LastModifiedByUid
        {
            get { return GetRowValue<Guid>("LastModifiedByUid", isRequired: false); }
            set { SetRowValue("LastModifiedByUid", value, false); }
        }

        public virtual DateTime LastModifiedDate
        {
            // DateTime.MinValue is returned unconverted, so an unset date is not shifted by the
            // local offset; otherwise a stored 12:00 read in a UTC+2 zone comes back as 14:00.
            get { DateTime time = GetRowValue<DateTime>("LastModifiedDate", isRequired: true); return (time == DateTime.MinValue) ? time : time.ToLocalTime(); }
            // MinValue is stored as is; any other time is converted to UTC before storing, so
            // 14:00 local in a UTC+2 zone is stored as 12:00.
            set { DateTime time = (DateTime)Convert.ChangeType(value, typeof(DateTime)); SetRowValue("LastModifiedDate", (time == DateTime.MinValue) ? time : time.ToUniversalTime(), true); }
        }

        #region relationship accessors

        /// <summary>
        /// Assigned once, in the constructor, for every instance.
        /// </summary>
        private readonly GarvivexListProcedureModifierRelation _GarvivexListProcedureModifierProcedureModifierType;
        public GarvivexListProcedureModifierRelation GarvivexListProcedureModifierProcedureModifierType
        {
            get { return _GarvivexListProcedureModifierProcedureModifierType; }
        }
        #endregion

        /// <summary>
        /// The check runs under the read lock for this table name; an unknown property name returns
        /// false rather than throwing.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
                () =>
                {
                    switch (propName)
                    {
                        case "ProcedureModifierTypeUid": return Row["ProcedureModifierTypeUid"] == DBNull.Value;
                        case "ExternalID": return Row["ExternalID"] == DBNull.Value;
                        case "Inactive": return Row["Inactive"] == DBNull.Value;
                        case "Name": return Row["Name"] == DBNull.Value;
                        case "Notes": return Row["Notes"] == DBNull.Value;
                        case "UserDefined": return Row["UserDefined"] == DBNull.Value;
                        case "LastModifiedByUid": return Row["LastModifiedByUid"] == DBNull.Value;
                        case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value;
                        default: return false;
                    }
                });
        }

        public override bool IsComplete
        {
            get
            {
                // True only when ProcedureModifierTypeUid, Inactive, Name and UserDefined all hold
                // values. ExternalID, Notes, LastModifiedByUid and LastModifiedDate may be DBNull,
                // and the trailing "&& true" does not change the result.
                return Row["ProcedureModifierTypeUid"] != DBNull.Value
                    && Row["Inactive"] != DBNull.Value
                    && Row["Name"] != DBNull.Value
                    && Row["UserDefined"] != DBNull.Value
                    && true;
            }
        }

        /// <summary>
        /// Returns null for a DBNull column, so callers can tell an unset value from a default such
        /// as false or 0. Names not listed here go to the base class.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch (propName)
            {
                // The two Guid columns skip the DBNull check and return whatever the getter gives
                // with isRequired false.
                case "ProcedureModifierTypeUid": return ProcedureModifierTypeUid;
                case "ExternalID": return (Row["ExternalID"] == DBNull.Value) ? (object)null : ExternalID;
                case "Inactive": return (Row["Inactive"] == DBNull.Value) ? (object)null : Inactive;
                case "Name": return (Row["Name"] == DBNull.Value) ? (object)null : Name;
                case "Notes": return (Row["Notes"] == DBNull.Value) ? (object)null : Notes;
                case "UserDefined": return (Row["UserDefined"] == DBNull.Value) ? (object)null : UserDefined;
                case "LastModifiedByUid": return LastModifiedByUid;
                case "LastModifiedDate": return (Row["LastModifiedDate"] == DBNull.Value) ? (object)null : LastModifiedDate;
                default: return base.GetProperty(propName);
            }
        }

        /// <summary>
        /// A non-null value is converted with Convert.ChangeType and stored through the typed
        /// property. For example, the string "5" for UserDefined becomes Int16 5, while "70000"
        /// throws an OverflowException because it is outside the Int16 range.
        /// </summary>
        public override void SetProperty(string propName, object value)
        {
            switch (propName)
            {
                // A null value becomes Guid.Empty here, so this column is never set back to DBNull
                // through SetProperty; LastModifiedByUid works the same way.
                case "ProcedureModifierTypeUid": ProcedureModifierTypeUid = (Guid)Convert.ChangeType((value == null) ? Guid.Empty : value, typeof(Guid)); break;
                // A null value writes DBNull straight into the row under the write lock, bypassing
                // the property setter.
                case "ExternalID": if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["ExternalID"] = DBNull.Value; }); } else { ExternalID = (String)Convert.ChangeType(value, typeof(string)); } break;
                case "Inactive": if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Inactive"] = DBNull.Value; }); } else { Inactive = (Boolean)Convert.ChangeType(value, typeof(bool)); } break;
                case "Name": if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Name"] = DBNull.Value; }); } else { Name = (String)Convert.ChangeType(value, typeof(string)); } break;
                case "Notes": if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Notes"] = DBNull.Value; }); } else { Notes = (String)Convert.ChangeType(value, typeof(string)); } break;
                case "UserDefined": if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["UserDefined"] = DBNull.Value; }); } else { UserDefined = (Int16)Convert.ChangeType(value, typeof(Int16)); } break;
                case "LastModifiedByUid": LastModifiedByUid = (Guid)Convert.ChangeType((value == null) ? Guid.Empty : value, typeof(Guid)); break;
                // A non-null date goes through the LastModifiedDate setter, so it is stored
                // converted to UTC.
                case "LastModifiedDate": if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["LastModifiedDate"] = DBNull.Value; }); } else { LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime)); } break;
                default: base.SetProperty(propName, value); break;
            }
        }

    }
    #region ObjectRelation

    /// <summary>
    /// Wraps the GarvivexListProcedureModifierType objects reached through one named relation of an
    /// entity. Each list method makes a new typed list from EntityMapFactory and lets a base helper
    /// fill it.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class GarvivexListProcedureModifierTypeRelation : ObjectRelationBase<GarvivexListProcedureModifierType>
    {
        public GarvivexListProcedureModifierTypeRelation(IEntityObject eo, string aRelation)
            : base(eo, aRelation)
        {
        }

        public GarvivexListProcedureModifierTypeRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
            : base(eo, aRelation, updateRule, deleteRule)
        {
        }

        /// <summary>
        /// The returned list is filled from the relation and then made read-only by
        /// CopyToListAndMakeReadOnly.
        /// </summary>
        public IEntityObjectList<GarvivexListProcedureModifierType> GetReadOnlyList()
        {
            IEntityObjectList<GarvivexListProcedureModifierType> list = ObjectContext.EntityMapFactory.CreateEntityList<GarvivexListProcedureModifierType>();
            this.CopyToListAndMakeReadOnly(list);
            return list;
        }

        /// <summary>
        /// Sorts by one property name in the given direction.
        /// </summary>
        public IEntityObjectList<GarvivexListProcedureModifierType> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<GarvivexListProcedureModifierType> list = ObjectContext.EntityMapFactory.CreateEntityList<GarvivexListProcedureModifierType>();
            this.CopyToListAndSort(list, propName, dir);
            return list;
        }

        /// <summary>
        /// Sorts by several property names, all in the same direction.
        /// </summary>
        public IEntityObjectList<GarvivexListProcedureModifierType> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<GarvivexListProcedureModifierType> list = ObjectContext.EntityMapFactory.CreateEntityList<GarvivexListProcedureModifierType>();
            this.CopyToListAndSort(list, propertyNames, dir);
            return list;
        }

        public IEntityObjectList<GarvivexListProcedureModifierType> GetSortedList(System.Collections.IComparer comparer)
        {
            IEntityObjectList<GarvivexListProcedureModifierType> list = ObjectContext.EntityMapFactory.CreateEntityList<GarvivexListProcedureModifierType>();
            this.CopyToListAndSort(list, comparer);
            return list;
        }

        /// <summary>
        /// "new" hides the base Find only to give callers the typed list; filtering is left to the
        /// base.
        /// </summary>
        public new IEntityObjectList<GarvivexListProcedureModifierType> Find(string qualifierFormat, params object[] parameters)
        {
            return base.Find(qualifierFormat, parameters);
        }
    }

    #endregion

    /// <summary>
    /// Factory for GarvivexListProcedureModifierType rows. Each method wraps its arguments and delegates
    /// to the ObjectFactoryTable base.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class GarvivexListProcedureModifierTypeFactory : ObjectFactoryTable<GarvivexListProcedureModifierType>
    {
        public GarvivexListProcedureModifierTypeFactory(ObjectContext context)
            : base(context)
        {
        }

        /// <summary>
        /// The Guid is wrapped in a one-element array because the base CreateObject takes the key
        /// as an object array.
        /// </summary>
        public GarvivexListProcedureModifierType CreateObject(Guid pkvalue)
        {
            return CreateObject(new object[] { pkvalue });
        }

        public GarvivexListProcedureModifierType ReplaceObject(Guid arg0)
        {
            // ReloadObject returns an untyped object, which is cast to the entity type here.
            return (GarvivexListProcedureModifierType)ReloadObject(new object[] { arg0 });
        }

        /// <summary>
        /// Finds the  GarvivexListProcedureModifierType with primary key ProcedureModifierTypeUid.
        /// </summary>
        public GarvivexListProcedureModifierType FindObject(Guid arg0)
        {
            // The key is wrapped in a one-element array, as in CreateObject, before the base
            // lookup.
            return base.FindObject(new object[] { arg0 });
        }

        /// <summary>
        /// Finds all the GarvivexListProcedureModifierTypes that match the qualifier. Any <see cref="InactiveColumn"/> property is honored, however you can pass a qualifier including inactive records if you want those as well.
        /// </summary>
        /// <returns>List of GarvivexListProcedureModifierTypes.</returns>
        public IEntityObjectList<GarvivexListProcedureModifierType> Find(Qualifier q)
        {
            return base.Find(q);
        }

        /// <summary>
        /// Finds all the GarvivexListProcedureModifierTypes that match the qualifier. Any <see cref="InactiveColumn"/> property is honored, however you can pass a qualifier including inactive records if you want those as well.
        /// </summary>
        /// <param name="qualifierFormat">Qualifier format string create Qualifier with which to find entities.</param>
        /// <param name="parameters">parameters for Qualifier.</param>
        /// <returns>List of GarvivexListProcedureModifierTypes.</returns>
        public IEntityObjectList<GarvivexListProcedureModifierType> Find(string qualifierFormat, params object[] parameters)
        {
            // The format string and its parameters become a Qualifier before the base search runs.
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }


        /// <summary>
        /// Finds all the GarvivexListProcedureModifierTypes for the stored procedure. The first parameter to the stored procedure should be the
        /// table name you want to create an empty entity list for, e.g. ProcedureModifierType.
        /// </summary>
        /// <param name="sSPName">procedure name to call</param>
        /// <param name="args">parameters for Qualifier.</param>
        /// <returns>List of GarvivexListProcedureModifierTypes.</returns>
        public IEntityObjectList<GarvivexListProcedureModifierType> FetchEntityList(string sSPName, params object[] args)
        {
            // The base result is cast to the typed list, so the stored procedure must yield
            // GarvivexListProcedureModifierType rows or the cast fails.
            return (IEntityObjectList<GarvivexListProcedureModifierType>)base.FindStoredProcedure(sSPName, args);
        }
        /// <summary>
        /// Finds all the GarvivexListProcedureModifierTypes. Any <see cref="InactiveColumn"/> property is honored.
        /// </summary>
        /// <returns>List of GarvivexListProcedureModifierTypes.</returns>
        public IEntityObjectList<GarvivexListProcedureModifierType> FindAllObjects()
        {
            return (IEntityObjectList<GarvivexListProcedureModifierType>)base.FindAllObjects();
        }

        public IEntityObjectList<GarvivexListProcedureModifierType> ReplaceEntityList(string sSPName, params object[] args)
        {
            // Goes through the ObjectContext rather than the factory base, and casts the result to
            // the typed list.
            return (IEntityObjectList<GarvivexListProcedureModifierType>)Context.ReplaceEntityList(sSPName, args);
        }

        /// <summary>
        /// Finds all the GarvivexListProcedureModifierTypes that match the qualifier, up to the limit specified.
        /// Any <see cref="InactiveColumn"/> property is honored, however you can pass a qualifier including inactive records if you want 
        /// those as well.
        /// </summary>
        /// <returns>List of GarvivexListProcedureModifierTypes.</returns>
        public IEntityObjectList<GarvivexListProcedureModifierType> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            // The qualifier is built first, then the base applies both it and the row limit.
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<GarvivexListProcedureModifierType>)base.FindWithLimit(limit, q);
        }
    }

}
