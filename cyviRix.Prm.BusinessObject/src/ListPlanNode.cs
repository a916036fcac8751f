using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Plan node lookup entity.
    /// </summary>
    public class ListPlanNode : ListPlanNodeBase
    {
        /// <summary>Initializes a new instance of the <see cref="ListPlanNode"/> class.</summary>
        /// <param name="aRow">The row.</param>
        /// <param name="aContext">The context.</param>
        protected internal ListPlanNode(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
        }
    }
}
