namespace cyviRix.Prm.BusinessObject
{
  using Neo.Core;
  using System.Data;

  /// <summary>
  /// Business object for the RelScrubItemScrubProfileBase table.
  /// </summary>
  public class RelScrubItemScrubProfile : RelScrubItemScrubProfileBase
  {
    /// <summary>
    /// Constructor FYI - Should never be coded, This constructor is internal. Use Context.ContextObject()
    /// </summary>
    /// <param name="aRow">BusinessObject row returned from query</param>
    protected internal RelScrubItemScrubProfile(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }
  }
}
