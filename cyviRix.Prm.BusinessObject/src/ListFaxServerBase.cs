/*
 * Maps one fax server record onto a DataRow held by the entity base class, exposing each column
 * both as a typed property and through string-keyed GetProperty, SetProperty and IsDBNullValue for
 * callers that work by column name. The constructor runs first: for a newly created entity it
 * fills default column values under the context's write lock, then builds the two relation objects
 * and registers each by name. Writes that clear a column and the null checks in IsDBNullValue go
 * through Context.EntityObjectLock keyed by the table name. The last-modified date is kept in UTC
 * in the row and shown in local time through its property.
 */
#pragma warning disable 162,219,414 // CS0162: code unreachable; CS0219: assigned but value not used
using System;
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Supplies the column, relation and by-name property members for ListFaxServer, the type given
    /// as the entity's generic argument.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ListFaxServerBase : EntityObject<ListFaxServer>
    {
        #region Constructors
        public ListFaxServerBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
            // Defaults are written only when IsCreated is true, so a row that is not new keeps its
            // stored values; each default is also skipped if the column already holds a value, so
            // a caller that pre-filled the row keeps its own value.
            if (IsCreated)
                EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () =>
                {
                    // A new entity gets a random Guid unless one is already present; with the
                    // Inactive and UserDefined defaults below, this fills three of the four
                    // columns IsComplete checks, leaving only Name for the caller to set.
                    if (Row["FaxServerUid"] == DBNull.Value)
                        Row["FaxServerUid"] = Guid.NewGuid();
                    if (Row["Inactive"] == DBNull.Value)
                        Row["Inactive"] = false;
                    if (Row["UserDefined"] == DBNull.Value)
                        Row["UserDefined"] = 1;
                    // The default timestamp goes straight into the row as UTC, the same form the
                    // LastModifiedDate setter stores, so it reads back as local time through the
                    // property.
                    if (Row["LastModifiedDate"] == DBNull.Value)
                        Row["LastModifiedDate"] = DateTime.UtcNow;
                });
            // The relations are built after the defaults; this one passes Rule.None for both rule
            // arguments, while the RelDpnGroupOrderAction relation below passes Rule.Cascade as
            // its fourth argument.
            _FaxQueueFaxServer = new FaxQueueRelation(this, "FaxQueueFaxServer", Rule.None, Rule.None);
            // Each relation is registered under the same name used to fetch its relation info from
            // EntityMap, so the two strings must stay identical.
            AddRelation("FaxQueueFaxServer", EntityMap.GetRelationInfo("FaxQueueFaxServer"), _FaxQueueFaxServer);
            _RelDpnGroupOrderActionFaxServer = new RelDpnGroupOrderActionRelation(this, "RelDpnGroupOrderActionFaxServer", Rule.None, Rule.Cascade);
            AddRelation("RelDpnGroupOrderActionFaxServer", EntityMap.GetRelationInfo("RelDpnGroupOrderActionFaxServer"), _RelDpnGroupOrderActionFaxServer);
        }
        #endregion

        #region Column Properties
        public virtual Guid FaxServerUid
        {
            get
            {
                return GetRowValue<Guid>("FaxServerUid", false);
            }
            set
            {
                SetRowValue<Guid>("FaxServerUid", value, true);
            }
        }

        public virtual string ExternalID
        {
            get
            {
                return GetRowValue<string>("ExternalID", false);
            }
            set
            {
                SetRowValue<string>("ExternalID", value, false);
            }
        }

        public virtual string Name
        {
            get
            {
                return GetRowValue<string>("Name", true);
            }
            set
            {
                SetRowValue<string>("Name", value, true);
            }
        }

        public virtual string UserName
        {
            get
            {
                return GetRowValue<string>("UserName", false);
            }
            set
            {
                SetRowValue<string>("UserName", value, false);
            }
        }

        public virtual string Password
        {
            get
            {
                return GetRowValue<string>("Password", false);
            }
            set
            {
                SetRowValue<string>("Password", value, false);
            }
        }

        public virtual string DocType
        {
            get
            {
                return GetRowValue<string>("DocType", false);
            }
            set
            {
                SetRowValue<string>("DocType", value, false);
            }
        }

        public virtual string DocName
        {
            get
            {
                return GetRowValue<string>("DocName", false);
            }
            set
            {
                SetRowValue<string>("DocName", value, false);
            }
        }

        /// <summary>
        /// Binary column; SetProperty only accepts a value that is already a byte[] here, because
        /// Convert.ChangeType cannot turn any other type into an array and throws instead.
        /// </summary>
        public virtual byte[] DocData
        {
            get
            {
                return GetRowValue<byte[]>("DocData", false);
            }
            set
            {
                SetRowValue<byte[]>("DocData", value, false);
            }
        }

        public virtual string Notes
        {
            get
            {
                return GetRowValue<string>("Notes", false);
            }
            set
            {
                SetRowValue<string>("Notes", value, false);
            }
        }

        public virtual bool Inactive
        {
            get
            {
                return GetRowValue<bool>("Inactive", true);
            }
            set
            {
                SetRowValue<bool>("Inactive", value, true);
            }
        }

        public virtual short UserDefined
        {
            get
            {
                return GetRowValue<short>("UserDefined", true);
            }
            set
            {
                SetRowValue<short>("UserDefined", value, true);
            }
        }

        public virtual Guid LastModifiedByUid
        {
            get
            {
                return GetRowValue<Guid>("LastModifiedByUid", false);
            }
            set
            {
                SetRowValue<Guid>("LastModifiedByUid", value, false);
            }
        }

        public virtual DateTime LastModifiedDate
        {
            get
            {
                // The row holds UTC and the getter converts to local time, except
                // DateTime.MinValue, which is returned as is so the empty-date marker never
                // shifts; for example, a stored 08:00 reads back as 10:00 on a machine at UTC+2,
                // and a value whose Kind is Unspecified is treated as UTC by ToLocalTime.
                DateTime utcValue = GetRowValue<DateTime>("LastModifiedDate", true);
                return (utcValue == DateTime.MinValue) ? utcValue : utcValue.ToLocalTime();
            }
            set
            {
                // Convert.ChangeType on a DateTime returns the same value; the setter then stores
                // its UTC form, so writing 10:00 local at UTC+2 stores 08:00, and MinValue is
                // stored unconverted to match the getter.
                DateTime locValue = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                SetRowValue<DateTime>("LastModifiedDate", (locValue == DateTime.MinValue) ? locValue : locValue.ToUniversalTime(), true);
            }
        }

        public virtual string AQN
        {
            get
            {
                return GetRowValue<string>("AQN", false);
            }
            set
            {
                SetRowValue<string>("AQN", value, false);
            }
        }

        public virtual string ServiceURL
        {
            get
            {
                return GetRowValue<string>("ServiceURL", false);
            }
            set
            {
                SetRowValue<string>("ServiceURL", value, false);
            }
        }

        public virtual string OrderActionTemplateXml
        {
            get
            {
                return GetRowValue<string>("OrderActionTemplateXml", false);
            }
            set
            {
                SetRowValue<string>("OrderActionTemplateXml", value, false);
            }
        }

        public virtual string OutboundFolder
        {
            get
            {
                return GetRowValue<string>("OutboundFolder", false);
            }
            set
            {
                SetRowValue<string>("OutboundFolder", value, false);
            }
        }


        #endregion

        #region Relations
        /// <summary>
        /// Created once in the constructor and never replaced, so every read of the property
        /// returns the same relation instance.
        /// </summary>
        private readonly FaxQueueRelation _FaxQueueFaxServer;
        public FaxQueueRelation FaxQueueFaxServer
        {
            get
            {
                return _FaxQueueFaxServer;
            }
        }

        private readonly RelDpnGroupOrderActionRelation _RelDpnGroupOrderActionFaxServer;
        public RelDpnGroupOrderActionRelation RelDpnGroupOrderActionFaxServer
        {
            get
            {
                return _RelDpnGroupOrderActionFaxServer;
            }
        }


        #endregion

        #region Property Methods/Functions
        /// <summary>
        /// Checks the raw row under the read lock, so it reports whether a column holds DBNull
        /// regardless of what the typed getter would return; a name not listed returns false rather
        /// than being passed to the base class.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () =>
            {
                switch (propName)
                {
                    case "FaxServerUid": return Row["FaxServerUid"] == DBNull.Value;
                    case "ExternalID": return Row["ExternalID"] == DBNull.Value;
                    case "Name": return Row["Name"] == DBNull.Value;
                    case "UserName": return Row["UserName"] == DBNull.Value;
                    case "Password": return Row["Password"] == DBNull.Value;
                    case "DocType": return Row["DocType"] == DBNull.Value;
                    case "DocName": return Row["DocName"] == DBNull.Value;
                    case "DocData": return Row["DocData"] == DBNull.Value;
                    case "Notes": return Row["Notes"] == DBNull.Value;
                    case "Inactive": return Row["Inactive"] == DBNull.Value;
                    case "UserDefined": return Row["UserDefined"] == DBNull.Value;
                    case "LastModifiedByUid": return Row["LastModifiedByUid"] == DBNull.Value;
                    case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value;
                    case "AQN": return Row["AQN"] == DBNull.Value;
                    case "ServiceURL": return Row["ServiceURL"] == DBNull.Value;
                    case "OrderActionTemplateXml": return Row["OrderActionTemplateXml"] == DBNull.Value;
                    case "OutboundFolder": return Row["OutboundFolder"] == DBNull.Value;
                    default: return false;
                }
            });
        }

        /// <summary>
        /// An entity counts as complete only when all four of these columns hold values; for a
        /// newly created entity the constructor fills every one except Name. Unlike IsDBNullValue,
        /// these reads are made without taking the lock.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                return (Row["FaxServerUid"] != DBNull.Value
                    && Row["Name"] != DBNull.Value
                    && Row["Inactive"] != DBNull.Value
                    && Row["UserDefined"] != DBNull.Value);
            }
        }

        /// <summary>
        /// Nullable columns return null for DBNull instead of calling their getter, while
        /// FaxServerUid and LastModifiedByUid skip that check and return whatever their typed
        /// getter yields. Value-type results are cast to object so each conditional has a common
        /// type with null, which also boxes them.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch (propName)
            {
                case "FaxServerUid": return FaxServerUid;
                case "ExternalID": return (Row["ExternalID"] == DBNull.Value) ? null : ExternalID;
                case "Name": return (Row["Name"] == DBNull.Value) ? null : Name;
                case "UserName": return (Row["UserName"] == DBNull.Value) ? null : UserName;
                case "Password": return (Row["Password"] == DBNull.Value) ? null : Password;
                case "DocType": return (Row["DocType"] == DBNull.Value) ? null : DocType;
                case "DocName": return (Row["DocName"] == DBNull.Value) ? null : DocName;
                case "DocData": return (Row["DocData"] == DBNull.Value) ? null : DocData;
                case "Notes": return (Row["Notes"] == DBNull.Value) ? null : Notes;
                case "Inactive": return (Row["Inactive"] == DBNull.Value) ? null : (object)Inactive;
                case "UserDefined": return (Row["UserDefined"] == DBNull.Value) ? null : (object)UserDefined;
                case "LastModifiedByUid": return LastModifiedByUid;
                // The value comes through the LastModifiedDate property, so this path already
                // returns local time, not the UTC value stored in the row.
                case "LastModifiedDate": return (Row["LastModifiedDate"] == DBNull.Value) ? null : (object)LastModifiedDate;
                case "AQN": return (Row["AQN"] == DBNull.Value) ? null : AQN;
                case "ServiceURL": return (Row["ServiceURL"] == DBNull.Value) ? null : ServiceURL;
                case "OrderActionTemplateXml": return (Row["OrderActionTemplateXml"] == DBNull.Value) ? null : OrderActionTemplateXml;
                case "OutboundFolder": return (Row["OutboundFolder"] == DBNull.Value) ? null : OutboundFolder;
                // Any name not handled here is passed to the base class implementation.
                default: return base.GetProperty(propName);
            }
        }

        /// <summary>
        /// Null clears a column by writing DBNull straight into the row under the write lock,
        /// bypassing the typed setter; any other value is converted with Convert.ChangeType and
        /// assigned through the setter, so the string "1" becomes short 1 for UserDefined, while a
        /// non-numeric string throws.
        /// </summary>
        public override void SetProperty(string propName, object value)
        {
            switch (propName)
            {
                // The Guid columns never receive DBNull through this method: null becomes
                // Guid.Empty and goes through the setter, and a string such as a Guid's text
                // throws InvalidCastException because Convert.ChangeType has no conversion from
                // string to Guid.
                case "FaxServerUid": FaxServerUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid)); break;
                case "ExternalID": if (value == null) EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => Row["ExternalID"] = DBNull.Value); else ExternalID = (string)Convert.ChangeType(value, typeof(string)); break;
                case "Name": if (value == null) EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => Row["Name"] = DBNull.Value); else Name = (string)Convert.ChangeType(value, typeof(string)); break;
                case "UserName": if (value == null) EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => Row["UserName"] = DBNull.Value); else UserName = (string)Convert.ChangeType(value, typeof(string)); break;
                case "Password": if (value == null) EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => Row["Password"] = DBNull.Value); else Password = (string)Convert.ChangeType(value, typeof(string)); break;
                case "DocType": if (value == null) EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => Row["DocType"] = DBNull.Value); else DocType = (string)Convert.ChangeType(value, typeof(string)); break;
                case "DocName": if (value == null) EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => Row["DocName"] = DBNull.Value); else DocName = (string)Convert.ChangeType(value, typeof(string)); break;
                case "DocData": if (value == null) EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => Row["DocData"] = DBNull.Value); else DocData = (byte[])Convert.ChangeType(value, typeof(byte[])); break;
                case "Notes": if (value == null) EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => Row["Notes"] = DBNull.Value); else Notes = (string)Convert.ChangeType(value, typeof(string)); break;
                case "Inactive": if (value == null) EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => Row["Inactive"] = DBNull.Value); else Inactive = (bool)Convert.ChangeType(value, typeof(bool)); break;
                case "UserDefined": if (value == null) EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => Row["UserDefined"] = DBNull.Value); else UserDefined = (short)Convert.ChangeType(value, typeof(short)); break;
                case "LastModifiedByUid": LastModifiedByUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid)); break;
                // A non-null date passes through the LastModifiedDate setter, so it is treated as
                // local time and stored as UTC.
                case "LastModifiedDate": if (value == null) EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value); else LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime)); break;
                case "AQN": if (value == null) EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => Row["AQN"] = DBNull.Value); else AQN = (string)Convert.ChangeType(value, typeof(string)); break;
                case "ServiceURL": if (value == null) EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => Row["ServiceURL"] = DBNull.Value); else ServiceURL = (string)Convert.ChangeType(value, typeof(string)); break;
                case "OrderActionTemplateXml": if (value == null) EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => Row["OrderActionTemplateXml"] = DBNull.Value); else OrderActionTemplateXml = (string)Convert.ChangeType(value, typeof(string)); break;
                case "OutboundFolder": if (value == null) EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => Row["OutboundFolder"] = DBNull.Value); else OutboundFolder = (string)Convert.ChangeType(value, typeof(string)); break;
                // Names not listed above are handed to the base class unchanged.
                default: base.SetProperty(propName, value); break;
            }
        }
        #endregion
    }
}
