/*
 * Declares an interface with no members.
 */
namespace cyviRix.FrameworkBO.Interfaces.InviteToCall
{
    public interface IPrmSecurityAccessControl
    {
    }
}
