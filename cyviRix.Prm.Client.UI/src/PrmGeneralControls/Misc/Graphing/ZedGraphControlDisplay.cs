/*
 * Explicitly numbered options for a ZedGraph display: plotting the X axis by count or by date, and
 * choosing which axes draw major grid lines.
 */
using System;
using System.Windows.Forms;
using ZedGraph;


namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.Graphing
{
    #region Public Enum

    public enum XAxisPottingMode
    {
        ByCount = 0,    // ByCount
        ByDate = 1      // ByDate
    }

    public enum MajorGridMode
    {
        None = 0,       // None
        XAxis = 1,      // XAxis
        YAxis = 2,      // YAxis
        BothAxis = 3,   // BothAxis
    }
    #endregion
}
