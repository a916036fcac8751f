/*
 * Declares no members, so implementing it adds no obligations.
 */
namespace FrameworkBO.EventDrivenData.Interfaces
{
    public interface ISyncTaskInstanceCreatorFactory
    {
    }
}
