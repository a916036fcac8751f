/*
 * Turns a patient's observation values into chart points. Load fetches every value whose order
 * belongs to the patient and keeps those that match the caller's predicate and have an order.
 * Values from restricted visits are dropped. Each remaining value takes its number from the first
 * source present: metric pair, float, integer, then parsed text. Values with none of these are
 * skipped, and the rest are returned oldest first.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Neo.Core;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Interfaces;
using FrameworkBO.Util.Observation;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.Graphing
{
    /// <summary>
    /// One charted observation: when it was taken, its number (a pair gives Value2, e.g. blood
    /// pressure) and its text as the chart's tooltip shows it.
    /// </summary>
    public class ObservationGraphPoint
    {
        public DateTime DateTime;
        public double Value;
        /// <summary>
        /// Set only from the second metric value, and only when the first metric value is present.
        /// </summary>
        public double? Value2;
        public string Text;
        public ObservationValue ObservationValue;
    }

    /// <summary>
    /// Reads a patient's observation values for charting: only values that hold a number, never
    /// those of a restricted visit, oldest first.
    /// </summary>
    public static class ObservationGraphData
    {
        public static List<ObservationGraphPoint> Load(ObjectContext objectContext, Guid patientUid, Func<ObservationValue, bool> include,
            IChartAccessUtilities restrictedChartItems, bool metricEntryMode)
        {
            var points = new List<ObservationGraphPoint>();
            // An empty patient returns an empty list without querying.
            if (patientUid == Guid.Empty)
                return points;

            foreach (ObservationValue value in new ObservationValueFactory(objectContext).Find("ObservationOrder.PatientUid = {0}", patientUid))
            {
                // The order is required because the point's date comes from it.
                if (!include(value) || value.ObservationOrder == null)
                    continue;
                // Restriction is checked only when access utilities are given and the value has a
                // visit.
                if (restrictedChartItems != null && value.VisitUid != Guid.Empty && restrictedChartItems.IsRestrictedVisitUid(value.VisitUid))
                    continue;

                double number;
                double? second = null;
                // Example: a value with both metric values gives Value and Value2; a value with
                // only an integer gives Value alone.
                if (value.MetricValue1Null != null)
                {
                    number = (double)value.MetricValue1;
                    if (value.MetricValue2Null != null)
                        second = (double)value.MetricValue2;
                }
                else if (value.FloatValueNull.HasValue)
                    number = value.FloatValue;
                else if (value.IntegerValueNull.HasValue)
                    number = value.IntegerValue;
                else if (!double.TryParse(value.ObservationValue, NumberStyles.Float, CultureInfo.CurrentCulture, out number))
                    continue;

                points.Add(new ObservationGraphPoint
                {
                    DateTime = ObservationFormatter.GetDateTime(value.ObservationOrder),
                    Value = number,
                    Value2 = second,
                    Text = ObservationFormatter.FormatValue(value, metricEntryMode),
                    ObservationValue = value
                });
            }
            // OrderBy is stable, so points with the same date keep the order in which the query
            // returned them.
            return points.OrderBy(p => p.DateTime).ToList();
        }
    }
}
