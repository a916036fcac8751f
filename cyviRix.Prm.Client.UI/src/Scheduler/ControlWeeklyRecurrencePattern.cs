/*
 * Edits a weekly recurrence rule stored as XML in the RecurrencePattern column of the item bound
 * through InitDOControl. The rule holds a week interval and one flag per weekday. InitDOControl
 * must run first, since LoadData and SaveData both read the cached item. LoadData parses the
 * stored XML into the spinner and check boxes, and SaveData rebuilds the XML from them, refusing a
 * rule with no day checked. The attribute names SaveData writes are the ones LoadData reads back,
 * so they must change together.
 */
using System;
using System.Xml;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.Scheduler
{
	/// <summary>
	/// Control for setting recurrence pattern information for a calendar/recurring appointment.
	/// </summary>
	public class ControlWeeklyRecurrencePattern : PrmDOUserControl
	{
		/// <summary>
		/// Related item parent of recurrence information.
		/// </summary>
		private RelCalendarCalendarTemplateHead _relItem;
		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelRecurPrefix;
		private cyviRix.Prm.Client.UI.BaseControls.PrmNumericUpDown _spinnerWeeks;
		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelRecurSuffix;
		private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox _checkBoxSunday;
		private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox _checkBoxMonday;
		private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox _checkBoxTuesday;
		private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox _checkBoxWednesday;
		private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox _checkBoxThursday;
		private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox _checkBoxFriday;
		private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox _checkBoxSaturday;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Standard constructor of class.
		/// </summary>
		public ControlWeeklyRecurrencePattern()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Initializes the control containing the specified data object.
		/// </summary>
		/// <param name="dataObject">The data object to initialize into the control.</param>
		public override void InitDOControl(PrmDataObject dataObject)
		{
			base.InitDOControl (dataObject);
			// The cast throws InvalidCastException if the bound object is of another type, and
			// LoadData and SaveData depend on this field being set.
			_relItem = (RelCalendarCalendarTemplateHead)DataObject.GO;
		}

		/// <summary>
		/// Loads data into the control.
		/// </summary>
		public override void LoadData()
		{
			// A null column leaves the spinner and check boxes as they already are.
			if (!_relItem.IsDBNullValue("RecurrencePattern"))
			{
				XmlDocument weeklyRecurPattern = new XmlDocument();
				weeklyRecurPattern.LoadXml(_relItem.RecurrencePattern);

				// GetAttribute returns an empty string for a missing attribute, and
				// Convert.ToDecimal rejects that with a FormatException, so the stored XML needs a
				// weeks attribute.
				_spinnerWeeks.Value = Convert.ToDecimal(weeklyRecurPattern.DocumentElement.GetAttribute("weeks"));
				// Only the exact value "1" checks a box; any other value leaves the box as it was
				// rather than clearing it.
				if (weeklyRecurPattern.DocumentElement.GetAttribute("mon") == "1")
				{
					_checkBoxMonday.Checked = true;
				}
				if (weeklyRecurPattern.DocumentElement.GetAttribute("tue") == "1")
				{
					_checkBoxTuesday.Checked = true;
				}
				if (weeklyRecurPattern.DocumentElement.GetAttribute("wed") == "1")
				{
					_checkBoxWednesday.Checked = true;
				}
				if (weeklyRecurPattern.DocumentElement.GetAttribute("thu") == "1")
				{
					_checkBoxThursday.Checked = true;
				}
				if (weeklyRecurPattern.DocumentElement.GetAttribute("fri") == "1")
				{
					_checkBoxFriday.Checked = true;
				}
				if (weeklyRecurPattern.DocumentElement.GetAttribute("sat") == "1")
				{
					_checkBoxSaturday.Checked = true;
				}
				if (weeklyRecurPattern.DocumentElement.GetAttribute("sun") == "1")
				{
					_checkBoxSunday.Checked = true;
				}
			}
			
			base.LoadData();
		}

		/// <summary>
		/// Saves the data in the control.
		/// </summary>
		/// <param name="bBypassRequiredCheck"></param>
		/// <returns></returns>
		public override bool SaveData(bool bBypassRequiredCheck)
		{
			XmlDocument weeklyRecurPattern = new XmlDocument();
			// With no day checked the user is warned and false is returned before the item or
			// base.SaveData is touched, so nothing is stored.
			if (_checkBoxMonday.Checked == false && _checkBoxTuesday.Checked == false && 
				_checkBoxWednesday.Checked == false && _checkBoxThursday.Checked == false && 
				_checkBoxFriday.Checked == false && _checkBoxSaturday.Checked == false && 
				_checkBoxSunday.Checked == false)
			{
				MessageBox.Show("Please check at least one day to continue.");
				return false;
			}

			// Starting from a template with every day at "0" means only the checked days need
			// setting. For example, a spinner value of 2 with Monday and Thursday checked gives
			// weeks="2", mon="1", thu="1", and "0" for the other five days.
			weeklyRecurPattern.LoadXml("<weekly weeks=\"1\" mon=\"0\" tue=\"0\" wed=\"0\" thu=\"0\" fri=\"0\" sat=\"0\" sun=\"0\" />");
			// Decimal.ToString uses the current culture, as Convert.ToDecimal in LoadData does
			// when reading it back.
			weeklyRecurPattern.DocumentElement.SetAttribute("weeks", _spinnerWeeks.Value.ToString());
			if (_checkBoxMonday.Checked)
			{
				weeklyRecurPattern.DocumentElement.SetAttribute("mon", "1");
			}
			if (_checkBoxTuesday.Checked)
			{
				weeklyRecurPattern.DocumentElement.SetAttribute("tue", "1");
			}
			if (_checkBoxWednesday.Checked)
			{
				weeklyRecurPattern.DocumentElement.SetAttribute("wed", "1");
			}
			if (_checkBoxThursday.Checked)
			{
				weeklyRecurPattern.DocumentElement.SetAttribute("thu", "1");
			}
			if (_checkBoxFriday.Checked)
			{
				weeklyRecurPattern.DocumentElement.SetAttribute("fri", "1");
			}
			if (_checkBoxSaturday.Checked)
			{
				weeklyRecurPattern.DocumentElement.SetAttribute("sat", "1");
			}
			if (_checkBoxSunday.Checked)
			{
				weeklyRecurPattern.DocumentElement.SetAttribute("sun", "1");
			}
						
			// Only the item's property is set here; base.SaveData receives the bypass flag, and
			// its result becomes this method's result.
			_relItem.RecurrencePattern = weeklyRecurPattern.OuterXml;

			return base.SaveData(bBypassRequiredCheck);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this._labelRecurPrefix = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this._spinnerWeeks = new cyviRix.Prm.Client.UI.BaseControls.PrmNumericUpDown();
			this._labelRecurSuffix = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this._checkBoxSunday = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
			this._checkBoxMonday = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
			this._checkBoxTuesday = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
			this._checkBoxWednesday = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
			this._checkBoxThursday = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
			this._checkBoxFriday = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
			this._checkBoxSaturday = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
			((System.ComponentModel.ISupportInitialize)(this._spinnerWeeks)).BeginInit();
			this.SuspendLayout();
			// 
			// _labelRecurPrefix
			// 
			this._labelRecurPrefix.AllowModifiedEvent = false;
			this._labelRecurPrefix.AllowStyleOverride = false;
			this._labelRecurPrefix.AutoSize = true;
			this._labelRecurPrefix.AutoUseParentDataObject = true;
			this._labelRecurPrefix.ColumnName = null;
			this._labelRecurPrefix.ControlContextKey = null;
			this._labelRecurPrefix.Location = new System.Drawing.Point(12, 6);
			this._labelRecurPrefix.Modified = false;
			this._labelRecurPrefix.Name = "_labelRecurPrefix";
			this._labelRecurPrefix.SaveWhenModified = false;
			this._labelRecurPrefix.Size = new System.Drawing.Size(65, 13);
			this._labelRecurPrefix.TabIndex = 0;
			this._labelRecurPrefix.Text = "Recur every";
			this._labelRecurPrefix.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this._labelRecurPrefix.ToolTipText = "";
			// 
			// _spinnerWeeks
			// 
			this._spinnerWeeks.AllowModifiedEvent = true;
			this._spinnerWeeks.AllowRollOver = false;
			this._spinnerWeeks.AutoUseParentDataObject = true;
			this._spinnerWeeks.ColumnName = null;
			this._spinnerWeeks.ControlContextKey = null;
			this._spinnerWeeks.Label = null;
			this._spinnerWeeks.Location = new System.Drawing.Point(88, 4);
			this._spinnerWeeks.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this._spinnerWeeks.Modified = false;
			this._spinnerWeeks.Name = "_spinnerWeeks";
			this._spinnerWeeks.Required = false;
			this._spinnerWeeks.SaveWhenModified = false;
			this._spinnerWeeks.Size = new System.Drawing.Size(40, 20);
			this._spinnerWeeks.TabIndex = 1;
			this._spinnerWeeks.ToolTipText = "";
			this._spinnerWeeks.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			// 
			// _labelRecurSuffix
			// 
			this._labelRecurSuffix.AllowModifiedEvent = false;
			this._labelRecurSuffix.AllowStyleOverride = false;
			this._labelRecurSuffix.AutoSize = true;
			this._labelRecurSuffix.AutoUseParentDataObject = true;
			this._labelRecurSuffix.ColumnName = null;
			this._labelRecurSuffix.ControlContextKey = null;
			this._labelRecurSuffix.Location = new System.Drawing.Point(139, 6);
			this._labelRecurSuffix.Modified = false;
			this._labelRecurSuffix.Name = "_labelRecurSuffix";
			this._labelRecurSuffix.SaveWhenModified = false;
			this._labelRecurSuffix.Size = new System.Drawing.Size(62, 13);
			this._labelRecurSuffix.TabIndex = 2;
			this._labelRecurSuffix.Text = "week(s) on:";
			this._labelRecurSuffix.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this._labelRecurSuffix.ToolTipText = "";
			// 
			// _checkBoxSunday
			// 
			this._checkBoxSunday.AllowModifiedEvent = true;
			this._checkBoxSunday.AutoSize = true;
			this._checkBoxSunday.ColumnName = null;
			this._checkBoxSunday.ControlContextKey = null;
			this._checkBoxSunday.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this._checkBoxSunday.Location = new System.Drawing.Point(95, 54);
			this._checkBoxSunday.Modified = false;
			this._checkBoxSunday.Name = "_checkBoxSunday";
			this._checkBoxSunday.Required = false;
			this._checkBoxSunday.SaveWhenModified = false;
			this._checkBoxSunday.Size = new System.Drawing.Size(68, 18);
			this._checkBoxSunday.TabIndex = 8;
			this._checkBoxSunday.Text = "Sunday";
			this._checkBoxSunday.UseVisualStyleBackColor = true;
			// 
			// _checkBoxMonday
			// 
			this._checkBoxMonday.AllowModifiedEvent = true;
			this._checkBoxMonday.AutoSize = true;
			this._checkBoxMonday.ColumnName = null;
			this._checkBoxMonday.ControlContextKey = null;
			this._checkBoxMonday.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this._checkBoxMonday.Location = new System.Drawing.Point(15, 30);
			this._checkBoxMonday.Modified = false;
			this._checkBoxMonday.Name = "_checkBoxMonday";
			this._checkBoxMonday.Required = false;
			this._checkBoxMonday.SaveWhenModified = false;
			this._checkBoxMonday.Size = new System.Drawing.Size(70, 18);
			this._checkBoxMonday.TabIndex = 2;
			this._checkBoxMonday.Text = "Monday";
			this._checkBoxMonday.UseVisualStyleBackColor = true;
			// 
			// _checkBoxTuesday
			// 
			this._checkBoxTuesday.AllowModifiedEvent = true;
			this._checkBoxTuesday.AutoSize = true;
			this._checkBoxTuesday.ColumnName = null;
			this._checkBoxTuesday.ControlContextKey = null;
			this._checkBoxTuesday.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this._checkBoxTuesday.Location = new System.Drawing.Point(95, 30);
			this._checkBoxTuesday.Modified = false;
			this._checkBoxTuesday.Name = "_checkBoxTuesday";
			this._checkBoxTuesday.Required = false;
			this._checkBoxTuesday.SaveWhenModified = false;
			this._checkBoxTuesday.Size = new System.Drawing.Size(73, 18);
			this._checkBoxTuesday.TabIndex = 3;
			this._checkBoxTuesday.Text = "Tuesday";
			this._checkBoxTuesday.UseVisualStyleBackColor = true;
			// 
			// _checkBoxWednesday
			// 
			this._checkBoxWednesday.AllowModifiedEvent = true;
			this._checkBoxWednesday.AutoSize = true;
			this._checkBoxWednesday.ColumnName = null;
			this._checkBoxWednesday.ControlContextKey = null;
			this._checkBoxWednesday.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this._checkBoxWednesday.Location = new System.Drawing.Point(174, 30);
			this._checkBoxWednesday.Modified = false;
			this._checkBoxWednesday.Name = "_checkBoxWednesday";
			this._checkBoxWednesday.Required = false;
			this._checkBoxWednesday.SaveWhenModified = false;
			this._checkBoxWednesday.Size = new System.Drawing.Size(89, 18);
			this._checkBoxWednesday.TabIndex = 4;
			this._checkBoxWednesday.Text = "Wednesday";
			this._checkBoxWednesday.UseVisualStyleBackColor = true;
			// 
			// _checkBoxThursday
			// 
			this._checkBoxThursday.AllowModifiedEvent = true;
			this._checkBoxThursday.AutoSize = true;
			this._checkBoxThursday.ColumnName = null;
			this._checkBoxThursday.ControlContextKey = null;
			this._checkBoxThursday.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this._checkBoxThursday.Location = new System.Drawing.Point(269, 30);
			this._checkBoxThursday.Modified = false;
			this._checkBoxThursday.Name = "_checkBoxThursday";
			this._checkBoxThursday.Required = false;
			this._checkBoxThursday.SaveWhenModified = false;
			this._checkBoxThursday.Size = new System.Drawing.Size(76, 18);
			this._checkBoxThursday.TabIndex = 5;
			this._checkBoxThursday.Text = "Thursday";
			this._checkBoxThursday.UseVisualStyleBackColor = true;
			// 
			// _checkBoxFriday
			// 
			this._checkBoxFriday.AllowModifiedEvent = true;
			this._checkBoxFriday.AutoSize = true;
			this._checkBoxFriday.ColumnName = null;
			this._checkBoxFriday.ControlContextKey = null;
			this._checkBoxFriday.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this._checkBoxFriday.Location = new System.Drawing.Point(351, 30);
			this._checkBoxFriday.Modified = false;
			this._checkBoxFriday.Name = "_checkBoxFriday";
			this._checkBoxFriday.Required = false;
			this._checkBoxFriday.SaveWhenModified = false;
			this._checkBoxFriday.Size = new System.Drawing.Size(60, 18);
			this._checkBoxFriday.TabIndex = 6;
			this._checkBoxFriday.Text = "Friday";
			this._checkBoxFriday.UseVisualStyleBackColor = true;
			// 
			// _checkBoxSaturday
			// 
			this._checkBoxSaturday.AllowModifiedEvent = true;
			this._checkBoxSaturday.AutoSize = true;
			this._checkBoxSaturday.ColumnName = null;
			this._checkBoxSaturday.ControlContextKey = null;
			this._checkBoxSaturday.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this._checkBoxSaturday.Location = new System.Drawing.Point(15, 54);
			this._checkBoxSaturday.Modified = false;
			this._checkBoxSaturday.Name = "_checkBoxSaturday";
			this._checkBoxSaturday.Required = false;
			this._checkBoxSaturday.SaveWhenModified = false;
			this._checkBoxSaturday.Size = new System.Drawing.Size(74, 18);
			this._checkBoxSaturday.TabIndex = 7;
			this._checkBoxSaturday.Text = "Saturday";
			this._checkBoxSaturday.UseVisualStyleBackColor = true;
			// 
			// ControlWeeklyRecurrencePattern
			// 
			this.Controls.Add(this._checkBoxSaturday);
			this.Controls.Add(this._checkBoxFriday);
			this.Controls.Add(this._checkBoxThursday);
			this.Controls.Add(this._checkBoxWednesday);
			this.Controls.Add(this._checkBoxTuesday);
			this.Controls.Add(this._checkBoxMonday);
			this.Controls.Add(this._checkBoxSunday);
			this.Controls.Add(this._labelRecurSuffix);
			this.Controls.Add(this._spinnerWeeks);
			this.Controls.Add(this._labelRecurPrefix);
			this.Name = "ControlWeeklyRecurrencePattern";
			this.Size = new System.Drawing.Size(450, 80);
			((System.ComponentModel.ISupportInitialize)(this._spinnerWeeks)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
