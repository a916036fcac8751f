/*
 * Read-only fee entry with an optional fixed copay and insurance percent, two plan-kind flags, and
 * a link to its fee schedule period.
 */
using System;

namespace cyviRix.Prm.BusinessObject
{
    public interface IFeeScheduleFee 
    {
        Nullable<decimal> FixedCopayAmountNull { get; }
        Nullable<short> InsurancePercentNull { get; }

        bool IsInsurancePlanOther { get; }
        bool IsInsurancePlanPhysician { get; }

        IFeeSchedulePeriod IFeeSchedulePeriod { get; }
    }
}
