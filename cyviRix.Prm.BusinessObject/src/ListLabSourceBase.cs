/*
 * Wraps one DataRow as a typed lab source entity. Each typed property reads or writes a named
 * column through GetRowValue and SetRowValue, and the string-keyed GetProperty, SetProperty and
 * IsDBNullValue map property names onto the same columns. For a newly created row, the constructor
 * fills defaults under the context's write lock and then registers the observation order relation.
 * Nullable columns come back as null from GetProperty, and passing null to SetProperty writes
 * DBNull straight into the row instead of going through the typed setter. LastModifiedDate is
 * written as UTC and read back as local time.
 */
namespace cyviRix.Prm.BusinessObject
{
    using Neo.Framework;
    using Neo.Core;
    using System;
    using System.Data;
    using System.Diagnostics.CodeAnalysis;

    [ExcludeFromCodeCoverage]
    public class ListLabSourceBase : Neo.Framework.EntityObject<ListLabSource>
    {
        public ListLabSourceBase(DataRow aRow, ObjectContext aContext) :
            base(aRow, aContext)
        {
            // Defaults are applied only when IsCreated is true, so loaded rows keep their stored
            // values. Only columns that are still DBNull are filled, so values already put into
            // the row win. Example: a new row with Name set and UserDefined null ends with
            // UserDefined 1 and Name unchanged.
            if (IsCreated)
            {
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    if (aRow["LabSourceUid"] == DBNull.Value) aRow["LabSourceUid"] = System.Guid.NewGuid();
                    if (aRow["Inactive"] == DBNull.Value) aRow["Inactive"] = false;
                    if (aRow["LastModifiedDate"] == DBNull.Value) aRow["LastModifiedDate"] = DateTime.UtcNow;
                    // The cast keeps the default an Int16, matching the type the UserDefined
                    // property reads.
                    if (aRow["UserDefined"] == DBNull.Value) aRow["UserDefined"] = (short)1;
                    return true;
                });
            }
            // The relation is built on every construction, new or loaded. It is registered under
            // the name "ObservationOrderLabSource" with the relation info the entity map returns
            // for that name, and Rule.None is passed for both update and delete.
            _ObservationOrderLabSource = new ObservationOrderRelation(this, "ObservationOrderLabSource", Rule.None, Rule.None);
            this.AddRelation("ObservationOrderLabSource", this.EntityMap.GetRelationInfo("ObservationOrderLabSource"), _ObservationOrderLabSource);
        }


        public virtual Guid LabSourceUid
        {
            get{ return GetRowValue<Guid>("LabSourceUid", false);}
            set{ SetRowValue<Guid>("LabSourceUid", value, true);}
        }
        public virtual String ExternalID
        {
            get{ return GetRowValue<String>("ExternalID", false);}
            set{ SetRowValue<String>("ExternalID", value, false);}
        }
        public virtual Boolean Inactive
        {
            get{ return GetRowValue<Boolean>("Inactive", true);}
            set{ SetRowValue<Boolean>("Inactive", value, true);}
        }
        public virtual String Name
        {
            get{ return GetRowValue<String>("Name", true);}
            set{ SetRowValue<String>("Name", value, true);}
        }
        public virtual String ANSICode
        {
            get{ return GetRowValue<String>("ANSICode", false);}
            set{ SetRowValue<String>("ANSICode", value, false);}
        }
        public virtual String Notes
        {
            get{ return GetRowValue<String>("Notes", false);}
            set{ SetRowValue<String>("Notes", value, false);}
        }
        /// <summary>
        /// Both directions pass DateTime.MinValue through unchanged, so an unset value is never
        /// shifted by the time zone offset. Other values are converted to UTC on write and to local
        /// time on read. Example: at UTC+2, setting 12:00 local stores 10:00, and the getter
        /// returns 12:00 again.
        /// </summary>
        public virtual DateTime LastModifiedDate
        {
            get
            {
                DateTime time = GetRowValue<DateTime>("LastModifiedDate", true);
                return (time == DateTime.MinValue) ? time : time.ToLocalTime();
            }
            set 
            {
               DateTime newVal = (DateTime)Convert.ChangeType(value, typeof(DateTime));
               SetRowValue<DateTime>("LastModifiedDate", ((newVal == DateTime.MinValue) ? newVal : newVal.ToUniversalTime()), true);
            }
        }
        public virtual Guid LastModifiedByUid
        {
            get{ return GetRowValue<Guid>("LastModifiedByUid", false);}
            set{ SetRowValue<Guid>("LastModifiedByUid", value, false);}
        }
        public virtual Int16 UserDefined
        {
            get{ return GetRowValue<Int16>("UserDefined", true);}
            set{ SetRowValue<Int16>("UserDefined", value, true);}
        }

        /// <summary>
        /// Assigned once in the constructor and exposed read-only, so all callers share this
        /// entity's one relation instance.
        /// </summary>
        private readonly ObservationOrderRelation _ObservationOrderLabSource;
        public ObservationOrderRelation ObservationOrderLabSource { get { return _ObservationOrderLabSource; } }

        /// <summary>
        /// Tests the named column for DBNull under the table's read lock, the same lock key the
        /// writers use. A name not in the chain returns false rather than reaching the base class,
        /// so an unknown name reads as not null.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
            {
                return (propName == "LabSourceUid") ? (Row["LabSourceUid"] == DBNull.Value) :
                (propName == "ExternalID") ? (Row["ExternalID"] == DBNull.Value) :
                (propName == "Inactive") ? (Row["Inactive"] == DBNull.Value) :
                (propName == "Name") ? (Row["Name"] == DBNull.Value) :
                (propName == "ANSICode") ? (Row["ANSICode"] == DBNull.Value) :
                (propName == "Notes") ? (Row["Notes"] == DBNull.Value) :
                (propName == "LastModifiedDate") ? (Row["LastModifiedDate"] == DBNull.Value) :
                (propName == "LastModifiedByUid") ? (Row["LastModifiedByUid"] == DBNull.Value) :
                (propName == "UserDefined") ? (Row["UserDefined"] == DBNull.Value) : 
                false;
            });
        }

        /// <summary>
        /// The row is complete only when LabSourceUid, Inactive, Name and UserDefined all hold
        /// values. The constructor defaults three of these for new rows, so a new row passes once
        /// Name is set.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                return Row["LabSourceUid"] != DBNull.Value && Row["Inactive"] != DBNull.Value && Row["Name"] != DBNull.Value && Row["UserDefined"] != DBNull.Value;
            }
        }
        
        /// <summary>
        /// Nullable columns are checked for DBNull first, returning null so the typed getter never
        /// reads a null cell. LabSourceUid and LastModifiedByUid go straight to their getters
        /// without that check. Unknown names are passed to the base class.
        /// </summary>
        public override Object GetProperty(String propName) 
        {
            switch (propName) 
            {
            //Begin Case: LabSourceUid
            case "LabSourceUid":
                return LabSourceUid;
            //End Case: LabSourceUid
            //Begin Case: ExternalID
            case "ExternalID":
                return (Row["ExternalID"] == DBNull.Value) ? null : (Object)ExternalID;
            //End Case: ExternalID
            //Begin Case: Inactive
            case "Inactive":
                return (Row["Inactive"] == DBNull.Value) ? null : (Object)Inactive;
            //End Case: Inactive
            //Begin Case: Name
            case "Name":
                return (Row["Name"] == DBNull.Value) ? null : (Object)Name;
            //End Case: Name
            //Begin Case: ANSICode
            case "ANSICode":
                return (Row["ANSICode"] == DBNull.Value) ? null : (Object)ANSICode;
            //End Case: ANSICode
            //Begin Case: Notes
            case "Notes":
                return (Row["Notes"] == DBNull.Value) ? null : (Object)Notes;
            //End Case: Notes
            //Begin Case: LastModifiedDate
            case "LastModifiedDate":
                return (Row["LastModifiedDate"] == DBNull.Value) ? null : (Object)LastModifiedDate;
            //End Case: LastModifiedDate
            //Begin Case: LastModifiedByUid
            case "LastModifiedByUid":
                return LastModifiedByUid;
            //End Case: LastModifiedByUid
            //Begin Case: UserDefined
            case "UserDefined":
                return (Row["UserDefined"] == DBNull.Value) ? null : (Object)UserDefined;
            //End Case: UserDefined
            default:
                return base.GetProperty(propName);
            } // End Switch
        }
        
        /// <summary>
        /// Non-null values pass through Convert.ChangeType before the typed setter, so a string
        /// like "true" works for Inactive and an int like 5 works for UserDefined. For seven of the
        /// nine columns, null writes DBNull under the write lock; for the two Guid columns, null
        /// becomes Guid.Empty. Example: SetProperty("Name", null) makes IsComplete false.
        /// </summary>
        public override void SetProperty(String propName, Object value) 
        {
            switch (propName) 
            {
            //Begin Case: LabSourceUid
            case "LabSourceUid":
                LabSourceUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
                break;
            //End Case: LabSourceUid
            //Begin Case: ExternalID
            case "ExternalID":
                if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ExternalID"] = DBNull.Value);
                else ExternalID = (String)Convert.ChangeType(value, typeof(String));
                break;
            //End Case: ExternalID
            //Begin Case: Inactive
            case "Inactive":
                if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Inactive"] = DBNull.Value);
                else Inactive = (Boolean)Convert.ChangeType(value, typeof(Boolean));
                break;
            //End Case: Inactive
            //Begin Case: Name
            case "Name":
                if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Name"] = DBNull.Value);
                else Name = (String)Convert.ChangeType(value, typeof(String));
                break;
            //End Case: Name
            //Begin Case: ANSICode
            case "ANSICode":
                if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ANSICode"] = DBNull.Value);
                else ANSICode = (String)Convert.ChangeType(value, typeof(String));
                break;
            //End Case: ANSICode
            //Begin Case: Notes
            case "Notes":
                if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Notes"] = DBNull.Value);
                else Notes = (String)Convert.ChangeType(value, typeof(String));
                break;
            //End Case: Notes
            //Begin Case: LastModifiedDate
            case "LastModifiedDate":
                // A null here writes DBNull directly and skips the setter's UTC conversion; a
                // non-null value goes through LastModifiedDate and is converted to UTC.
                if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value);
                else LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                break;
            //End Case: LastModifiedDate
            //Begin Case: LastModifiedByUid
            case "LastModifiedByUid":
                LastModifiedByUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
                break;
            //End Case: LastModifiedByUid
            //Begin Case: UserDefined
            case "UserDefined":
                if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["UserDefined"] = DBNull.Value);
                else UserDefined = (short)Convert.ChangeType(value, typeof(short));
                break;
            //End Case: UserDefined
            default:
                base.SetProperty(propName, value);
                break;
            } // End Switch
        }
    } // End class ListLabSourceBase
}
