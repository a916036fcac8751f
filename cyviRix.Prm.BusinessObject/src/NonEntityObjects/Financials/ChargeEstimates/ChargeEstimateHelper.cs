/*
 * Estimates the copay and coinsurance for one superbill procedure by trying rules in a fixed order
 * and tagging the result with the rule that applied. The entry overload gives fixed results for no
 * insurance, do-not-claim, no claiming provider, out-of-network and a manually set fee. Otherwise
 * it tries the procedure's fee schedule fee through the bool overload. When that yields no
 * percent, it falls back to the eligibility overload and passes along any percent found on the fee
 * schedule period. Coinsurance is rounded to whole cents by applying a whole-number percent to the
 * allowed amount.
 */
using System;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.Financials.ChargeEstimates
{
    internal class ChargeEstimateHelper
    {
        internal static IChargeEstimateDetail GetCopayAndCoinsuranceForEstimate(SuperbillProcedure superbillProcedure)
        {
            PersonInsurancePlan personInsurancePlan = superbillProcedure.PrimaryPersonInsurancePlan;
            PersonInsurancePlan personInsurancePlanSecondary = personInsurancePlan;

            // The three returns before the network lookup all give zero copay and coinsurance with
            // the total charge as the ceiling. Because of this order, a procedure with no plan is
            // tagged as no insurance even when it is also marked do-not-claim.
            if (personInsurancePlan == null)
            {
                return new ChargeEstimateDetail(0, 0, superbillProcedure.TotalChargeNullToZero, CopayAndCoinsuranceSource.TotalChargeNoInsurance);
            }

            if (superbillProcedure.DontClaim)
            {
                return new ChargeEstimateDetail(0, 0, superbillProcedure.TotalChargeNullToZero, CopayAndCoinsuranceSource.TotalChargeDoNotClaim);
            }

            if (superbillProcedure.ClaimingProviderUid == Guid.Empty)
            {
                // Without a claiming provider the network status is unknown, so the total charge is used
                return new ChargeEstimateDetail(0, 0, superbillProcedure.TotalChargeNullToZero, CopayAndCoinsuranceSource.NotSet);
            }

            var networkStatus = superbillProcedure.ClaimingProvider.GetNetworkStatus(personInsurancePlanSecondary.InsurancePlanUid);
            // The Guid check always passes here, because an empty claiming provider has already
            // returned above.
            var providerCareType = superbillProcedure.ClaimingProviderUid != Guid.Empty ? superbillProcedure.ClaimingProvider.DefaultProviderCareType : null;

            if (networkStatus == InsurancePlanProviderNetworkStatus.OutOfNetwork)
            {
                //We should never use a fee schedule fee for out of network estimates
                var allowedAmount = superbillProcedure.TotalChargeNullToZero;//Out of network we cap at charge.
                // The eligibility overload gets no fee schedule percent here, so a plan without an
                // out-of-network coinsurance ends at zero. The tag set on the next line replaces
                // whichever source that overload chose.
                var result = GetCopayAndCoinsuranceForEstimate(personInsurancePlanSecondary, networkStatus, allowedAmount, null);
                result.CopayAndCoinsuranceSource = CopayAndCoinsuranceSource.EligibilityOutOfNetwork;
                return result;
            }

            // This is checked after the network test, so a manual fee only takes effect for
            // providers who are not out of network.
            if (superbillProcedure.ManuallySetFeeAllowed)
            {
                //We should never use the fee schedule fee when it is set manually
                return new ChargeEstimateDetail(superbillProcedure.FixedCopayAmountNullToZero, superbillProcedure.TotalCoinsurance, superbillProcedure.TotalChargeNullToZero, CopayAndCoinsuranceSource.Manual);
            }

            // This is null when the superbill has no allowed-amount schedule period; otherwise it
            // is whatever the period returns for this procedure.
            var feeScheduleFee = superbillProcedure.Superbill.AmountAllowedSchedulePeriodUid != Guid.Empty ? (superbillProcedure.Superbill.AmountAllowedSchedulePeriod.GetProcedureFeeScheduleFee(superbillProcedure.ProcedureUid)) : null;

            decimal? feeSchedulePeriodCoinsurancePercent = null;
            if (feeScheduleFee != null)
            {
                decimal copay;
                decimal coinsurance;
                // On a false return, copay and coinsurance are zeros to ignore, but
                // feeSchedulePeriodCoinsurancePercent may hold the period's percent for the
                // fallback below.
                bool hasValue = GetCopayAndCoinsuranceForEstimate(feeScheduleFee, personInsurancePlanSecondary, providerCareType, superbillProcedure.TotalAllowedNullToZero, out copay, out coinsurance, out feeSchedulePeriodCoinsurancePercent);

                if (hasValue)
                {
                    return new ChargeEstimateDetail(copay, coinsurance, superbillProcedure.TotalAllowedNullToZero, CopayAndCoinsuranceSource.AmountAllowedFee);
                }
            }

            // Reached when there is no fee schedule fee or the fee gave no percent. It uses the
            // total allowed amount, not the total charge, as the base.
            return GetCopayAndCoinsuranceForEstimate(personInsurancePlanSecondary, networkStatus, superbillProcedure.TotalAllowedNullToZero, feeSchedulePeriodCoinsurancePercent);
        }

        /// <summary>
        /// Returns true with a copay and coinsurance when the fee fixes them. Returns false when
        /// the fee has no fixed copay, no plan-copay flag and no insurance percent, and hands back
        /// the period's percent instead.
        /// </summary>
        internal static bool GetCopayAndCoinsuranceForEstimate(FeeScheduleFee feeScheduleFee,
            PersonInsurancePlan personInsurancePlan,
            ListProviderCareType providerCareType,
            decimal allowedAmount,
            out decimal copay,
            out decimal coinsurance,
            out decimal? feeSchedulePeriodCoinsurancePercent)
        {
            decimal? coinsurancePercent = null;
            feeSchedulePeriodCoinsurancePercent = null;

            // The first matching branch wins: fixed copay, then the plan's other copay, then the
            // plan's copay for the care type. All three set coinsurance to zero percent.
            if (feeScheduleFee.FixedCopayAmountNull != null)
            {
                copay = feeScheduleFee.FixedCopayAmountNull.Value;
                coinsurancePercent = 0;
            }
            else if (feeScheduleFee.IsInsurancePlanOther)
            {
                // A null plan or a null copay yields zero.
                copay = personInsurancePlan?.CopayOtherNull.GetValueOrDefault() ?? decimal.Zero;
                coinsurancePercent = 0;
            }
            else if (feeScheduleFee.IsInsurancePlanPhysician)
            {
                copay = personInsurancePlan?.GetInsuranceCopay(providerCareType).GetValueOrDefault() ?? decimal.Zero;
                coinsurancePercent = 0;
            }
            else
            {
                copay = 0;

                if (feeScheduleFee.InsurancePercentNull != null)
                {
                    // The fee stores the insurer's share, so coinsurance is the remainder: an
                    // insurance percent of 80 gives a coinsurance percent of 20.
                    coinsurancePercent = Convert.ToDecimal(100) - (decimal?)feeScheduleFee.InsurancePercentNull;
                }
                else
                {
                    // The period percent is converted the same way and is null when the period has
                    // none.
                    feeSchedulePeriodCoinsurancePercent = feeScheduleFee.FeeSchedulePeriod.InsurancePercentNull == null ? (decimal?)null : Convert.ToDecimal(100) - Convert.ToDecimal(feeScheduleFee.FeeSchedulePeriod.InsurancePercentNull);
                    coinsurance = 0;
                    return false; //Return false to indicate we did not use the cofee schedule fee and need to move to the next layer for a coinsurance percent
                }
            }

            // Worked example: a percent of 20 and an allowed amount of 123.456 give 2469.12.
            // Convert.ToInt32 rounds that to 2469, with midpoints going to even, and dividing by
            // 100 gives 24.69. A product beyond the Int32 range throws OverflowException.
            coinsurance = Convert.ToDecimal(Convert.ToInt32(coinsurancePercent * allowedAmount)) / 100; //We need .ToInt32() to round off the the ones

            return true;
        }

        internal static IChargeEstimateDetail GetCopayAndCoinsuranceForEstimate(PersonInsurancePlan personInsurancePlan,
            InsurancePlanProviderNetworkStatus networkStatus,
            decimal allowedAmount,
            decimal? feeSchedulePeriodCoinsurancePercent)
        {
            CopayAndCoinsuranceSource copaySource = CopayAndCoinsuranceSource.Eligibility;

            decimal? coinsurancePercent = null;

            // Any network status other than in network or out of network leaves the percent null
            // and goes straight to the fallbacks.
            switch (networkStatus)
            {
                case InsurancePlanProviderNetworkStatus.InNetwork:
                    coinsurancePercent = personInsurancePlan.InNetworkCoinsuranceNull;
                    break;
                case InsurancePlanProviderNetworkStatus.OutOfNetwork:
                    coinsurancePercent = personInsurancePlan.OutNetworkCoinsuranceNull;
                    break;
            }

            if (coinsurancePercent == null)
            {
                coinsurancePercent = feeSchedulePeriodCoinsurancePercent;
                copaySource = CopayAndCoinsuranceSource.AmountAllowed;
            }

            if (coinsurancePercent == null)
            {
                coinsurancePercent = 0;
                copaySource = CopayAndCoinsuranceSource.NoValueAvailable;
            }

            //The decimal in front of "Convert.ToInt32" is to force order of operations
            decimal coinsurance = (decimal)Convert.ToDecimal(Convert.ToInt32(coinsurancePercent * allowedAmount)) / 100; //We need .ToInt32() to round off the the ones

            // Copay is always zero on this path, and the allowed amount passed in becomes the
            // maximum charge.
            return new ChargeEstimateDetail(0, coinsurance, allowedAmount, copaySource);
        }
    }
}
