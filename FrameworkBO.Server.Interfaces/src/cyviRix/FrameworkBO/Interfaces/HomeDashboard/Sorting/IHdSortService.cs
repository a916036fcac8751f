/*
 * Returns the sort list response for a home dashboard sort request asynchronously, inside a
 * CommandResult.
 */
using System.Threading.Tasks;
using AppService.Core.Models.HomeDashboard.Sorting;
using AppService.Frameworks.Validation;
using Neo.Core;

namespace cyviRix.FrameworkBO.Interfaces.HomeDashboard.Sorting
{
    public interface IHdSortService
    {
        Task<CommandResult<HdSortListResponse>> GetSortListAsync(ObjectContext objectContext, HdSortListRequest request);
    }
}
