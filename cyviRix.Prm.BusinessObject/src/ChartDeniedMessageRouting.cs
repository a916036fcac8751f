/*
 * Entity for a denied-chart message routing row, forwarding its row and context to the base class.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System.Data;
    using Neo.Core;

    public class ChartDeniedMessageRouting : ChartDeniedMessageRoutingBase
    {
  
        protected internal ChartDeniedMessageRouting(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }
        
    }
}
