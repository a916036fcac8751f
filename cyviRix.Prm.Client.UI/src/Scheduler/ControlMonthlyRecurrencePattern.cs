/*
 * Edits a monthly recurrence rule that is stored as a one-element XML string in the
 * RecurrencePattern field of the bound record. One radio option means a fixed day of the month
 * every N months. The other means a prefix and unit, each picked from a lookup list, every N
 * months. InitDOControl must run before LoadData or SaveData, because both work through the record
 * it captures. LoadData parses the XML into the controls, SaveData rebuilds the XML from them, and
 * each then hands over to the base class for column-bound controls.
 */
using System.Xml;
using System;
using System.Windows.Forms;
using System.ComponentModel;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.Scheduler
{
	public class ControlMonthlyRecurrencePattern : PrmDOUserControl
	{
		/// <summary>
		/// Cast from DataObject.GO in InitDOControl and null until that call.
		/// </summary>
		private RelCalendarCalendarTemplateHead _relItem;
		private IContainer components;
		private PrmRadioButton _radio1;
		private PrmRadioButton _radio2;
		private PrmNumericUpDown _spinnerDay;
		private PrmLabel _labelMonthPrefix1;
		private PrmLabel _labelMonthsSuffix1;
		private PrmNumericUpDown _spinnerMonths1;
		private FindTextControl _findTextDayPrefix;
		private FindTextControl _findTextDayUnit;
		private PrmPanel _panel1;
		private PrmPanel _panel2;
		private PrmLabel _labelMonthPrefix2;
		private PrmNumericUpDown _spinnerMonths2;
		private PrmLabel _labelMonthsSuffix2;

		public ControlMonthlyRecurrencePattern()
		{
			InitializeComponent();

			// Setting the ControlContext is really important.  If this value is not set then the 
			// Find control may get confused as to what type of list (the dropdown collection)
			// should display.
			// The following list types also exist on the server and if you will need to alter or
			// repeat the logic if the list changes.
			_findTextDayPrefix.ControlContext.Add("ListType", "CalendarTemplateAssignmentDayPrefix");
			_findTextDayUnit.ControlContext.Add("ListType", "CalendarTemplateAssignmentDayUnit");
		}

		public override void InitDOControl(PrmDataObject dataObject)
		{
			base.InitDOControl (dataObject);
			
			// Get a reference to the detailed active record so extra fields can be displayed.
			_relItem = (RelCalendarCalendarTemplateHead) DataObject.GO;
		}

		public override void LoadData()
		{
			// A null field, or a radio attribute other than "1" or "2", falls back to the
			// day-of-month option with its designer defaults.
			if(!_relItem.IsDBNullValue("RecurrencePattern"))
			{
				XmlDocument doc = new XmlDocument();
				doc.LoadXml(_relItem.RecurrencePattern);

				if(doc.DocumentElement.GetAttribute("radio") == "1")
				{
					_radio1.Checked = true;
					// The attribute must hold a number inside the spinner's range, which is 1 to
					// 31 for the day; NumericUpDown.Value rejects anything outside it.
					_spinnerDay.Value = Convert.ToDecimal(doc.DocumentElement.GetAttribute("day"));
					_spinnerMonths1.Value = Convert.ToDecimal(doc.DocumentElement.GetAttribute("month"));
				}
				else if(doc.DocumentElement.GetAttribute("radio") == "2")
				{
					_radio2.Checked = true;
					// Prefix and unit are stored as the GUID strings of the selected list items.
					_findTextDayPrefix.LoadData(new Guid(doc.DocumentElement.GetAttribute("prefix")));
					_findTextDayUnit.LoadData(new Guid(doc.DocumentElement.GetAttribute("unit")));
					_spinnerMonths2.Value = Convert.ToDecimal(doc.DocumentElement.GetAttribute("month"));
				}
				else
					_radio1.Checked = true;
			}
			else
				_radio1.Checked = true;

			// This call will cause the base class to load the data from the PrmDataObject into any control
			// decendents that have their ColumnName property set.
			base.LoadData();
		}

		public override bool SaveData(bool bBypassRequiredCheck)
		{
			XmlDocument doc = new XmlDocument();

			if(_radio1.Checked)
			{
				// The template fixes the attribute order and SetAttribute only replaces values, so
				// day 15 every 2 months gives <monthly radio="1" day="15" month="2" />.
				doc.LoadXml("<monthly radio=\"1\" day=\"1\" month=\"1\" />");
				doc.DocumentElement.SetAttribute("day", _spinnerDay.Value.ToString());
				doc.DocumentElement.SetAttribute("month", _spinnerMonths1.Value.ToString());
			}
			else
			{
				doc.LoadXml("<monthly radio=\"2\" month=\"1\" prefix=\"\" unit=\"\" />");
				doc.DocumentElement.SetAttribute("month", _spinnerMonths2.Value.ToString());

				// These checks return false before RecurrencePattern is assigned, so a failed save
				// leaves the stored pattern unchanged.
				if(_findTextDayPrefix.SelectedItems.Count == 0)
				{
					MessageBox.Show("Please specify a prefix!");
					_findTextDayPrefix.Focus();
					return false;
				}
				doc.DocumentElement.SetAttribute("prefix", _findTextDayPrefix.SelectedGuid.ToString());

				if(_findTextDayUnit.SelectedItems.Count == 0)
				{
					MessageBox.Show("Please specify a unit!");
					_findTextDayUnit.Focus();
					return false;
				}
				doc.DocumentElement.SetAttribute("unit", _findTextDayUnit.SelectedGuid.ToString());
			}

			// Reached only after both lookups have a selection, and set before base.SaveData runs.
			_relItem.RecurrencePattern = doc.OuterXml;

			// This call will cause the base class to save data from any control decendents that have
			// their ColumnName property set.
			return base.SaveData(bBypassRequiredCheck);
		}

		/// <summary>
		/// Wired only to _radio1's CheckedChanged; the radios share a container, so checking either
		/// one changes _radio1 and raises this handler. The lookups are Required only while the
		/// second option is active.
		/// </summary>
		private void _radio_CheckedChanged(object sender, EventArgs e)
		{
			if (_radio1.Checked)
			{
				_panel1.Enabled = true;
				_findTextDayPrefix.Required = false;
				_findTextDayUnit.Required = false;
				_panel2.Enabled = false;
			}
			else if (_radio2.Checked)
			{
				_panel1.Enabled = false;
				_panel2.Enabled = true;
				_findTextDayPrefix.Required = true;
				_findTextDayUnit.Required = true;
			}
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					// Disposes the container that the two panels were created with.
					components.Dispose();
				}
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
			this.components = new System.ComponentModel.Container();

			this._radio1 = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
			this._radio2 = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
			this._spinnerDay = new cyviRix.Prm.Client.UI.BaseControls.PrmNumericUpDown();
			this._labelMonthPrefix1 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this._labelMonthsSuffix1 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this._spinnerMonths1 = new cyviRix.Prm.Client.UI.BaseControls.PrmNumericUpDown();
			this._findTextDayPrefix = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
			this._findTextDayUnit = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
			this._panel1 = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
			this._panel2 = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
			this._labelMonthPrefix2 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this._spinnerMonths2 = new cyviRix.Prm.Client.UI.BaseControls.PrmNumericUpDown();
			this._labelMonthsSuffix2 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();

			System.ComponentModel.ISupportInitialize _spinnerDay_bdi = this._spinnerDay; 
			System.ComponentModel.ISupportInitialize _spinnerMonths1_bdi = this._spinnerMonths1; 
			System.ComponentModel.ISupportInitialize _findTextDayPrefix_bdi = this._findTextDayPrefix; 
			System.ComponentModel.ISupportInitialize _findTextDayUnit_bdi = this._findTextDayUnit; 
			System.ComponentModel.ISupportInitialize _spinnerMonths2_bdi = this._spinnerMonths2; 

			_spinnerDay_bdi.BeginInit();
			_spinnerMonths1_bdi.BeginInit();
			_findTextDayPrefix_bdi.BeginInit();
			_findTextDayUnit_bdi.BeginInit();
			this._panel1.SuspendLayout();
			this._panel2.SuspendLayout();
			_spinnerMonths2_bdi.BeginInit();
			this.SuspendLayout();
			// 
			// _radio1
			// 
			this._radio1.AllowModifiedEvent = true;
			this._radio1.AutoSize = true;
			this._radio1.AutoUseParentDataObject = true;
			this._radio1.ColumnName = null;
			this._radio1.ColumnValue = null;
			this._radio1.ControlContextKey = null;
			this._radio1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this._radio1.Location = new System.Drawing.Point(6, 16);
			this._radio1.Modified = false;
			this._radio1.Name = "_radio1";
			this._radio1.SaveWhenModified = false;
			this._radio1.Size = new System.Drawing.Size(50, 18);
			this._radio1.TabIndex = 0;
			this._radio1.TabStop = true;
			this._radio1.Text = "Day";
			this._radio1.UseVisualStyleBackColor = true;
			this._radio1.CheckedChanged += new System.EventHandler(this._radio_CheckedChanged);
			// 
			// _radio2
			// 
			this._radio2.AllowModifiedEvent = true;
			this._radio2.AutoSize = true;
			this._radio2.AutoUseParentDataObject = true;
			this._radio2.ColumnName = null;
			this._radio2.ColumnValue = null;
			this._radio2.ControlContextKey = null;
			this._radio2.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this._radio2.Location = new System.Drawing.Point(6, 45);
			this._radio2.Modified = false;
			this._radio2.Name = "_radio2";
			this._radio2.SaveWhenModified = false;
			this._radio2.Size = new System.Drawing.Size(50, 18);
			this._radio2.TabIndex = 1;
			this._radio2.TabStop = true;
			this._radio2.Text = "The";
			this._radio2.UseVisualStyleBackColor = true;
			// 
			// _spinnerDay
			// 
			this._spinnerDay.AllowModifiedEvent = true;
			this._spinnerDay.AllowRollOver = false;
			this._spinnerDay.AutoUseParentDataObject = true;
			this._spinnerDay.ColumnName = null;
			this._spinnerDay.ControlContextKey = null;
			this._spinnerDay.Label = null;
			this._spinnerDay.Location = new System.Drawing.Point(3, 0);
			this._spinnerDay.Maximum = new decimal(new int[] {
									 31,
									 0,
									 0,
									 0});
			this._spinnerDay.Minimum = new decimal(new int[] {
									 1,
									 0,
									 0,
									 0});
			this._spinnerDay.Modified = false;
			this._spinnerDay.Name = "_spinnerDay";
			this._spinnerDay.Required = false;
			this._spinnerDay.SaveWhenModified = false;
			this._spinnerDay.Size = new System.Drawing.Size(40, 20);
			this._spinnerDay.TabIndex = 2;
			this._spinnerDay.ToolTipText = "";
			this._spinnerDay.Value = new decimal(new int[] {
									 1,
									 0,
									 0,
									 0});
			// 
			// _labelMonthPrefix1
			// 
			this._labelMonthPrefix1.AllowModifiedEvent = false;
			this._labelMonthPrefix1.AllowStyleOverride = false;
			this._labelMonthPrefix1.AutoSize = true;
			this._labelMonthPrefix1.AutoUseParentDataObject = true;
			this._labelMonthPrefix1.ColumnName = null;
			this._labelMonthPrefix1.ControlContextKey = null;
			this._labelMonthPrefix1.Location = new System.Drawing.Point(49, 2);
			this._labelMonthPrefix1.Modified = false;
			this._labelMonthPrefix1.Name = "_labelMonthPrefix1";
			this._labelMonthPrefix1.SaveWhenModified = false;
			this._labelMonthPrefix1.Size = new System.Drawing.Size(45, 13);
			this._labelMonthPrefix1.TabIndex = 3;
			this._labelMonthPrefix1.Text = "of every";
			this._labelMonthPrefix1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this._labelMonthPrefix1.ToolTipText = "";
			// 
			// _labelMonthsSuffix1
			// 
			this._labelMonthsSuffix1.AllowModifiedEvent = false;
			this._labelMonthsSuffix1.AllowStyleOverride = false;
			this._labelMonthsSuffix1.AutoSize = true;
			this._labelMonthsSuffix1.AutoUseParentDataObject = true;
			this._labelMonthsSuffix1.ColumnName = null;
			this._labelMonthsSuffix1.ControlContextKey = null;
			this._labelMonthsSuffix1.Location = new System.Drawing.Point(156, 2);
			this._labelMonthsSuffix1.Modified = false;
			this._labelMonthsSuffix1.Name = "_labelMonthsSuffix1";
			this._labelMonthsSuffix1.SaveWhenModified = false;
			this._labelMonthsSuffix1.Size = new System.Drawing.Size(47, 13);
			this._labelMonthsSuffix1.TabIndex = 5;
			this._labelMonthsSuffix1.Text = "month(s)";
			this._labelMonthsSuffix1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this._labelMonthsSuffix1.ToolTipText = "";
			// 
			// _spinnerMonths1
			// 
			this._spinnerMonths1.AllowModifiedEvent = true;
			this._spinnerMonths1.AllowRollOver = false;
			this._spinnerMonths1.AutoUseParentDataObject = true;
			this._spinnerMonths1.ColumnName = null;
			this._spinnerMonths1.ControlContextKey = null;
			this._spinnerMonths1.Label = null;
			this._spinnerMonths1.Location = new System.Drawing.Point(105, 0);
			this._spinnerMonths1.Minimum = new decimal(new int[] {
									 1,
									 0,
									 0,
									 0});
			this._spinnerMonths1.Modified = false;
			this._spinnerMonths1.Name = "_spinnerMonths1";
			this._spinnerMonths1.Required = false;
			this._spinnerMonths1.SaveWhenModified = false;
			this._spinnerMonths1.Size = new System.Drawing.Size(40, 20);
			this._spinnerMonths1.TabIndex = 4;
			this._spinnerMonths1.ToolTipText = "";
			this._spinnerMonths1.Value = new decimal(new int[] {
									 1,
									 0,
									 0,
									 0});
			// 
			// _findTextDayPrefix
			// 
			this._findTextDayPrefix.AllowModifiedEvent = true;
			this._findTextDayPrefix.AlwaysUseDropDown = false;
			this._findTextDayPrefix.AutoUseParentDataObject = true;
			this._findTextDayPrefix.BackColor = System.Drawing.SystemColors.Control;
			this._findTextDayPrefix.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._findTextDayPrefix.ColumnName = null;
			this._findTextDayPrefix.ControlContextKey = null;
			this._findTextDayPrefix.FindTableName = "ListMisc";
			this._findTextDayPrefix.IgnoreHandles = null;
			this._findTextDayPrefix.Label = null;
			this._findTextDayPrefix.Location = new System.Drawing.Point(1, 0);
			this._findTextDayPrefix.Modified = false;
			this._findTextDayPrefix.MultiSelect = false;
			this._findTextDayPrefix.Name = "_findTextDayPrefix";
			this._findTextDayPrefix.NameColumnName = null;
			this._findTextDayPrefix.ReadOnly = false;
			this._findTextDayPrefix.RelationStoredProcedure = null;
			this._findTextDayPrefix.RelationTable = null;
			this._findTextDayPrefix.Required = false;
			this._findTextDayPrefix.SaveWhenModified = false;
			this._findTextDayPrefix.SearchButtonToolTipText = "";
			this._findTextDayPrefix.Size = new System.Drawing.Size(80, 20);
			this._findTextDayPrefix.TabIndex = 6;
			this._findTextDayPrefix.ToolTipText = "";
			this._findTextDayPrefix.UseSelectedItemWithDictionary = false;
			// 
			// _findTextDayUnit
			// 
			this._findTextDayUnit.AllowModifiedEvent = true;
			this._findTextDayUnit.AlwaysUseDropDown = false;
			this._findTextDayUnit.AutoUseParentDataObject = true;
			this._findTextDayUnit.BackColor = System.Drawing.SystemColors.Control;
			this._findTextDayUnit.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._findTextDayUnit.ColumnName = null;
			this._findTextDayUnit.ControlContextKey = null;
			this._findTextDayUnit.FindTableName = "ListMisc";
			this._findTextDayUnit.IgnoreHandles = null;
			this._findTextDayUnit.Label = null;
			this._findTextDayUnit.Location = new System.Drawing.Point(87, 0);
			this._findTextDayUnit.Modified = false;
			this._findTextDayUnit.MultiSelect = false;
			this._findTextDayUnit.Name = "_findTextDayUnit";
			this._findTextDayUnit.NameColumnName = null;
			this._findTextDayUnit.ReadOnly = false;
			this._findTextDayUnit.RelationStoredProcedure = null;
			this._findTextDayUnit.RelationTable = null;
			this._findTextDayUnit.Required = false;
			this._findTextDayUnit.SaveWhenModified = false;
			this._findTextDayUnit.SearchButtonToolTipText = "";
			this._findTextDayUnit.Size = new System.Drawing.Size(125, 20);
			this._findTextDayUnit.TabIndex = 7;
			this._findTextDayUnit.ToolTipText = "";
			this._findTextDayUnit.UseSelectedItemWithDictionary = false;
			// 
			// _panel1
			// 
			this._panel1.AllowModifiedEvent = true;
			this._panel1.AutoUseParentDataObject = true;
			this._panel1.ColumnName = null;
			this._panel1.ControlContextKey = null;
			this._panel1.Controls.AddRange(new System.Windows.Forms.Control[] {
																						this._spinnerDay,
																						this._labelMonthPrefix1,
																						this._spinnerMonths1,
																						this._labelMonthsSuffix1});
			this._panel1.Location = new System.Drawing.Point(62, 14);
			this._panel1.Modified = false;
			this._panel1.Name = "_panel1";
			this._panel1.SaveWhenModified = false;
			this._panel1.Size = new System.Drawing.Size(250, 23);
			this._panel1.TabIndex = 8;
			// 
			// _panel2
			// 
			this._panel2.AllowModifiedEvent = true;
			this._panel2.AutoUseParentDataObject = true;
			this._panel2.ColumnName = null;
			this._panel2.ControlContextKey = null;
			this._panel2.Controls.AddRange(new System.Windows.Forms.Control[] {
																						this._labelMonthPrefix2,
																						this._spinnerMonths2,
																						this._labelMonthsSuffix2,
																						this._findTextDayUnit,
																						this._findTextDayPrefix});
			this._panel2.Location = new System.Drawing.Point(62, 43);
			this._panel2.Modified = false;
			this._panel2.Name = "_panel2";
			this._panel2.SaveWhenModified = false;
			this._panel2.Size = new System.Drawing.Size(388, 23);
			this._panel2.TabIndex = 9;
			// 
			// _labelMonthPrefix2
			// 
			this._labelMonthPrefix2.AllowModifiedEvent = false;
			this._labelMonthPrefix2.AllowStyleOverride = false;
			this._labelMonthPrefix2.AutoSize = true;
			this._labelMonthPrefix2.AutoUseParentDataObject = true;
			this._labelMonthPrefix2.ColumnName = null;
			this._labelMonthPrefix2.ControlContextKey = null;
			this._labelMonthPrefix2.Location = new System.Drawing.Point(218, 4);
			this._labelMonthPrefix2.Modified = false;
			this._labelMonthPrefix2.Name = "_labelMonthPrefix2";
			this._labelMonthPrefix2.SaveWhenModified = false;
			this._labelMonthPrefix2.Size = new System.Drawing.Size(45, 13);
			this._labelMonthPrefix2.TabIndex = 8;
			this._labelMonthPrefix2.Text = "of every";
			this._labelMonthPrefix2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this._labelMonthPrefix2.ToolTipText = "";
			// 
			// _spinnerMonths2
			// 
			this._spinnerMonths2.AllowModifiedEvent = true;
			this._spinnerMonths2.AllowRollOver = false;
			this._spinnerMonths2.AutoUseParentDataObject = true;
			this._spinnerMonths2.ColumnName = null;
			this._spinnerMonths2.ControlContextKey = null;
			this._spinnerMonths2.Label = null;
			this._spinnerMonths2.Location = new System.Drawing.Point(274, 2);
			this._spinnerMonths2.Minimum = new decimal(new int[] {
									 1,
									 0,
									 0,
									 0});
			this._spinnerMonths2.Modified = false;
			this._spinnerMonths2.Name = "_spinnerMonths2";
			this._spinnerMonths2.Required = false;
			this._spinnerMonths2.SaveWhenModified = false;
			this._spinnerMonths2.Size = new System.Drawing.Size(40, 20);
			this._spinnerMonths2.TabIndex = 9;
			this._spinnerMonths2.ToolTipText = "";
			this._spinnerMonths2.Value = new decimal(new int[] {
									 1,
									 0,
									 0,
									 0});
			// 
			// _labelMonthsSuffix2
			// 
			this._labelMonthsSuffix2.AllowModifiedEvent = false;
			this._labelMonthsSuffix2.AllowStyleOverride = false;
			this._labelMonthsSuffix2.AutoSize = true;
			this._labelMonthsSuffix2.AutoUseParentDataObject = true;
			this._labelMonthsSuffix2.ColumnName = null;
			this._labelMonthsSuffix2.ControlContextKey = null;
			this._labelMonthsSuffix2.Location = new System.Drawing.Point(325, 4);
			this._labelMonthsSuffix2.Modified = false;
			this._labelMonthsSuffix2.Name = "_labelMonthsSuffix2";
			this._labelMonthsSuffix2.SaveWhenModified = false;
			this._labelMonthsSuffix2.Size = new System.Drawing.Size(47, 13);
			this._labelMonthsSuffix2.TabIndex = 10;
			this._labelMonthsSuffix2.Text = "month(s)";
			this._labelMonthsSuffix2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this._labelMonthsSuffix2.ToolTipText = "";
			// 
			// ControlMonthlyRecurrencePattern
			// 
			this.Controls.Add(this._panel2);
			this.Controls.Add(this._panel1);
			this.Controls.Add(this._radio2);
			this.Controls.Add(this._radio1);
			this.Name = "ControlMonthlyRecurrencePattern";
			this.Size = new System.Drawing.Size(450, 80);

			_spinnerDay_bdi.EndInit();
			_spinnerMonths1_bdi.EndInit();
			_findTextDayPrefix_bdi.EndInit();
			_findTextDayUnit_bdi.EndInit();
			this._panel1.ResumeLayout(false);
			this._panel1.PerformLayout();
			this._panel2.ResumeLayout(false);
			this._panel2.PerformLayout();
			_spinnerMonths2_bdi.EndInit();
			this.ResumeLayout(false);
			PerformLayout();
		}
		#endregion
	}
}
