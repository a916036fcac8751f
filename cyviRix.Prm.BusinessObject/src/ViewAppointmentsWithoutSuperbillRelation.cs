/*
 * Defines an entity read from an appointment view row, a relation wrapper that hands out lists of
 * these entities, and a factory that finds them. The entity reads each column from its backing
 * DataRow, several of them under the context's read lock keyed by the entity map's table name. It
 * links to a FinancialCenter in two ways: through a relation registered in the constructor, or by
 * loading directly from the context. Column properties have getters only; the two financial center
 * properties are the only setters. The relation and factory classes add typing around base-class
 * calls and keep no state of their own.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Data;
    using System.Data.Odbc;

    using Neo.Framework;
    using Neo.Core;
    using System.Collections;


    #region ViewAppointmentsWithoutSuperbillBase

    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    public class ViewAppointmentsWithoutSuperbillBase : EntityObject<ViewAppointmentsWithoutSuperbill>
    {
        #region Constructor

        public ViewAppointmentsWithoutSuperbillBase(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext) {
            // Reads IsCreated and discards the value, so only the act of reading the property
            // matters here, before the relation is registered.
            bool _ = IsCreated;

            // Registers the relation that the FinancialCenter getter later resolves through
            // GetRelatedObject. It runs after the base constructor, which has bound the row and
            // context that EntityMap depends on.
            AddRelation("FinancialCenter", this.EntityMap.GetRelationInfo("FinancialCenter"));
        }

        #endregion
        #region Class model

        public virtual System.Guid AppointmentUid { get { return GetRowValue<System.Guid>("AppointmentUid", false); } }
        public virtual System.Guid AppointmentStatusUid { get { return GetRowValue<System.Guid>("AppointmentStatusUid", false); } }
        public virtual System.Guid PatientUid { get { return GetRowValue<System.Guid>("PatientUid", false); } }
        public virtual System.Guid AccountUid { get { return GetRowValue<System.Guid>("AccountUid", false); } }
        public virtual System.Guid CalendarUid { get { return GetRowValue<System.Guid>("CalendarUid", false); } }
        public virtual System.Guid ServiceSiteUid { get { return GetRowValue<System.Guid>("ServiceSiteUid", false); } }
        public virtual System.Guid ProviderUid { get { return GetRowValue<System.Guid>("ProviderUid", false); } }
        /// <summary>
        /// DateTime.MinValue is returned unchanged. Any other value goes through ToLocalTime, which
        /// treats an Unspecified kind as UTC. For example, a stored 14:00 read on a UTC+2 machine
        /// comes back as 16:00, while an empty default stays at MinValue instead of being shifted.
        /// </summary>
        public virtual System.DateTime StartDateTime { get { System.DateTime dt = GetRowValue<System.DateTime>("StartDateTime", false); return (dt == DateTime.MinValue) ? dt : dt.ToLocalTime(); } }
        /// <summary>
        /// Returns null only when the column holds DBNull. Otherwise it defers to StartDateTime, so
        /// both properties apply the same local-time conversion.
        /// </summary>
        public virtual System.DateTime? StartDateTimeNull { get { return Context.EntityObjectLock.PerformUsingReadLock<System.DateTime?>(emap.TableName, () => { object val = Row["StartDateTime"]; if (val == System.DBNull.Value) return null; else return StartDateTime; }); } }
        public virtual string CalendarName { get { return GetRowValue<string>("CalendarName", true); } }
        public virtual string ApptStatus { get { return GetRowValue<string>("ApptStatus", true); } }
        public virtual string ServiceSiteName { get { return GetRowValue<string>("ServiceSiteName", false); } }
        public virtual string PatientName { get { return GetRowValue<string>("PatientName", false); } }
        public virtual string ProviderName { get { return GetRowValue<string>("ProviderName", false); } }

        /// <summary>
        /// Exposes the raw foreign key. The FinancialCenter properties below read this same column.
        /// </summary>
        public virtual System.Guid FinancialCenterUid { get { return GetRowValue<System.Guid>("FinancialCenterUid", false); } }
        public virtual FinancialCenter FinancialCenter
        {
            get
            {
                // Only the raw column read happens under the read lock. The related-object lookup
                // that follows runs outside it.
                object val = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => Row["FinancialCenterUid"]);
                // A DBNull key yields null instead of a lookup. Any other key is resolved through
                // the relation registered in the constructor.
                if (val != System.DBNull.Value)
                    return (FinancialCenter)GetRelatedObject("FinancialCenter", val);
                else
                    return null;
            }
            // Writes the link through SetRelatedObject, passing FinancialCenterUid as both column
            // names.
            set { SetRelatedObject(value, "FinancialCenterUid", "FinancialCenterUid"); }
        }

        /// <summary>
        /// Loads the financial center straight from the context with LoadRules.Preferred, skipping
        /// the relation registered in the constructor. The column check and the load both run
        /// inside the read lock.
        /// </summary>
        public virtual FinancialCenter FinancialCenterPreferred
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock<FinancialCenter>(emap.TableName, () => {
                    object val = Row["FinancialCenterUid"];
                    if (val != System.DBNull.Value)
                        return Context.GetObjectFromTable<FinancialCenter>(val, ObjectContext.LoadRules.Preferred);
                    else
                        return null;
                });
            }
            // Same write path as the FinancialCenter setter, so setting either property updates
            // the same column.
            set { SetRelatedObject(value, "FinancialCenterUid", "FinancialCenterUid"); }
        }
        /// <summary>
        /// Checks the named column for DBNull under the read lock.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            return Context.EntityObjectLock.PerformUsingReadLock<bool>(emap.TableName, () => {
                switch (propName) {
                    case ("AppointmentUid"): return (Row["AppointmentUid"] == System.DBNull.Value); 
                    case ("AppointmentStatusUid"): return (Row["AppointmentStatusUid"] == System.DBNull.Value); 
                    case ("PatientUid"): return (Row["PatientUid"] == System.DBNull.Value); 
                    case ("AccountUid"): return (Row["AccountUid"] == System.DBNull.Value); 
                    case ("CalendarUid"): return (Row["CalendarUid"] == System.DBNull.Value); 
                    case ("ServiceSiteUid"): return (Row["ServiceSiteUid"] == System.DBNull.Value); 
                    case ("ProviderUid"): return (Row["ProviderUid"] == System.DBNull.Value); 
                    case ("StartDateTime"): return (Row["StartDateTime"] == System.DBNull.Value); 
                    case ("CalendarName"): return (Row["CalendarName"] == System.DBNull.Value); 
                    case ("ApptStatus"): return (Row["ApptStatus"] == System.DBNull.Value); 
                    case ("ServiceSiteName"): return (Row["ServiceSiteName"] == System.DBNull.Value); 
                    case ("PatientName"): return (Row["PatientName"] == System.DBNull.Value); 
                    case ("ProviderName"): return (Row["ProviderName"] == System.DBNull.Value); 
                    case ("FinancialCenterUid"): return (Row["FinancialCenterUid"] == System.DBNull.Value);
                    // Unknown names return false rather than throwing. This includes the
                    // FinancialCenter relation property, which has no column of its own.
                    default:
                        return false;
                }
            });
        }
        /// <summary>
        /// The object counts as complete only when these five columns are all non-null. The other
        /// columns may be DBNull without affecting the result.
        /// </summary>
        public override bool IsComplete
        {
            get {
                if
                (
                    (Row["AppointmentUid"] != System.DBNull.Value ) &&
                    (Row["CalendarUid"] != System.DBNull.Value ) &&
                    (Row["CalendarName"] != System.DBNull.Value ) &&
                    (Row["ApptStatus"] != System.DBNull.Value ) &&
                    (Row["FinancialCenterUid"] != System.DBNull.Value )
                )
                    return true;
                return false;
            }
        }
        /// <summary>
        /// Returns the typed property value boxed as object, so callers can read any column by
        /// name.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch (propName)
            {
                // Guid columns are returned through their typed getters without a DBNull check
                // here.
                case ("AppointmentUid"): { return this.AppointmentUid; }
                case ("AppointmentStatusUid"): { return this.AppointmentStatusUid; }
                case ("PatientUid"): { return this.PatientUid; }
                case ("AccountUid"): { return this.AccountUid; }
                case ("CalendarUid"): { return this.CalendarUid; }
                case ("ServiceSiteUid"): { return this.ServiceSiteUid; }
                case ("ProviderUid"): { return this.ProviderUid; }
                // The string columns and StartDateTime are checked for DBNull first and yield null
                // in that case. StartDateTime otherwise comes back already converted to local
                // time.
                case ("StartDateTime"): { return (Row["StartDateTime"] == System.DBNull.Value) ? null : (object)this.StartDateTime; }
                case ("CalendarName"): { return (Row["CalendarName"] == System.DBNull.Value) ? null : (object)this.CalendarName; }
                case ("ApptStatus"): { return (Row["ApptStatus"] == System.DBNull.Value) ? null : (object)this.ApptStatus; }
                case ("ServiceSiteName"): { return (Row["ServiceSiteName"] == System.DBNull.Value) ? null : (object)this.ServiceSiteName; }
                case ("PatientName"): { return (Row["PatientName"] == System.DBNull.Value) ? null : (object)this.PatientName; }
                case ("ProviderName"): { return (Row["ProviderName"] == System.DBNull.Value) ? null : (object)this.ProviderName; }
                case ("FinancialCenterUid"): { return this.FinancialCenterUid; }
                case ("FinancialCenter"): { return this.FinancialCenter; }
                // Names this class does not handle fall through to the base entity's lookup.
                default: return base.GetProperty(propName);
            }
        }

        #endregion
        #region Class methods
        #endregion
        #region Public static methods
        #endregion
    }

    /// <summary>
    /// Typed view of a relation whose members are ViewAppointmentsWithoutSuperbill entities. Each
    /// list method below returns a new list, filled by a base copy helper, rather than the
    /// relation's own collection.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    public class ViewAppointmentsWithoutSuperbillRelation : ObjectRelationBase<ViewAppointmentsWithoutSuperbill>
    {
        public ViewAppointmentsWithoutSuperbillRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) { }
        public ViewAppointmentsWithoutSuperbillRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule,
                                            System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }

        /// <summary>
        /// Creates an empty list from the entity map factory, copies the related entities into it,
        /// then marks it read-only.
        /// </summary>
        public IEntityObjectList<ViewAppointmentsWithoutSuperbill> GetReadOnlyList()
        {
            IEntityObjectList<ViewAppointmentsWithoutSuperbill> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewAppointmentsWithoutSuperbill>();
            CopyToListAndMakeReadOnly(list);
            return list;
        }

        /// <summary>
        /// Copies the related entities and sorts them by one property in the given direction.
        /// </summary>
        public IEntityObjectList<ViewAppointmentsWithoutSuperbill> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<ViewAppointmentsWithoutSuperbill> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewAppointmentsWithoutSuperbill>();
            CopyToListAndSort(list, propName, dir);
            return list;
        }
        /// <summary>
        /// Same as the single-property sort, but takes several property names.
        /// </summary>
        public IEntityObjectList<ViewAppointmentsWithoutSuperbill> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<ViewAppointmentsWithoutSuperbill> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewAppointmentsWithoutSuperbill>();
            CopyToListAndSort(list, propertyNames, dir);
            return list;
        }

        /// <summary>
        /// Sorts the copied entities with the caller's comparer instead of property names.
        /// </summary>
        public IEntityObjectList<ViewAppointmentsWithoutSuperbill> GetSortedList(IComparer comparer)
        {
            IEntityObjectList<ViewAppointmentsWithoutSuperbill> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewAppointmentsWithoutSuperbill>();
            CopyToListAndSort(list, comparer);
            return list;
        }

        /// <summary>
        /// Hides the base Find so callers get a typed list. The result is cast from the base call.
        /// </summary>
        public new IEntityObjectList<ViewAppointmentsWithoutSuperbill> Find(string qualifierFormat, params object[] parameters) { return (IEntityObjectList<ViewAppointmentsWithoutSuperbill>)base.Find(qualifierFormat, parameters); }
    }

    #endregion

    /// <summary>
    /// Factory methods for creating and finding ViewAppointmentsWithoutSuperbill objects.
    /// Call methods off of the ObjectContext for ease of use (like context.EmployeeFactory)
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    public class ViewAppointmentsWithoutSuperbillFactory : ObjectFactoryView<ViewAppointmentsWithoutSuperbill>
    {
        /// <summary>
        /// Binds the factory to one ObjectContext, and every lookup below runs against it.
        /// </summary>
        public ViewAppointmentsWithoutSuperbillFactory(ObjectContext context) : base(context) { }

        /// <summary>
        /// Delegates to ReloadObject with the Guid key.
        /// </summary>
        public ViewAppointmentsWithoutSuperbill ReplaceObject(System.Guid arg0)
        {
            return base.ReloadObject(arg0);
        }

        /// <summary>
        /// Finds a ViewAppointmentsWithoutSuperbill by its primary key
        /// </summary>
        public ViewAppointmentsWithoutSuperbill FindObject(System.Guid arg0) { return base.FindObject(arg0); }

        /// <summary>
        /// Passes an already built qualifier straight to the base query.
        /// </summary>
        public IEntityObjectList<ViewAppointmentsWithoutSuperbill> Find(Qualifier q)
        {
            return base.Find(q);
        }

        /// <summary>
        /// Builds a Qualifier from the format string and its parameters, then takes the same path
        /// as Find(Qualifier).
        /// </summary>
        public IEntityObjectList<ViewAppointmentsWithoutSuperbill> Find(string qualifierFormat, params object[] parameters)
        {
            Qualifier qual = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(qual);
        }

        /// <summary>
        /// Runs the named stored procedure through the factory base and casts the result to the
        /// typed list.
        /// </summary>
        public IEntityObjectList<ViewAppointmentsWithoutSuperbill> FetchEntityList(string sSPName, params object[] args) { return (IEntityObjectList<ViewAppointmentsWithoutSuperbill>)base.FindStoredProcedure(sSPName, args); }

        /// <summary>
        /// Fetches every entity of this type through the base and casts the result to the typed
        /// list.
        /// </summary>
        public IEntityObjectList<ViewAppointmentsWithoutSuperbill> FindAllObjects() { return (IEntityObjectList<ViewAppointmentsWithoutSuperbill>)base.FindAllObjects(); }

        /// <summary>
        /// Unlike FetchEntityList, this goes through Context.ReplaceEntityList rather than the
        /// factory base, then casts the result.
        /// </summary>
        public IEntityObjectList<ViewAppointmentsWithoutSuperbill> ReplaceEntityList(string sSPName, params object[] args) { return (IEntityObjectList<ViewAppointmentsWithoutSuperbill>)Context.ReplaceEntityList(sSPName, args); }

    }
}
