namespace cyviRix.Prm.BusinessObject
{
  using Neo.Core;
  using System.Data;
  using Interfaces;

  /// <summary>
  /// Implements IRelXPersonWeb through members of the generated base.
  /// </summary>
  public class RelServiceSitePersonWeb : RelServiceSitePersonWebBase, IRelXPersonWeb
  {
    /// <summary>
    /// Constructor FYI - Should never be coded, This constructor is internal. Use Context.ContextObject()
    /// </summary>
    /// <param name="aRow">BusinessObject row returned from query</param>
    protected internal RelServiceSitePersonWeb(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }
  }
}
