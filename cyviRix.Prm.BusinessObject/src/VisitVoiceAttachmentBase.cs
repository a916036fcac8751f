/*
 * Maps one data row of a voice attachment table onto typed properties and related objects,
 * guarding row access with the context's EntityObjectLock keyed on the table name. The constructor
 * fills defaults for a newly created row and registers four relations. Scalar properties go
 * through GetRowValue and SetRowValue, while the Null-suffixed properties and the foreign-key
 * getters read or write the row directly under a read or write lock. Date columns are stored in
 * UTC and handed out in local time, with DateTime.MinValue passed through unchanged. GetProperty,
 * SetProperty and IsDBNullValue give name-based access to the same columns and hand names they do
 * not know to the base class.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using Neo;
    using Neo.Core;
    using Neo.Framework;
    using System.Reflection;
    using System.Data;

    /// <summary>
    /// The class declares no fields of its own; every property reads and writes the Row given to
    /// the constructor, so the DataRow is the only place the entity's values live.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class VisitVoiceAttachmentBase : EntityObject<VisitVoiceAttachment>
    {
        /// <summary>
        /// Defaults are filled only when IsCreated is true, so rows loaded from storage keep their
        /// stored values, including DBNull. Within a new row, a default is written only into a
        /// column that is still DBNull, so a value already placed in the row is kept.
        /// </summary>
        public VisitVoiceAttachmentBase(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {
            if (this.IsCreated)
            {
                // The defaults are written inside the table's write lock so that code taking the
                // same table lock does not see the row while it is only partly filled.
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    // Initialize table columns that have a default value.
                    if (this.Row["VisitVoiceAttachmentUid"] == System.DBNull.Value) { this.Row["VisitVoiceAttachmentUid"] = Guid.NewGuid(); }
                    if (this.Row["DisplayOrder"] == System.DBNull.Value) { this.Row["DisplayOrder"] = 0; }
                    if (this.Row["Urgent"] == System.DBNull.Value) { this.Row["Urgent"] = false; }
                    // DateRecorded and LastModifiedDate default to the current UTC time, which
                    // matches the UTC form their setters store; their getters turn it into local
                    // time.
                    if (this.Row["DateRecorded"] == System.DBNull.Value) { this.Row["DateRecorded"] = System.DateTime.UtcNow; }
                    if (this.Row["LastModifiedDate"] == System.DBNull.Value) { this.Row["LastModifiedDate"] = System.DateTime.UtcNow; }
                });
            }
            // Relations are registered for both new and loaded rows, each looked up by name in the
            // entity map; these are the same four names that GetProperty answers with related
            // objects.
            this.AddRelation("AttachmentType", base.EntityMap.GetRelationInfo("AttachmentType"));
            this.AddRelation("RecordBy", base.EntityMap.GetRelationInfo("RecordBy"));
            this.AddRelation("AssignTo", base.EntityMap.GetRelationInfo("AssignTo"));
            this.AddRelation("Visit", base.EntityMap.GetRelationInfo("Visit"));
        }

        public virtual System.Guid VisitVoiceAttachmentUid
        {
            get { return this.GetRowValue<System.Guid>("VisitVoiceAttachmentUid", false); }
            set { this.SetRowValue<System.Guid>("VisitVoiceAttachmentUid", value, true); }
        }

        public virtual System.Guid VisitUid
        {
            get { return this.GetRowValue<System.Guid>("VisitUid", false); }
            set { this.SetRowValue<System.Guid>("VisitUid", value, true); }
        }

        public virtual System.Guid AttachmentTypeUid
        {
            get { return this.GetRowValue<System.Guid>("AttachmentTypeUid", false); }
            set { this.SetRowValue<System.Guid>("AttachmentTypeUid", value, false); }
        }

        public virtual System.Int16 RecordTypeID
        {
            get { return this.GetRowValue<System.Int16>("RecordTypeID", false); }
            set { this.SetRowValue<System.Int16>("RecordTypeID", value, false); }
        }

        /// <summary>
        /// Nullable view of RecordTypeID. A DBNull in the row reads as null, and assigning null
        /// writes DBNull straight into the row, which the Int16 property cannot express. A non-null
        /// value is passed on to the RecordTypeID setter.
        /// </summary>
        public virtual System.Int16? RecordTypeIDNull
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock<System.Int16?>(emap.TableName, () =>
                {
                    object foo = this.Row["RecordTypeID"];
                    if (foo == System.DBNull.Value) return null;
                    else return RecordTypeID;
                });
            }
            set
            {
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    if (value == null) this.Row["RecordTypeID"] = System.DBNull.Value;
                    else this.RecordTypeID = value.Value;
                });
            }
        }

        public virtual System.Int32 DisplayOrder
        {
            get { return this.GetRowValue<System.Int32>("DisplayOrder", true); }
            set { this.SetRowValue<System.Int32>("DisplayOrder", value, true); }
        }

        public virtual System.Byte[] VoiceContent
        {
            get { return this.GetRowValue<System.Byte[]>("VoiceContent", false); }
            set { this.SetRowValue<System.Byte[]>("VoiceContent", value, false); }
        }

        public virtual System.Guid RecordByUid
        {
            get { return this.GetRowValue<System.Guid>("RecordByUid", false); }
            set { this.SetRowValue<System.Guid>("RecordByUid", value, false); }
        }

        public virtual System.Guid AssignToUid
        {
            get { return this.GetRowValue<System.Guid>("AssignToUid", false); }
            set { this.SetRowValue<System.Guid>("AssignToUid", value, false); }
        }

        public virtual System.Boolean Urgent
        {
            get { return this.GetRowValue<System.Boolean>("Urgent", true); }
            set { this.SetRowValue<System.Boolean>("Urgent", value, true); }
        }

        /// <summary>
        /// Stored as UTC and exposed as local time. DateTime.MinValue is treated as a marker and
        /// skips conversion both ways, so it round-trips exactly instead of shifting by the zone
        /// offset. For example, in a zone at UTC+2, assigning 09:00 local stores 07:00 and reading
        /// returns 09:00. ToUniversalTime treats a value of unspecified kind as local, and
        /// ToLocalTime treats a stored value of unspecified kind as UTC.
        /// </summary>
        public virtual System.DateTime DateRecorded
        {
            get
            {
                var tmp = this.GetRowValue<System.DateTime>("DateRecorded", false);
                return tmp == DateTime.MinValue ? tmp : tmp.ToLocalTime();
            }
            set
            {
                System.DateTime tmp = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
                this.SetRowValue<System.DateTime>("DateRecorded", tmp == DateTime.MinValue ? tmp : tmp.ToUniversalTime(), false);
            }
        }

        /// <summary>
        /// Null when the column holds DBNull; otherwise the local-time value from DateRecorded.
        /// Setting null writes DBNull under the write lock and skips the UTC conversion, while a
        /// non-null value goes through the DateRecorded setter and is stored in UTC.
        /// </summary>
        public virtual System.DateTime? DateRecordedNull
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock<System.DateTime?>(emap.TableName, () =>
                {
                    object foo = this.Row["DateRecorded"];
                    if (foo == System.DBNull.Value) return null;
                    else return DateRecorded;
                });
            }
            set
            {
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    if (value == null) this.Row["DateRecorded"] = System.DBNull.Value;
                    else this.DateRecorded = value.Value;
                });
            }
        }

        /// <summary>
        /// Same UTC storage and MinValue rule as DateRecorded. Unlike DateRecorded, the constructor
        /// gives this column no default, so in a new row DateSentNull reads null until a value is
        /// set.
        /// </summary>
        public virtual System.DateTime DateSent
        {
            get
            {
                var tmp = this.GetRowValue<System.DateTime>("DateSent", false);
                return tmp == DateTime.MinValue ? tmp : tmp.ToLocalTime();
            }
            set
            {
                System.DateTime tmp = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
                this.SetRowValue<System.DateTime>("DateSent", tmp == DateTime.MinValue ? tmp : tmp.ToUniversalTime(), false);
            }
        }

        /// <summary>
        /// Same null handling as DateRecordedNull, applied to the DateSent column.
        /// </summary>
        public virtual System.DateTime? DateSentNull
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock<System.DateTime?>(emap.TableName, () =>
                {
                    object foo = this.Row["DateSent"];
                    if (foo == System.DBNull.Value) return null;
                    else return DateSent;
                });
            }
            set
            {
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    if (value == null) this.Row["DateSent"] = System.DBNull.Value;
                    else this.DateSent = value.Value;
                });
            }
        }

        /// <summary>
        /// Same UTC storage and MinValue rule as DateRecorded. The constructor gives this column no
        /// default either.
        /// </summary>
        public virtual System.DateTime DateReceived
        {
            get
            {
                var tmp = this.GetRowValue<System.DateTime>("DateReceived", false);
                return tmp == DateTime.MinValue ? tmp : tmp.ToLocalTime();
            }
            set
            {
                System.DateTime tmp = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
                this.SetRowValue<System.DateTime>("DateReceived", tmp == DateTime.MinValue ? tmp : tmp.ToUniversalTime(), false);
            }
        }

        /// <summary>
        /// Same null handling as DateRecordedNull, applied to the DateReceived column.
        /// </summary>
        public virtual System.DateTime? DateReceivedNull
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock<System.DateTime?>(emap.TableName, () =>
                {
                    object foo = this.Row["DateReceived"];
                    if (foo == System.DBNull.Value) return null;
                    else return DateReceived;
                });
            }
            set
            {
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    if (value == null) this.Row["DateReceived"] = System.DBNull.Value;
                    else this.DateReceived = value.Value;
                });
            }
        }

        public virtual System.String TranscribedFilename
        {
            get { return this.GetRowValue<System.String>("TranscribedFilename", false); }
            set { this.SetRowValue<System.String>("TranscribedFilename", value, false); }
        }

        public virtual System.Guid LastModifiedByUid
        {
            get { return this.GetRowValue<System.Guid>("LastModifiedByUid", false); }
            set { this.SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
        }

        /// <summary>
        /// Same UTC conversion and MinValue rule as the other dates; a new row already holds the
        /// UTC creation time here from the constructor.
        /// </summary>
        public virtual System.DateTime LastModifiedDate
        {
            get
            {
                var tmp = this.GetRowValue<System.DateTime>("LastModifiedDate", true);
                return tmp == DateTime.MinValue ? tmp : tmp.ToLocalTime();
            }
            set
            {
                System.DateTime tmp = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
                this.SetRowValue<System.DateTime>("LastModifiedDate", tmp == DateTime.MinValue ? tmp : tmp.ToUniversalTime(), true);
            }
        }

        #region Foreign Keys


        /// <summary>
        /// Only the read of the key column is done under the read lock; GetRelatedObject runs after
        /// the lock is released. A DBNull key returns null without any lookup.
        /// </summary>
        public virtual ListAttachmentType AttachmentType
        {
            get
            {
                object foo = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { return this.Row["AttachmentTypeUid"]; });
                if (foo != System.DBNull.Value) 
                    return (ListAttachmentType)GetRelatedObject("ListAttachmentType", foo); 
                else
                    return null;
            }
            // AttachmentType and AttachmentTypePreferred share this setter. It passes the related
            // object together with the local key column and the related key column, both named
            // AttachmentTypeUid here.
            set { this.SetRelatedObject(value, "AttachmentTypeUid", "AttachmentTypeUid"); }
        }


        /// <summary>
        /// Unlike AttachmentType, this getter fetches the object from the context table with
        /// LoadRules.Preferred, and it does the lookup while still holding the read lock.
        /// </summary>
        public virtual ListAttachmentType AttachmentTypePreferred
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    object id = this.Row["AttachmentTypeUid"];
                    if (id != DBNull.Value)return this.Context.GetObjectFromTable<ListAttachmentType>(id, ObjectContext.LoadRules.Preferred);
                    else return null;
                });
            }
            set { this.SetRelatedObject(value, "AttachmentTypeUid", "AttachmentTypeUid"); }
        }


        /// <summary>
        /// The local column RecordByUid is paired with PersonUid on Person. AssignTo points at the
        /// same type through a different column, so the two can name different people.
        /// </summary>
        public virtual Person RecordBy
        {
            get
            {
                object foo = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { return this.Row["RecordByUid"]; });
                if (foo != System.DBNull.Value) 
                    return (Person)GetRelatedObject("Person", foo); 
                else
                    return null;
            }
            set { this.SetRelatedObject(value, "RecordByUid", "PersonUid"); }
        }


        /// <summary>
        /// Same lookup as RecordBy but through GetObjectFromTable with LoadRules.Preferred,
        /// performed inside the read lock.
        /// </summary>
        public virtual Person RecordByPreferred
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    object id = this.Row["RecordByUid"];
                    if (id != DBNull.Value)return this.Context.GetObjectFromTable<Person>(id, ObjectContext.LoadRules.Preferred);
                    else return null;
                });
            }
            set { this.SetRelatedObject(value, "RecordByUid", "PersonUid"); }
        }


        /// <summary>
        /// Resolved from AssignToUid in the same way as RecordBy; a DBNull key gives null.
        /// </summary>
        public virtual Person AssignTo
        {
            get
            {
                object foo = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { return this.Row["AssignToUid"]; });
                if (foo != System.DBNull.Value) 
                    return (Person)GetRelatedObject("Person", foo); 
                else
                    return null;
            }
            set { this.SetRelatedObject(value, "AssignToUid", "PersonUid"); }
        }


        public virtual Person AssignToPreferred
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    object id = this.Row["AssignToUid"];
                    if (id != DBNull.Value)return this.Context.GetObjectFromTable<Person>(id, ObjectContext.LoadRules.Preferred);
                    else return null;
                });
            }
            set { this.SetRelatedObject(value, "AssignToUid", "PersonUid"); }
        }


        /// <summary>
        /// The key column and the related key column are both named VisitUid. That column is one of
        /// the four IsComplete requires.
        /// </summary>
        public virtual Visit Visit
        {
            get
            {
                object foo = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { return this.Row["VisitUid"]; });
                if (foo != System.DBNull.Value) 
                    return (Visit)GetRelatedObject("Visit", foo); 
                else
                    return null;
            }
            set { this.SetRelatedObject(value, "VisitUid", "VisitUid"); }
        }


        public virtual Visit VisitPreferred
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    object id = this.Row["VisitUid"];
                    if (id != DBNull.Value)return this.Context.GetObjectFromTable<Visit>(id, ObjectContext.LoadRules.Preferred);
                    else return null;
                });
            }
            set { this.SetRelatedObject(value, "VisitUid", "VisitUid"); }
        }


        #endregion
        /// <summary>
        /// Checks the raw row for DBNull under the read lock. Names must match the column names
        /// exactly. A name not in the list returns false rather than throwing, so an unknown or
        /// misspelled name reads as not null.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
            {
                switch (propName)
                {
                    case "VisitVoiceAttachmentUid":
                        return base.Row["VisitVoiceAttachmentUid"] == System.DBNull.Value;
                    case "VisitUid":
                        return base.Row["VisitUid"] == System.DBNull.Value;
                    case "AttachmentTypeUid":
                        return base.Row["AttachmentTypeUid"] == System.DBNull.Value;
                    case "RecordTypeID":
                        return base.Row["RecordTypeID"] == System.DBNull.Value;
                    case "DisplayOrder":
                        return base.Row["DisplayOrder"] == System.DBNull.Value;
                    case "VoiceContent":
                        return base.Row["VoiceContent"] == System.DBNull.Value;
                    case "RecordByUid":
                        return base.Row["RecordByUid"] == System.DBNull.Value;
                    case "AssignToUid":
                        return base.Row["AssignToUid"] == System.DBNull.Value;
                    case "Urgent":
                        return base.Row["Urgent"] == System.DBNull.Value;
                    case "DateRecorded":
                        return base.Row["DateRecorded"] == System.DBNull.Value;
                    case "DateSent":
                        return base.Row["DateSent"] == System.DBNull.Value;
                    case "DateReceived":
                        return base.Row["DateReceived"] == System.DBNull.Value;
                    case "TranscribedFilename":
                        return base.Row["TranscribedFilename"] == System.DBNull.Value;
                    case "LastModifiedByUid":
                        return base.Row["LastModifiedByUid"] == System.DBNull.Value;
                    case "LastModifiedDate":
                        return base.Row["LastModifiedDate"] == System.DBNull.Value;
                }
                return false;
            });
        }

        /// <summary>
        /// Requires the four columns that the entity treats as mandatory. The constructor defaults
        /// three of them in a new row, so a freshly created object stays incomplete until VisitUid
        /// is set.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                if (base.Row["VisitVoiceAttachmentUid"] == System.DBNull.Value) return false;
                if (base.Row["VisitUid"] == System.DBNull.Value) return false;
                if (base.Row["DisplayOrder"] == System.DBNull.Value) return false;
                if (base.Row["Urgent"] == System.DBNull.Value) return false;
                return true;
            }
        }

        /// <summary>
        /// Columns checked for DBNull here return null instead of a typed value, while the Guid key
        /// columns are returned straight from their getters with no such check. Relation names
        /// return the related object, and any other name is handed to the base class.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch (propName)
            {
                case "VisitVoiceAttachmentUid":
                    return this.VisitVoiceAttachmentUid;
                case "VisitUid":
                    return this.VisitUid;
                case "AttachmentTypeUid":
                    return this.AttachmentTypeUid;
                case "RecordTypeID":
                    if (base.Row["RecordTypeID"] == System.DBNull.Value) return null;
                    return this.RecordTypeID;
                case "DisplayOrder":
                    if (base.Row["DisplayOrder"] == System.DBNull.Value) return null;
                    return this.DisplayOrder;
                case "VoiceContent":
                    if (base.Row["VoiceContent"] == System.DBNull.Value) return null;
                    return this.VoiceContent;
                case "RecordByUid":
                    return this.RecordByUid;
                case "AssignToUid":
                    return this.AssignToUid;
                case "Urgent":
                    if (base.Row["Urgent"] == System.DBNull.Value) return null;
                    return this.Urgent;
                case "DateRecorded":
                    // Date cases return the local-time value produced by the property getter, not
                    // the UTC value held in the row.
                    if (base.Row["DateRecorded"] == System.DBNull.Value) return null;
                    return this.DateRecorded;
                case "DateSent":
                    if (base.Row["DateSent"] == System.DBNull.Value) return null;
                    return this.DateSent;
                case "DateReceived":
                    if (base.Row["DateReceived"] == System.DBNull.Value) return null;
                    return this.DateReceived;
                case "TranscribedFilename":
                    if (base.Row["TranscribedFilename"] == System.DBNull.Value) return null;
                    return this.TranscribedFilename;
                case "LastModifiedByUid":
                    return this.LastModifiedByUid;
                case "LastModifiedDate":
                    if (base.Row["LastModifiedDate"] == System.DBNull.Value) return null;
                    return this.LastModifiedDate;
                // Relation names resolve through the foreign-key properties, so a DBNull key
                // yields null.
                case "AttachmentType":
                    return this.AttachmentType;
                case "RecordBy":
                    return this.RecordBy;
                case "AssignTo":
                    return this.AssignTo;
                case "Visit":
                    return this.Visit;
            }
            return base.GetProperty(propName);
        }

        /// <summary>
        /// Each non-null value is converted with Convert.ChangeType and then assigned through the
        /// typed property. For example, the string "5" given for DisplayOrder becomes the integer
        /// 5. A value that cannot be converted makes ChangeType throw before anything is written.
        /// </summary>
        public override void SetProperty(string propName, object value)
        {
            switch (propName)
            {
                case "VisitVoiceAttachmentUid":

                    // For Guid columns a null value becomes Guid.Empty rather than DBNull, so the
                    // column ends up holding the empty Guid.
                    this.VisitVoiceAttachmentUid = (System.Guid)Convert.ChangeType(value == null ? (System.Guid)Guid.Empty : value, typeof(System.Guid));
                    break;
                case "VisitUid":

                    this.VisitUid = (System.Guid)Convert.ChangeType(value == null ? (System.Guid)Guid.Empty : value, typeof(System.Guid));
                    break;
                case "AttachmentTypeUid":

                    this.AttachmentTypeUid = (System.Guid)Convert.ChangeType(value == null ? (System.Guid)Guid.Empty : value, typeof(System.Guid));
                    break;
                case "RecordTypeID":

                    // For nullable columns, null writes DBNull directly under the write lock,
                    // without going through the typed setter.
                    if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return this.Row["RecordTypeID"] = System.DBNull.Value; });
                    else this.RecordTypeID = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
                    break;
                case "DisplayOrder":

                    if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return this.Row["DisplayOrder"] = System.DBNull.Value; });
                    else this.DisplayOrder = (System.Int32)Convert.ChangeType(value, typeof(System.Int32));
                    break;
                case "VoiceContent":

                    // A non-null value must already be a byte array. Arrays are not IConvertible,
                    // and ChangeType accepts them only when the value already has the requested
                    // type.
                    if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return this.Row["VoiceContent"] = System.DBNull.Value; });
                    else this.VoiceContent = (System.Byte[])Convert.ChangeType(value, typeof(System.Byte[]));
                    break;
                case "RecordByUid":

                    this.RecordByUid = (System.Guid)Convert.ChangeType(value == null ? (System.Guid)Guid.Empty : value, typeof(System.Guid));
                    break;
                case "AssignToUid":

                    this.AssignToUid = (System.Guid)Convert.ChangeType(value == null ? (System.Guid)Guid.Empty : value, typeof(System.Guid));
                    break;
                case "Urgent":

                    if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return this.Row["Urgent"] = System.DBNull.Value; });
                    else this.Urgent = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
                    break;
                case "DateRecorded":

                    // A non-null date goes through the DateRecorded setter, so it is taken as
                    // local time and stored in UTC.
                    if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return this.Row["DateRecorded"] = System.DBNull.Value; });
                    else this.DateRecorded = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
                    break;
                case "DateSent":

                    if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return this.Row["DateSent"] = System.DBNull.Value; });
                    else this.DateSent = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
                    break;
                case "DateReceived":

                    if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return this.Row["DateReceived"] = System.DBNull.Value; });
                    else this.DateReceived = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
                    break;
                case "TranscribedFilename":

                    if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return this.Row["TranscribedFilename"] = System.DBNull.Value; });
                    else this.TranscribedFilename = (System.String)Convert.ChangeType(value, typeof(System.String));
                    break;
                case "LastModifiedByUid":

                    this.LastModifiedByUid = (System.Guid)Convert.ChangeType(value == null ? (System.Guid)Guid.Empty : value, typeof(System.Guid));
                    break;
                case "LastModifiedDate":

                    if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return this.Row["LastModifiedDate"] = System.DBNull.Value; });
                    else this.LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
                    break;
                default:
                    // Relation names and any other unknown names are passed to the base class.
                    base.SetProperty(propName, value);
                    break;
            }
        }

    } // End of class
} // End of namespace
