/*
 * Kinds of EPCS audit action, numbered 1 to 4 with no zero member.
 */
namespace Dralerex.ServiceContracts.EnterpriseErx
{
    public enum ActionAuditType
    {
        EPCSLogicalAccessControl = 1,
        EPCSInvite,
        EPCSEnabled,
        EPCSDisabled
    }
}
