/*
 * Internal processor that creates and returns a new ChargeEstimate on each Process call.
 */
using cyviRix.Prm.BusinessObject.Interfaces;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.Financials.ChargeEstimates
{
    internal class ChargeEstimateProcessor : IChargeEstimateProcessor
    {
        public IChargeEstimate Process(ISuperbillProcedure superbillProcedure)
        {
            var chargeEstimate = new ChargeEstimate();

            return chargeEstimate;
        }
    }

}
