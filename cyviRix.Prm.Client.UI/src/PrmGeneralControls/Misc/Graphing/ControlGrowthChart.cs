/*
 * Draws the chart again whenever Person is set or another measure is chosen in the combo box. The
 * redraw clears the curves, loads the person's matching observations, and picks the infant or the
 * 2-20 data set from the larger of two ages. It then adds seven percentile curves and a red curve
 * of the person's values, and ends by raising ChartRefreshed. The chosen measure is kept as a
 * per-user setting under the name passed in. PrintImage renders the current pane to an image.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Neo.Core;
using ZedGraph;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.Graphing
{
    /// <summary>
    /// A person's growth chart: the CDC percentile curves (MasterGrowthChart rows of the person's
    /// gender) for the chosen measure, with the person's own measurements plotted by age in
    /// months. Below 36 months the infant charts are used, from then on the 2-20 year charts.
    /// </summary>
    [DesignTimeVisible(false)]
    public class ControlGrowthChart : UserControl
    {
        /// <summary>
        /// The key under which the chosen measure's index is stored.
        /// </summary>
        private const string SettingName = "GrowthChart";

        private readonly ComboBox comboChart;
        private readonly ZedGraphControl chart;
        private Person person;
        private bool chartPresent;

        /// <summary>
        /// The order must match the combo items, because the selected index is cast to this enum.
        /// </summary>
        private enum ChartKind
        {
            WeightForAge,
            LengthForAge,
            HeadCircumferenceForAge,
            BodyMassIndexForAge
        }

        public ControlGrowthChart()
        {
            comboChart = new ComboBox { Dock = DockStyle.Top, DropDownStyle = ComboBoxStyle.DropDownList };
            comboChart.Items.AddRange(new object[] { "Weight for Age", "Length/Stature for Age", "Head Circumference for Age", "BMI for Age" });
            // Set before the handler is attached, so constructing the control draws nothing.
            comboChart.SelectedIndex = 0;
            comboChart.SelectedIndexChanged += (s, e) => RefreshChart();
            chart = new ZedGraphControl { Dock = DockStyle.Fill, IsShowPointValues = true };
            Controls.Add(chart);
            // Added last, so the combo takes the top edge first, and the chart fills the space
            // below it.
            Controls.Add(comboChart);
        }

        /// <summary>
        /// Raised after the chart was drawn again (new person or other measure).
        /// </summary>
        public event EventHandler ChartRefreshed;

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Person Person
        {
            get { return person; }
            set
            {
                person = value;
                // In the designer, setting the person stores the value but draws nothing.
                if (!DesignMode)
                    RefreshChart();
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IChartAccessUtilities RestrictedChartItems { get; set; }

        /// <summary>
        /// True when percentile curves or measurements are drawn.
        /// </summary>
        [Browsable(false)]
        public bool IsChartPresent
        {
            get { return chartPresent; }
        }

        /// <summary>
        /// Restores the measure last shown.
        /// </summary>
        public void LoadConfiguration(string name)
        {
            // Defaults to index 0; an out-of-range index is ignored. A change of index redraws
            // through the SelectedIndexChanged handler.
            int index = PrmApplication.ApplicationContext.CurrentUser.GetSetting<int>(name, SettingName, 0);
            if (index >= 0 && index < comboChart.Items.Count)
                comboChart.SelectedIndex = index;
        }

        public void SaveConfiguration(string name)
        {
            PrmApplication.ApplicationContext.CurrentUser.SetSetting(name, SettingName, comboChart.SelectedIndex, false);
        }

        public Image PrintImage(int width, int height)
        {
            // Sizes are forced to at least 1 pixel, and the image is rendered at 96 dpi.
            return chart.GraphPane.GetImage(Math.Max(1, width), Math.Max(1, height), 96f);
        }

        private void RefreshChart()
        {
            GraphPane pane = chart.GraphPane;
            pane.CurveList.Clear();
            chartPresent = false;
            // Math.Max guards against an index of -1 when nothing is selected.
            ChartKind kind = (ChartKind)Math.Max(0, comboChart.SelectedIndex);
            pane.Title.Text = comboChart.Text;
            pane.XAxis.Title.Text = "Age (months)";
            pane.YAxis.Title.Text = kind == ChartKind.WeightForAge ? "Weight (kg)" : kind == ChartKind.BodyMassIndexForAge ? "BMI (kg/m²)" : "Centimeters";

            // Without a person or a birthdate, only the empty axes are drawn, and IsChartPresent
            // stays false.
            if (person != null && person.Birthdate.HasValue)
            {
                using (ObjectContext objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
                {
                    var vitalInfo = new VitalInfo();
                    List<ObservationGraphPoint> points = ObservationGraphData.Load(objectContext, person.PersonUid, v => IsMeasureOf(v, kind), RestrictedChartItems, true);
                    double ageNow = vitalInfo.AgeInMonthsSinceBirth(person, DateTime.MinValue);
                    // With no measurements, lastAge equals ageNow.
                    double lastAge = points.Count > 0 ? points.Max(p => vitalInfo.AgeInMonthsSinceBirth(person, p.DateTime)) : ageNow;

                    // For example, ages of 30 and 40 months give 40, so the 2-20 charts are used;
                    // 30 and 20 give 30, so the infant charts are used.
                    AddPercentileCurves(objectContext, pane, kind, GetGender(person), Math.Max(ageNow, lastAge) < 36);

                    var measured = new PointPairList();
                    foreach (ObservationGraphPoint point in points)
                        measured.Add(vitalInfo.AgeInMonthsSinceBirth(person, point.DateTime), point.Value, point.DateTime.ToShortDateString() + ": " + point.Text);
                    if (measured.Count > 0)
                    {
                        LineItem curve = pane.AddCurve(person.Caption, measured, Color.Red, SymbolType.Circle);
                        curve.Line.Width = 2f;
                    }
                    // True when either percentile curves or the person's own values were added.
                    chartPresent = pane.CurveList.Count > 0;
                }
            }

            // The axis scales are recalculated for the new curves before the repaint.
            chart.AxisChange();
            chart.Invalidate();
            if (ChartRefreshed != null)
                ChartRefreshed(this, EventArgs.Empty);
        }

        private static bool IsMeasureOf(ObservationValue value, ChartKind kind)
        {
            // Values with no observation item never match any measure.
            ListObservationItem item = value.ObservationItem;
            if (item == null)
                return false;
            switch (kind)
            {
                case ChartKind.WeightForAge:
                    return item.ControlTypeUid == SystemGuid.Control_Type_Weight;
                case ChartKind.LengthForAge:
                    return item.ControlTypeUid == SystemGuid.Control_Type_Height;
                case ChartKind.HeadCircumferenceForAge:
                    return item.ControlTypeUid == SystemGuid.Control_Type_Head_Circumference;
                default:
                    // BMI is matched by the observation item itself, while the other measures are
                    // matched by control type.
                    return value.ObservationItemUid == SystemGuid.Vital_BMI;
            }
        }

        /// <summary>
        /// 1 male, 2 female, 0 unknown - as the growth chart rows are keyed.
        /// </summary>
        private static short GetGender(Person person)
        {
            if (person.GenderUid != Guid.Empty && person.Gender != null && !person.Gender.IsDBNullValue("ANSICode"))
            {
                // Only the first letter of the ANSI code counts, in any case; for example, "F"
                // gives 2. A missing code gives 0.
                string ansi = person.Gender.ANSICode.ToLower();
                if (ansi.StartsWith("m"))
                    return 1;
                if (ansi.StartsWith("f"))
                    return 2;
            }
            return 0;
        }

        private static void AddPercentileCurves(ObjectContext objectContext, GraphPane pane, ChartKind kind, short gender, bool infant)
        {
            string dataType;
            switch (kind)
            {
                case ChartKind.WeightForAge:
                    dataType = infant ? "Weight_For_Age_0_36" : "Weight_for_Age_2_20";
                    break;
                case ChartKind.LengthForAge:
                    dataType = infant ? "Length_For_Age_0_36" : "Stature_for_Age_2_20";
                    break;
                case ChartKind.HeadCircumferenceForAge:
                    // Head circumference and BMI each have one data set, so the infant flag does
                    // not change them.
                    dataType = "Head_For_Age_0_36";
                    break;
                default:
                    dataType = "BMI";
                    break;
            }

            // Inactive rows are dropped, and the rest are sorted by age so each line runs from
            // left to right; with no rows, no curves are added.
            List<MasterGrowthChart> rows = new MasterGrowthChartFactory(objectContext)
                .Find("Gender = {0} AND DataType = {1}", gender, dataType)
                .Where(r => !r.Inactive)
                .OrderBy(r => r.Agemos)
                .ToList();
            if (rows.Count == 0)
                return;

            // The names serve as legend labels and also mark the 50th percentile for its styling.
            var percentiles = new[]
            {
                new { Name = "5th", Value = (Func<MasterGrowthChart, double>)(r => r.P5) },
                new { Name = "10th", Value = (Func<MasterGrowthChart, double>)(r => r.P10) },
                new { Name = "25th", Value = (Func<MasterGrowthChart, double>)(r => r.P25) },
                new { Name = "50th", Value = (Func<MasterGrowthChart, double>)(r => r.P50) },
                new { Name = "75th", Value = (Func<MasterGrowthChart, double>)(r => r.P75) },
                new { Name = "90th", Value = (Func<MasterGrowthChart, double>)(r => r.P90) },
                new { Name = "95th", Value = (Func<MasterGrowthChart, double>)(r => r.P95) }
            };
            foreach (var percentile in percentiles)
            {
                var curvePoints = new PointPairList();
                foreach (MasterGrowthChart row in rows)
                    curvePoints.Add(row.Agemos, percentile.Value(row));
                // The 50th percentile is drawn dark green and 2 wide, and the others gray and 1
                // wide.
                LineItem curve = pane.AddCurve(percentile.Name, curvePoints, percentile.Name == "50th" ? Color.DarkGreen : Color.Gray, SymbolType.None);
                curve.Line.Width = percentile.Name == "50th" ? 2f : 1f;
            }
        }
    }
}
