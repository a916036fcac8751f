/*
 * Edits one calendar template assignment: which template it uses, its recurrence pattern, its date
 * range, and removing it. InitDOControl casts the bound object into _relItem, which every later
 * method reads and writes, so it must run before LoadData or any handler. LoadData sets the radios
 * from the stored pattern and end date. While it runs, _bFinishedLoadData keeps the pattern
 * handler from clearing the stored pattern. Choosing Weekly or Monthly places a sub-control in the
 * pattern panel, bound to the same data object. Saving cleans overlaps after a successful base
 * save, while Remove deletes the record and saves it at once.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Neo.ApplicationFramework.Common;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;


namespace cyviRix.Prm.Client.UI.Scheduler
{
	[FormAttribute( true ),
	FormClassName( "frmCalendarTemplateHead" )]
	public class ControlRelCalendarCalendarTemplateHead : PrmDOUserControl
	{
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Typed view of DataObject.GO, cast once in InitDOControl. Every handler reads and writes
		/// the assignment through it.
		/// </summary>
		private cyviRix.Prm.BusinessObject.RelCalendarCalendarTemplateHead _relItem;
		/// <summary>
		/// Only set to true, at the end of LoadData, and never set back to false.
		/// </summary>
		private bool _bFinishedLoadData = false;

		#region Control Declarations

		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelCalendarTemplateLength;
		private cyviRix.Prm.Client.UI.BaseControls.FindTextControl _findTextCalendarTemplate;
		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelStartDate;
		private cyviRix.Prm.Client.UI.BaseControls.FindDateBox _findDateStart;
		private cyviRix.Prm.Client.UI.BaseControls.FindDateBox _findDateEnd;
		private cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox _groupBoxCalendarTemplate;
		private cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox _groupBoxRecurrencePattern;
		private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton _radioMonthly;
		private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton _radioWeekly;
		private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton _radioContinuous;
		private cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox _groupBoxLine;
		private cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox _groupBoxRange;
		private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton _radioNoEndDate;
		private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton _radioEndBy;
		private cyviRix.Prm.Client.UI.BaseControls.PrmPanel _panelPattern;
		private cyviRix.Prm.Client.UI.BaseControls.PrmButton _buttonRemove;
		private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton radioSingle;

		#endregion

		public ControlRelCalendarCalendarTemplateHead()
		{
			InitializeComponent();
		}

		/// <summary>
		/// DataObject is read only after the base call, so the cast sees the object that was just
		/// passed in.
		/// </summary>
		public override void InitDOControl( Prm.Client.Data.PrmDataObject dataObject )
		{
			base.InitDOControl( dataObject );
			_relItem = (cyviRix.Prm.BusinessObject.RelCalendarCalendarTemplateHead)DataObject.GO;
		}

		//--------------------------------------------------------------------
		public override void LoadData()
		{
			base.LoadData();

			// Called directly so the template-length note is filled in on load. The event
			// arguments are not used.
			_findTextCalendarTemplate_SelectionChanged( this, null );

			if( false == _relItem.IsDBNullValue( "RecurrencePattern" ) )
			{
				// Only the first two characters are checked, and the pattern must be at least that
				// long. "<d" matches the "<day />" value written for Single. When nothing matches,
				// the designer default of Continuous stays checked.
				if( _relItem.RecurrencePattern.Substring( 0, 2 ) == "<w" )
					_radioWeekly.Checked = true;
				else if( _relItem.RecurrencePattern.Substring( 0, 2 ) == "<m" )
					_radioMonthly.Checked = true;
                else if (_relItem.RecurrencePattern.Substring(0, 2) == "<d")
                    radioSingle.Checked = true;
			}

			if( true == _relItem.IsDBNullValue( "EndDate" ) )
				_radioNoEndDate.Checked = true;
			else
				_radioEndBy.Checked = true;

			// Set last, so that the radio settings applied above do not clear RecurrencePattern.
			_bFinishedLoadData = true;
		}

		/// <summary>
		/// Returns the base result unchanged. A failed base save skips CleanOverlap, and the caller
		/// still sees false.
		/// </summary>
		public override bool SaveData( bool bBypassRequiredCheck )
		{
			bool bSuccess = base.SaveData( bBypassRequiredCheck );

			// Overlaps are cleaned only after the base save succeeds.
			if( true == bSuccess )
			{
                ((cyviRix.Prm.BusinessObject.RelCalendarCalendarTemplateHead)DataObject.GO).CleanOverlap();
			}

			return bSuccess;
		}

		//--------------------------------------------------------------------
		private void _findTextCalendarTemplate_SelectionChanged( object sender, EventArgs e )
		{
			// The note appears only for exactly one selection. No selection, or more than one,
			// empties the label.
			if( 1 == _findTextCalendarTemplate.SelectedItems.Count )
			{
                // NumDays comes from the selected entity cast to ListCalendarTemplateHead. For
                // example, 14 gives "Note: this calendar template is 14 day(s) long."
                _labelCalendarTemplateLength.Text = "Note: this calendar template is " + ((cyviRix.Prm.BusinessObject.ListCalendarTemplateHead)_findTextCalendarTemplate.SelectedEntityObject).NumDays + " day(s) long.";

				if( true == radioSingle.Checked)
				{
					// Checking End by unchecks No end date, and its handler enables the end date
					// box. The next statement then overwrites whatever date that handler filled
					// in.
					_radioEndBy.Checked = true;
                    // A Single assignment ends on the template's last day, so the range covers
                    // exactly NumDays days. For example, a 7-day template starting on the 1st ends
                    // on the 7th.
                    _findDateEnd.DateTimeValue = _findDateStart.DateTimeValue.AddDays(((cyviRix.Prm.BusinessObject.ListCalendarTemplateHead)_findTextCalendarTemplate.SelectedEntityObject).NumDays - 1);
				}
			}
			else
			{
				_labelCalendarTemplateLength.Text = "";
			}
		}

		//--------------------------------------------------------------------
		private void _radioPattern_CheckedChanged(object sender, EventArgs e)
		{
			_panelPattern.Focus();
			// Clearing first means the panel holds at most one pattern control at a time.
			_panelPattern.Controls.Clear();

			// The radio changes made inside LoadData fire this handler too. Until loading is
			// finished, the stored pattern must stay as it is, or opening the record would wipe
			// it.
			if( true == _bFinishedLoadData )
				_relItem.RecurrencePattern = null;

			// Stays null for Continuous and Single, so for those choices the panel is left empty.
			PrmDOUserControl controlPattern = null;

			if( true == _radioWeekly.Checked )
				controlPattern = new ControlWeeklyRecurrencePattern();
			else if( true == _radioMonthly.Checked )
				controlPattern = new ControlMonthlyRecurrencePattern();
			else if (true == radioSingle.Checked)
			{
                // Single has no sub-control and stores this fixed pattern value directly. LoadData
                // later reads that value back as Single.
                _relItem.RecurrencePattern = "<day />";
                // Load End Date Automatically
                if (false == _relItem.EndDate.HasValue)
                {
                    // A Single assignment with no end date becomes a one-day range on its start
                    // date.
                    _relItem.EndDate = _relItem.StartDate;
                }
			}



			if( null != controlPattern )
			{
				_panelPattern.Controls.Add( controlPattern );
				// The pattern control is bound to this same data object before it loads.
				controlPattern.InitDOControl( DataObject );
				// Same order this control needs: bind the data object first, then load.
				controlPattern.LoadData();
			}
		}

		//--------------------------------------------------------------------
		private void _radioRange_CheckedChanged(object sender, EventArgs e)
		{
			// Only the No end date radio is wired to this handler. It fires on both check and
			// uncheck, so switching to End by also lands here.
			if( true == _radioNoEndDate.Checked )
			{
				// The stored end date is cleared. The box is disabled so no date can be typed
				// while No end date is checked.
				_relItem.SetProperty( "EndDate", null );
				_findDateEnd.Enabled = false;
			}
			else
			{
				_findDateEnd.Enabled = true;

				// MinValue means no end date has been entered yet. The default is one month after
				// the start, for example 15 Jan to 15 Feb. Modified is set so that this default
				// gets saved.
				if( System.DateTime.MinValue == _findDateEnd.DateTimeValue )
				{
					// The default is taken from the start box's current value, not from the stored
					// StartDate.
					_findDateEnd.DateTimeValue = _findDateStart.DateTimeValue.AddMonths( 1 );
					_findDateEnd.Modified = true;
				}
			}
		}

		//--------------------------------------------------------------------
		private void _buttonRemove_Click(object sender, EventArgs e)
		{
			// Dates use the "d" short date format of the current culture. For example, the message
			// reads "spans 1/15/2024 to 2/15/2024."
			string sMsg = "You are about to remove this entire calendar template assignment which currently spans " + _relItem.StartDate.ToString("d") + " to ";

			// A null end date is reported as unspecified instead of formatting an empty value.
			if( true == _relItem.IsDBNullValue( "EndDate" ) || false == _relItem.EndDate.HasValue )
				sMsg += " an unspecified end date.";
			else
			{
				sMsg += _relItem.EndDate.Value.ToString("d") + ".";
			}

			sMsg += "\n\nAre you sure you want to remove this calendar template assignment?";

			// Only Yes goes ahead. No closes the dialog and leaves the record and form untouched.
			if( DialogResult.Yes == MessageBox.Show( sMsg, "Confirm Remove", MessageBoxButtons.YesNo, MessageBoxIcon.Question ) )
			{
				((FormEdit)ParentForm).AutoFireLoadSave = false;

				// The delete is saved straight through the context instead of waiting for the
				// form's own save.
				_relItem.Delete();
				DataObject.Context.SaveChanges( true, 30, null, null );

				// Marked modified before the parent form's accept button is clicked, so the form
				// sees that the control changed.
				this.Modified = true;

				((PrmForm)((FormEdit)ParentForm)).AcceptButton.PerformClick();
			}
		}



		/// <summary>
		/// Disposes the designer container, when one exists, before the base control is disposed.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
				{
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
            this._labelCalendarTemplateLength = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._findTextCalendarTemplate = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this._labelStartDate = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._findDateStart = new cyviRix.Prm.Client.UI.BaseControls.FindDateBox();
            this._findDateEnd = new cyviRix.Prm.Client.UI.BaseControls.FindDateBox();
            this._groupBoxCalendarTemplate = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this._groupBoxRecurrencePattern = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this._panelPattern = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
            this._groupBoxLine = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this._radioMonthly = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this._radioWeekly = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this._radioContinuous = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this._groupBoxRange = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this._radioEndBy = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this._radioNoEndDate = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this._buttonRemove = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.radioSingle = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            ((System.ComponentModel.ISupportInitialize)(this._findTextCalendarTemplate)).BeginInit();
            this._groupBoxCalendarTemplate.SuspendLayout();
            this._groupBoxRecurrencePattern.SuspendLayout();
            this._groupBoxRange.SuspendLayout();
            this.SuspendLayout();
            // 
            // _labelCalendarTemplateLength
            // 
            this._labelCalendarTemplateLength.Location = new System.Drawing.Point(9, 42);
            this._labelCalendarTemplateLength.Name = "_labelCalendarTemplateLength";
            this._labelCalendarTemplateLength.Size = new System.Drawing.Size(379, 20);
            this._labelCalendarTemplateLength.TabIndex = 0;
            this._labelCalendarTemplateLength.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _findTextCalendarTemplate
            // 
            this._findTextCalendarTemplate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._findTextCalendarTemplate.BackColor = System.Drawing.SystemColors.Control;
            this._findTextCalendarTemplate.ColumnName = "CalendarTemplateHeadUid";
            this._findTextCalendarTemplate.ControlContextKey = "CalendarTemplateHeadUid";
            this._findTextCalendarTemplate.FindTableName = "ListCalendarTemplate";
            this._findTextCalendarTemplate.Location = new System.Drawing.Point(9, 19);
            this._findTextCalendarTemplate.Name = "_findTextCalendarTemplate";
            this._findTextCalendarTemplate.NameColumnName = "CalendarTemplateHead.Name";
            this._findTextCalendarTemplate.Required = true;
            this._findTextCalendarTemplate.SaveWhenModified = true;
            this._findTextCalendarTemplate.Size = new System.Drawing.Size(549, 20);
            this._findTextCalendarTemplate.TabIndex = 1;
            this._findTextCalendarTemplate.ToolTipText = "";
            this._findTextCalendarTemplate.SelectionChanged += new System.EventHandler(this._findTextCalendarTemplate_SelectionChanged);
            // 
            // _labelStartDate
            // 
            this._labelStartDate.AutoSize = true;
            this._labelStartDate.Location = new System.Drawing.Point(11, 19);
            this._labelStartDate.Name = "_labelStartDate";
            this._labelStartDate.Size = new System.Drawing.Size(29, 13);
            this._labelStartDate.TabIndex = 2;
            this._labelStartDate.Text = "Start";
            this._labelStartDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _findDateStart
            // 
            this._findDateStart.BackColor = System.Drawing.SystemColors.Control;
            this._findDateStart.ColumnName = "StartDate";
            this._findDateStart.ControlContextKey = "StartDate";
            this._findDateStart.Label = this._labelStartDate;
            this._findDateStart.Location = new System.Drawing.Point(57, 18);
            this._findDateStart.Name = "_findDateStart";
            this._findDateStart.Required = true;
            this._findDateStart.Size = new System.Drawing.Size(180, 22);
            this._findDateStart.TabIndex = 3;
            // 
            // _findDateEnd
            // 
            this._findDateEnd.ColumnName = "EndDate";
            this._findDateEnd.ControlContextKey = "EndDate";
            this._findDateEnd.Location = new System.Drawing.Point(355, 43);
            this._findDateEnd.Name = "_findDateEnd";
            this._findDateEnd.Size = new System.Drawing.Size(180, 22);
            this._findDateEnd.TabIndex = 5;
            // 
            // _groupBoxCalendarTemplate
            // 
            this._groupBoxCalendarTemplate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._groupBoxCalendarTemplate.Controls.Add(this._findTextCalendarTemplate);
            this._groupBoxCalendarTemplate.Controls.Add(this._labelCalendarTemplateLength);
            this._groupBoxCalendarTemplate.Location = new System.Drawing.Point(3, 3);
            this._groupBoxCalendarTemplate.Name = "_groupBoxCalendarTemplate";
            this._groupBoxCalendarTemplate.Size = new System.Drawing.Size(564, 70);
            this._groupBoxCalendarTemplate.TabIndex = 7;
            this._groupBoxCalendarTemplate.TabStop = false;
            this._groupBoxCalendarTemplate.Text = "Calendar Template";
            // 
            // _groupBoxRecurrencePattern
            // 
            this._groupBoxRecurrencePattern.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._groupBoxRecurrencePattern.Controls.Add(this.radioSingle);
            this._groupBoxRecurrencePattern.Controls.Add(this._panelPattern);
            this._groupBoxRecurrencePattern.Controls.Add(this._groupBoxLine);
            this._groupBoxRecurrencePattern.Controls.Add(this._radioMonthly);
            this._groupBoxRecurrencePattern.Controls.Add(this._radioWeekly);
            this._groupBoxRecurrencePattern.Controls.Add(this._radioContinuous);
            this._groupBoxRecurrencePattern.Location = new System.Drawing.Point(3, 79);
            this._groupBoxRecurrencePattern.Name = "_groupBoxRecurrencePattern";
            this._groupBoxRecurrencePattern.Size = new System.Drawing.Size(564, 110);
            this._groupBoxRecurrencePattern.TabIndex = 8;
            this._groupBoxRecurrencePattern.TabStop = false;
            this._groupBoxRecurrencePattern.Text = "Recurrence Pattern";
            // 
            // _panelPattern
            // 
            this._panelPattern.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._panelPattern.Location = new System.Drawing.Point(109, 17);
            this._panelPattern.Name = "_panelPattern";
            this._panelPattern.Size = new System.Drawing.Size(450, 80);
            this._panelPattern.TabIndex = 4;
            // 
            // _groupBoxLine
            // 
            this._groupBoxLine.Location = new System.Drawing.Point(99, 20);
            this._groupBoxLine.Name = "_groupBoxLine";
            this._groupBoxLine.Size = new System.Drawing.Size(2, 70);
            this._groupBoxLine.TabIndex = 3;
            this._groupBoxLine.TabStop = false;
            // 
            // _radioMonthly
            // 
            this._radioMonthly.AutoSize = true;
            this._radioMonthly.AutoUseParentDataObject = false;
            this._radioMonthly.ColumnName = null;
            this._radioMonthly.ColumnValue = null;
            this._radioMonthly.ControlContextKey = null;
            this._radioMonthly.Location = new System.Drawing.Point(9, 86);
            this._radioMonthly.Name = "_radioMonthly";
            this._radioMonthly.Size = new System.Drawing.Size(68, 18);
            this._radioMonthly.TabIndex = 2;
            this._radioMonthly.Text = "Monthly";
            this._radioMonthly.UseVisualStyleBackColor = true;
            this._radioMonthly.CheckedChanged += new System.EventHandler(this._radioPattern_CheckedChanged);
            // 
            // _radioWeekly
            // 
            this._radioWeekly.AutoSize = true;
            this._radioWeekly.AutoUseParentDataObject = false;
            this._radioWeekly.ColumnName = null;
            this._radioWeekly.ColumnValue = null;
            this._radioWeekly.ControlContextKey = null;
            this._radioWeekly.Location = new System.Drawing.Point(9, 65);
            this._radioWeekly.Name = "_radioWeekly";
            this._radioWeekly.Size = new System.Drawing.Size(67, 18);
            this._radioWeekly.TabIndex = 1;
            this._radioWeekly.Text = "Weekly";
            this._radioWeekly.UseVisualStyleBackColor = true;
            this._radioWeekly.CheckedChanged += new System.EventHandler(this._radioPattern_CheckedChanged);
            // 
            // _radioContinuous
            // 
            this._radioContinuous.AutoSize = true;
            this._radioContinuous.AutoUseParentDataObject = false;
            this._radioContinuous.Checked = true;
            this._radioContinuous.ColumnName = null;
            this._radioContinuous.ColumnValue = null;
            this._radioContinuous.ControlContextKey = null;
            this._radioContinuous.Location = new System.Drawing.Point(9, 41);
            this._radioContinuous.Name = "_radioContinuous";
            this._radioContinuous.Size = new System.Drawing.Size(84, 18);
            this._radioContinuous.TabIndex = 0;
            this._radioContinuous.Text = "Continuous";
            this._radioContinuous.UseVisualStyleBackColor = true;
            this._radioContinuous.CheckedChanged += new System.EventHandler(this._radioPattern_CheckedChanged);
            // 
            // _groupBoxRange
            // 
            this._groupBoxRange.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._groupBoxRange.Controls.Add(this._radioEndBy);
            this._groupBoxRange.Controls.Add(this._radioNoEndDate);
            this._groupBoxRange.Controls.Add(this._findDateStart);
            this._groupBoxRange.Controls.Add(this._labelStartDate);
            this._groupBoxRange.Controls.Add(this._findDateEnd);
            this._groupBoxRange.Location = new System.Drawing.Point(3, 196);
            this._groupBoxRange.Name = "_groupBoxRange";
            this._groupBoxRange.Size = new System.Drawing.Size(564, 68);
            this._groupBoxRange.TabIndex = 9;
            this._groupBoxRange.TabStop = false;
            this._groupBoxRange.Text = "Range of Recurrence";
            // 
            // _radioEndBy
            // 
            this._radioEndBy.AutoSize = true;
            this._radioEndBy.AutoUseParentDataObject = false;
            this._radioEndBy.ColumnName = null;
            this._radioEndBy.ColumnValue = null;
            this._radioEndBy.ControlContextKey = null;
            this._radioEndBy.Location = new System.Drawing.Point(262, 43);
            this._radioEndBy.Name = "_radioEndBy";
            this._radioEndBy.Size = new System.Drawing.Size(64, 18);
            this._radioEndBy.TabIndex = 8;
            this._radioEndBy.Text = "End by";
            this._radioEndBy.UseVisualStyleBackColor = true;
            // 
            // _radioNoEndDate
            // 
            this._radioNoEndDate.AutoSize = true;
            this._radioNoEndDate.AutoUseParentDataObject = false;
            this._radioNoEndDate.Checked = true;
            this._radioNoEndDate.ColumnName = null;
            this._radioNoEndDate.ColumnValue = null;
            this._radioNoEndDate.ControlContextKey = null;
            this._radioNoEndDate.Location = new System.Drawing.Point(262, 19);
            this._radioNoEndDate.Name = "_radioNoEndDate";
            this._radioNoEndDate.Size = new System.Drawing.Size(90, 18);
            this._radioNoEndDate.TabIndex = 7;
            this._radioNoEndDate.TabStop = true;
            this._radioNoEndDate.Text = "No end date";
            this._radioNoEndDate.UseVisualStyleBackColor = true;
            this._radioNoEndDate.CheckedChanged += new System.EventHandler(this._radioRange_CheckedChanged);
            // 
            // _buttonRemove
            // 
            this._buttonRemove.Location = new System.Drawing.Point(12, 269);
            this._buttonRemove.Name = "_buttonRemove";
            this._buttonRemove.Size = new System.Drawing.Size(180, 22);
            this._buttonRemove.TabIndex = 9;
            this._buttonRemove.Text = "Remove Template Assignment";
            this._buttonRemove.UseVisualStyleBackColor = true;
            this._buttonRemove.Click += new System.EventHandler(this._buttonRemove_Click);
            // 
            // radioSingle
            // 
            this.radioSingle.AutoSize = true;
            this.radioSingle.AutoUseParentDataObject = false;
            this.radioSingle.ColumnName = null;
            this.radioSingle.ColumnValue = null;
            this.radioSingle.ControlContextKey = null;
            this.radioSingle.Location = new System.Drawing.Point(9, 17);
            this.radioSingle.Name = "radioSingle";
            this.radioSingle.Size = new System.Drawing.Size(60, 18);
            this.radioSingle.TabIndex = 5;
            this.radioSingle.Text = "Single";
            this.radioSingle.UseVisualStyleBackColor = true;
            // 
            // ControlRelCalendarCalendarTemplateHead
            // 
            this.Controls.Add(this._buttonRemove);
            this.Controls.Add(this._groupBoxRange);
            this.Controls.Add(this._groupBoxRecurrencePattern);
            this.Controls.Add(this._groupBoxCalendarTemplate);
            this.Name = "ControlRelCalendarCalendarTemplateHead";
            this.Size = new System.Drawing.Size(570, 291);
            ((System.ComponentModel.ISupportInitialize)(this._findTextCalendarTemplate)).EndInit();
            this._groupBoxCalendarTemplate.ResumeLayout(false);
            this._groupBoxRecurrencePattern.ResumeLayout(false);
            this._groupBoxRecurrencePattern.PerformLayout();
            this._groupBoxRange.ResumeLayout(false);
            this._groupBoxRange.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion
	}
}
