namespace cyviRix.Prm.BusinessObject
{
  using Neo.Core;
  using System.Data;

  /// <summary>
  /// Hand-written extension of the generated base; unlike most siblings its constructor is public.
  /// </summary>
  public class RelProviderMapping : RelProviderMappingBase
  {
    /// <summary>
    /// Constructor FYI - Should never be coded, This constructor is internal. Use Context.ContextObject()
    /// </summary>
    /// <param name="aRow">BusinessObject row returned from query</param>
    public RelProviderMapping(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }
  }
}
