/*
 * Allergy severity levels 1 to 3, each tagged with a Code attribute value.
 */
namespace Dralerex.ServiceContracts.EnterpriseErx
{
    public enum AllergySeverity
    {
        [Code("255604002")]
        Mild = 1,
        [Code("6736007")]
        Moderate = 2,
        [Code("24484000")]
        Severe = 3
    }
}
