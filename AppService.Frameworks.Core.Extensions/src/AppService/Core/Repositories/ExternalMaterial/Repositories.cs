/*
 * Declares one asynchronous call that sets the viewed state of an external material source.
 */
using System;
using System.Threading.Tasks;
using AppService.Frameworks.Validation;

namespace AppService.Core.Repositories.ExternalMaterial
{
    public interface IExternalMaterialRepository
    {
        Task<CommandResult<bool>> SetIsViewedAsync(Guid externalMaterialSourceUid);
    }
}
