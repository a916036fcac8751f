/*
 * Entity for a chart access message routing row, forwarding its row and context to the base class.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System.Data;
    using Neo.Core;

    public class ChartAccessMessageRouting : ChartAccessMessageRoutingBase
    {
  
        protected internal ChartAccessMessageRouting(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }
        
    }
}
