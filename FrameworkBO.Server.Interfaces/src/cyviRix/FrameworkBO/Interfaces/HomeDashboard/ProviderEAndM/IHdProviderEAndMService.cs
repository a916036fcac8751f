/*
 * Reads provider E and M levels for a request asynchronously, returning a Task of a CommandResult
 * of ProviderEAndMDto.
 */
using System.Threading.Tasks;
using AppService.Core.Models.HomeDashboard.ProviderEAndM;
using AppService.Frameworks.Validation;
using Neo.Core;

namespace cyviRix.FrameworkBO.Interfaces.HomeDashboard.ProviderEAndM
{
    public interface IHdProviderEAndMService
    {
        Task<CommandResult<ProviderEAndMDto>> GetProviderEAndMLevelsAsync(ObjectContext objectContext, ProviderEAndMRequest request);
    }
}
