/*
 * Wraps one ListJob DataRow as an entity object. Typed properties read and write its columns
 * through the base class's GetRowValue and SetRowValue, and any direct row access here runs inside
 * the context's read or write lock keyed by emap.TableName. The constructor must finish first: it
 * fills defaults for newly created rows and registers the two child relations and the MemberUser
 * link, and the properties below depend on these. GetProperty and SetProperty give access by name:
 * DBNull becomes null on the way out, and incoming objects are converted with Convert.ChangeType
 * before they reach the typed setters. LastModifiedDate is kept in UTC in the row and is returned
 * in local time.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Base entity for a single ListJob row. The relation objects are built once in the constructor
    /// and exposed only through getters, so every caller of an entity shares the same relation
    /// instance.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ListJobBase 
        : EntityObject<ListJob>
    { 
        /// <summary>
        /// Child relation named JobNotificationJob. It is assigned once in the constructor, and the
        /// JobNotificationJob property always returns this same object.
        /// </summary>
        readonly JobNotificationRelation _JobNotificationJob;
        /// <summary>
        /// Child relation named JobScheduleJob. It is assigned once in the constructor, and the
        /// JobScheduleJob property always returns this same object.
        /// </summary>
        readonly JobScheduleRelation _JobScheduleJob;
        
        /// <summary>
        /// Constructor initializes the relations and calls <seealso cref="EntityObject{TEntity}.AddRelation"/> for each relation defined for this entity object.
        /// </summary>
        /// <param name="aRow">
        /// The underlying <seealso cref="DataRow"/> the entity object is based off.
        /// </param>
        /// <param name="aContext">
        /// The object context that this entity object belongs to.
        /// </param>
        public ListJobBase(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        { 
            //Initialize default values for new entities
            if (IsCreated)
            {
                // Defaults are applied only to newly created entities, and only to columns that
                // are still DBNull, so any value already in the row is kept. The write lock keyed
                // by the table name orders these row writes with other locked access to the same
                // table.
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                { 
                    // A new Guid is generated only when the row has no JobUid yet.
                    if (this.Row["JobUid"] == DBNull.Value)
                        this.Row["JobUid"] = Guid.NewGuid();
                    // The three Boolean flags all default to false. IsComplete requires them to be
                    // non-null, so a new entity meets that check for these columns without the
                    // caller setting them.
                    if (this.Row["Inactive"] == DBNull.Value)
                        this.Row["Inactive"] = false;
                    if (this.Row["NotifyOnSuccess"] == DBNull.Value)
                        this.Row["NotifyOnSuccess"] = false;
                    if (this.Row["NotifyOnFailure"] == DBNull.Value)
                        this.Row["NotifyOnFailure"] = false;
                    // UtcNow is stored because the LastModifiedDate getter treats the row value as
                    // UTC and converts it to local time on every read.
                    if (this.Row["LastModifiedDate"] == DBNull.Value)
                        this.Row["LastModifiedDate"] = DateTime.UtcNow;
                    if (this.Row["UserDefined"] == DBNull.Value)
                        this.Row["UserDefined"] = 1;
                });
            }
                    
            // As in ListJobRelation's constructor, the last two arguments are the update rule
            // (None) and the delete rule (Cascade).
            this._JobNotificationJob = new JobNotificationRelation(this, "JobNotificationJob", Rule.None, Rule.Cascade);
            // One relation name serves as the registration key, the EntityMap lookup key and the
            // name given to the relation object.
            base.AddRelation("JobNotificationJob", base.EntityMap.GetRelationInfo("JobNotificationJob"), this._JobNotificationJob);
            
            this._JobScheduleJob = new JobScheduleRelation(this, "JobScheduleJob", Rule.None, Rule.Cascade);
            base.AddRelation("JobScheduleJob", base.EntityMap.GetRelationInfo("JobScheduleJob"), this._JobScheduleJob);
            
            // MemberUser is registered from its mapping alone, with no relation object. The
            // MemberUser and MemberUserPreferred properties resolve it when read, using the
            // MemberUserUid column.
            AddRelation("MemberUser", EntityMap.GetRelationInfo("MemberUser"));
    }
        
        /// <summary>
        /// Gets or sets the JobUid value.
        /// </summary>
        public virtual Guid JobUid 
        {
            get
            {
                // GetProperty calls this getter without first checking for DBNull, so a name-based
                // read of JobUid always yields a boxed Guid.
                return base.GetRowValue<Guid>("JobUid", false);
            }
            set
            {
                base.SetRowValue("JobUid", value, true);
            }
        }
        /// <summary>
        /// Gets or sets the ExternalID value.
        /// </summary>
        public virtual String ExternalID 
        {
            get
            {
                return base.GetRowValue<String>("ExternalID", false);
            }
            set
            {
                base.SetRowValue("ExternalID", value, false);
            }
        }
        /// <summary>
        /// Gets or sets the Name value.
        /// </summary>
        public virtual String Name 
        {
            get
            {
                return base.GetRowValue<String>("Name", true);
            }
            set
            {
                base.SetRowValue("Name", value, true);
            }
        }
        /// <summary>
        /// Gets or sets the Inactive value.
        /// </summary>
        public virtual Boolean Inactive 
        {
            get
            {
                return base.GetRowValue<Boolean>("Inactive", true);
            }
            set
            {
                base.SetRowValue("Inactive", value, true);
            }
        }
        /// <summary>
        /// Gets or sets the Notes value.
        /// </summary>
        public virtual String Notes 
        {
            get
            {
                return base.GetRowValue<String>("Notes", false);
            }
            set
            {
                base.SetRowValue("Notes", value, false);
            }
        }
        /// <summary>
        /// Gets or sets the AssemblyQualifiedName value.
        /// </summary>
        public virtual String AssemblyQualifiedName 
        {
            get
            {
                return base.GetRowValue<String>("AssemblyQualifiedName", true);
            }
            set
            {
                base.SetRowValue("AssemblyQualifiedName", value, true);
            }
        }
        /// <summary>
        /// Gets or sets the UIAssemblyQualifiedName value.
        /// </summary>
        public virtual String UIAssemblyQualifiedName 
        {
            get
            {
                return base.GetRowValue<String>("UIAssemblyQualifiedName", false);
            }
            set
            {
                base.SetRowValue("UIAssemblyQualifiedName", value, false);
            }
        }
        /// <summary>
        /// Gets or sets the NotifyOnSuccess value.
        /// </summary>
        public virtual Boolean NotifyOnSuccess 
        {
            get
            {
                return base.GetRowValue<Boolean>("NotifyOnSuccess", true);
            }
            set
            {
                base.SetRowValue("NotifyOnSuccess", value, true);
            }
        }
        /// <summary>
        /// Gets or sets the NotifyOnFailure value.
        /// </summary>
        public virtual Boolean NotifyOnFailure 
        {
            get
            {
                return base.GetRowValue<Boolean>("NotifyOnFailure", true);
            }
            set
            {
                base.SetRowValue("NotifyOnFailure", value, true);
            }
        }
        /// <summary>
        /// Gets or sets the LastModifiedByUid value.
        /// </summary>
        public virtual Guid LastModifiedByUid 
        {
            get
            {
                return base.GetRowValue<Guid>("LastModifiedByUid", false);
            }
            set
            {
                base.SetRowValue("LastModifiedByUid", value, false);
            }
        }
        /// <summary>
        /// Gets or sets the LastModifiedDate value.
        /// </summary>
        public virtual DateTime LastModifiedDate 
        {
            get
            {
                // Example: a row value of 12:00 read on a machine at UTC+2 comes back as 14:00.
                // ToLocalTime treats a value whose Kind is Unspecified as UTC, so raw row values
                // convert as intended.
                DateTime val = base.GetRowValue<DateTime>("LastModifiedDate", true);
                // The database knows nothing about timezones, and treats
                // all date/times as though they are in UTC. By definition,
                // therefore, the date/time in the underlying DataRow is UTC, 
                // and must be converted to the user's timezone in order to 
                // be useful in the business layer. Likewise, date/times 
                // marshalled out to the database must be converted into an 
                // "agnostic" form that the database will accept as UTC, and
                // this code does that.
                if (val != DateTime.MinValue) 
                { 
                    // DateTime.MinValue skips conversion in both getter and setter, so it is
                    // stored and returned unchanged instead of being shifted by the local offset.
                    return val.ToLocalTime(); 
                } 
                else 
                    return val;
            }
            set
            {
                // Convert.ChangeType leaves a DateTime unchanged. ToUniversalTime below treats a
                // value whose Kind is Unspecified as local time, so 14:00 set at UTC+2 is stored
                // as 12:00, and a value whose Kind is Utc is stored as it is.
                DateTime val = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                // The database knows nothing about timezones, and treats
                // all date/times as though they are in UTC. By definition,
                // therefore, the date/time in the underlying DataRow is UTC, 
                // and must be converted to the user's timezone in order to 
                // be useful in the business layer. Likewise, date/times 
                // marshalled out to the database must be converted into an 
                // "agnostic" form that the database will accept as UTC, and
                // this code does that.
                if (val != DateTime.MinValue) 
                { 
                    base.SetRowValue("LastModifiedDate", val.ToUniversalTime(), true);
                } 
                else 
                    base.SetRowValue("LastModifiedDate", val, true);
            }
        }
        /// <summary>
        /// Gets or sets the UserDefined value.
        /// </summary>
        public virtual Int16 UserDefined 
        {
            get
            {
                // Int16 column. The constructor sets it to 1 for new rows.
                return base.GetRowValue<Int16>("UserDefined", true);
            }
            set
            {
                base.SetRowValue("UserDefined", value, true);
            }
        }
        /// <summary>
        /// Gets or sets the MemberUserUid value.
        /// </summary>
        public virtual Guid MemberUserUid 
        {
            get
            {
                return base.GetRowValue<Guid>("MemberUserUid", false);
            }
            set
            {
                base.SetRowValue("MemberUserUid", value, false);
            }
        }

        /// <summary>
        /// Gets or sets the related MemberUser entity based on the MemberUserUid relation.
        /// </summary>
        public virtual UserPRM MemberUser
        {
            get
            {
                // Only the foreign-key read runs under the read lock, and the related UserPRM is
                // looked up after the lock is released. When the key is DBNull, null is returned
                // and no lookup is done.
                Object foreignKey = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { return this.Row["MemberUserUid"]; });
                
                if (foreignKey != DBNull.Value) 
                    return (UserPRM)(GetRelatedObject("UserPRM", foreignKey));
                else
                   return null; 
            }
            set
            { 
                SetRelatedObject(value, "MemberUserUid" , "PersonUid");
            }
        }
        
        /// <summary>
        /// Gets or sets the MemberUser value using an IPreferRecentEntityObject interface. This can improve performance in scenarios where a received entity is created in a separate context.
        /// </summary>
        public virtual UserPRM MemberUserPreferred
        {
            get
            {
                // Unlike MemberUser, both the key read and the GetObjectFromTable call run inside
                // the read lock. The lookup uses LoadRules.Preferred instead of going through
                // GetRelatedObject.
                return Context.EntityObjectLock.PerformUsingReadLock<UserPRM>(emap.TableName, () =>
                { 
                    Object foreignKey = this.Row["MemberUserUid"];
                    
                    if (foreignKey != DBNull.Value) 
                        return Context.GetObjectFromTable<UserPRM>(foreignKey, ObjectContext.LoadRules.Preferred); 
                    else
                       return null; 
                });
            }
            set
            { 
                // This is the same call as in the MemberUser setter, so the two properties write
                // the link the same way and differ only in how they read it.
                SetRelatedObject(value, "MemberUserUid" , "PersonUid");
            }
        }

        /// <summary>
        ///  Cardinality: MANY
        /// </summary>
        public JobNotificationRelation JobNotificationJob 
        {
            get 
            {
                return this._JobNotificationJob;
            }
        }
        /// <summary>
        ///  Cardinality: MANY
        /// </summary>
        public JobScheduleRelation JobScheduleJob 
        {
            get 
            {
                return this._JobScheduleJob;
            }
        }
        /// <summary>
        /// Returns true if the column has a DB NULL value.
        /// </summary>
        public override Boolean IsDBNullValue(String propName)
        {
            // Checks the raw row under the read lock. Any name outside the thirteen column names
            // listed, including MemberUser and the relation names, returns false and never reaches
            // the base implementation.
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
            { 
                switch(propName)
                {
                    case "JobUid": return this.Row["JobUid"] == DBNull.Value;               
                    case "ExternalID": return this.Row["ExternalID"] == DBNull.Value;               
                    case "Name": return this.Row["Name"] == DBNull.Value;               
                    case "Inactive": return this.Row["Inactive"] == DBNull.Value;               
                    case "Notes": return this.Row["Notes"] == DBNull.Value;               
                    case "AssemblyQualifiedName": return this.Row["AssemblyQualifiedName"] == DBNull.Value;               
                    case "UIAssemblyQualifiedName": return this.Row["UIAssemblyQualifiedName"] == DBNull.Value;               
                    case "NotifyOnSuccess": return this.Row["NotifyOnSuccess"] == DBNull.Value;               
                    case "NotifyOnFailure": return this.Row["NotifyOnFailure"] == DBNull.Value;               
                    case "LastModifiedByUid": return this.Row["LastModifiedByUid"] == DBNull.Value;               
                    case "LastModifiedDate": return this.Row["LastModifiedDate"] == DBNull.Value;               
                    case "UserDefined": return this.Row["UserDefined"] == DBNull.Value;               
                    case "MemberUserUid": return this.Row["MemberUserUid"] == DBNull.Value;               
                }
                return false; 
            });
        }
        
        /// <summary>
        /// Returns true if all required columns of the object have values.
        /// </summary>
        public override Boolean IsComplete
        { 
            get
            {
                // Seven columns are required. The constructor's defaults cover all of them except
                // Name and AssemblyQualifiedName, so a newly created entity stays incomplete until
                // both of those are set.
                return this.Row["JobUid"] != DBNull.Value && this.Row["Name"] != DBNull.Value && this.Row["Inactive"] != DBNull.Value && this.Row["AssemblyQualifiedName"] != DBNull.Value && this.Row["NotifyOnSuccess"] != DBNull.Value && this.Row["NotifyOnFailure"] != DBNull.Value && this.Row["UserDefined"] != DBNull.Value;
            }
        }
        
        /// <summary>
        /// Returns boxed column values by name. Nullable columns return null when the row holds
        /// DBNull, so callers never receive DBNull itself.
        /// </summary>
        public override Object GetProperty(String propName)
        {   
            switch(propName)
            {
                // JobUid, LastModifiedByUid and MemberUserUid skip the DBNull check and return the
                // typed getter's Guid boxed, which is never null.
                case "JobUid": return this.JobUid;
                case "ExternalID":
                    if (this.Row["ExternalID"] == DBNull.Value) return null; 
                    return this.ExternalID;
                case "Name":
                    if (this.Row["Name"] == DBNull.Value) return null; 
                    return this.Name;
                case "Inactive":
                    if (this.Row["Inactive"] == DBNull.Value) return null; 
                    return this.Inactive;
                case "Notes":
                    if (this.Row["Notes"] == DBNull.Value) return null; 
                    return this.Notes;
                case "AssemblyQualifiedName":
                    if (this.Row["AssemblyQualifiedName"] == DBNull.Value) return null; 
                    return this.AssemblyQualifiedName;
                case "UIAssemblyQualifiedName":
                    if (this.Row["UIAssemblyQualifiedName"] == DBNull.Value) return null; 
                    return this.UIAssemblyQualifiedName;
                case "NotifyOnSuccess":
                    if (this.Row["NotifyOnSuccess"] == DBNull.Value) return null; 
                    return this.NotifyOnSuccess;
                case "NotifyOnFailure":
                    if (this.Row["NotifyOnFailure"] == DBNull.Value) return null; 
                    return this.NotifyOnFailure;
                case "LastModifiedByUid": return this.LastModifiedByUid;
                case "LastModifiedDate":
                    if (this.Row["LastModifiedDate"] == DBNull.Value) return null; 
                    // Goes through the property, so the result is in local time, not the UTC value
                    // held in the row.
                    return this.LastModifiedDate;
                case "UserDefined":
                    if (this.Row["UserDefined"] == DBNull.Value) return null; 
                    return this.UserDefined;
                case "MemberUserUid": return this.MemberUserUid;
                // Returns the related UserPRM, or null when MemberUserUid is DBNull.
                // MemberUserPreferred and the two child relations are not listed here and fall
                // through to the base class.
                case "MemberUser": return this.MemberUser;
            }
            
            return base.GetProperty(propName);
        }
        
        /// <summary>
        /// Writes a value by name. For the nullable columns, a null value writes DBNull straight
        /// into the row under the write lock and bypasses the typed setter and SetRowValue. Any
        /// other value is converted with Convert.ChangeType and assigned through the typed
        /// property.
        /// </summary>
        public override void SetProperty(String propName, Object value)
        {
            switch(propName)
            {
                case "JobUid": 
                    // Guid columns never receive DBNull through this method, because null becomes
                    // Guid.Empty. Convert.ChangeType passes a value through only when it is
                    // already a Guid. Any other type, such as a Guid in string form, throws
                    // InvalidCastException, because Guid does not implement IConvertible.
                    this.JobUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid)); 
                    return;
                case "ExternalID":
                    if (value == null) 
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return (this.Row["ExternalID"] = DBNull.Value); });
                        return;
                    }
                    this.ExternalID = (String)Convert.ChangeType(value, typeof(String)); 
                    return;
                case "Name":
                    if (value == null) 
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return (this.Row["Name"] = DBNull.Value); });
                        return;
                    }
                    this.Name = (String)Convert.ChangeType(value, typeof(String)); 
                    return;
                case "Inactive":
                    if (value == null) 
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return (this.Row["Inactive"] = DBNull.Value); });
                        return;
                    }
                    // Conversion follows IConvertible rules: the string "true" or the int 1
                    // becomes true, while a string such as "yes" throws FormatException.
                    this.Inactive = (Boolean)Convert.ChangeType(value, typeof(Boolean)); 
                    return;
                case "Notes":
                    if (value == null) 
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return (this.Row["Notes"] = DBNull.Value); });
                        return;
                    }
                    this.Notes = (String)Convert.ChangeType(value, typeof(String)); 
                    return;
                case "AssemblyQualifiedName":
                    if (value == null) 
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return (this.Row["AssemblyQualifiedName"] = DBNull.Value); });
                        return;
                    }
                    this.AssemblyQualifiedName = (String)Convert.ChangeType(value, typeof(String)); 
                    return;
                case "UIAssemblyQualifiedName":
                    if (value == null) 
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return (this.Row["UIAssemblyQualifiedName"] = DBNull.Value); });
                        return;
                    }
                    this.UIAssemblyQualifiedName = (String)Convert.ChangeType(value, typeof(String)); 
                    return;
                case "NotifyOnSuccess":
                    if (value == null) 
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return (this.Row["NotifyOnSuccess"] = DBNull.Value); });
                        return;
                    }
                    this.NotifyOnSuccess = (Boolean)Convert.ChangeType(value, typeof(Boolean)); 
                    return;
                case "NotifyOnFailure":
                    if (value == null) 
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return (this.Row["NotifyOnFailure"] = DBNull.Value); });
                        return;
                    }
                    this.NotifyOnFailure = (Boolean)Convert.ChangeType(value, typeof(Boolean)); 
                    return;
                case "LastModifiedByUid": 
                    this.LastModifiedByUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid)); 
                    return;
                case "LastModifiedDate":
                    if (value == null) 
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return (this.Row["LastModifiedDate"] = DBNull.Value); });
                        return;
                    }
                    // After conversion, the LastModifiedDate setter shifts the value to UTC, so a
                    // DateTime passed here is taken as local time unless its Kind is Utc.
                    this.LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime)); 
                    return;
                case "UserDefined":
                    if (value == null) 
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return (this.Row["UserDefined"] = DBNull.Value); });
                        return;
                    }
                    // Converting to Int16 throws OverflowException outside the range -32768 to
                    // 32767: 70000 fails, while 5 becomes 5.
                    this.UserDefined = (Int16)Convert.ChangeType(value, typeof(Int16)); 
                    return;
                case "MemberUserUid": 
                    // Uses the same null-to-Guid.Empty mapping as JobUid and LastModifiedByUid, so
                    // this column ends up holding an empty Guid rather than DBNull.
                    this.MemberUserUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid)); 
                    return;
            }
             
            // Names not handled above, including MemberUser, MemberUserPreferred and the relation
            // properties, are passed to the base implementation.
            base.SetProperty(propName, value);
        }
    }
}
