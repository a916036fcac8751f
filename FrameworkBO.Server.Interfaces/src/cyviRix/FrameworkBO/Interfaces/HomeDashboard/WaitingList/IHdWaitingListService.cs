/*
 * Asynchronous waiting list calls: delete one detail by its Guid, with the outcome in a delete
 * response DTO, and read a waiting list for a get request. Each returns a Task of a CommandResult.
 */
using System;
using System.Threading.Tasks;
using AppService.Core.Models.HomeDashboard.WaitingList;
using AppService.Frameworks.Validation;
using Neo.Core;

namespace cyviRix.FrameworkBO.Interfaces.HomeDashboard.WaitingList
{
    public interface IHdWaitingListService
    {
        Task<CommandResult<WaitingListDetailDeleteResponseDto>> DeleteWaitingListDetailAsync(ObjectContext objectContext, Guid waitingListDetailId);
        Task<CommandResult<WaitingListDto>> GetWaitingListAsync(ObjectContext objectContext, WaitingListGetRequest waitingListGetRequest);
    }
}
