using System;
using AppService.Core.Models.HomeDashboard.Sorting;

namespace AppService.Core.Models.HomeDashboard.WaitingList
{
    public partial class WaitingListDetailDeleteResponseDto
    {
    }

    public partial class WaitingListDto
    {
    }

    public partial class WaitingListGetRequest
    {
        public bool IncludeInactive { get; set; }
        public HdSortOrderings SortOrderings { get; set; }
        public Guid WaitingListId { get; set; }
    }
}
