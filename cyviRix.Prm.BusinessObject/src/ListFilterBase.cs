/*
 * Wraps one row of the ListFilter table as a typed entity whose properties read and write named
 * columns through the base row helpers. GetProperty, SetProperty and IsDBNullValue reach the same
 * columns by string name. A newly created row gets its defaults in the constructor, and every
 * instance, loaded or new, then registers its relations by name from the entity map. The
 * foreign-key properties read the key column under the table's read lock and then resolve the
 * related object; the Preferred variants load it with the Preferred load rule instead. Every
 * direct row write here goes through the write lock that Context.EntityObjectLock keys by table
 * name.
 */
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using Neo.Framework;
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;


namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Generated-style entity base for the ListFilter table; property and relation names must match
    /// the column and relation names in the entity map, since every accessor looks them up by
    /// string.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ListFilterBase : EntityObject<ListFilter>
    {
        /// <summary>
        /// Built once in the constructor for every instance and also handed to AddRelation, so the
        /// base class and the ListUIFilterFilter property share this one object; being readonly, it
        /// is never replaced.
        /// </summary>
        private readonly ListUIFilterRelation _ListUIFilterFilter;

        /// <summary>
        /// Same pattern as the field above, exposed through RelFilterNotificationFilter.
        /// </summary>
        private readonly RelFilterNotificationRelation _RelFilterNotificationFilter;

        /// <summary>
        /// Same pattern again, exposed through RelFilterUserPRMFilter.
        /// </summary>
        private readonly RelFilterUserPRMRelation _RelFilterUserPRMFilter;

        /// <summary>
        /// Only the defaults block depends on IsCreated; the relation registration that follows
        /// runs for loaded rows as well as new ones.
        /// </summary>
        public ListFilterBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
            if (IsCreated)
            {
                // Defaults are filled only for newly created rows and only where the column is
                // still DBNull, so values already set on the row are kept. The write lock keyed by
                // table name serialises these writes with other readers and writers of the same
                // table.
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                {
                    // Each new filter gets its own random key unless one was written to the row
                    // before construction.
                    if (Row["FilterUid"] == DBNull.Value)
                        Row["FilterUid"] = System.Guid.NewGuid();
                    if (Row["Inactive"] == DBNull.Value)
                        Row["Inactive"] = false;
                    // A limit already in the row, say 250, is kept; only an empty column becomes
                    // 100.
                    if (Row["MaxRows"] == DBNull.Value)
                        Row["MaxRows"] = 100;
                    // Written as UtcNow to match the LastModifiedDate setter, which converts to
                    // UTC before storing; the getter turns it back to local time.
                    if (Row["LastModifiedDate"] == DBNull.Value)
                        Row["LastModifiedDate"] = DateTime.UtcNow;
                    if (Row["UserDefined"] == DBNull.Value)
                        Row["UserDefined"] = 1;
                    if (Row["AllowMaintenance"] == DBNull.Value)
                        Row["AllowMaintenance"] = true;
                    if (Row["HasSecurity"] == DBNull.Value)
                        Row["HasSecurity"] = true;
                    // A new filter with no security group gets this fixed group, which also
                    // satisfies HasSecurity being defaulted to true just above.
                    if (Row["SecurityGroupUid"] == DBNull.Value)
                        Row["SecurityGroupUid"] = new System.Guid("c6bc91bd-c909-4193-813e-b20efb696f2e");
                });
            }
            // Notifications and user links cascade on delete, so deleting a filter removes its
            // RelFilterNotification and RelFilterUserPRM rows; UI filter rows are not cascaded.
            _ListUIFilterFilter = new ListUIFilterRelation(this, "ListUIFilterFilter", Rule.None, Rule.None);
            // The string given to the relation object, to AddRelation and to GetRelationInfo must
            // be the relation's name in the entity map; a mismatch breaks the lookup.
            AddRelation("ListUIFilterFilter", EntityMap.GetRelationInfo("ListUIFilterFilter"), _ListUIFilterFilter);
            _RelFilterNotificationFilter = new RelFilterNotificationRelation(this, "RelFilterNotificationFilter", Rule.None, Rule.Cascade);
            AddRelation("RelFilterNotificationFilter", EntityMap.GetRelationInfo("RelFilterNotificationFilter"), _RelFilterNotificationFilter);
            _RelFilterUserPRMFilter = new RelFilterUserPRMRelation(this, "RelFilterUserPRMFilter", Rule.None, Rule.Cascade);
            AddRelation("RelFilterUserPRMFilter", EntityMap.GetRelationInfo("RelFilterUserPRMFilter"), _RelFilterUserPRMFilter);
            // Many-to-one relations need no relation object here; the typed properties below
            // resolve them from the foreign key columns.
            AddRelation("JobSchedule", EntityMap.GetRelationInfo("JobSchedule"));
            // These names are the ones the relation getters pass to GetRelatedObject when they
            // resolve a foreign key.
            AddRelation("SecurityGroup", EntityMap.GetRelationInfo("SecurityGroup"));
            AddRelation("UserPRM", EntityMap.GetRelationInfo("UserPRM"));
        }

        public virtual System.Guid FilterUid
        {
            get { return GetRowValue<System.Guid>("FilterUid"); }
            // Passing true marks this column as one whose value is required; IsComplete checks the
            // same set of required columns.
            set { SetRowValue<System.Guid>("FilterUid", value, true); }
        }

        public virtual string ExternalID
        {
            get { return GetRowValue<string>("ExternalID"); }
            // ExternalID passes no required flag, and SetProperty writes DBNull for null, so this
            // column may stay empty.
            set { SetRowValue<string>("ExternalID", value); }
        }

        public virtual bool Inactive
        {
            // The true flag on the getter goes with the required columns; nullable columns such as
            // ExternalID omit it.
            get { return GetRowValue<bool>("Inactive", true); }
            set { SetRowValue<bool>("Inactive", value, true); }
        }

        public virtual string Type
        {
            get { return GetRowValue<string>("Type", true); }
            set { SetRowValue<string>("Type", value, true); }
        }

        public virtual string Name
        {
            get { return GetRowValue<string>("Name", true); }
            set { SetRowValue<string>("Name", value, true); }
        }

        public virtual string ReportParameters
        {
            get { return GetRowValue<string>("ReportParameters"); }
            set { SetRowValue<string>("ReportParameters", value); }
        }

        public virtual string Criteria
        {
            get { return GetRowValue<string>("Criteria"); }
            set { SetRowValue<string>("Criteria", value); }
        }

        public virtual string Sort
        {
            get { return GetRowValue<string>("Sort"); }
            set { SetRowValue<string>("Sort", value); }
        }

        public virtual string Columns
        {
            get { return GetRowValue<string>("Columns"); }
            set { SetRowValue<string>("Columns", value); }
        }

        public virtual int MaxRows
        {
            // A DBNull MaxRows cannot be seen through this property; use IsDBNullValue, or
            // GetProperty, which returns null for it.
            get { return GetRowValue<int>("MaxRows", true); }
            set { SetRowValue<int>("MaxRows", value, true); }
        }

        public virtual System.Guid UserPRMUid
        {
            // A DBNull foreign key reads back as the type's default, so Guid.Empty here can mean
            // "no user"; use IsDBNullValue to tell the cases apart.
            get { return GetRowValue<System.Guid>("UserPRMUid"); }
            // Only the key column changes; the UserPRM property reads Row["UserPRMUid"] on each
            // call, so its next read resolves the new key.
            set { SetRowValue<System.Guid>("UserPRMUid", value); }
        }

        public virtual System.Guid JobScheduleUid
        {
            get { return GetRowValue<System.Guid>("JobScheduleUid"); }
            set { SetRowValue<System.Guid>("JobScheduleUid", value); }
        }

        public virtual System.Guid LastModifiedByUid
        {
            get { return GetRowValue<System.Guid>("LastModifiedByUid"); }
            set { SetRowValue<System.Guid>("LastModifiedByUid", value); }
        }

        /// <summary>
        /// Stored in UTC and shown in local time. DateTime.MinValue passes through unconverted in
        /// both directions, so an unset date is never shifted by the time-zone offset.
        /// </summary>
        public virtual DateTime LastModifiedDate
        {
            get
            {
                DateTime dVal = GetRowValue<DateTime>("LastModifiedDate", true);
                // ToLocalTime treats Utc and Unspecified values as UTC, so a stored 12:00 reads as
                // 14:00 on a machine at UTC+2; a Local value comes back unchanged.
                return (dVal != DateTime.MinValue) ? dVal.ToLocalTime() : dVal;
            }
            set
            { 
                var nVal = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                // ToUniversalTime treats Local and Unspecified values as local time and leaves Utc
                // values alone, so at UTC+2 a local 14:00 is stored as 12:00, while a Utc 12:00 is
                // stored as 12:00.
                SetRowValue<DateTime>("LastModifiedDate", (nVal != DateTime.MinValue) ? nVal.ToUniversalTime() : nVal, true);
            }
        }

        public virtual System.Int16 UserDefined
        {
            get { return GetRowValue<System.Int16>("UserDefined", true); }
            set { SetRowValue<System.Int16>("UserDefined", value, true); }
        }

        public virtual bool AllowMaintenance
        {
            get { return GetRowValue<bool>("AllowMaintenance", true); }
            set { SetRowValue<bool>("AllowMaintenance", value, true); }
        }

        public virtual bool HasSecurity
        {
            get { return GetRowValue<bool>("HasSecurity", true); }
            set { SetRowValue<bool>("HasSecurity", value, true); }
        }

        public virtual System.Guid SecurityGroupUid
        {
            get { return GetRowValue<System.Guid>("SecurityGroupUid"); }
            set { SetRowValue<System.Guid>("SecurityGroupUid", value); }
        }

        public virtual string Notes
        {
            get { return GetRowValue<string>("Notes"); }
            set { SetRowValue<string>("Notes", value); }
        }

        public virtual JobSchedule JobSchedule
        {
            get {
                // Only the key read is done under the read lock; the related object is fetched
                // after the lock is released.
                var relatedId = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["JobScheduleUid"]);                                                            
                // When the key is DBNull the getter returns null without calling GetRelatedObject;
                // otherwise it resolves the key through the relation registered as "JobSchedule".
                return (relatedId != DBNull.Value) ? (JobSchedule)GetRelatedObject("JobSchedule", relatedId) : null;
            }
            // Copies the related object's JobScheduleUid into this row's JobScheduleUid column;
            // the local and remote column names are the same here.
            set { SetRelatedObject(value, "JobScheduleUid", "JobScheduleUid"); }
        }

        /// <summary>
        /// Same foreign key as JobSchedule, but loaded with the Preferred load rule, and the lookup
        /// runs inside the read lock.
        /// </summary>
        public virtual JobSchedule JobSchedulePreferred
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
                {
                    var relatedId = Row["JobScheduleUid"];
                    // This bypasses the registered relation and asks Context.GetObjectFromTable
                    // directly, so the two JobSchedule getters can load differently.
                    return (relatedId != DBNull.Value) ? Context.GetObjectFromTable<JobSchedule>(relatedId, ObjectContext.LoadRules.Preferred) : null;
                });
            }
            // Identical to the JobSchedule setter, so setting either property changes the same
            // column.
            set { SetRelatedObject(value, "JobScheduleUid", "JobScheduleUid"); }
        }
        public virtual ListSecurityGroup SecurityGroup
        {
            get {
                var relatedId = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["SecurityGroupUid"]);                                                            
                // A DBNull SecurityGroupUid yields null; any other value, Guid.Empty included, is
                // passed to the lookup and the result is cast to ListSecurityGroup.
                return (relatedId != DBNull.Value) ? (ListSecurityGroup)GetRelatedObject("ListSecurityGroup", relatedId) : null;
            }
            set { SetRelatedObject(value, "SecurityGroupUid", "SecurityGroupUid"); }
        }

        public virtual ListSecurityGroup SecurityGroupPreferred
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
                {
                    var relatedId = Row["SecurityGroupUid"];
                    // Same key column as SecurityGroup, looked up with the Preferred load rule
                    // while the read lock is held.
                    return (relatedId != DBNull.Value) ? Context.GetObjectFromTable<ListSecurityGroup>(relatedId, ObjectContext.LoadRules.Preferred) : null;
                });
            }
            set { SetRelatedObject(value, "SecurityGroupUid", "SecurityGroupUid"); }
        }
        public virtual UserPRM UserPRM
        {
            get {
                var relatedId = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["UserPRMUid"]);                                                            
                // A DBNull UserPRMUid yields null; any other value is resolved and cast to
                // UserPRM.
                return (relatedId != DBNull.Value) ? (UserPRM)GetRelatedObject("UserPRM", relatedId) : null;
            }
            // The user's key column is PersonUid, not UserPRMUid, so the setter maps the local
            // column onto a differently named column.
            set { SetRelatedObject(value, "UserPRMUid", "PersonUid"); }
        }

        public virtual UserPRM UserPRMPreferred
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
                {
                    var relatedId = Row["UserPRMUid"];
                    // Same key as UserPRM, loaded with the Preferred load rule inside the read
                    // lock.
                    return (relatedId != DBNull.Value) ? Context.GetObjectFromTable<UserPRM>(relatedId, ObjectContext.LoadRules.Preferred) : null;
                });
            }
            // Identical to the UserPRM setter, mapping UserPRMUid onto the user's PersonUid.
            set { SetRelatedObject(value, "UserPRMUid", "PersonUid"); }
        }
        /// <summary>
        /// These three properties hand out the constructor-built relation objects, so callers
        /// always see the same instance.
        /// </summary>
        public ListUIFilterRelation ListUIFilterFilter => _ListUIFilterFilter;

        public RelFilterNotificationRelation RelFilterNotificationFilter => _RelFilterNotificationFilter;

        public RelFilterUserPRMRelation RelFilterUserPRMFilter => _RelFilterUserPRMFilter;

        /// <summary>
        /// Returns true only for a known column whose value is DBNull; unknown property names give
        /// false, not an error.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            // Each clause tests the name before reading the row, so && short-circuits and only the
            // matching column is read; names compare case-sensitively, so "filteruid" or
            // "JobSchedule" gives false.
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
            {
                return    propName == "FilterUid" && Row["FilterUid"] == DBNull.Value
                        || propName == "ExternalID" && Row["ExternalID"] == DBNull.Value
                        || propName == "Inactive" && Row["Inactive"] == DBNull.Value
                        || propName == "Type" && Row["Type"] == DBNull.Value
                        || propName == "Name" && Row["Name"] == DBNull.Value
                        || propName == "ReportParameters" && Row["ReportParameters"] == DBNull.Value
                        || propName == "Criteria" && Row["Criteria"] == DBNull.Value
                        || propName == "Sort" && Row["Sort"] == DBNull.Value
                        || propName == "Columns" && Row["Columns"] == DBNull.Value
                        || propName == "MaxRows" && Row["MaxRows"] == DBNull.Value
                        || propName == "UserPRMUid" && Row["UserPRMUid"] == DBNull.Value
                        || propName == "JobScheduleUid" && Row["JobScheduleUid"] == DBNull.Value
                        || propName == "LastModifiedByUid" && Row["LastModifiedByUid"] == DBNull.Value
                        || propName == "LastModifiedDate" && Row["LastModifiedDate"] == DBNull.Value
                        || propName == "UserDefined" && Row["UserDefined"] == DBNull.Value
                        || propName == "AllowMaintenance" && Row["AllowMaintenance"] == DBNull.Value
                        || propName == "HasSecurity" && Row["HasSecurity"] == DBNull.Value
                        || propName == "SecurityGroupUid" && Row["SecurityGroupUid"] == DBNull.Value
                        || propName == "Notes" && Row["Notes"] == DBNull.Value;
            });
        }

        /// <summary>
        /// After the constructor's defaults, a new row has every column listed here except Type and
        /// Name, so it becomes complete once both are set; the foreign keys, Notes and the other
        /// text columns are not checked.
        /// </summary>
        public override bool IsComplete
        {
            // Lists exactly the columns a row needs before it counts as complete; keep this in
            // step with the required flags on the properties.
            get { return Row["FilterUid"] != DBNull.Value 
                    && Row["Inactive"] != DBNull.Value 
                    && Row["Type"] != DBNull.Value 
                    && Row["Name"] != DBNull.Value 
                    && Row["MaxRows"] != DBNull.Value 
                    && Row["UserDefined"] != DBNull.Value 
                    && Row["AllowMaintenance"] != DBNull.Value 
                    && Row["HasSecurity"] != DBNull.Value; }
        }

        /// <summary>
        /// Nullable columns map DBNull to null. Guid columns such as UserPRMUid return Guid.Empty
        /// for DBNull instead of null.
        /// </summary>
        public override object GetProperty(string propName)
        {
            // The nullable cases cast to object so the conditional has a common type with null; a
            // DBNull MaxRows returns null, while a stored 100 returns a boxed int 100.
            switch (propName)
            {
                case "FilterUid":
                    // The five Guid columns are returned through their properties with no DBNull
                    // check, unlike the other value columns.
                    return FilterUid;
                case "ExternalID":
                    return Row["ExternalID"] == DBNull.Value ? null : (object)ExternalID;
                case "Inactive":
                    return Row["Inactive"] == DBNull.Value ? null : (object)Inactive;
                case "Type":
                    return Row["Type"] == DBNull.Value ? null : (object)Type;
                case "Name":
                    return Row["Name"] == DBNull.Value ? null : (object)Name;
                case "ReportParameters":
                    return Row["ReportParameters"] == DBNull.Value ? null : (object)ReportParameters;
                case "Criteria":
                    return Row["Criteria"] == DBNull.Value ? null : (object)Criteria;
                case "Sort":
                    return Row["Sort"] == DBNull.Value ? null : (object)Sort;
                case "Columns":
                    return Row["Columns"] == DBNull.Value ? null : (object)Columns;
                case "MaxRows":
                    return Row["MaxRows"] == DBNull.Value ? null : (object)MaxRows;
                case "UserPRMUid":
                    return UserPRMUid;
                case "JobScheduleUid":
                    return JobScheduleUid;
                case "LastModifiedByUid":
                    return LastModifiedByUid;
                case "LastModifiedDate":
                    // Going through the property means the date comes back in local time, not as
                    // stored.
                    return Row["LastModifiedDate"] == DBNull.Value ? null : (object)LastModifiedDate;
                case "UserDefined":
                    return Row["UserDefined"] == DBNull.Value ? null : (object)UserDefined;
                case "AllowMaintenance":
                    return Row["AllowMaintenance"] == DBNull.Value ? null : (object)AllowMaintenance;
                case "HasSecurity":
                    return Row["HasSecurity"] == DBNull.Value ? null : (object)HasSecurity;
                case "SecurityGroupUid":
                    return SecurityGroupUid;
                case "Notes":
                    return Row["Notes"] == DBNull.Value ? null : (object)Notes;
                case "JobSchedule":
                    // Relation cases return the related object, or null when the key column is
                    // DBNull, through the registered relation rather than the Preferred load rule.
                    return JobSchedule;
                case "SecurityGroup":
                    return SecurityGroup;
                case "UserPRM":
                    return UserPRM;
            }
            // Names not handled above, including the relation lists, fall through to the base
            // implementation.
            return base.GetProperty(propName);
        }

        public override void SetProperty(string propName, object value)
        {
            // Each case returns after handling its column, so only names not listed here reach
            // base.SetProperty at the end.
            switch (propName)
            {
                // FilterUid.GetType() is always typeof(Guid); Convert.ChangeType returns a Guid
                // value as is but throws InvalidCastException for any other type, a GUID in string
                // form included, so only a Guid or null gets through.
                case "FilterUid":
                    // A null value becomes Guid.Empty, so Guid columns can never be set back to
                    // DBNull through this path.
                    FilterUid = Convert.ChangeType((value == null) ? Guid.Empty : value, FilterUid.GetType()) is Guid ? (Guid)Convert.ChangeType((value == null) ? Guid.Empty : value, FilterUid.GetType()) : Guid.Empty;
                    return;
                case "ExternalID":
                    // Null writes DBNull straight into the row under the write lock, since the
                    // typed setter has no null path; any other value is converted to string first,
                    // so 42 becomes "42".
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ExternalID"] = DBNull.Value);
                    else ExternalID = (string)Convert.ChangeType(value, typeof(string));
                    return;
                case "Inactive":
                    // Converting to bool turns 1 into true and 0 into false and accepts "true" or
                    // "False" in any case; a string such as "1" or "yes" throws FormatException.
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Inactive"] = DBNull.Value);
                    else Inactive = (bool)Convert.ChangeType(value, typeof(bool));
                    return;
                case "Type":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Type"] = DBNull.Value);
                    else Type = (string)Convert.ChangeType(value, typeof(string));
                    return;
                case "Name":
                    // Type and Name are required columns, so writing null to either here turns
                    // IsComplete false until a value is set again.
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Name"] = DBNull.Value);
                    else Name = (string)Convert.ChangeType(value, typeof(string));
                    return;
                case "ReportParameters":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ReportParameters"] = DBNull.Value);
                    else ReportParameters = (string)Convert.ChangeType(value, typeof(string));
                    return;
                case "Criteria":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Criteria"] = DBNull.Value);
                    else Criteria = (string)Convert.ChangeType(value, typeof(string));
                    return;
                case "Sort":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Sort"] = DBNull.Value);
                    else Sort = (string)Convert.ChangeType(value, typeof(string));
                    return;
                case "Columns":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Columns"] = DBNull.Value);
                    else Columns = (string)Convert.ChangeType(value, typeof(string));
                    return;
                case "MaxRows":
                    // The string "250" becomes 250; "abc" throws FormatException and a long of
                    // 3000000000 throws OverflowException before the setter runs, leaving the row
                    // unchanged.
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["MaxRows"] = DBNull.Value);
                    else MaxRows = (int)Convert.ChangeType(value, typeof(int));
                    return;
                case "UserPRMUid":
                    // Guid.Empty written here is not DBNull, so the UserPRM getter passes
                    // Guid.Empty to the lookup instead of returning null.
                    UserPRMUid = Convert.ChangeType((value == null) ? Guid.Empty : value, UserPRMUid.GetType()) is Guid ? (Guid)Convert.ChangeType((value == null) ? Guid.Empty : value, UserPRMUid.GetType()) : Guid.Empty;
                    return;
                case "JobScheduleUid":
                    JobScheduleUid = Convert.ChangeType((value == null) ? Guid.Empty : value, JobScheduleUid.GetType()) is Guid ? (Guid)Convert.ChangeType((value == null) ? Guid.Empty : value, JobScheduleUid.GetType()) : Guid.Empty;
                    return;
                case "LastModifiedByUid":
                    LastModifiedByUid = Convert.ChangeType((value == null) ? Guid.Empty : value, LastModifiedByUid.GetType()) is Guid ? (Guid)Convert.ChangeType((value == null) ? Guid.Empty : value, LastModifiedByUid.GetType()) : Guid.Empty;
                    return;
                case "LastModifiedDate":
                    // Non-null values go through the LastModifiedDate setter, so a local time is
                    // converted to UTC before it is stored.
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value);
                    else LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                    return;
                case "UserDefined":
                    // Converted to short: 1 stays 1, while 40000 exceeds the Int16 range and
                    // throws OverflowException.
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["UserDefined"] = DBNull.Value);
                    else UserDefined = (short)Convert.ChangeType(value, typeof(short));
                    return;
                case "AllowMaintenance":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["AllowMaintenance"] = DBNull.Value);
                    else AllowMaintenance = (bool)Convert.ChangeType(value, typeof(bool));
                    return;
                case "HasSecurity":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["HasSecurity"] = DBNull.Value);
                    else HasSecurity = (bool)Convert.ChangeType(value, typeof(bool));
                    return;
                case "SecurityGroupUid":
                    // Writing Guid.Empty replaces the constructor's default group and is not
                    // DBNull, so the SecurityGroup getter looks up Guid.Empty rather than
                    // returning null.
                    SecurityGroupUid = Convert.ChangeType((value == null) ? Guid.Empty : value, SecurityGroupUid.GetType()) is Guid ? (Guid)Convert.ChangeType((value == null) ? Guid.Empty : value, SecurityGroupUid.GetType()) : Guid.Empty;
                    return;
                case "Notes":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Notes"] = DBNull.Value);
                    else Notes = (string)Convert.ChangeType(value, typeof(string));
                    return;
            }
            // Names not handled above, including the relation names and the three relation lists,
            // are left to the base class.
            base.SetProperty(propName, value);
        }
    }
}
