/*
 * Its only member is a constructor that passes a DataRow and an ObjectContext to its base.
 */
using Neo.Core;
using Neo.Framework;
using System.Data;

namespace cyviRix.Prm.BusinessObject
{
    public class ListSmartChartActionType : ListSmartChartActionTypeBase
    {
        protected internal ListSmartChartActionType(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }
    }
}
