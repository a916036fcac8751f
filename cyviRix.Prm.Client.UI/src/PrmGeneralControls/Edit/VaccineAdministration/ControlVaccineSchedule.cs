/*
 * Edits the dosing schedule of a vaccine: numeric and finder fields bound by column name to the
 * vaccine, plus a scrolling panel with one schedule-item row per routine dose. Changing Routine
 * Doses, and each LoadData, makes ShowDoseRows add or drop rows, and new rows take their values
 * from the stored Schedule XML or a default. SaveData refuses a row without a unit, saves the
 * bound fields through the base class and then writes the rows back as XML into the vaccine's
 * Schedule.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Linq;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.VaccineAdministration
{
    /// <summary>
    /// The schedule of a vaccine (ListVaccine): routine and catch-up doses, the recurrence, the
    /// age range, and one row per routine dose saying when it is due (at an age, or an interval
    /// after the previous dose). The dose rows are kept in ListVaccine.Schedule as
    /// &lt;Schedule&gt;&lt;Dose Num= UseAge= Value= Duration="{ListMisc uid}"/&gt;&lt;/Schedule&gt;, the
    /// layout VaccineLibrary.GetDoseSchedule reads.
    /// </summary>
    public class ControlVaccineSchedule : PrmDOUserControl
    {
        /// <summary>
        /// ListType value that InitDOControl adds to the control context of the unit finders.
        /// </summary>
        private const string TimeFrameListType = "TImeFrameUnit";
        private readonly FindTextControl[] spanFinds;
        private readonly PrmNumericUpDown routineDoses;
        private readonly Panel panelDoses = new Panel { AutoScroll = true, BorderStyle = BorderStyle.FixedSingle };
        /// <summary>
        /// Rows in dose order; doseRows[i] holds dose i + 1.
        /// </summary>
        private readonly List<ControlVaccineScheduleItem> doseRows = new List<ControlVaccineScheduleItem>();
        private int top = 8;

        public ControlVaccineSchedule()
        {
            routineDoses = Number("RoutineDoses");
            // Each change of the count resizes the row list at once, keeping the rows that remain.
            routineDoses.ValueChanged += (s, e) => ShowDoseRows();
            AddRow("Routine Doses", routineDoses, null);
            AddRow("Catch-up Doses", Number("CatchUpDoses"), null);
            AddRow(string.Empty, new PrmCheckBox { ColumnName = "Recurring", ControlContextKey = "Recurring", Text = "Recurring", AutoSize = true }, null);
            var recurringSpan = Span("RecurringDurationUid");
            AddRow("Recurs Every", Number("RecurringStartVal"), recurringSpan);
            var minSpan = Span("MinAgeSpanUid");
            AddRow("Minimum Age", Number("MinAge"), minSpan);
            var maxSpan = Span("MaxAgeSpanUid");
            AddRow("Maximum Age", Number("MaxAge"), maxSpan);
            AddRow(string.Empty, new PrmCheckBox { ColumnName = "SuppressSchedule", ControlContextKey = "SuppressSchedule", Text = "Suppress Schedule", AutoSize = true }, null);
            // Kept so that InitDOControl can scope all three unit finders.
            spanFinds = new[] { recurringSpan, minSpan, maxSpan };

            // Seven field rows of 28 each put the panel at y 8 + 7 × 28 = 204, and the control's
            // height at 404.
            panelDoses.Location = new Point(8, top);
            panelDoses.Size = new Size(560, 190);
            Controls.Add(panelDoses);
            Size = new Size(580, top + 200);
        }

        private ListVaccine Vaccine
        {
            // Null when no data object is bound or it is not a ListVaccine; ShowDoseRows then uses
            // defaults and SaveData writes no Schedule.
            get { return DataObject == null ? null : DataObject.GO as ListVaccine; }
        }

        public override void InitDOControl(PrmDataObject dataObject)
        {
            base.InitDOControl(dataObject);
            // The ListType is added after base.InitDOControl, for the recurrence and age unit
            // finders.
            foreach (FindTextControl find in spanFinds)
                find.ControlContext.Add("ListType", TimeFrameListType);
        }

        public override void LoadData()
        {
            base.LoadData();
            // Runs after base.LoadData so the count and the stored Schedule come from the bound
            // vaccine.
            ShowDoseRows();
        }

        /// <summary>
        /// Keeps one row per routine dose, filled from the stored schedule; a dose without a
        /// stored entry starts as an interval after the previous dose (the first at an age).
        /// </summary>
        private void ShowDoseRows()
        {
            int count = (int)routineDoses.Value;
            XElement stored = ParseSchedule(Vaccine?.Schedule);
            // Surplus rows are removed from the end, so doses 1 to count keep their entered
            // values.
            while (doseRows.Count > count)
            {
                ControlVaccineScheduleItem last = doseRows[doseRows.Count - 1];
                doseRows.RemoveAt(doseRows.Count - 1);
                panelDoses.Controls.Remove(last);
                last.Dispose();
            }
            while (doseRows.Count < count)
            {
                int doseNum = doseRows.Count + 1;
                // Rows stack 32 apart, so dose 3 sits at y 66.
                var row = new ControlVaccineScheduleItem { Location = new Point(2, (doseNum - 1) * 32 + 2) };
                // Rows are used without a spread or a bound object, so UseTimeFrameUnits scopes
                // their unit list instead.
                row.Init(false, null, null);
                row.UseTimeFrameUnits();
                panelDoses.Controls.Add(row);
                row.LoadData();

                // The stored dose is looked up by its Num, so entries need not be in order.
                XElement dose = stored?.Elements("Dose").FirstOrDefaultDose(doseNum);
                // Without a stored entry the first dose is due at an age and later ones after an
                // interval, with value 0 and no unit yet.
                bool useAge = dose != null ? bool.Parse((string)dose.Attribute("UseAge")) : doseNum == 1;
                int value = dose != null ? int.Parse((string)dose.Attribute("Value")) : 0;
                Guid duration = dose != null ? new Guid((string)dose.Attribute("Duration")) : Guid.Empty;
                row.SetScheduleParams(useAge, doseNum, value, duration);
                // Only doses after the first can be set as an interval after the previous dose.
                row.SetIntervalRadioAccess = doseNum > 1;
                doseRows.Add(row);
            }
        }

        private static XElement ParseSchedule(string schedule)
        {
            // An empty or unparsable Schedule counts as no stored doses, so every row gets
            // defaults.
            if (string.IsNullOrEmpty(schedule))
                return null;
            try
            {
                return XElement.Parse(schedule);
            }
            catch (System.Xml.XmlException)
            {
                return null;
            }
        }

        public override bool SaveData(bool bBypassRequiredCheck)
        {
            // Every row is checked before anything is saved, so one row without a unit stops the
            // whole save with a message naming its dose.
            foreach (ControlVaccineScheduleItem row in doseRows)
            {
                if (row.GetDuration == Guid.Empty)
                {
                    MessageBox.Show(this, "Enter the age or interval unit of dose " + row.GetDoseNum + ".", "Vaccine Schedule", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }

            // Checked before the XML is built, so a failed base save leaves Schedule as it was.
            if (!base.SaveData(bBypassRequiredCheck))
                return false;

            var schedule = new XElement("Schedule");
            foreach (ControlVaccineScheduleItem row in doseRows)
            {
                // Attributes are written in the layout ShowDoseRows reads back: Num, UseAge, Value
                // and the unit Guid.
                schedule.Add(new XElement("Dose",
                    new XAttribute("Num", row.GetDoseNum),
                    new XAttribute("UseAge", row.GetUseAge),
                    new XAttribute("Value", row.GetAgeOrIntervalVal),
                    new XAttribute("Duration", row.GetDuration)));
            }
            if (Vaccine != null)
                Vaccine.Schedule = doseRows.Count == 0 ? null : schedule.ToString(SaveOptions.DisableFormatting);
            return true;
        }

        private static PrmNumericUpDown Number(string columnName)
        {
            // Zero is a valid value and 999 is the largest.
            return new PrmNumericUpDown { ColumnName = columnName, ControlContextKey = columnName, IsZeroValidValue = true, Maximum = 999, Size = new Size(70, 22) };
        }

        private static FindTextControl Span(string columnName)
        {
            // The display column drops "Uid" and adds ".Name", so MinAgeSpanUid becomes
            // MinAgeSpan.Name.
            return new FindTextControl { ColumnName = columnName, ControlContextKey = columnName, FindTableName = "ListMisc", NameColumnName = columnName.Replace("Uid", "") + ".Name", Size = new Size(160, 22) };
        }

        private void AddRow(string caption, Control first, Control second)
        {
            if (!string.IsNullOrEmpty(caption))
                Controls.Add(new PrmLabel { Text = caption, Location = new Point(8, top + 3), AutoSize = true });
            first.Location = new Point(130, top);
            Controls.Add(first);
            if (second != null)
            {
                // The unit finder sits 8 to the right of the number.
                second.Location = new Point(first.Right + 8, top);
                Controls.Add(second);
            }
            // Every row takes 28, whatever the height of its controls.
            top += 28;
        }
    }

    internal static class ScheduleDoseExtensions
    {
        /// <summary>The Dose element with the given Num, or null.</summary>
        internal static XElement FirstOrDefaultDose(this IEnumerable<XElement> doses, int doseNum)
        {
            foreach (XElement dose in doses)
            {
                // Num is compared as text, which matches the integer text SaveData writes; the
                // first match wins.
                if ((string)dose.Attribute("Num") == doseNum.ToString())
                    return dose;
            }
            return null;
        }
    }

    public partial class ControlVaccineScheduleItem
    {
        /// <summary>
        /// Scopes the age/interval unit list the way InitDOControl does, for a row used without a
        /// bound object (the vaccine schedule editor).
        /// </summary>
        internal void UseTimeFrameUnits()
        {
            // Same ListType that the schedule editor gives its own unit finders.
            findTextControlAgeIntervalSpan.ControlContext.Add("ListType", "TImeFrameUnit");
        }
    }
}
