using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using AppService.Core.Models.HomeDashboard.Sorting;
using AppService.Frameworks.Validation;
using cyviRix.FrameworkBO.Interfaces.HomeDashboard.Sorting;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace cyviRix.FrameworkBO.HomeDashboard.Sorting
{
    /// <summary>
    /// The sort items of a home dashboard tile's list: the active ListMisc rows of the tile's list type (the desktop's
    /// waiting list sorts by the same rows), each naming the column it sorts on (its Val), in their display order.
    /// </summary>
    public class HdSortService : IHdSortService
    {
        /// <summary>The ListMisc list type of each tile's sort items.</summary>
        public static readonly IDictionary<HdSortTypes, string> ListTypes = new Dictionary<HdSortTypes, string>
        {
            { HdSortTypes.WaitingList, "DesktopWaitingListSort" }
        };

        public Task<CommandResult<HdSortListResponse>> GetSortListAsync(ObjectContext objectContext, HdSortListRequest request)
        {
            return Task.FromResult(CommandResult.Success(new HdSortListResponse
            {
                SortType = request.SortType,
                SortItems = GetSortItems(objectContext, request.SortType)
            }));
        }

        public static List<HdSortItem> GetSortItems(ObjectContext objectContext, HdSortTypes sortType)
        {
            return new ListMiscFactory(objectContext).Find("ListType = {0}", ListTypes[sortType]).Cast<ListMisc>()
                .Where(item => !item.Inactive)
                .OrderBy(item => item.DisplayOrder)
                .Select(item => new HdSortItem { Name = item.Name, Column = item.Val })
                .ToList();
        }
    }
}
