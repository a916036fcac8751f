using System.Collections.Generic;

namespace AppService.Core.Models.HomeDashboard.Sorting
{
    public partial class HdSortListRequest
    {
        public HdSortTypes SortType { get; set; }
    }

    /// <summary>The columns a tile's list can be sorted on (its sort items), in their default order.</summary>
    public partial class HdSortListResponse
    {
        public HdSortTypes SortType { get; set; }
        public List<HdSortItem> SortItems { get; set; }
    }

    public partial class HdSortItem
    {
        public string Name { get; set; }
        public string Column { get; set; }
    }

    /// <summary>The order a list is asked in: each column in turn; none given, the tile's default sort items.</summary>
    public partial class HdSortOrderings
    {
        public List<HdSortOrdering> Orderings { get; set; } = new List<HdSortOrdering>();
    }

    public partial class HdSortOrdering
    {
        public string Column { get; set; }
        public bool Descending { get; set; }
    }

    /// <summary>The home dashboard tiles whose lists have sort items (ListMisc rows of the tile's list type).</summary>
    public enum HdSortTypes
    {
        WaitingList
    }
}
