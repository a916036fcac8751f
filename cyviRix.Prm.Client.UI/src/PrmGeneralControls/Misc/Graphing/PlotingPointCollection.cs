/*
 * Chart points pair a value and timestamp with tooltip text and a high/low range, and are gathered
 * in an untyped ArrayList whose property copies them out as a typed array.
 */
using System;
using System.Collections;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.Graphing
{
    /// <summary>
    /// PlotingPoint represents the value, that will be plotted on Chart.
    /// </summary>
    public class PlotingPoint
    {
        #region VARIABLES
        public double Value = default(double);
        public DateTime DateTime = DateTime.MinValue;
        public string ToolTipText = "";
        public double HighRangeValue = default(double);
        public double LowRangeValue = default(double);
        #endregion

        #region INSTANCE CONSTRUCTOR

        /// <summary>
        /// The shorter constructors chain to the five-argument one, giving zero value,
        /// DateTime.MinValue, an empty tooltip and a zero range.
        /// </summary>
        public PlotingPoint() : this(0, DateTime.MinValue) { }
        public PlotingPoint(double value, DateTime dateTime) : this(value, dateTime, "") { }
        public PlotingPoint(double value, DateTime dateTime, string toolTipText) : this(value, dateTime, toolTipText, 0, 0) {}
        public PlotingPoint(double value, DateTime dateTime, string toolTipText,double highRangeValue,double lowRangeValue)
        {
            Value = value;
            DateTime = dateTime;
            ToolTipText = toolTipText;
            HighRangeValue = highRangeValue;
            LowRangeValue = lowRangeValue;
        }
        #endregion
    }
    /// <summary>
    /// PlotingPointCollection represents collection of PlotingPoints.
    /// </summary>
    public class PlotingPointCollection : ArrayList
    {
        public PlotingPoint[] PlotingPoints
        {
            get
            {
                PlotingPoint[] objPlotingPoints = new PlotingPoint[this.Count];
                // ToArray with the element type throws InvalidCastException if any element is not
                // a PlotingPoint. The returned array is new, so replacing its slots leaves the
                // list unchanged, but the points themselves are shared.
                this.ToArray(typeof(PlotingPoint)).CopyTo(objPlotingPoints, 0);
                return (objPlotingPoints);
            }
        }
    }
}
