using System.Globalization;
using cyviRix.FrameworkBO.Util;
using cyviRix.Prm.BusinessObject;

namespace FrameworkBO.Util.Observation
{
    /// <summary>
    /// Display text of observation (result and vital) values.
    /// </summary>
    public static partial class ObservationFormatter
    {
        /// <summary>
        /// The value as its item's data type reads it. A measured value shows in metric units when
        /// metricEntryMode is set, otherwise centimetres, kilograms and degrees Celsius show as feet and
        /// inches, pounds and ounces, and degrees Fahrenheit; a pair (blood pressure) shows as "a/b".
        /// Without a data type the entered text is shown.
        /// </summary>
        public static string FormatValue(ObservationValue value, bool metricEntryMode)
        {
            if (value == null)
                return string.Empty;
            var item = value.ObservationItem;
            if (item == null || item.DataTypeIDNull == null)
                return value.ObservationValue ?? string.Empty;

            switch (item.DataTypeID)
            {
                case ListObservationItem.DataTypeIDs.StringValue:
                    return value.StringValue ?? string.Empty;
                case ListObservationItem.DataTypeIDs.IntegerValue:
                    return value.IntegerValueNull?.ToString(CultureInfo.CurrentCulture) ?? string.Empty;
                case ListObservationItem.DataTypeIDs.FloatValue:
                    return value.FloatValueNull.HasValue ? Number(value.FloatValue) : string.Empty;
                case ListObservationItem.DataTypeIDs.DateTimeValue:
                    return value.DateTimeValueNull?.ToString("g", CultureInfo.CurrentCulture) ?? string.Empty;
                case ListObservationItem.DataTypeIDs.MetricValue:
                    return FormatMeasure(value, metricEntryMode);
                default:
                    return value.ObservationValue ?? string.Empty;
            }
        }

        /// <summary>
        /// The time an observation order stands at: when it was performed, else when it was ordered.
        /// </summary>
        public static System.DateTime GetDateTime(ObservationOrder order)
        {
            return order.PerformDateTime.HasValue ? order.PerformDateTime.DateTime : order.OrderDateTime.DateTime;
        }

        private static string FormatMeasure(ObservationValue value, bool metricEntryMode)
        {
            if (value.MetricValue1Null == null)
                return value.ObservationValue ?? string.Empty;
            var metric = Number((double)value.MetricValue1);
            if (value.MetricValue2Null != null)
                return metric + "/" + Number((double)value.MetricValue2);

            var units = (value.MetricUnits ?? string.Empty).Trim();
            if (!metricEntryMode)
            {
                double whole = 0, part = 0;
                switch (units.ToLowerInvariant())
                {
                    case "cm":
                        MetricConversions.ConvertToStandardHeight(metric, ref whole, ref part);
                        return Number(whole) + "' " + Number(System.Math.Round(part, 1)) + "\"";
                    case "kg":
                        MetricConversions.ConvertToStandardWeight(metric, ref whole, ref part);
                        return Number(whole) + " lb " + Number(System.Math.Round(part, 1)) + " oz";
                    case "c":
                        return Number(System.Math.Round(MetricConversions.ConvertToFahrenheit(metric), 1)) + " F";
                }
            }
            return units.Length == 0 ? metric : metric + " " + units;
        }

        private static string Number(double number)
        {
            return MetricConversions.RemoveTrailingZeros(number.ToString("0.###", CultureInfo.CurrentCulture));
        }
    }
}
