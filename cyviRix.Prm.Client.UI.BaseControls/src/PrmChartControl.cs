/*
 * Wraps a ZedGraph chart so that zooming stays off and curves are added with their point symbols
 * filled white. Refresh can be called from any thread: it reposts itself to the UI thread, then
 * rescales the axes to the current data before redrawing.
 */
using ZedGraph;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace cyviRix.Prm.Client.UI.BaseControls
{
    public class PrmChartControl : ZedGraphControl
    {
        public PrmChartControl()
        {
            base.IsEnableZoom = false;
        }

        /// <summary>
        /// The four AddCurve overloads differ only in taking x/y arrays or a PointPairList, and in
        /// using the default or a caller-chosen symbol. Each one fills the symbol white and returns
        /// the curve so the caller can style it further.
        /// </summary>
        public LineItem AddCurve(string label, double[] x, double[] y, System.Drawing.Color color)
        {
            LineItem line = base.GraphPane.AddCurve(label, x, y, color, SymbolType.Default);
            line.Symbol.Fill = new Fill(System.Drawing.Color.White);
            return line;
        }

        public LineItem AddCurve(string label, PointPairList points, System.Drawing.Color color)
        {
            LineItem line = base.GraphPane.AddCurve(label, points, color, SymbolType.Default);
            line.Symbol.Fill = new Fill(System.Drawing.Color.White);
            return line;
        }

        public LineItem AddCurve(string label, double[] x, double[] y, System.Drawing.Color color, SymbolType symbolType)
        {
            LineItem line = base.GraphPane.AddCurve(label, x, y, color, symbolType);
            line.Symbol.Fill = new Fill(System.Drawing.Color.White);
            return line;
        }

        public LineItem AddCurve(string label, PointPairList points, System.Drawing.Color color, ZedGraph.SymbolType symbolType)
        {
            LineItem line = base.GraphPane.AddCurve(label, points, color, symbolType);
            line.Symbol.Fill = new Fill(System.Drawing.Color.White);
            return line;
        }

        [DefaultValue(false), Browsable(false), DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public new bool IsEnableZoom
        {
            // The getter reports false whatever was passed to the setter, and the setter still
            // forwards its value to the base control.
            get { return false; } 
            set { base.IsEnableZoom = value; }
        }

        public override void Refresh()
        {
            if (InvokeRequired)
            {
                // BeginInvoke queues the call and returns at once, so the redraw happens later on
                // the UI thread.
                BeginInvoke(new MethodInvoker(this.Refresh));
                return;
            }
            // AxisChange recomputes the axis ranges from the curves, so data added since the last
            // draw is inside the visible scale.
            AxisChange();
            base.Refresh();
        }
    }
}
