namespace cyviRix.Prm.Client.UI.Scheduler
{
    partial class ControlRecurrence
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.prmGroupBoxRecurrencePatternMonthly = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.prmLabelRecurrencePatternMonthlyEveryTheMonths = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmNumericUpDownRecurrencePatternMonthlyTheEvery = new cyviRix.Prm.Client.UI.BaseControls.PrmNumericUpDown();
            this.prmLabelRecurrencePatternMonthlyTheEvery = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findTextControlRecurrencePatternMonthlyTheDayOfMonth = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.findTextControlRecurrencePatternMonthlyTheDaySelect = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.prmRadioButtonRecurrencePatternMonthlyThe = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.prmLabelRecurrencePatternMonthlyEveryMonths = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmNumericUpDownRecurrencePatternMonthlyEvery = new cyviRix.Prm.Client.UI.BaseControls.PrmNumericUpDown();
            this.prmLabelRecurrencePatternMonthlyofEvery = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmNumericUpDownRecurrencePatternMonthlyDayOfMonth = new cyviRix.Prm.Client.UI.BaseControls.PrmNumericUpDown();
            this.prmRadioButtonRecurrencePatternMonthlyDay = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.prmGroupBoxRecurrencePatternWeekly = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.prmCheckBoxRecurrencePatternWeeklySaturday = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.prmCheckBoxRecurrencePatternWeeklyFriday = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.prmCheckBoxRecurrencePatternWeeklyThursday = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.prmCheckBoxRecurrencePatternWeeklyWednesday = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.prmCheckBoxRecurrencePatternWeeklyTuesday = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.prmCheckBoxRecurrencePatternWeeklyMonday = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.prmCheckBoxRecurrencePatternWeeklySunday = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.prmLabelRecurrencePatternWeeklyEveryWeeks = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmNumericUpDownRecurrencePatternWeekly = new cyviRix.Prm.Client.UI.BaseControls.PrmNumericUpDown();
            this.prmLabelRecurrencePatternWeeklyEvery = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmGroupBoxRecurrencePatternDaily = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.prmRadioButtonRecurrencePatternDailyWeekday = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.prmLabelRecurrencePatternDailyEvery = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmNumericUpDownRecurrencePatternDailyEvery = new cyviRix.Prm.Client.UI.BaseControls.PrmNumericUpDown();
            this.prmRadioButtonRecurrencePatternDailyEvery = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.prmGroupBoxRecurrenceEnd = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.prmLabelRecurrenceEndAfter = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmNumericUpDownRecurrenceEndAfter = new cyviRix.Prm.Client.UI.BaseControls.PrmNumericUpDown();
            this.prmRadioButtonRecurrenceEndBy = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.prmRadioButtonRecurrenceEndAfter = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.findDateBoxRecurrenceEndBy = new cyviRix.Prm.Client.UI.BaseControls.FindDateBox();
            this.prmGroupBoxRecurrence = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.prmRadioButtonRecurrenceNone = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.prmRadioButtonRecurrenceDaily = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.prmRadioButtonRecurrenceMonthly = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.prmRadioButtonRecurrenceWeekly = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.prmGroupBoxRecurrencePatternMonthly.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.prmNumericUpDownRecurrencePatternMonthlyTheEvery)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlRecurrencePatternMonthlyTheDayOfMonth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlRecurrencePatternMonthlyTheDaySelect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmNumericUpDownRecurrencePatternMonthlyEvery)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmNumericUpDownRecurrencePatternMonthlyDayOfMonth)).BeginInit();
            this.prmGroupBoxRecurrencePatternWeekly.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.prmNumericUpDownRecurrencePatternWeekly)).BeginInit();
            this.prmGroupBoxRecurrencePatternDaily.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.prmNumericUpDownRecurrencePatternDailyEvery)).BeginInit();
            this.prmGroupBoxRecurrenceEnd.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.prmNumericUpDownRecurrenceEndAfter)).BeginInit();
            this.prmGroupBoxRecurrence.SuspendLayout();
            this.SuspendLayout();
            // 
            // prmGroupBoxRecurrencePatternMonthly
            // 
            this.prmGroupBoxRecurrencePatternMonthly.Controls.Add(this.prmLabelRecurrencePatternMonthlyEveryTheMonths);
            this.prmGroupBoxRecurrencePatternMonthly.Controls.Add(this.prmNumericUpDownRecurrencePatternMonthlyTheEvery);
            this.prmGroupBoxRecurrencePatternMonthly.Controls.Add(this.prmLabelRecurrencePatternMonthlyTheEvery);
            this.prmGroupBoxRecurrencePatternMonthly.Controls.Add(this.findTextControlRecurrencePatternMonthlyTheDayOfMonth);
            this.prmGroupBoxRecurrencePatternMonthly.Controls.Add(this.findTextControlRecurrencePatternMonthlyTheDaySelect);
            this.prmGroupBoxRecurrencePatternMonthly.Controls.Add(this.prmRadioButtonRecurrencePatternMonthlyThe);
            this.prmGroupBoxRecurrencePatternMonthly.Controls.Add(this.prmLabelRecurrencePatternMonthlyEveryMonths);
            this.prmGroupBoxRecurrencePatternMonthly.Controls.Add(this.prmNumericUpDownRecurrencePatternMonthlyEvery);
            this.prmGroupBoxRecurrencePatternMonthly.Controls.Add(this.prmLabelRecurrencePatternMonthlyofEvery);
            this.prmGroupBoxRecurrencePatternMonthly.Controls.Add(this.prmNumericUpDownRecurrencePatternMonthlyDayOfMonth);
            this.prmGroupBoxRecurrencePatternMonthly.Controls.Add(this.prmRadioButtonRecurrencePatternMonthlyDay);
            this.prmGroupBoxRecurrencePatternMonthly.Enabled = false;
            this.prmGroupBoxRecurrencePatternMonthly.Location = new System.Drawing.Point(3, 504);
            this.prmGroupBoxRecurrencePatternMonthly.Name = "prmGroupBoxRecurrencePatternMonthly";
            this.prmGroupBoxRecurrencePatternMonthly.Size = new System.Drawing.Size(565, 102);
            this.prmGroupBoxRecurrencePatternMonthly.TabIndex = 8;
            this.prmGroupBoxRecurrencePatternMonthly.TabStop = false;
            this.prmGroupBoxRecurrencePatternMonthly.Text = "Monthly Recurrence Pattern";
            this.prmGroupBoxRecurrencePatternMonthly.Visible = false;
            // 
            // prmLabelRecurrencePatternMonthlyEveryTheMonths
            // 
            this.prmLabelRecurrencePatternMonthlyEveryTheMonths.AutoSize = true;
            this.prmLabelRecurrencePatternMonthlyEveryTheMonths.Location = new System.Drawing.Point(489, 67);
            this.prmLabelRecurrencePatternMonthlyEveryTheMonths.Name = "prmLabelRecurrencePatternMonthlyEveryTheMonths";
            this.prmLabelRecurrencePatternMonthlyEveryTheMonths.Size = new System.Drawing.Size(47, 13);
            this.prmLabelRecurrencePatternMonthlyEveryTheMonths.TabIndex = 10;
            this.prmLabelRecurrencePatternMonthlyEveryTheMonths.Text = "month(s)";
            this.prmLabelRecurrencePatternMonthlyEveryTheMonths.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmNumericUpDownRecurrencePatternMonthlyTheEvery
            // 
            this.prmNumericUpDownRecurrencePatternMonthlyTheEvery.IsZeroValidValue = false;
            this.prmNumericUpDownRecurrencePatternMonthlyTheEvery.Location = new System.Drawing.Point(428, 67);
            this.prmNumericUpDownRecurrencePatternMonthlyTheEvery.Maximum = new decimal(new int[] { 12, 0, 0, 0 });
            this.prmNumericUpDownRecurrencePatternMonthlyTheEvery.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.prmNumericUpDownRecurrencePatternMonthlyTheEvery.Name = "prmNumericUpDownRecurrencePatternMonthlyTheEvery";
            this.prmNumericUpDownRecurrencePatternMonthlyTheEvery.Size = new System.Drawing.Size(55, 20);
            this.prmNumericUpDownRecurrencePatternMonthlyTheEvery.TabIndex = 9;
            this.prmNumericUpDownRecurrencePatternMonthlyTheEvery.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // prmLabelRecurrencePatternMonthlyTheEvery
            // 
            this.prmLabelRecurrencePatternMonthlyTheEvery.AutoSize = true;
            this.prmLabelRecurrencePatternMonthlyTheEvery.Location = new System.Drawing.Point(373, 69);
            this.prmLabelRecurrencePatternMonthlyTheEvery.Name = "prmLabelRecurrencePatternMonthlyTheEvery";
            this.prmLabelRecurrencePatternMonthlyTheEvery.Size = new System.Drawing.Size(45, 13);
            this.prmLabelRecurrencePatternMonthlyTheEvery.TabIndex = 8;
            this.prmLabelRecurrencePatternMonthlyTheEvery.Text = "of every";
            this.prmLabelRecurrencePatternMonthlyTheEvery.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findTextControlRecurrencePatternMonthlyTheDayOfMonth
            // 
            this.findTextControlRecurrencePatternMonthlyTheDayOfMonth.BackColor = System.Drawing.Color.White;
            this.findTextControlRecurrencePatternMonthlyTheDayOfMonth.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findTextControlRecurrencePatternMonthlyTheDayOfMonth.FindTableName = "ListMisc";
            this.findTextControlRecurrencePatternMonthlyTheDayOfMonth.Location = new System.Drawing.Point(242, 66);
            this.findTextControlRecurrencePatternMonthlyTheDayOfMonth.Name = "findTextControlRecurrencePatternMonthlyTheDayOfMonth";
            this.findTextControlRecurrencePatternMonthlyTheDayOfMonth.Size = new System.Drawing.Size(126, 22);
            this.findTextControlRecurrencePatternMonthlyTheDayOfMonth.TabIndex = 7;
            this.findTextControlRecurrencePatternMonthlyTheDayOfMonth.ToolTipText = "";
            // 
            // findTextControlRecurrencePatternMonthlyTheDaySelect
            // 
            this.findTextControlRecurrencePatternMonthlyTheDaySelect.BackColor = System.Drawing.Color.White;
            this.findTextControlRecurrencePatternMonthlyTheDaySelect.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findTextControlRecurrencePatternMonthlyTheDaySelect.FindTableName = "ListMisc";
            this.findTextControlRecurrencePatternMonthlyTheDaySelect.Location = new System.Drawing.Point(130, 66);
            this.findTextControlRecurrencePatternMonthlyTheDaySelect.Name = "findTextControlRecurrencePatternMonthlyTheDaySelect";
            this.findTextControlRecurrencePatternMonthlyTheDaySelect.Size = new System.Drawing.Size(106, 22);
            this.findTextControlRecurrencePatternMonthlyTheDaySelect.TabIndex = 6;
            this.findTextControlRecurrencePatternMonthlyTheDaySelect.ToolTipText = "";
            // 
            // prmRadioButtonRecurrencePatternMonthlyThe
            // 
            this.prmRadioButtonRecurrencePatternMonthlyThe.Actions = null;
            this.prmRadioButtonRecurrencePatternMonthlyThe.AutoSize = true;
            this.prmRadioButtonRecurrencePatternMonthlyThe.AutoUseParentDataObject = false;
            this.prmRadioButtonRecurrencePatternMonthlyThe.Location = new System.Drawing.Point(34, 67);
            this.prmRadioButtonRecurrencePatternMonthlyThe.Name = "prmRadioButtonRecurrencePatternMonthlyThe";
            this.prmRadioButtonRecurrencePatternMonthlyThe.Size = new System.Drawing.Size(50, 18);
            this.prmRadioButtonRecurrencePatternMonthlyThe.TabIndex = 5;
            this.prmRadioButtonRecurrencePatternMonthlyThe.TabStop = true;
            this.prmRadioButtonRecurrencePatternMonthlyThe.Text = "The";
            this.prmRadioButtonRecurrencePatternMonthlyThe.UseVisualStyleBackColor = true;
            // 
            // prmLabelRecurrencePatternMonthlyEveryMonths
            // 
            this.prmLabelRecurrencePatternMonthlyEveryMonths.AutoSize = true;
            this.prmLabelRecurrencePatternMonthlyEveryMonths.Location = new System.Drawing.Point(302, 25);
            this.prmLabelRecurrencePatternMonthlyEveryMonths.Name = "prmLabelRecurrencePatternMonthlyEveryMonths";
            this.prmLabelRecurrencePatternMonthlyEveryMonths.Size = new System.Drawing.Size(47, 13);
            this.prmLabelRecurrencePatternMonthlyEveryMonths.TabIndex = 4;
            this.prmLabelRecurrencePatternMonthlyEveryMonths.Text = "month(s)";
            this.prmLabelRecurrencePatternMonthlyEveryMonths.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmNumericUpDownRecurrencePatternMonthlyEvery
            // 
            this.prmNumericUpDownRecurrencePatternMonthlyEvery.IsZeroValidValue = false;
            this.prmNumericUpDownRecurrencePatternMonthlyEvery.Location = new System.Drawing.Point(242, 23);
            this.prmNumericUpDownRecurrencePatternMonthlyEvery.Maximum = new decimal(new int[] { 12, 0, 0, 0 });
            this.prmNumericUpDownRecurrencePatternMonthlyEvery.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.prmNumericUpDownRecurrencePatternMonthlyEvery.Name = "prmNumericUpDownRecurrencePatternMonthlyEvery";
            this.prmNumericUpDownRecurrencePatternMonthlyEvery.Size = new System.Drawing.Size(55, 20);
            this.prmNumericUpDownRecurrencePatternMonthlyEvery.TabIndex = 3;
            this.prmNumericUpDownRecurrencePatternMonthlyEvery.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // prmLabelRecurrencePatternMonthlyofEvery
            // 
            this.prmLabelRecurrencePatternMonthlyofEvery.AutoSize = true;
            this.prmLabelRecurrencePatternMonthlyofEvery.Location = new System.Drawing.Point(187, 25);
            this.prmLabelRecurrencePatternMonthlyofEvery.Name = "prmLabelRecurrencePatternMonthlyofEvery";
            this.prmLabelRecurrencePatternMonthlyofEvery.Size = new System.Drawing.Size(45, 13);
            this.prmLabelRecurrencePatternMonthlyofEvery.TabIndex = 2;
            this.prmLabelRecurrencePatternMonthlyofEvery.Text = "of every";
            this.prmLabelRecurrencePatternMonthlyofEvery.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmNumericUpDownRecurrencePatternMonthlyDayOfMonth
            // 
            this.prmNumericUpDownRecurrencePatternMonthlyDayOfMonth.IsZeroValidValue = false;
            this.prmNumericUpDownRecurrencePatternMonthlyDayOfMonth.Location = new System.Drawing.Point(130, 23);
            this.prmNumericUpDownRecurrencePatternMonthlyDayOfMonth.Maximum = new decimal(new int[] { 31, 0, 0, 0 });
            this.prmNumericUpDownRecurrencePatternMonthlyDayOfMonth.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.prmNumericUpDownRecurrencePatternMonthlyDayOfMonth.Name = "prmNumericUpDownRecurrencePatternMonthlyDayOfMonth";
            this.prmNumericUpDownRecurrencePatternMonthlyDayOfMonth.Size = new System.Drawing.Size(48, 20);
            this.prmNumericUpDownRecurrencePatternMonthlyDayOfMonth.TabIndex = 1;
            this.prmNumericUpDownRecurrencePatternMonthlyDayOfMonth.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // prmRadioButtonRecurrencePatternMonthlyDay
            // 
            this.prmRadioButtonRecurrencePatternMonthlyDay.Actions = null;
            this.prmRadioButtonRecurrencePatternMonthlyDay.AutoSize = true;
            this.prmRadioButtonRecurrencePatternMonthlyDay.AutoUseParentDataObject = false;
            this.prmRadioButtonRecurrencePatternMonthlyDay.Checked = true;
            this.prmRadioButtonRecurrencePatternMonthlyDay.Location = new System.Drawing.Point(34, 23);
            this.prmRadioButtonRecurrencePatternMonthlyDay.Name = "prmRadioButtonRecurrencePatternMonthlyDay";
            this.prmRadioButtonRecurrencePatternMonthlyDay.Size = new System.Drawing.Size(50, 18);
            this.prmRadioButtonRecurrencePatternMonthlyDay.TabIndex = 0;
            this.prmRadioButtonRecurrencePatternMonthlyDay.TabStop = true;
            this.prmRadioButtonRecurrencePatternMonthlyDay.Text = "Day";
            this.prmRadioButtonRecurrencePatternMonthlyDay.UseVisualStyleBackColor = true;
            // 
            // prmGroupBoxRecurrencePatternWeekly
            // 
            this.prmGroupBoxRecurrencePatternWeekly.Controls.Add(this.prmCheckBoxRecurrencePatternWeeklySaturday);
            this.prmGroupBoxRecurrencePatternWeekly.Controls.Add(this.prmCheckBoxRecurrencePatternWeeklyFriday);
            this.prmGroupBoxRecurrencePatternWeekly.Controls.Add(this.prmCheckBoxRecurrencePatternWeeklyThursday);
            this.prmGroupBoxRecurrencePatternWeekly.Controls.Add(this.prmCheckBoxRecurrencePatternWeeklyWednesday);
            this.prmGroupBoxRecurrencePatternWeekly.Controls.Add(this.prmCheckBoxRecurrencePatternWeeklyTuesday);
            this.prmGroupBoxRecurrencePatternWeekly.Controls.Add(this.prmCheckBoxRecurrencePatternWeeklyMonday);
            this.prmGroupBoxRecurrencePatternWeekly.Controls.Add(this.prmCheckBoxRecurrencePatternWeeklySunday);
            this.prmGroupBoxRecurrencePatternWeekly.Controls.Add(this.prmLabelRecurrencePatternWeeklyEveryWeeks);
            this.prmGroupBoxRecurrencePatternWeekly.Controls.Add(this.prmNumericUpDownRecurrencePatternWeekly);
            this.prmGroupBoxRecurrencePatternWeekly.Controls.Add(this.prmLabelRecurrencePatternWeeklyEvery);
            this.prmGroupBoxRecurrencePatternWeekly.Enabled = false;
            this.prmGroupBoxRecurrencePatternWeekly.Location = new System.Drawing.Point(3, 368);
            this.prmGroupBoxRecurrencePatternWeekly.Name = "prmGroupBoxRecurrencePatternWeekly";
            this.prmGroupBoxRecurrencePatternWeekly.Size = new System.Drawing.Size(565, 130);
            this.prmGroupBoxRecurrencePatternWeekly.TabIndex = 7;
            this.prmGroupBoxRecurrencePatternWeekly.TabStop = false;
            this.prmGroupBoxRecurrencePatternWeekly.Text = "Weekly Recurrence Pattern";
            this.prmGroupBoxRecurrencePatternWeekly.Visible = false;
            // 
            // prmCheckBoxRecurrencePatternWeeklySaturday
            // 
            this.prmCheckBoxRecurrencePatternWeeklySaturday.Actions = null;
            this.prmCheckBoxRecurrencePatternWeeklySaturday.AutoSize = true;
            this.prmCheckBoxRecurrencePatternWeeklySaturday.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.prmCheckBoxRecurrencePatternWeeklySaturday.Location = new System.Drawing.Point(213, 96);
            this.prmCheckBoxRecurrencePatternWeeklySaturday.Name = "prmCheckBoxRecurrencePatternWeeklySaturday";
            this.prmCheckBoxRecurrencePatternWeeklySaturday.Size = new System.Drawing.Size(68, 17);
            this.prmCheckBoxRecurrencePatternWeeklySaturday.TabIndex = 9;
            this.prmCheckBoxRecurrencePatternWeeklySaturday.Text = "Saturday";
            this.prmCheckBoxRecurrencePatternWeeklySaturday.UseVisualStyleBackColor = true;
            // 
            // prmCheckBoxRecurrencePatternWeeklyFriday
            // 
            this.prmCheckBoxRecurrencePatternWeeklyFriday.Actions = null;
            this.prmCheckBoxRecurrencePatternWeeklyFriday.AutoSize = true;
            this.prmCheckBoxRecurrencePatternWeeklyFriday.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.prmCheckBoxRecurrencePatternWeeklyFriday.Location = new System.Drawing.Point(120, 96);
            this.prmCheckBoxRecurrencePatternWeeklyFriday.Name = "prmCheckBoxRecurrencePatternWeeklyFriday";
            this.prmCheckBoxRecurrencePatternWeeklyFriday.Size = new System.Drawing.Size(54, 17);
            this.prmCheckBoxRecurrencePatternWeeklyFriday.TabIndex = 8;
            this.prmCheckBoxRecurrencePatternWeeklyFriday.Text = "Friday";
            this.prmCheckBoxRecurrencePatternWeeklyFriday.UseVisualStyleBackColor = true;
            // 
            // prmCheckBoxRecurrencePatternWeeklyThursday
            // 
            this.prmCheckBoxRecurrencePatternWeeklyThursday.Actions = null;
            this.prmCheckBoxRecurrencePatternWeeklyThursday.AutoSize = true;
            this.prmCheckBoxRecurrencePatternWeeklyThursday.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.prmCheckBoxRecurrencePatternWeeklyThursday.Location = new System.Drawing.Point(34, 96);
            this.prmCheckBoxRecurrencePatternWeeklyThursday.Name = "prmCheckBoxRecurrencePatternWeeklyThursday";
            this.prmCheckBoxRecurrencePatternWeeklyThursday.Size = new System.Drawing.Size(70, 17);
            this.prmCheckBoxRecurrencePatternWeeklyThursday.TabIndex = 7;
            this.prmCheckBoxRecurrencePatternWeeklyThursday.Text = "Thursday";
            this.prmCheckBoxRecurrencePatternWeeklyThursday.UseVisualStyleBackColor = true;
            // 
            // prmCheckBoxRecurrencePatternWeeklyWednesday
            // 
            this.prmCheckBoxRecurrencePatternWeeklyWednesday.Actions = null;
            this.prmCheckBoxRecurrencePatternWeeklyWednesday.AutoSize = true;
            this.prmCheckBoxRecurrencePatternWeeklyWednesday.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.prmCheckBoxRecurrencePatternWeeklyWednesday.Location = new System.Drawing.Point(305, 71);
            this.prmCheckBoxRecurrencePatternWeeklyWednesday.Name = "prmCheckBoxRecurrencePatternWeeklyWednesday";
            this.prmCheckBoxRecurrencePatternWeeklyWednesday.Size = new System.Drawing.Size(83, 17);
            this.prmCheckBoxRecurrencePatternWeeklyWednesday.TabIndex = 6;
            this.prmCheckBoxRecurrencePatternWeeklyWednesday.Text = "Wednesday";
            this.prmCheckBoxRecurrencePatternWeeklyWednesday.UseVisualStyleBackColor = true;
            // 
            // prmCheckBoxRecurrencePatternWeeklyTuesday
            // 
            this.prmCheckBoxRecurrencePatternWeeklyTuesday.Actions = null;
            this.prmCheckBoxRecurrencePatternWeeklyTuesday.AutoSize = true;
            this.prmCheckBoxRecurrencePatternWeeklyTuesday.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.prmCheckBoxRecurrencePatternWeeklyTuesday.Location = new System.Drawing.Point(212, 71);
            this.prmCheckBoxRecurrencePatternWeeklyTuesday.Name = "prmCheckBoxRecurrencePatternWeeklyTuesday";
            this.prmCheckBoxRecurrencePatternWeeklyTuesday.Size = new System.Drawing.Size(67, 17);
            this.prmCheckBoxRecurrencePatternWeeklyTuesday.TabIndex = 5;
            this.prmCheckBoxRecurrencePatternWeeklyTuesday.Text = "Tuesday";
            this.prmCheckBoxRecurrencePatternWeeklyTuesday.UseVisualStyleBackColor = true;
            // 
            // prmCheckBoxRecurrencePatternWeeklyMonday
            // 
            this.prmCheckBoxRecurrencePatternWeeklyMonday.Actions = null;
            this.prmCheckBoxRecurrencePatternWeeklyMonday.AutoSize = true;
            this.prmCheckBoxRecurrencePatternWeeklyMonday.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.prmCheckBoxRecurrencePatternWeeklyMonday.Location = new System.Drawing.Point(120, 71);
            this.prmCheckBoxRecurrencePatternWeeklyMonday.Name = "prmCheckBoxRecurrencePatternWeeklyMonday";
            this.prmCheckBoxRecurrencePatternWeeklyMonday.Size = new System.Drawing.Size(64, 17);
            this.prmCheckBoxRecurrencePatternWeeklyMonday.TabIndex = 4;
            this.prmCheckBoxRecurrencePatternWeeklyMonday.Text = "Monday";
            this.prmCheckBoxRecurrencePatternWeeklyMonday.UseVisualStyleBackColor = true;
            // 
            // prmCheckBoxRecurrencePatternWeeklySunday
            // 
            this.prmCheckBoxRecurrencePatternWeeklySunday.Actions = null;
            this.prmCheckBoxRecurrencePatternWeeklySunday.AutoSize = true;
            this.prmCheckBoxRecurrencePatternWeeklySunday.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.prmCheckBoxRecurrencePatternWeeklySunday.Location = new System.Drawing.Point(34, 71);
            this.prmCheckBoxRecurrencePatternWeeklySunday.Name = "prmCheckBoxRecurrencePatternWeeklySunday";
            this.prmCheckBoxRecurrencePatternWeeklySunday.Size = new System.Drawing.Size(62, 17);
            this.prmCheckBoxRecurrencePatternWeeklySunday.TabIndex = 3;
            this.prmCheckBoxRecurrencePatternWeeklySunday.Text = "Sunday";
            this.prmCheckBoxRecurrencePatternWeeklySunday.UseVisualStyleBackColor = true;
            // 
            // prmLabelRecurrencePatternWeeklyEveryWeeks
            // 
            this.prmLabelRecurrencePatternWeeklyEveryWeeks.AutoSize = true;
            this.prmLabelRecurrencePatternWeeklyEveryWeeks.Location = new System.Drawing.Point(183, 35);
            this.prmLabelRecurrencePatternWeeklyEveryWeeks.Name = "prmLabelRecurrencePatternWeeklyEveryWeeks";
            this.prmLabelRecurrencePatternWeeklyEveryWeeks.Size = new System.Drawing.Size(62, 13);
            this.prmLabelRecurrencePatternWeeklyEveryWeeks.TabIndex = 2;
            this.prmLabelRecurrencePatternWeeklyEveryWeeks.Text = "week(s) on:";
            this.prmLabelRecurrencePatternWeeklyEveryWeeks.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmNumericUpDownRecurrencePatternWeekly
            // 
            this.prmNumericUpDownRecurrencePatternWeekly.IsZeroValidValue = false;
            this.prmNumericUpDownRecurrencePatternWeekly.Location = new System.Drawing.Point(130, 33);
            this.prmNumericUpDownRecurrencePatternWeekly.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.prmNumericUpDownRecurrencePatternWeekly.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.prmNumericUpDownRecurrencePatternWeekly.Name = "prmNumericUpDownRecurrencePatternWeekly";
            this.prmNumericUpDownRecurrencePatternWeekly.Size = new System.Drawing.Size(47, 20);
            this.prmNumericUpDownRecurrencePatternWeekly.TabIndex = 1;
            this.prmNumericUpDownRecurrencePatternWeekly.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // prmLabelRecurrencePatternWeeklyEvery
            // 
            this.prmLabelRecurrencePatternWeeklyEvery.AutoSize = true;
            this.prmLabelRecurrencePatternWeeklyEvery.Location = new System.Drawing.Point(31, 33);
            this.prmLabelRecurrencePatternWeeklyEvery.Name = "prmLabelRecurrencePatternWeeklyEvery";
            this.prmLabelRecurrencePatternWeeklyEvery.Size = new System.Drawing.Size(66, 13);
            this.prmLabelRecurrencePatternWeeklyEvery.TabIndex = 0;
            this.prmLabelRecurrencePatternWeeklyEvery.Text = "Recur Every";
            this.prmLabelRecurrencePatternWeeklyEvery.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmGroupBoxRecurrencePatternDaily
            // 
            this.prmGroupBoxRecurrencePatternDaily.Controls.Add(this.prmRadioButtonRecurrencePatternDailyWeekday);
            this.prmGroupBoxRecurrencePatternDaily.Controls.Add(this.prmLabelRecurrencePatternDailyEvery);
            this.prmGroupBoxRecurrencePatternDaily.Controls.Add(this.prmNumericUpDownRecurrencePatternDailyEvery);
            this.prmGroupBoxRecurrencePatternDaily.Controls.Add(this.prmRadioButtonRecurrencePatternDailyEvery);
            this.prmGroupBoxRecurrencePatternDaily.Enabled = false;
            this.prmGroupBoxRecurrencePatternDaily.Location = new System.Drawing.Point(3, 255);
            this.prmGroupBoxRecurrencePatternDaily.Name = "prmGroupBoxRecurrencePatternDaily";
            this.prmGroupBoxRecurrencePatternDaily.Size = new System.Drawing.Size(565, 107);
            this.prmGroupBoxRecurrencePatternDaily.TabIndex = 6;
            this.prmGroupBoxRecurrencePatternDaily.TabStop = false;
            this.prmGroupBoxRecurrencePatternDaily.Text = "Daily Recurrence Pattern";
            this.prmGroupBoxRecurrencePatternDaily.Visible = false;
            // 
            // prmRadioButtonRecurrencePatternDailyWeekday
            // 
            this.prmRadioButtonRecurrencePatternDailyWeekday.Actions = null;
            this.prmRadioButtonRecurrencePatternDailyWeekday.AutoSize = true;
            this.prmRadioButtonRecurrencePatternDailyWeekday.AutoUseParentDataObject = false;
            this.prmRadioButtonRecurrencePatternDailyWeekday.Location = new System.Drawing.Point(34, 72);
            this.prmRadioButtonRecurrencePatternDailyWeekday.Name = "prmRadioButtonRecurrencePatternDailyWeekday";
            this.prmRadioButtonRecurrencePatternDailyWeekday.Size = new System.Drawing.Size(107, 18);
            this.prmRadioButtonRecurrencePatternDailyWeekday.TabIndex = 3;
            this.prmRadioButtonRecurrencePatternDailyWeekday.Text = "Every Weekday";
            this.prmRadioButtonRecurrencePatternDailyWeekday.UseVisualStyleBackColor = true;
            // 
            // prmLabelRecurrencePatternDailyEvery
            // 
            this.prmLabelRecurrencePatternDailyEvery.AutoSize = true;
            this.prmLabelRecurrencePatternDailyEvery.Location = new System.Drawing.Point(183, 39);
            this.prmLabelRecurrencePatternDailyEvery.Name = "prmLabelRecurrencePatternDailyEvery";
            this.prmLabelRecurrencePatternDailyEvery.Size = new System.Drawing.Size(35, 13);
            this.prmLabelRecurrencePatternDailyEvery.TabIndex = 2;
            this.prmLabelRecurrencePatternDailyEvery.Text = "day(s)";
            this.prmLabelRecurrencePatternDailyEvery.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmNumericUpDownRecurrencePatternDailyEvery
            // 
            this.prmNumericUpDownRecurrencePatternDailyEvery.IsZeroValidValue = false;
            this.prmNumericUpDownRecurrencePatternDailyEvery.Location = new System.Drawing.Point(130, 33);
            this.prmNumericUpDownRecurrencePatternDailyEvery.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
            this.prmNumericUpDownRecurrencePatternDailyEvery.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.prmNumericUpDownRecurrencePatternDailyEvery.Name = "prmNumericUpDownRecurrencePatternDailyEvery";
            this.prmNumericUpDownRecurrencePatternDailyEvery.Size = new System.Drawing.Size(47, 20);
            this.prmNumericUpDownRecurrencePatternDailyEvery.TabIndex = 1;
            this.prmNumericUpDownRecurrencePatternDailyEvery.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // prmRadioButtonRecurrencePatternDailyEvery
            // 
            this.prmRadioButtonRecurrencePatternDailyEvery.Actions = null;
            this.prmRadioButtonRecurrencePatternDailyEvery.AutoSize = true;
            this.prmRadioButtonRecurrencePatternDailyEvery.AutoUseParentDataObject = false;
            this.prmRadioButtonRecurrencePatternDailyEvery.Checked = true;
            this.prmRadioButtonRecurrencePatternDailyEvery.Location = new System.Drawing.Point(34, 34);
            this.prmRadioButtonRecurrencePatternDailyEvery.Name = "prmRadioButtonRecurrencePatternDailyEvery";
            this.prmRadioButtonRecurrencePatternDailyEvery.Size = new System.Drawing.Size(58, 18);
            this.prmRadioButtonRecurrencePatternDailyEvery.TabIndex = 0;
            this.prmRadioButtonRecurrencePatternDailyEvery.TabStop = true;
            this.prmRadioButtonRecurrencePatternDailyEvery.Text = "Every";
            this.prmRadioButtonRecurrencePatternDailyEvery.UseVisualStyleBackColor = true;
            // 
            // prmGroupBoxRecurrenceEnd
            // 
            this.prmGroupBoxRecurrenceEnd.Controls.Add(this.prmLabelRecurrenceEndAfter);
            this.prmGroupBoxRecurrenceEnd.Controls.Add(this.prmNumericUpDownRecurrenceEndAfter);
            this.prmGroupBoxRecurrenceEnd.Controls.Add(this.prmRadioButtonRecurrenceEndBy);
            this.prmGroupBoxRecurrenceEnd.Controls.Add(this.prmRadioButtonRecurrenceEndAfter);
            this.prmGroupBoxRecurrenceEnd.Controls.Add(this.findDateBoxRecurrenceEndBy);
            this.prmGroupBoxRecurrenceEnd.Enabled = false;
            this.prmGroupBoxRecurrenceEnd.Location = new System.Drawing.Point(3, 104);
            this.prmGroupBoxRecurrenceEnd.Name = "prmGroupBoxRecurrenceEnd";
            this.prmGroupBoxRecurrenceEnd.Size = new System.Drawing.Size(565, 136);
            this.prmGroupBoxRecurrenceEnd.TabIndex = 5;
            this.prmGroupBoxRecurrenceEnd.TabStop = false;
            this.prmGroupBoxRecurrenceEnd.Text = "Recurrence End";
            // 
            // prmLabelRecurrenceEndAfter
            // 
            this.prmLabelRecurrenceEndAfter.AutoSize = true;
            this.prmLabelRecurrenceEndAfter.Location = new System.Drawing.Point(183, 34);
            this.prmLabelRecurrenceEndAfter.Name = "prmLabelRecurrenceEndAfter";
            this.prmLabelRecurrenceEndAfter.Size = new System.Drawing.Size(66, 13);
            this.prmLabelRecurrenceEndAfter.TabIndex = 8;
            this.prmLabelRecurrenceEndAfter.Text = "occurrences";
            this.prmLabelRecurrenceEndAfter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmNumericUpDownRecurrenceEndAfter
            // 
            this.prmNumericUpDownRecurrenceEndAfter.IsZeroValidValue = false;
            this.prmNumericUpDownRecurrenceEndAfter.Location = new System.Drawing.Point(130, 31);
            this.prmNumericUpDownRecurrenceEndAfter.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
            this.prmNumericUpDownRecurrenceEndAfter.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.prmNumericUpDownRecurrenceEndAfter.Name = "prmNumericUpDownRecurrenceEndAfter";
            this.prmNumericUpDownRecurrenceEndAfter.Size = new System.Drawing.Size(47, 20);
            this.prmNumericUpDownRecurrenceEndAfter.TabIndex = 7;
            this.prmNumericUpDownRecurrenceEndAfter.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.prmNumericUpDownRecurrenceEndAfter.ValueChanged += new System.EventHandler(this.prmNumericUpDownRecurrenceEndAfter_ValueChanged);
            // 
            // prmRadioButtonRecurrenceEndBy
            // 
            this.prmRadioButtonRecurrenceEndBy.Actions = null;
            this.prmRadioButtonRecurrenceEndBy.AutoSize = true;
            this.prmRadioButtonRecurrenceEndBy.AutoUseParentDataObject = false;
            this.prmRadioButtonRecurrenceEndBy.Location = new System.Drawing.Point(34, 77);
            this.prmRadioButtonRecurrenceEndBy.Name = "prmRadioButtonRecurrenceEndBy";
            this.prmRadioButtonRecurrenceEndBy.Size = new System.Drawing.Size(65, 18);
            this.prmRadioButtonRecurrenceEndBy.TabIndex = 6;
            this.prmRadioButtonRecurrenceEndBy.Text = "End By";
            this.prmRadioButtonRecurrenceEndBy.UseVisualStyleBackColor = true;
            // 
            // prmRadioButtonRecurrenceEndAfter
            // 
            this.prmRadioButtonRecurrenceEndAfter.Actions = null;
            this.prmRadioButtonRecurrenceEndAfter.AutoSize = true;
            this.prmRadioButtonRecurrenceEndAfter.AutoUseParentDataObject = false;
            this.prmRadioButtonRecurrenceEndAfter.Checked = true;
            this.prmRadioButtonRecurrenceEndAfter.Location = new System.Drawing.Point(34, 32);
            this.prmRadioButtonRecurrenceEndAfter.Name = "prmRadioButtonRecurrenceEndAfter";
            this.prmRadioButtonRecurrenceEndAfter.Size = new System.Drawing.Size(75, 18);
            this.prmRadioButtonRecurrenceEndAfter.TabIndex = 5;
            this.prmRadioButtonRecurrenceEndAfter.TabStop = true;
            this.prmRadioButtonRecurrenceEndAfter.Text = "End After";
            this.prmRadioButtonRecurrenceEndAfter.UseVisualStyleBackColor = true;
            // 
            // findDateBoxRecurrenceEndBy
            // 
            this.findDateBoxRecurrenceEndBy.BackColor = System.Drawing.Color.White;
            this.findDateBoxRecurrenceEndBy.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findDateBoxRecurrenceEndBy.Location = new System.Drawing.Point(130, 77);
            this.findDateBoxRecurrenceEndBy.Name = "findDateBoxRecurrenceEndBy";
            this.findDateBoxRecurrenceEndBy.Size = new System.Drawing.Size(180, 23);
            this.findDateBoxRecurrenceEndBy.TabIndex = 4;
            // 
            // prmGroupBoxRecurrence
            // 
            this.prmGroupBoxRecurrence.Controls.Add(this.prmRadioButtonRecurrenceNone);
            this.prmGroupBoxRecurrence.Controls.Add(this.prmRadioButtonRecurrenceDaily);
            this.prmGroupBoxRecurrence.Controls.Add(this.prmRadioButtonRecurrenceMonthly);
            this.prmGroupBoxRecurrence.Controls.Add(this.prmRadioButtonRecurrenceWeekly);
            this.prmGroupBoxRecurrence.Location = new System.Drawing.Point(3, 12);
            this.prmGroupBoxRecurrence.Name = "prmGroupBoxRecurrence";
            this.prmGroupBoxRecurrence.Size = new System.Drawing.Size(565, 76);
            this.prmGroupBoxRecurrence.TabIndex = 3;
            this.prmGroupBoxRecurrence.TabStop = false;
            this.prmGroupBoxRecurrence.Text = "Scheduled Recurrence";
            // 
            // prmRadioButtonRecurrenceNone
            // 
            this.prmRadioButtonRecurrenceNone.Actions = null;
            this.prmRadioButtonRecurrenceNone.AutoSize = true;
            this.prmRadioButtonRecurrenceNone.AutoUseParentDataObject = false;
            this.prmRadioButtonRecurrenceNone.Checked = true;
            this.prmRadioButtonRecurrenceNone.Location = new System.Drawing.Point(34, 32);
            this.prmRadioButtonRecurrenceNone.Name = "prmRadioButtonRecurrenceNone";
            this.prmRadioButtonRecurrenceNone.Size = new System.Drawing.Size(57, 18);
            this.prmRadioButtonRecurrenceNone.TabIndex = 3;
            this.prmRadioButtonRecurrenceNone.TabStop = true;
            this.prmRadioButtonRecurrenceNone.Text = "None";
            this.prmRadioButtonRecurrenceNone.UseVisualStyleBackColor = true;
            this.prmRadioButtonRecurrenceNone.CheckedChanged += new System.EventHandler(this.prmRadioButtonRecurrence_CheckedChanged);
            // 
            // prmRadioButtonRecurrenceDaily
            // 
            this.prmRadioButtonRecurrenceDaily.Actions = null;
            this.prmRadioButtonRecurrenceDaily.AutoSize = true;
            this.prmRadioButtonRecurrenceDaily.AutoUseParentDataObject = false;
            this.prmRadioButtonRecurrenceDaily.Location = new System.Drawing.Point(120, 32);
            this.prmRadioButtonRecurrenceDaily.Name = "prmRadioButtonRecurrenceDaily";
            this.prmRadioButtonRecurrenceDaily.Size = new System.Drawing.Size(54, 18);
            this.prmRadioButtonRecurrenceDaily.TabIndex = 2;
            this.prmRadioButtonRecurrenceDaily.Text = "Daily";
            this.prmRadioButtonRecurrenceDaily.UseVisualStyleBackColor = true;
            this.prmRadioButtonRecurrenceDaily.CheckedChanged += new System.EventHandler(this.prmRadioButtonRecurrence_CheckedChanged);
            // 
            // prmRadioButtonRecurrenceMonthly
            // 
            this.prmRadioButtonRecurrenceMonthly.Actions = null;
            this.prmRadioButtonRecurrenceMonthly.AutoSize = true;
            this.prmRadioButtonRecurrenceMonthly.AutoUseParentDataObject = false;
            this.prmRadioButtonRecurrenceMonthly.Location = new System.Drawing.Point(316, 32);
            this.prmRadioButtonRecurrenceMonthly.Name = "prmRadioButtonRecurrenceMonthly";
            this.prmRadioButtonRecurrenceMonthly.Size = new System.Drawing.Size(68, 18);
            this.prmRadioButtonRecurrenceMonthly.TabIndex = 0;
            this.prmRadioButtonRecurrenceMonthly.Text = "Monthly";
            this.prmRadioButtonRecurrenceMonthly.UseVisualStyleBackColor = true;
            this.prmRadioButtonRecurrenceMonthly.CheckedChanged += new System.EventHandler(this.prmRadioButtonRecurrence_CheckedChanged);
            // 
            // prmRadioButtonRecurrenceWeekly
            // 
            this.prmRadioButtonRecurrenceWeekly.Actions = null;
            this.prmRadioButtonRecurrenceWeekly.AutoSize = true;
            this.prmRadioButtonRecurrenceWeekly.AutoUseParentDataObject = false;
            this.prmRadioButtonRecurrenceWeekly.Location = new System.Drawing.Point(213, 32);
            this.prmRadioButtonRecurrenceWeekly.Name = "prmRadioButtonRecurrenceWeekly";
            this.prmRadioButtonRecurrenceWeekly.Size = new System.Drawing.Size(67, 18);
            this.prmRadioButtonRecurrenceWeekly.TabIndex = 1;
            this.prmRadioButtonRecurrenceWeekly.Text = "Weekly";
            this.prmRadioButtonRecurrenceWeekly.UseVisualStyleBackColor = true;
            this.prmRadioButtonRecurrenceWeekly.CheckedChanged += new System.EventHandler(this.prmRadioButtonRecurrence_CheckedChanged);
            // 
            // ControlRecurrence
            // 
            this.AutoSize = true;
            this.Controls.Add(this.prmGroupBoxRecurrence);
            this.Controls.Add(this.prmGroupBoxRecurrenceEnd);
            this.Controls.Add(this.prmGroupBoxRecurrencePatternDaily);
            this.Controls.Add(this.prmGroupBoxRecurrencePatternWeekly);
            this.Controls.Add(this.prmGroupBoxRecurrencePatternMonthly);
            this.Name = "ControlRecurrence";
            this.Size = new System.Drawing.Size(571, 609);
            this.prmGroupBoxRecurrencePatternMonthly.ResumeLayout(false);
            this.prmGroupBoxRecurrencePatternMonthly.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.prmNumericUpDownRecurrencePatternMonthlyTheEvery)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlRecurrencePatternMonthlyTheDayOfMonth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlRecurrencePatternMonthlyTheDaySelect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmNumericUpDownRecurrencePatternMonthlyEvery)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmNumericUpDownRecurrencePatternMonthlyDayOfMonth)).EndInit();
            this.prmGroupBoxRecurrencePatternWeekly.ResumeLayout(false);
            this.prmGroupBoxRecurrencePatternWeekly.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.prmNumericUpDownRecurrencePatternWeekly)).EndInit();
            this.prmGroupBoxRecurrencePatternDaily.ResumeLayout(false);
            this.prmGroupBoxRecurrencePatternDaily.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.prmNumericUpDownRecurrencePatternDailyEvery)).EndInit();
            this.prmGroupBoxRecurrenceEnd.ResumeLayout(false);
            this.prmGroupBoxRecurrenceEnd.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.prmNumericUpDownRecurrenceEndAfter)).EndInit();
            this.prmGroupBoxRecurrence.ResumeLayout(false);
            this.prmGroupBoxRecurrence.PerformLayout();
            this.ResumeLayout(false);
        }

        private cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox prmGroupBoxRecurrence;
        private cyviRix.Prm.Client.UI.BaseControls.FindDateBox findDateBoxRecurrenceEndBy;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton prmRadioButtonRecurrenceNone;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton prmRadioButtonRecurrenceDaily;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton prmRadioButtonRecurrenceMonthly;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton prmRadioButtonRecurrenceWeekly;
        private cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox prmGroupBoxRecurrenceEnd;
        private cyviRix.Prm.Client.UI.BaseControls.PrmNumericUpDown prmNumericUpDownRecurrenceEndAfter;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton prmRadioButtonRecurrenceEndBy;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton prmRadioButtonRecurrenceEndAfter;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelRecurrenceEndAfter;
        private cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox prmGroupBoxRecurrencePatternMonthly;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelRecurrencePatternMonthlyEveryMonths;
        private cyviRix.Prm.Client.UI.BaseControls.PrmNumericUpDown prmNumericUpDownRecurrencePatternMonthlyEvery;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelRecurrencePatternMonthlyofEvery;
        private cyviRix.Prm.Client.UI.BaseControls.PrmNumericUpDown prmNumericUpDownRecurrencePatternMonthlyDayOfMonth;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton prmRadioButtonRecurrencePatternMonthlyDay;
        private cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox prmGroupBoxRecurrencePatternWeekly;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox prmCheckBoxRecurrencePatternWeeklySaturday;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox prmCheckBoxRecurrencePatternWeeklyFriday;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox prmCheckBoxRecurrencePatternWeeklyThursday;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox prmCheckBoxRecurrencePatternWeeklyWednesday;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox prmCheckBoxRecurrencePatternWeeklyTuesday;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox prmCheckBoxRecurrencePatternWeeklyMonday;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox prmCheckBoxRecurrencePatternWeeklySunday;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelRecurrencePatternWeeklyEveryWeeks;
        private cyviRix.Prm.Client.UI.BaseControls.PrmNumericUpDown prmNumericUpDownRecurrencePatternWeekly;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelRecurrencePatternWeeklyEvery;
        private cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox prmGroupBoxRecurrencePatternDaily;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton prmRadioButtonRecurrencePatternDailyWeekday;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelRecurrencePatternDailyEvery;
        private cyviRix.Prm.Client.UI.BaseControls.PrmNumericUpDown prmNumericUpDownRecurrencePatternDailyEvery;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton prmRadioButtonRecurrencePatternDailyEvery;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelRecurrencePatternMonthlyEveryTheMonths;
        private cyviRix.Prm.Client.UI.BaseControls.PrmNumericUpDown prmNumericUpDownRecurrencePatternMonthlyTheEvery;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelRecurrencePatternMonthlyTheEvery;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findTextControlRecurrencePatternMonthlyTheDayOfMonth;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findTextControlRecurrencePatternMonthlyTheDaySelect;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton prmRadioButtonRecurrencePatternMonthlyThe;
    }
}
