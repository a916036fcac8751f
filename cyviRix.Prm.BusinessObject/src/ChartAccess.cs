/*
 * Chart access entity; the constructor forwards its row and context.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System.Data;
    using Neo.Core;

    public class ChartAccess : ChartAccessBase
    {
  
        protected internal ChartAccess(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }
    }
}
