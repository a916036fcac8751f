/*
 * Adds only a constructor that forwards a DataRow and ObjectContext to its base.
 */
using Neo.Core;
using Neo.Framework;
using System.Data;

namespace cyviRix.Prm.BusinessObject
{
    public class SmartChartAction : SmartChartActionBase
    {
        protected internal SmartChartAction(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }
    }
}
