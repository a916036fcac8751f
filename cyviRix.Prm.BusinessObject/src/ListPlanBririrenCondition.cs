/*
 * Adds nothing to ListPlanBririrenConditionBase; its protected internal constructor only forwards
 * the data row and object context, so outside code cannot call it directly.
 */
using Neo.Core;
using Neo.Framework;
using System.Data;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Plan BRIRIREN condition lookup entity.
    /// </summary>
    public class ListPlanBririrenCondition : ListPlanBririrenConditionBase
    {
        protected internal ListPlanBririrenCondition(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
        }
    }

}
