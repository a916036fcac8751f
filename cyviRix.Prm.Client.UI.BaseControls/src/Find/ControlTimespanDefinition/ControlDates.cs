/*
 * Holds two optional dates and keeps a label and ToolTipText in step with them, since the
 * constructor, every date setter and ClearDates end in UpdateText. The text properties convert
 * through the current culture's short date pattern, and text that does not parse clears that date
 * instead of failing.
 */
using System;
using System.Globalization;
using System.Windows.Forms;

namespace cyviRix.Prm.Client.UI.BaseControls.Find.ControlTimespanDefinition
{
    /// <summary>
    /// The from and to dates of a custom timespan, shown as "from - to"; a date not given is unspecified.
    /// </summary>
    public class ControlDates : PrmDOUserControl
    {
        private readonly Label label = new Label();
        private DateTime? startDate;
        private DateTime? endDate;

        public ControlDates()
        {
            label.Dock = DockStyle.Fill;
            label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            Controls.Add(label);
            UpdateText();
        }

        public DateTime? StartDate
        {
            get { return startDate; }
            set { startDate = value; UpdateText(); }
        }

        public DateTime? EndDate
        {
            get { return endDate; }
            set { endDate = value; UpdateText(); }
        }

        /// <summary>
        /// StartDate as a short date, "" when there is none; text that is no date clears it.
        /// </summary>
        public string StartDateText
        {
            get { return Format(startDate); }
            set { StartDate = Parse(value); }
        }

        public string EndDateText
        {
            get { return Format(endDate); }
            set { EndDate = Parse(value); }
        }

        public string ToolTipText { get; set; }

        public void ClearDates()
        {
            // The fields are set directly so UpdateText runs once rather than once per date.
            startDate = endDate = null;
            UpdateText();
        }

        private void UpdateText()
        {
            // With only a start date the label shows that date, a dash and nothing after it, while
            // the tooltip says "(unspecified)" for the end; with neither date the label is empty.
            label.Text = startDate == null && endDate == null ? string.Empty : Format(startDate) + " - " + Format(endDate);
            ToolTipText = "Dates from " + (startDate == null ? "(unspecified)" : Format(startDate)) + " to " + (endDate == null ? "(unspecified)" : Format(endDate));
        }

        private static string Format(DateTime? d)
        {
            return d == null ? string.Empty : d.Value.ToString("d", CultureInfo.CurrentCulture);
        }

        private static DateTime? Parse(string s)
        {
            DateTime d;
            // The current culture decides what parses, and a failed parse gives null.
            return DateTime.TryParse(s, CultureInfo.CurrentCulture, DateTimeStyles.None, out d) ? d : (DateTime?)null;
        }
    }
}
