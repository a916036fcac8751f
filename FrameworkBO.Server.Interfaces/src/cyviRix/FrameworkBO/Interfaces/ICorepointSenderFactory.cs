/*
 * Declares no members, so it works as a type name only.
 */
namespace cyviRix.FrameworkBO.Interfaces
{
    public interface ICorepointSenderFactory
    {
    }
}
