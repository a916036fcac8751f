/*
 * Charts a patient's observation items, one ZedGraph panel per item, and lists the same values in
 * a table on a second tab. ChartObservationItem is the single entry point: it loads the values
 * through ObservationGraphData.Load in a short-lived object context, builds a chart, stacks it in
 * the top-down panel and appends matching rows to the Flow list. chartedItems and chartPanels grow
 * together and are never cleared, so a panel's position matches the order its item was charted.
 * AllChartPrintImage and PrintFlow read that accumulated state to render the charts or the list
 * for printing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using Neo.Core;
using ZedGraph;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.Graphing
{
    /// <summary>
    /// Charts a patient's observations over time: one chart panel per observation item
    /// (ChartObservationItem), stacked on the Graph tab, and every charted value listed on the
    /// Flow tab. A pair of values (blood pressure) is drawn as two lines.
    /// </summary>
    [DesignTimeVisible(false)]
    public class ControlObservationGraphing : UserControl
    {
        private readonly TabControl tabs;
        private readonly TabPage tabGraph;
        private readonly TabPage tabFlow;
        private readonly FlowLayoutPanel panelCharts;
        private readonly ListView listFlow;
        /// <summary>
        /// Kept in the order items were charted; AllChartPrintImage stacks panels in this order and
        /// SizeChartPanels resizes each one.
        /// </summary>
        private readonly List<ZedGraphControl> chartPanels = new List<ZedGraphControl>();
        /// <summary>
        /// Guards against charting an item twice; an item is added only after it produced at least
        /// one point.
        /// </summary>
        private readonly List<Guid> chartedItems = new List<Guid>();
        private Guid observationItemUid;

        public ControlObservationGraphing()
        {
            MetricEntryMode = true;

            panelCharts = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true, FlowDirection = FlowDirection.TopDown, WrapContents = false };
            // Keeps every chart as wide as the scrolling panel whenever the panel is resized.
            panelCharts.Resize += (s, e) => SizeChartPanels();
            listFlow = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, GridLines = true };
            listFlow.Columns.Add("Observation", 200);
            listFlow.Columns.Add("Date", 130);
            listFlow.Columns.Add("Value", 150);

            tabGraph = new TabPage("Graph");
            tabGraph.Controls.Add(panelCharts);
            tabFlow = new TabPage("Flow");
            tabFlow.Controls.Add(listFlow);
            tabs = new TabControl { Dock = DockStyle.Fill };
            tabs.TabPages.Add(tabGraph);
            tabs.TabPages.Add(tabFlow);
            Controls.Add(tabs);
        }

        /// <summary>
        /// Raised when a chart panel was added.
        /// </summary>
        public event EventHandler ChartChanged;

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Guid PatientUid { get; set; }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IChartAccessUtilities RestrictedChartItems { get; set; }

        /// <summary>
        /// Values show in metric units when set, otherwise in English units.
        /// </summary>
        [DefaultValue(true)]
        public bool MetricEntryMode { get; set; }

        /// <summary>
        /// The item charted first; setting it charts it.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Guid ObservationItemUid
        {
            get { return observationItemUid; }
            set
            {
                observationItemUid = value;
                // Skips loading in the designer, and an empty Guid is stored without charting;
                // setting an already charted item again adds nothing because ChartObservationItem
                // checks chartedItems.
                if (!DesignMode && value != Guid.Empty)
                    ChartObservationItem(value);
            }
        }

        [Browsable(false)]
        public int NumberChartPanelsPresent
        {
            get { return chartPanels.Count; }
        }

        [Browsable(false)]
        public bool IsChartPresent
        {
            get { return chartPanels.Count > 0; }
        }

        /// <summary>
        /// True while the Flow tab is shown.
        /// </summary>
        [Browsable(false)]
        public bool FlowInView
        {
            get { return tabs.SelectedTab == tabFlow; }
        }

        /// <summary>
        /// Adds a chart panel of the item's values for the patient (once per item). False when the
        /// patient has no charted value of the item.
        /// </summary>
        public bool ChartObservationItem(Guid itemUid)
        {
            // An already charted item returns true without adding another panel or raising
            // ChartChanged; Guid.Empty returns false.
            if (itemUid == Guid.Empty || chartedItems.Contains(itemUid))
                return chartedItems.Contains(itemUid);

            List<ObservationGraphPoint> points;
            string itemName;
            using (ObjectContext objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                ListObservationItem item = new ListObservationItemFactory(objectContext).FindObject(itemUid);
                // Falls back to a generic title when the item cannot be found, while its values
                // are still loaded.
                itemName = item == null ? "Observation" : item.Name;
                points = ObservationGraphData.Load(objectContext, PatientUid, v => v.ObservationItemUid == itemUid, RestrictedChartItems, MetricEntryMode);
            }
            // The item is not recorded here, so a later call for the same item tries the load
            // again.
            if (points.Count == 0)
                return false;

            chartedItems.Add(itemUid);
            ZedGraphControl chart = CreateChart(itemName, points);
            chartPanels.Add(chart);
            panelCharts.Controls.Add(chart);
            // Called after adding so the new chart takes the panel's current width rather than its
            // own default width.
            SizeChartPanels();

            // Rows are appended per item in that item's date order, so the Flow list is grouped by
            // item in charting order and is not sorted by date overall.
            foreach (ObservationGraphPoint point in points)
            {
                var row = new ListViewItem(itemName);
                row.SubItems.Add(point.DateTime.ToString("g"));
                row.SubItems.Add(point.Text);
                listFlow.Items.Add(row);
            }

            // Raised only when a new panel was actually added.
            if (ChartChanged != null)
                ChartChanged(this, EventArgs.Empty);
            return true;
        }

        private static ZedGraphControl CreateChart(string title, List<ObservationGraphPoint> points)
        {
            var chart = new ZedGraphControl { IsShowPointValues = true, Height = 260 };
            GraphPane pane = chart.GraphPane;
            pane.Title.Text = title;
            pane.XAxis.Type = AxisType.Date;
            pane.XAxis.Title.Text = "Date";
            pane.YAxis.Title.Text = title;

            var first = new PointPairList();
            var second = new PointPairList();
            foreach (ObservationGraphPoint point in points)
            {
                // XDate turns the DateTime into ZedGraph's numeric date for the Date axis; the
                // formatted text rides along as the point's tag.
                first.Add(new XDate(point.DateTime), point.Value, point.Text);
                if (point.Value2.HasValue)
                    second.Add(new XDate(point.DateTime), point.Value2.Value, point.Text);
            }
            pane.AddCurve(title, first, Color.Blue, SymbolType.Diamond);
            // The second line appears only when some point has Value2, and it may hold fewer
            // points than the first line.
            if (second.Count > 0)
                pane.AddCurve(title + " (2)", second, Color.Red, SymbolType.Circle);
            // Recomputes the axis scales from the added curves; without it the axes would not fit
            // the data.
            chart.AxisChange();
            return chart;
        }

        private void SizeChartPanels()
        {
            // Example: a client width of 800 with a 17-pixel scrollbar gives 800 - 17 - 6 = 777;
            // widths never go below 200.
            int width = Math.Max(200, panelCharts.ClientSize.Width - SystemInformation.VerticalScrollBarWidth - 6);
            foreach (ZedGraphControl chart in chartPanels)
                chart.Width = width;
        }

        /// <summary>
        /// Every chart panel, stacked top to bottom, as one picture of the size given.
        /// </summary>
        public Image AllChartPrintImage(int height, int width, int dpi, string title)
        {
            // Math.Max keeps the Bitmap at least 1×1 when zero or negative sizes are passed.
            var image = new Bitmap(Math.Max(1, width), Math.Max(1, height));
            using (Graphics graphics = Graphics.FromImage(image))
            {
                graphics.Clear(Color.White);
                int top = 0;
                if (!string.IsNullOrEmpty(title))
                {
                    using (var font = new Font("Arial", 12f, FontStyle.Bold))
                        graphics.DrawString(title, font, Brushes.Black, 0, 0);
                    // Charts start below a 24-pixel band reserved for the title.
                    top = 24;
                }
                // With no panels, the picture holds only the white background and any title.
                if (chartPanels.Count == 0)
                    return image;

                // Example: height 1000 with a title gives (1000 - 24) / 3 = 325 per panel for
                // three panels; the remainder of the integer division is left blank at the bottom.
                int panelHeight = Math.Max(1, (height - top) / chartPanels.Count);
                foreach (ZedGraphControl chart in chartPanels)
                {
                    // Renders each pane at the print size and dpi, independent of its size on
                    // screen.
                    using (Image panel = chart.GraphPane.GetImage(width, panelHeight, dpi))
                        graphics.DrawImage(panel, 0, top, width, panelHeight);
                    top += panelHeight;
                }
            }
            return image;
        }

        /// <summary>
        /// Prints the Flow list (with a preview first when previewPrint is set).
        /// </summary>
        public void PrintFlow(bool previewPrint)
        {
            // Captured by both handlers, so the row position carries over from one page to the
            // next.
            int nextRow = 0;
            using (var document = new PrintDocument())
            {
                document.DocumentName = "Observation Flow";
                // Resets before each run, so printing from the preview dialog after the preview
                // has rendered starts again at the first row.
                document.BeginPrint += (s, e) => nextRow = 0;
                document.PrintPage += (s, e) =>
                {
                    using (var font = new Font("Arial", 9f))
                    using (var bold = new Font("Arial", 9f, FontStyle.Bold))
                    {
                        float lineHeight = font.GetHeight(e.Graphics) + 2;
                        float y = e.MarginBounds.Top;
                        // Column offsets are in the same hundredths-of-an-inch units as
                        // MarginBounds, placing Date at 2.6 and Value at 4.2 inches from the left
                        // margin.
                        float[] columns = { e.MarginBounds.Left, e.MarginBounds.Left + 260, e.MarginBounds.Left + 420 };
                        e.Graphics.DrawString("Observation", bold, Brushes.Black, columns[0], y);
                        e.Graphics.DrawString("Date", bold, Brushes.Black, columns[1], y);
                        e.Graphics.DrawString("Value", bold, Brushes.Black, columns[2], y);
                        y += lineHeight;
                        // A row is drawn only if it fits whole above the bottom margin; otherwise
                        // it waits for the next page.
                        while (nextRow < listFlow.Items.Count && y + lineHeight <= e.MarginBounds.Bottom)
                        {
                            ListViewItem row = listFlow.Items[nextRow++];
                            for (int i = 0; i < columns.Length; i++)
                                e.Graphics.DrawString(row.SubItems[i].Text, font, Brushes.Black, columns[i], y);
                            y += lineHeight;
                        }
                        // Asks for another page while rows remain; PrintPage then runs again and
                        // continues from nextRow.
                        e.HasMorePages = nextRow < listFlow.Items.Count;
                    }
                };

                if (previewPrint)
                {
                    using (var preview = new PrintPreviewDialog { Document = document })
                        preview.ShowDialog(this);
                }
                else
                {
                    document.Print();
                }
            }
        }
    }
}
