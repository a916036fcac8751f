/*
 * A list control that shows the values of one result in a details-view ListView. Callers set
 * ObservationOrderUid, DateType and ViewResultTrackingCollection, hand over a context through
 * Init, then call UpdateSpread. UpdateSpread reads the values from that context and orders them by
 * DisplayOrder. It fills the Date column from the matching tracking row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;
using Neo.Core;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.ResultTracking
{
    /// <summary>
    /// The values of the result picked in the patient's result tree (ObservationOrderUid): test,
    /// value, units, reference range, abnormal flag and the result's date of the filter's date type.
    /// </summary>
    public class ControlResultTrackingDetailList : PrmDOUserControl
    {
        private readonly ListView listValues = new ListView();
        private ObjectContext objectContext;

        public ControlResultTrackingDetailList()
        {
            this.listValues.Dock = DockStyle.Fill;
            this.listValues.View = View.Details;
            this.listValues.FullRowSelect = true;
            this.listValues.Columns.Add("Test", 220);
            this.listValues.Columns.Add("Value", 120);
            this.listValues.Columns.Add("Units", 80);
            this.listValues.Columns.Add("Reference Range", 120);
            this.listValues.Columns.Add("Flag", 50);
            this.listValues.Columns.Add("Date", 90);
            this.Controls.Add(this.listValues);
        }

        /// <summary>
        /// Matched against ResultUid in the tracking rows and used as the query key for the values;
        /// Guid.Empty lists nothing.
        /// </summary>
        public Guid ObservationOrderUid { get; set; }

        public Guid PatientUid { get; set; }

        /// <summary>The rows of the patient's result tree; the picked result's row gives the date.</summary>
        public List<ViewResultTracking> ViewResultTrackingCollection { get; set; }

        /// <summary>Which of the result's dates the Date column shows.</summary>
        public ViewResultTracking.DateTypes DateType { get; set; }

        /// <summary>The context the values are read from.</summary>
        public void Init(ObjectContext objectContext)
        {
            // Only stores the context, and nothing is listed until UpdateSpread runs.
            this.objectContext = objectContext;
        }

        /// <summary>Lists the picked result's values again (nothing without a result or context).</summary>
        public void UpdateSpread()
        {
            // EndUpdate sits in the finally block, so it pairs with this call even on the early
            // return or an exception.
            this.listValues.BeginUpdate();
            try
            {
                // Clearing comes before the guard, so a missing context or empty uid leaves an
                // empty list instead of stale rows.
                this.listValues.Items.Clear();
                if (this.objectContext == null || this.ObservationOrderUid == Guid.Empty)
                {
                    return;
                }

                // A null collection or no matching row leaves result null, which gives an empty
                // date; with several matches the first wins.
                ViewResultTracking result = this.ViewResultTrackingCollection?.FirstOrDefault(r => r.ResultUid == this.ObservationOrderUid);
                // One date is worked out per call and repeated on every value row.
                string date = result == null ? string.Empty : ResultDate(result);

                IEntityObjectList<ObservationValue> values = new ObservationValueFactory(this.objectContext).Find("ObservationOrderUid = {0}", this.ObservationOrderUid);
                // OrderBy is a stable sort, so values with equal DisplayOrder keep the order the
                // query returned them in.
                foreach (ObservationValue value in values.Cast<ObservationValue>().OrderBy(v => v.DisplayOrder))
                {
                    ListViewItem item = new ListViewItem(value.Name);
                    item.SubItems.Add(value.ObservationValue);
                    item.SubItems.Add(value.MeasurementUnits);
                    item.SubItems.Add(value.ReferenceRange);
                    item.SubItems.Add(value.AbnormalFlagCode);
                    item.SubItems.Add(date);
                    item.Tag = value;
                    this.listValues.Items.Add(item);
                }
            }
            finally
            {
                this.listValues.EndUpdate();
            }
        }

        private string ResultDate(ViewResultTracking result)
        {
            // Each of the five date types picks one date of the tracking row; any other DateType
            // value gives an empty string.
            switch (this.DateType)
            {
                case ViewResultTracking.DateTypes.Ordered:
                    return result.OrderDate.ToString();
                case ViewResultTracking.DateTypes.Collected:
                    return result.ExtractDate.ToString();
                case ViewResultTracking.DateTypes.Received:
                    return result.ReceiveDate.ToString();
                case ViewResultTracking.DateTypes.Performed:
                    return result.PerformDate.ToString();
                case ViewResultTracking.DateTypes.Resulted:
                    return result.ResultDate.ToString();
                default:
                    return string.Empty;
            }
        }
    }
}
