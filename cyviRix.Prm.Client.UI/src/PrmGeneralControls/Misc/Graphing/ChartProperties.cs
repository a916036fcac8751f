using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

using ZedGraph;
using cyviRix.Prm.Client.UI.BaseControls;


namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.Graphing
{
    /// <summary>
    /// This is the model class which contains properties of our chart and used in the configuration for the Chart etc.
    /// </summary>
    public class ChartProperties
    {
         //instance of our datapoints containing individual datapoint(PlotingPoint) of our type ,values/name etc)
        PlotingPointCollection _dataPoints= new PlotingPointCollection();
       
        public double UpperControlLimit;
        public double LowerControlLimit;
        public double MovingRangeSum;
        public double IndividualsX;

        //number of control points
        public int NumberOfControlPoints;

       
        public string LegendLabelText ="";
       
        /// <summary>
        /// The DefaultValue attribute says false but the field starts true.
        /// </summary>
        [DefaultValue(false)]
        public bool PlotControlLimits = true;


       
        public bool PlotHighLowRangeLine = true;

     

        /// <summary>
        /// Number of datapoints for this chart
        /// </summary>
        public int NumberOfDataPoints
        {
            get { return DataPoints.Count; }
        }

        /// <summary>
        /// Datapoints for this chart
        /// </summary>
        public PlotingPointCollection DataPoints
        {
            get { return this._dataPoints; }
            set { this._dataPoints = value; }
        }

       

        /// <summary>
        /// Controlling the color of control lines
        /// </summary>
        public Color ControlLimitColor = Color.Gray;

        /// <summary>
        /// controlling the color of data plotting line
        /// </summary>
        public Color PlottingColor = Color.Black;

    

        public bool YAsixRight = false;
       

        public SymbolType Symbol = SymbolType.Diamond;

       
        /// <summary>
		/// Gets or sets a value indicating whether [graph as events].
		/// </summary>
		/// <value><c>true</c> if [graph as events]; otherwise, <c>false</c>.</value>
		public bool GraphAsEvents = false;

       
        public bool UseDefaultLineSetting = false;
       

        /// <summary>
        /// Copies the computed statistics back onto this model using auto-chosen factors; the
        /// moving range limit is not copied.
        /// </summary>
        public void SetControlLimits()
        {
            CalulateLimits l = new CalulateLimits();
            // Must precede the DataPoints assignment, which triggers the calculation.
            l.AutoCalulateDeviation = true;
            l.DataPoints = this._dataPoints.PlotingPoints;

            this.IndividualsX = l.IndividualsX;
            this.MovingRangeSum = l.MovingRangeSum;
            this.LowerControlLimit = l.LowerControlLimit;
            this.UpperControlLimit = l.UpperControlLimit;
            this.NumberOfControlPoints = l.NumberOfControlPoints;
        }

    }
}
