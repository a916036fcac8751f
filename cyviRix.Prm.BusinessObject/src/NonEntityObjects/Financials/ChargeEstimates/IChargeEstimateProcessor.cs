/*
 * Contract that turns one superbill procedure into a charge estimate.
 */
using cyviRix.Prm.BusinessObject.Interfaces;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.Financials.ChargeEstimates
{
    public interface IChargeEstimateProcessor
    {
        IChargeEstimate Process(ISuperbillProcedure superbillProcedure);
    }
}
