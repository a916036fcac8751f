/*
 * Edits a job schedule's start moment and repeat rule. Choosing an entry in the time-base lookup
 * sets timeBaseMode, shows the one matching panel and marks only that panel's fields as required.
 * LoadData reads the JobSchedule data object, seeds default values and splits its stored
 * comma-separated repeat interval into the controls. SaveData joins the controls back into that
 * string and writes it, so the two must agree on the per-mode layout. LoadData must run before
 * SaveData, because it is what assigns jobSchedule; KeyPress and Leave handlers filter and clamp
 * the input as it is typed.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Neo.Core;

using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UtilityLibrary;
using System.Runtime.CompilerServices;
using Neo;

namespace cyviRix.Prm.Client.UI.JobEngine
{
  public partial class ControlJobScheduleRepeatParameters : PrmDOUserControl
  {
    /// <summary>
    /// Set only by SetupTimeBaseMode. It picks the branch in AssignCurrentValue,
    /// CreateRepeatInterval and SetRequiredFields, and decides whether SaveData checks weekdays.
    /// </summary>
    protected TimeBaseModes timeBaseMode;
    /// <summary>
    /// Assigned in LoadData from DataObject; SaveData writes into it.
    /// </summary>
    protected JobSchedule jobSchedule;

    public ControlJobScheduleRepeatParameters()
    {
      InitializeComponent();
    }

    #region Implementation

    #region Set up

    private void AssignCurrentValue(string repeatInterval)
    {
      // Parts keep the space that follows each comma, e.g. "1, 0, 1" gives "1", " 0", " 1";
      // StrToInt trims them.
      string[] arrayTimeParameters = repeatInterval.Split(',');  

      if (arrayTimeParameters.Length == 0)
      {
        return;
      }

      switch (timeBaseMode)
      {
        case (TimeBaseModes.Seconds):
          textBoxSeconds.Text = arrayTimeParameters[0];
          break;
        case (TimeBaseModes.Minutes):
          textBoxMinutes.Text = arrayTimeParameters[0];
          break;
        case (TimeBaseModes.Hourly):
          textBoxMinutesPassHour.Text = arrayTimeParameters[0];
          break;
        case (TimeBaseModes.Daily):
          // Daily layout is hour, minute, weekday flag, so at least three parts are expected here.
          textBoxDailyTime.Text = TimeAsText(arrayTimeParameters[0], arrayTimeParameters[1]);
          bool bWeekDays = StrToInt(arrayTimeParameters[2]) == 1;
          if (bWeekDays)
          {
            radioDailyWeekDays.Checked = true;
          }
          else
          {
            radioDailyEvery.Checked = true;
          }
          break;
        case (TimeBaseModes.Weekly):
          textBoxWeeklyTime.Text = TimeAsText(arrayTimeParameters[0], arrayTimeParameters[1]);
          // Weekly layout is hour, minute, then one flag per day; parts 2 to 8 map to Sunday
          // through Saturday, and any later part matches no case and is ignored.
          for (int dayOfWeek=2; dayOfWeek < arrayTimeParameters.Length; dayOfWeek++)
          {
            bool bDayOfWeek = StrToInt(arrayTimeParameters[dayOfWeek]) == 1;
            switch (dayOfWeek - 2)
            {
              case (0):
                checkSunday.Checked = bDayOfWeek;
                break;
              case (1):
                checkMonday.Checked = bDayOfWeek;
                break;
              case (2):
                checkTuesday.Checked = bDayOfWeek;
                break;
              case (3):
                checkWednesday.Checked = bDayOfWeek;
                break;
              case (4):
                checkThursday.Checked = bDayOfWeek;
                break;
              case (5):
                checkFriday.Checked = bDayOfWeek;
                break;
              case (6):
                checkSaturday.Checked = bDayOfWeek;
                break;
            }
          }
          break;
        case (TimeBaseModes.Monthly):
          // Monthly layout is day, hour, minute; e.g. "1,3, 0" gives day 1 at 3:00.
          textBoxDayOfMonth.Text = arrayTimeParameters[0];
          textBoxMonthTime.Text = TimeAsText(arrayTimeParameters[1], arrayTimeParameters[2]);
          break;
      }
    }

    private string GetTimeInterval(string text)
    {
      // Prefixing a fixed date lets a time-only string parse; bad text throws FormatException,
      // which SaveData catches. Example: "02:30 PM" gives "14, 30" in 24-hour form.
      DateTime dateTimeText = DateTime.Parse("1/1/1753 "  + text);
      return dateTimeText.Hour.ToString() + ", " + dateTimeText.Minute.ToString();
    }

    private string CreateRepeatInterval()
    {
      // RunOnce and None match no case and save an empty interval.
      string repeatInterval = string.Empty;      
      switch (timeBaseMode)
      {
        case (TimeBaseModes.Seconds):
          repeatInterval = textBoxSeconds.Text;
          break;
        case (TimeBaseModes.Minutes):
          repeatInterval = textBoxMinutes.Text;
          break;
        case (TimeBaseModes.Hourly):
          repeatInterval = textBoxMinutesPassHour.Text;
          break;
        case (TimeBaseModes.Daily):
          if (radioDailyWeekDays.Checked)
          {
            repeatInterval = GetTimeInterval(textBoxDailyTime.Text) + ", 1";
          }
          else
          {
            repeatInterval = GetTimeInterval(textBoxDailyTime.Text) + ", 0";
          }
          break;
        case (TimeBaseModes.Weekly):
          // Each GetCheckBoxValue adds ", 1" or ", 0", e.g. 2 AM on Monday only gives "2, 0, 0, 1,
          // 0, 0, 0, 0, 0".
          repeatInterval = GetTimeInterval(textBoxWeeklyTime.Text)  
            + GetCheckBoxValue(checkSunday) 
            + GetCheckBoxValue(checkMonday) 
            + GetCheckBoxValue(checkTuesday)
            + GetCheckBoxValue(checkWednesday)
            + GetCheckBoxValue(checkThursday)
            + GetCheckBoxValue(checkFriday)
            + GetCheckBoxValue(checkSaturday);
          break;
        case (TimeBaseModes.Monthly):
          // No space after this comma, unlike the other joins; the reader trims either way.
          repeatInterval = textBoxDayOfMonth.Text + "," 
            + GetTimeInterval(textBoxMonthTime.Text);
          break;
      }
      return repeatInterval;
    }

    private bool WeeklyDayChecked() 
    {
      // Shows a message box when no day is ticked, so callers only need the returned flag.
      bool somethingChecked = checkSunday.Checked 
          || checkMonday.Checked 
          || checkTuesday.Checked
          || checkWednesday.Checked
          || checkThursday.Checked
          || checkFriday.Checked
          || checkSaturday.Checked;

      if (!somethingChecked)
      {
        MessageBox.Show(this, "Must check at less one day of the week.", "Missing day of the week");
      }

      return somethingChecked;
    }

    private void SetRequiredFields()
    {
      // Clear every mode field first so fields from a previously selected mode stop being
      // required; RunOnce and None leave all of them cleared.
      textBoxSeconds.Required = false;
      textBoxMinutes.Required = false;
      textBoxMinutesPassHour.Required = false;
      textBoxDailyTime.Required = false;
      textBoxWeeklyTime.Required = false;
      textBoxDayOfMonth.Required = false;
      textBoxMonthTime.Required = false;

      switch (timeBaseMode)
      {
        case (TimeBaseModes.Seconds):
          textBoxSeconds.Required = true;
          break;
        case (TimeBaseModes.Minutes):
          textBoxMinutes.Required = true;
          break;
        case (TimeBaseModes.Hourly):
          textBoxMinutesPassHour.Required = true;
          break;
        case (TimeBaseModes.Daily):
          textBoxDailyTime.Required = true;
          break;
        case (TimeBaseModes.Weekly):
          textBoxWeeklyTime.Required = true;
          break;
        case (TimeBaseModes.Monthly):
          textBoxDayOfMonth.Required = true;
          textBoxMonthTime.Required = true;
          break;
      }
    }

    private void SetupTimeBaseMode(string enumName)
    {
      // Expects a lowercase name; any unmatched value, including "none", falls to the default,
      // which hides every panel.
      switch (enumName)
      {
        case ("seconds"):
          timeBaseMode = TimeBaseModes.Seconds;
          labelRunImmediately.Visible = false;
          panelSeconds.Visible = true;
          panelMinutes.Visible = false;
          panelHourly.Visible = false;
          panelDaily.Visible = false;
          panelWeekly.Visible = false;
          panelMonthly.Visible = false;
          break;
        case ("minutes"):
          timeBaseMode = TimeBaseModes.Minutes;
          labelRunImmediately.Visible = false;
          panelSeconds.Visible = false;
          panelMinutes.Visible = true;
          panelHourly.Visible = false;
          panelMonthly.Visible = false;
          panelDaily.Visible = false;
          panelWeekly.Visible = false;
          break;

        case ("hourly"):
          timeBaseMode = TimeBaseModes.Hourly;
          labelRunImmediately.Visible = false;
          panelSeconds.Visible = false;
          panelMinutes.Visible = false;
          panelHourly.Visible = true;
          panelMonthly.Visible = false;          
          panelDaily.Visible = false;
          panelWeekly.Visible = false;
          break;
        
        case ("daily"):
          timeBaseMode = TimeBaseModes.Daily;
          labelRunImmediately.Visible = false;
          panelSeconds.Visible = false;
          panelMinutes.Visible = false;
          panelHourly.Visible = false;
          panelMonthly.Visible = false;
          panelDaily.Visible = true;
          panelWeekly.Visible = false;
          break;

        case ("weekly"):
          timeBaseMode = TimeBaseModes.Weekly;
          labelRunImmediately.Visible = false;
          panelSeconds.Visible = false;
          panelMinutes.Visible = false;
          panelHourly.Visible = false;
          panelDaily.Visible = false;
          panelWeekly.Visible = true;
          panelMonthly.Visible = false;
          break;

        case ("monthly"):
          timeBaseMode = TimeBaseModes.Monthly;
          labelRunImmediately.Visible = false;
          panelSeconds.Visible = false;
          panelMinutes.Visible = false;
          panelHourly.Visible = false;
          panelDaily.Visible = false;
          panelWeekly.Visible = false;
          panelMonthly.Visible = true;
          break;

        case ("runonce"):
          timeBaseMode = TimeBaseModes.RunOnce;
          labelRunImmediately.Visible = true;
          panelSeconds.Visible = false;
          panelMinutes.Visible = false;
          panelHourly.Visible = false;
          panelDaily.Visible = false;
          panelWeekly.Visible = false;
          panelMonthly.Visible = false;
          break;

        default:
          timeBaseMode = TimeBaseModes.None;
          labelRunImmediately.Visible = false;
          panelSeconds.Visible = false;
          panelMinutes.Visible = false;
          panelHourly.Visible = false;
          panelDaily.Visible = false;
          panelWeekly.Visible = false;
          panelMonthly.Visible = false;
          break;
      }
      SetRequiredFields();
    }

    private void SetMaxMinDayOfMonth(PrmTextBox textBox)
    {
      // Empty becomes 1; a number is clamped to 1 to 31, e.g. "45" becomes "31"; text Uty.IsNumber
      // rejects is left as typed.
      if (Uty.IsStringEmpty(textBox.Text))
      {
        textBox.Text = "1";
      }
      else if (Uty.IsNumber(textBox.Text))
      {
        int number = int.Parse(textBox.Text);
        if (number < 1)
        {
          textBox.Text = "1";
        }
        if (number > 31)
        {
          textBox.Text = "31";
        }
      }
    }

    private string TimeAsText(string hour, string minute)
    {
      // Inverse of GetTimeInterval: hour "14" and minute " 30" become 2:30 PM written in the
      // current culture's short time format. Out-of-range parts make the DateTime constructor
      // throw.
      DateTime dateTimeText = new DateTime(1753, 1, 1, StrToInt(hour), StrToInt(minute), 0, 0);
      return dateTimeText.ToShortTimeString();
    }

    private int StrToInt(string valueString)
    {
      // Null or empty counts as 0, so a missing flag reads as unchecked.
      if (valueString == null || valueString.Length == 0)
      {
        return 0;
      }

      return int.Parse(valueString.Trim());
    }

    private string GetCheckBoxValue(PrmCheckBox checkBox)
    {
      if (checkBox.Checked)
      {
        return ", 1";
      }
      return ", 0";
    }
    #endregion

    #region Events
    private void findJobRepeatOnceEvery_SelectionChanged(object sender, EventArgs e)
    {
      // Ignores changes that leave nothing selected, so the current mode stays.
      if (findJobRepeatOnceEvery.SelectedItems.Count > 0)
      {
        // The tag is lowercased to match the names SetupTimeBaseMode switches on.
        SetupTimeBaseMode(findJobRepeatOnceEvery.SelectedTag.ToLower());
      }
    }

    private void numbersOnly_KeyPress(object sender, KeyPressEventArgs e)
    {
      // Printable non-digits are swallowed; characters at or below space, such as backspace,
      // control keys and space itself, pass through.
      if (e.KeyChar < '0' || e.KeyChar > '9')
      {
        if (e.KeyChar > ' ')
        {
          e.Handled = true;
        }
      }
    }

    private void dateOfMonth_Leave(object sender, EventArgs e)
    {
      SetMaxMinDayOfMonth((PrmTextBox)sender);
    }

    private void min3Max59_Leave(object sender, EventArgs e)
    {
      PrmTextBox textBox = (PrmTextBox)sender;
      // Values below 3, or an empty box, become 3; anything else is clamped to 59 by max59_Leave,
      // e.g. "1" becomes "3" and "75" becomes "59".
      if (Uty.IsStringEmpty(textBox.Text) || int.Parse(textBox.Text) < 3)
      {
        textBox.Text = "3";
      }
      else
      {
        max59_Leave(sender, e);
      }
    }

    private void max59_Leave(object sender, EventArgs e)
    {
      PrmTextBox textBox = (PrmTextBox)sender;
      // Empty becomes 0; a number is clamped to 0 to 59; text Uty.IsNumber rejects is left
      // unchanged.
      if (Uty.IsStringEmpty(textBox.Text))
      {
        textBox.Text = "0";
      }
      else if (Uty.IsNumber(textBox.Text))
      {
        int number = int.Parse(textBox.Text);
        if (number < 0)
        {
          textBox.Text = "0";
        }
        if (number > 59)
        {
          textBox.Text = "59";
        }
      }
    }

    private void timeAsText_Leave(object sender, EventArgs e)
    {
      PrmTextBox textBox = (PrmTextBox)sender;
      // Normalises input such as "2.30 pm" to "2:30 PM" before the trial parse.
      textBox.Text = textBox.Text.Replace(".", ":");
      textBox.Text = textBox.Text.ToUpper();
      try
      {
        // The parse is only a check; on failure a message is shown but the text is kept and focus
        // still leaves.
        DateTime convertedValue = DateTime.Parse("1/1/1753 " + textBox.Text);
      }
      catch
      {
        MessageBox.Show(this, "The entered is not a valid time.", "Invalid time");
      }
    }

    private void prmTimeAsText_KeyPress(object sender, KeyPressEventArgs e)
    {
      // Time separators and the letters of AM/PM in either case are allowed; every other key
      // follows the same rule as numbersOnly_KeyPress.
      if (e.KeyChar == ':' || e.KeyChar == '.' || e.KeyChar == 'A' || e.KeyChar == 'M' || e.KeyChar == 'P'
        || e.KeyChar == 'a' || e.KeyChar == 'm' || e.KeyChar == 'p')
      {
        return;
      }
      if (e.KeyChar < '0' || e.KeyChar > '9')
      {
        if (e.KeyChar > ' ')
        {
          e.Handled = true;
        }
      }
    }

    #endregion
    #endregion

    #region Override
    protected override void OnEnabledChanged(EventArgs e)
    {
      // The three top fields are required only while the control is enabled, so a disabled control
      // does not block saving.
      findJobRepeatOnceEvery.Required = Enabled;
      findStartDate.Required = Enabled;
      textBoxStartTime.Required = Enabled;
      base.OnEnabledChanged(e);
    }
    #endregion

    #region Public
    public override void LoadData()
    {
      // Start with every panel hidden; SetupTimeBaseMode below shows the right one.
      panelSeconds.Visible = false;
      panelMinutes.Visible = false;
      panelHourly.Visible = false;
      panelDaily.Visible = false;
      panelWeekly.Visible = false;
      panelMonthly.Visible = false;

      // Defaults fill every mode's fields, so switching to a mode not yet saved still shows usable
      // values; AssignCurrentValue then overwrites the current mode's fields.
      textBoxSeconds.Text = "10";
      textBoxMinutes.Text = "3";
      textBoxMinutesPassHour.Text = "0";
      textBoxDayOfMonth.Text = "1";
      textBoxDailyTime.Text = "01:00 AM";
      textBoxWeeklyTime.Text = "02:00 AM";
      textBoxMonthTime.Text = "03:00 AM";
      radioDailyEvery.Checked = true;

      jobSchedule = (JobSchedule)DataObject.GO;
      // Cleared on each load; this control never sets it back to true.
      jobSchedule.RunImmediately = false;
      if (jobSchedule.IsDBNullValue("JobRepeatFrom"))
      {
        // A schedule with no start moment defaults to the current time so the date and time boxes
        // have something to show.
        jobSchedule.JobRepeatFrom = DateTime.Now;
      }
      findJobRepeatOnceEvery.LoadData(jobSchedule.JobScheduleTimeBaseUid);
      findStartDate.Text = jobSchedule.JobRepeatFrom.ToString("d");
      textBoxStartTime.Text = jobSchedule.JobRepeatFrom.ToShortTimeString();

      if (jobSchedule.JobScheduleTimeBaseUid != Guid.Empty)
      {
        // Must come before AssignCurrentValue, which branches on the timeBaseMode set here.
        SetupTimeBaseMode(jobSchedule.JobScheduleTimeBase.EnumName.ToLower());
        AssignCurrentValue(jobSchedule.JobRepeatInterval);
      }
      else
      {
        SetupTimeBaseMode("none");
      }
      SetRequiredFields();
    }

    public override bool SaveData(bool bBypassRequiredCheck)
    {
      DateTime jobStartDate;
      try
      {
        // Date and time text are joined and parsed together, so either part being invalid rejects
        // the save.
        jobStartDate = DateTime.Parse(findStartDate.Text + " " + textBoxStartTime.Text);
      }
      catch
      {
        MessageBox.Show(this, "Please correct the start date and/or the start time.", "Invalid Date and/or Time");
        return false;
      }

      // Weekly is the only mode whose content is checked here, beyond the parse checks.
      if (timeBaseMode == TimeBaseModes.Weekly && !WeeklyDayChecked())
      {
        return false;
      }

      string repeatInterval;
      try
      {
        repeatInterval = CreateRepeatInterval();
      }
      catch (FormatException)
      {
        // Caught here because GetTimeInterval throws FormatException on an unparsable time.
        MessageBox.Show(this, "The entered is not a valid time.", "Invalid time");
        return false;
      }

      // Fields are written only after every check passes, so a failed save leaves jobSchedule
      // unchanged.
      jobSchedule.JobRepeatFrom = jobStartDate;
      jobSchedule.JobRepeatInterval = repeatInterval;
      // Set on every successful save.
      jobSchedule.JobRestart = true;
      // Saves the lookup's selected Guid.
      jobSchedule.JobScheduleTimeBaseUid = findJobRepeatOnceEvery.SelectedGuid;
      return base.SaveData(bBypassRequiredCheck);
    }
    #endregion

    protected enum TimeBaseModes
    {
      None, Seconds, Minutes, Hourly, Daily, Weekly, Monthly, RunOnce
    };
  }
}
