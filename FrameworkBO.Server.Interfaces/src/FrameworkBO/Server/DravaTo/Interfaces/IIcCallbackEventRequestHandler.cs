/*
 * IcCallbackEventRequestHandler queues a portal callback event as a background task for the named
 * poll; the second overload can also start the priority task job's schedules at once.
 */
using System.Threading.Tasks;
using AppService.Core.Models.DravaTo;
using AppService.Frameworks.Validation;

namespace FrameworkBO.Server.DravaTo.Interfaces
{
    public interface IIcCallbackEventRequestHandler<T>
    {
        Task<CommandResult<IcCallbackEventResponseDto>> ReceivedAsync(IcEventDelgateResponseDto eventDelegateResponse, string pollName, bool isPriority);
        Task<CommandResult<IcCallbackEventResponseDto>> ReceivedAsync(IcCallbackEventRequestDto callbackEventRequestDto, string pollName, bool isPriority, bool runImmediately);
    }
}
