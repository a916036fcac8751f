/*
 * Represents one row linking a target superbill to a source superbill procedure as a typed entity
 * over a DataRow. Scalar properties read and write columns through GetRowValue and SetRowValue,
 * and the relation properties resolve the foreign-key columns into related objects. String-keyed
 * GetProperty, SetProperty and IsDBNullValue dispatch to the same columns and fall back to the
 * base class for other names. LastModifiedDate is held in UTC in the row and exposed in local
 * time, except that DateTime.MinValue passes through both ways unchanged.
 */
using System;
using System.Data;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class RelSuperbillCombinedServicesBase : EntityObject<RelSuperbillCombinedServices>
    {
        public RelSuperbillCombinedServicesBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
            // A newly created row gets a UTC timestamp so that LastModifiedDate, which the map
            // lists as required, starts with a value. The DBNull check keeps any value already
            // placed in the row.
            if (IsCreated)
            {
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    if (Row["LastModifiedDate"] == DBNull.Value)
                    {
                        Row["LastModifiedDate"] = DateTime.UtcNow;
                    }
                });
            }
            // These names must match the keys returned by the map's GetRelationInfos, because the
            // relation info is looked up by the same string.
            AddRelation("SourceSuperbillProcedure", EntityMap.GetRelationInfo("SourceSuperbillProcedure"));
            AddRelation("TargetSuperbill", EntityMap.GetRelationInfo("TargetSuperbill"));
        }

        public virtual Guid SuperbillCombinedServicesUid
        {
            get { return GetRowValue<Guid>("SuperbillCombinedServicesUid", false); }
            set { SetRowValue<Guid>("SuperbillCombinedServicesUid", value, true); }
        }
        public virtual Guid TargetSuperbillUid
        {
            get { return GetRowValue<Guid>("TargetSuperbillUid", false); }
            set { SetRowValue<Guid>("TargetSuperbillUid", value, true); }
        }
        public virtual Guid SourceSuperbillProcedureUid
        {
            get { return GetRowValue<Guid>("SourceSuperbillProcedureUid", false); }
            set { SetRowValue<Guid>("SourceSuperbillProcedureUid", value, false); }
        }
        public virtual DateTime LastModifiedDate
        {
            get
            {
                var value = GetRowValue<DateTime>("LastModifiedDate", true);
                // DateTime.MinValue works as an "unset" marker and is returned without conversion
                // so callers can still compare against it.
                if (value == DateTime.MinValue)
                {
                    return value;
                }
                // The stored value is UTC, so in a UTC+2 zone a stored 10:00 reads back as 12:00.
                return value.ToLocalTime();
            }
            set
            {
                var val = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                // This mirrors the getter: local input is stored as UTC, while MinValue is stored
                // as is.
                SetRowValue<DateTime>("LastModifiedDate", val == DateTime.MinValue ? val : val.ToUniversalTime(), true);
            }
        }
        public virtual Guid LastModifiedByUid
        {
            get { return GetRowValue<Guid>("LastModifiedByUid", false); }
            set { SetRowValue<Guid>("LastModifiedByUid", value, false); }
        }
        public virtual SuperbillProcedure SourceSuperbillProcedure
        {
            get
            {
                // Only the foreign-key read is done under the table's read lock; the related
                // object is resolved after the lock is released.
                var val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["SourceSuperbillProcedureUid"]);
                return (val is DBNull) ? null : (SuperbillProcedure)GetRelatedObject("SuperbillProcedure", val);
            }
            set { SetRelatedObject(value, "SourceSuperbillProcedureUid", "SuperbillProcedureUid"); }
        }
        public virtual SuperbillProcedure SourceSuperbillProcedurePreferred
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    var val = Row["SourceSuperbillProcedureUid"];
                    // Unlike SourceSuperbillProcedure, this resolves the object inside the read
                    // lock and loads it through the context with the Preferred load rule rather
                    // than GetRelatedObject.
                    return (val == DBNull.Value) ? null : Context.GetObjectFromTable<SuperbillProcedure>(val, ObjectContext.LoadRules.Preferred);
                });
            }
            // The setter is identical to the one on SourceSuperbillProcedure, so both property
            // forms write the same foreign-key column.
            set { SetRelatedObject(value, "SourceSuperbillProcedureUid", "SuperbillProcedureUid"); }
        }
        public virtual Superbill TargetSuperbill
        {
            get
            {
                var val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["TargetSuperbillUid"]);
                return (val is DBNull) ? null : (Superbill)GetRelatedObject("Superbill", val);
            }
            set { SetRelatedObject(value, "TargetSuperbillUid", "SuperbillUid"); }
        }
        public virtual Superbill TargetSuperbillPreferred
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    var val = Row["TargetSuperbillUid"];
                    return (val == DBNull.Value) ? null : Context.GetObjectFromTable<Superbill>(val, ObjectContext.LoadRules.Preferred);
                });
            }
            set { SetRelatedObject(value, "TargetSuperbillUid", "SuperbillUid"); }
        }

        public override bool IsDBNullValue(string propName)
        {
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
            {
                if (propName == "SuperbillCombinedServicesUid") return Row["SuperbillCombinedServicesUid"] == DBNull.Value;
                if (propName == "TargetSuperbillUid") return Row["TargetSuperbillUid"] == DBNull.Value;
                if (propName == "SourceSuperbillProcedureUid") return Row["SourceSuperbillProcedureUid"] == DBNull.Value;
                if (propName == "LastModifiedDate") return Row["LastModifiedDate"] == DBNull.Value;
                if (propName == "LastModifiedByUid") return Row["LastModifiedByUid"] == DBNull.Value;
                // Unknown names, including the relation names, report false instead of throwing.
                return false;
            });
        }

        public override bool IsComplete
        {
            get
            {
                // Only the primary key and the target superbill are checked, so a row with no
                // source procedure still counts as complete.
                if (Row["SuperbillCombinedServicesUid"] == DBNull.Value) return false;
                if (Row["TargetSuperbillUid"] == DBNull.Value) return false;
                return true;
            }
        }

        public override object GetProperty(string propName)
        {
            switch (propName)
            {
                case "SuperbillCombinedServicesUid": return SuperbillCombinedServicesUid;
                case "TargetSuperbillUid": return TargetSuperbillUid;
                case "SourceSuperbillProcedureUid": return SourceSuperbillProcedureUid;
                // A DBNull date is returned as null, so reflective callers can tell "never set"
                // apart from a real value.
                case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value ? null : (object)LastModifiedDate;
                case "LastModifiedByUid": return LastModifiedByUid;
                case "SourceSuperbillProcedure": return SourceSuperbillProcedure;
                case "TargetSuperbill": return TargetSuperbill;
            }
            return base.GetProperty(propName);
        }

        public override void SetProperty(string propName, object value)
        {
            switch (propName)
            {
                // A null value becomes Guid.Empty. The value must already be a Guid, because
                // Convert.ChangeType cannot turn a string into a Guid and throws
                // InvalidCastException.
                case "SuperbillCombinedServicesUid": SuperbillCombinedServicesUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid)); return;
                case "TargetSuperbillUid": TargetSuperbillUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid)); return;
                case "SourceSuperbillProcedureUid": SourceSuperbillProcedureUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid)); return;
                case "LastModifiedDate":
                    // The typed setter cannot take null, so clearing the date writes DBNull
                    // straight into the row under the write lock.
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value);
                        return;
                    }
                    LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                    return;
                case "LastModifiedByUid": LastModifiedByUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid)); return;
            }
            base.SetProperty(propName, value);
        }
    }
}
