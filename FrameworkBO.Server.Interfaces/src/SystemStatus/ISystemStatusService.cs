/*
 * Declares a query for outages that returns a CommandResult wrapping them, and exposes the outage
 * data access as a settable property.
 */
using AppService.Core.Models.SystemStatus;
using AppService.Frameworks.Validation;
using Neo.Core;
using System.Threading.Tasks;

namespace FrameworkBO.Server.Interfaces.SystemStatus
{
    public interface ISystemStatusService
    {
        ISystemStatusOutageAccess SystemStatusOutageAccess { get; set; }

        Task<CommandResult<SystemStatusOutagesDto>> GetOutagesAsync(ObjectContext objectContext);
    }
}
