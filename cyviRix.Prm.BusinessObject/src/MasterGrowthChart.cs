/*
 * Wraps a growth chart row in an object context through a public constructor; it adds nothing to
 * its base.
 */
using System.Data;

using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    public class MasterGrowthChart : MasterGrowthChartBase
    {
        public MasterGrowthChart(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {

        }
    }
}
