/*
 * An empty interface; it declares no members for implementers.
 */
namespace FrameworkBO.EventDrivenData.Interfaces
{
    public interface IRegistrationSvc
    {
    }
}
