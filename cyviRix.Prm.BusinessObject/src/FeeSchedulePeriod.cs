/*
 * Wraps one fee schedule period: it finds, creates and scales the per-procedure fees tied to it,
 * and exposes a temporary user-modified flag through reflective property lookup. Auto-populate and
 * auto-update are forced false whenever an RVU schedule is linked. Both the getters and the
 * setters AND their value with a null RVUScheduleUid, and setting either RVU schedule property
 * reassigns both flags so the stored values are recomputed. ModifiedByUI raises the flag only
 * while the owning fee schedule reprocesses its periods.
 */
using cyviRix.Prm.BusinessObject.Interfaces;
using Neo.Core;
using System;
using System.Data;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Summary description for FeeSchedulePeriod.
    /// </summary>
    public class FeeSchedulePeriod : FeeSchedulePeriodBase
    {
        /// <summary>
        /// True only during ModifiedByUI, so ProcessFeeSchedulePeriods can tell a UI edit from
        /// other processing by reading IsUserModified.
        /// </summary>
        private bool _userModified;

        #region Constructors
        /// <summary>
        /// This constructor should ONLY be called by the factory.
        /// Use FeeSchedulePeriodFactory.CreateObject() to create a new object.
        /// </summary>
        protected internal FeeSchedulePeriod(DataRow aRow, ObjectContext aContext) :
            base(aRow,
                aContext) { }
        #endregion

        #region Reflection Support
        #region System GetProperty
        public FeeScheduleFee GetProcedureFeeScheduleFee(Guid procedureUid)
        {
            FeeScheduleFeeFactory factory = new FeeScheduleFeeFactory(context);
            // Only active fees of this period count; FindOrCreateProcedureFeeScheduleFee treats a
            // null result as no active fee for the procedure.
            FeeScheduleFee fee = factory.FindFirst(
                "FeeSchedulePeriodUid = {0} AND ProcedureUid = {1} AND Inactive = {2}",
                FeeSchedulePeriodUid,
                procedureUid,
                false);
            return fee;
        }

        public FeeScheduleFee FindOrCreateProcedureFeeScheduleFee(Guid procedureUid)
        {
            FeeScheduleFee fee = GetProcedureFeeScheduleFee(procedureUid);
            if (fee == null)
            {
                // Before a new fee is created, the first inactive fee for this procedure in the
                // period's fee collection is deleted, so the new row does not sit beside it.
                FeeScheduleFee invalidFee = FeeScheduleFeeFeeSchedulePeriod.FindFirst(
                    "ProcedureUid = {0} and Inactive = {1}", procedureUid, true);
                if (invalidFee != null)
                {
                    invalidFee.Delete();
                }
                fee = new FeeScheduleFeeFactory(this.Context).CreateObject();
                fee.FeeSchedulePeriodUid = this.FeeSchedulePeriodUid;
                fee.ProcedureUid = procedureUid;
                fee.ResetDefaultOptions();
            }
            return fee;
        }

        public void ModifiedByUI()
        {
            // ProcessFeeSchedulePeriods runs while IsUserModified reads true, and the flag is
            // cleared after it returns.
            _userModified = true;
            this.FeeSchedule.ProcessFeeSchedulePeriods();
            _userModified = false;
        }

        /// <summary>
        /// adjustmentPercent acts as a multiplier, not a percent: a fee of 12.345 times 1.1 gives
        /// 13.5795, which rounds to 13.58, and a value of 5 would multiply fees by five. Fees whose
        /// Fee column is null are skipped.
        /// </summary>
        public void AdjustFees(decimal adjustmentPercent)
        {
            foreach (FeeScheduleFee fee in FeeScheduleFeeFeeSchedulePeriod)
            {
                if (!fee.IsDBNullValue("Fee"))
                {
                    fee.Fee = Math.Round(fee.Fee * adjustmentPercent, 2);
                }
            }
        }

        /// <summary>
        /// Adds the computed "IsUserModified" name to reflective lookup; every other name goes to
        /// the base.
        /// </summary>
        public override object GetProperty(string propName)
        {
            if (propName == "IsUserModified")
            {
                return this.IsUserModified;
            }
            else
            {
                return base.GetProperty(propName);
            }
        }

        #endregion
        #endregion

        #region Properties

        public bool IsUserModified
        {
            get { return _userModified; }
        }

        /// <summary>
        /// With an RVU schedule linked, setting true stores false, and the getter returns false
        /// whatever the base value holds.
        /// </summary>
        public override bool IsAutoPopulated
        {
            get
            {
                return base.IsAutoPopulated && this.IsDBNullValue("RVUScheduleUid");
            }
            set
            {
                base.IsAutoPopulated = value && this.IsDBNullValue("RVUScheduleUid");
            }
        }

        public override bool IsAutoUpdated
        {
            get
            {
                return base.IsAutoUpdated && this.IsDBNullValue("RVUScheduleUid");
            }
            set
            {
                base.IsAutoUpdated = value && this.IsDBNullValue("RVUScheduleUid");
            }
        }

        public override Guid RVUScheduleUid
        {
            get
            {
                return base.RVUScheduleUid;
            }
            set
            {
                base.RVUScheduleUid = value;
                // Assigning each flag to itself re-runs the overridden setters, so once an RVU
                // schedule is linked the stored flags become false.
                this.IsAutoPopulated = this.IsAutoPopulated;
                this.IsAutoUpdated = this.IsAutoUpdated;
            }
        }

        public override RVUSchedule RVUSchedule
        {
            get
            {
                return base.RVUSchedule;
            }
            set
            {
                base.RVUSchedule = value;
                // Same recompute as the Guid setter, for when the schedule is assigned as an
                // object.
                this.IsAutoPopulated = this.IsAutoPopulated;
                this.IsAutoUpdated = this.IsAutoUpdated;
            }
        }

        #endregion

    } //Class

}
