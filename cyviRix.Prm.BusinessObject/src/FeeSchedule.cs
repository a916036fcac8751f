/*
 * Resolves which fee or allowed-amount schedule applies to an insurance plan and provider, picks
 * the period in it that covers a date range, and keeps a schedule's periods contiguous. The static
 * lookups choose a FeeSchedule from plan, carrier or provider settings and pass it to the instance
 * GetFeeSchedulePeriod. That method checks both ends of the range against the protected date
 * lookup and fills the out reason when either fails. ProcessFeeSchedulePeriods walks periods
 * newest first, can delete empty undated ones, and rewrites adjoining dates so each older period
 * ends the day before the next one begins. A PracticeExpenseRVUType value is carried in memory
 * beside the row.
 */
using System;
using System.Data;

using Neo;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	public class FeeSchedule : FeeScheduleBase
    {
        protected internal FeeSchedule(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }

        #region Misc Static Methods

        /// <summary>
        /// Resolution order: with no plan, the provider's schedule; if the plan uses the provider
        /// schedule, the provider's; if it uses the carrier schedule, the provider's or the
        /// carrier's, depending on the carrier's own UseProviderFeeSchedule flag; otherwise the
        /// plan's own. A schedule is taken only when its Uid is non-empty.
        /// </summary>
        public static FeeSchedulePeriod GetFeeSchedulePeriod(InsurancePlan insurancePlan, Provider provider, NeoDate startDate, NeoDate endDate, out string reason)
        {
            reason = string.Empty;
            FeeSchedule feeSchedule = null;

            if (insurancePlan == null)
            {
                if (provider != null && provider.FeeScheduleUid != Guid.Empty)
                    feeSchedule = provider.FeeSchedule;
            }
            else if (insurancePlan.UseProviderFeeSchedule)
            {
                if (provider != null && provider.FeeScheduleUid != Guid.Empty)
                    feeSchedule = provider.FeeSchedule;
            }
            else if (insurancePlan.UseCarrierFeeSchedule)
            {
                if (insurancePlan.InsuranceCarrier.UseProviderFeeSchedule)
                {
                    if (provider != null && provider.FeeScheduleUid != Guid.Empty)
                        feeSchedule = provider.FeeSchedule;
                }
                else
                {
                    if (insurancePlan.InsuranceCarrier.FeeScheduleUid != Guid.Empty)
                        feeSchedule = insurancePlan.InsuranceCarrier.FeeSchedule;
                }
            }
            else
            {
                if (insurancePlan.FeeScheduleUid != Guid.Empty)
                    feeSchedule = insurancePlan.FeeSchedule;
            }

            // With both plan and provider null, the result is null and reason stays an empty
            // string rather than a message; a found period instead comes back with reason set to
            // null by the instance overload.
            if (feeSchedule == null)
            {
                if (insurancePlan != null || provider != null)
                    reason = "There is no Fee Schedule for the specified Insurance Plan and/or Provider.";
                return null;
            }

            return feeSchedule.GetFeeSchedulePeriod(startDate, endDate, out reason);
        }

        /// <summary>
        /// Same resolution as GetFeeSchedulePeriod, reduced to the period's Uid, with Guid.Empty
        /// standing for no period; reason is passed through unchanged.
        /// </summary>
        public static Guid GetFeeSchedulePeriodUid(InsurancePlan insurancePlan, Provider provider, NeoDate startDate, NeoDate endDate, out string reason)
        {
            FeeSchedulePeriod feeSchedulePeriod = GetFeeSchedulePeriod(insurancePlan, provider, startDate, endDate, out reason);

            if (feeSchedulePeriod != null)
                return feeSchedulePeriod.FeeSchedulePeriodUid;
            else
                return Guid.Empty;
        }

        /// <summary>
        /// Allowed-amount counterpart of GetFeeSchedulePeriod: the carrier's
        /// AmountAllowedFeeSchedule when the plan asks for it, else the plan's own. Providers play
        /// no part, and a null plan gives null with an empty reason.
        /// </summary>
        public static FeeSchedulePeriod GetAllowedSchedulePeriod(InsurancePlan insurancePlan, DateTime startDate, DateTime endDate, out string reason)
        {
            reason = string.Empty;
            FeeSchedule feeSchedule = null;

            if (insurancePlan != null && insurancePlan.UseCarrierAmountAllowedFeeSchedule)
                feeSchedule = insurancePlan.InsuranceCarrier.AmountAllowedFeeSchedule;
            else if (insurancePlan != null)
                feeSchedule = insurancePlan.AmountAllowedFeeSchedule;

            if (feeSchedule == null)
            {
                if (insurancePlan != null)
                    reason = "There is no Allowed Schedule for the specified Insurance Plan.";
                return null;
            }

            return feeSchedule.GetFeeSchedulePeriod(startDate, endDate, out reason);
        }

        /// <summary>
        /// Uid form of GetAllowedSchedulePeriod; Guid.Empty means no period was found.
        /// </summary>
        public static Guid GetAllowedSchedulePeriodUid(InsurancePlan insurancePlan, DateTime startDate, DateTime endDate, out string reason)
        {
            FeeSchedulePeriod feeSchedulePeriod = GetAllowedSchedulePeriod(insurancePlan, startDate, endDate, out reason);

            if (feeSchedulePeriod != null)
                return feeSchedulePeriod.FeeSchedulePeriodUid;
            else
                return Guid.Empty;
        }

        /// <summary>
        /// Relinks period dates without deleting any period.
        /// </summary>
        public void ProcessFeeSchedulePeriods()
        {
            ProcessFeeSchedulePeriods(false);
        }

        /// <summary>
        /// Periods are ordered newest EffectiveDate first, so index y-1 is always the period that
        /// follows index y in time.
        /// </summary>
        public void ProcessFeeSchedulePeriods(bool removeFeeSchedulePeriodsWithoutFees)
        {
            IEntityObjectList<FeeSchedulePeriod> feeSchedulePeriods = this.FeeSchedulePeriodFeeSchedule.GetSortedList("EffectiveDate", SortDirection.Descending);

            int count = feeSchedulePeriods.Count;
            if (count <= 0)
                return;

            IEntityObjectList<FeeSchedulePeriod> feeSchedulePeriodsToProcess = ObjectContext.EntityMapFactory.CreateEntityList<FeeSchedulePeriod>();

            for (int x = 0; x < count; x++)
            {
                // With the flag set, a period that has no fees, no superbill references and
                // neither date is deleted and left out of the relinking; every other period is
                // kept.
                if (removeFeeSchedulePeriodsWithoutFees)
                {
                    FeeSchedulePeriod feeSchedulePeriod = feeSchedulePeriods[x];
                    if (feeSchedulePeriod.FeeScheduleFeeFeeSchedulePeriod.Count == 0 &&
                        feeSchedulePeriod.SuperbillAmountAllowedSchedulePeriod.Count == 0 &&
                        feeSchedulePeriod.SuperbillFeeSchedulePeriod.Count == 0 &&
                        feeSchedulePeriod.IsDBNullValue("ExpirationDate") &&
                        feeSchedulePeriod.IsDBNullValue("EffectiveDate"))
                    {
                        feeSchedulePeriod.Delete();
                    }
                    else
                        feeSchedulePeriodsToProcess.Add(feeSchedulePeriods[x]);
                }
                else
                    feeSchedulePeriodsToProcess.Add(feeSchedulePeriods[x]);
            }

            count = feeSchedulePeriodsToProcess.Count;
            if (count <= 0)
                return;

            //clear this so it can be set to null
            FeeSchedulePeriod fsp = feeSchedulePeriodsToProcess[0];
            // The newest surviving period becomes open-ended and covers every date from its start
            // onward.
            if (!fsp.IsDBNullValue("ExpirationDate"))
                fsp.SetProperty("ExpirationDate", null);

            if (count > 1)
            {
                // Each pass fixes the boundary between an older period (fsp) and the newer one
                // right after it (prevFsp).
                for (int y = 1; y < count; y++)
                {
                    FeeSchedulePeriod prevFsp = feeSchedulePeriodsToProcess[y - 1];
                    fsp = feeSchedulePeriodsToProcess[y];

                    //make sure dates are old dates if they are not null so user modified dates override stuff
                    if (!fsp.IsDBNullValue("EffectiveDate"))
                        fsp.EffectiveDate = fsp.EffectiveDate;
                    if (!fsp.IsDBNullValue("ExpirationDate"))
                        fsp.ExpirationDate = fsp.ExpirationDate;
                    if (!prevFsp.IsDBNullValue("EffectiveDate"))
                        prevFsp.EffectiveDate = prevFsp.EffectiveDate;
                    if (!prevFsp.IsDBNullValue("ExpirationDate"))
                        prevFsp.ExpirationDate = prevFsp.ExpirationDate;

                    // Records whether a user-set expiration moved the newer period's start; when
                    // it did, the older period's expiration is left alone below.
                    bool expirationOverridden = false;

                    // Example: the older period is user-modified and expires on day 20 while the
                    // newer one expires on day 40; day 21 is before day 40, so the newer period
                    // now starts on day 21. A newer period with no expiration is moved the same
                    // way.
                    if (fsp.IsUserModified && !fsp.IsDBNullValue("ExpirationDate"))
                    {
                        //in this case the user is overriding the expiration date
                        //so we need to fix the previous one for this

                        if (prevFsp.IsDBNullValue("ExpirationDate") ||
                            DateTime.Compare((DateTime)fsp.ExpirationDate.AddDays(1), (DateTime)prevFsp.ExpirationDate) < 0)
                        {
                            //modify the next effective date so it can't get overridden
                            prevFsp.EffectiveDate = fsp.ExpirationDate.AddDays(1);
                            expirationOverridden = true;
                        }
                    }

                    //otherwise fix this period's expiration
                    if (!expirationOverridden && !prevFsp.IsDBNullValue("EffectiveDate"))
                    {
                        // Example: if the newer period starts on day 15, this period's expiration
                        // becomes day 14, which closes any gap or overlap between the two.
                        fsp.ExpirationDate = prevFsp.EffectiveDate.AddDays(-1);
                    }

                    //don't allow the woo hoo back in time thing to happen

                    if (!fsp.IsDBNullValue("ExpirationDate") && !fsp.IsDBNullValue("EffectiveDate"))
                    {
                        
                        // Pulls the effective date back a day at a time until it is no later than
                        // the expiration; an effective day 15 with expiration day 14 ends at
                        // effective day 14, a one-day period.
                        while (DateTime.Compare((DateTime)fsp.ExpirationDate, (DateTime)fsp.EffectiveDate) < 0)
                        {
                            fsp.EffectiveDate = fsp.EffectiveDate.AddDays(-1);
                        }
                    }
                }
            }
        }

        #endregion

        #region Misc Methods

        /// <summary>
        /// Finds the period for startDate and also requires that endDate falls in some period, but
        /// returns only the start date's period. The reason calls the schedule Allowed or Fee by
        /// IsAmountAllowed. Both ends use the latest-start-on-or-before rule, so a check fails only
        /// when a date precedes every period's start or there are no periods.
        /// </summary>
        public FeeSchedulePeriod GetFeeSchedulePeriod(NeoDate startDate, NeoDate endDate, out string reason)
        {
            string scheduleType = this.IsAmountAllowed ? "Allowed" : "Fee";

            FeeSchedulePeriod feeSchedulePeriod = GetFeeSchedulePeriod(startDate);

            if (feeSchedulePeriod == null)
            {
                reason = "The " + scheduleType + " Schedule " + this.Name + " does not contain a period for the start date of " + ((NeoDate)startDate).ToShortDateString() + ".";
                return null;
            }

            FeeSchedulePeriod feeSchedulePeriod2 = GetFeeSchedulePeriod(endDate);

            if (feeSchedulePeriod2 == null)
            {
                reason = "The " + scheduleType + " Schedule " + this.Name + " does not contain a period for the end date of " + ((NeoDate)endDate).ToShortDateString() + ".";
                return null;
            }

            reason = null;
            return feeSchedulePeriod;
        }

        #endregion

        public override object GetProperty(string propName)
        {
            // Lets name-based property access reach PracticeExpenseRVUType, which has no row
            // column behind it in this class.
            if (propName == "PracticeExpenseRVUType")
                return this.PracticeExpenseRVUType;
            return base.GetProperty(propName);
        }

        #region Company Properties

        /// <summary>
        /// Plain field, not DataRow data, so each new instance starts at the enum's default value.
        /// </summary>
        private PracticeExpenseRVUType PERVUType;
        public PracticeExpenseRVUType PracticeExpenseRVUType
        {
            get { return this.PERVUType; }
            set { this.PERVUType = value; }
        }

        #endregion

        #region Business Rules

        /// <summary>
        /// Sorts the related periods newest EffectiveDate first and returns the first one starting
        /// on or before date; expiration dates are not checked. Example: periods starting day 1 and
        /// day 20 give the day-1 period for day 15, the day-20 period for day 25, and null for any
        /// date before day 1.
        /// </summary>
        protected FeeSchedulePeriod GetFeeSchedulePeriod(NeoDate date)
        {
            IEntityObjectList<FeeSchedulePeriod> feeSchedulePeriodList = (IEntityObjectList<FeeSchedulePeriod>)this.FeeSchedulePeriodFeeSchedule.RelatedEntityObjects;

            if (feeSchedulePeriodList.Count == 0)
                return null;

            feeSchedulePeriodList.Sort("EffectiveDate", SortDirection.Descending);

            foreach (FeeSchedulePeriod feeSchedulePeriod in feeSchedulePeriodList)
            {
                if (DateTime.Compare(feeSchedulePeriod.EffectiveDate, date) <= 0)
                    return feeSchedulePeriod;
            }

            return null;
        }

        #endregion

    }
}
