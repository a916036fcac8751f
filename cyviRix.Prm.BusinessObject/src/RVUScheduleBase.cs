/*
 * Wraps one row of an RVU schedule table so that each column can be read and written as a typed
 * property. It can also be read and written by name through GetProperty, SetProperty and
 * IsDBNullValue. The constructor fills defaults only for new rows, then builds two relation
 * objects and registers them with the base entity. Typed getters and setters go through
 * GetRowValue and SetRowValue. The name-based members switch on the same eleven column names and
 * add null handling, which in most cases maps null to DBNull. A second class wraps relations that
 * resolve to RVUSchedule objects, building a list from the entity map factory and filling it,
 * sorting it or finding through it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Neo.Framework;
using Neo.Core;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Each public property maps to the DataRow column of the same name. Adding a column means
    /// adding a property and a case in GetProperty, SetProperty and IsDBNullValue, plus a check in
    /// IsComplete if the column is required. Otherwise name-based callers will not see it.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class RVUScheduleBase : EntityObject<RVUSchedule>
    {
        /// <summary>
        /// Both relations are created in the constructor for every instance, whether new or loaded,
        /// and are exposed read-only through properties.
        /// </summary>
        private readonly FeeSchedulePeriodRelation _FeeSchedulePeriodRVUSchedule;
        private readonly RVUScheduleValueRelation _RVUScheduleValueRVUSchedule;
        /// <summary>
        /// Defaults are written before the relations are built. The Inactive default of false means
        /// a new schedule starts out active. ExternalID, Notes, Name and LastModifiedByUid get no
        /// default and stay DBNull until set.
        /// </summary>
        public RVUScheduleBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        { 
            // Defaults apply only to newly created objects. Rows loaded from the database keep
            // their stored values, including DBNull.
            if (IsCreated)
                EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock,emap.TableName
                ,     () =>
                {
                    // Runs under the table's write lock so the default values are written without
                    // interleaving with other row access on the same lock.
                    if (base.Row["RVUScheduleUid"] == DBNull.Value)
                        base.Row["RVUScheduleUid"] = System.Guid.NewGuid();
                    // A new schedule starts with a conversion factor of 0 and all three GPCI
                    // indices at 1. Callers must set a real factor before it means anything.
                    if (base.Row["ConversionFactor"] == DBNull.Value)
                        base.Row["ConversionFactor"] = 0;
                    if (base.Row["WorkGPCI"] == DBNull.Value)
                        base.Row["WorkGPCI"] = 1;
                    if (base.Row["PEGPCI"] == DBNull.Value)
                        base.Row["PEGPCI"] = 1;
                    if (base.Row["MPGPCI"] == DBNull.Value)
                        base.Row["MPGPCI"] = 1;
                    if (base.Row["Inactive"] == DBNull.Value)
                        base.Row["Inactive"] = false;
                    // Stored in UTC. The LastModifiedDate getter converts to local time on read.
                    if (base.Row["LastModifiedDate"] == DBNull.Value)
                        base.Row["LastModifiedDate"] = System.DateTime.UtcNow;
                }
                );

            // With Rule.None, updates and deletes on this schedule are not propagated to linked
            // fee schedule periods.
            _FeeSchedulePeriodRVUSchedule = new FeeSchedulePeriodRelation((IEntityObject)this, "FeeSchedulePeriodRVUSchedule", System.Data.Rule.None, System.Data.Rule.None);
            // The same relation name string is passed to the relation object, to AddRelation and
            // to GetRelationInfo, so renaming it means changing all three in step.
            AddRelation<FeeSchedulePeriod>("FeeSchedulePeriodRVUSchedule", this.EntityMap.GetRelationInfo("FeeSchedulePeriodRVUSchedule"), _FeeSchedulePeriodRVUSchedule);
            // With Rule.Cascade, deleting or re-keying this schedule carries through to its
            // per-code RVUScheduleValue rows.
            _RVUScheduleValueRVUSchedule = new RVUScheduleValueRelation((IEntityObject)this, "RVUScheduleValueRVUSchedule", System.Data.Rule.Cascade, System.Data.Rule.Cascade);
            // The generic argument here is RVUScheduleValue, matching the relation type built just
            // above. The FeeSchedulePeriod pair above follows the same pattern.
            AddRelation<RVUScheduleValue>("RVUScheduleValueRVUSchedule", this.EntityMap.GetRelationInfo("RVUScheduleValueRVUSchedule"), _RVUScheduleValueRVUSchedule);
        }

        /// <summary>
        /// The constructor fills this only when a new row has DBNull, so a loaded row keeps its
        /// stored identifier.
        /// </summary>
        public virtual System.Guid RVUScheduleUid {
            get { return this.GetRowValue<System.Guid>("RVUScheduleUid", false); }
            set { this.SetRowValue<System.Guid>("RVUScheduleUid", value, true); }
        }
        /// <summary>
        /// Name has no constructor default, so a new object fails IsComplete until a name is
        /// assigned.
        /// </summary>
        public virtual string Name {
            get { return this.GetRowValue<string>("Name", true); }
            set { this.SetRowValue<string>("Name", value, true); }
        }
        public virtual string ExternalID {
            get { return this.GetRowValue<string>("ExternalID", false); }
            set { this.SetRowValue<string>("ExternalID", value, false); }
        }
        /// <summary>
        /// The constructor seeds 0 and SetProperty accepts convertible input. For example, passing
        /// the int 3 stores 3m.
        /// </summary>
        public virtual decimal ConversionFactor {
            get { return this.GetRowValue<decimal>("ConversionFactor", true); }
            set { this.SetRowValue<decimal>("ConversionFactor", value, true); }
        }
        public virtual decimal WorkGPCI {
            get { return this.GetRowValue<decimal>("WorkGPCI", true); }
            set { this.SetRowValue<decimal>("WorkGPCI", value, true); }
        }
        public virtual decimal PEGPCI {
            get { return this.GetRowValue<decimal>("PEGPCI", true); }
            set { this.SetRowValue<decimal>("PEGPCI", value, true); }
        }
        public virtual decimal MPGPCI {
            get { return this.GetRowValue<decimal>("MPGPCI", true); }
            set { this.SetRowValue<decimal>("MPGPCI", value, true); }
        }
        public virtual string Notes {
            get { return this.GetRowValue<string>("Notes", false); }
            set { this.SetRowValue<string>("Notes", value, false); }
        }
        public virtual bool Inactive {
            get { return this.GetRowValue<bool>("Inactive", true); }
            set { this.SetRowValue<bool>("Inactive", value, true); }
        }
        public virtual System.DateTime LastModifiedDate {
            // DateTime.MinValue acts as the "no date" value and skips conversion, so it survives a
            // round trip unchanged. Example: a stored 14:00 UTC reads back as 09:00 in a UTC-5
            // zone.
            get { var value = this.GetRowValue<System.DateTime>("LastModifiedDate", true); return value == DateTime.MinValue?value:value.ToLocalTime(); }
            // Convert.ChangeType accepts anything convertible to DateTime. MinValue is stored as
            // is, and any other value is converted to UTC before storing.
            set { var normalized = (DateTime)Convert.ChangeType(value, typeof(System.DateTime)); this.SetRowValue<System.DateTime>("LastModifiedDate",normalized == DateTime.MinValue? normalized:normalized.ToUniversalTime(), true); }
        }
        /// <summary>
        /// This has no constructor default and is not checked by IsComplete, so a new object can be
        /// complete while this column is still DBNull.
        /// </summary>
        public virtual System.Guid LastModifiedByUid {
            get { return this.GetRowValue<System.Guid>("LastModifiedByUid", false); }
            set { this.SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
        }

        /// <summary>
        /// Returns the instance created in the constructor, so repeated reads share one relation
        /// object.
        /// </summary>
        public FeeSchedulePeriodRelation FeeSchedulePeriodRVUSchedule
        {
            get { return _FeeSchedulePeriodRVUSchedule; }
        }

        /// <summary>
        /// Like the property above, this returns the same constructor-built relation on every read,
        /// never a new one.
        /// </summary>
        public RVUScheduleValueRelation RVUScheduleValueRVUSchedule
        {
            get { return _RVUScheduleValueRVUSchedule; }
        }

        /// <summary>
        /// Reads the row under the table's read lock. A name that is not one of the eleven columns
        /// returns false and is not passed to the base class. For example, IsDBNullValue("Foo")
        /// yields false.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        { 
            return EntityObjectLockExtension.PerformUsingReadLock<bool>(this.Context.EntityObjectLock,emap.TableName
                ,     () => 
                {
                    switch (propName)
                    {
                        case "RVUScheduleUid":
                        {
                            return base.Row["RVUScheduleUid"] == DBNull.Value;
                        }
                        case "Name":
                        {
                            return base.Row["Name"] == DBNull.Value;
                        }
                        case "ExternalID":
                        {
                            return base.Row["ExternalID"] == DBNull.Value;
                        }
                        case "ConversionFactor":
                        {
                            return base.Row["ConversionFactor"] == DBNull.Value;
                        }
                        case "WorkGPCI":
                        {
                            return base.Row["WorkGPCI"] == DBNull.Value;
                        }
                        case "PEGPCI":
                        {
                            return base.Row["PEGPCI"] == DBNull.Value;
                        }
                        case "MPGPCI":
                        {
                            return base.Row["MPGPCI"] == DBNull.Value;
                        }
                        case "Notes":
                        {
                            return base.Row["Notes"] == DBNull.Value;
                        }
                        case "Inactive":
                        {
                            return base.Row["Inactive"] == DBNull.Value;
                        }
                        case "LastModifiedDate":
                        {
                            return base.Row["LastModifiedDate"] == DBNull.Value;
                        }
                        case "LastModifiedByUid":
                        {
                            return base.Row["LastModifiedByUid"] == DBNull.Value;
                        }
                    }

                    // Reached only for names no case matched. Such names are reported as not null
                    // rather than raising an error.
                    return false;
                }
            );
        }

        /// <summary>
        /// LastModifiedDate, ExternalID, Notes and LastModifiedByUid are not required for
        /// completeness. The GPCI, factor and Inactive checks pass for new objects because of the
        /// constructor defaults.
        /// </summary>
        public override bool IsComplete {
            // Reads the row directly, without the read lock that IsDBNullValue takes. For a new
            // object only Name can fail here, because the constructor has already filled the other
            // six checked columns.
            get { return base.Row["RVUScheduleUid"] != DBNull.Value && base.Row["Name"] != DBNull.Value && base.Row["ConversionFactor"] != DBNull.Value && base.Row["WorkGPCI"] != DBNull.Value && base.Row["PEGPCI"] != DBNull.Value && base.Row["MPGPCI"] != DBNull.Value && base.Row["Inactive"] != DBNull.Value
            ;}
        }

        /// <summary>
        /// Returns the typed value boxed, or null where a column holds DBNull. Names not handled
        /// here go to base.GetProperty. Value types come back boxed, so a default ConversionFactor
        /// returns 0m, not null.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch (propName)
            {
                // Like LastModifiedByUid below, this case has no DBNull check and relies on the
                // typed getter.
                case "RVUScheduleUid": 
                    return RVUScheduleUid;
                case "Name": 
                {
                    // Checked before the typed getter so a missing value comes back as null to
                    // untyped callers.
                    if(base.Row["Name"] == DBNull.Value)
                        return null;
                    return Name;
                }
                case "ExternalID": 
                {
                    if(base.Row["ExternalID"] == DBNull.Value)
                        return null;
                    return ExternalID;
                }
                case "ConversionFactor": 
                {
                    if(base.Row["ConversionFactor"] == DBNull.Value)
                        return null;
                    return ConversionFactor;
                }
                case "WorkGPCI": 
                {
                    if(base.Row["WorkGPCI"] == DBNull.Value)
                        return null;
                    return WorkGPCI;
                }
                case "PEGPCI": 
                {
                    if(base.Row["PEGPCI"] == DBNull.Value)
                        return null;
                    return PEGPCI;
                }
                case "MPGPCI": 
                {
                    if(base.Row["MPGPCI"] == DBNull.Value)
                        return null;
                    return MPGPCI;
                }
                case "Notes": 
                {
                    if(base.Row["Notes"] == DBNull.Value)
                        return null;
                    return Notes;
                }
                case "Inactive": 
                {
                    if(base.Row["Inactive"] == DBNull.Value)
                        return null;
                    // Returned as a boxed bool, so untyped callers get null, true or false for
                    // this column.
                    return Inactive;
                }
                case "LastModifiedDate": 
                {
                    if(base.Row["LastModifiedDate"] == DBNull.Value)
                        return null;
                    // Going through the typed getter means the caller gets local time, not the
                    // stored UTC value.
                    return LastModifiedDate;
                }
                // Returned without a DBNull check, unlike the other optional columns.
                case "LastModifiedByUid": 
                    return LastModifiedByUid;
            }
            // Names outside this entity's eleven columns are left to the base class to resolve.
            return base.GetProperty(propName);
        }

        /// <summary>
        /// Non-null values go through Convert.ChangeType and then the typed setter. For nine of the
        /// columns null writes DBNull directly, while the two Guid columns turn null into
        /// Guid.Empty. Unknown names fall through to base.SetProperty.
        /// </summary>
        public override void SetProperty(string propName, object value)
        {
            switch (propName)
            {
                case "RVUScheduleUid": 
                    // For the two Guid properties, null is stored as Guid.Empty rather than
                    // DBNull. A value not convertible to Guid throws.
                    RVUScheduleUid = (System.Guid)Convert.ChangeType(value==null?System.Guid.Empty:value, typeof(System.Guid));
                    return;
                case "Name": 
                    // Null writes DBNull straight into the row under the write lock and bypasses
                    // the typed setter.
                    if (value == null) { EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock,emap.TableName,()=> { return this.Row["Name"]=DBNull.Value;} ); return; }
                    // Any IConvertible value becomes its string form, so the int 42 is stored as
                    // "42". A value of another non-string type throws InvalidCastException.
                    Name = (string)Convert.ChangeType(value, typeof(string));
                    return;
                case "ExternalID": 
                    if (value == null) { EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock,emap.TableName,()=> { return this.Row["ExternalID"]=DBNull.Value;} ); return; }
                    ExternalID = (string)Convert.ChangeType(value, typeof(string));
                    return;
                case "ConversionFactor": 
                    if (value == null) { EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock,emap.TableName,()=> { return this.Row["ConversionFactor"]=DBNull.Value;} ); return; }
                    // Convert.ChangeType accepts numeric types and parseable strings, so "12.5"
                    // becomes 12.5m. An unparseable string throws FormatException.
                    ConversionFactor = (decimal)Convert.ChangeType(value, typeof(decimal));
                    return;
                case "WorkGPCI": 
                    if (value == null) { EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock,emap.TableName,()=> { return this.Row["WorkGPCI"]=DBNull.Value;} ); return; }
                    // Conversion follows the same rules as ConversionFactor above: numeric types
                    // and parseable strings are accepted, and an unparseable string throws.
                    WorkGPCI = (decimal)Convert.ChangeType(value, typeof(decimal));
                    return;
                case "PEGPCI": 
                    if (value == null) { EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock,emap.TableName,()=> { return this.Row["PEGPCI"]=DBNull.Value;} ); return; }
                    PEGPCI = (decimal)Convert.ChangeType(value, typeof(decimal));
                    return;
                case "MPGPCI": 
                    if (value == null) { EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock,emap.TableName,()=> { return this.Row["MPGPCI"]=DBNull.Value;} ); return; }
                    MPGPCI = (decimal)Convert.ChangeType(value, typeof(decimal));
                    return;
                case "Notes": 
                    if (value == null) { EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock,emap.TableName,()=> { return this.Row["Notes"]=DBNull.Value;} ); return; }
                    Notes = (string)Convert.ChangeType(value, typeof(string));
                    return;
                case "Inactive": 
                    if (value == null) { EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock,emap.TableName,()=> { return this.Row["Inactive"]=DBNull.Value;} ); return; }
                    // Strings must parse as a bool, so "true" or "False" work while "yes" throws
                    // FormatException. Numbers map nonzero to true, so 0 gives false and 2 gives
                    // true.
                    Inactive = (bool)Convert.ChangeType(value, typeof(bool));
                    return;
                case "LastModifiedDate": 
                    if (value == null) { EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock,emap.TableName,()=> { return this.Row["LastModifiedDate"]=DBNull.Value;} ); return; }
                    // After conversion the typed setter runs its own normalisation. A value other
                    // than MinValue is therefore stored in UTC, and a parseable date string is
                    // accepted here.
                    LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(System.DateTime));
                    return;
                case "LastModifiedByUid": 
                    // Guid is not IConvertible, so only an actual Guid passes through
                    // Convert.ChangeType. Passing the string form of a Guid throws
                    // InvalidCastException.
                    LastModifiedByUid = (System.Guid)Convert.ChangeType(value==null?System.Guid.Empty:value, typeof(System.Guid));
                    return;
            }
            // Names not handled above go to the base class.
            base.SetProperty(propName, value);
        }
    }

    /// <summary>
    /// Typed wrapper for relations that resolve to RVUSchedule objects. It mirrors the list helpers
    /// on the other relation types.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class RVUScheduleRelation : ObjectRelationBase<RVUSchedule>
    {        
        /// <summary>
        /// No update or delete rule is passed here, so the base constructor decides how changes
        /// propagate.
        /// </summary>
        public RVUScheduleRelation(IEntityObject eo, string aRelation)
            : base(eo, aRelation)
        {
        }
        /// <summary>
        /// The rules are passed to the base unchanged, as RVUScheduleBase does when it builds its
        /// own relations with None or Cascade.
        /// </summary>
        public RVUScheduleRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule)
            : base(eo, aRelation, updateRule, deleteRule)
        {
        }

        /// <summary>
        /// Asks the entity map factory for an empty RVUSchedule list, copies the relation's objects
        /// into it and marks it read-only. Callers get a list they cannot modify, rather than the
        /// relation itself.
        /// </summary>
        public Neo.Core.IEntityObjectList<RVUSchedule> GetReadOnlyList()
        {
            Neo.Core.IEntityObjectList<RVUSchedule> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RVUSchedule>();
            CopyToListAndMakeReadOnly(list);
            return list;
        }

        /// <summary>
        /// Builds a list the same way and orders it by one property name in the given direction
        /// through CopyToListAndSort.
        /// </summary>
        public Neo.Core.IEntityObjectList<RVUSchedule> GetSortedList(string propName, Neo.Core.SortDirection dir)
        {
            Neo.Core.IEntityObjectList<RVUSchedule> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RVUSchedule>();
            CopyToListAndSort(list, propName, dir);
            return list;
        }

        /// <summary>
        /// This overload orders by several property names with one shared direction. The ordering
        /// is done by CopyToListAndSort.
        /// </summary>
        public Neo.Core.IEntityObjectList<RVUSchedule> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
        {
            Neo.Core.IEntityObjectList<RVUSchedule> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RVUSchedule>();
            CopyToListAndSort(list, propertyNames, dir);
            return list;
        }

        /// <summary>
        /// Ordering here is decided by the supplied comparer rather than by property names, so the
        /// comparer must handle RVUSchedule objects.
        /// </summary>
        public Neo.Core.IEntityObjectList<RVUSchedule> GetSortedList(System.Collections.IComparer comparer)
        {
            Neo.Core.IEntityObjectList<RVUSchedule> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RVUSchedule>();
            CopyToListAndSort(list, comparer);
            return list;
        }

        public Neo.Core.IEntityObjectList<RVUSchedule> Find(string qualifierFormat, params object[] parameters)
        {
            // The cast assumes the base Find yields a list of RVUSchedule. Any other list type
            // throws InvalidCastException.
            return (Neo.Core.IEntityObjectList<RVUSchedule>)base.Find(qualifierFormat, parameters);
        }
    }
}
