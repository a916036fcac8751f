/*
 * Row-backed entity for a fee schedule, where each property reads or writes one named column of
 * the wrapped DataRow through the base class's typed helpers. A row created in this context gets a
 * new FeeScheduleUid under the table's write lock, while loaded rows keep their stored values. The
 * constructor builds one period relation and registers it with the framework, and
 * FeeSchedulePeriodFeeSchedule then exposes that same instance.
 */
using System;
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    public class FeeScheduleBase : EntityObject<FeeSchedule>
    {
        private readonly FeeSchedulePeriodRelation _FeeSchedulePeriodFeeSchedule;

        public FeeScheduleBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
            // Only rows created in this context get a key, and the check and the write run inside
            // one write lock on this entity's table.
            if (IsCreated)
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    // A key already placed in the row before construction is kept.
                    if (Row["FeeScheduleUid"] == DBNull.Value)
                        Row["FeeScheduleUid"] = Guid.NewGuid();
                });
            // Built for every instance, new or loaded. The same object is handed to AddRelation,
            // so the framework and the property share it.
            _FeeSchedulePeriodFeeSchedule = new FeeSchedulePeriodRelation(this, "FeeSchedulePeriodFeeSchedule");
            AddRelation("FeeSchedulePeriodFeeSchedule", emap.GetRelationInfo("FeeSchedulePeriodFeeSchedule"), _FeeSchedulePeriodFeeSchedule);
        }

        public virtual System.Guid FeeScheduleUid
        {
            get { return GetRowValue<System.Guid>("FeeScheduleUid", true); }
            set { SetRowValue<System.Guid>("FeeScheduleUid", value, true); }
        }

        public virtual string ExternalID
        {
            get { return GetRowValue<string>("ExternalID", false); }
            set { SetRowValue<string>("ExternalID", value, false); }
        }

        public virtual string Name
        {
            get { return GetRowValue<string>("Name", true); }
            set { SetRowValue<string>("Name", value, true); }
        }

        public virtual bool IsAmountAllowed
        {
            get { return GetRowValue<bool>("IsAmountAllowed", true); }
            set { SetRowValue<bool>("IsAmountAllowed", value, true); }
        }

        public virtual bool Inactive
        {
            get { return GetRowValue<bool>("Inactive", true); }
            set { SetRowValue<bool>("Inactive", value, true); }
        }

        public virtual string Notes
        {
            get { return GetRowValue<string>("Notes", false); }
            set { SetRowValue<string>("Notes", value, false); }
        }

        /// <summary>
        /// Read and written exactly as stored, with no time-zone conversion.
        /// </summary>
        public virtual System.DateTime LastModifiedDate
        {
            get { return GetRowValue<System.DateTime>("LastModifiedDate", true); }
            set { SetRowValue<System.DateTime>("LastModifiedDate", value, true); }
        }

        public virtual System.Guid LastModifiedByUid
        {
            get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
            set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
        }

        /// <summary>
        /// Returns the relation created in the constructor, never a new one.
        /// </summary>
        public virtual FeeSchedulePeriodRelation FeeSchedulePeriodFeeSchedule => _FeeSchedulePeriodFeeSchedule;
    }
}
