/*
 * Its only member is a constructor that passes a DataRow and an ObjectContext to its base.
 */
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    public class MasterExtendedGrowthChart : MasterExtendedGrowthChartBase
    {
        protected internal MasterExtendedGrowthChart(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }
    }
}
