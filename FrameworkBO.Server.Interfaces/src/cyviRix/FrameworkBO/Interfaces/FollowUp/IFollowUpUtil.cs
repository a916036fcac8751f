/*
 * Declares no members, so it places no demands on a type that implements it.
 */
namespace cyviRix.FrameworkBO.Interfaces.FollowUp
{
    public interface IFollowUpUtil
    {
    }
}
