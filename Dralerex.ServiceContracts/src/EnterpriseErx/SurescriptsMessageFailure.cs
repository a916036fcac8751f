/*
 * Pairs four message failure kinds with Code strings. Values start at 1, so zero names none.
 */
namespace Dralerex.ServiceContracts.EnterpriseErx
{
    public enum SurescriptsMessageFailure
    {
        [Code("600")]
        Communication = 1,

        [Code("601")]
        Receiver = 2,

        [Code("602")]
        System = 3,

        [Code("900")]
        Transaction = 4
    }
}
