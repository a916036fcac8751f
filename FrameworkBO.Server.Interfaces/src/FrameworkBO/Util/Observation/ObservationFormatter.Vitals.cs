using System.Collections.Generic;
using System.Linq;
using cyviRix.FrameworkBO.Util;
using cyviRix.Prm.BusinessObject;

namespace FrameworkBO.Util.Observation
{
    /// <summary>
    /// Text of the vital-sign entry controls: the box text (number alone) and the answer text, which the
    /// controls' SetAnswer reads back (the number, its unit, then the names of the picked modifiers).
    /// </summary>
    public static partial class ObservationFormatter
    {
        private const double CentimetresPerInch = 2.54;

        /// <summary>
        /// The value in the units the review option asks for: metric, English, both ("metric (English)"),
        /// else as the entry mode reads it.
        /// </summary>
        public static string FormatValue(ObservationValue value, bool metricEntryMode, ReviewUnitOptions reviewUnitOption)
        {
            switch (reviewUnitOption)
            {
                case ReviewUnitOptions.Metric:
                    return FormatValue(value, true);
                case ReviewUnitOptions.English:
                    return FormatValue(value, false);
                case ReviewUnitOptions.Both:
                    var metric = FormatValue(value, true);
                    var english = FormatValue(value, false);
                    return metric == english ? metric : metric + " (" + english + ")";
                default:
                    return FormatValue(value, metricEntryMode);
            }
        }

        /// <summary>
        /// The value as the entry mode reads it (a pair as "120/80", with " mmHg" when withUnits), followed
        /// by the names of its picked modifiers when withModifiers is set.
        /// </summary>
        public static string FormatValue(ObservationValue value, bool metricEntryMode, bool withUnits, bool withModifiers)
        {
            if (value == null)
                return string.Empty;
            if (value.MetricValue2Null != null)
                return GetBloodPressure(withUnits, withModifiers, value);
            return WithModifiers(FormatValue(value, metricEntryMode), withModifiers, value);
        }

        public static string RemoveTrailingZeros(string value)
        {
            return MetricConversions.RemoveTrailingZeros(value);
        }

        /// <summary>Whole feet of a length in centimetres.</summary>
        public static double GetFoot(double centimetres)
        {
            return System.Math.Floor(centimetres / CentimetresPerInch / 12);
        }

        /// <summary>Inches left over after the whole feet of a length in centimetres.</summary>
        public static double GetInch(double centimetres)
        {
            return centimetres / CentimetresPerInch - GetFoot(centimetres) * 12;
        }

        /// <summary>A length: centimetres ("cm") in metric mode, else inches (''); empty for 0.</summary>
        public static string GetCentimeter(bool metricEntryMode, bool withUnits, double centimetres)
        {
            if (centimetres == 0)
                return string.Empty;
            if (metricEntryMode)
                return Number(centimetres) + (withUnits ? " cm" : string.Empty);
            return Number(centimetres / CentimetresPerInch) + (withUnits ? "''" : string.Empty);
        }

        public static string GetHeadCircumference(bool metricEntryMode, bool withUnits, double centimetres)
        {
            return GetCentimeter(metricEntryMode, withUnits, centimetres);
        }

        /// <summary>A height: "refused", centimetres in metric mode, else feet and inches (5' 7'').</summary>
        public static string GetHeight(bool metricEntryMode, bool withUnits, ObservationValue value)
        {
            if (value.Modifier2Name == "refused")
                return "refused";
            if (value.MetricValue1Null == null || value.MetricValue1 == 0)
                return string.Empty;
            var centimetres = (double)value.MetricValue1;
            if (metricEntryMode)
                return GetCentimeter(true, withUnits, centimetres);
            return Number(GetFoot(centimetres)) + "' " + Number(System.Math.Round(GetInch(centimetres), 3)) + "''";
        }

        /// <summary>A weight: kilograms in metric mode, else pounds (and ounces when asked).</summary>
        public static string GetWeight(bool metricEntryMode, bool withUnits, double kilograms, bool withOunces)
        {
            if (kilograms == 0)
                return string.Empty;
            if (metricEntryMode)
                return Number(kilograms) + (withUnits ? " kg" : string.Empty);
            double pounds = 0, ounces = 0;
            MetricConversions.ConvertToStandardWeight(kilograms.ToString(System.Globalization.CultureInfo.CurrentCulture), ref pounds, ref ounces);
            if (withOunces)
                return Number(pounds) + (withUnits ? " lb " : " ") + Number(System.Math.Round(ounces, 1)) + (withUnits ? " oz" : string.Empty);
            return Number(System.Math.Round(pounds + ounces / 16, 2)) + (withUnits ? " lb" : string.Empty);
        }

        public static string GetHeartRate(bool withUnits, double beatsPerMinute)
        {
            return beatsPerMinute == 0 ? string.Empty : Number(beatsPerMinute) + (withUnits ? " bpm" : string.Empty);
        }

        /// <summary>"72 bpm" followed by the location, regularity and position names.</summary>
        public static string GetHeartRate(bool withUnits, bool withModifiers, ObservationValue value)
        {
            return WithModifiers(GetHeartRate(withUnits, Metric1(value)), withModifiers, value);
        }

        public static string GetSpO2(bool withUnits, double percent)
        {
            return percent == 0 ? string.Empty : Number(percent) + (withUnits ? " %" : string.Empty);
        }

        /// <summary>"97 %" followed by the condition and method names.</summary>
        public static string GetSpO2(bool withUnits, bool withModifiers, ObservationValue value)
        {
            return WithModifiers(GetSpO2(withUnits, Metric1(value)), withModifiers, value);
        }

        /// <summary>"120/80 mmHg" followed by the location, position and method names.</summary>
        public static string GetBloodPressure(bool withUnits, bool withModifiers, ObservationValue value)
        {
            var text = string.Empty;
            if (value.MetricValue1Null != null && value.MetricValue2Null != null && (value.MetricValue1 != 0 || value.MetricValue2 != 0))
                text = Number((double)value.MetricValue1) + "/" + Number((double)value.MetricValue2) + (withUnits ? " mmHg" : string.Empty);
            return WithModifiers(text, withModifiers, value);
        }

        /// <summary>
        /// The prescription held as "SPH~CYL~AXIS~PRISM~ADD~": each value followed by its label when asked
        /// ("-2.00 SPH -0.50 CYL 90 AXIS 0 PRISM 1.00 ADD"), else the values alone.
        /// </summary>
        public static string GetEyeglassPrescription(bool withLabels, ObservationValue value)
        {
            var fields = (value.ObservationValue ?? string.Empty).Split('~');
            if (fields.All(string.IsNullOrWhiteSpace))
                return string.Empty;
            var labels = new[] { "SPH", "CYL", "AXIS", "PRISM", "ADD" };
            var parts = new List<string>();
            for (int i = 0; i < labels.Length; i++)
            {
                var field = i < fields.Length ? fields[i].Trim() : string.Empty;
                parts.Add(withLabels ? field + " " + labels[i] : field);
            }
            return string.Join(" ", parts);
        }

        /// <summary>
        /// The text followed by the value's growth-chart percentile, as "(50%)", when asked for and the value has one.
        /// </summary>
        public static string AppendGrowthChartPercent(ObservationValue value, string text, bool withPercent, GrowthChartPercent growthChartPercent)
        {
            if (!withPercent || growthChartPercent == null || string.IsNullOrEmpty(text))
                return text;
            var percentile = growthChartPercent.Percent(value);
            return percentile < 0 ? text : text + " (" + System.Math.Round(percentile).ToString(System.Globalization.CultureInfo.CurrentCulture) + "%)";
        }

        private static double Metric1(ObservationValue value)
        {
            return value.MetricValue1Null == null ? 0 : (double)value.MetricValue1;
        }

        private static string WithModifiers(string text, bool withModifiers, ObservationValue value)
        {
            if (!withModifiers || text.Length == 0)
                return text;
            var names = new[] { value.Modifier1Name, value.Modifier2Name, value.Modifier3Name }.Where(n => !string.IsNullOrEmpty(n));
            return string.Join(" ", new[] { text }.Concat(names));
        }
    }
}
