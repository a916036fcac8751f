/*
 * Declares an interface with no members, so it asks nothing of implementers.
 */
namespace cyviRix.FrameworkBO.Interfaces.FND
{
    public interface IFndRelObservationCustomUserService
    {
    }
}
