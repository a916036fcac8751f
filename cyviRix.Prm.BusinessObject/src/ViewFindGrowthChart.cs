/*
 * Hides the base XAxisUnit, YAxisUnit and AgeRangeUnit properties with versions that cast the
 * stored value to ListGrowthChart.AxisUnits. Because they use new rather than override, a
 * reference typed as the base class still returns the uncast values.
 */
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class ViewFindGrowthChart: ViewFindGrowthChartBase
	{
		protected internal ViewFindGrowthChart(System.Data.DataRow aRow, ObjectContext aContext) : 
			base(aRow, aContext)
		{
		}

        new public ListGrowthChart.AxisUnits XAxisUnit
        {
            get { return (ListGrowthChart.AxisUnits)base.XAxisUnit; }
        }

        new public ListGrowthChart.AxisUnits YAxisUnit
        {
            get { return (ListGrowthChart.AxisUnits)base.YAxisUnit; }
        }

        new public ListGrowthChart.AxisUnits AgeRangeUnit
        {
            get { return (ListGrowthChart.AxisUnits)base.AgeRangeUnit; }
        }
	}
}
