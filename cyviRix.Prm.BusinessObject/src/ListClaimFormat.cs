/*
 * Extends Clean so that a claim format first cleans each related ClaimFormatOption with the same
 * flag, then cleans itself.
 */
using Neo.Core;

using cyviRix.Prm.BusinessObject.Interfaces;

namespace cyviRix.Prm.BusinessObject
{
  public class ListClaimFormat : ListClaimFormatBase
  {
    protected internal ListClaimFormat(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext)
        : base(aRow, aContext) { }
    public override void Clean(bool removeForeignKeyReferences = true)
    {
      // The children are cleaned before base.Clean. Sorting by FixedValue only sets the order in
      // which they are visited.
      IEntityObjectList<ClaimFormatOption> options = ClaimFormatOptionClaimFormat.GetSortedList("FixedValue", SortDirection.Ascending);
      foreach (ClaimFormatOption option in options)
      {
        option.Clean(removeForeignKeyReferences);
      }
      base.Clean(removeForeignKeyReferences);
    }
  }
}
