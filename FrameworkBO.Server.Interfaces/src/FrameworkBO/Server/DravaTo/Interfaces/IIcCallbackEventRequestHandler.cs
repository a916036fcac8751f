using System.Threading.Tasks;
using AppService.Core.Models.DravaTo;
using AppService.Frameworks.Validation;

namespace FrameworkBO.Server.DravaTo.Interfaces
{
    public interface IIcCallbackEventRequestHandler<T>
    {
        Task<CommandResult<IcCallbackEventResponseDto>> ReceivedAsync(IcEventDelgateResponseDto eventDelegateResponse, string arg2, bool arg3);
        Task<CommandResult<IcCallbackEventResponseDto>> ReceivedAsync(IcCallbackEventRequestDto callbackEventRequestDto, string arg2, bool arg3, bool arg4);
    }
}
