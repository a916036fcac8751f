using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace cyviRix.Prm.Client.UI.BaseControls
{
    /// <summary>
    /// The pop-up calendar of a date box. Text holds the date as a short date string: the date to start
    /// on when shown, the date picked when it closes with OK, empty after Clear. A click on a day picks it
    /// and closes the form unless okToExitWithoutOKButton is off, when OK has to be pressed.
    /// </summary>
    public class CalendarForm : PrmForm
    {
        protected PrmPanel panel;
        protected MonthCalendar monthCalendar1;
        protected PrmButton buttonOK;
        protected PrmButton buttonClear;
        protected PrmButton buttonCancel;
        protected bool okToExitWithoutOKButton = true;

        public CalendarForm()
        {
            panel = new PrmPanel();
            monthCalendar1 = new MonthCalendar { MaxSelectionCount = 1, Location = new Point(8, 8) };
            buttonOK = new PrmButton { Text = "&OK", Size = new Size(64, 26) };
            buttonClear = new PrmButton { Text = "C&lear", Size = new Size(64, 26) };
            buttonCancel = new PrmButton { Text = "&Cancel", Size = new Size(64, 26), DialogResult = DialogResult.Cancel };
            int y = monthCalendar1.Bottom + 8;
            buttonOK.Location = new Point(8, y);
            buttonClear.Location = new Point(buttonOK.Right + 6, y);
            buttonCancel.Location = new Point(buttonClear.Right + 6, y);

            monthCalendar1.DateSelected += (s, e) =>
            {
                base.Text = e.Start.ToString("d", CultureInfo.CurrentCulture);
                if (okToExitWithoutOKButton) DialogResult = DialogResult.OK;
            };
            buttonOK.Click += (s, e) =>
            {
                base.Text = monthCalendar1.SelectionStart.ToString("d", CultureInfo.CurrentCulture);
                DialogResult = DialogResult.OK;
            };
            buttonClear.Click += (s, e) => OnClear();

            panel.Controls.Add(monthCalendar1);
            panel.Controls.Add(buttonOK);
            panel.Controls.Add(buttonClear);
            panel.Controls.Add(buttonCancel);
            panel.Dock = DockStyle.Fill;
            toolStripContainer.ContentPanel.Controls.Add(panel);
            ClientSize = new Size(Math.Max(monthCalendar1.Right, buttonCancel.Right) + 8, buttonCancel.Bottom + 8);
            CancelButton = buttonCancel;
            ShowInTaskbar = false;
        }

        /// <summary>
        /// Clears the date and closes the form with OK.
        /// </summary>
        protected virtual void OnClear()
        {
            base.Text = string.Empty;
            DialogResult = DialogResult.OK;
        }

        public override string Text
        {
            get { return base.Text; }
            set
            {
                base.Text = value;
                DateTime d;
                if (monthCalendar1 != null && DateTime.TryParse(value, CultureInfo.CurrentCulture, DateTimeStyles.None, out d) && d >= monthCalendar1.MinDate && d <= monthCalendar1.MaxDate)
                    monthCalendar1.SetDate(d);
            }
        }

        public DateTime MaxDate
        {
            get { return monthCalendar1.MaxDate; }
            set { monthCalendar1.MaxDate = value; }
        }

        public DateTime MinDate
        {
            get { return monthCalendar1.MinDate; }
            set { monthCalendar1.MinDate = value; }
        }
    }
}
