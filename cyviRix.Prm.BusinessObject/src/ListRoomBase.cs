/*
 * Wraps a DataRow of a room record as a typed entity object. Each property reads or writes one
 * named column through GetRowValue and SetRowValue. When a row has just been created, the
 * constructor fills in defaults under the table's write lock and then registers the
 * AppointmentRoom and ServiceSite relations. LastModifiedDate is stored in UTC and shown in local
 * time. GetProperty and SetProperty give access by name, turning DBNull into null and back, and
 * pass names they don't know to the base class; several row reads and writes run inside the
 * table's read or write lock, keyed by the table name.
 */
using System;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class ListRoomBase : EntityObject<ListRoom>
    {
        /// <summary>
        /// Stored as a short; a new row gets 0, which is InPerson.
        /// </summary>
        public enum RoomTypes : short
        {
            InPerson = 0,
            PhoneCall = 1,
            VideoCall = 2
        }

        /// <summary>
        /// Created once in the constructor and returned unchanged by AppointmentRoom.
        /// </summary>
        private readonly AppointmentRelation _AppointmentRoom;

        public ListRoomBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
            // Defaults apply only to newly created rows, so values already loaded from storage are
            // never overwritten. The writes run under the write lock because they change the
            // shared DataRow.
            if (IsCreated)
            {
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
                    () =>
                    {
                        if (Row["Inactive"] == DBNull.Value) Row["Inactive"] = false;
                        if (Row["DisplayOrder"] == DBNull.Value) Row["DisplayOrder"] = 0;
                        if (Row["RoomType"] == DBNull.Value) Row["RoomType"] = 0;
                        // Uses UtcNow because the column holds UTC and the LastModifiedDate getter
                        // converts it to local time.
                        if (Row["LastModifiedDate"] == DBNull.Value) Row["LastModifiedDate"] = DateTime.UtcNow;
                        if (Row["UserDefined"] == DBNull.Value) Row["UserDefined"] = 1;
                    });
            }

            // Both update and delete rules are None for the appointment relation.
            _AppointmentRoom = new AppointmentRelation(this, "AppointmentRoom", Rule.None, Rule.None);
            // AppointmentRoom is registered with its relation object; ServiceSite is registered
            // only by name and its info.
            AddRelation("AppointmentRoom", EntityMap.GetRelationInfo("AppointmentRoom"), _AppointmentRoom);
            AddRelation("ServiceSite", EntityMap.GetRelationInfo("ServiceSite"));
        }

        public virtual System.Guid RoomUid
        {
            get { return GetRowValue<System.Guid>("RoomUid", false); }
            set { SetRowValue<System.Guid>("RoomUid", value, true); }
        }

        public virtual System.String ExternalID
        {
            get { return GetRowValue<System.String>("ExternalID", false); }
            set { SetRowValue<System.String>("ExternalID", value, false); }
        }

        public virtual System.Boolean Inactive
        {
            get { return GetRowValue<System.Boolean>("Inactive", true); }
            set { SetRowValue<System.Boolean>("Inactive", value, true); }
        }

        public virtual System.String Name
        {
            get { return GetRowValue<System.String>("Name", true); }
            set { SetRowValue<System.String>("Name", value, true); }
        }

        public virtual System.Int32 DisplayOrder
        {
            get { return GetRowValue<System.Int32>("DisplayOrder", true); }
            set { SetRowValue<System.Int32>("DisplayOrder", value, true); }
        }

        public virtual System.String Notes
        {
            get { return GetRowValue<System.String>("Notes", false); }
            set { SetRowValue<System.String>("Notes", value, false); }
        }

        public virtual System.Guid ServiceSiteUid
        {
            get { return GetRowValue<System.Guid>("ServiceSiteUid", false); }
            set { SetRowValue<System.Guid>("ServiceSiteUid", value, false); }
        }

        public virtual RoomTypes RoomType
        {
            get { return GetRowValue<RoomTypes>("RoomType", true); }
            set { SetRowValue<RoomTypes>("RoomType", value, true); }
        }

        public virtual System.DateTime LastModifiedDate
        {
            get
            {
                // DateTime.MinValue stands for an unset value and is returned unchanged. Any other
                // stored UTC value is converted to local time: for example, 12:00 stored, read in
                // a UTC+2 zone, gives 14:00.
                DateTime time = GetRowValue<System.DateTime>("LastModifiedDate", true);
                if (time != DateTime.MinValue)
                {
                    return time.ToLocalTime();
                }

                return time;
            }

            set
            {
                // Converts to UTC before storing unless the value is MinValue. A local 14:00 in a
                // UTC+2 zone is stored as 12:00. A value whose Kind is Unspecified is treated as
                // local by ToUniversalTime, and a Utc value stays as it is.
                DateTime converted = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                SetRowValue<System.DateTime>("LastModifiedDate", converted == DateTime.MinValue ? converted : converted.ToUniversalTime(), true);
            }
        }

        public virtual System.Guid LastModifiedByUid
        {
            get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
            set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
        }

        public virtual System.Int16 UserDefined
        {
            get { return GetRowValue<System.Int16>("UserDefined", true); }
            set { SetRowValue<System.Int16>("UserDefined", value, true); }
        }

        public virtual ListServiceSite ServiceSite
        {
            get
            {
                // Only the foreign key is read under the lock. A DBNull key gives null; otherwise
                // the site is looked up by its Guid through GetRelatedObject.
                var serviceSiteUid = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["ServiceSiteUid"]);
                if (serviceSiteUid != DBNull.Value)
                    return (ListServiceSite)GetRelatedObject("ListServiceSite", serviceSiteUid);

                return null;
            }
            set
            {
                SetRelatedObject(value, "ServiceSiteUid", "ServiceSiteUid");
            }
        }

        /// <summary>
        /// Unlike ServiceSite, this getter loads the site with LoadRules.Preferred, and the whole
        /// lookup runs inside the read lock. The setter is identical.
        /// </summary>
        public virtual ListServiceSite ServiceSitePreferred
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    object value = Row["ServiceSiteUid"];
                    if (value != DBNull.Value)
                        return Context.GetObjectFromTable<ListServiceSite>(value, ObjectContext.LoadRules.Preferred);

                    return null;
                });
            }
            set
            {
                SetRelatedObject(value, "ServiceSiteUid", "ServiceSiteUid");
            }
        }

        public AppointmentRelation AppointmentRoom => _AppointmentRoom;

        /// <summary>
        /// Runs inside the read lock. For a known column it reports whether the row holds DBNull;
        /// any other name returns false.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => propName == "RoomUid" ? (Row["RoomUid"] == DBNull.Value) : propName == "ExternalID" ? (Row["ExternalID"] == DBNull.Value) : propName == "Inactive" ? (Row["Inactive"] == DBNull.Value) : propName == "Name" ? (Row["Name"] == DBNull.Value) : propName == "DisplayOrder" ? (Row["DisplayOrder"] == DBNull.Value) : propName == "Notes" ? (Row["Notes"] == DBNull.Value) : propName == "ServiceSiteUid" ? (Row["ServiceSiteUid"] == DBNull.Value) : propName == "RoomType" ? (Row["RoomType"] == DBNull.Value) : propName == "LastModifiedDate" ? (Row["LastModifiedDate"] == DBNull.Value) : propName == "LastModifiedByUid" ? (Row["LastModifiedByUid"] == DBNull.Value) : propName == "UserDefined" ? (Row["UserDefined"] == DBNull.Value) : false);
        }

        /// <summary>
        /// True only when the six required columns are non-null; ExternalID, Notes, ServiceSiteUid,
        /// LastModifiedDate and LastModifiedByUid may stay null. The constructor defaults cover
        /// Inactive, DisplayOrder, RoomType and UserDefined, which leaves RoomUid and Name to be
        /// set on a new row.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                return
                    (Row["RoomUid"] != DBNull.Value) &&
                    (Row["Inactive"] != DBNull.Value) &&
                    (Row["Name"] != DBNull.Value) &&
                    (Row["DisplayOrder"] != DBNull.Value) &&
                    (Row["RoomType"] != DBNull.Value) &&
                    (Row["UserDefined"] != DBNull.Value);
            }
        }

        /// <summary>
        /// Nullable columns return null for DBNull instead of a typed default. RoomUid,
        /// ServiceSiteUid and LastModifiedByUid go straight to their properties without that check.
        /// "ServiceSite" returns the related object, not the key.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch (propName)
            {
                case "RoomUid":
                    {
                        return RoomUid;
                    }

                case "ExternalID":
                    {
                        if (Row["ExternalID"] == DBNull.Value)
                            return null;
                        return ExternalID;
                    }

                case "Inactive":
                    {
                        if (Row["Inactive"] == DBNull.Value)
                            return null;
                        return Inactive;
                    }

                case "Name":
                    {
                        if (Row["Name"] == DBNull.Value)
                            return null;
                        return Name;
                    }

                case "DisplayOrder":
                    {
                        if (Row["DisplayOrder"] == DBNull.Value)
                            return null;
                        return DisplayOrder;
                    }

                case "Notes":
                    {
                        if (Row["Notes"] == DBNull.Value)
                            return null;
                        return Notes;
                    }

                case "ServiceSiteUid":
                    {
                        return ServiceSiteUid;
                    }

                case "RoomType":
                    {
                        if (Row["RoomType"] == DBNull.Value)
                            return null;
                        return RoomType;
                    }

                case "LastModifiedDate":
                    {
                        if (Row["LastModifiedDate"] == DBNull.Value)
                            return null;
                        // Comes back through the property, so the result is in local time.
                        return LastModifiedDate;
                    }

                case "LastModifiedByUid":
                    {
                        return LastModifiedByUid;
                    }

                case "UserDefined":
                    {
                        if (Row["UserDefined"] == DBNull.Value)
                            return null;
                        return UserDefined;
                    }

                case "ServiceSite":
                    {
                        return ServiceSite;
                    }

                default:
                    {
                        return base.GetProperty(propName);
                    }
            }
        }

        /// <summary>
        /// For most columns, null writes DBNull directly under the write lock and returns, skipping
        /// the typed setter. Other values go through Convert.ChangeType, which throws when no
        /// conversion exists; for example, "5" for DisplayOrder becomes 5, while "abc" throws.
        /// </summary>
        public override void SetProperty(string propName, object value)
        {
            switch (propName)
            {
                case "RoomUid":
                    {
                        // Null becomes Guid.Empty rather than DBNull. Convert.ChangeType passes a
                        // Guid through unchanged, but a Guid given as a string throws
                        // InvalidCastException.
                        RoomUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
                        break;
                    }

                case "ExternalID":
                    {
                        if (value == null)
                        {
                            Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ExternalID"] = DBNull.Value);
                            return;
                        }

                        ExternalID = (System.String)Convert.ChangeType(value, typeof(System.String));
                        break;
                    }

                case "Inactive":
                    {
                        if (value == null)
                        {
                            Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Inactive"] = DBNull.Value);
                            return;
                        }

                        Inactive = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
                        break;
                    }

                case "Name":
                    {
                        if (value == null)
                        {
                            Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Name"] = DBNull.Value);
                            return;
                        }

                        Name = (System.String)Convert.ChangeType(value, typeof(System.String));
                        break;
                    }

                case "DisplayOrder":
                    {
                        if (value == null)
                        {
                            Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["DisplayOrder"] = DBNull.Value);
                            return;
                        }

                        DisplayOrder = (System.Int32)Convert.ChangeType(value, typeof(System.Int32));
                        break;
                    }

                case "Notes":
                    {
                        if (value == null)
                        {
                            Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Notes"] = DBNull.Value);
                            return;
                        }

                        Notes = (System.String)Convert.ChangeType(value, typeof(System.String));
                        break;
                    }

                case "ServiceSiteUid":
                    {
                        ServiceSiteUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
                        break;
                    }

                case "RoomType":
                    {
                        if (value == null)
                        {
                            Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["RoomType"] = DBNull.Value);
                            return;
                        }

                        // The value is converted to Int16 and then cast to the enum, so 2 or "2"
                        // gives VideoCall. The cast does not limit the value to the three defined
                        // members.
                        RoomType = (RoomTypes)Convert.ChangeType(value, typeof(System.Int16));
                        break;
                    }

                case "LastModifiedDate":
                    {
                        if (value == null)
                        {
                            Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value);
                            return;
                        }

                        // Goes through the property setter, so the stored value is turned into
                        // UTC.
                        LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
                        break;
                    }

                case "LastModifiedByUid":
                    {
                        LastModifiedByUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
                        break;
                    }

                case "UserDefined":
                    {
                        if (value == null)
                        {
                            Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["UserDefined"] = DBNull.Value);
                            return;
                        }

                        UserDefined = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
                        break;
                    }

                default:
                    {
                        // Relation names and any other unknown names are handled by the base
                        // implementation.
                        base.SetProperty(propName, value);
                        break;
                    }
            }
        }
    }
}
