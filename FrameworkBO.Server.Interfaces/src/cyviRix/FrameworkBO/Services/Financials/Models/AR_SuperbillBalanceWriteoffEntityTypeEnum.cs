/*
 * Picks whether the entity list holds superbills or superbill balances.
 */
namespace cyviRix.FrameworkBO.Services.Financials.Models
{
    public enum AR_SuperbillBalanceWriteoffEntityTypeEnum
    {
        Superbill,
        SuperbillBalance
    }
}
