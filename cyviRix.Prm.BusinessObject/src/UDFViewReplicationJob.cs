/*
 * Defines no members beyond a constructor that passes the row and context to its base.
 */
namespace cyviRix.Prm.BusinessObject
{
    public class UDFViewReplicationJob : UDFViewReplicationJobBase
    {
        protected internal UDFViewReplicationJob(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext)
            : base(aRow, aContext)
        {
        }
    }
}
