/*
 * Base entity for MessageeRxMedicationHistory, backed by a DataRow. Each scalar property reads or
 * writes one column, either through GetRowValue/SetRowValue or directly on the row under the
 * context's per-table lock. The constructor stamps LastModifiedDate on newly created rows and
 * registers three relations, which the navigation properties then resolve from their key columns.
 * GetProperty and SetProperty give access by name: on read they turn DBNull into null for the
 * nullable columns, and on write they turn null into Guid.Empty or DBNull. LastModifiedDate is
 * stored in UTC and exposed in local time.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Data;
    using Neo.Core;
    using Neo.Core.Util;
    using Neo.Framework;

    using System.Diagnostics.CodeAnalysis;
    [ExcludeFromCodeCoverage]
    public class MessageeRxMedicationHistoryBase : EntityObject<MessageeRxMedicationHistory>
    {
        public MessageeRxMedicationHistoryBase(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {
            // Only for a newly created object, and only while the column is still DBNull, is the
            // current UTC time written, so a value already on the row is kept; the write lock is
            // keyed by table name.
            if (IsCreated)
            {
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    if (Row["LastModifiedDate"] == DBNull.Value)
                        Row["LastModifiedDate"] = DateTime.UtcNow;
                });
            }
            AddRelation("eRxInbound", base.EntityMap.GetRelationInfo("eRxInbound"));
            AddRelation("eRxMedicationHistoryOutbound", base.EntityMap.GetRelationInfo("eRxMedicationHistoryOutbound"));
            // Message is the only relation given its own ObjectRelationBase, with update rule None
            // and delete rule Cascade; the other two use only the map's relation info.
            AddRelation("Message", base.EntityMap.GetRelationInfo("Message"), new ObjectRelationBase<Message>(this, "Message", Rule.None, Rule.Cascade));
        }



        public virtual Guid MessageUid
        {
            get { return GetRowValue<Guid>("MessageUid", false); }
            set { SetRowValue<Guid>("MessageUid", value, true); }
        }


        public virtual string Body
        {
            get { return GetRowValue<string>("Body", false); }
            set { SetRowValue<string>("Body", value, false); }
        }


        public virtual Guid eRxMedicationHistoryOutboundUid
        {
            get { return GetRowValue<Guid>("eRxMedicationHistoryOutboundUid", false); }
            set { SetRowValue<Guid>("eRxMedicationHistoryOutboundUid", value, false); }
        }


        public virtual Guid eRxInboundUid
        {
            get { return GetRowValue<Guid>("eRxInboundUid", false); }
            set { SetRowValue<Guid>("eRxInboundUid", value, false); }
        }


        public virtual DateTime LastModifiedDate
        {
            // DateTime.MinValue passes through unconverted in both directions, so an unset date is
            // never shifted by the local offset. Otherwise, at UTC+2 a stored 12:00 reads as
            // 14:00, and writing 14:00 local stores 12:00.
            get { var value = GetRowValue<DateTime>("LastModifiedDate", true); return value==DateTime.MinValue ? value : value.ToLocalTime(); }
            set { var v = (DateTime)Convert.ChangeType(value, typeof(DateTime)); SetRowValue<DateTime>("LastModifiedDate", v==DateTime.MinValue ? v : v.ToUniversalTime(), true); }
        }


        public virtual Guid LastModifiedByUid
        {
            get { return GetRowValue<Guid>("LastModifiedByUid", false); }
            set { SetRowValue<Guid>("LastModifiedByUid", value, false); }
        }


        public virtual eRxInbound eRxInbound
        {
            get
            {
                // Only the raw key is read under the read lock; GetRelatedObject runs after the
                // lock is released, and a DBNull key returns null without a lookup.
                object val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["eRxInboundUid"]);
                if (val == DBNull.Value)
                    return null;
                return (eRxInbound) GetRelatedObject("eRxInbound", val);
            }
            // The plain and Preferred properties both write the same column through
            // SetRelatedObject.
            set { SetRelatedObject(value, "eRxInboundUid", "eRxInboundUid"); }
        }

        public virtual eRxInbound eRxInboundPreferred
        {
            get
            {
                // Unlike eRxInbound, this variant performs the lookup inside the read lock and
                // loads it through GetObjectFromTable with LoadRules.Preferred.
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    object val = Row["eRxInboundUid"];
                    if (val == DBNull.Value)
                        return null;
                    return
                        (eRxInbound)
                        Context.GetObjectFromTable<eRxInbound>(val, ObjectContext.LoadRules.Preferred);
                });
            }
            set { SetRelatedObject(value, "eRxInboundUid", "eRxInboundUid"); }
        }

        public virtual eRxMedicationHistoryOutbound eRxMedicationHistoryOutbound
        {
            get
            {
                object val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["eRxMedicationHistoryOutboundUid"]);
                if (val == DBNull.Value)
                    return null;
                // Follows the same pattern as eRxInbound: the key is read under the lock and the
                // lookup happens outside it.
                return (eRxMedicationHistoryOutbound) GetRelatedObject("eRxMedicationHistoryOutbound", val);
            }
            set { SetRelatedObject(value, "eRxMedicationHistoryOutboundUid", "eRxMedicationHistoryOutboundUid"); }
        }

        public virtual eRxMedicationHistoryOutbound eRxMedicationHistoryOutboundPreferred
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    object val = Row["eRxMedicationHistoryOutboundUid"];
                    if (val == DBNull.Value)
                        return null;
                    return
                        (eRxMedicationHistoryOutbound)
                        Context.GetObjectFromTable<eRxMedicationHistoryOutbound>(val, ObjectContext.LoadRules.Preferred);
                });
            }
            set { SetRelatedObject(value, "eRxMedicationHistoryOutboundUid", "eRxMedicationHistoryOutboundUid"); }
        }

        public virtual Message Message
        {
            get
            {
                // MessageUid is both this row's key and the link, so this resolves the Message
                // that shares this row's key.
                object val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["MessageUid"]);
                if (val == DBNull.Value)
                    return null;
                return (Message) GetRelatedObject("Message", val);
            }
            set { SetRelatedObject(value, "MessageUid", "MessageUid"); }
        }

        public virtual Message MessagePreferred
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    object val = Row["MessageUid"];
                    if (val == DBNull.Value)
                        return null;
                    return
                        (Message)
                        Context.GetObjectFromTable<Message>(val, ObjectContext.LoadRules.Preferred);
                });
            }
            set { SetRelatedObject(value, "MessageUid", "MessageUid"); }
        }


        public override bool IsDBNullValue(string propName)
        {
            // The whole comparison chain runs under one read lock; an unknown name returns false
            // rather than throwing.
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
                                                                 () =>
                (
                    propName == "MessageUid" ? Row["MessageUid"] == DBNull.Value :
                    propName == "Body" ? Row["Body"] == DBNull.Value :
                    propName == "eRxMedicationHistoryOutboundUid" ? Row["eRxMedicationHistoryOutboundUid"] == DBNull.Value :
                    propName == "eRxInboundUid" ? Row["eRxInboundUid"] == DBNull.Value :
                    propName == "LastModifiedDate" ? Row["LastModifiedDate"] == DBNull.Value :
                    propName == "LastModifiedByUid" ? Row["LastModifiedByUid"] == DBNull.Value :
                    false));
        }

        public override bool IsComplete
        {
            // Only MessageUid has to be non-null for the object to count as complete.
            get { return ((Row["MessageUid"] != DBNull.Value)); }
        }

        #region OnSave Related Methods

        #endregion // OnSave Related Methods

        public override object GetProperty(string propName)
        {
            switch (propName)
            {
                case "MessageUid": return MessageUid;
                // Only Body and LastModifiedDate turn DBNull into null here; the Guid columns
                // return whatever their typed getters give.
                case "Body": return (Row["Body"] == DBNull.Value) ? null : Body;
                case "eRxMedicationHistoryOutboundUid": return eRxMedicationHistoryOutboundUid;
                case "eRxInboundUid": return eRxInboundUid;
                case "LastModifiedDate": return (Row["LastModifiedDate"] == DBNull.Value) ? null : (object) LastModifiedDate;
                case "LastModifiedByUid": return LastModifiedByUid;
                // Relation names return the related object, or null when its key column is DBNull.
                case "eRxInbound": return eRxInbound;
                case "eRxMedicationHistoryOutbound": return eRxMedicationHistoryOutbound;
                case "Message": return Message;
                default:
                    return base.GetProperty(propName);
            }
        }


        public override void SetProperty(string propName, Object value)
        {
            switch (propName)
            {
                // For the Guid columns, null becomes Guid.Empty rather than DBNull, so clearing
                // one through SetProperty stores an empty Guid.
                case "MessageUid": MessageUid = (value == null) ? Guid.Empty : (Guid) Convert.ChangeType(value, typeof (Guid)); break;
                // For Body and LastModifiedDate, null writes DBNull straight to the row under the
                // write lock and bypasses the typed setter. Non-null values go through the setter,
                // so a LastModifiedDate is converted to UTC.
                case "Body": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Body"] = DBNull.Value); } else { Body = (string) Convert.ChangeType(value, typeof (string)); } break;
                case "eRxMedicationHistoryOutboundUid": eRxMedicationHistoryOutboundUid = (value == null) ? Guid.Empty : (Guid) Convert.ChangeType(value, typeof (Guid)); break;
                case "eRxInboundUid": eRxInboundUid = (value == null) ? Guid.Empty : (Guid) Convert.ChangeType(value, typeof (Guid)); break;
                case "LastModifiedDate": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value); } else { LastModifiedDate = (DateTime) Convert.ChangeType(value, typeof (DateTime)); } break;
                case "LastModifiedByUid": LastModifiedByUid = (value == null) ? Guid.Empty : (Guid) Convert.ChangeType(value, typeof (Guid)); break;
                default:
                    // Names not handled above are passed on to the base class.
                    base.SetProperty(propName, value);
                    break;
            }
        } // End Set
    } // End Entity
} // End Namespace
