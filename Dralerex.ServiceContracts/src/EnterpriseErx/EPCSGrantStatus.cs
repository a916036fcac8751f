/*
 * EPCS grant state; ACTIVE is 0, so an unset value reads as active.
 */
namespace Dralerex.ServiceContracts.EnterpriseErx
{
    public enum EPCSGrantStatus
    {
        ACTIVE = 0,
        INVACTIVE = 1
    }
}
