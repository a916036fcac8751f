/*
 * Wraps one row of the ScheduleEPCS table as a typed entity. Each property reads or writes its
 * named column through the base GetRowValue and SetRowValue helpers. The string-keyed
 * IsDBNullValue, GetProperty and SetProperty switch on the same column names, so generic callers
 * reach the same data and get null in place of DBNull. Row access that checks DBNull and then
 * reads or writes is done under the context's EntityObjectLock, keyed by the map's table name. New
 * rows get their defaults in the constructor, and LastModifiedDate is kept in UTC in the row and
 * shown in local time through the property.
 */
#pragma warning disable

using System;
using System.Data;

using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// The generic argument of the base class is ScheduleEPCS, not this class, so the base helpers
    /// work with that entity type.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ScheduleEPCSBase : EntityObject<ScheduleEPCS>
    {
        /// <summary>
        /// The base constructor runs first, so Row, Context and IsCreated are ready before any
        /// default is written.
        /// </summary>
        public ScheduleEPCSBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) 
        {
            // Defaults are filled only for newly created rows and only where the value is still
            // DBNull, so values already set are kept. For example, a new row gets a new Guid,
            // DEASchedule 0 and the current UTC time.
            if (this.IsCreated)
            {
				// The write lock covers all three check-and-set pairs, so other code that takes
				// the same lock for this table cannot run between a DBNull check and its
				// assignment.
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
				if (base.Row[@"ScheduleEPCSUid"] == DBNull.Value) base.Row[@"ScheduleEPCSUid"] = System.Guid.NewGuid();
				// The default is cast to short so the stored value has the same type as the
				// DEASchedule property.
				if (base.Row[@"DEASchedule"] == DBNull.Value) base.Row[@"DEASchedule"] = (short) 0;
				// UtcNow is used because the row holds UTC, and reading the property afterwards
				// gives the same moment in local time.
				if (base.Row[@"LastModifiedDate"] == DBNull.Value) base.Row[@"LastModifiedDate"] = System.DateTime.UtcNow;

				});
            }
        }
        public virtual System.Guid ScheduleEPCSUid
        {
            // The key has no DBNull branch in GetProperty, so this getter is the only path any
            // caller takes to read it.
            get
            {
                // The boolean argument differs between properties. The key and the pharmacy-note
                // and DrugName columns pass false, while the other columns pass true.
                return base.GetRowValue<System.Guid>(@"ScheduleEPCSUid", false);
            }
            set
            {
                base.SetRowValue<System.Guid>(@"ScheduleEPCSUid", value, true);
            }
        }
        public virtual int medid
        {
            get
            {
                return base.GetRowValue<int>(@"medid", true);
            }
            set
            {
                base.SetRowValue<int>(@"medid", value, true);
            }
        }
        public virtual string PrescriberStateCode
        {
            get
            {
                return base.GetRowValue<string>(@"PrescriberStateCode", true);
            }
            set
            {
                base.SetRowValue<string>(@"PrescriberStateCode", value, true);
            }
        }
        public virtual string PharmacyID
        {
            get
            {
                return base.GetRowValue<string>(@"PharmacyID", true);
            }
            set
            {
                base.SetRowValue<string>(@"PharmacyID", value, true);
            }
        }
        public virtual short Schedule
        {
            get
            {
                return base.GetRowValue<short>(@"Schedule", true);
            }
            set
            {
                base.SetRowValue<short>(@"Schedule", value, true);
            }
        }
        public virtual short DEASchedule
        {
            get
            {
                return base.GetRowValue<short>(@"DEASchedule", true);
            }
            set
            {
                base.SetRowValue<short>(@"DEASchedule", value, true);
            }
        }
        /// <summary>
        /// The property type is short, which cannot be null, so callers that need to see a missing
        /// minimum use PharmacyNoteMinLengthNull or IsDBNullValue.
        /// </summary>
        public virtual short PharmacyNoteMinLength
        {
            get
            {
                return base.GetRowValue<short>(@"PharmacyNoteMinLength", false);
            }
            set
            {
                base.SetRowValue<short>(@"PharmacyNoteMinLength", value, false);
            }
        }
        /// <summary>
        /// Nullable view of PharmacyNoteMinLength. Reading DBNull gives null, and assigning null
        /// stores DBNull, so "no minimum" stays distinct from 0.
        /// </summary>
        public virtual short? PharmacyNoteMinLengthNull
        {
            get
            {
                // The DBNull check and the read happen inside one read lock, so another thread
                // cannot clear the value in between.
                return Context.EntityObjectLock.PerformUsingReadLock<short?>(emap.TableName, () => { object v = base.Row[@"PharmacyNoteMinLength"]; if (v == DBNull.Value) return null; return this.PharmacyNoteMinLength; });
            }
            set
            {
                // The non-null branch assigns through the plain PharmacyNoteMinLength setter while
                // the write lock is still held. Reading back through PharmacyNoteMinLengthNull
                // then gives the same number, not null.
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { if (value == null) base.Row[@"PharmacyNoteMinLength"] = DBNull.Value; else { this.PharmacyNoteMinLength = value.Value; } });
            }
        }
        public virtual string PharmacyNotePrefix
        {
            get
            {
                return base.GetRowValue<string>(@"PharmacyNotePrefix", false);
            }
            set
            {
                base.SetRowValue<string>(@"PharmacyNotePrefix", value, false);
            }
        }
        public virtual string PharmacyNoteDescription
        {
            get
            {
                return base.GetRowValue<string>(@"PharmacyNoteDescription", false);
            }
            set
            {
                base.SetRowValue<string>(@"PharmacyNoteDescription", value, false);
            }
        }
        public virtual string DrugName
        {
            get
            {
                return base.GetRowValue<string>(@"DrugName", false);
            }
            set
            {
                base.SetRowValue<string>(@"DrugName", value, false);
            }
        }
        /// <summary>
        /// Stored as UTC and returned in local time. DateTime.MinValue passes through unchanged in
        /// both directions, so the "unset" marker never shifts by the time-zone offset.
        /// </summary>
        public virtual System.DateTime LastModifiedDate
        {
            get
            {
                // The row value is UTC. On a machine at UTC+2, a stored 14:00 is returned as
                // 16:00.
                DateTime v = base.GetRowValue<System.DateTime>(@"LastModifiedDate", true);
                if ( v != DateTime.MinValue ) return v.ToLocalTime(); else return v;
            }
            set
            {
                // Convert.ChangeType on a DateTime returns it as it is, and ToUniversalTime treats
                // a value of Local or Unspecified kind as local time. On a machine at UTC+2,
                // setting 16:00 stores 14:00, and DateTime.MinValue is stored unchanged.
                DateTime v = (DateTime)Convert.ChangeType(value, typeof(System.DateTime)); base.SetRowValue<System.DateTime>(@"LastModifiedDate", (v == DateTime.MinValue ? v : v.ToUniversalTime() ), true);
            }
        }

        /// <summary>
        /// Property names that are not listed return false rather than throwing.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            // The whole switch runs inside one read lock, so the answer reflects a single moment
            // even while another thread holds the write lock to change the row.
            return Context.EntityObjectLock.PerformUsingReadLock<bool>(emap.TableName, () => {
            switch (propName)
            {
                case @"ScheduleEPCSUid": return base.Row[@"ScheduleEPCSUid"] == DBNull.Value;
                case @"medid": return base.Row[@"medid"] == DBNull.Value;
                case @"PrescriberStateCode": return base.Row[@"PrescriberStateCode"] == DBNull.Value;
                case @"PharmacyID": return base.Row[@"PharmacyID"] == DBNull.Value;
                case @"Schedule": return base.Row[@"Schedule"] == DBNull.Value;
                case @"DEASchedule": return base.Row[@"DEASchedule"] == DBNull.Value;
                case @"PharmacyNoteMinLength": return base.Row[@"PharmacyNoteMinLength"] == DBNull.Value;
                case @"PharmacyNotePrefix": return base.Row[@"PharmacyNotePrefix"] == DBNull.Value;
                case @"PharmacyNoteDescription": return base.Row[@"PharmacyNoteDescription"] == DBNull.Value;
                case @"DrugName": return base.Row[@"DrugName"] == DBNull.Value;
                case @"LastModifiedDate": return base.Row[@"LastModifiedDate"] == DBNull.Value;
            }
            return false; });
        }
        
        /// <summary>
        /// True only when the six key and schedule columns are set. The pharmacy note fields,
        /// DrugName and LastModifiedDate can stay DBNull.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                // These row reads are made without the entity lock, unlike IsDBNullValue.
                return 
                    (base.Row[@"ScheduleEPCSUid"] != DBNull.Value) &&
                    (base.Row[@"medid"] != DBNull.Value) &&
                    (base.Row[@"PrescriberStateCode"] != DBNull.Value) &&
                    (base.Row[@"PharmacyID"] != DBNull.Value) &&
                    (base.Row[@"Schedule"] != DBNull.Value) &&
                    (base.Row[@"DEASchedule"] != DBNull.Value);
            }
        }

        /// <summary>
        /// Turns DBNull into null for every column except ScheduleEPCSUid, which always returns a
        /// Guid.
        /// </summary>
        public override object GetProperty(string propName)
        {
            // Every check for DBNull happens before the typed getter is called, so a column
            // without a value gives null and no typed read is attempted on it.
            switch (propName)
            {
                case @"ScheduleEPCSUid": return this.ScheduleEPCSUid;
                case @"medid": if (base.Row[@"medid"] == DBNull.Value) return null; else return this.medid;
                case @"PrescriberStateCode": if (base.Row[@"PrescriberStateCode"] == DBNull.Value) return null; else return this.PrescriberStateCode;
                case @"PharmacyID": if (base.Row[@"PharmacyID"] == DBNull.Value) return null; else return this.PharmacyID;
                case @"Schedule": if (base.Row[@"Schedule"] == DBNull.Value) return null; else return this.Schedule;
                case @"DEASchedule": if (base.Row[@"DEASchedule"] == DBNull.Value) return null; else return this.DEASchedule;
                case @"PharmacyNoteMinLength": if (base.Row[@"PharmacyNoteMinLength"] == DBNull.Value) return null; else return this.PharmacyNoteMinLength;
                case @"PharmacyNotePrefix": if (base.Row[@"PharmacyNotePrefix"] == DBNull.Value) return null; else return this.PharmacyNotePrefix;
                case @"PharmacyNoteDescription": if (base.Row[@"PharmacyNoteDescription"] == DBNull.Value) return null; else return this.PharmacyNoteDescription;
                case @"DrugName": if (base.Row[@"DrugName"] == DBNull.Value) return null; else return this.DrugName;
                // This goes through the property, so the boxed value is in local time, not the UTC
                // value held in the row.
                case @"LastModifiedDate": if (base.Row[@"LastModifiedDate"] == DBNull.Value) return null; else return this.LastModifiedDate;
            }
            // Names not listed here are handled by the base class, as in GetPropertyType of the
            // map.
            return base.GetProperty(propName);
        }

        public override void SetProperty(string propName, object value)
        {
            // Non-null values are converted with Convert.ChangeType to the column's type. For
            // example, the string "5" for medid becomes the int 5, while "abc" throws a
            // FormatException before anything is written.
            switch (propName)
            {
                // A null key becomes Guid.Empty instead of DBNull.
                case @"ScheduleEPCSUid": this.ScheduleEPCSUid = (System.Guid)Convert.ChangeType(((value==null) ? System.Guid.Empty : value), typeof(System.Guid)); break;
                // Null skips the typed setter and writes DBNull straight into the row under the
                // write lock, so IsDBNullValue("medid") is true afterwards and IsComplete turns
                // false.
                case @"medid": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return base.Row[@"medid"] = DBNull.Value; }); 
				else this.medid = (int)Convert.ChangeType(value, typeof(int)); break;
                // Any value is turned into its string form here, so the number 42 is stored as
                // "42".
                case @"PrescriberStateCode": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return base.Row[@"PrescriberStateCode"] = DBNull.Value; }); 
				else this.PrescriberStateCode = (string)Convert.ChangeType(value, typeof(string)); break;
                case @"PharmacyID": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return base.Row[@"PharmacyID"] = DBNull.Value; }); 
				else this.PharmacyID = (string)Convert.ChangeType(value, typeof(string)); break;
                // A value outside the short range, such as 40000, makes Convert.ChangeType throw
                // an OverflowException instead of storing a wrapped number.
                case @"Schedule": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return base.Row[@"Schedule"] = DBNull.Value; }); 
				else this.Schedule = (short)Convert.ChangeType(value, typeof(short)); break;
                case @"DEASchedule": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return base.Row[@"DEASchedule"] = DBNull.Value; }); 
				else this.DEASchedule = (short)Convert.ChangeType(value, typeof(short)); break;
                // Passing null here has the same effect as setting PharmacyNoteMinLengthNull to
                // null, since both store DBNull in the same column.
                case @"PharmacyNoteMinLength": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return base.Row[@"PharmacyNoteMinLength"] = DBNull.Value; }); 
				else this.PharmacyNoteMinLength = (short)Convert.ChangeType(value, typeof(short)); break;
                case @"PharmacyNotePrefix": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return base.Row[@"PharmacyNotePrefix"] = DBNull.Value; }); 
				else this.PharmacyNotePrefix = (string)Convert.ChangeType(value, typeof(string)); break;
                case @"PharmacyNoteDescription": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return base.Row[@"PharmacyNoteDescription"] = DBNull.Value; }); 
				else this.PharmacyNoteDescription = (string)Convert.ChangeType(value, typeof(string)); break;
                // DrugName, like the pharmacy note columns, passes false to SetRowValue in its
                // setter, while the key, medid, the state and pharmacy codes and both schedule
                // columns pass true.
                case @"DrugName": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return base.Row[@"DrugName"] = DBNull.Value; }); 
				else this.DrugName = (string)Convert.ChangeType(value, typeof(string)); break;
                // The value is converted to UTC here and again in the LastModifiedDate setter.
                // ToUniversalTime on a value that is already Utc-kind leaves it unchanged.
                case @"LastModifiedDate": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return base.Row[@"LastModifiedDate"] = DBNull.Value; }); 
				else this.LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(System.DateTime)); break;
                // Unknown names are passed to the base class.
                default: base.SetProperty(propName, value); break;
            }
        }
    }
}
