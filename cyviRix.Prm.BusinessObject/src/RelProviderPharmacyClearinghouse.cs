namespace cyviRix.Prm.BusinessObject
{
  using System;
  using Neo.Core;
  using System.Data;
  using Neo.Core.Util;

  /// <summary>
  /// Hand-written extension of the generated base that adds the e-prescribe readiness check.
  /// </summary>
  public class RelProviderPharmacyClearinghouse : RelProviderPharmacyClearinghouseBase
  {
    /// <summary>
    /// Constructor FYI - Should never be coded, This constructor is internal. Use Context.ContextObject()
    /// </summary>
    /// <param name="aRow">BusinessObject row returned from query</param>
    protected internal RelProviderPharmacyClearinghouse(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }


    ///<summary>
    /// Related Provider must be active and have a DEA, or have an NPI
    ///</summary>
    public bool ReadyToEPrescribe
    {
      get
      {
        // The related Provider is read inside ObjectContextUnloadType scoped to Provider.
        using (new ObjectContextUnloadType(this.Context, typeof(Provider)))
        {
          // Active with a non-empty DEA, or any non-empty NPI; with an NPI, an inactive provider
          // still counts as ready.
          return (!this.Provider.Inactive && this.Provider.DEA != null && this.Provider.DEA != String.Empty) ||
            (this.Provider.NPI != null && this.Provider.NPI != String.Empty);              
        }
      }
    }

  }
}
