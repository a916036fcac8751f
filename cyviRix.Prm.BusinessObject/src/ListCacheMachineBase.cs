/*
 * Wraps one DataRow of a cache-machine table as a typed entity. Each column gets a typed property
 * that reads and writes through the base class's GetRowValue and SetRowValue. Integer columns with
 * no default also get a companion ...Null property that maps DBNull to null. The constructor fills
 * defaults on newly created rows and registers one relation object per child table, plus an
 * inverse relation to ReplicationStatus, each under a name looked up in the EntityMap.
 * IsDBNullValue, IsComplete, GetProperty and SetProperty expose the same columns by string name,
 * so generic code can read, write and validate the entity without knowing its type. Row access in
 * the constructor, the nullable properties and IsDBNullValue goes through Context.EntityObjectLock
 * keyed by the entity map's table name, so all users of that lock share it per table.
 */
using System;
using System.Linq;
using System.Data;
using System.Reflection;
using Neo.Framework;
using Neo.Core;
using System.Windows.Forms;
using System.Diagnostics.CodeAnalysis;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Entity base for one cache-machine row. Every member below reads or writes the row by column
    /// name, so each name string must match a column in the row's table. The DataRow indexer throws
    /// ArgumentException for a column that doesn't exist.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ListCacheMachineBase : EntityObject<ListCacheMachine>
    {
        /// <summary>
        /// Short-backed so it matches the ReplicationMode column, which SetProperty fills via
        /// Int16. A C# enum cast does not restrict values to the three listed here, so an unlisted
        /// number converts without error.
        /// </summary>
        public enum ReplicationModes : short
        {
            Normal = 0,
            Pause = 1,
            UploadOnly = 2,
        }


        /// <summary>
        /// Constructor for ListCacheMachineBase
        /// </summary>
        public ListCacheMachineBase(DataRow aRow, ObjectContext aContext) :
            base(aRow, aContext)
        {
            // Defaults are only applied when IsCreated is true. Rows loaded from storage keep
            // whatever they hold, including DBNull. Each default is written only if the column is
            // still DBNull, so values a caller placed in the row before construction are kept.
            if (IsCreated)
            {
                // All defaults are written under one write lock on this table, so any reader that
                // takes the same lock never sees a partly defaulted row.
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    // A new Guid per created row. The ReplicationStatus lookups below use this
                    // column as their key, so it must be filled before they are read.
                    if (Row["CacheMachineUid"] == System.DBNull.Value)
                        Row["CacheMachineUid"] = System.Guid.NewGuid();
                    // Inactive, EnableLogging and ReplicateEverything start as false. All three
                    // are among the columns IsComplete requires.
                    if (Row["Inactive"] == System.DBNull.Value)
                        Row["Inactive"] = false;
                    if (Row["EnableLogging"] == System.DBNull.Value)
                        Row["EnableLogging"] = false;
                    if (Row["ReplicateEverything"] == System.DBNull.Value)
                        Row["ReplicateEverything"] = false;
                    // The literal is an int, while ReplicationModes is short-backed. The
                    // DataColumn's type decides how the value is stored, and the ReplicationMode
                    // property reads it back as the enum.
                    if (Row["ReplicationMode"] == System.DBNull.Value)
                        Row["ReplicationMode"] = 0; //Normal
                    // New rows start with MaxRows at 5000 unless the caller already set it.
                    // MaxRows is also required by IsComplete.
                    if (Row["MaxRows"] == System.DBNull.Value)
                        Row["MaxRows"] = 5000;
                    // Stored in UTC to match the LastModifiedDate property, which converts to
                    // local time on read and to UTC on write. A local time written here would be
                    // shifted on read.
                    if (Row["LastModifiedDate"] == System.DBNull.Value)
                        Row["LastModifiedDate"] = DateTime.UtcNow;
                });
            }

            // Each child relation is built with this entity and its name, then registered under
            // the same name together with the EntityMap's relation info. The field keeps a direct
            // reference for the matching read-only property further down, so the name string must
            // be identical in all three places.
            _ListReplicationUpdateScriptCacheMachine = new ListReplicationUpdateScriptRelation(this, "ListReplicationUpdateScriptCacheMachine", Rule.None, Rule.Cascade);
            AddRelation("ListReplicationUpdateScriptCacheMachine", EntityMap.GetRelationInfo("ListReplicationUpdateScriptCacheMachine"), _ListReplicationUpdateScriptCacheMachine);
            _RelCacheMachineAppointmentCacheMachine = new RelCacheMachineAppointmentRelation(this, "RelCacheMachineAppointmentCacheMachine", Rule.None, Rule.Cascade);
            AddRelation("RelCacheMachineAppointmentCacheMachine", EntityMap.GetRelationInfo("RelCacheMachineAppointmentCacheMachine"), _RelCacheMachineAppointmentCacheMachine);
            _RelCacheMachineFinancialCenterCacheMachine = new RelCacheMachineFinancialCenterRelation(this, "RelCacheMachineFinancialCenterCacheMachine", Rule.None, Rule.Cascade);
            AddRelation("RelCacheMachineFinancialCenterCacheMachine", EntityMap.GetRelationInfo("RelCacheMachineFinancialCenterCacheMachine"), _RelCacheMachineFinancialCenterCacheMachine);
            _RelCacheMachineMessageCacheMachine = new RelCacheMachineMessageRelation(this, "RelCacheMachineMessageCacheMachine", Rule.None, Rule.Cascade);
            AddRelation("RelCacheMachineMessageCacheMachine", EntityMap.GetRelationInfo("RelCacheMachineMessageCacheMachine"), _RelCacheMachineMessageCacheMachine);
            _RelCacheMachinePatientCacheMachine = new RelCacheMachinePatientRelation(this, "RelCacheMachinePatientCacheMachine", Rule.None, Rule.Cascade);
            AddRelation("RelCacheMachinePatientCacheMachine", EntityMap.GetRelationInfo("RelCacheMachinePatientCacheMachine"), _RelCacheMachinePatientCacheMachine);
            _RelCacheMachineProviderCacheMachine = new RelCacheMachineProviderRelation(this, "RelCacheMachineProviderCacheMachine", Rule.None, Rule.Cascade);
            AddRelation("RelCacheMachineProviderCacheMachine", EntityMap.GetRelationInfo("RelCacheMachineProviderCacheMachine"), _RelCacheMachineProviderCacheMachine);
            _RelCacheMachineUserPRMCacheMachine = new RelCacheMachineUserPRMRelation(this, "RelCacheMachineUserPRMCacheMachine", Rule.None, Rule.Cascade);
            AddRelation("RelCacheMachineUserPRMCacheMachine", EntityMap.GetRelationInfo("RelCacheMachineUserPRMCacheMachine"), _RelCacheMachineUserPRMCacheMachine);
            // Unlike every other child relation here, this one passes Rule.None for both rule
            // arguments instead of Rule.None and Rule.Cascade.
            _ReplicationConflictMessageCacheMachine = new ReplicationConflictMessageRelation(this, "ReplicationConflictMessageCacheMachine", Rule.None, Rule.None);
            AddRelation("ReplicationConflictMessageCacheMachine", EntityMap.GetRelationInfo("ReplicationConflictMessageCacheMachine"), _ReplicationConflictMessageCacheMachine);
            _ReplicationFilterCacheMachine = new ReplicationFilterRelation(this, "ReplicationFilterCacheMachine", Rule.None, Rule.Cascade);
            AddRelation("ReplicationFilterCacheMachine", EntityMap.GetRelationInfo("ReplicationFilterCacheMachine"), _ReplicationFilterCacheMachine);
            _ReplicationHistoryCacheMachine = new ReplicationHistoryRelation(this, "ReplicationHistoryCacheMachine", Rule.None, Rule.Cascade);
            AddRelation("ReplicationHistoryCacheMachine", EntityMap.GetRelationInfo("ReplicationHistoryCacheMachine"), _ReplicationHistoryCacheMachine);
            _ReplicationQueueCacheMachine = new ReplicationQueueRelation(this, "ReplicationQueueCacheMachine", Rule.None, Rule.Cascade);
            AddRelation("ReplicationQueueCacheMachine", EntityMap.GetRelationInfo("ReplicationQueueCacheMachine"), _ReplicationQueueCacheMachine);
            // The ReplicationStatus relation has no backing field and is only registered. The two
            // ReplicationStatusReplicationStatus properties resolve the related object by key
            // instead of through this instance.
            AddRelation("ReplicationStatusReplicationStatus", EntityMap.GetRelationInfo("ReplicationStatusReplicationStatus"), new ObjectRelationBase<ReplicationStatus>(this, "ReplicationStatusReplicationStatus", Rule.None, Rule.Cascade));
        }

        /// <summary>
        /// The row's key column, filled with a fresh Guid for created rows. Both ReplicationStatus
        /// getters use its raw value as the lookup key.
        /// </summary>
        public virtual System.Guid CacheMachineUid
        {
            get
            {
                return GetRowValue<System.Guid>("CacheMachineUid", false);
            }
            set
            {
                SetRowValue("CacheMachineUid", value, true);
            }
        }
        
        /// <summary>
        /// Reads go through GetRowValue even when the cell is DBNull. Callers that need to tell "no
        /// ID" apart from a number should use IDNull or IsDBNullValue("ID").
        /// </summary>
        public virtual Int32 ID
        {
            get
            {
                return GetRowValue<Int32>("ID", false);
            }
            set
            {
                SetRowValue("ID", value, false);
            }
        }

        /// <summary>
        /// Nullable view of ID. The getter checks the raw cell under a read lock and calls the
        /// typed getter only when a value is present, so DBNull comes back as null instead of
        /// passing through GetRowValue&lt;Int32&gt;.
        /// </summary>
        public virtual Int32? IDNull
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    object value = Row["ID"];
                    if (value == System.DBNull.Value)
                        return null;
                    return (int?)ID;
                });
            }
            set
            {
                // Clearing writes DBNull straight into the row. A value is routed through the ID
                // setter so it takes the same SetRowValue path as a direct assignment. Both
                // branches run inside this write lock.
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    if (!value.HasValue)
                    {
                        Row["ID"] = System.DBNull.Value;
                    }
                    else
                    {
                        ID = value.Value;
                    }
                });
            }
        }
        
        /// <summary>
        /// Optional text column with no default. GetProperty and SetProperty map its DBNull to and
        /// from null.
        /// </summary>
        public virtual String ExternalID
        {
            get
            {
                return GetRowValue<String>("ExternalID", false);
            }
            set
            {
                SetRowValue("ExternalID", value, false);
            }
        }
        
        /// <summary>
        /// Name is one of the columns IsComplete requires, and it is the only one of them the
        /// constructor does not default. A newly created entity therefore stays incomplete until
        /// Name is assigned.
        /// </summary>
        public virtual String Name
        {
            get
            {
                return GetRowValue<String>("Name", true);
            }
            set
            {
                SetRowValue("Name", value, true);
            }
        }
        
        /// <summary>
        /// Optional text column. It gets no default, and IsComplete does not check it.
        /// </summary>
        public virtual String URL
        {
            get
            {
                return GetRowValue<String>("URL", false);
            }
            set
            {
                SetRowValue("URL", value, false);
            }
        }
        
        public virtual String Notes
        {
            get
            {
                return GetRowValue<String>("Notes", false);
            }
            set
            {
                SetRowValue("Notes", value, false);
            }
        }
        
        /// <summary>
        /// Defaulted to false on created rows. IsComplete returns false while this cell is DBNull.
        /// </summary>
        public virtual Boolean Inactive
        {
            get
            {
                return GetRowValue<Boolean>("Inactive", true);
            }
            set
            {
                SetRowValue("Inactive", value, true);
            }
        }
        
        /// <summary>
        /// Has no constructor default, so a created row leaves it DBNull.
        /// ReplicationAppointmentHoursNull reports that as null.
        /// </summary>
        public virtual Int32 ReplicationAppointmentHours
        {
            get
            {
                return GetRowValue<Int32>("ReplicationAppointmentHours", false);
            }
            set
            {
                SetRowValue("ReplicationAppointmentHours", value, false);
            }
        }

        /// <summary>
        /// Same null mapping as IDNull: a DBNull cell returns null, and a stored 48 returns 48.
        /// </summary>
        public virtual Int32? ReplicationAppointmentHoursNull
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    object value = Row["ReplicationAppointmentHours"];
                    if (value == System.DBNull.Value)
                        return null;
                    return (int?)ReplicationAppointmentHours;
                });
            }
            set
            {
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    // null clears the cell to DBNull; any value is assigned through
                    // ReplicationAppointmentHours under the same write lock.
                    if (!value.HasValue)
                    {
                        Row["ReplicationAppointmentHours"] = System.DBNull.Value;
                    }
                    else
                    {
                        ReplicationAppointmentHours = value.Value;
                    }
                });
            }
        }
        
        public virtual Int32 ReplicationAttachmentSizeKB
        {
            get
            {
                return GetRowValue<Int32>("ReplicationAttachmentSizeKB", false);
            }
            set
            {
                SetRowValue("ReplicationAttachmentSizeKB", value, false);
            }
        }

        /// <summary>
        /// Nullable view of ReplicationAttachmentSizeKB. Only a non-DBNull cell reaches the typed
        /// getter.
        /// </summary>
        public virtual Int32? ReplicationAttachmentSizeKBNull
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    object value = Row["ReplicationAttachmentSizeKB"];
                    if (value == System.DBNull.Value)
                        return null;
                    return (int?)ReplicationAttachmentSizeKB;
                });
            }
            set
            {
                // null writes DBNull directly; a value is assigned through the typed property
                // while this write lock is held.
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    if (!value.HasValue)
                    {
                        Row["ReplicationAttachmentSizeKB"] = System.DBNull.Value;
                    }
                    else
                    {
                        ReplicationAttachmentSizeKB = value.Value;
                    }
                });
            }
        }
        
        public virtual Int32 TriggerRemovePatientSeconds
        {
            get
            {
                return GetRowValue<Int32>("TriggerRemovePatientSeconds", false);
            }
            set
            {
                SetRowValue("TriggerRemovePatientSeconds", value, false);
            }
        }

        /// <summary>
        /// Nullable view of TriggerRemovePatientSeconds. DBNull reads as null; any stored integer
        /// reads as itself.
        /// </summary>
        public virtual Int32? TriggerRemovePatientSecondsNull
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    object value = Row["TriggerRemovePatientSeconds"];
                    if (value == System.DBNull.Value)
                        return null;
                    return (int?)TriggerRemovePatientSeconds;
                });
            }
            set
            {
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    if (!value.HasValue)
                    {
                        Row["TriggerRemovePatientSeconds"] = System.DBNull.Value;
                    }
                    else
                    {
                        TriggerRemovePatientSeconds = value.Value;
                    }
                });
            }
        }
        
        public virtual Int32 ReplicationRemovePatientHours
        {
            get
            {
                return GetRowValue<Int32>("ReplicationRemovePatientHours", false);
            }
            set
            {
                SetRowValue("ReplicationRemovePatientHours", value, false);
            }
        }

        /// <summary>
        /// Nullable view of ReplicationRemovePatientHours, following the same read-lock check
        /// before delegating to the typed getter.
        /// </summary>
        public virtual Int32? ReplicationRemovePatientHoursNull
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    object value = Row["ReplicationRemovePatientHours"];
                    if (value == System.DBNull.Value)
                        return null;
                    return (int?)ReplicationRemovePatientHours;
                });
            }
            set
            {
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    if (!value.HasValue)
                    {
                        Row["ReplicationRemovePatientHours"] = System.DBNull.Value;
                    }
                    else
                    {
                        ReplicationRemovePatientHours = value.Value;
                    }
                });
            }
        }
        
        public virtual Int32 TriggerReplicationSeconds
        {
            get
            {
                return GetRowValue<Int32>("TriggerReplicationSeconds", false);
            }
            set
            {
                SetRowValue("TriggerReplicationSeconds", value, false);
            }
        }

        /// <summary>
        /// Nullable view of TriggerReplicationSeconds. A DBNull cell, as on a newly created row,
        /// returns null.
        /// </summary>
        public virtual Int32? TriggerReplicationSecondsNull
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    object value = Row["TriggerReplicationSeconds"];
                    if (value == System.DBNull.Value)
                        return null;
                    return (int?)TriggerReplicationSeconds;
                });
            }
            set
            {
                // Setting null is the only way through this property to put DBNull back into the
                // column.
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    if (!value.HasValue)
                    {
                        Row["TriggerReplicationSeconds"] = System.DBNull.Value;
                    }
                    else
                    {
                        TriggerReplicationSeconds = value.Value;
                    }
                });
            }
        }
        
        /// <summary>
        /// Defaulted to false on created rows and required by IsComplete.
        /// </summary>
        public virtual Boolean EnableLogging
        {
            get
            {
                return GetRowValue<Boolean>("EnableLogging", true);
            }
            set
            {
                SetRowValue("EnableLogging", value, true);
            }
        }
        
        /// <summary>
        /// Optional text column with no default and no IsComplete check.
        /// </summary>
        public virtual String Status
        {
            get
            {
                return GetRowValue<String>("Status", false);
            }
            set
            {
                SetRowValue("Status", value, false);
            }
        }
        
        /// <summary>
        /// Defaulted to false on created rows and required by IsComplete.
        /// </summary>
        public virtual Boolean ReplicateEverything
        {
            get
            {
                return GetRowValue<Boolean>("ReplicateEverything", true);
            }
            set
            {
                SetRowValue("ReplicateEverything", value, true);
            }
        }
        
        /// <summary>
        /// Reads and writes the column as the short-backed enum. The constructor's raw 0 reads back
        /// as Normal.
        /// </summary>
        public virtual ListCacheMachineBase.ReplicationModes ReplicationMode
        {
            get
            {
                return GetRowValue<ListCacheMachineBase.ReplicationModes>("ReplicationMode", true);
            }
            set
            {
                SetRowValue("ReplicationMode", value, true);
            }
        }
        
        /// <summary>
        /// Required by IsComplete and defaulted to 5000 on created rows. It has no ...Null
        /// companion, since a created row always has a value.
        /// </summary>
        public virtual Int32 MaxRows
        {
            get
            {
                return GetRowValue<Int32>("MaxRows", true);
            }
            set
            {
                SetRowValue("MaxRows", value, true);
            }
        }
        
        public virtual Int32 YearsofPastDateOfServiceInstall
        {
            get
            {
                return GetRowValue<Int32>("YearsofPastDateOfServiceInstall", false);
            }
            set
            {
                SetRowValue("YearsofPastDateOfServiceInstall", value, false);
            }
        }

        /// <summary>
        /// Nullable view of YearsofPastDateOfServiceInstall. DBNull maps to null in both
        /// directions.
        /// </summary>
        public virtual Int32? YearsofPastDateOfServiceInstallNull
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    object value = Row["YearsofPastDateOfServiceInstall"];
                    if (value == System.DBNull.Value)
                        return null;
                    return (int?)YearsofPastDateOfServiceInstall;
                });
            }
            set
            {
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    if (!value.HasValue)
                    {
                        Row["YearsofPastDateOfServiceInstall"] = System.DBNull.Value;
                    }
                    else
                    {
                        YearsofPastDateOfServiceInstall = value.Value;
                    }
                });
            }
        }
        
        /// <summary>
        /// Has no ...Null companion, and GetProperty returns it without a DBNull check. SetProperty
        /// stores Guid.Empty for null rather than DBNull.
        /// </summary>
        public virtual System.Guid LastModifiedByUid
        {
            get
            {
                return GetRowValue<System.Guid>("LastModifiedByUid", false);
            }
            set
            {
                SetRowValue("LastModifiedByUid", value, false);
            }
        }
        
        public virtual System.DateTime LastModifiedDate
        {
            get
            {
                // The row holds UTC, and this getter hands out local time. DateTime.MinValue
                // passes through unconverted so it stays recognisable. Example: a stored 12:00 UTC
                // reads as 14:00 on a machine at UTC+2.
                var val = GetRowValue<System.DateTime>("LastModifiedDate", true);
                return val == DateTime.MinValue ? val : val.ToLocalTime();
            }
            set
            {
                // Convert.ChangeType of a DateTime to DateTime returns it unchanged. The value is
                // then converted to UTC unless it is MinValue. ToUniversalTime leaves Kind Utc
                // values as they are and treats Local and Unspecified values as local time, so
                // callers must not pass a UTC time with Kind Unspecified.
                var val = (System.DateTime) Convert.ChangeType(value, typeof(System.DateTime));
                SetRowValue("LastModifiedDate", val == DateTime.MinValue ? val : val.ToUniversalTime(), true);
            }
        }
        
        
        public virtual ReplicationStatus ReplicationStatusReplicationStatus
        {
            get
            {
                // Only the key read is done under the read lock. The lookup through
                // GetInverseRelatedObject runs after the lock is released. A DBNull key returns
                // null without any lookup.
                var inverseForeignKeyObject = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["CacheMachineUid"]);
                if (inverseForeignKeyObject != DBNull.Value)
                {
                    return (ReplicationStatus)GetInverseRelatedObject("ReplicationStatus", inverseForeignKeyObject);
                }
                return null;
            }
            set
            {
                // SetRelatedObject receives this row's CacheMachineUid column name and the
                // ReplicationStatusUid column name of the other side and does the linking. This
                // setter is identical to the one on the Preferred variant.
                SetRelatedObject(value, "CacheMachineUid", "ReplicationStatusUid");
            }
        }
        
        public virtual ReplicationStatus ReplicationStatusReplicationStatusPreferred
        {
            get
            {
                // Unlike ReplicationStatusReplicationStatus, this does the lookup inside the read
                // lock, through Context.GetObjectFromTable with LoadRules.Preferred, rather than
                // through GetInverseRelatedObject. Both return null when CacheMachineUid is
                // DBNull.
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    var inverseForeignKeyObject = Row["CacheMachineUid"];
                    if (inverseForeignKeyObject != DBNull.Value)
                    {
                        return Context.GetObjectFromTable<ReplicationStatus>(inverseForeignKeyObject, ObjectContext.LoadRules.Preferred);
                    }
                    return null;
                });
            }
            set
            {
                SetRelatedObject(value, "CacheMachineUid", "ReplicationStatusUid");
            }
        }
        
        /// <summary>
        /// Each relation field is readonly and assigned exactly once in the constructor, after the
        /// defaults are written. Its property always returns that same instance, the one registered
        /// with AddRelation under the matching name.
        /// </summary>
        readonly private ListReplicationUpdateScriptRelation _ListReplicationUpdateScriptCacheMachine;
        public ListReplicationUpdateScriptRelation ListReplicationUpdateScriptCacheMachine
        {
            get { return _ListReplicationUpdateScriptCacheMachine; }
        }
        readonly private RelCacheMachineAppointmentRelation _RelCacheMachineAppointmentCacheMachine;
        public RelCacheMachineAppointmentRelation RelCacheMachineAppointmentCacheMachine
        {
            get { return _RelCacheMachineAppointmentCacheMachine; }
        }
        readonly private RelCacheMachineFinancialCenterRelation _RelCacheMachineFinancialCenterCacheMachine;
        public RelCacheMachineFinancialCenterRelation RelCacheMachineFinancialCenterCacheMachine
        {
            get { return _RelCacheMachineFinancialCenterCacheMachine; }
        }
        readonly private RelCacheMachineMessageRelation _RelCacheMachineMessageCacheMachine;
        public RelCacheMachineMessageRelation RelCacheMachineMessageCacheMachine
        {
            get { return _RelCacheMachineMessageCacheMachine; }
        }
        readonly private RelCacheMachinePatientRelation _RelCacheMachinePatientCacheMachine;
        /// <summary>
        /// Same pattern as the other relation properties: the instance registered in the
        /// constructor under "RelCacheMachinePatientCacheMachine".
        /// </summary>
        public RelCacheMachinePatientRelation RelCacheMachinePatientCacheMachine
        {
            get { return _RelCacheMachinePatientCacheMachine; }
        }
        readonly private RelCacheMachineProviderRelation _RelCacheMachineProviderCacheMachine;
        public RelCacheMachineProviderRelation RelCacheMachineProviderCacheMachine
        {
            get { return _RelCacheMachineProviderCacheMachine; }
        }
        readonly private RelCacheMachineUserPRMRelation _RelCacheMachineUserPRMCacheMachine;
        public RelCacheMachineUserPRMRelation RelCacheMachineUserPRMCacheMachine
        {
            get { return _RelCacheMachineUserPRMCacheMachine; }
        }
        /// <summary>
        /// The relation built with Rule.None for both rule arguments. Its property works like the
        /// others.
        /// </summary>
        readonly private ReplicationConflictMessageRelation _ReplicationConflictMessageCacheMachine;
        public ReplicationConflictMessageRelation ReplicationConflictMessageCacheMachine
        {
            get { return _ReplicationConflictMessageCacheMachine; }
        }
        readonly private ReplicationFilterRelation _ReplicationFilterCacheMachine;
        public ReplicationFilterRelation ReplicationFilterCacheMachine
        {
            get { return _ReplicationFilterCacheMachine; }
        }
        readonly private ReplicationHistoryRelation _ReplicationHistoryCacheMachine;
        public ReplicationHistoryRelation ReplicationHistoryCacheMachine
        {
            get { return _ReplicationHistoryCacheMachine; }
        }
        readonly private ReplicationQueueRelation _ReplicationQueueCacheMachine;
        public ReplicationQueueRelation ReplicationQueueCacheMachine
        {
            get { return _ReplicationQueueCacheMachine; }
        }

        /// <summary>
        /// Answers, by column name and under a read lock, whether the raw cell is DBNull. Names it
        /// doesn't list, including relation names, return false instead of being passed to the base
        /// class or throwing.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
            {
                return propName switch
                {
                    "CacheMachineUid" => Row["CacheMachineUid"] == System.DBNull.Value,
                    "ID" => Row["ID"] == System.DBNull.Value,
                    "ExternalID" => Row["ExternalID"] == System.DBNull.Value,
                    "Name" => Row["Name"] == System.DBNull.Value,
                    "URL" => Row["URL"] == System.DBNull.Value,
                    "Notes" => Row["Notes"] == System.DBNull.Value,
                    "Inactive" => Row["Inactive"] == System.DBNull.Value,
                    "ReplicationAppointmentHours" => Row["ReplicationAppointmentHours"] == System.DBNull.Value,
                    "ReplicationAttachmentSizeKB" => Row["ReplicationAttachmentSizeKB"] == System.DBNull.Value,
                    "TriggerRemovePatientSeconds" => Row["TriggerRemovePatientSeconds"] == System.DBNull.Value,
                    "ReplicationRemovePatientHours" => Row["ReplicationRemovePatientHours"] == System.DBNull.Value,
                    "TriggerReplicationSeconds" => Row["TriggerReplicationSeconds"] == System.DBNull.Value,
                    "EnableLogging" => Row["EnableLogging"] == System.DBNull.Value,
                    "Status" => Row["Status"] == System.DBNull.Value,
                    "ReplicateEverything" => Row["ReplicateEverything"] == System.DBNull.Value,
                    "ReplicationMode" => Row["ReplicationMode"] == System.DBNull.Value,
                    "MaxRows" => Row["MaxRows"] == System.DBNull.Value,
                    "YearsofPastDateOfServiceInstall" => Row["YearsofPastDateOfServiceInstall"] == System.DBNull.Value,
                    "LastModifiedByUid" => Row["LastModifiedByUid"] == System.DBNull.Value,
                    "LastModifiedDate" => Row["LastModifiedDate"] == System.DBNull.Value,
                    _ => false,
                };
            });
        }

        public override bool IsComplete
        {
            get { 
                // Checks the seven required columns directly on the row. The constructor defaults
                // every one of them except Name, so a freshly created entity returns false until
                // Name is set. ID, the optional integer and text columns, LastModifiedByUid and
                // LastModifiedDate are not checked.
                return Row["CacheMachineUid"] != System.DBNull.Value && Row["Name"] != System.DBNull.Value && Row["Inactive"] != System.DBNull.Value && Row["EnableLogging"] != System.DBNull.Value && Row["ReplicateEverything"] != System.DBNull.Value && Row["ReplicationMode"] != System.DBNull.Value && Row["MaxRows"] != System.DBNull.Value;
            }
        }

        /// <summary>
        /// Returns boxed column values by name, mapping DBNull to null for every column except
        /// CacheMachineUid and LastModifiedByUid. ReplicationStatusReplicationStatus is also
        /// reachable by name, and any other name goes to the base class.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch (propName)
            {
                // No DBNull check for this key. Its value comes from the typed getter whatever the
                // cell holds.
                case "CacheMachineUid":
                    return CacheMachineUid;
                case "ID":
                    if (Row["ID"] == System.DBNull.Value)
                        return null;
                    return ID;
                case "ExternalID":
                    if (Row["ExternalID"] == System.DBNull.Value)
                        return null;
                    return ExternalID;
                case "Name":
                    if (Row["Name"] == System.DBNull.Value)
                        return null;
                    return Name;
                case "URL":
                    if (Row["URL"] == System.DBNull.Value)
                        return null;
                    return URL;
                case "Notes":
                    if (Row["Notes"] == System.DBNull.Value)
                        return null;
                    return Notes;
                case "Inactive":
                    if (Row["Inactive"] == System.DBNull.Value)
                        return null;
                    return Inactive;
                case "ReplicationAppointmentHours":
                    if (Row["ReplicationAppointmentHours"] == System.DBNull.Value)
                        return null;
                    return ReplicationAppointmentHours;
                case "ReplicationAttachmentSizeKB":
                    if (Row["ReplicationAttachmentSizeKB"] == System.DBNull.Value)
                        return null;
                    return ReplicationAttachmentSizeKB;
                case "TriggerRemovePatientSeconds":
                    if (Row["TriggerRemovePatientSeconds"] == System.DBNull.Value)
                        return null;
                    return TriggerRemovePatientSeconds;
                case "ReplicationRemovePatientHours":
                    if (Row["ReplicationRemovePatientHours"] == System.DBNull.Value)
                        return null;
                    return ReplicationRemovePatientHours;
                case "TriggerReplicationSeconds":
                    if (Row["TriggerReplicationSeconds"] == System.DBNull.Value)
                        return null;
                    return TriggerReplicationSeconds;
                case "EnableLogging":
                    if (Row["EnableLogging"] == System.DBNull.Value)
                        return null;
                    return EnableLogging;
                case "Status":
                    if (Row["Status"] == System.DBNull.Value)
                        return null;
                    return Status;
                case "ReplicateEverything":
                    if (Row["ReplicateEverything"] == System.DBNull.Value)
                        return null;
                    return ReplicateEverything;
                case "ReplicationMode":
                    if (Row["ReplicationMode"] == System.DBNull.Value)
                        return null;
                    // Returned boxed as the ReplicationModes enum, not as a short.
                    return ReplicationMode;
                case "MaxRows":
                    if (Row["MaxRows"] == System.DBNull.Value)
                        return null;
                    return MaxRows;
                case "YearsofPastDateOfServiceInstall":
                    if (Row["YearsofPastDateOfServiceInstall"] == System.DBNull.Value)
                        return null;
                    return YearsofPastDateOfServiceInstall;
                // Like CacheMachineUid, this skips the DBNull check that the other columns get.
                case "LastModifiedByUid":
                    return LastModifiedByUid;
                // Returns the local-time value from the property. Passing it back through
                // SetProperty converts it to UTC again, so a round trip leaves the stored value
                // unchanged.
                case "LastModifiedDate":
                    if (Row["LastModifiedDate"] == System.DBNull.Value)
                        return null;
                    return LastModifiedDate;
                // Resolves the related ReplicationStatus through the non-Preferred getter. It
                // returns null when CacheMachineUid is DBNull.
                case "ReplicationStatusReplicationStatus":
                    return ReplicationStatusReplicationStatus;
                default: // Base entity field
                    return base.GetProperty(propName);
            }
        }
        
        /// <summary>
        /// Sets column values by name. null clears the column to DBNull under a write lock.
        /// Anything else is converted with Convert.ChangeType to the column's type and assigned
        /// through the typed property. Convert.ChangeType throws for values it cannot convert, for
        /// example the string "abc" for an Int32 column.
        /// </summary>
        public override void SetProperty(string propName, object value)
        {
            switch (propName)
            {
                case "CacheMachineUid":
                    // null becomes Guid.Empty rather than DBNull, so this key cannot be cleared
                    // through SetProperty. A boxed Guid passes through Convert.ChangeType
                    // unchanged.
                    CacheMachineUid = (System.Guid) Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
                    break;
                case "ID":
                    // The null branch writes DBNull directly and does not go through the ID or
                    // IDNull setter.
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ID"] = System.DBNull.Value);
                    else
                        ID = (Int32) Convert.ChangeType(value, typeof(Int32));
                    break;
                case "ExternalID":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ExternalID"] = System.DBNull.Value);
                    else
                        ExternalID = (String) Convert.ChangeType(value, typeof(String));
                    break;
                case "Name":
                    // Setting Name to null makes IsComplete false again.
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Name"] = System.DBNull.Value);
                    else
                        Name = (String) Convert.ChangeType(value, typeof(String));
                    break;
                case "URL":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["URL"] = System.DBNull.Value);
                    else
                        URL = (String) Convert.ChangeType(value, typeof(String));
                    break;
                case "Notes":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Notes"] = System.DBNull.Value);
                    else
                        Notes = (String) Convert.ChangeType(value, typeof(String));
                    break;
                case "Inactive":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Inactive"] = System.DBNull.Value);
                    else
                        Inactive = (Boolean) Convert.ChangeType(value, typeof(Boolean));
                    break;
                case "ReplicationAppointmentHours":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ReplicationAppointmentHours"] = System.DBNull.Value);
                    else
                        ReplicationAppointmentHours = (Int32) Convert.ChangeType(value, typeof(Int32));
                    break;
                case "ReplicationAttachmentSizeKB":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ReplicationAttachmentSizeKB"] = System.DBNull.Value);
                    else
                        ReplicationAttachmentSizeKB = (Int32) Convert.ChangeType(value, typeof(Int32));
                    break;
                case "TriggerRemovePatientSeconds":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["TriggerRemovePatientSeconds"] = System.DBNull.Value);
                    else
                        TriggerRemovePatientSeconds = (Int32) Convert.ChangeType(value, typeof(Int32));
                    break;
                case "ReplicationRemovePatientHours":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ReplicationRemovePatientHours"] = System.DBNull.Value);
                    else
                        ReplicationRemovePatientHours = (Int32) Convert.ChangeType(value, typeof(Int32));
                    break;
                case "TriggerReplicationSeconds":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["TriggerReplicationSeconds"] = System.DBNull.Value);
                    else
                        TriggerReplicationSeconds = (Int32) Convert.ChangeType(value, typeof(Int32));
                    break;
                case "EnableLogging":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["EnableLogging"] = System.DBNull.Value);
                    else
                        EnableLogging = (Boolean) Convert.ChangeType(value, typeof(Boolean));
                    break;
                case "Status":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Status"] = System.DBNull.Value);
                    else
                        Status = (String) Convert.ChangeType(value, typeof(String));
                    break;
                case "ReplicateEverything":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ReplicateEverything"] = System.DBNull.Value);
                    else
                        ReplicateEverything = (Boolean) Convert.ChangeType(value, typeof(Boolean));
                    break;
                case "ReplicationMode":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ReplicationMode"] = System.DBNull.Value);
                    else
                        ReplicationMode = (ListCacheMachineBase.ReplicationModes) Convert.ChangeType(value, typeof(Int16));
                    break;
                case "MaxRows":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["MaxRows"] = System.DBNull.Value);
                    else
                        MaxRows = (Int32) Convert.ChangeType(value, typeof(Int32));
                    break;
                case "YearsofPastDateOfServiceInstall":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["YearsofPastDateOfServiceInstall"] = System.DBNull.Value);
                    else
                        YearsofPastDateOfServiceInstall = (Int32) Convert.ChangeType(value, typeof(Int32));
                    break;
                case "LastModifiedByUid":
                    // As with CacheMachineUid, null is stored as Guid.Empty, never as DBNull.
                    LastModifiedByUid = (System.Guid) Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
                    break;
                case "LastModifiedDate":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = System.DBNull.Value);
                    else
                        LastModifiedDate = (System.DateTime) Convert.ChangeType(value, typeof(System.DateTime));
                    break;
                default:  // Base entity field
                    // Unrecognised names go to the base class. This includes
                    // ReplicationStatusReplicationStatus, which GetProperty handles itself but
                    // this method does not.
                    base.SetProperty(propName, value);
                    break;
            }
        }

        
    }

}
