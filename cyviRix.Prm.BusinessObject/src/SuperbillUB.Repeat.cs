/*
 * Wraps SuperbillUBBase without adding members; its one constructor passes the data row and
 * context straight to the base.
 */
using Neo.Core;
namespace cyviRix.Prm.BusinessObject
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class SuperbillUB: SuperbillUBBase
    {
        public SuperbillUB(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
        }
    }
}
