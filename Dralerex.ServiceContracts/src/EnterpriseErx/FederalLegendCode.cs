/*
 * Legend status values 1 to 3, with Unknown set apart at 9.
 */
namespace Dralerex.ServiceContracts.EnterpriseErx
{
    public enum FederalLegendCode
    {
        RxOnly = 1,
        OTCOnly = 2,
        RxAndOTC = 3,
        Unknown = 9
    }
}
