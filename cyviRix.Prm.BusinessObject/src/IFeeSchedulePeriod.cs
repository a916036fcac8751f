/*
 * Fee schedule period with an optional insurance percent and a fee lookup keyed by procedure Guid.
 */
using System;
namespace cyviRix.Prm.BusinessObject
{
    public interface IFeeSchedulePeriod
    {
        Nullable<short> InsurancePercentNull { get; }

        IFeeScheduleFee IGetProcedureFeeScheduleFee( Guid procedureUid );

    }
}
