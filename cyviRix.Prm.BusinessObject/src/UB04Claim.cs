/*
 * Passes a data row and its object context to the base class, nothing more.
 */
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    public class UB04Claim : UB04ClaimBase
    {
        protected internal UB04Claim(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext)
            : base(aRow, aContext)
        {
        }
    }
}
