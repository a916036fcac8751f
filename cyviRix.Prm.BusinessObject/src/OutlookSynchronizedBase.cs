/*
 * Wraps one row of the OutlookSynchronized table as a typed entity. Each property reads or writes
 * its named column of the underlying DataRow. GetProperty, SetProperty and IsDBNullValue map a
 * property name string onto the same columns. A newly created object gets its key and modification
 * date filled in under the context's write lock for the table, and null writes and null checks
 * also go through that lock. LastModifiedDate is stored in UTC in the row and handed out in local
 * time, and DateTime.MinValue is passed through unchanged in both directions.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Data;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class OutlookSynchronizedBase : EntityObject<OutlookSynchronized>
    {
        #region Constructors

        /// <summary>
        /// Defaults are applied only when IsCreated is true; an object built over an existing row
        /// keeps that row's values as they are.
        /// </summary>
        public OutlookSynchronizedBase(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {
            if (IsCreated)
            {
                // The lock is keyed by emap.TableName, so these row writes are serialised with the
                // other locked reads and writes this context makes on OutlookSynchronized rows.
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate
                {
                    #region Initialize pk resolver
                    // The key is filled only when it is empty, so a key already placed in the row,
                    // such as the Guid passed to the factory's CreateObject, is not replaced.
                    if (this.Row["OutlookSynchronizedUid"] == System.DBNull.Value)
                    {
                        this.Row["OutlookSynchronizedUid"] = System.Guid.NewGuid();
                    }

                    #endregion
                    #region Initialize date properties
                    if (this.Row["LastModifiedDate"] == System.DBNull.Value)
                    {
                        // The date is stored as UTC to match the setter, which converts to
                        // universal time before writing; the getter turns it back into local time.
                        this.Row["LastModifiedDate"] = System.DateTime.UtcNow;
                    }

                    #endregion

                });
            }
        }

        #endregion

        #region Columns Properties
        #region OutlookSynchronizedUid

        public virtual System.Guid OutlookSynchronizedUid
        {
            get
            {
                return this.GetRowValue<System.Guid>("OutlookSynchronizedUid", false);
            }
            set
            {
                this.SetRowValue<System.Guid>("OutlookSynchronizedUid", value, true);
            }
        }

        #endregion
        #region AppointmentUid

        public virtual System.Guid AppointmentUid
        {
            get
            {
                return this.GetRowValue<System.Guid>("AppointmentUid", false);
            }
            set
            {
                this.SetRowValue<System.Guid>("AppointmentUid", value, true);
            }
        }

        #endregion
        #region UserUid

        public virtual System.Guid UserUid
        {
            get
            {
                return this.GetRowValue<System.Guid>("UserUid", false);
            }
            set
            {
                this.SetRowValue<System.Guid>("UserUid", value, true);
            }
        }

        #endregion
        #region OutlookEntryID

        public virtual string OutlookEntryID
        {
            get
            {
                return this.GetRowValue<System.String>("OutlookEntryID", true);
            }
            set
            {
                this.SetRowValue<System.String>("OutlookEntryID", value, true);
            }
        }

        #endregion
        #region LastModifiedDate

        public virtual System.DateTime LastModifiedDate
        {
            get
            {
                DateTime ret = this.GetRowValue<System.DateTime>("LastModifiedDate", true);
                // MinValue is returned as read, so an unset date is not shifted by the local
                // offset; any other stored value is treated as UTC and converted, so 10:00 stored
                // reads back as 12:00 in a UTC+2 zone.
                if (ret == DateTime.MinValue)
                    return ret;
                else
                    return ret.ToLocalTime();
            }
            set
            {
                // Converting a DateTime to DateTime leaves it as is. MinValue is stored unchanged;
                // anything else goes through ToUniversalTime, which treats a Local or Unspecified
                // value as local time, so 12:00 in a UTC+2 zone is stored as 10:00, while a Utc
                // value is stored unchanged.
                DateTime dt = (System.DateTime)(Convert.ChangeType(value, typeof(System.DateTime)));
                this.SetRowValue<System.DateTime>("LastModifiedDate", dt == DateTime.MinValue ? dt : dt.ToUniversalTime(), true);
            }
        }

        #endregion
        #region LastModifiedByUid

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

        #endregion

        /// <summary>
        /// Determines whether the column of the given property holds a database null.
        /// </summary>
        /// <param name="propName">Name of the prop.</param>
        public override bool IsDBNullValue(string propName)
        {
            // The check runs under the table's read lock; a name that is not one of the six
            // columns yields false instead of going to the base class.
            return this.Context.EntityObjectLock.PerformUsingReadLock<bool>(emap.TableName, delegate
            {
                switch (propName)
                {
                    case "OutlookSynchronizedUid":
                        return Row["OutlookSynchronizedUid"] == System.DBNull.Value;
                    case "AppointmentUid":
                        return Row["AppointmentUid"] == System.DBNull.Value;
                    case "UserUid":
                        return Row["UserUid"] == System.DBNull.Value;
                    case "OutlookEntryID":
                        return Row["OutlookEntryID"] == System.DBNull.Value;
                    case "LastModifiedDate":
                        return Row["LastModifiedDate"] == System.DBNull.Value;
                    case "LastModifiedByUid":
                        return Row["LastModifiedByUid"] == System.DBNull.Value;
                    default:
                        return false;
                }
            });
        }

        /// <summary>
        /// Gets a value indicating whether is complete.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is complete; otherwise, <c>false</c>.
        /// </value>
        public override bool IsComplete
        {
            get
            {
                // Only the key, AppointmentUid, UserUid and OutlookEntryID must hold values;
                // LastModifiedDate and LastModifiedByUid may be database nulls and the object
                // still counts as complete.
                return (Row["OutlookSynchronizedUid"] != System.DBNull.Value && Row["AppointmentUid"] != System.DBNull.Value && Row["UserUid"] != System.DBNull.Value && Row["OutlookEntryID"] != System.DBNull.Value);
            }
        }

        /// <summary>
        /// Gets the property.
        /// </summary>
        /// <param name="propName">Name of the prop.</param>
        public override object GetProperty(string propName)
        {
            switch (propName)
            {
                case "OutlookSynchronizedUid":
                    return OutlookSynchronizedUid;

                case "AppointmentUid":
                    return AppointmentUid;

                case "UserUid":
                    return UserUid;

                case "OutlookEntryID":
                    // OutlookEntryID and LastModifiedDate report a database null as null, and a
                    // set LastModifiedDate comes back in local time through its getter; the Guid
                    // cases always return whatever their getters give.
                    if (Row["OutlookEntryID"] == System.DBNull.Value)
                        return null;
                    return OutlookEntryID;

                case "LastModifiedDate":
                    if (Row["LastModifiedDate"] == System.DBNull.Value)
                        return null;
                    return LastModifiedDate;

                case "LastModifiedByUid":
                    return LastModifiedByUid;

                default:
                    return base.GetProperty(propName);
            }
        }

        /// <summary>
        /// Sets the property.
        /// </summary>
        /// <param name="propName">Name of the prop.</param>
        /// <param name="value">The value.</param>
        public override void SetProperty(string propName, object value)
        {
            switch (propName)
            {
                case "OutlookSynchronizedUid":
                    // A null value becomes Guid.Empty rather than a database null. A boxed Guid
                    // passes through ChangeType unchanged, while a value of another type must be
                    // convertible by ChangeType or the call throws.
                    OutlookSynchronizedUid = (System.Guid)(Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid))); return;

                case "AppointmentUid":
                    AppointmentUid = (System.Guid)(Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid))); return;

                case "UserUid":
                    UserUid = (System.Guid)(Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid))); return;

                case "OutlookEntryID":
                    // Null writes DBNull straight into the row under the write lock, bypassing the
                    // setter, so the column can be cleared; a non-null value is converted to
                    // string and goes through the setter.
                    if (value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["OutlookEntryID"] = System.DBNull.Value);
                        return;
                    }
                    OutlookEntryID = (System.String)(Convert.ChangeType(value, typeof(System.String))); return;

                case "LastModifiedDate":
                    if (value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = System.DBNull.Value);
                        return;
                    }
                    // A non-null value goes through the LastModifiedDate setter, so it is
                    // converted to UTC before storage, following the same rules as a direct
                    // property set.
                    LastModifiedDate = (System.DateTime)(Convert.ChangeType(value, typeof(System.DateTime))); return;

                case "LastModifiedByUid":
                    LastModifiedByUid = (System.Guid)(Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid))); return;

                default:
                    // Names that are not columns of this table are left to the base class.
                    base.SetProperty(propName, value);
                    return;
            }
        }
        #endregion
    }
}
