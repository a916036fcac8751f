/*
 * IsClaimFormatValue is true when there is no related value-type-type row, or when that row's Tag
 * is "ClaimFormatValue".
 */
using Neo.Core;


namespace cyviRix.Prm.BusinessObject
{
  public class ListClaimFormatOptionType : ListClaimFormatOptionTypeBase
  {
    protected internal ListClaimFormatOptionType(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext)
        : base(aRow, aContext) { }

    public bool IsClaimFormatValue
    {
      get
      {
        return ClaimFormatValueTypeType == null || ClaimFormatValueTypeType.Tag == "ClaimFormatValue";
      }
    }
  }
}
