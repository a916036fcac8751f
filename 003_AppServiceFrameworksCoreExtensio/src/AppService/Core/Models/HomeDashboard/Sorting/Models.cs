namespace AppService.Core.Models.HomeDashboard.Sorting
{
    public partial class HdSortListRequest
    {
        public HdSortTypes SortType { get; set; }
    }

    public partial class HdSortListResponse
    {
    }

    public partial class HdSortOrderings
    {
    }

    public partial class HdSortTypes
    {
    }
}
