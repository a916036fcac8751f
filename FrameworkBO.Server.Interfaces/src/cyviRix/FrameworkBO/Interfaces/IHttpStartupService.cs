/*
 * Adds no members to IStartupService, so it marks a startup service by type alone.
 */
namespace cyviRix.FrameworkBO.Interfaces
{
    public interface IHttpStartupService : IStartupService
    {
    }
}
