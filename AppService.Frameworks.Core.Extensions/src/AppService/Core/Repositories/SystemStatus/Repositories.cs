/*
 * Declares an asynchronous lookup of system outages, returned as a CommandResult inside a Task.
 */
using System.Threading.Tasks;
using AppService.Core.Models.SystemStatus;
using AppService.Frameworks.Validation;

namespace AppService.Core.Repositories.SystemStatus
{
    public interface ISystemStatusRepository
    {
        Task<CommandResult<SystemStatusOutagesDto>> GetOutagesAsync();
    }
}
