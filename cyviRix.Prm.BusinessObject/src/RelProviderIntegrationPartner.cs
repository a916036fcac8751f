namespace cyviRix.Prm.BusinessObject
{
  using System;
  using Neo.Core;
  using System.Data;

  /// <summary>
  /// Exposes Identifier as nullable even though the generated field is non-nullable.
  /// </summary>
  public class RelProviderIntegrationPartner : RelProviderIntegrationPartnerBase
  {
    /// <summary>
    /// Constructor FYI - Should never be coded, This constructor is internal. Use Context.ContextObject()
    /// </summary>
    /// <param name="aRow">BusinessObject row returned from query</param>
    protected internal RelProviderIntegrationPartner(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }

    /// <summary>
    /// Override getting the Nullable Identifier since the Identifier field was set to be non-nullable so design-time conditional logic can be applied.
    /// </summary>
    /// <param name="propName"></param>
    /// <returns></returns>
    public override object GetProperty(string propName)
    {
      switch (propName)
      {
        // Lets by-name property reads return null for a missing identifier instead of the
        // non-nullable field value.
        case nameof(this.NullableIdentifier):
          return this.NullableIdentifier;
      }
      return base.GetProperty(propName);
    }

    /// <summary>
    /// The nullable Identifier. Because the Identifier field was set to be non-nullable so design-time conditional logic can be applied, this property will exist to provide the actual identifier.
    /// </summary>
    public string NullableIdentifier
    {
      get
      {
        // IsDBNullValue is checked first, so the non-nullable Identifier getter is never read for
        // a DBNull column.
        return this.IsDBNullValue("Identifier") == true ? null : this.Identifier;
      }
    }

  }
}
