/*
 * Entity class whose only member passes a data row and object context to
 * ListPlanSymptomConditionBase.
 */
using Neo.Core;
using Neo.Framework;
using System.Data;

namespace cyviRix.Prm.BusinessObject
{
    public class ListPlanSymptomCondition : ListPlanSymptomConditionBase
    {
        protected internal ListPlanSymptomCondition(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {

        }
    }

}
