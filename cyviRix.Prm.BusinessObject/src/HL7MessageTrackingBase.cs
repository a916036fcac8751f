/*
 * Wraps one DataRow of the HL7MessageTracking table as a typed entity: each column is a property,
 * and the HL7MessageUid foreign key is also exposed as an HL7Message navigation property. Row
 * access goes through GetRowValue/SetRowValue or through the context's EntityObjectLock, taken per
 * table name from the map. GetProperty and SetProperty reach the same columns by name. On reads
 * they map DBNull to null; on writes they map null to DBNull or Guid.Empty. LastModifiedDate is
 * held in UTC in the row and handed out in local time.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using cyviRix.Framework.Types;

namespace cyviRix.Prm.BusinessObject
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class HL7MessageTrackingBase : EntityObject<HL7MessageTracking>
    {
        /// <summary>
        /// A newly created row (IsCreated) gets a fresh primary key Guid and a UTC
        /// LastModifiedDate, but only where those columns are still DBNull, so values already in
        /// the row are kept. The writes go straight to Row inside the table's write lock taken from
        /// the context.
        /// </summary>
        public HL7MessageTrackingBase(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {
            if (IsCreated)
            {
                EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => {
                    if (Row["HL7MessageTrackingUid"] == DBNull.Value)
                    {
                        Row["HL7MessageTrackingUid"] = Guid.NewGuid();
                    }
                    if (Row["LastModifiedDate"] == DBNull.Value)
                    {
                        Row["LastModifiedDate"] = DateTime.UtcNow;
                    }
                    return;
                });
            }
            // Runs for every instance, loaded or created. It registers the relation info that the
            // map builds in GetRelationInfos under the name HL7Message, which the HL7Message
            // getter later resolves by that same name.
            AddRelation("HL7Message", ((HL7MessageTrackingMap)base.EntityMap).GetRelationInfo("HL7Message"));
        }
        #region Accessors
        
        public virtual Guid HL7MessageTrackingUid
        {
            get {
                return GetRowValue<Guid>("HL7MessageTrackingUid", false);
            }
            set {
                SetRowValue<Guid>("HL7MessageTrackingUid", value, true);
            }
        }
        
        public virtual Guid HL7MessageUid
        {
            get {
                return GetRowValue<Guid>("HL7MessageUid", false);
            }
            set {
                SetRowValue<Guid>("HL7MessageUid", value, false);
            }
        }
        
        public virtual Guid HL7PartnerMessageUid
        {
            get {
                return GetRowValue<Guid>("HL7PartnerMessageUid", false);
            }
            set {
                SetRowValue<Guid>("HL7PartnerMessageUid", value, true);
            }
        }
        
        public virtual Guid ObjectUid
        {
            get {
                return GetRowValue<Guid>("ObjectUid", false);
            }
            set {
                SetRowValue<Guid>("ObjectUid", value, true);
            }
        }
        
        public virtual String ObjectType
        {
            get {
                return GetRowValue<String>("ObjectType", true);
            }
            set {
                SetRowValue<String>("ObjectType", value, true);
            }
        }
        
        public virtual PrmDateTime TransmitLocalDateTime
        {
            get {
                return new PrmDateTime(GetRowValue<DateTime>("TransmitLocalDateTime", false));
            }
            set {
                // A null value or PrmDateTime.Min is stored as DBNull, so IsDBNullValue reports
                // the column as empty and GetProperty returns null. Any other value is converted
                // to DateTime before storing.
                SetRowValue<PrmDateTime>("TransmitLocalDateTime", value == null || value == PrmDateTime.Min ? DBNull.Value : Convert.ChangeType(value, typeof(DateTime)), false);
            }
        }
        
        public virtual DateTime LastModifiedDate
        {
            get {
                    // The row holds UTC and the getter returns local time; DateTime.MinValue is
                    // returned as is rather than shifted by the local offset. Example: 08:00
                    // stored in a UTC+2 zone reads back as 10:00.
                    var dt = GetRowValue<DateTime>("LastModifiedDate", true);
                    if (dt == DateTime.MinValue) return dt; else return dt.ToLocalTime();
            }
            set {
                // Mirrors the getter: a local 10:00 in a UTC+2 zone is stored as 08:00, and
                // DateTime.MinValue is stored unchanged. A value whose Kind is already Utc is left
                // as is by ToUniversalTime.
                var dt = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                SetRowValue<DateTime>("LastModifiedDate", dt == DateTime.MinValue ? dt : dt.ToUniversalTime(), true);
            }
        }
        
        public virtual Guid LastModifiedByUid
        {
            get {
                return GetRowValue<Guid>("LastModifiedByUid", false);
            }
            set {
                SetRowValue<Guid>("LastModifiedByUid", value, false);
            }
        }
        #endregion
        #region Relationships
        
        public virtual HL7Message HL7Message {
            get	{
                // Only the foreign key read happens under the read lock; GetRelatedObject then
                // resolves it through the relation registered in the constructor. A DBNull key
                // yields null without a lookup.
                var fkvalue = EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => { return this.Row["HL7MessageUid"]; });
                if (fkvalue != DBNull.Value)
                    return (HL7Message)GetRelatedObject("HL7Message", fkvalue); return null;
            }
            set {
                SetRelatedObject(value, "HL7MessageUid", "HL7MessageUid");
            }
        }
        
        public virtual HL7Message HL7MessagePreferred {
            get	{
                // Unlike HL7Message, the whole lookup runs inside the read lock and loads through
                // the context with LoadRules.Preferred, not through the registered relation. Both
                // setters write the same HL7MessageUid column through SetRelatedObject.
                return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => {
                    var fkvalue = Row["HL7MessageUid"];
                    if (fkvalue != DBNull.Value) return Context.GetObjectFromTable<HL7Message>(fkvalue, ObjectContext.LoadRules.Preferred); return null;
                } );
            }
            set {
                SetRelatedObject(value, "HL7MessageUid", "HL7MessageUid");
            }
        }
        #endregion

        /// <summary>
        /// Checks the raw row under the read lock. Any name outside the eight columns, including
        /// the relation name HL7Message, returns false rather than throwing.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => {
                switch (propName)
                {
                    case "HL7MessageTrackingUid":
                        return Row["HL7MessageTrackingUid"] == DBNull.Value;
                    case "HL7MessageUid":
                        return Row["HL7MessageUid"] == DBNull.Value;
                    case "HL7PartnerMessageUid":
                        return Row["HL7PartnerMessageUid"] == DBNull.Value;
                    case "ObjectUid":
                        return Row["ObjectUid"] == DBNull.Value;
                    case "ObjectType":
                        return Row["ObjectType"] == DBNull.Value;
                    case "TransmitLocalDateTime":
                        return Row["TransmitLocalDateTime"] == DBNull.Value;
                    case "LastModifiedDate":
                        return Row["LastModifiedDate"] == DBNull.Value;
                    case "LastModifiedByUid":
                        return Row["LastModifiedByUid"] == DBNull.Value;
                    default:
                        return false;
                }
            });
        }
        /// <summary>
        /// True when HL7MessageTrackingUid, HL7PartnerMessageUid, ObjectUid and ObjectType are all
        /// non-null; the other four columns are not checked here.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                return
                    Row["HL7MessageTrackingUid"] != DBNull.Value
                    && Row["HL7PartnerMessageUid"] != DBNull.Value
                    && Row["ObjectUid"] != DBNull.Value
                    && Row["ObjectType"] != DBNull.Value
                    && true;
            }
        }
        /// <summary>
        /// ObjectType, TransmitLocalDateTime and LastModifiedDate return null for a DBNull column
        /// instead of calling their typed getters; the Guid columns always go through their
        /// getters. HL7Message returns the related object, and any other name goes to the base
        /// class.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch (propName)
            {
                case "HL7MessageTrackingUid":
                    return HL7MessageTrackingUid;
                case "HL7MessageUid":
                    return HL7MessageUid;
                case "HL7PartnerMessageUid":
                    return HL7PartnerMessageUid;
                case "ObjectUid":
                    return ObjectUid;
                case "ObjectType":
                    if (Row["ObjectType"] == DBNull.Value)
                        return null;
                    return ObjectType;
                case "TransmitLocalDateTime":
                    if (Row["TransmitLocalDateTime"] == DBNull.Value)
                        return null;
                    return TransmitLocalDateTime;
                case "LastModifiedDate":
                    if (Row["LastModifiedDate"] == DBNull.Value)
                        return null;
                    return LastModifiedDate;
                case "LastModifiedByUid":
                    return LastModifiedByUid;
                
                case "HL7Message":
                    return this.HL7Message;
                default:
                    return base.GetProperty(propName);
            }
        }

        /// <summary>
        /// For the Guid columns, null becomes Guid.Empty and goes through the setter, so it is not
        /// written as DBNull. Convert.ChangeType returns a value unchanged when it already has the
        /// target type.
        /// </summary>
        public override void SetProperty(string propName, object value)
        {
            switch (propName)
            {
                case "HL7MessageTrackingUid":
                    HL7MessageTrackingUid = (Guid) Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
                    break;
                case "HL7MessageUid":
                    HL7MessageUid = (Guid) Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
                    break;
                case "HL7PartnerMessageUid":
                    HL7PartnerMessageUid = (Guid) Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
                    break;
                case "ObjectUid":
                    ObjectUid = (Guid) Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
                    break;
                case "ObjectType":
                    // For this column and the two date columns, null is written as DBNull straight
                    // into the row under the write lock, bypassing the typed setter.
                    if (value == null)
                    {
                        EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => { return Row["ObjectType"] = DBNull.Value; });
                        break;
                    }
            
                    ObjectType = (string) Convert.ChangeType(value, typeof(string));
                    break;
                case "TransmitLocalDateTime":
                    if (value == null)
                    {
                        EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => { return Row["TransmitLocalDateTime"] = DBNull.Value; });
                        break;
                    }
            
                    // The PrmDateTime built here still passes through the setter, which turns
                    // PrmDateTime.Min into DBNull.
                    TransmitLocalDateTime = new PrmDateTime(value);
                    break;
                case "LastModifiedDate":
                    if (value == null)
                    {
                        EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => { return Row["LastModifiedDate"] = DBNull.Value; });
                        break;
                    }
            
                    // Goes through the LastModifiedDate setter, so the value is stored in UTC
                    // unless it is DateTime.MinValue.
                    LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                    break;
                case "LastModifiedByUid":
                    LastModifiedByUid = (Guid) Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
                    break;
                default:
                    base.SetProperty(propName, value);
                    break;
            }
        }
    }
}
