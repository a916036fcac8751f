namespace cyviRix.Prm.BusinessObject
{
  using Neo.Core;
  using System.Data;

  /// <summary>
  /// Hand-written extension of the generated base; it adds nothing beyond the constructor.
  /// </summary>
  public class RelUserPRMDesktopControl : RelUserPRMDesktopControlBase
  {
    /// <summary>
    /// Constructor FYI - Should never be coded, This constructor is internal. Use Context.ContextObject()
    /// </summary>
    /// <param name="aRow">BusinessObject row returned from query</param>
    protected internal RelUserPRMDesktopControl(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }
  }
}
