/*
 * Wraps one schedule row as a typed entity. The constructor fills defaults on newly created rows
 * and registers the relation to schedule details. The typed properties read and write the row
 * through GetRowValue and SetRowValue. GetProperty and SetProperty dispatch on a column name to
 * those same properties, mapping DBNull to null on read and null to DBNull on write for most
 * columns. Direct row access is done through the context's EntityObjectLock, keyed by
 * emap.TableName, so these members all share one lock per table.
 */
using System; 
using System.Data; 
using Neo.Framework; 
using Neo.Core; 
using Neo.Core.Util; 
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Base entity for GarvivexListSFSchedule: typed row accessors, defaults for new rows, and the
    /// relation to its schedule details.
    /// </summary>
    [ExcludeFromCodeCoverage] 
    public class GarvivexListSFScheduleBase : EntityObject<GarvivexListSFSchedule>
    {
        /// <summary>
        /// Built once in the constructor and never replaced, so
        /// GarvivexListSFScheduleDetailSFSchedule always returns this same relation instance for
        /// the entity's lifetime.
        /// </summary>
        private readonly GarvivexListSFScheduleDetailRelation _GarvivexListSFScheduleDetailSFSchedule;
        public GarvivexListSFScheduleBase(DataRow aRow, ObjectContext aContext) : 
        base(aRow, aContext)
        {
            // Defaults are applied only to newly created rows, under the table's write lock; a
            // value already in the row is left alone, so a key passed to CreateObject survives.
            if (this.IsCreated)
            {
                // All four default checks run inside one lock call rather than one call per
                // column.
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                                                                    {
                    if (this.Row["SFScheduleUid"] == System.DBNull.Value)
                        this.Row["SFScheduleUid"] = System.Guid.NewGuid();
                    if (this.Row["Inactive"] == System.DBNull.Value)
                        this.Row["Inactive"] = false;
                    // The cast stores a short, matching the Int16 type that the UserDefined getter
                    // reads back.
                    if (this.Row["UserDefined"] == System.DBNull.Value)
                        this.Row["UserDefined"] = (short)1;
                    // The row holds UTC, the same form the LastModifiedDate setter writes, so the
                    // getter's ToLocalTime gives local time for this default too.
                    if (this.Row["LastModifiedDate"] == System.DBNull.Value)
                        this.Row["LastModifiedDate"] = System.DateTime.UtcNow;
                }
                );
            }
            // Details are linked with Rule.None, so deleting or rekeying a schedule does not
            // cascade to its detail rows.
            _GarvivexListSFScheduleDetailSFSchedule = new GarvivexListSFScheduleDetailRelation(this, "GarvivexListSFScheduleDetailSFSchedule", System.Data.Rule.None, System.Data.Rule.None);
            // The same relation name is used for the relation object, the map lookup and
            // AddRelation; renaming it in one place without the others breaks the link.
            base.AddRelation<GarvivexListSFScheduleDetail>("GarvivexListSFScheduleDetailSFSchedule", base.EntityMap.GetRelationInfo("GarvivexListSFScheduleDetailSFSchedule"), _GarvivexListSFScheduleDetailSFSchedule);
        }
        public virtual System.Guid SFScheduleUid
        {
            get
            {
                return this.GetRowValue<System.Guid>("SFScheduleUid", false);
            }

            set
            {
                // SetRowValue gets true for SFScheduleUid, Inactive, Name, UserDefined and
                // LastModifiedDate, and false for ExternalID, Notes and LastModifiedByUid; a new
                // column's accessors should follow the same split.
                this.SetRowValue<System.Guid>("SFScheduleUid", value, true);
            }
        }

        public virtual System.DateTime LastModifiedDate
        {
            get
            {
                // The row holds UTC. MinValue is passed through unconverted, because converting it
                // to local time could shift it out of range or change the value that signals an
                // unset date.
                System.DateTime utc = this.GetRowValue<System.DateTime>("LastModifiedDate", true);
                // Example: a row value of 12:00 UTC, read on a machine at UTC+2, comes back as
                // 14:00 local.
                return utc == DateTime.MinValue ? utc : utc.ToLocalTime();
            }
            set 
            {
                // Input is treated as local time and stored as UTC; a DateTime whose Kind is
                // already Utc is left unshifted by ToUniversalTime.
                System.DateTime utc = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
                // Convert.ChangeType returns a DateTime unchanged here. Example: 14:00 local at
                // UTC+2 is stored as 12:00.
                this.SetRowValue<System.DateTime>("LastModifiedDate", utc == DateTime.MinValue ? utc : utc.ToUniversalTime(), true);
            }
        }

        public virtual string ExternalID
        {
            get
            {
                return this.GetRowValue<string>("ExternalID", false);
            }

            set
            {
                this.SetRowValue<string>("ExternalID", value, false);
            }
        }

        public virtual bool Inactive
        {
            get
            {
                return this.GetRowValue<bool>("Inactive", true);
            }

            set
            {
                this.SetRowValue<bool>("Inactive", value, true);
            }
        }

        public virtual string Name
        {
            get
            {
                return this.GetRowValue<string>("Name", true);
            }

            set
            {
                this.SetRowValue<string>("Name", value, true);
            }
        }

        public virtual string Notes
        {
            get
            {
                return this.GetRowValue<string>("Notes", false);
            }

            set
            {
                this.SetRowValue<string>("Notes", value, false);
            }
        }

        public virtual short UserDefined
        {
            get
            {
                return this.GetRowValue<short>("UserDefined", true);
            }

            set
            {
                this.SetRowValue<short>("UserDefined", value, true);
            }
        }

        public virtual System.Guid LastModifiedByUid
        {
            get
            {
                return this.GetRowValue<System.Guid>("LastModifiedByUid", false);
            }

            set
            {
                this.SetRowValue<System.Guid>("LastModifiedByUid", value, false);
            }
        }

        /// <summary>
        /// Exposes the relation built in the constructor, giving callers the detail rows linked by
        /// this schedule's key.
        /// </summary>
        public GarvivexListSFScheduleDetailRelation GarvivexListSFScheduleDetailSFSchedule
        {
            get
            {
                return _GarvivexListSFScheduleDetailSFSchedule;
            }
        }    

        /// <summary>
        /// Checks the raw row under a read lock; names not handled here are reported as not null.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            // PerformUsingReadLock returns the lambda's bool, so the whole switch is evaluated
            // under the lock. A misspelled name falls to the default and yields false rather than
            // an exception.
            return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
            {
                switch (propName)
                {
                    case "SFScheduleUid":
                        return Row["SFScheduleUid"] == System.DBNull.Value;
                    case "ExternalID":
                        return Row["ExternalID"] == System.DBNull.Value;
                    case "Inactive":
                        return Row["Inactive"] == System.DBNull.Value;
                    case "Name":
                        return Row["Name"] == System.DBNull.Value;
                    case "Notes":
                        return Row["Notes"] == System.DBNull.Value;
                    case "UserDefined":
                        return Row["UserDefined"] == System.DBNull.Value;
                    case "LastModifiedByUid":
                        return Row["LastModifiedByUid"] == System.DBNull.Value;
                    case "LastModifiedDate":
                        return Row["LastModifiedDate"] == System.DBNull.Value;
                    default:
                        return false;
                }
            });
        }

        /// <summary>
        /// LastModifiedDate is left out of this check, even though the map marks its column as
        /// required.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                // A freshly created row has SFScheduleUid, Inactive and UserDefined filled by the
                // constructor, so it passes this check once Name is set.
                return Row["SFScheduleUid"] != System.DBNull.Value
                    && Row["Inactive"] != System.DBNull.Value
                    && Row["Name"] != System.DBNull.Value
                    && Row["UserDefined"] != System.DBNull.Value;
            }
        }

        /// <summary>
        /// Nullable columns give null for DBNull instead of a default value; the two Guid columns
        /// always go through the typed getter.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch (propName)
            {
                case "SFScheduleUid":
                    return SFScheduleUid;
                case "ExternalID":
                    if (Row["ExternalID"] == System.DBNull.Value)
                        return null;
                    return ExternalID;
                case "Inactive":
                    if (Row["Inactive"] == System.DBNull.Value)
                        return null;
                    return Inactive;
                case "Name":
                    if (Row["Name"] == System.DBNull.Value)
                        return null;
                    return Name;
                case "Notes":
                    if (Row["Notes"] == System.DBNull.Value)
                        return null;
                    return Notes;
                case "UserDefined":
                    if (Row["UserDefined"] == System.DBNull.Value)
                        return null;
                    return UserDefined;
                case "LastModifiedByUid":
                    return LastModifiedByUid;
                case "LastModifiedDate":
                    // Unlike the Guid columns, DBNull here returns null rather than a converted
                    // default.
                    if (Row["LastModifiedDate"] == System.DBNull.Value)
                        return null;
                    // This goes through the getter, so the value is local time. Passing it back
                    // into SetProperty converts it to UTC again, which makes the round trip
                    // stable.
                    return LastModifiedDate;
                default:
                    // Unknown names are left to the base class, whereas IsDBNullValue answers
                    // false for them itself.
                    return base.GetProperty(propName);
            }
        }

        public override void SetProperty(string propName, object value)
        {
            switch (propName)
            {
                case "SFScheduleUid":
                    // A null key becomes Guid.Empty rather than DBNull.
                    SFScheduleUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
                    return;
                case "ExternalID":
                    if (value == null)
                    {
                        // Null writes DBNull straight into the row under the write lock, skipping
                        // the typed setter.
                        this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => Row["ExternalID"] = System.DBNull.Value);
                        return;
                    }
                    // Non-string values are converted, so an int 42 becomes "42". A value that
                    // Convert.ChangeType cannot handle throws instead of being stored.
                    ExternalID = (string)Convert.ChangeType(value, typeof(string));
                    return;
                case "Inactive":
                    if (value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => Row["Inactive"] = System.DBNull.Value);
                        return;
                    }
                    // Convert.ChangeType parses strings with Boolean.Parse, so "true" or "False"
                    // work, while "yes" throws a FormatException.
                    Inactive = (bool)Convert.ChangeType(value, typeof(bool));
                    return;
                case "Name":
                    if (value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => Row["Name"] = System.DBNull.Value);
                        return;
                    }
                    Name = (string)Convert.ChangeType(value, typeof(string));
                    return;
                case "Notes":
                    if (value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => Row["Notes"] = System.DBNull.Value);
                        return;
                    }
                    Notes = (string)Convert.ChangeType(value, typeof(string));
                    return;
                case "UserDefined":
                    if (value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => Row["UserDefined"] = System.DBNull.Value);
                        return;
                    }
                    // Out-of-range numbers throw from Convert.ChangeType. Example: 40000 exceeds
                    // short's maximum of 32767 and raises an OverflowException.
                    UserDefined = (short)Convert.ChangeType(value, typeof(short));
                    return;
                case "LastModifiedByUid":
                    // A null value is stored as Guid.Empty, not DBNull, so IsDBNullValue will
                    // report false afterwards.
                    LastModifiedByUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
                    return;
                case "LastModifiedDate":
                    if (value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => Row["LastModifiedDate"] = System.DBNull.Value);
                        return;
                    }
                    // Assigning through the property means the value is treated as local time and
                    // stored as UTC by the setter.
                    LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
                    return;
                default:
                    // Any name not matched above is handed to the base class, which decides how to
                    // treat it.
                    base.SetProperty(propName, value);
                    return;
            }
        }
    }
}
