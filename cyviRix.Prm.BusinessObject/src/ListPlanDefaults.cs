/*
 * Entity class whose only member passes a data row and object context to ListPlanDefaultsBase.
 */
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    public class ListPlanDefaults : ListPlanDefaultsBase
    {
        protected internal ListPlanDefaults(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
        }
    }

}
