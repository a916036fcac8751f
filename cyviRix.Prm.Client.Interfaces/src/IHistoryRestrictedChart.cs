/*
 * Holds a settable IChartAccessUtilities instance named RestrictedChart.
 */
using cyviRix.FrameworkBO.Interfaces;

namespace cyviRix.Prm.Client.Interfaces {

    public interface IHistoryRestrictedChart {
        IChartAccessUtilities RestrictedChart { get; set; }
    }
}
