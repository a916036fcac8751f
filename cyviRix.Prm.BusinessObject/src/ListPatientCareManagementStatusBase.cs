/*
 * Wraps one DataRow of the ListPatientCareManagementStatus table as a typed entity that links to
 * PatientCareManagement records. The file also holds a typed relation collection for this entity
 * and a typed factory. Property getters and setters go through GetRowValue and SetRowValue, while
 * the generic GetProperty and SetProperty map column names onto those properties and translate
 * between null and DBNull. Default filling, null writes and IsDBNullValue reach Row inside the
 * context's EntityObjectLock, keyed by the table name. LastModifiedDate is kept in UTC in the row
 * and shown in local time. The relation and factory classes only forward to Neo base members and
 * cast their results.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    #region Class ListPatientCareManagementStatusBase
    /// <summary>
    /// Represents an ListPatientCareManagementStatus object with it's corresponding table: <see cref="ListPatientCareManagementStatus"/>.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ListPatientCareManagementStatusBase : EntityObject<ListPatientCareManagementStatus>
    {
        /// <summary>
        /// Creates an ListPatientCareManagementStatus instance based on a DataRow and an ObjectContext
        /// </summary>
        public ListPatientCareManagementStatusBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
            // Defaults are filled only for a newly created object and only where a column is still
            // DBNull, so values already in the row are kept. The write lock on the table name
            // serialises these row writes with other users of the same lock. For example, a new
            // row gets a fresh Guid key, Inactive false, the current UTC time and UserDefined 1.
            if (IsCreated)
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    //Set default value for Primary-Key(s) column(s)
                    if (Row["PatientCareManagementStatusUid"] == DBNull.Value) Row["PatientCareManagementStatusUid"] = System.Guid.NewGuid();

                    if (Row["Inactive"] == DBNull.Value) Row["Inactive"] = (bool)false;
                    // Stored as UTC directly; the LastModifiedDate getter converts it back to
                    // local time.
                    if (Row["LastModifiedDate"] == DBNull.Value) Row["LastModifiedDate"] = DateTime.UtcNow;
                    if (Row["UserDefined"] == DBNull.Value) Row["UserDefined"] = (short)1;

                });

            // The relation is built with Rule.None for both the update and the delete rule. It is
            // then registered under the name PatientCareManagementStatus with the relation info
            // taken from the entity map.
            _PatientCareManagementStatus = new PatientCareManagementRelation(this, "PatientCareManagementStatus", Rule.None, Rule.None);

            AddRelation<PatientCareManagement>("PatientCareManagementStatus", EntityMap.GetRelationInfo("PatientCareManagementStatus"), _PatientCareManagementStatus);
        }

        #region Entity Properties

        public virtual System.Guid PatientCareManagementStatusUid
        {
            get { return GetRowValue<System.Guid>("PatientCareManagementStatusUid", false); }
            set { this.SetRowValue<System.Guid>("PatientCareManagementStatusUid", value, true); }
        }

        public virtual System.String ExternalID
        {
            get { return GetRowValue<System.String>("ExternalID", false); }
            set { this.SetRowValue<System.String>("ExternalID", value, false); }
        }

        public virtual System.Boolean Inactive
        {
            get { return GetRowValue<System.Boolean>("Inactive", true); }
            set { this.SetRowValue<System.Boolean>("Inactive", value, true); }
        }

        public virtual System.String Name
        {
            get { return GetRowValue<System.String>("Name", true); }
            set { this.SetRowValue<System.String>("Name", value, true); }
        }

        public virtual System.String Notes
        {
            get { return GetRowValue<System.String>("Notes", false); }
            set { this.SetRowValue<System.String>("Notes", value, false); }
        }

        /// <summary>
        /// The row holds UTC: the getter converts to local time and the setter converts to UTC.
        /// DateTime.MinValue skips both conversions, so an unset value stays MinValue. For example,
        /// in a UTC+2 zone, setting 10:00 local stores 08:00, and reading it gives 10:00 again.
        /// </summary>
        public virtual DateTime LastModifiedDate
        {
            get
            {
                DateTime t = GetRowValue<DateTime>("LastModifiedDate", true);
                return t == DateTime.MinValue ? t : t.ToLocalTime();
            }
            // Convert.ChangeType returns a DateTime unchanged. The value's Kind then decides how
            // ToUniversalTime treats it, and Unspecified is handled as local.
            set { var dt = (DateTime) Convert.ChangeType(value, typeof(DateTime)); this.SetRowValue<DateTime>("LastModifiedDate", dt == DateTime.MinValue ? dt : dt.ToUniversalTime(), true); }
        }

        public virtual System.Guid LastModifiedByUid
        {
            get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
            set { this.SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
        }

        public virtual System.Int16 UserDefined
        {
            get { return GetRowValue<System.Int16>("UserDefined", true); }
            set { this.SetRowValue<System.Int16>("UserDefined", value, true); }
        }
        #endregion

        #region Entity Relations
        /// <summary>
        /// Created once in the constructor and exposed read-only, so every caller gets the same
        /// instance.
        /// </summary>
        private readonly PatientCareManagementRelation _PatientCareManagementStatus;
        public PatientCareManagementRelation PatientCareManagementStatus { get { return _PatientCareManagementStatus; } }
        #endregion

        #region Overridden EntityObject members
        /// <summary>
        /// Reads under the table's read lock; an unknown property name returns false rather than
        /// throwing.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
            {
                switch (propName)
                {
                    case "PatientCareManagementStatusUid": return Row["PatientCareManagementStatusUid"] == DBNull.Value;
                    case "ExternalID": return Row["ExternalID"] == DBNull.Value;
                    case "Inactive": return Row["Inactive"] == DBNull.Value;
                    case "Name": return Row["Name"] == DBNull.Value;
                    case "Notes": return Row["Notes"] == DBNull.Value;
                    case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value;
                    case "LastModifiedByUid": return Row["LastModifiedByUid"] == DBNull.Value;
                    case "UserDefined": return Row["UserDefined"] == DBNull.Value;
                }
                return false;
            });
        }

        /// <summary>
        /// True only when the key, Inactive, Name and UserDefined hold values; LastModifiedDate,
        /// ExternalID, Notes and LastModifiedByUid do not count. The row is read here without
        /// taking the entity lock.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                return
                    Row["PatientCareManagementStatusUid"] != DBNull.Value
                        && Row["Inactive"] != DBNull.Value
                        && Row["Name"] != DBNull.Value
                        && Row["UserDefined"] != DBNull.Value;
            }
        }

        /// <summary>
        /// Nullable columns return null for DBNull, so callers can tell an unset value from a
        /// default. The two Guid properties go straight to their getters with no DBNull check.
        /// LastModifiedDate comes back in local time through its getter, and unknown names fall
        /// back to base.GetProperty.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch (propName)
            {
                case "PatientCareManagementStatusUid": return PatientCareManagementStatusUid;
                case "ExternalID": return Row["ExternalID"] == DBNull.Value ? null : (object)ExternalID;
                case "Inactive": return Row["Inactive"] == DBNull.Value ? null : (object)Inactive;
                case "Name": return Row["Name"] == DBNull.Value ? null : (object)Name;
                case "Notes": return Row["Notes"] == DBNull.Value ? null : (object)Notes;
                case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value ? null : (object)LastModifiedDate;
                case "LastModifiedByUid": return LastModifiedByUid;
                case "UserDefined": return Row["UserDefined"] == DBNull.Value ? null : (object)UserDefined;

                default:
                    return base.GetProperty(propName);
            }
        }

        /// <summary>
        /// A null writes DBNull straight into the row under the write lock, bypassing the typed
        /// setter; any other value is converted with Convert.ChangeType and assigned through the
        /// property. For the two Guid properties, null becomes Guid.Empty instead.
        /// Convert.ChangeType passes a Guid through unchanged but throws InvalidCastException for a
        /// string.
        /// </summary>
        public override void SetProperty(string propName, object value)
        {
            switch (propName)
            {
                case "PatientCareManagementStatusUid": PatientCareManagementStatusUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid)); break;
                case "ExternalID": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ExternalID"] = DBNull.Value); else ExternalID = (System.String)Convert.ChangeType(value, typeof(System.String)); break;
                case "Inactive": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Inactive"] = DBNull.Value); else Inactive = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean)); break;
                case "Name": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Name"] = DBNull.Value); else Name = (System.String)Convert.ChangeType(value, typeof(System.String)); break;
                case "Notes": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Notes"] = DBNull.Value); else Notes = (System.String)Convert.ChangeType(value, typeof(System.String)); break;
                // A non-null date goes through the LastModifiedDate setter and is converted to UTC
                // before it is stored.
                case "LastModifiedDate": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value); else LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime)); break;
                case "LastModifiedByUid": LastModifiedByUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid)); break;
                // Convert.ChangeType to Int16 throws OverflowException for values outside -32768
                // to 32767, e.g. 40000.
                case "UserDefined": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["UserDefined"] = DBNull.Value); else UserDefined = (System.Int16)Convert.ChangeType(value, typeof(System.Int16)); break;

                default:
                    base.SetProperty(propName, value);
                    break;
            }
        }
        #endregion
    }
    #endregion

    #region CollectionClass ListPatientCareManagementStatusRelation
    /// <summary>
    /// Typed collection for a relation whose targets are ListPatientCareManagementStatus rows. Each
    /// list method starts from an empty list made by the entity map factory and lets a base helper
    /// fill it.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ListPatientCareManagementStatusRelation : ObjectRelationBase<ListPatientCareManagementStatus>
    {
        public ListPatientCareManagementStatusRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) { }
        public ListPatientCareManagementStatusRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }
        /// <summary>
        /// Each call returns a separate list object created by the entity map factory.
        /// </summary>
        public IEntityObjectList<ListPatientCareManagementStatus> GetReadOnlyList()
        {
            IEntityObjectList<ListPatientCareManagementStatus> list = ObjectContext.EntityMapFactory.CreateEntityList<ListPatientCareManagementStatus>();
            CopyToListAndMakeReadOnly(list);
            return list;
        }

        /// <summary>
        /// Sorts by one property name in the given direction. The overloads below take several
        /// names or an IComparer but follow the same create-then-copy steps.
        /// </summary>
        public IEntityObjectList<ListPatientCareManagementStatus> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<ListPatientCareManagementStatus> list = ObjectContext.EntityMapFactory.CreateEntityList<ListPatientCareManagementStatus>();
            CopyToListAndSort(list, propName, dir);
            return list;
        }

        public IEntityObjectList<ListPatientCareManagementStatus> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<ListPatientCareManagementStatus> list = ObjectContext.EntityMapFactory.CreateEntityList<ListPatientCareManagementStatus>();
            CopyToListAndSort(list, propertyNames, dir);
            return list;
        }

        public IEntityObjectList<ListPatientCareManagementStatus> GetSortedList(System.Collections.IComparer comparer)
        {
            IEntityObjectList<ListPatientCareManagementStatus> list = ObjectContext.EntityMapFactory.CreateEntityList<ListPatientCareManagementStatus>();
            CopyToListAndSort(list, comparer);
            return list;
        }

        /// <summary>
        /// Hides the base Find with new only to narrow the returned list type; a call through a
        /// base-typed reference still reaches the base version.
        /// </summary>
        public new IEntityObjectList<ListPatientCareManagementStatus> Find(string qualifierFormat, params object[] parameters)
        {
            return (IEntityObjectList<ListPatientCareManagementStatus>)base.Find(qualifierFormat, parameters);
        }

    }
    #endregion

    #region Factory Class ListPatientCareManagementStatusFactory
    /// <summary>
    /// The same kind of typed wrappers as ListOptionTypeFactory, keyed by the single Guid
    /// PatientCareManagementStatusUid.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ListPatientCareManagementStatusFactory : ObjectFactoryTable<ListPatientCareManagementStatus>
    {
        public ListPatientCareManagementStatusFactory(ObjectContext context) : base(context) { }
        public ListPatientCareManagementStatus CreateObject(Guid pkvalue)
        {
            return base.CreateObject(pkvalue);
        }

        /// <summary>
        /// Despite the name, this only calls ReloadObject with the key.
        /// </summary>
        public ListPatientCareManagementStatus ReplaceObject(Guid arg0)
        {
            return base.ReloadObject(arg0);
        }
        /// <summary>
        /// Wraps the key in a one-element array for the base overload that takes object[].
        /// </summary>
        public ListPatientCareManagementStatus FindObject(Guid arg0)
        {
            return this.FindObject(new object[] {	arg0	 });
        }
        public IEntityObjectList<ListPatientCareManagementStatus> Find(Qualifier q)
        {
            return base.Find(q);
        }

        /// <summary>
        /// Formats the qualifier first, then goes through Find(Qualifier).
        /// </summary>
        public IEntityObjectList<ListPatientCareManagementStatus> Find(string qualifierFormat, params object[] parameters)
        {
            Qualifier q1 = Qualifier.Format(qualifierFormat,parameters);
            return this.Find(q1);
        }

        public IEntityObjectList<ListPatientCareManagementStatus> FetchEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<ListPatientCareManagementStatus>)base.FindStoredProcedure(sSPName, args);
        }
        public IEntityObjectList<ListPatientCareManagementStatus> FindAllObjects()
        {
            return (IEntityObjectList<ListPatientCareManagementStatus>)base.FindAllObjects();
        }
		
        /// <summary>
        /// Goes through the ObjectContext rather than the factory base, unlike FetchEntityList,
        /// which uses FindStoredProcedure.
        /// </summary>
        public IEntityObjectList<ListPatientCareManagementStatus> ReplaceEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<ListPatientCareManagementStatus>)this.Context.ReplaceEntityList( sSPName, args);
        }

        /// <summary>
        /// Passes limit and the formatted qualifier to the base FindWithLimit and casts the result.
        /// </summary>
        public IEntityObjectList<ListPatientCareManagementStatus> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            Qualifier q1 = Qualifier.Format(qualifierFormat,parameters);
            return (IEntityObjectList<ListPatientCareManagementStatus>)FindWithLimit( limit, q1);
        }
    }
    #endregion

}
