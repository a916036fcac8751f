/*
 * Declares IERA277ResponseService, a service interface with no members to implement.
 */
namespace AppService.Core.Services
{
    public interface IERA277ResponseService
    {
    }
}
