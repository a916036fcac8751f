/*
 * Ranks a deposit by its DepositMacroUid for sorting: the Visit list macro gives 1, the Account
 * list macro 2, and any other value 3.
 */
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    public static class DepositExtensions
    {
        public static int SortOrderBasedUponDepositMacroUid(this Deposit deposit)
        {
            if (deposit.DepositMacroUid == SystemGuid.ListDepositMacro_Visit)
                return 1;

            if (deposit.DepositMacroUid == SystemGuid.ListDepositMacro_Account)
                return 2;

            return 3;
        }
    }
}
