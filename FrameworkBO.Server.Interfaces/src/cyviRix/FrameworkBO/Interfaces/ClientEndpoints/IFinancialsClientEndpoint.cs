/*
 * One synchronous call that takes writeoff arguments for a superbill balance and returns a
 * writeoff result object.
 */
using cyviRix.FrameworkBO.Services.Financials.Models;

namespace cyviRix.FrameworkBO.Interfaces.ClientEndpoints
{
    public interface IFinancialsClientEndpoint
    {
        AR_SuperbillBalanceWriteoffResult SuperbillBalanceWriteoff(AR_SuperbillBalanceWriteoffArgs writeoffArgs);
    }
}
