/*
 * Edits a schedule recurrence rule and expands it into concrete occurrence dates. The rule covers
 * the type (none, daily, weekly or monthly), how it ends, and the settings for each pattern. Each
 * public property reads or writes one setting straight from or to a designer control, so the
 * controls are the only store of the rule. The shared CheckedChanged handler on the four type
 * radio buttons shows and enables the matching pattern group. It also seeds weekday and
 * day-of-month defaults from the bound Appointment's start time, so the object should be bound
 * through InitDOControl or InitUI before the type changes. CreateRecurrenceSchedule reads every
 * property and passes them to ScheduleRecurrenceUtility, and a static overload does the same for a
 * serialized string by loading it into a temporary instance.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using cyviRix.Framework.Types;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using static cyviRix.Prm.BusinessObject.ScheduleRecurrenceUtility;

using Neo.Core;

namespace cyviRix.Prm.Client.UI.Scheduler
{
    public partial class ControlRecurrence : PrmDOUserControl
    {
        /// <summary>
        /// Object whose start time seeds the pattern defaults. It is set by InitDOControl or InitUI
        /// and is null until one of them runs.
        /// </summary>
        private IGeneralObject generalObject;

        /// <summary>
        /// Backing store for ColumnName_StartDateTimeNull.
        /// </summary>
        string _columnName_StartDateTimeNull;
        /// <summary>
        /// Start time of the bound object, or null when the object is not an Appointment or nothing
        /// is bound. The handler reads it each time the type changes, so a later change to the
        /// Appointment's start shows up the next time Weekly or Monthly is chosen.
        /// </summary>
        private DateTime? eoStartDateTimeNull
        {
            get
            {
                if (generalObject is Appointment)
                    return (generalObject as Appointment).StartDateTimeNull;
                return null;
            }
        }

        /// <summary>
        /// The designer code already sets the starting state to None: that button is checked, the
        /// end group is disabled, and all three pattern groups are hidden and disabled. The
        /// CheckedChanged handlers are attached after those Checked values are set, so the handler
        /// does not run during construction.
        /// </summary>
        public ControlRecurrence()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The object is stored before the base call. This way eoStartDateTimeNull already reflects
        /// it if the base initialization changes a type radio button and triggers the handler.
        /// </summary>
        public override void InitDOControl(PrmDataObject dataObject)
        {
            generalObject = dataObject.GO;
            base.InitDOControl(dataObject);
        }

        /// <summary>
        /// Only delegates to the base loader and adds no recurrence-specific step.
        /// </summary>
        public override void LoadData()
        {
            base.LoadData();
        }

        /// <summary>
        /// Binds the object whose start time seeds the defaults, without going through a
        /// PrmDataObject.
        /// </summary>
        public void InitUI(IGeneralObject eObject)
        {
            generalObject = eObject;
        }

        /// <summary>
        /// Maps the four type radio buttons to RecurrenceTypeEnum. All four share
        /// prmGroupBoxRecurrence, so at most one is checked.
        /// </summary>
        public RecurrenceTypeEnum RecurrenceType
        {
            get
            {
                // The getter checks Daily, then Weekly, then Monthly, and falls back to None when
                // none of those is checked.
                if (prmRadioButtonRecurrenceDaily.Checked)
                    return RecurrenceTypeEnum.Daily;
                if (prmRadioButtonRecurrenceWeekly.Checked)
                    return RecurrenceTypeEnum.Weekly;
                if (prmRadioButtonRecurrenceMonthly.Checked)
                    return RecurrenceTypeEnum.Monthly;
                return RecurrenceTypeEnum.None;
            }
            set
            {
                // Checking one button unchecks the one that was checked before, and each of them
                // raises CheckedChanged, so the pattern groups follow the new type. Assigning the
                // type that is already checked raises no event, so the layout is left as it is.
                switch (value)
                {
                    case RecurrenceTypeEnum.Daily:
                        prmRadioButtonRecurrenceDaily.Checked = true;
                        break;
                    case RecurrenceTypeEnum.Weekly:
                        prmRadioButtonRecurrenceWeekly.Checked = true;
                        break;
                    case RecurrenceTypeEnum.Monthly:
                        prmRadioButtonRecurrenceMonthly.Checked = true;
                        break;
                    // Any value other than Daily, Weekly or Monthly is shown as None.
                    default:
                        prmRadioButtonRecurrenceNone.Checked = true;
                        break;
                }
            }
        }

        /// <summary>
        /// Two-way choice between ending by a date and ending after a count. Anything other than
        /// EndBy, whether read or written, means EndAfter, which is the designer default.
        /// </summary>
        public RecurrenceEndTypeEnum RecurrenceEndType
        {
            get
            {
                return prmRadioButtonRecurrenceEndBy.Checked ? RecurrenceEndTypeEnum.EndBy : RecurrenceEndTypeEnum.EndAfter;
            }
            set
            {
                if (value == RecurrenceEndTypeEnum.EndBy)
                    prmRadioButtonRecurrenceEndBy.Checked = true;
                else
                    prmRadioButtonRecurrenceEndAfter.Checked = true;
            }
        }

        /// <summary>
        /// Occurrence count for the EndAfter mode. The designer limits the spinner to 1 through 99
        /// with a default of 1, so the conversion to Int16 always fits.
        /// </summary>
        public Int16 RecurrenceEndAfter
        {
            get
            {
                return Convert.ToInt16(prmNumericUpDownRecurrenceEndAfter.Value);
            }
            set
            {
                prmNumericUpDownRecurrenceEndAfter.Value = value;
            }
        }

        /// <summary>
        /// End date for the EndBy mode, backed by the date box. PrmDateTime.Null clears the box
        /// rather than being converted, and any other value is cast to DateTime before it is
        /// assigned.
        /// </summary>
        public PrmDateTime RecurrenceEndBy
        {
            get
            {
                return findDateBoxRecurrenceEndBy.DateTimeValue;
            }
            set
            {
                if (value == PrmDateTime.Null)
                    findDateBoxRecurrenceEndBy.ClearData();
                else
                    findDateBoxRecurrenceEndBy.DateTimeValue = (DateTime)value;
            }
        }

        /// <summary>
        /// The Weekday radio means weekdays only. Every other state, including neither radio
        /// checked, reads as Every, which is the designer default.
        /// </summary>
        public RecurrencePatternDailyTypeEnum RecurrencePatternDailyType
        {
            get
            {
                if (prmRadioButtonRecurrencePatternDailyWeekday.Checked)
                    return RecurrencePatternDailyTypeEnum.Weekday;
                return RecurrencePatternDailyTypeEnum.Every;
            }
            set
            {
                if (value == RecurrencePatternDailyTypeEnum.Weekday)
                    prmRadioButtonRecurrencePatternDailyWeekday.Checked = true;
                else
                    prmRadioButtonRecurrencePatternDailyEvery.Checked = true;
            }
        }

        /// <summary>
        /// Day interval for the daily Every mode. The spinner range is 1 through 99 with a default
        /// of 1.
        /// </summary>
        public Int16 RecurrencePatternDailyEvery
        {
            get
            {
                return Convert.ToInt16(prmNumericUpDownRecurrencePatternDailyEvery.Value);
            }
            set
            {
                prmNumericUpDownRecurrencePatternDailyEvery.Value = value;
            }
        }

        /// <summary>
        /// Week interval for the weekly pattern. The spinner range is 1 through 10 with a default
        /// of 1.
        /// </summary>
        public Int16 RecurrencePatternWeekly
        {
            get
            {
                return Convert.ToInt16(prmNumericUpDownRecurrencePatternWeekly.Value);
            }
            set
            {
                prmNumericUpDownRecurrencePatternWeekly.Value = value;
            }
        }

        /// <summary>
        /// Each weekday property below mirrors one checkbox in the weekly group. None of them is
        /// checked by the designer, and the handler only ever ticks boxes and never clears them.
        /// </summary>
        public bool RecurrencePatternWeeklySunday
        {
            get
            {
                return prmCheckBoxRecurrencePatternWeeklySunday.Checked;
            }
            set
            {
                prmCheckBoxRecurrencePatternWeeklySunday.Checked = value;
            }
        }

        public bool RecurrencePatternWeeklyMonday
        {
            get
            {
                return prmCheckBoxRecurrencePatternWeeklyMonday.Checked;
            }
            set
            {
                prmCheckBoxRecurrencePatternWeeklyMonday.Checked = value;
            }
        }

        public bool RecurrencePatternWeeklyTuesday
        {
            get
            {
                return prmCheckBoxRecurrencePatternWeeklyTuesday.Checked;
            }
            set
            {
                prmCheckBoxRecurrencePatternWeeklyTuesday.Checked = value;
            }
        }

        public bool RecurrencePatternWeeklyWednesday
        {
            get
            {
                return prmCheckBoxRecurrencePatternWeeklyWednesday.Checked;
            }
            set
            {
                prmCheckBoxRecurrencePatternWeeklyWednesday.Checked = value;
            }
        }

        public bool RecurrencePatternWeeklyThursday
        {
            get
            {
                return prmCheckBoxRecurrencePatternWeeklyThursday.Checked;
            }
            set
            {
                prmCheckBoxRecurrencePatternWeeklyThursday.Checked = value;
            }
        }

        public bool RecurrencePatternWeeklyFriday
        {
            get
            {
                return prmCheckBoxRecurrencePatternWeeklyFriday.Checked;
            }
            set
            {
                prmCheckBoxRecurrencePatternWeeklyFriday.Checked = value;
            }
        }

        public bool RecurrencePatternWeeklySaturday
        {
            get
            {
                return prmCheckBoxRecurrencePatternWeeklySaturday.Checked;
            }
            set
            {
                prmCheckBoxRecurrencePatternWeeklySaturday.Checked = value;
            }
        }

        /// <summary>
        /// The The radio selects the ordinal-weekday form, for example the second Tuesday. Any
        /// other state reads as Day, meaning a fixed day number, which is the designer default.
        /// </summary>
        public RecurrencePatternMonthlyTypeEnum RecurrencePatternMonthlyType
        {
            get
            {
                if (prmRadioButtonRecurrencePatternMonthlyThe.Checked)
                    return RecurrencePatternMonthlyTypeEnum.The;
                return RecurrencePatternMonthlyTypeEnum.Day;
            }
            set
            {
                if (value == RecurrencePatternMonthlyTypeEnum.The)
                    prmRadioButtonRecurrencePatternMonthlyThe.Checked = true;
                else
                    prmRadioButtonRecurrencePatternMonthlyDay.Checked = true;
            }
        }

        /// <summary>
        /// Fixed day number for the monthly Day mode. The spinner range is 1 through 31, and the
        /// handler overwrites it with the start day whenever Weekly or Monthly is chosen and a
        /// start time is known.
        /// </summary>
        public Int16 RecurrencePatternMonthlyDayOfMonth
        {
            get
            {
                return Convert.ToInt16(prmNumericUpDownRecurrencePatternMonthlyDayOfMonth.Value);
            }
            set
            {
                prmNumericUpDownRecurrencePatternMonthlyDayOfMonth.Value = value;
            }
        }

        /// <summary>
        /// Month interval used with the fixed day number. The range is 1 through 12.
        /// </summary>
        public Int16 RecurrencePatternMonthlyEvery
        {
            get
            {
                return Convert.ToInt16(prmNumericUpDownRecurrencePatternMonthlyEvery.Value);
            }
            set
            {
                prmNumericUpDownRecurrencePatternMonthlyEvery.Value = value;
            }
        }

        /// <summary>
        /// Month interval used with the ordinal-weekday form. It is kept separate from
        /// RecurrencePatternMonthlyEvery and has the same 1 through 12 range.
        /// </summary>
        public Int16 RecurrencePatternMonthlyTheEvery
        {
            get
            {
                return Convert.ToInt16(prmNumericUpDownRecurrencePatternMonthlyTheEvery.Value);
            }
            set
            {
                prmNumericUpDownRecurrencePatternMonthlyTheEvery.Value = value;
            }
        }

        /// <summary>
        /// Maps the item selected in the ordinal lookup to an enum member by comparing it with six
        /// fixed Guids. No selection, or an item that matches none of them, reads as None.
        /// </summary>
        public RecurrencePatternMonthlyTheDaySelectEnum RecurrencePatternMonthlyTheDaySelect
        {
            get
            {
                if (findTextControlRecurrencePatternMonthlyTheDaySelect.SelectedGuid == new System.Guid("2A68F31D-1A22-4384-8AE7-ACE1488BBD72"))
                    return RecurrencePatternMonthlyTheDaySelectEnum.First;
                if (findTextControlRecurrencePatternMonthlyTheDaySelect.SelectedGuid == new System.Guid("F933AF8A-D703-499A-B940-827A0D2224A2"))
                    return RecurrencePatternMonthlyTheDaySelectEnum.Second;
                if (findTextControlRecurrencePatternMonthlyTheDaySelect.SelectedGuid == new System.Guid("23E2E9F2-8496-475B-85F8-9F70768E68D4"))
                    return RecurrencePatternMonthlyTheDaySelectEnum.Third;
                if (findTextControlRecurrencePatternMonthlyTheDaySelect.SelectedGuid == new System.Guid("423085E1-8C4E-4542-A95F-C205B16D524C"))
                    return RecurrencePatternMonthlyTheDaySelectEnum.Fourth;
                if (findTextControlRecurrencePatternMonthlyTheDaySelect.SelectedGuid == new System.Guid("57D0D8DA-8EC6-40DD-BFBC-FCE228ABF107"))
                    return RecurrencePatternMonthlyTheDaySelectEnum.Last;
                if (findTextControlRecurrencePatternMonthlyTheDaySelect.SelectedGuid == new System.Guid("8036F9D3-E596-4830-88BB-A247500805AA"))
                    return RecurrencePatternMonthlyTheDaySelectEnum.LastSecond;
                return RecurrencePatternMonthlyTheDaySelectEnum.None;
            }
            // Each enum member is paired with the same Guid here as in the getter, so writing a
            // value and reading it back gives the same member. A Guid changed on one side only
            // would make that member read back as None. None and any unlisted value clear the
            // selection.
            set
            {
                switch (value)
                {
                    case RecurrencePatternMonthlyTheDaySelectEnum.First:
                        findTextControlRecurrencePatternMonthlyTheDaySelect.SetSelectedItem(new System.Guid("2A68F31D-1A22-4384-8AE7-ACE1488BBD72"));
                        break;
                    case RecurrencePatternMonthlyTheDaySelectEnum.Second:
                        findTextControlRecurrencePatternMonthlyTheDaySelect.SetSelectedItem(new System.Guid("F933AF8A-D703-499A-B940-827A0D2224A2"));
                        break;
                    case RecurrencePatternMonthlyTheDaySelectEnum.Third:
                        findTextControlRecurrencePatternMonthlyTheDaySelect.SetSelectedItem(new System.Guid("23E2E9F2-8496-475B-85F8-9F70768E68D4"));
                        break;
                    case RecurrencePatternMonthlyTheDaySelectEnum.Fourth:
                        findTextControlRecurrencePatternMonthlyTheDaySelect.SetSelectedItem(new System.Guid("423085E1-8C4E-4542-A95F-C205B16D524C"));
                        break;
                    case RecurrencePatternMonthlyTheDaySelectEnum.Last:
                        findTextControlRecurrencePatternMonthlyTheDaySelect.SetSelectedItem(new System.Guid("57D0D8DA-8EC6-40DD-BFBC-FCE228ABF107"));
                        break;
                    case RecurrencePatternMonthlyTheDaySelectEnum.LastSecond:
                        findTextControlRecurrencePatternMonthlyTheDaySelect.SetSelectedItem(new System.Guid("8036F9D3-E596-4830-88BB-A247500805AA"));
                        break;
                    default:
                        findTextControlRecurrencePatternMonthlyTheDaySelect.ClearData();
                        break;
                }
            }
        }

        /// <summary>
        /// Same Guid-to-enum mapping for the day-unit lookup, covering ten members from Day to
        /// Weekend. No selection or an unknown item reads as None.
        /// </summary>
        public RecurrencePatternMonthlyTheDayOfMonthEnum RecurrencePatternMonthlyTheDayOfMonth
        {
            get
            {
                if (findTextControlRecurrencePatternMonthlyTheDayOfMonth.SelectedGuid == new System.Guid("F1E71F1B-8025-4875-9DFC-141BCEAF3444"))
                    return RecurrencePatternMonthlyTheDayOfMonthEnum.Day;
                if (findTextControlRecurrencePatternMonthlyTheDayOfMonth.SelectedGuid == new System.Guid("B3121D9E-9769-4831-8F4E-0678E3F49C13"))
                    return RecurrencePatternMonthlyTheDayOfMonthEnum.Weekday;
                if (findTextControlRecurrencePatternMonthlyTheDayOfMonth.SelectedGuid == new System.Guid("EED139E3-4D95-45B4-95BE-50F6B619D43B"))
                    return RecurrencePatternMonthlyTheDayOfMonthEnum.Monday;
                if (findTextControlRecurrencePatternMonthlyTheDayOfMonth.SelectedGuid == new System.Guid("F0917C45-D974-46D5-B914-57B8E602362B"))
                    return RecurrencePatternMonthlyTheDayOfMonthEnum.Tuesday;
                if (findTextControlRecurrencePatternMonthlyTheDayOfMonth.SelectedGuid == new System.Guid("B4658BCB-78BF-46DD-A1F8-52021AC160E1"))
                    return RecurrencePatternMonthlyTheDayOfMonthEnum.Wednesday;
                if (findTextControlRecurrencePatternMonthlyTheDayOfMonth.SelectedGuid == new System.Guid("F5B6EC8F-FFA2-4489-A916-9916BE193ECC"))
                    return RecurrencePatternMonthlyTheDayOfMonthEnum.Thursday;
                if (findTextControlRecurrencePatternMonthlyTheDayOfMonth.SelectedGuid == new System.Guid("DA34F712-ED05-455F-97C8-0C6B8DC49C4F"))
                    return RecurrencePatternMonthlyTheDayOfMonthEnum.Friday;
                if (findTextControlRecurrencePatternMonthlyTheDayOfMonth.SelectedGuid == new System.Guid("F15B441F-054F-4A74-BB14-4441BA6DE158"))
                    return RecurrencePatternMonthlyTheDayOfMonthEnum.Saturday;
                if (findTextControlRecurrencePatternMonthlyTheDayOfMonth.SelectedGuid == new System.Guid("CF007109-4E97-435A-A37C-F0DAFBFD7DBE"))
                    return RecurrencePatternMonthlyTheDayOfMonthEnum.Sunday;
                if (findTextControlRecurrencePatternMonthlyTheDayOfMonth.SelectedGuid == new System.Guid("3C47E0D9-0A04-4420-99B7-496E319900C5"))
                    return RecurrencePatternMonthlyTheDayOfMonthEnum.Weekend;
                return RecurrencePatternMonthlyTheDayOfMonthEnum.None;
            }
            // Must stay paired with the getter's Guids, as with the ordinal setter above. None
            // clears the lookup.
            set
            {
                switch (value)
                {
                    case RecurrencePatternMonthlyTheDayOfMonthEnum.Day:
                        findTextControlRecurrencePatternMonthlyTheDayOfMonth.SetSelectedItem(new System.Guid("F1E71F1B-8025-4875-9DFC-141BCEAF3444"));
                        break;
                    case RecurrencePatternMonthlyTheDayOfMonthEnum.Weekday:
                        findTextControlRecurrencePatternMonthlyTheDayOfMonth.SetSelectedItem(new System.Guid("B3121D9E-9769-4831-8F4E-0678E3F49C13"));
                        break;
                    case RecurrencePatternMonthlyTheDayOfMonthEnum.Monday:
                        findTextControlRecurrencePatternMonthlyTheDayOfMonth.SetSelectedItem(new System.Guid("EED139E3-4D95-45B4-95BE-50F6B619D43B"));
                        break;
                    case RecurrencePatternMonthlyTheDayOfMonthEnum.Tuesday:
                        findTextControlRecurrencePatternMonthlyTheDayOfMonth.SetSelectedItem(new System.Guid("F0917C45-D974-46D5-B914-57B8E602362B"));
                        break;
                    case RecurrencePatternMonthlyTheDayOfMonthEnum.Wednesday:
                        findTextControlRecurrencePatternMonthlyTheDayOfMonth.SetSelectedItem(new System.Guid("B4658BCB-78BF-46DD-A1F8-52021AC160E1"));
                        break;
                    case RecurrencePatternMonthlyTheDayOfMonthEnum.Thursday:
                        findTextControlRecurrencePatternMonthlyTheDayOfMonth.SetSelectedItem(new System.Guid("F5B6EC8F-FFA2-4489-A916-9916BE193ECC"));
                        break;
                    case RecurrencePatternMonthlyTheDayOfMonthEnum.Friday:
                        findTextControlRecurrencePatternMonthlyTheDayOfMonth.SetSelectedItem(new System.Guid("DA34F712-ED05-455F-97C8-0C6B8DC49C4F"));
                        break;
                    case RecurrencePatternMonthlyTheDayOfMonthEnum.Saturday:
                        findTextControlRecurrencePatternMonthlyTheDayOfMonth.SetSelectedItem(new System.Guid("F15B441F-054F-4A74-BB14-4441BA6DE158"));
                        break;
                    case RecurrencePatternMonthlyTheDayOfMonthEnum.Sunday:
                        findTextControlRecurrencePatternMonthlyTheDayOfMonth.SetSelectedItem(new System.Guid("CF007109-4E97-435A-A37C-F0DAFBFD7DBE"));
                        break;
                    case RecurrencePatternMonthlyTheDayOfMonthEnum.Weekend:
                        findTextControlRecurrencePatternMonthlyTheDayOfMonth.SetSelectedItem(new System.Guid("3C47E0D9-0A04-4420-99B7-496E319900C5"));
                        break;
                    default:
                        findTextControlRecurrencePatternMonthlyTheDayOfMonth.ClearData();
                        break;
                }
            }
        }

        /// <summary>
        /// Passes every setting to the utility, including those of the patterns that are not
        /// selected. The selected type and its pattern values decide the resulting dates.
        /// </summary>
        public List<DateTime> CreateRecurrenceSchedule(DateTime startDateTime)
        {
            return ScheduleRecurrenceUtility.CreateRecurrenceSchedule(startDateTime,
                    RecurrenceType, RecurrenceEndType, RecurrenceEndAfter, (DateTime)RecurrenceEndBy,
                    RecurrencePatternDailyType, RecurrencePatternDailyEvery, RecurrencePatternWeekly, RecurrencePatternWeeklySunday,
                    RecurrencePatternWeeklyMonday, RecurrencePatternWeeklyTuesday, RecurrencePatternWeeklyWednesday,
                    RecurrencePatternWeeklyThursday, RecurrencePatternWeeklyFriday, RecurrencePatternWeeklySaturday, RecurrencePatternMonthlyType,
                    RecurrencePatternMonthlyDayOfMonth, RecurrencePatternMonthlyEvery, RecurrencePatternMonthlyTheEvery,
                    RecurrencePatternMonthlyTheDaySelect, RecurrencePatternMonthlyTheDayOfMonth);
        }

        /// <summary>
        /// Builds dates from a serialized rule without showing any UI. A temporary control is
        /// filled by LoadDataString and read through the same properties, and the using block
        /// disposes it once the list is built. No object is bound to this instance, so
        /// eoStartDateTimeNull is null for it.
        /// </summary>
        public static List<DateTime> CreateRecurrenceSchedule(DateTime startDateTime, string strData)
        {
            using (ControlRecurrence controlRecurrence = new ControlRecurrence())
            {
                controlRecurrence.LoadDataString(strData);

                return ScheduleRecurrenceUtility.CreateRecurrenceSchedule(startDateTime,
                    controlRecurrence.RecurrenceType,
                    controlRecurrence.RecurrenceEndType,
                    controlRecurrence.RecurrenceEndAfter,
                    (DateTime)controlRecurrence.RecurrenceEndBy,
                    controlRecurrence.RecurrencePatternDailyType,
                    controlRecurrence.RecurrencePatternDailyEvery,
                    controlRecurrence.RecurrencePatternWeekly,
                    controlRecurrence.RecurrencePatternWeeklySunday,
                    controlRecurrence.RecurrencePatternWeeklyMonday,
                    controlRecurrence.RecurrencePatternWeeklyTuesday,
                    controlRecurrence.RecurrencePatternWeeklyWednesday,
                    controlRecurrence.RecurrencePatternWeeklyThursday,
                    controlRecurrence.RecurrencePatternWeeklyFriday,
                    controlRecurrence.RecurrencePatternWeeklySaturday,
                    controlRecurrence.RecurrencePatternMonthlyType,
                    controlRecurrence.RecurrencePatternMonthlyDayOfMonth,
                    controlRecurrence.RecurrencePatternMonthlyEvery,
                    controlRecurrence.RecurrencePatternMonthlyTheEvery,
                    controlRecurrence.RecurrencePatternMonthlyTheDaySelect,
                    controlRecurrence.RecurrencePatternMonthlyTheDayOfMonth);
            }

        }

        /// <summary>
        /// Runs for every type button whose checked state changes. It reads the current state
        /// rather than the sender, so the final layout always matches whichever button ends up
        /// checked. Hidden groups are also disabled, which keeps their controls out of tab order
        /// and input.
        /// </summary>
        private void prmRadioButtonRecurrence_CheckedChanged(object sender, EventArgs e)
        {
            // With no recurrence, the end group stays visible but is disabled, while all pattern
            // groups are hidden.
            if (prmRadioButtonRecurrenceNone.Checked)
            {
                prmGroupBoxRecurrenceEnd.Enabled = false;
                prmGroupBoxRecurrencePatternDaily.Visible = false;
                prmGroupBoxRecurrencePatternWeekly.Visible = false;
                prmGroupBoxRecurrencePatternMonthly.Visible = false;

                prmGroupBoxRecurrencePatternDaily.Enabled = false;
                prmGroupBoxRecurrencePatternWeekly.Enabled = false;
                prmGroupBoxRecurrencePatternMonthly.Enabled = false;
            }
            else if (prmRadioButtonRecurrenceDaily.Checked)
            {
                // Daily needs no repositioning, because the designer already places the daily
                // group directly below the end group at top 255.
                prmGroupBoxRecurrenceEnd.Enabled = true;
                prmGroupBoxRecurrencePatternDaily.Visible = true;
                prmGroupBoxRecurrencePatternWeekly.Visible = false;
                prmGroupBoxRecurrencePatternMonthly.Visible = false;

                prmGroupBoxRecurrencePatternDaily.Enabled = true;
                prmGroupBoxRecurrencePatternWeekly.Enabled = false;
                prmGroupBoxRecurrencePatternMonthly.Enabled = false;
            }
            else if (prmRadioButtonRecurrenceWeekly.Checked)
            {
                //adjust recurrence pattern groupbox location
                prmGroupBoxRecurrencePatternWeekly.Top = prmGroupBoxRecurrencePatternDaily.Top;

                // The weekly group is moved up to the daily group's top just before this, because
                // the designer places it lower at 368. Daily is hidden, so the weekly group fills
                // that same slot.
                prmGroupBoxRecurrenceEnd.Enabled = true;
                prmGroupBoxRecurrencePatternDaily.Visible = false;
                prmGroupBoxRecurrencePatternWeekly.Visible = true;
                prmGroupBoxRecurrencePatternMonthly.Visible = false;

                prmGroupBoxRecurrencePatternDaily.Enabled = false;
                prmGroupBoxRecurrencePatternWeekly.Enabled = true;
                prmGroupBoxRecurrencePatternMonthly.Enabled = false;

                //スケジュールの現在の曜日にチェックをいれる
                if (eoStartDateTimeNull != null)
                {
                    // Ticks the checkbox for the start date's weekday and leaves any boxes already
                    // ticked unchanged. For example, a start on Wednesday the 14th ticks Wednesday
                    // and keeps a Monday tick that is already set.
                    switch (eoStartDateTimeNull.Value.DayOfWeek)
                    {
                        case DayOfWeek.Sunday:
                            prmCheckBoxRecurrencePatternWeeklySunday.Checked = true;
                            break;
                        case DayOfWeek.Monday:
                            prmCheckBoxRecurrencePatternWeeklyMonday.Checked = true;
                            break;
                        case DayOfWeek.Tuesday:
                            prmCheckBoxRecurrencePatternWeeklyTuesday.Checked = true;
                            break;
                        case DayOfWeek.Wednesday:
                            prmCheckBoxRecurrencePatternWeeklyWednesday.Checked = true;
                            break;
                        case DayOfWeek.Thursday:
                            prmCheckBoxRecurrencePatternWeeklyThursday.Checked = true;
                            break;
                        case DayOfWeek.Friday:
                            prmCheckBoxRecurrencePatternWeeklyFriday.Checked = true;
                            break;
                        case DayOfWeek.Saturday:
                            prmCheckBoxRecurrencePatternWeeklySaturday.Checked = true;
                            break;
                    }

                    //月間パターンの一日にあわせて更新
                    prmNumericUpDownRecurrencePatternMonthlyDayOfMonth.Value =
                        eoStartDateTimeNull != null ? eoStartDateTimeNull.Value.Day : DateTime.Now.Day;
                }
            }
            else if (prmRadioButtonRecurrenceMonthly.Checked)
            {
                // The lookups are given their list types here, on the first switch to Monthly. The
                // Contains check means later switches to Monthly do not add the key again.
                if (!findTextControlRecurrencePatternMonthlyTheDaySelect.ControlContext.Contains("ListType"))
                {
                    findTextControlRecurrencePatternMonthlyTheDaySelect.ControlContext.Add("ListType", "CalendarTemplateAssignmentDayPrefix");
                }
                if (!findTextControlRecurrencePatternMonthlyTheDayOfMonth.ControlContext.Contains("ListType"))
                {
                    findTextControlRecurrencePatternMonthlyTheDayOfMonth.ControlContext.Add("ListType", "CalendarTemplateAssignmentDayUnit");
                }

                //adjust recurrence pattern groupbox location
                prmGroupBoxRecurrencePatternMonthly.Top = prmGroupBoxRecurrencePatternDaily.Top;

                // The monthly group was moved to the daily group's top just before this, because
                // the designer places it at 504. It then takes the same slot below the end group.
                prmGroupBoxRecurrenceEnd.Enabled = true;
                prmGroupBoxRecurrencePatternDaily.Visible = false;
                prmGroupBoxRecurrencePatternWeekly.Visible = false;
                prmGroupBoxRecurrencePatternMonthly.Visible = true;

                prmGroupBoxRecurrencePatternDaily.Enabled = false;
                prmGroupBoxRecurrencePatternWeekly.Enabled = false;
                prmGroupBoxRecurrencePatternMonthly.Enabled = true;

                //月間パターンの一日にあわせて更新
                prmNumericUpDownRecurrencePatternMonthlyDayOfMonth.Value =
                    eoStartDateTimeNull != null ? eoStartDateTimeNull.Value.Day : DateTime.Now.Day;
            }
        }

        /// <summary>
        /// Column name held for callers.
        /// </summary>
        public string ColumnName_StartDateTimeNull
        {
            get { return _columnName_StartDateTimeNull; }
            set { _columnName_StartDateTimeNull = value; }
        }

        /// <summary>
        /// Marks the control's data as modified when the occurrence count changes.
        /// InitializeComponent attaches this handler to the EndAfter spinner's ValueChanged event.
        /// </summary>
        private void prmNumericUpDownRecurrenceEndAfter_ValueChanged(object sender, EventArgs e)
        {
            Modified = true;
        }
    }
}
