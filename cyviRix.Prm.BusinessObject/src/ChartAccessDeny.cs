/*
 * Chart access denial entity; the constructor simply forwards its row and context.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System.Data;
    using Neo.Core;

    public class ChartAccessDeny : ChartAccessDenyBase
    {
  
        protected internal ChartAccessDeny(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }
        
    }
}
