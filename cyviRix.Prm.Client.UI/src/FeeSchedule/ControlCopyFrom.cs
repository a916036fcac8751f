/*
 * Hosts a panel that copies procedure codes into one target schedule, given by a schedule type and
 * uid at construction, from one of four sources: individual codes, typed code ranges, an RVU
 * schedule, or a fee schedule period. Four radio-button handlers enable only the inputs of the
 * chosen source. SaveData sends control to the matching copy method, and each of those calls a
 * stored procedure through an RVU or fee factory picked by the target type. The returned list is
 * kept in a public field so the caller and SaveData can count the added codes. For the fee
 * schedule source, choosing a schedule loads its periods into a grid, and a click on a row sets
 * the period that a later save copies from.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using FarPoint.Win.Spread;
using Neo;
using Neo.Core;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.BusinessObject;


namespace cyviRix.Prm.Client.UI.FeeSchedule
{
	public class ControlCopyFrom : PrmDOUserControl
	{
		#region Constants
		/// <summary>
		/// Column 0 is hidden and holds the period uid as its value and the period entity as its
		/// Tag, which the click handler reads back.
		/// </summary>
		private const int PERIOD_UID_COLUMN = 0;
		private const int PERIOD_EFFECTIVE_DATE_COLUMN = 1;
		private const int PERIOD_EXPIRATION_DATE_COLUMN = 2;
		#endregion

		#region Private Variables
		private PrmRadioButton _radioRVUSchedule;
		private PrmRadioButton _radioFeeSchedule;
		private PrmLabel _labelDirections;
		private FindTextControl _findTextRVUSchedule;
		private PrmPanel _panelFeeSchedule;
		private FindTextControl _findTextFeeSchedule;
		private PrmGroupBox _groupBoxPeriods;
		private PrmLabel _labelNoPeriodAlert;
		private PrmSpread _spreadPeriods;
		private FarPoint.Win.Spread.SheetView _spreadPeriods_Sheet1;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		private PrmRadioButton _radioButtonIndividualCodes;
		private PrmRadioButton _radioButtonRangeOfCodes;
		private PrmTextBox _textBoxRangeOfCodes;
		private FindTextControl _findTextIndividualCodes;
		private PrmCheckBox _checkBoxOverwrite;

		private ScheduleType _copyToScheduleType;
		private Guid _copyToGuid;

		/// <summary>
		/// Stays null until a period row is clicked or chosen in code; CopyFromFeeSchedulePeriod
		/// refuses to run while it is null.
		/// </summary>
		private FeeSchedulePeriod _selectedFeeSchedulePeriod;

		/// <summary>
		/// Result of the last save: at most one of these two lists is non-null, because SaveData
		/// clears both and each copy path assigns only the list that matches the target type.
		/// </summary>
		public IEntityObjectList<FeeScheduleFee>  _newFeeScheduleFeeList;
		public IEntityObjectList<RVUScheduleValue> _newRVUScheduleValueList;

		/// <summary>
		/// varialbe that contols GARVIVEX specific functionality
		/// </summary>
		private bool _garvivexEnabled;
		#endregion

		/// <summary>
		/// Calls InitializeComponent first, so the Individual Codes option starts checked, with its
		/// input enabled and the others disabled, before the target fields are stored.
		/// </summary>
		public ControlCopyFrom(ScheduleType CopyToScheduleType, Guid CopyToGuid, bool garvivexEnabled)
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			_copyToScheduleType = CopyToScheduleType;
			_copyToGuid = CopyToGuid;
			_garvivexEnabled = garvivexEnabled;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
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
			this._radioRVUSchedule = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
			this._radioFeeSchedule = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
			this._labelDirections = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this._findTextRVUSchedule = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
			this._panelFeeSchedule = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
			this._groupBoxPeriods = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
			this._labelNoPeriodAlert = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this._spreadPeriods = new cyviRix.Prm.Client.UI.BaseControls.PrmSpread();
			this._spreadPeriods_Sheet1 = new FarPoint.Win.Spread.SheetView();
			this._findTextFeeSchedule = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
			this._radioButtonIndividualCodes = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
			this._findTextIndividualCodes = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
			this._radioButtonRangeOfCodes = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
			this._textBoxRangeOfCodes = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
			this._checkBoxOverwrite = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
			((System.ComponentModel.ISupportInitialize)(this._findTextRVUSchedule)).BeginInit();
			this._panelFeeSchedule.SuspendLayout();
			this._groupBoxPeriods.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this._spreadPeriods)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._spreadPeriods_Sheet1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._findTextFeeSchedule)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._findTextIndividualCodes)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._textBoxRangeOfCodes)).BeginInit();
			this.SuspendLayout();
			// 
			// _radioRVUSchedule
			// 
			this._radioRVUSchedule.ColumnName = null;
			this._radioRVUSchedule.ColumnValue = null;
			this._radioRVUSchedule.ControlContextKey = null;
			this._radioRVUSchedule.Location = new System.Drawing.Point(8, 140);
			this._radioRVUSchedule.Name = "_radioRVUSchedule";
			this._radioRVUSchedule.Size = new System.Drawing.Size(340, 24);
			this._radioRVUSchedule.TabIndex = 4;
			this._radioRVUSchedule.Text = "RVU Schedule";
			this._radioRVUSchedule.CheckedChanged += new System.EventHandler(this._radioRVUSchedule_CheckedChanged);
			// 
			// _radioFeeSchedule
			// 
			this._radioFeeSchedule.ColumnName = null;
			this._radioFeeSchedule.ColumnValue = null;
			this._radioFeeSchedule.ControlContextKey = null;
			this._radioFeeSchedule.Location = new System.Drawing.Point(8, 196);
			this._radioFeeSchedule.Name = "_radioFeeSchedule";
			this._radioFeeSchedule.Size = new System.Drawing.Size(337, 24);
			this._radioFeeSchedule.TabIndex = 6;
			this._radioFeeSchedule.Text = "Amount Allowed/Fee Schedule";
			this._radioFeeSchedule.CheckedChanged += new System.EventHandler(this._radioFeeSchedule_CheckedChanged);
			// 
			// _labelDirections
			// 
			this._labelDirections.Location = new System.Drawing.Point(4, 4);
			this._labelDirections.Name = "_labelDirections";
			this._labelDirections.Size = new System.Drawing.Size(196, 20);
			this._labelDirections.TabIndex = 2;
			this._labelDirections.Text = "Choose a location to copy codes from:";
			this._labelDirections.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// _findTextRVUSchedule
			// 
			this._findTextRVUSchedule.BackColor = System.Drawing.SystemColors.Control;
			this._findTextRVUSchedule.Enabled = false;
			this._findTextRVUSchedule.FindTableName = "RVUSchedule";
			this._findTextRVUSchedule.Location = new System.Drawing.Point(28, 164);
			this._findTextRVUSchedule.Name = "_findTextRVUSchedule";
			this._findTextRVUSchedule.Size = new System.Drawing.Size(320, 22);
			this._findTextRVUSchedule.TabIndex = 5;
			this._findTextRVUSchedule.ToolTipText = "";
			// 
			// _panelFeeSchedule
			// 
			this._panelFeeSchedule.Controls.Add(this._groupBoxPeriods);
			this._panelFeeSchedule.Controls.Add(this._findTextFeeSchedule);
			this._panelFeeSchedule.Enabled = false;
			this._panelFeeSchedule.Location = new System.Drawing.Point(28, 220);
			this._panelFeeSchedule.Name = "_panelFeeSchedule";
			this._panelFeeSchedule.Size = new System.Drawing.Size(320, 140);
			this._panelFeeSchedule.TabIndex = 7;
			// 
			// _groupBoxPeriods
			// 
			this._groupBoxPeriods.Controls.Add(this._labelNoPeriodAlert);
			this._groupBoxPeriods.Controls.Add(this._spreadPeriods);
			this._groupBoxPeriods.Location = new System.Drawing.Point(44, 32);
			this._groupBoxPeriods.Name = "_groupBoxPeriods";
			this._groupBoxPeriods.Size = new System.Drawing.Size(224, 108);
			this._groupBoxPeriods.TabIndex = 1;
			this._groupBoxPeriods.TabStop = false;
			this._groupBoxPeriods.Text = "Fee Schedule Periods";
			// 
			// _labelNoPeriodAlert
			// 
			this._labelNoPeriodAlert.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._labelNoPeriodAlert.Location = new System.Drawing.Point(16, 84);
			this._labelNoPeriodAlert.Name = "_labelNoPeriodAlert";
			this._labelNoPeriodAlert.Size = new System.Drawing.Size(184, 20);
			this._labelNoPeriodAlert.TabIndex = 1;
			this._labelNoPeriodAlert.Text = "No periods to copy from!";
			this._labelNoPeriodAlert.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this._labelNoPeriodAlert.Visible = false;
			// 
			// _spreadPeriods
			// 
			this._spreadPeriods.AccessibleDescription = "";
			this._spreadPeriods.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this._spreadPeriods.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
			this._spreadPeriods.Location = new System.Drawing.Point(8, 20);
			this._spreadPeriods.Name = "_spreadPeriods";
			this._spreadPeriods.SelectionBlockOptions = FarPoint.Win.Spread.SelectionBlockOptions.Cells;
			this._spreadPeriods.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this._spreadPeriods_Sheet1});
			this._spreadPeriods.SortList = true;
			this._spreadPeriods.Size = new System.Drawing.Size(208, 64);
			this._spreadPeriods.TabIndex = 0;
			this._spreadPeriods.TextTipPolicy = FarPoint.Win.Spread.TextTipPolicy.FixedFocusIgnore;
			this._spreadPeriods.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
			this._spreadPeriods.CellClick += new FarPoint.Win.Spread.CellClickEventHandler(this._spreadPeriods_CellClick);
			// 
			// _spreadPeriods_Sheet1
			// 
			this._spreadPeriods_Sheet1.Reset();
			this._spreadPeriods_Sheet1.SheetName = "Sheet1";
			// Formulas and custom names must be loaded with R1C1 reference style
			this._spreadPeriods_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
			this._spreadPeriods_Sheet1.ColumnCount = 3;
			this._spreadPeriods_Sheet1.RowCount = 2;
			this._spreadPeriods_Sheet1.ColumnHeader.Cells.Get(0, 1).Value = "Effective Date";
			this._spreadPeriods_Sheet1.ColumnHeader.Cells.Get(0, 2).Value = "Expiration Date";
			this._spreadPeriods_Sheet1.Columns.Get(0).Visible = false;
			this._spreadPeriods_Sheet1.Columns.Get(1).Label = "Effective Date";
			this._spreadPeriods_Sheet1.Columns.Get(1).Width = 80F;
			this._spreadPeriods_Sheet1.Columns.Get(2).Label = "Expiration Date";
			this._spreadPeriods_Sheet1.Columns.Get(2).Width = 126F;
			this._spreadPeriods_Sheet1.OperationMode = FarPoint.Win.Spread.OperationMode.SingleSelect;
			this._spreadPeriods_Sheet1.RowHeader.Visible = false;
			this._spreadPeriods_Sheet1.SelectionPolicy = FarPoint.Win.Spread.Model.SelectionPolicy.Single;
			this._spreadPeriods_Sheet1.SelectionUnit = FarPoint.Win.Spread.Model.SelectionUnit.Row;
			this._spreadPeriods_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
			// 
			// _findTextFeeSchedule
			// 
			this._findTextFeeSchedule.BackColor = System.Drawing.SystemColors.Control;
			this._findTextFeeSchedule.FindTableName = "FeeSchedule";
			this._findTextFeeSchedule.Location = new System.Drawing.Point(0, 0);
			this._findTextFeeSchedule.Name = "_findTextFeeSchedule";
			this._findTextFeeSchedule.Size = new System.Drawing.Size(320, 22);
			this._findTextFeeSchedule.TabIndex = 0;
			this._findTextFeeSchedule.ToolTipText = "";
			this._findTextFeeSchedule.SelectionChanged += new System.EventHandler(this._findTextFeeSchedule_SelectionChanged);
			// 
			// _radioButtonIndividualCodes
			// 
			this._radioButtonIndividualCodes.Checked = true;
			this._radioButtonIndividualCodes.ColumnName = null;
			this._radioButtonIndividualCodes.ColumnValue = null;
			this._radioButtonIndividualCodes.ControlContextKey = null;
			this._radioButtonIndividualCodes.Location = new System.Drawing.Point(12, 32);
			this._radioButtonIndividualCodes.Name = "_radioButtonIndividualCodes";
			this._radioButtonIndividualCodes.Size = new System.Drawing.Size(337, 24);
			this._radioButtonIndividualCodes.TabIndex = 0;
			this._radioButtonIndividualCodes.TabStop = true;
			this._radioButtonIndividualCodes.Text = "Individual Codes";
			this._radioButtonIndividualCodes.CheckedChanged += new System.EventHandler(this._radioButtonIndividualCodes_CheckedChanged);
			// 
			// _findTextIndividualCodes
			// 
			this._findTextIndividualCodes.BackColor = System.Drawing.SystemColors.Control;
			this._findTextIndividualCodes.FindTableName = "ListProcedure";
			this._findTextIndividualCodes.Location = new System.Drawing.Point(28, 56);
			this._findTextIndividualCodes.MultiSelect = true;
			this._findTextIndividualCodes.Name = "_findTextIndividualCodes";
			this._findTextIndividualCodes.Size = new System.Drawing.Size(320, 22);
			this._findTextIndividualCodes.TabIndex = 1;
			this._findTextIndividualCodes.ToolTipText = "";
			// 
			// _radioButtonRangeOfCodes
			// 
			this._radioButtonRangeOfCodes.ColumnName = null;
			this._radioButtonRangeOfCodes.ColumnValue = null;
			this._radioButtonRangeOfCodes.ControlContextKey = null;
			this._radioButtonRangeOfCodes.Location = new System.Drawing.Point(8, 88);
			this._radioButtonRangeOfCodes.Name = "_radioButtonRangeOfCodes";
			this._radioButtonRangeOfCodes.Size = new System.Drawing.Size(340, 24);
			this._radioButtonRangeOfCodes.TabIndex = 2;
			this._radioButtonRangeOfCodes.Text = "Range of Codes (ex. input: 99100-99200, 99212-99215)";
			this._radioButtonRangeOfCodes.CheckedChanged += new System.EventHandler(this._radioButtonRangeOfCodes_CheckedChanged);
			// 
			// _textBoxRangeOfCodes
			// 
			this._textBoxRangeOfCodes.ColumnName = null;
			this._textBoxRangeOfCodes.ControlContextKey = null;
			this._textBoxRangeOfCodes.Enabled = false;
			this._textBoxRangeOfCodes.Location = new System.Drawing.Point(28, 112);
			this._textBoxRangeOfCodes.Name = "_textBoxRangeOfCodes";
			this._textBoxRangeOfCodes.OnEnterValue = null;
			this._textBoxRangeOfCodes.Size = new System.Drawing.Size(296, 20);
			this._textBoxRangeOfCodes.TabIndex = 3;
			// 
			// _checkBoxOverwrite
			// 
			this._checkBoxOverwrite.ColumnName = null;
			this._checkBoxOverwrite.ControlContextKey = null;
			this._checkBoxOverwrite.Enabled = false;
			this._checkBoxOverwrite.Location = new System.Drawing.Point(4, 372);
			this._checkBoxOverwrite.Name = "_checkBoxOverwrite";
			this._checkBoxOverwrite.Size = new System.Drawing.Size(341, 20);
			this._checkBoxOverwrite.TabIndex = 8;
			this._checkBoxOverwrite.Text = "Overwrite Existing Data";
			// 
			// ControlCopyFrom
			// 
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
            this._checkBoxOverwrite,
            this._textBoxRangeOfCodes,
            this._radioButtonRangeOfCodes,
            this._findTextIndividualCodes,
            this._radioButtonIndividualCodes,
            this._panelFeeSchedule,
            this._findTextRVUSchedule,
            this._labelDirections,
            this._radioFeeSchedule,
            this._radioRVUSchedule});
			this.Name = "ControlCopyFrom";
			this.Size = new System.Drawing.Size(352, 392);
			((System.ComponentModel.ISupportInitialize)(this._findTextRVUSchedule)).EndInit();
			this._panelFeeSchedule.ResumeLayout(false);
			this._groupBoxPeriods.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this._spreadPeriods)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._spreadPeriods_Sheet1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._findTextFeeSchedule)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._findTextIndividualCodes)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._textBoxRangeOfCodes)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		#region Public Methods
		/// <summary>
		/// Adds a ShowAll flag to the fee schedule finder's context after base initialisation.
		/// </summary>
		public override void InitDOControl(PrmDataObject dataObject)
		{
			// _findTextFeeSchedule should ignore effective dates when searching for fee schedules
			base.InitDOControl(dataObject);
			_findTextFeeSchedule.ControlContext.Add("ShowAll", true);
		}

		/// <summary>
		/// Copy codes to schedule
		/// </summary>
		/// <param name="bBypassRequiredCheck">true if to bypass required checks</param>
		/// <returns>true if succesful</returns>
		public override bool SaveData(bool bBypassRequiredCheck)
		{
			// Both result lists are cleared first, so the count shown below reflects only this
			// save; a validation failure leaves both null and shows no count.
			bool success;
			_newFeeScheduleFeeList = null;
			_newRVUScheduleValueList = null;

			// Modes are tested in tab order, and the final else covers the fee schedule option, so
			// exactly one copy method runs.
			if (_radioButtonIndividualCodes.Checked)
			{
				success = CopyIndividualCodes();
			}
			else if (_radioButtonRangeOfCodes.Checked)
			{
				success = CopyRangeOfCodes();
			}
			else if (_radioRVUSchedule.Checked)
			{
				success = CopyFromRVUSchedule();
			}
			else
			{
				success = CopyFromFeeSchedulePeriod();
			}

			// The count is the number of rows the stored procedure returned, for example 12
			// returned fees gives "12 code(s) added to your Schedule!".
			int numRecords = 0;
			if (_newFeeScheduleFeeList != null)
			{
				numRecords = _newFeeScheduleFeeList.Count;
			}
			else if (_newRVUScheduleValueList != null)
			{
				numRecords = _newRVUScheduleValueList.Count;
			}

			if (success)
				MessageBox.Show(this, numRecords.ToString() + " code(s) added to your Schedule!");
			return success;
		}
		#endregion

		#region Private Methods
		/// <summary>
		/// Builds a clause such as ProcedureUid IN ('guidA','guidB') from the selected items'
		/// GuidKey values, with bFirst keeping a comma from coming before the first entry.
		/// </summary>
		private bool CopyIndividualCodes()
		{
			if (_findTextIndividualCodes.SelectedItems.Count == 0)
			{
				MessageBox.Show(this, "Please select some codes to copy from!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				_findTextIndividualCodes.Focus();
				return false;
			}

			StringBuilder whereClause = new StringBuilder();;
			whereClause.Append("ProcedureUid IN (");
			bool bFirst = true;
			foreach (SelectedItem item in _findTextIndividualCodes.SelectedItems)
			{
				if (bFirst == false)
					whereClause.Append(",");
				else
					bFirst = false;
				whereClause.Append("'" + item.GuidKey.ToString() + "'");
			}
			whereClause.Append(")");
			
			// Always returns true once the procedure call returns; an exception thrown by the
			// factory is not caught here.
			ExecuteStoredProc(whereClause.ToString());
			
			return true;
		}

		/// <summary>
		/// Each comma- or semicolon-separated entry becomes an OR term: "a-b" gives an inclusive
		/// Code range, anything else gives an exact match on the text before the first dash, and
		/// single quotes are doubled inside each literal.
		/// </summary>
		private bool CopyRangeOfCodes()
		{
			if (_textBoxRangeOfCodes.Text.Trim() == "")
			{
				MessageBox.Show(this, "Please enter a range of codes to copy from!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				_textBoxRangeOfCodes.Focus();
				return false;
			}

			StringBuilder whereClause = new StringBuilder();
			// Example: "99100-99200, 99212" yields " OR (Code >= '99100' AND Code <= '99200') OR
			// (Code = '99212')".
			string[] ranges = _textBoxRangeOfCodes.Text.Split(new Char[]{',', ';'});
			foreach (string rangeStr in ranges)
			{
				// An entry with more than one dash, such as "1-2-3", has three bounds and so falls
				// to the exact-match branch, which uses only "1".
				string [] bounds = rangeStr.Split(new Char[]{'-'});
				if (bounds.Length == 2)
				{
					whereClause.Append(" OR (Code >= '" + bounds[0].Trim().Replace("'", "''") + "'");
					whereClause.Append(" AND Code <= '" + bounds[1].Trim().Replace("'", "''") + "')");
				}
				else
					whereClause.Append(" OR (Code = '" + bounds[0].Trim().Replace("'", "''") + "')");
					
			}
			string where =  whereClause.ToString();

			// Substring(4) strips the leading " OR " that the loop puts before the first term,
			// which leaves a clause that starts with "(".
			ExecuteStoredProc(where.Substring(4));

			return true;
		}

		private void ExecuteStoredProc(string WhereClause)
		{
			// Both targets call the same stored procedure through a factory that matches the
			// target, and only fee targets also pass @garvivexEnabled.
			if (_copyToScheduleType == ScheduleType.RVU)
			{
				RVUScheduleValueFactory factory = new RVUScheduleValueFactory(DataObject.Context);
				_newRVUScheduleValueList = factory.FetchEntityList("CopyScheduleCodes",
					new object[]{"@whereClause", WhereClause,
							"@scheduleType", (int)_copyToScheduleType,
							"@copyToUid", _copyToGuid,
							"@currentUserUid", PrmApplication.RuntimeContext.CurrentUserGuid});
			}
			else
			{
				FeeScheduleFeeFactory factory = new FeeScheduleFeeFactory(DataObject.Context);
				_newFeeScheduleFeeList = factory.FetchEntityList("CopyScheduleCodes", 
					new object[]{"@whereClause", WhereClause,
							"@scheduleType", (int)_copyToScheduleType,
							"@copyToUid", _copyToGuid,
							"@currentUserUid", PrmApplication.RuntimeContext.CurrentUserGuid,
							"@garvivexEnabled", _garvivexEnabled ? 1 : 0 });
			}
		}

		/// <summary>
		/// Copies from a whole RVU schedule; the self-copy check compares the chosen schedule uid
		/// with the target uid, whatever the target type is.
		/// </summary>
		private bool CopyFromRVUSchedule()
		{
			if (_findTextRVUSchedule.SelectedItems.Count == 0)
			{
				MessageBox.Show(this, "Please select an RVU Schedule to copy from!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				_findTextRVUSchedule.Focus();
				return false;
			}

			if (_findTextRVUSchedule.SelectedGuid == _copyToGuid)
			{
				MessageBox.Show(this, "Cannot copy from this RVU Schedule to itself.\n\nPlease select" +
					" another RVU Schedule to copy from.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				_findTextRVUSchedule.Focus();
				return false;
			}

			// Only fee targets receive @garvivexEnabled, passed as 1 or 0; both targets pass the
			// overwrite box's Checked value as @bOverwrite.
			if (_copyToScheduleType == ScheduleType.RVU)
			{
				RVUScheduleValueFactory factory = new RVUScheduleValueFactory(DataObject.Context);
				_newRVUScheduleValueList = factory.FetchEntityList("CopyCodesFromRVUSchedule",
					new object[]{"@RVUScheduleUid", _findTextRVUSchedule.SelectedGuid,
							"@scheduleType", (int)_copyToScheduleType,
							"@copyToUid", _copyToGuid,
							"@bOverwrite", _checkBoxOverwrite.Checked,
							"@currentUserUid", PrmApplication.RuntimeContext.CurrentUserGuid});
			}
			else
			{
				FeeScheduleFeeFactory factory = new FeeScheduleFeeFactory(DataObject.Context);
				_newFeeScheduleFeeList = factory.FetchEntityList("CopyCodesFromRVUSchedule",
					new object[]{"@RVUScheduleUid", _findTextRVUSchedule.SelectedGuid,
							"@scheduleType", (int)_copyToScheduleType,
							"@copyToUid", _copyToGuid,
							"@bOverwrite", _checkBoxOverwrite.Checked,
							"@currentUserUid", PrmApplication.RuntimeContext.CurrentUserGuid});
			}
			return true;
		}

		/// <summary>
		/// Copies the codes of the period chosen in the grid, which requires a fee schedule to be
		/// found and a period row to be set.
		/// </summary>
		private bool CopyFromFeeSchedulePeriod()
		{
			if (_selectedFeeSchedulePeriod == null)
			{
				MessageBox.Show(this, "Please select a valid Amount Allowed/Fee Schedule and" +
					" Period to copy from!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				_findTextFeeSchedule.Focus();
				return false;
			}

			if (_copyToScheduleType == ScheduleType.RVU)
			{
				RVUScheduleValueFactory factory = new RVUScheduleValueFactory(DataObject.Context);
				_newRVUScheduleValueList = factory.FetchEntityList("CopyCodesFromFeeSchedulePeriod",
					new object[]{"@FeeSchedulePeriodUid", _selectedFeeSchedulePeriod.FeeSchedulePeriodUid,
							"@scheduleType", (int)_copyToScheduleType,
							"@copyToUid", _copyToGuid,
							"@bOverwrite", _checkBoxOverwrite.Checked,
							"@currentUserUid", PrmApplication.RuntimeContext.CurrentUserGuid});
			}
			else
			{
				// The self-copy check runs only for fee targets, where the period uid is compared
				// with the target uid; RVU targets skip it.
				if (_selectedFeeSchedulePeriod.FeeSchedulePeriodUid == _copyToGuid)
				{
					MessageBox.Show(this, "Cannot copy from this Period to itself.\n\nPlease" +
						" select another Period to copy from.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
					_findTextFeeSchedule.Focus();
					return false;
				}

				FeeScheduleFeeFactory factory = new FeeScheduleFeeFactory(DataObject.Context);
				_newFeeScheduleFeeList = factory.FetchEntityList("CopyCodesFromFeeSchedulePeriod",
					new object[]{"@FeeSchedulePeriodUid", _selectedFeeSchedulePeriod.FeeSchedulePeriodUid,
							"@scheduleType", (int)_copyToScheduleType,
							"@copyToUid", _copyToGuid,
							"@bOverwrite", _checkBoxOverwrite.Checked,
							"@currentUserUid", PrmApplication.RuntimeContext.CurrentUserGuid,
							"@garvivexEnabled", _garvivexEnabled ? 1 : 0 });
			}
			return true;
		}

		/// <summary>
		/// CheckedChanged fires on both the button that clears and the one that sets, so each
		/// handler acts only when its own button is checked; this keeps the disabled state of the
		/// last handler from overriding the new one.
		/// </summary>
		private void _radioButtonIndividualCodes_CheckedChanged(object sender, System.EventArgs e)
		{
			if (_radioButtonIndividualCodes.Checked)
			{
				_findTextIndividualCodes.Enabled = true;
				_textBoxRangeOfCodes.Enabled = false;
				_findTextRVUSchedule.Enabled = false;
				_panelFeeSchedule.Enabled = false;
				_checkBoxOverwrite.Enabled = false;
			}
		}

		private void _radioButtonRangeOfCodes_CheckedChanged(object sender, System.EventArgs e)
		{
			if (_radioButtonRangeOfCodes.Checked)
			{
				_findTextIndividualCodes.Enabled = false;
				_textBoxRangeOfCodes.Enabled = true;
				_findTextRVUSchedule.Enabled = false;
				_panelFeeSchedule.Enabled = false;
				_checkBoxOverwrite.Enabled = false;
			}
		}

		/// <summary>
		/// Overwrite is offered for an RVU source only when the target is also an RVU schedule.
		/// </summary>
		private void _radioRVUSchedule_CheckedChanged(object sender, System.EventArgs e)
		{
			if (_radioRVUSchedule.Checked)
			{
				_findTextIndividualCodes.Enabled = false;
				_textBoxRangeOfCodes.Enabled = false;
				_findTextRVUSchedule.Enabled = true;
				_panelFeeSchedule.Enabled = false;
				_checkBoxOverwrite.Enabled = (_copyToScheduleType == cyviRix.Prm.Client.UI.FeeSchedule.ScheduleType.RVU);
			}
		}

		/// <summary>
		/// This is the mirror case: overwrite is offered for a fee period source only when the
		/// target is not an RVU schedule.
		/// </summary>
		private void _radioFeeSchedule_CheckedChanged(object sender, System.EventArgs e)
		{
			if (_radioFeeSchedule.Checked)
			{
				_findTextIndividualCodes.Enabled = false;
				_textBoxRangeOfCodes.Enabled = false;
				_findTextRVUSchedule.Enabled = false;
				_panelFeeSchedule.Enabled = true;
				_checkBoxOverwrite.Enabled = (_copyToScheduleType != cyviRix.Prm.Client.UI.FeeSchedule.ScheduleType.RVU);
			}
		}

		/// <summary>
		/// Fills one grid row per period and then selects a row by raising the click handler in
		/// code, so _selectedFeeSchedulePeriod is set without a mouse click.
		/// </summary>
		private void PopulateFeeSchedulePeriodSpread(IEntityObjectList<FeeSchedulePeriod> feeSchedulePeriodList)
		{
			SuspendLayout();
			SheetView sheet = _spreadPeriods.ActiveSheet;
			sheet.RowCount = feeSchedulePeriodList.Count;

			// Check if there are any periods to copy from
			if (sheet.RowCount == 0)
			{
				// With no rows, the click that follows passes row 0, which fails the RowCount
				// check in the handler, so the selected period stays null and a save will ask for
				// a valid period.
				_labelNoPeriodAlert.Visible = true;
				using (SpreadView view = new SpreadView(_spreadPeriods))
				{
					_spreadPeriods_CellClick(this, new CellClickEventArgs(
						view,
						(int)0,
						(int)0,
						(int)0,
						(int)0,
						MouseButtons.Left,
						false,
						false));
				}
				ResumeLayout();
				return;
			}

			_labelNoPeriodAlert.Visible = false;

			// Get selected
			sheet.RemoveSelection(0, 0, sheet.RowCount, 1);

			// Falls back to row 0, the latest effective date after the descending sort, when no
			// row matches the previously selected period uid.
			int selectedRow = 0;
			for (int row = 0; row < sheet.RowCount; row++)
			{
				FeeSchedulePeriod feeSchedulePeriod = feeSchedulePeriodList[row];

				if ((_selectedFeeSchedulePeriod != null) && 
					!_selectedFeeSchedulePeriod.IsDBNullValue("FeeSchedulePeriodUid") &&
					(_selectedFeeSchedulePeriod.FeeSchedulePeriodUid == feeSchedulePeriod.FeeSchedulePeriodUid))
				{
					selectedRow = row;
				}

				// Fee Schedule Period Uid Value
				sheet.Cells[row,PERIOD_UID_COLUMN].Value = 
					feeSchedulePeriod.FeeSchedulePeriodUid;
				sheet.Cells[row,PERIOD_UID_COLUMN].Tag = feeSchedulePeriod;

				// A fee schedule effective date MAY be null
				if (feeSchedulePeriod.IsDBNullValue("EffectiveDate"))
				{
					// A null effective date is shown as "Past" and a null expiration date as
					// "None", and other dates use the short date pattern "d".
					sheet.Cells[row,PERIOD_EFFECTIVE_DATE_COLUMN].Value = "Past";
				}
				else
				{
					sheet.Cells[row,PERIOD_EFFECTIVE_DATE_COLUMN].Value = 
						feeSchedulePeriod.EffectiveDate.ToString("d");
				}

				// A fee schedule expriation date MAY be null
				if (feeSchedulePeriod.IsDBNullValue("ExpirationDate"))
				{
					sheet.Cells[row,PERIOD_EXPIRATION_DATE_COLUMN].Value = "None";
				}
				else
				{
					sheet.Cells[row,PERIOD_EXPIRATION_DATE_COLUMN].Value = 
						feeSchedulePeriod.ExpirationDate.ToString("d");
				}
			}

			sheet.AddSelection(selectedRow, PERIOD_UID_COLUMN, 1, 1);
			using (SpreadView view = new SpreadView(_spreadPeriods))
			{
				_spreadPeriods_CellClick(this, new CellClickEventArgs(
					view,
					(int)selectedRow,
					(int)0,
					(int)0,
					(int)0,
					MouseButtons.Left,
					false,
					false));
			}
			ResumeLayout();
		}
		#endregion

		#region Event Handlers
		/// <summary>
		/// Header clicks and rows at or beyond RowCount are ignored; otherwise the period entity is
		/// read from the hidden column's Tag.
		/// </summary>
		private void _spreadPeriods_CellClick(object sender, FarPoint.Win.Spread.CellClickEventArgs e)
		{
			if (!e.ColumnHeader)
			{
				SheetView sheet = _spreadPeriods.ActiveSheet;
				if (sheet.RowCount > e.Row)
				{
					_selectedFeeSchedulePeriod = (FeeSchedulePeriod)sheet.Cells[e.Row,PERIOD_UID_COLUMN].Tag;

				}
			}
		}

		/// <summary>
		/// Clears the chosen period first, so an empty finder selection leaves nothing to copy;
		/// otherwise it loads the schedule's periods, newest effective date first, and refills the
		/// grid.
		/// </summary>
		private void _findTextFeeSchedule_SelectionChanged(object sender, System.EventArgs e)
		{
			_selectedFeeSchedulePeriod = null;
			if (_findTextFeeSchedule.SelectedItems.Count > 0)
			{
				FeeSchedulePeriodFactory factory = new FeeSchedulePeriodFactory(DataObject.Context);
				IEntityObjectList<FeeSchedulePeriod> feeSchedulePeriodList = 
					factory.Find("FeeScheduleUid = {0}", new object[]{_findTextFeeSchedule.SelectedGuid});
				
				feeSchedulePeriodList.Sort("EffectiveDate", SortDirection.Descending);
				PopulateFeeSchedulePeriodSpread(feeSchedulePeriodList);
			}
		}
		#endregion
	}
}
