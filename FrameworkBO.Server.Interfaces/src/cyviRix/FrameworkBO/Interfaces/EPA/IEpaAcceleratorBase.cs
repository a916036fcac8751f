/*
 * A marker interface with no members, so implementing it adds no obligations.
 */
namespace cyviRix.FrameworkBO.Interfaces.EPA
{
    public interface IEpaAcceleratorBase
    {
    }
}
