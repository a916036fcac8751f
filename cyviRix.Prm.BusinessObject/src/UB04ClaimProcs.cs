/*
 * Adds no behavior; its constructor just passes the row and context to its base.
 */
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    public class UB04ClaimProcs : UB04ClaimProcsBase
    {
        protected internal UB04ClaimProcs(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext)
            : base(aRow, aContext)
        {
        }
    }
}
