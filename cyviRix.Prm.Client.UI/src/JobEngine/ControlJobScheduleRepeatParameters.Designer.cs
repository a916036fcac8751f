using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.JobEngine
{
  partial class ControlJobScheduleRepeatParameters
  {
    private System.ComponentModel.IContainer components;

    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Component Designer generated code

    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.groupRepeatParameters = new PrmGroupBox(this.components);
      this.findStartDate = new FindDateBox();
      this.labelStateDate = new PrmLabel();
      this.findJobRepeatOnceEvery = new FindTextControl();
      this.labelPerformThisJob = new PrmLabel();
      this.labelStartTimeAt = new PrmLabel();
      this.textBoxStartTime = new PrmTextBox();
      this.panelWeekly = new PrmPanel(this.components);
      this.labelOnDays = new PrmLabel();
      this.textBoxWeeklyTime = new PrmTextBox();
      this.labelWeeklyEvery = new PrmLabel();
      this.checkSaturday = new PrmCheckBox();
      this.checkFriday = new PrmCheckBox();
      this.checkThursday = new PrmCheckBox();
      this.checkWednesday = new PrmCheckBox();
      this.checkTuesday = new PrmCheckBox();
      this.checkMonday = new PrmCheckBox();
      this.checkSunday = new PrmCheckBox();
      this.panelDaily = new PrmPanel(this.components);
      this.labelDailyAt = new PrmLabel();
      this.textBoxDailyTime = new PrmTextBox();
      this.radioDailyEvery = new PrmRadioButton();
      this.radioDailyWeekDays = new PrmRadioButton();
      this.panelSeconds = new PrmPanel(this.components);
      this.textBoxSeconds = new PrmTextBox();
      this.labelSeconds = new PrmLabel();
      this.labelEverySecond = new PrmLabel();
      this.panelHourly = new System.Windows.Forms.Panel();
      this.labelPastEveryHour = new PrmLabel();
      this.textBoxMinutesPassHour = new PrmTextBox();
      this.panelMinutes = new PrmPanel(this.components);
      this.textBoxMinutes = new PrmTextBox();
      this.labelMinutes = new PrmLabel();
      this.labelEveryMinutes = new PrmLabel();
      this.labelRunImmediately = new PrmLabel();
      this.panelMonthly = new PrmPanel(this.components);
      this.textBoxMonthTime = new PrmTextBox();
      this.labelOfEveryMonthAt = new PrmLabel();
      this.labelDay = new PrmLabel();
      this.textBoxDayOfMonth = new PrmTextBox();
      this.groupRepeatParameters.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.findJobRepeatOnceEvery)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textBoxStartTime)).BeginInit();
      this.panelWeekly.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.textBoxWeeklyTime)).BeginInit();
      this.panelDaily.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.textBoxDailyTime)).BeginInit();
      this.panelSeconds.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.textBoxSeconds)).BeginInit();
      this.panelHourly.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.textBoxMinutesPassHour)).BeginInit();
      this.panelMinutes.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.textBoxMinutes)).BeginInit();
      this.panelMonthly.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.textBoxMonthTime)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textBoxDayOfMonth)).BeginInit();
      this.SuspendLayout();
      // 
      // groupRepeatParameters
      // 
      this.groupRepeatParameters.Controls.Add(this.findStartDate);
      this.groupRepeatParameters.Controls.Add(this.findJobRepeatOnceEvery);
      this.groupRepeatParameters.Controls.Add(this.labelStartTimeAt);
      this.groupRepeatParameters.Controls.Add(this.textBoxStartTime);
      this.groupRepeatParameters.Controls.Add(this.labelPerformThisJob);
      this.groupRepeatParameters.Controls.Add(this.labelStateDate);
      this.groupRepeatParameters.Controls.Add(this.panelWeekly);
      this.groupRepeatParameters.Controls.Add(this.panelDaily);
      this.groupRepeatParameters.Controls.Add(this.panelSeconds);
      this.groupRepeatParameters.Controls.Add(this.panelHourly);
      this.groupRepeatParameters.Controls.Add(this.panelMinutes);
      this.groupRepeatParameters.Controls.Add(this.panelMonthly);
      this.groupRepeatParameters.Dock = System.Windows.Forms.DockStyle.Fill;
      this.groupRepeatParameters.Location = new System.Drawing.Point(1, 1);
      this.groupRepeatParameters.Name = "groupRepeatParameters";
      this.groupRepeatParameters.Size = new System.Drawing.Size(469, 148);
      this.groupRepeatParameters.TabIndex = 0;
      this.groupRepeatParameters.TabStop = false;
      this.groupRepeatParameters.Text = "Repeat Parameters";
      // 
      // findStartDate
      // 
      this.findStartDate.BackColor = System.Drawing.Color.White;
      this.findStartDate.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.findStartDate.Label = this.labelStateDate;
      this.findStartDate.Location = new System.Drawing.Point(145, 39);
      this.findStartDate.Margin = new System.Windows.Forms.Padding(8);
      this.findStartDate.Name = "findStartDate";
      this.findStartDate.Required = true;
      this.findStartDate.Size = new System.Drawing.Size(146, 23);
      this.findStartDate.TabIndex = 25;
      // 
      // labelStateDate
      // 
      this.labelStateDate.AutoSize = true;
      this.labelStateDate.Location = new System.Drawing.Point(23, 44);
      this.labelStateDate.Name = "labelStateDate";
      this.labelStateDate.Size = new System.Drawing.Size(55, 13);
      this.labelStateDate.TabIndex = 17;
      this.labelStateDate.Text = "Start Date";
      this.labelStateDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // findJobRepeatOnceEvery
      // 
      this.findJobRepeatOnceEvery.BackColor = System.Drawing.Color.White;
      this.findJobRepeatOnceEvery.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.findJobRepeatOnceEvery.FindTableName = "ListJobScheduleTimeBase";
      this.findJobRepeatOnceEvery.Label = this.labelPerformThisJob;
      this.findJobRepeatOnceEvery.Location = new System.Drawing.Point(145, 13);
      this.findJobRepeatOnceEvery.Name = "findJobRepeatOnceEvery";
      this.findJobRepeatOnceEvery.Required = true;
      this.findJobRepeatOnceEvery.Size = new System.Drawing.Size(281, 23);
      this.findJobRepeatOnceEvery.TabIndex = 24;
      this.findJobRepeatOnceEvery.ToolTipText = "";
      this.findJobRepeatOnceEvery.SelectionChanged += new System.EventHandler(this.findJobRepeatOnceEvery_SelectionChanged);
      // 
      // labelPerformThisJob
      // 
      this.labelPerformThisJob.AutoSize = true;
      this.labelPerformThisJob.Location = new System.Drawing.Point(23, 17);
      this.labelPerformThisJob.Name = "labelPerformThisJob";
      this.labelPerformThisJob.Size = new System.Drawing.Size(86, 13);
      this.labelPerformThisJob.TabIndex = 16;
      this.labelPerformThisJob.Text = "Perform This Job";
      this.labelPerformThisJob.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // labelStartTimeAt
      // 
      this.labelStartTimeAt.AutoSize = true;
      this.labelStartTimeAt.Location = new System.Drawing.Point(295, 44);
      this.labelStartTimeAt.Name = "labelStartTimeAt";
      this.labelStartTimeAt.Size = new System.Drawing.Size(17, 13);
      this.labelStartTimeAt.TabIndex = 20;
      this.labelStartTimeAt.Text = "At";
      this.labelStartTimeAt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // textBoxStartTime
      // 
      this.textBoxStartTime.BackColor = System.Drawing.SystemColors.InactiveCaption;
      this.textBoxStartTime.ColumnName = null;
      this.textBoxStartTime.ControlContextKey = null;
      this.textBoxStartTime.InputDataFormatting = InputDataFormattingType.TimeClock;
      this.textBoxStartTime.Location = new System.Drawing.Point(321, 40);
      this.textBoxStartTime.Mask = null;
      this.textBoxStartTime.MaximumSize = new System.Drawing.Size(32000, 22);
      this.textBoxStartTime.MaxLength = 8;
      this.textBoxStartTime.Name = "textBoxStartTime";
      this.textBoxStartTime.OnEnterValue = null;
      this.textBoxStartTime.Padding = new System.Windows.Forms.Padding(4);
      this.textBoxStartTime.Required = true;
      this.textBoxStartTime.Size = new System.Drawing.Size(105, 22);
      this.textBoxStartTime.TabIndex = 19;
      this.textBoxStartTime.TextBoxKeyPress += new System.Windows.Forms.KeyPressEventHandler(this.prmTimeAsText_KeyPress);
      this.textBoxStartTime.Leave += new System.EventHandler(this.timeAsText_Leave);
      // 
      // panelWeekly
      // 
      this.panelWeekly.Controls.Add(this.labelOnDays);
      this.panelWeekly.Controls.Add(this.textBoxWeeklyTime);
      this.panelWeekly.Controls.Add(this.checkSaturday);
      this.panelWeekly.Controls.Add(this.checkFriday);
      this.panelWeekly.Controls.Add(this.checkThursday);
      this.panelWeekly.Controls.Add(this.checkWednesday);
      this.panelWeekly.Controls.Add(this.checkTuesday);
      this.panelWeekly.Controls.Add(this.checkMonday);
      this.panelWeekly.Controls.Add(this.checkSunday);
      this.panelWeekly.Controls.Add(this.labelWeeklyEvery);
      this.panelWeekly.Location = new System.Drawing.Point(18, 66);
      this.panelWeekly.Name = "panelWeekly";
      this.panelWeekly.Size = new System.Drawing.Size(437, 80);
      this.panelWeekly.TabIndex = 22;
      // 
      // labelOnDays
      // 
      this.labelOnDays.AutoSize = true;
      this.labelOnDays.Location = new System.Drawing.Point(312, 8);
      this.labelOnDays.Name = "labelOnDays";
      this.labelOnDays.Size = new System.Drawing.Size(48, 13);
      this.labelOnDays.TabIndex = 11;
      this.labelOnDays.Text = "On Days";
      this.labelOnDays.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // textBoxWeeklyTime
      // 
      this.textBoxWeeklyTime.ColumnName = null;
      this.textBoxWeeklyTime.ControlContextKey = null;
      this.textBoxWeeklyTime.InputDataFormatting = InputDataFormattingType.TimeClock;
      this.textBoxWeeklyTime.Label = this.labelWeeklyEvery;
      this.textBoxWeeklyTime.Location = new System.Drawing.Point(184, 6);
      this.textBoxWeeklyTime.Mask = null;
      this.textBoxWeeklyTime.MaximumSize = new System.Drawing.Size(32000, 22);
      this.textBoxWeeklyTime.MaxLength = 8;
      this.textBoxWeeklyTime.Name = "textBoxWeeklyTime";
      this.textBoxWeeklyTime.OnEnterValue = null;
      this.textBoxWeeklyTime.Padding = new System.Windows.Forms.Padding(4);
      this.textBoxWeeklyTime.Size = new System.Drawing.Size(119, 20);
      this.textBoxWeeklyTime.TabIndex = 10;
      this.textBoxWeeklyTime.TextBoxKeyPress += new System.Windows.Forms.KeyPressEventHandler(this.prmTimeAsText_KeyPress);
      this.textBoxWeeklyTime.Leave += new System.EventHandler(this.timeAsText_Leave);
      // 
      // labelWeeklyEvery
      // 
      this.labelWeeklyEvery.AutoSize = true;
      this.labelWeeklyEvery.Location = new System.Drawing.Point(32, 8);
      this.labelWeeklyEvery.Name = "labelWeeklyEvery";
      this.labelWeeklyEvery.Size = new System.Drawing.Size(110, 13);
      this.labelWeeklyEvery.TabIndex = 0;
      this.labelWeeklyEvery.Text = "Recur Every Week at";
      this.labelWeeklyEvery.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // checkSaturday
      // 
      this.checkSaturday.Actions = null;
      this.checkSaturday.AutoSize = true;
      this.checkSaturday.ColumnName = null;
      this.checkSaturday.ControlContextKey = null;
      this.checkSaturday.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.checkSaturday.Location = new System.Drawing.Point(221, 56);
      this.checkSaturday.Name = "checkSaturday";
      this.checkSaturday.Size = new System.Drawing.Size(65, 17);
      this.checkSaturday.TabIndex = 9;
      this.checkSaturday.Text = "Saturday";
      // 
      // checkFriday
      // 
      this.checkFriday.Actions = null;
      this.checkFriday.AutoSize = true;
      this.checkFriday.ColumnName = null;
      this.checkFriday.ControlContextKey = null;
      this.checkFriday.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.checkFriday.Location = new System.Drawing.Point(125, 56);
      this.checkFriday.Name = "checkFriday";
      this.checkFriday.Size = new System.Drawing.Size(51, 17);
      this.checkFriday.TabIndex = 8;
      this.checkFriday.Text = "Friday";
      // 
      // checkThursday
      // 
      this.checkThursday.Actions = null;
      this.checkThursday.AutoSize = true;
      this.checkThursday.ColumnName = null;
      this.checkThursday.ControlContextKey = null;
      this.checkThursday.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.checkThursday.Location = new System.Drawing.Point(29, 56);
      this.checkThursday.Name = "checkThursday";
      this.checkThursday.Size = new System.Drawing.Size(67, 17);
      this.checkThursday.TabIndex = 7;
      this.checkThursday.Text = "Thursday";
      // 
      // checkWednesday
      // 
      this.checkWednesday.Actions = null;
      this.checkWednesday.AutoSize = true;
      this.checkWednesday.ColumnName = null;
      this.checkWednesday.ControlContextKey = null;
      this.checkWednesday.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.checkWednesday.Location = new System.Drawing.Point(317, 32);
      this.checkWednesday.Name = "checkWednesday";
      this.checkWednesday.Size = new System.Drawing.Size(80, 17);
      this.checkWednesday.TabIndex = 6;
      this.checkWednesday.Text = "Wednesday";
      // 
      // checkTuesday
      // 
      this.checkTuesday.Actions = null;
      this.checkTuesday.AutoSize = true;
      this.checkTuesday.ColumnName = null;
      this.checkTuesday.ControlContextKey = null;
      this.checkTuesday.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.checkTuesday.Location = new System.Drawing.Point(221, 32);
      this.checkTuesday.Name = "checkTuesday";
      this.checkTuesday.Size = new System.Drawing.Size(64, 17);
      this.checkTuesday.TabIndex = 5;
      this.checkTuesday.Text = "Tuesday";
      // 
      // checkMonday
      // 
      this.checkMonday.Actions = null;
      this.checkMonday.AutoSize = true;
      this.checkMonday.ColumnName = null;
      this.checkMonday.ControlContextKey = null;
      this.checkMonday.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.checkMonday.Location = new System.Drawing.Point(125, 32);
      this.checkMonday.Name = "checkMonday";
      this.checkMonday.Size = new System.Drawing.Size(61, 17);
      this.checkMonday.TabIndex = 4;
      this.checkMonday.Text = "Monday";
      // 
      // checkSunday
      // 
      this.checkSunday.Actions = null;
      this.checkSunday.AutoSize = true;
      this.checkSunday.ColumnName = null;
      this.checkSunday.ControlContextKey = null;
      this.checkSunday.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.checkSunday.Location = new System.Drawing.Point(29, 32);
      this.checkSunday.Name = "checkSunday";
      this.checkSunday.Size = new System.Drawing.Size(59, 17);
      this.checkSunday.TabIndex = 3;
      this.checkSunday.Text = "Sunday";
      // 
      // panelDaily
      // 
      this.panelDaily.Controls.Add(this.labelDailyAt);
      this.panelDaily.Controls.Add(this.textBoxDailyTime);
      this.panelDaily.Controls.Add(this.radioDailyEvery);
      this.panelDaily.Controls.Add(this.radioDailyWeekDays);
      this.panelDaily.Location = new System.Drawing.Point(33, 70);
      this.panelDaily.Name = "panelDaily";
      this.panelDaily.Size = new System.Drawing.Size(403, 72);
      this.panelDaily.TabIndex = 21;
      // 
      // labelDailyAt
      // 
      this.labelDailyAt.AutoSize = true;
      this.labelDailyAt.Location = new System.Drawing.Point(176, 26);
      this.labelDailyAt.Name = "labelDailyAt";
      this.labelDailyAt.Size = new System.Drawing.Size(17, 13);
      this.labelDailyAt.TabIndex = 10;
      this.labelDailyAt.Text = "At";
      this.labelDailyAt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // textBoxDailyTime
      // 
      this.textBoxDailyTime.ColumnName = null;
      this.textBoxDailyTime.ControlContextKey = null;
      this.textBoxDailyTime.InputDataFormatting = InputDataFormattingType.TimeClock;
      this.textBoxDailyTime.Label = this.labelDailyAt;
      this.textBoxDailyTime.Location = new System.Drawing.Point(205, 24);
      this.textBoxDailyTime.Mask = null;
      this.textBoxDailyTime.MaximumSize = new System.Drawing.Size(32000, 22);
      this.textBoxDailyTime.MaxLength = 8;
      this.textBoxDailyTime.Name = "textBoxDailyTime";
      this.textBoxDailyTime.OnEnterValue = null;
      this.textBoxDailyTime.Padding = new System.Windows.Forms.Padding(4);
      this.textBoxDailyTime.Size = new System.Drawing.Size(104, 20);
      this.textBoxDailyTime.TabIndex = 9;
      this.textBoxDailyTime.TextBoxKeyPress += new System.Windows.Forms.KeyPressEventHandler(this.prmTimeAsText_KeyPress);
      this.textBoxDailyTime.Leave += new System.EventHandler(this.timeAsText_Leave);
      // 
      // radioDailyEvery
      // 
      this.radioDailyEvery.Actions = null;
      this.radioDailyEvery.AutoSize = true;
      this.radioDailyEvery.AutoUseParentDataObject = false;
      this.radioDailyEvery.Checked = true;
      this.radioDailyEvery.ColumnName = null;
      this.radioDailyEvery.ColumnValue = null;
      this.radioDailyEvery.ControlContextKey = null;
      this.radioDailyEvery.Location = new System.Drawing.Point(75, 17);
      this.radioDailyEvery.Name = "radioDailyEvery";
      this.radioDailyEvery.Size = new System.Drawing.Size(80, 18);
      this.radioDailyEvery.TabIndex = 0;
      this.radioDailyEvery.TabStop = true;
      this.radioDailyEvery.Text = "Every Day";
      // 
      // radioDailyWeekDays
      // 
      this.radioDailyWeekDays.Actions = null;
      this.radioDailyWeekDays.AutoSize = true;
      this.radioDailyWeekDays.AutoUseParentDataObject = false;
      this.radioDailyWeekDays.ColumnName = null;
      this.radioDailyWeekDays.ColumnValue = null;
      this.radioDailyWeekDays.ControlContextKey = null;
      this.radioDailyWeekDays.Location = new System.Drawing.Point(75, 40);
      this.radioDailyWeekDays.Name = "radioDailyWeekDays";
      this.radioDailyWeekDays.Size = new System.Drawing.Size(82, 18);
      this.radioDailyWeekDays.TabIndex = 3;
      this.radioDailyWeekDays.Text = "Weekdays";
      // 
      // panelSeconds
      // 
      this.panelSeconds.Controls.Add(this.textBoxSeconds);
      this.panelSeconds.Controls.Add(this.labelSeconds);
      this.panelSeconds.Controls.Add(this.labelEverySecond);
      this.panelSeconds.Location = new System.Drawing.Point(25, 70);
      this.panelSeconds.Name = "panelSeconds";
      this.panelSeconds.Size = new System.Drawing.Size(403, 72);
      this.panelSeconds.TabIndex = 23;
      // 
      // textBoxSeconds
      // 
      this.textBoxSeconds.ColumnName = null;
      this.textBoxSeconds.ControlContextKey = null;
      this.textBoxSeconds.InputDataFormatting = InputDataFormattingType.SimpleNumericFormat;
      this.textBoxSeconds.Label = this.labelSeconds;
      this.textBoxSeconds.Location = new System.Drawing.Point(165, 24);
      this.textBoxSeconds.Mask = null;
      this.textBoxSeconds.MaximumSize = new System.Drawing.Size(32000, 22);
      this.textBoxSeconds.MaxLength = 2;
      this.textBoxSeconds.Name = "textBoxSeconds";
      this.textBoxSeconds.OnEnterValue = null;
      this.textBoxSeconds.Padding = new System.Windows.Forms.Padding(4);
      this.textBoxSeconds.Size = new System.Drawing.Size(60, 20);
      this.textBoxSeconds.TabIndex = 16;
      this.textBoxSeconds.ToolTipText = "enter the day within the month to run job";
      this.textBoxSeconds.TextBoxKeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numbersOnly_KeyPress);
      this.textBoxSeconds.Leave += new System.EventHandler(this.min3Max59_Leave);
      // 
      // labelSeconds
      // 
      this.labelSeconds.AutoSize = true;
      this.labelSeconds.Location = new System.Drawing.Point(235, 26);
      this.labelSeconds.Name = "labelSeconds";
      this.labelSeconds.Size = new System.Drawing.Size(49, 13);
      this.labelSeconds.TabIndex = 4;
      this.labelSeconds.Text = "Seconds";
      this.labelSeconds.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // labelEverySecond
      // 
      this.labelEverySecond.AutoSize = true;
      this.labelEverySecond.Location = new System.Drawing.Point(108, 26);
      this.labelEverySecond.Name = "labelEverySecond";
      this.labelEverySecond.Size = new System.Drawing.Size(34, 13);
      this.labelEverySecond.TabIndex = 0;
      this.labelEverySecond.Text = "Every";
      this.labelEverySecond.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // panelHourly
      // 
      this.panelHourly.Controls.Add(this.labelPastEveryHour);
      this.panelHourly.Controls.Add(this.textBoxMinutesPassHour);
      this.panelHourly.Location = new System.Drawing.Point(25, 70);
      this.panelHourly.Name = "panelHourly";
      this.panelHourly.Size = new System.Drawing.Size(403, 72);
      this.panelHourly.TabIndex = 12;
      // 
      // labelPastEveryHour
      // 
      this.labelPastEveryHour.AutoSize = true;
      this.labelPastEveryHour.Location = new System.Drawing.Point(104, 26);
      this.labelPastEveryHour.Name = "labelPastEveryHour";
      this.labelPastEveryHour.Size = new System.Drawing.Size(124, 13);
      this.labelPastEveryHour.TabIndex = 18;
      this.labelPastEveryHour.Text = "Minutes Past Every Hour";
      this.labelPastEveryHour.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // textBoxMinutesPassHour
      // 
      this.textBoxMinutesPassHour.ColumnName = null;
      this.textBoxMinutesPassHour.ControlContextKey = null;
      this.textBoxMinutesPassHour.InputDataFormatting = InputDataFormattingType.SimpleNumericFormat;
      this.textBoxMinutesPassHour.Label = this.labelPastEveryHour;
      this.textBoxMinutesPassHour.Location = new System.Drawing.Point(40, 24);
      this.textBoxMinutesPassHour.Mask = null;
      this.textBoxMinutesPassHour.MaximumSize = new System.Drawing.Size(32000, 22);
      this.textBoxMinutesPassHour.MaxLength = 2;
      this.textBoxMinutesPassHour.Name = "textBoxMinutesPassHour";
      this.textBoxMinutesPassHour.OnEnterValue = null;
      this.textBoxMinutesPassHour.Padding = new System.Windows.Forms.Padding(4);
      this.textBoxMinutesPassHour.Size = new System.Drawing.Size(60, 20);
      this.textBoxMinutesPassHour.TabIndex = 14;
      this.textBoxMinutesPassHour.ToolTipText = "enter the day within the month to run job";
      this.textBoxMinutesPassHour.TextBoxKeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numbersOnly_KeyPress);
      this.textBoxMinutesPassHour.Leave += new System.EventHandler(this.max59_Leave);
      // 
      // panelMinutes
      // 
      this.panelMinutes.Controls.Add(this.textBoxMinutes);
      this.panelMinutes.Controls.Add(this.labelMinutes);
      this.panelMinutes.Controls.Add(this.labelEveryMinutes);
      this.panelMinutes.Controls.Add(this.labelRunImmediately);
      this.panelMinutes.Location = new System.Drawing.Point(25, 70);
      this.panelMinutes.Name = "panelMinutes";
      this.panelMinutes.Size = new System.Drawing.Size(403, 72);
      this.panelMinutes.TabIndex = 18;
      // 
      // textBoxMinutes
      // 
      this.textBoxMinutes.ColumnName = null;
      this.textBoxMinutes.ControlContextKey = null;
      this.textBoxMinutes.InputDataFormatting = InputDataFormattingType.SimpleNumericFormat;
      this.textBoxMinutes.Label = this.labelMinutes;
      this.textBoxMinutes.Location = new System.Drawing.Point(178, 16);
      this.textBoxMinutes.Mask = null;
      this.textBoxMinutes.MaximumSize = new System.Drawing.Size(32000, 22);
      this.textBoxMinutes.MaxLength = 3;
      this.textBoxMinutes.Name = "textBoxMinutes";
      this.textBoxMinutes.OnEnterValue = null;
      this.textBoxMinutes.Padding = new System.Windows.Forms.Padding(4);
      this.textBoxMinutes.Size = new System.Drawing.Size(60, 20);
      this.textBoxMinutes.TabIndex = 15;
      this.textBoxMinutes.ToolTipText = "enter the day within the month to run job";
      this.textBoxMinutes.TextBoxKeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numbersOnly_KeyPress);
      // 
      // labelMinutes
      // 
      this.labelMinutes.AutoSize = true;
      this.labelMinutes.Location = new System.Drawing.Point(247, 18);
      this.labelMinutes.Name = "labelMinutes";
      this.labelMinutes.Size = new System.Drawing.Size(44, 13);
      this.labelMinutes.TabIndex = 4;
      this.labelMinutes.Text = "Minutes";
      this.labelMinutes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // labelEveryMinutes
      // 
      this.labelEveryMinutes.AutoSize = true;
      this.labelEveryMinutes.Location = new System.Drawing.Point(125, 18);
      this.labelEveryMinutes.Name = "labelEveryMinutes";
      this.labelEveryMinutes.Size = new System.Drawing.Size(34, 13);
      this.labelEveryMinutes.TabIndex = 0;
      this.labelEveryMinutes.Text = "Every";
      this.labelEveryMinutes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // labelRunImmediately
      // 
      this.labelRunImmediately.AutoSize = true;
      this.labelRunImmediately.Location = new System.Drawing.Point(56, 47);
      this.labelRunImmediately.Name = "labelRunImmediately";
      this.labelRunImmediately.Size = new System.Drawing.Size(244, 13);
      this.labelRunImmediately.TabIndex = 26;
      this.labelRunImmediately.Text = "Press the \"Run Immediately\" button to run this job.";
      this.labelRunImmediately.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // panelMonthly
      // 
      this.panelMonthly.Controls.Add(this.textBoxMonthTime);
      this.panelMonthly.Controls.Add(this.labelDay);
      this.panelMonthly.Controls.Add(this.labelOfEveryMonthAt);
      this.panelMonthly.Controls.Add(this.textBoxDayOfMonth);
      this.panelMonthly.Location = new System.Drawing.Point(25, 70);
      this.panelMonthly.Name = "panelMonthly";
      this.panelMonthly.Size = new System.Drawing.Size(403, 72);
      this.panelMonthly.TabIndex = 11;
      // 
      // textBoxMonthTime
      // 
      this.textBoxMonthTime.ColumnName = null;
      this.textBoxMonthTime.ControlContextKey = null;
      this.textBoxMonthTime.InputDataFormatting = InputDataFormattingType.TimeClock;
      this.textBoxMonthTime.Label = this.labelOfEveryMonthAt;
      this.textBoxMonthTime.Location = new System.Drawing.Point(284, 24);
      this.textBoxMonthTime.Mask = null;
      this.textBoxMonthTime.MaximumSize = new System.Drawing.Size(32000, 22);
      this.textBoxMonthTime.MaxLength = 8;
      this.textBoxMonthTime.Name = "textBoxMonthTime";
      this.textBoxMonthTime.OnEnterValue = null;
      this.textBoxMonthTime.Padding = new System.Windows.Forms.Padding(4);
      this.textBoxMonthTime.Size = new System.Drawing.Size(96, 20);
      this.textBoxMonthTime.TabIndex = 8;
      this.textBoxMonthTime.TextBoxKeyPress += new System.Windows.Forms.KeyPressEventHandler(this.prmTimeAsText_KeyPress);
      this.textBoxMonthTime.Leave += new System.EventHandler(this.timeAsText_Leave);
      // 
      // labelOfEveryMonthAt
      // 
      this.labelOfEveryMonthAt.AutoSize = true;
      this.labelOfEveryMonthAt.Location = new System.Drawing.Point(158, 26);
      this.labelOfEveryMonthAt.Name = "labelOfEveryMonthAt";
      this.labelOfEveryMonthAt.Size = new System.Drawing.Size(91, 13);
      this.labelOfEveryMonthAt.TabIndex = 6;
      this.labelOfEveryMonthAt.Text = "of Every Month at";
      this.labelOfEveryMonthAt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // labelDay
      // 
      this.labelDay.AutoSize = true;
      this.labelDay.Location = new System.Drawing.Point(51, 26);
      this.labelDay.Name = "labelDay";
      this.labelDay.Size = new System.Drawing.Size(26, 13);
      this.labelDay.TabIndex = 7;
      this.labelDay.Text = "Day";
      this.labelDay.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // textBoxDayOfMonth
      // 
      this.textBoxDayOfMonth.ColumnName = null;
      this.textBoxDayOfMonth.ControlContextKey = null;
      this.textBoxDayOfMonth.InputDataFormatting = InputDataFormattingType.SimpleNumericFormat;
      this.textBoxDayOfMonth.Label = this.labelDay;
      this.textBoxDayOfMonth.Location = new System.Drawing.Point(88, 24);
      this.textBoxDayOfMonth.Mask = null;
      this.textBoxDayOfMonth.MaximumSize = new System.Drawing.Size(32000, 22);
      this.textBoxDayOfMonth.MaxLength = 2;
      this.textBoxDayOfMonth.Name = "textBoxDayOfMonth";
      this.textBoxDayOfMonth.OnEnterValue = null;
      this.textBoxDayOfMonth.Padding = new System.Windows.Forms.Padding(4);
      this.textBoxDayOfMonth.Size = new System.Drawing.Size(60, 20);
      this.textBoxDayOfMonth.TabIndex = 4;
      this.textBoxDayOfMonth.TextBoxKeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numbersOnly_KeyPress);
      this.textBoxDayOfMonth.Leave += new System.EventHandler(this.dateOfMonth_Leave);
      // 
      // ControlJobScheduleRepeatParameters
      // 
      this.Controls.Add(this.groupRepeatParameters);
      this.Name = "ControlJobScheduleRepeatParameters";
      this.Padding = new System.Windows.Forms.Padding(1);
      this.Size = new System.Drawing.Size(471, 150);
      this.groupRepeatParameters.ResumeLayout(false);
      this.groupRepeatParameters.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.findJobRepeatOnceEvery)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textBoxStartTime)).EndInit();
      this.panelWeekly.ResumeLayout(false);
      this.panelWeekly.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.textBoxWeeklyTime)).EndInit();
      this.panelDaily.ResumeLayout(false);
      this.panelDaily.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.textBoxDailyTime)).EndInit();
      this.panelSeconds.ResumeLayout(false);
      this.panelSeconds.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.textBoxSeconds)).EndInit();
      this.panelHourly.ResumeLayout(false);
      this.panelHourly.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.textBoxMinutesPassHour)).EndInit();
      this.panelMinutes.ResumeLayout(false);
      this.panelMinutes.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.textBoxMinutes)).EndInit();
      this.panelMonthly.ResumeLayout(false);
      this.panelMonthly.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.textBoxMonthTime)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textBoxDayOfMonth)).EndInit();
      this.ResumeLayout(false);
    }

    #endregion

    private PrmGroupBox groupRepeatParameters;
    private PrmLabel labelStartTimeAt;
    private PrmTextBox textBoxStartTime;
    private PrmLabel labelPerformThisJob;
    private PrmLabel labelStateDate;
    private PrmPanel panelMinutes;
    private PrmTextBox textBoxMinutes;
    private PrmLabel labelMinutes;
    private PrmLabel labelEveryMinutes;
    private PrmPanel panelDaily;
    private PrmLabel labelDailyAt;
    private PrmTextBox textBoxDailyTime;
    private PrmRadioButton radioDailyEvery;
    private PrmRadioButton radioDailyWeekDays;
    private PrmPanel panelWeekly;
    private PrmLabel labelOnDays;
    private PrmTextBox textBoxWeeklyTime;
    private PrmLabel labelWeeklyEvery;
    private PrmCheckBox checkSaturday;
    private PrmCheckBox checkFriday;
    private PrmCheckBox checkThursday;
    private PrmCheckBox checkWednesday;
    private PrmCheckBox checkTuesday;
    private PrmCheckBox checkMonday;
    private PrmCheckBox checkSunday;
    private System.Windows.Forms.Panel panelHourly;
    private PrmLabel labelPastEveryHour;
    private PrmTextBox textBoxMinutesPassHour;
    private PrmPanel panelSeconds;
    private PrmTextBox textBoxSeconds;
    private PrmLabel labelSeconds;
    private PrmLabel labelEverySecond;
    private FindDateBox findStartDate;
    private FindTextControl findJobRepeatOnceEvery;
    private PrmPanel panelMonthly;
    private PrmTextBox textBoxMonthTime;
    private PrmLabel labelOfEveryMonthAt;
    private PrmLabel labelDay;
    private PrmTextBox textBoxDayOfMonth;
    private PrmLabel labelRunImmediately;
  }
}
