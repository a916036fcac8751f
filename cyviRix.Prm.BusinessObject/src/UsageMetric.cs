/*
 * Forwards a data row and object context to its base class, adding nothing.
 */
namespace cyviRix.Prm.BusinessObject
{
    public class UsageMetric : UsageMetricBase
    {
        protected internal UsageMetric(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext)
            : base(aRow, aContext)
        {
        }
    }
}
