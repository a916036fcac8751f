/*
 * HasValidTree checks that the collection status levels, sorted by BalanceFrom, cover every
 * balance from zero upward without gaps.
 */
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
  public class ListCollectionStatus : ListCollectionStatusBase
  {
    protected internal ListCollectionStatus(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext)
        : base(aRow, aContext) { }

    internal bool HasValidTree
    {
      get
      {
        var levels = CollectionStatusLevelCollectionStatus.GetSortedList("BalanceFrom", SortDirection.Ascending);
        if (levels != null && levels.Count > 0)
        {
          //I want to verify the top and bottom levels
          if (levels[0].BalanceFrom == 0.0M || levels[0].BalanceFrom == (1.0M / 100.0M))
          {
            // The lowest level must start at 0 or 0.01, and the top level must have no upper bound
            // and GreaterThan set.
            if (levels[levels.Count - 1].BalanceToNull == null && levels[levels.Count - 1].GreaterThan)
            {
              for (int i = 1; i < levels.Count; i++)
              {
                // Each level must end exactly one cent below the next level's start. For example,
                // 0.00–99.99 followed by 100.00 passes, but 0.00–99.98 followed by 100.00 fails.
                if ((levels[i - 1].BalanceToNull == null) || (levels[i - 1].BalanceTo != (levels[i].BalanceFrom - (1.0M / 100.0M))))
                {
                  return false;
                }
              }
              return true;
            }
          }
        }
        return false;
      }
    }
  }
}
