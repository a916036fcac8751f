/*
 * Edits a fax cover sheet group: its ID, name, notes, inactive flag, the service sites that use
 * it, and a spread of cover sheet item rows. InitDOControl takes the group list from the data
 * object, and LoadData then fills the spread from it sorted by DisplayOrder and subscribes to each
 * row's column changes. Change events from the spread and the service-site finder pass through one
 * handler, which marks the screen modified only after loading has finished. SaveData checks the
 * rows before the base save runs, and errors raised by the spread appear in the warning strip
 * through ErrorEventArgs.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using System.Data;
using System.Drawing;

using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.PrmGeneralControls;
using Neo.Core;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.Fax
{
	#region ControlFaxCoverSheetGroup
	public class ControlFaxCoverSheetGroup : PrmDOUserControl
	{
		#region member variables
		/// <summary>
		/// Set by InitDOControl and read by PopulateSpread; while it is null, LoadData leaves the
		/// spread unfilled.
		/// </summary>
		private ListFaxCoverSheetGroup listfcsg;
		/// <summary>
		/// Stays false until LoadData finishes, so ControlFaxCoverSheetGroup_ModifiedChanged
		/// ignores the changes caused by filling the screen.
		/// </summary>
		private bool bLoaded = false;
		private System.ComponentModel.IContainer components;
		private PrmGroupBox prmGroupBoxVaccines;
		private FindTextControl findTextControlServiceSite;
		private cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.Fax.ControlFaxCoverSheetUserSpread prmUserControlSpread1;
		private PrmLabel lblServiceSite;
		protected PrmCheckBox checkUserDefined;
		protected PrmCheckBox _checkBoxInactive;
		protected PrmTextBox _textBoxNotes;
		protected PrmLabel _labelNotes;
		protected PrmTextBox _textBoxName;
		protected PrmLabel _labelName;
		protected PrmTextBox _textExternalID;
		protected PrmLabel _labelID;
		private PrmPanel prmPanel1;
		/// <summary>
		/// Docked above the panel; DisplayWarning replaces its whole contents each time.
		/// </summary>
		private PrmControlWarning controlWarning;
		#endregion

		public ControlFaxCoverSheetGroup()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Initialize this user control with the contents of a data object.
		/// </summary>
		/// <param name="dataObject">the DataObject to associate with this control</param>
		public override void InitDOControl(PrmDataObject dataObject)
		{
			// The base call comes first because the next line reads DataObject.
			base.InitDOControl (dataObject);	
			// PopulateSpread skips the list when this cast yields null.
			listfcsg = (ListFaxCoverSheetGroup)DataObject.GO;
		}

		/// <summary>
		/// Load the data into the screen.
		/// </summary>
		public override void LoadData()
		{
			base.LoadData();
			this.PopulateSpread();
			// Modified is reset after the spread is filled and before bLoaded is set, so a freshly
			// loaded screen starts clean.
			this.Modified = false;
			this.bLoaded = true;
		}

		/// <summary>
		/// The checks run in order: an empty list first, then red rows. The first check that fails
		/// shows its message and returns false without calling the base save.
		/// </summary>
		public override bool SaveData(bool bBypassRequiredCheck)
		{
			// An empty list cannot be saved, whatever bBypassRequiredCheck says.
			if (prmUserControlSpread1.EntityObjectList.Count == 0)
			{
				MessageBox.Show("No cover sheets defined!", "Cover Sheets", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return false;
			}
			// Every control in the spread is cast to ControlFaxCoverSheetItem, the type the spread
			// is set up to create for its rows.
			foreach (object o in prmUserControlSpread1.UserControls)
			{
				// A row whose control is painted red counts as a duplicate, and saving is refused
				// until it is deleted.
				if (((ControlFaxCoverSheetItem)o).BackColor == Color.Red)
				{
					MessageBox.Show("Duplicate entries need to be deleted!", "Duplicates Found", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return false;
				}
			}
			// Reached only when the list is non-empty and no row is red; bBypassRequiredCheck is
			// passed on unchanged.
			return base.SaveData (bBypassRequiredCheck);
		}

		/// <summary>
		/// warntype is used for both the header and the message entry, so the strip ends up showing
		/// exactly one header and one warning.
		/// </summary>
		private void DisplayWarning(string warntype, string header, string msg)
		{
			// An empty header shows nothing and leaves any earlier warnings in place.
			if( header.Length > 0)
			{
				controlWarning.HideWarnings = false;
				controlWarning.WarningList.Clear();
				controlWarning.WarningList.AddWarningHeader(warntype, header);
				controlWarning.WarningList.AddWarning(warntype, msg);
			}
		}
		
		private void PopulateSpread()
		{
			if( this.listfcsg != null)
			{
				// Rows are shown in ascending DisplayOrder, the same column the spread uses for
				// ordering.
				this.prmUserControlSpread1.EntityObjectList = 
					this.listfcsg.FaxCoverSheetItemFaxCoverSheetGroup.GetSortedList("DisplayOrder", SortDirection.Ascending);
				// Errors from the spread go to ControlFaxCoverSheetGroup_RaiseError, which shows
				// them in the warning strip.
				this.prmUserControlSpread1.RaiseError += new EventHandler(ControlFaxCoverSheetGroup_RaiseError);
				foreach (object o in prmUserControlSpread1.EntityObjectList)
				{
					// Each row's entity is watched so that DefaultCoverSheet_Updated sees edits to
					// that row's columns.
					this.AttachEntityObjectUpdateEventHandler((IEntityObject)o, new Neo.Core.Util.ColumnChangeBroker.ColumnChangeHandler(DefaultCoverSheet_Updated));
				}
			}
		}

		/// <summary>
		/// Only the DefaultCoverSheet column is handled; changes to other columns fall through the
		/// switch. Example: B is the default and C is checked, so the handler runs with sender C,
		/// clears A and B, and skips C because the uids match.
		/// </summary>
		private void DefaultCoverSheet_Updated(object sender, DataColumnChangeEventArgs e)
		{
			bool bChange;
			string strColumnName = e.Column.ColumnName;
			switch (strColumnName)
			{
				case "DefaultCoverSheet":
					bChange = ((FaxCoverSheetItem)sender).DefaultCoverSheet;
					foreach (Control c in prmUserControlSpread1.UserControls)
					{
						FaxCoverSheetItem oFCSI = (FaxCoverSheetItem)((ControlFaxCoverSheetItem)c).EO;
						// Only a row switched to default clears the flag on every other row,
						// matched by FaxCoverSheetItemUid, so at most one default remains;
						// unchecking a row leaves the others as they are.
						if ((oFCSI.FaxCoverSheetItemUid != ((FaxCoverSheetItem)sender).FaxCoverSheetItemUid) && bChange)
							((ControlFaxCoverSheetItem)c).DefaultCoverSheet = false;
					}
					break;
			}
		}

		private void ControlFaxCoverSheetGroup_RaiseError(object sender, EventArgs e)
		{
			// ErrorType becomes the warning header, so an error with an empty type is never shown.
			this.DisplayWarning("", ((ErrorEventArgs)e).ErrorType, ((ErrorEventArgs)e).Error);
		}

		/// <summary>
		/// The sender is passed on unchanged, so the sender != this test in the shared handler lets
		/// this change count.
		/// </summary>
		private void prmUserControlSpread1_ModifiedChanged(object sender, EventArgs e)
		{
			this.ControlFaxCoverSheetGroup_ModifiedChanged(sender, EventArgs.Empty);
		}

		/// <summary>
		/// Any change to the service-site selection is treated as an edit to the group.
		/// </summary>
		private void findTextControlServiceSite_SelectionChanged(object sender, EventArgs e)
		{
			this.ControlFaxCoverSheetGroup_ModifiedChanged(sender, EventArgs.Empty);
		}

		/// <summary>
		/// Works as a one-way latch: it only turns Modified on, and events whose sender is this
		/// control itself are ignored.
		/// </summary>
		private void ControlFaxCoverSheetGroup_ModifiedChanged(object sender, System.EventArgs e)
		{
			// Changes raised before bLoaded is set, such as those from filling the spread, do not
			// mark the screen modified.
			if (!this.Modified && this.bLoaded == true && sender != this)
			{
				this.Modified = true;
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The components container holds the group box and the panel, which were created with
			// it.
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
			this.prmGroupBoxVaccines = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
			this.lblServiceSite = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.prmUserControlSpread1 = new cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.Fax.ControlFaxCoverSheetUserSpread();
			this.findTextControlServiceSite = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
			this.checkUserDefined = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
			this._checkBoxInactive = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
			this._textBoxNotes = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
			this._labelNotes = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this._textBoxName = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
			this._labelName = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this._textExternalID = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
			this._labelID = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.prmPanel1 = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
			this.controlWarning = new cyviRix.Prm.Client.UI.BaseControls.PrmControlWarning();
			this.prmGroupBoxVaccines.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.findTextControlServiceSite)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._textBoxNotes)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._textBoxName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._textExternalID)).BeginInit();
			this.prmPanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// prmGroupBoxVaccines
			// 
			this.prmGroupBoxVaccines.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.prmGroupBoxVaccines.Controls.Add(this.lblServiceSite);
			this.prmGroupBoxVaccines.Controls.Add(this.prmUserControlSpread1);
			this.prmGroupBoxVaccines.Controls.Add(this.findTextControlServiceSite);
			this.prmGroupBoxVaccines.Location = new System.Drawing.Point(5, 120);
			this.prmGroupBoxVaccines.Name = "prmGroupBoxVaccines";
			this.prmGroupBoxVaccines.Size = new System.Drawing.Size(741, 393);
			this.prmGroupBoxVaccines.TabIndex = 1;
			this.prmGroupBoxVaccines.TabStop = false;
			this.prmGroupBoxVaccines.Text = "Fax Cover Sheet(s)";
			// 
			// lblServiceSite
			// 
			this.lblServiceSite.AutoSize = true;
			this.lblServiceSite.Location = new System.Drawing.Point(14, 29);
			this.lblServiceSite.Name = "lblServiceSite";
			this.lblServiceSite.Size = new System.Drawing.Size(202, 13);
			this.lblServiceSite.TabIndex = 4;
			this.lblServiceSite.Text = "Service Site(s) using the fax cover sheets";
			this.lblServiceSite.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// prmUserControlSpread1
			// 
			this.prmUserControlSpread1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.prmUserControlSpread1.AutoScroll = true;
			this.prmUserControlSpread1.DisplayOrderColumnName = "DisplayOrder";
			this.prmUserControlSpread1.EnableDelete = true;
			this.prmUserControlSpread1.EnableNew = true;
			this.prmUserControlSpread1.EntityObjectType = typeof(cyviRix.Prm.BusinessObject.FaxCoverSheetItem);
			this.prmUserControlSpread1.IncludeHeader = true;
			this.prmUserControlSpread1.Location = new System.Drawing.Point(9, 61);
			this.prmUserControlSpread1.Name = "prmUserControlSpread1";
			this.prmUserControlSpread1.RelationColumnName = "FaxCoverSheetGroupUid";
			this.prmUserControlSpread1.Size = new System.Drawing.Size(724, 191);
			this.prmUserControlSpread1.TabIndex = 0;
			this.prmUserControlSpread1.UserControlFQN = "cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.Fax.ControlFaxCoverSheetItem";
			this.prmUserControlSpread1.UserControlType = typeof(cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.Fax.ControlFaxCoverSheetItem);
			this.prmUserControlSpread1.ModifiedChanged += new System.EventHandler(this.prmUserControlSpread1_ModifiedChanged);
			// 
			// findTextControlServiceSite
			// 
			this.findTextControlServiceSite.BackColor = System.Drawing.SystemColors.Control;
			this.findTextControlServiceSite.ColumnName = "ServiceSiteUid";
			this.findTextControlServiceSite.ControlContextKey = "ServiceSiteUid";
			this.findTextControlServiceSite.DisplayOrderColumn = null;
			this.findTextControlServiceSite.FindTableName = "ListServiceSite";
			this.findTextControlServiceSite.Label = this.lblServiceSite;
			this.findTextControlServiceSite.Location = new System.Drawing.Point(226, 25);
			this.findTextControlServiceSite.MultiSelect = true;
			this.findTextControlServiceSite.Name = "findTextControlServiceSite";
			this.findTextControlServiceSite.NameColumnName = "ListClinicCenter.Name";
			this.findTextControlServiceSite.RelationTable = "RelServiceSiteFaxCoverSheetGroupFaxCoverSheetGroup";
			this.findTextControlServiceSite.Required = true;
			this.findTextControlServiceSite.SearchButtonToolTipText = "Cera Team Owner";
			this.findTextControlServiceSite.Size = new System.Drawing.Size(290, 20);
			this.findTextControlServiceSite.TabIndex = 2;
			this.findTextControlServiceSite.ToolTipText = "Care Team\'s vaccine selections";
			this.findTextControlServiceSite.SelectionChanged += new System.EventHandler(this.findTextControlServiceSite_SelectionChanged);
			// 
			// checkUserDefined
			// 
			this.checkUserDefined.AutoSize = true;
			this.checkUserDefined.ColumnName = "UserDefined";
			this.checkUserDefined.ControlContextKey = "UserDefined";
			this.checkUserDefined.Enabled = false;
			this.checkUserDefined.Location = new System.Drawing.Point(96, 97);
			this.checkUserDefined.Name = "checkUserDefined";
			this.checkUserDefined.Size = new System.Drawing.Size(94, 18);
			this.checkUserDefined.TabIndex = 21;
			this.checkUserDefined.Text = "User Defined";
			// 
			// _checkBoxInactive
			// 
			this._checkBoxInactive.AutoSize = true;
			this._checkBoxInactive.ColumnName = "Inactive";
			this._checkBoxInactive.ControlContextKey = "Inactive";
			this._checkBoxInactive.Location = new System.Drawing.Point(7, 97);
			this._checkBoxInactive.Name = "_checkBoxInactive";
			this._checkBoxInactive.Size = new System.Drawing.Size(70, 18);
			this._checkBoxInactive.TabIndex = 17;
			this._checkBoxInactive.Text = "Inactive";
			// 
			// _textBoxNotes
			// 
			this._textBoxNotes.ColumnName = "Notes";
			this._textBoxNotes.ControlContextKey = "Notes";
			this._textBoxNotes.Label = this._labelNotes;
			this._textBoxNotes.Location = new System.Drawing.Point(57, 54);
			this._textBoxNotes.Mask = null;
			this._textBoxNotes.Multiline = true;
			this._textBoxNotes.Name = "_textBoxNotes";
			this._textBoxNotes.OnEnterValue = null;
			this._textBoxNotes.Size = new System.Drawing.Size(253, 38);
			this._textBoxNotes.TabIndex = 16;
			// 
			// _labelNotes
			// 
			this._labelNotes.AutoSize = true;
			this._labelNotes.Location = new System.Drawing.Point(6, 61);
			this._labelNotes.Name = "_labelNotes";
			this._labelNotes.Size = new System.Drawing.Size(35, 13);
			this._labelNotes.TabIndex = 20;
			this._labelNotes.Text = "Notes";
			this._labelNotes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// _textBoxName
			// 
			this._textBoxName.ColumnName = "Name";
			this._textBoxName.ControlContextKey = "Name";
			this._textBoxName.Label = this._labelName;
			this._textBoxName.Location = new System.Drawing.Point(56, 31);
			this._textBoxName.Mask = null;
			this._textBoxName.Name = "_textBoxName";
			this._textBoxName.OnEnterValue = null;
			this._textBoxName.Required = true;
			this._textBoxName.Size = new System.Drawing.Size(255, 20);
			this._textBoxName.TabIndex = 15;
			// 
			// _labelName
			// 
			this._labelName.AutoSize = true;
			this._labelName.Location = new System.Drawing.Point(6, 33);
			this._labelName.Name = "_labelName";
			this._labelName.Size = new System.Drawing.Size(35, 13);
			this._labelName.TabIndex = 19;
			this._labelName.Text = "Name";
			this._labelName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// _textExternalID
			// 
			this._textExternalID.ColumnName = "ExternalID";
			this._textExternalID.ControlContextKey = "ExternalID";
			this._textExternalID.Label = this._labelID;
			this._textExternalID.Location = new System.Drawing.Point(56, 5);
			this._textExternalID.Mask = null;
			this._textExternalID.Name = "_textExternalID";
			this._textExternalID.OnEnterValue = null;
			this._textExternalID.Size = new System.Drawing.Size(110, 22);
			this._textExternalID.TabIndex = 14;
			// 
			// _labelID
			// 
			this._labelID.AutoSize = true;
			this._labelID.Location = new System.Drawing.Point(6, 5);
			this._labelID.Name = "_labelID";
			this._labelID.Size = new System.Drawing.Size(18, 13);
			this._labelID.TabIndex = 18;
			this._labelID.Text = "ID";
			this._labelID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// prmPanel1
			// 
			this.prmPanel1.Controls.Add(this.checkUserDefined);
			this.prmPanel1.Controls.Add(this._checkBoxInactive);
			this.prmPanel1.Controls.Add(this.prmGroupBoxVaccines);
			this.prmPanel1.Controls.Add(this._textBoxNotes);
			this.prmPanel1.Controls.Add(this._labelID);
			this.prmPanel1.Controls.Add(this._labelNotes);
			this.prmPanel1.Controls.Add(this._textExternalID);
			this.prmPanel1.Controls.Add(this._textBoxName);
			this.prmPanel1.Controls.Add(this._labelName);
			this.prmPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.prmPanel1.Location = new System.Drawing.Point(0, 43);
			this.prmPanel1.Name = "prmPanel1";
			this.prmPanel1.Size = new System.Drawing.Size(761, 533);
			this.prmPanel1.TabIndex = 22;
			// 
			// controlWarning
			// 
			this.controlWarning.Dock = System.Windows.Forms.DockStyle.Top;
			this.controlWarning.HideWarnings = false;
			this.controlWarning.Location = new System.Drawing.Point(0, 0);
			this.controlWarning.Name = "controlWarning";
			this.controlWarning.Size = new System.Drawing.Size(761, 43);
			this.controlWarning.TabIndex = 23;
			this.controlWarning.Visible = true;
			// 
			// ControlFaxCoverSheetGroup
			// 
			this.Controls.Add(this.prmPanel1);
			this.Controls.Add(this.controlWarning);
			this.Name = "ControlFaxCoverSheetGroup";
			this.Size = new System.Drawing.Size(761, 576);
			this.ModifiedChanged += new System.EventHandler(this.ControlFaxCoverSheetGroup_ModifiedChanged);
			this.prmGroupBoxVaccines.ResumeLayout(false);
			this.prmGroupBoxVaccines.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.findTextControlServiceSite)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._textBoxNotes)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._textBoxName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._textExternalID)).EndInit();
			this.prmPanel1.ResumeLayout(false);
			this.prmPanel1.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion
	}
	#endregion

	#region ErrorEventArgs
	/// <summary>
	/// Passed as plain EventArgs through the spread's RaiseError event and cast back to this type
	/// by the handler.
	/// </summary>
	public class ErrorEventArgs : EventArgs
	{
		/// <summary>
		/// Both fields start empty and are set only by the constructor; there are no setters.
		/// </summary>
		private string strErr = string.Empty;
		private string strType = string.Empty;
		/// <summary>
		/// The message comes first and the type second.
		/// </summary>
		public ErrorEventArgs(string errMsg, string errType)
		{
			strErr = errMsg;
			strType = errType;
		}
		public string Error
		{
			get
			{
				return this.strErr;
			}
		}
		public string ErrorType
		{
			get
			{
				return this.strType;
			}
		}
	}
	#endregion
}
