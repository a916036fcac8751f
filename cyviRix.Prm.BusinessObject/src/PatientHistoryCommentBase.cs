/*
 * Wraps one DataRow of the patient history comment table as a typed entity. The constructor fills
 * a new row's key and modification time, and each typed property reads or writes its column
 * through GetRowValue and SetRowValue. The Patient properties resolve the related record from
 * PatientUid. GetProperty and SetProperty map property names onto those accessors: DBNull is read
 * back as null, and null is written as DBNull for nullable columns. Any other name goes to the
 * base class. Most row access runs under the context's per-table read or write lock, keyed by the
 * table name.
 */
using System;
using System.Diagnostics.CodeAnalysis;

using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class PatientHistoryCommentBase : EntityObject<PatientHistoryComment>
    {
        public PatientHistoryCommentBase(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {
            // Only rows created new get defaults, so a loaded row's null key or date is left as
            // stored.
            if (IsCreated)
            {
                // Defaults are set under the table's write lock so rows shared through the context
                // are not written at the same time.
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    // Each default is written only where the column is still DBNull, so a key or
                    // date already placed in the new row is kept.
                    if (Row["PatientHistoryCommentUid"] == DBNull.Value)
                        Row["PatientHistoryCommentUid"] = Guid.NewGuid();
                    if (Row["LastModifiedDate"] == DBNull.Value)
                        Row["LastModifiedDate"] = DateTime.UtcNow;
                });
            }
            // Only Patient is added as a relation here, though PatientPreferred also reads
            // PatientUid.
            AddRelation("Patient", EntityMap.GetRelationInfo("Patient"));
        }

        /// <summary>
        /// Created rows get a new Guid for this key from the constructor, so it is set before any
        /// caller touches it.
        /// </summary>
        public virtual Guid PatientHistoryCommentUid
        {
            get { return GetRowValue<Guid>("PatientHistoryCommentUid", false); }
            set { SetRowValue<Guid>("PatientHistoryCommentUid", value, true); }
        }

        public virtual Guid PatientUid
        {
            get { return GetRowValue<Guid>("PatientUid", false); }
            set { SetRowValue<Guid>("PatientUid", value, true); }
        }

        public virtual string Comment
        {
            get { return GetRowValue<string>("Comment", false); }
            set { SetRowValue<string>("Comment", value, false); }
        }

        /// <summary>
        /// The setter stores only value.DateTime. Whatever else the NeoDate carries is not written
        /// to the row.
        /// </summary>
        public virtual NeoDate ActiveDate
        {
            get { return GetRowValue<NeoDate>("ActiveDate", false); }
            set { SetRowValue<NeoDate>("ActiveDate", value.DateTime, false); }
        }

        public virtual NeoDate InactiveDate
        {
            get { return GetRowValue<NeoDate>("InactiveDate", false); }
            set { SetRowValue<NeoDate>("InactiveDate", value.DateTime, false); }
        }

        public virtual Guid LastModifiedByUid
        {
            get { return GetRowValue<Guid>("LastModifiedByUid", false); }
            set { SetRowValue<Guid>("LastModifiedByUid", value, false); }
        }

        public virtual DateTime LastModifiedDate
        {
            get
            {
                DateTime value = GetRowValue<DateTime>("LastModifiedDate", true);
                // Stored as UTC and shown as local. MinValue stands for "unset" and is passed
                // through without conversion, so it never shifts by the time-zone offset.
                if (value != DateTime.MinValue) return value.ToLocalTime();
                return value;
            }
            set
            {
                // The value is already a DateTime, so ChangeType returns it unchanged. Only the
                // UTC step below alters it.
                DateTime dateTimeValue = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                // MinValue is stored as is. Any other value is turned to UTC, so a local 10:00 at
                // UTC+2 is stored as 08:00.
                SetRowValue<DateTime>("LastModifiedDate", dateTimeValue == DateTime.MinValue ? dateTimeValue : dateTimeValue.ToUniversalTime(), true);
            }
        }

        public virtual string CommentHTML
        {
            get { return GetRowValue<string>("CommentHTML", false); }
            set { SetRowValue<string>("CommentHTML", value, false); }
        }

        /// <summary>
        /// Resolves through the relation registered in the constructor by name. The setter copies
        /// the related object's PersonUid into this row's PatientUid column.
        /// </summary>
        public virtual Patient Patient
        {
            get
            {
                // Only the row read is locked; the related lookup runs outside the lock.
                object patientUid = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["PatientUid"]);
                if (patientUid != DBNull.Value)
                    return (Patient)GetRelatedObject("Patient", patientUid); return null;
            }
            set { SetRelatedObject(value, "PatientUid", "PersonUid"); }
        }

        /// <summary>
        /// Unlike Patient, this fetches the record with the Preferred load rule and runs the whole
        /// lookup, not just the key read, inside the read lock.
        /// </summary>
        public virtual Patient PatientPreferred
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    object patientUid = Row["PatientUid"]; if (patientUid != DBNull.Value)
                        return Context.GetObjectFromTable<Patient>(patientUid, ObjectContext.LoadRules.Preferred); return null;
                });
            }
            set { SetRelatedObject(value, "PatientUid", "PersonUid"); }
        }

        /// <summary>
        /// Checks the raw column, unlike the typed getters, which return a value even for DBNull.
        /// Relation names such as "Patient" are not listed, so they report false.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
            {
                switch (propName)
                {
                    case "PatientHistoryCommentUid":
                        return (Row["PatientHistoryCommentUid"] == DBNull.Value);
                    case "PatientUid":
                        return (Row["PatientUid"] == DBNull.Value);
                    case "Comment":
                        return (Row["Comment"] == DBNull.Value);
                    case "ActiveDate":
                        return (Row["ActiveDate"] == DBNull.Value);
                    case "InactiveDate":
                        return (Row["InactiveDate"] == DBNull.Value);
                    case "LastModifiedByUid":
                        return (Row["LastModifiedByUid"] == DBNull.Value);
                    case "LastModifiedDate":
                        return (Row["LastModifiedDate"] == DBNull.Value);
                    case "CommentHTML":
                        return (Row["CommentHTML"] == DBNull.Value);
                }
                // Names not listed report false, not DBNull.
                return false;
            });
        }

        /// <summary>
        /// Only the key and PatientUid are required, and the Comment, date and HTML columns may
        /// stay DBNull. A created row already has its key from the constructor, so it counts as
        /// complete once PatientUid is set.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                // Reads Row without the read lock that the other accessors use.
                return Row["PatientHistoryCommentUid"] != DBNull.Value && Row["PatientUid"] != DBNull.Value;
            }
        }

        /// <summary>
        /// "Patient" returns the related object itself. "PatientPreferred" is not listed here, so
        /// it is handled by the base class.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch (propName)
            {
                case "PatientHistoryCommentUid": return PatientHistoryCommentUid;
                case "PatientUid": return PatientUid;
                // Nullable columns return null for DBNull instead of a default value. The Guid
                // columns always return a Guid.
                case "Comment": return Row["Comment"] == DBNull.Value ? null : Comment;
                case "ActiveDate": return Row["ActiveDate"] == DBNull.Value ? null : (object)ActiveDate;
                case "InactiveDate": return Row["InactiveDate"] == DBNull.Value ? null : (object)InactiveDate;
                case "LastModifiedByUid": return LastModifiedByUid;
                case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value ? null : (object)LastModifiedDate;
                case "CommentHTML": return Row["CommentHTML"] == DBNull.Value ? null : CommentHTML;
                case "Patient": return Patient;
                default: return base.GetProperty(propName);
            }
        }

        /// <summary>
        /// Each handled case ends with return, so only unmatched names reach the base call at the
        /// end.
        /// </summary>
        public override void SetProperty(string propName, object value)
        {
            switch (propName)
            {
                // A null Guid value is stored as Guid.Empty, not DBNull.
                case "PatientHistoryCommentUid": PatientHistoryCommentUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid)); return;
                case "PatientUid": PatientUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid)); return;
                // A non-null value goes through the virtual Comment setter, so an override runs.
                // In PatientHistoryComment that also regenerates CommentHTML. A null value writes
                // the row directly and leaves CommentHTML as it was.
                case "Comment":
                    // Null writes DBNull straight to the row under the write lock and skips the
                    // property setter.
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Comment"] = DBNull.Value);
                    else Comment = (string)Convert.ChangeType(value, typeof(string));
                    return;
                // A non-null value is wrapped in a NeoDate, and the setter then stores that
                // NeoDate's DateTime. Null clears the column to DBNull instead.
                case "ActiveDate":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ActiveDate"] = DBNull.Value);
                    else ActiveDate = new NeoDate(value);
                    return;
                case "InactiveDate":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["InactiveDate"] = DBNull.Value);
                    else InactiveDate = new NeoDate(value);
                    return;
                case "LastModifiedByUid": LastModifiedByUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid)); return;
                // A non-null value passes through the LastModifiedDate setter and is stored as
                // UTC, unless it is MinValue. Null is written as DBNull with no conversion.
                case "LastModifiedDate":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value);
                    else LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                    return;
                // As with Comment, a non-null value uses the virtual setter, so
                // PatientHistoryComment also rebuilds the RTF Comment. Null clears only the
                // CommentHTML column.
                case "CommentHTML":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["CommentHTML"] = DBNull.Value);
                    else CommentHTML = (string)Convert.ChangeType(value, typeof(string));
                    return;
            }
            // Reached only for names not in the switch, such as "Patient" or inherited properties.
            base.SetProperty(propName, value);
        }
    }
}
