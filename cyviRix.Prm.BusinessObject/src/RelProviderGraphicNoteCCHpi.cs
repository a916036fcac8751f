namespace cyviRix.Prm.BusinessObject
{
  using Interfaces;
  using System;
  using Neo.Core;
  using System.Data;

  /// <summary>
  /// Adds only the Uid that IRelProviderGraphicNote requires, mapped to this table's primary key.
  /// </summary>
  public class RelProviderGraphicNoteCCHpi : RelProviderGraphicNoteCCHpiBase, IRelProviderGraphicNote
  {
    /// <summary>
    /// Constructor FYI - Should never be coded, This constructor is internal. Use Context.ContextObject()
    /// </summary>
    /// <param name="aRow">BusinessObject row returned from query</param>
    protected internal RelProviderGraphicNoteCCHpi(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }

    public Guid Uid { get { return this.RelProviderGraphicNoteCCHpiUid; } }

  }
}
