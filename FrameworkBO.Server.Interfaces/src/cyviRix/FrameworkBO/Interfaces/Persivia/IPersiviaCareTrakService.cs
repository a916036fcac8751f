/*
 * Declares an asynchronous request that opens the CareTrak UI from a request object and returns
 * the open-UI response in a CommandResult.
 */
using System.Threading.Tasks;
using AppService.Core.Models.Persivia;
using AppService.Frameworks.Validation;
using Neo.Core;

namespace cyviRix.FrameworkBO.Interfaces.Persivia
{
    public interface IPersiviaCareTrakService
    {
        Task<CommandResult<CareTrakOpenUiResponseDto>> OpenUiAsyncCareTrak(ObjectContext objectContext, PersiviaCareTrakDto request);
    }
}
