/*
 * Entity class whose only member passes a data row and object context to ListPlanGroupBase.
 */
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    public class ListPlanGroup : ListPlanGroupBase
    {

        protected internal ListPlanGroup(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
            
        }

    }
}
