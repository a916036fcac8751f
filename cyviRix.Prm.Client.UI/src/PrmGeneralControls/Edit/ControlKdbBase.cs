/*
 * Edits one named list entry (name, external ID, notes, inactive), along with per-care-team and
 * per-provider hide records and an optional relation grid whose table and columns derived classes
 * supply. LoadDataObject fetches the entity graph through a stored procedure, passing the care
 * team and provider from the form context, and sets MarkAllAsLoaded until the form reports it is
 * done loading. LoadData then reads the hide records. When GetSpreadRelationTable names a table,
 * LoadData also shows the relation panel and fills the grid through LoadGrid and LoadRow. Each
 * grid row keeps its entity in the row Tag, and a last placeholder row has none. Clicking a row
 * copies it into the panel controls, and the Update button or closing with OK commits them back
 * through UpdateRow. SaveData rejects a duplicate name, writes the hide records, and then runs the
 * base save.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Neo.Core;
using Neo.Framework;

using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;

using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Find;
using cyviRix.Prm.Client.UtilityLibrary;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
	/// <summary>
	/// Every virtual member below has a working default, and with those defaults the relation panel
	/// stays hidden and only the name, hide and notes fields are active.
	/// </summary>
	public class ControlKdbBase : PrmDOFormEditControl
	{
		protected PrmCheckBox checkInactive;
		protected PrmCheckBox checkUserDefined;
		protected PrmTextBox textName;
		protected PrmLabel labelProviderName;
		protected PrmGroupBox groupProvider;
		/// <summary>
		/// Its SelectedGuid decides whether the provider group is enabled and whether provider hide
		/// records are loaded and saved, with Guid.Empty meaning none.
		/// </summary>
		protected FindTextControl findProvider;
		/// <summary>
		/// Has no ColumnName, so it is not bound; only LoadHideData, SaveHideData and
		/// UpdateControlsFromRow read or set it.
		/// </summary>
		protected PrmCheckBox checkProviderHide;
		protected PrmTextBox textProviderName;
		protected PrmGroupBox groupClinicCenter;
		protected PrmLabel labelClinicCenterName;
		/// <summary>
		/// Its SelectedGuid decides whether the care team group is enabled and whether care team
		/// hide records are loaded and saved, with Guid.Empty meaning none.
		/// </summary>
		protected FindTextControl findClinicCenter;
		/// <summary>
		/// Unbound like the hide check box; its text becomes the Name of the care team hide record.
		/// </summary>
		protected PrmTextBox textClinicCenterName;
		protected PrmCheckBox checkClinicCenterHide;
		protected PrmTextBox textExternalID;
		protected PrmLabel labelName;
		protected PrmTextBox textNotes;
		private System.ComponentModel.IContainer components;
		protected PrmLabel labelExternalID;
		protected PrmLabel labelNotes;
		/// <summary>
		/// Its Modified flag tells UpdateRow whether the panel holds uncommitted edits.
		/// </summary>
		protected PrmPanel panelRelation;
		/// <summary>
		/// Row Tags hold entities, and column Tags hold the property paths that LoadRow reads.
		/// </summary>
		protected PrmSpreadSingleSheet spreadRelation;
		protected PrmButton buttonUpdate;

		public ControlKdbBase()
		{
			this.InitializeComponent();

			// One delete column ("X"), no rows and no row header. Derived classes add the data
			// columns.
			this.spreadRelation.Sheet.Reset();
			this.spreadRelation.Sheet.ColumnCount = 1;
			this.spreadRelation.Sheet.RowCount = 0; 			
			this.spreadRelation.Sheet.RowHeader.ColumnCount = 0;
			// spreadRelation_CellClick finds the delete column by this label, not by index.
			this.spreadRelation.Sheet.Columns.Get(0).Label = "X";
			this.spreadRelation.Sheet.Columns.Get (0).Width = 22;
			this.spreadRelation.Sheet.RowHeader.Columns.Default.Resizable = true;
			this.spreadRelation.Sheet.RowHeader.Visible = false;
		}

		#region Designer

		/// <summary>
		/// Both find controls and the user-defined box start disabled, and the relation panel
		/// starts hidden. The care team and provider name and hide controls have an empty
		/// ColumnName, so they are filled by code rather than by binding.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.textName = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.labelName = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.textExternalID = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.labelExternalID = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.checkInactive = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.textNotes = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.labelNotes = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.checkUserDefined = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.findClinicCenter = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.findProvider = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.groupClinicCenter = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.checkClinicCenterHide = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.labelClinicCenterName = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.textClinicCenterName = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.groupProvider = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.checkProviderHide = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.labelProviderName = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.textProviderName = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.buttonUpdate = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.panelRelation = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel();
            this.spreadRelation = new cyviRix.Prm.Client.UI.BaseControls.PrmSpreadSingleSheet();
            ((System.ComponentModel.ISupportInitialize)(this.textName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textExternalID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textNotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findClinicCenter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findProvider)).BeginInit();
            this.groupClinicCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textClinicCenterName)).BeginInit();
            this.groupProvider.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textProviderName)).BeginInit();
            this.panelRelation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spreadRelation)).BeginInit();
            this.SuspendLayout();
            // 
            // textName
            // 
            this.textName.AcceptsReturn = false;
            this.textName.AllowModifiedEvent = true;
            this.textName.AutoSize = true;
            this.textName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textName.CharacterCasing = cyviRix.Prm.Client.UI.BaseControls.CharacterCasing.Normal;
            this.textName.ColumnName = "Name";
            this.textName.ControlContextKey = "Name";
            this.textName.HideSelection = true;
            this.textName.InputDataFormatting = cyviRix.Prm.Client.UI.BaseControls.InputDataFormattingType.None;
            this.textName.Label = this.labelName;
            this.textName.Location = new System.Drawing.Point(72, 32);
            this.textName.MaxLength = 32767;
            this.textName.Modified = false;
            this.textName.Multiline = false;
            this.textName.Name = "textFilename";
            this.textName.OnEnterValue = null;
            this.textName.PasswordChar = '\0';
            this.textName.ReadOnly = false;
            this.textName.Required = true;
            this.textName.SaveWhenModified = false;
            this.textName.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.textName.SelectedText = "";
            this.textName.SelectionLength = 0;
            this.textName.SelectionStart = 0;
            this.textName.Size = new System.Drawing.Size(256, 20);
            this.textName.TabIndex = 3;
            this.textName.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.textName.ToolTipText = "";
            this.textName.WordWrap = true;
            // 
            // labelName
            // 
            this.labelName.Location = new System.Drawing.Point(4, 32);
            this.labelName.Name = "labelName";
            this.labelName.Size = new System.Drawing.Size(40, 20);
            this.labelName.TabIndex = 2;
            this.labelName.Text = "Name";
            this.labelName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textExternalID
            // 
            this.textExternalID.AcceptsReturn = false;
            this.textExternalID.AllowModifiedEvent = true;
            this.textExternalID.AutoSize = true;
            this.textExternalID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textExternalID.CharacterCasing = cyviRix.Prm.Client.UI.BaseControls.CharacterCasing.Normal;
            this.textExternalID.ColumnName = "ExternalID";
            this.textExternalID.ControlContextKey = "ExternalID";
            this.textExternalID.HideSelection = true;
            this.textExternalID.InputDataFormatting = cyviRix.Prm.Client.UI.BaseControls.InputDataFormattingType.None;
            this.textExternalID.Label = this.labelExternalID;
            this.textExternalID.Location = new System.Drawing.Point(72, 4);
            this.textExternalID.MaxLength = 32767;
            this.textExternalID.Modified = false;
            this.textExternalID.Multiline = false;
            this.textExternalID.Name = "textExternalID";
            this.textExternalID.OnEnterValue = null;
            this.textExternalID.PasswordChar = '\0';
            this.textExternalID.ReadOnly = false;
            this.textExternalID.Required = false;
            this.textExternalID.SaveWhenModified = false;
            this.textExternalID.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.textExternalID.SelectedText = "";
            this.textExternalID.SelectionLength = 0;
            this.textExternalID.SelectionStart = 0;
            this.textExternalID.Size = new System.Drawing.Size(256, 20);
            this.textExternalID.TabIndex = 1;
            this.textExternalID.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.textExternalID.ToolTipText = "";
            this.textExternalID.WordWrap = true;
            // 
            // labelExternalID
            // 
            this.labelExternalID.Location = new System.Drawing.Point(4, 4);
            this.labelExternalID.Name = "labelExternalID";
            this.labelExternalID.Size = new System.Drawing.Size(60, 20);
            this.labelExternalID.TabIndex = 27;
            this.labelExternalID.Text = "ID";
            this.labelExternalID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // checkInactive
            // 
            this.checkInactive.AllowModifiedEvent = true;
            this.checkInactive.ColumnName = "Inactive";
            this.checkInactive.ControlContextKey = "Inactive";
            this.checkInactive.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.checkInactive.Location = new System.Drawing.Point(8, 376);
            this.checkInactive.Modified = false;
            this.checkInactive.Name = "checkInactive";
            this.checkInactive.Required = false;
            this.checkInactive.SaveWhenModified = false;
            this.checkInactive.Size = new System.Drawing.Size(68, 20);
            this.checkInactive.TabIndex = 10;
            this.checkInactive.Text = "Inactive";
            // 
            // textNotes
            // 
            this.textNotes.AcceptsReturn = false;
            this.textNotes.AllowModifiedEvent = true;
            this.textNotes.AutoSize = true;
            this.textNotes.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textNotes.CharacterCasing = cyviRix.Prm.Client.UI.BaseControls.CharacterCasing.Normal;
            this.textNotes.ColumnName = "Notes";
            this.textNotes.ControlContextKey = "Notes";
            this.textNotes.HideSelection = true;
            this.textNotes.InputDataFormatting = cyviRix.Prm.Client.UI.BaseControls.InputDataFormattingType.None;
            this.textNotes.Label = this.labelNotes;
            this.textNotes.Location = new System.Drawing.Point(72, 96);
            this.textNotes.MaxLength = 32767;
            this.textNotes.Modified = false;
            this.textNotes.Multiline = true;
            this.textNotes.Name = "textNotes";
            this.textNotes.OnEnterValue = null;
            this.textNotes.PasswordChar = '\0';
            this.textNotes.ReadOnly = false;
            this.textNotes.Required = false;
            this.textNotes.SaveWhenModified = false;
            this.textNotes.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.textNotes.SelectedText = "";
            this.textNotes.SelectionLength = 0;
            this.textNotes.SelectionStart = 0;
            this.textNotes.Size = new System.Drawing.Size(256, 84);
            this.textNotes.TabIndex = 9;
            this.textNotes.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.textNotes.ToolTipText = "";
            this.textNotes.WordWrap = true;
            // 
            // labelNotes
            // 
            this.labelNotes.Location = new System.Drawing.Point(4, 96);
            this.labelNotes.Name = "labelNotes";
            this.labelNotes.Size = new System.Drawing.Size(40, 20);
            this.labelNotes.TabIndex = 8;
            this.labelNotes.Text = "Notes";
            this.labelNotes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // checkUserDefined
            // 
            this.checkUserDefined.AllowModifiedEvent = true;
            this.checkUserDefined.ColumnName = "UserDefined";
            this.checkUserDefined.ControlContextKey = "UserDefined";
            this.checkUserDefined.Enabled = false;
            this.checkUserDefined.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.checkUserDefined.Location = new System.Drawing.Point(80, 376);
            this.checkUserDefined.Modified = false;
            this.checkUserDefined.Name = "checkUserDefined";
            this.checkUserDefined.Required = false;
            this.checkUserDefined.SaveWhenModified = false;
            this.checkUserDefined.Size = new System.Drawing.Size(88, 20);
            this.checkUserDefined.TabIndex = 13;
            this.checkUserDefined.Text = "User Defined";
            // 
            // findClinicCenter
            // 
            this.findClinicCenter.AllowModifiedEvent = true;
            this.findClinicCenter.AlwaysUseDropDown = false;
            this.findClinicCenter.AutoUseParentDataObject = true;
            this.findClinicCenter.BackColor = System.Drawing.SystemColors.Control;
            this.findClinicCenter.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.findClinicCenter.ColumnName = "";
            this.findClinicCenter.ControlContextKey = "ClinicCenterUid";
            this.findClinicCenter.Enabled = false;
            this.findClinicCenter.FindTableName = "ListClinicCenter";
            this.findClinicCenter.IgnoreHandles = null;
            this.findClinicCenter.Label = null;
            this.findClinicCenter.Location = new System.Drawing.Point(16, 24);
            this.findClinicCenter.Modified = true;
            this.findClinicCenter.MultiSelect = true;
            this.findClinicCenter.Name = "findClinicCenter";
            this.findClinicCenter.NameColumnName = "Name";
            this.findClinicCenter.ReadOnly = false;
            this.findClinicCenter.RelationStoredProcedure = null;
            this.findClinicCenter.RelationTable = "";
            this.findClinicCenter.Required = false;
            this.findClinicCenter.SaveWhenModified = false;
            this.findClinicCenter.Size = new System.Drawing.Size(304, 22);
            this.findClinicCenter.TabIndex = 24;
            this.findClinicCenter.ToolTipText = "";
            // 
            // findProvider
            // 
            this.findProvider.AllowModifiedEvent = true;
            this.findProvider.AlwaysUseDropDown = false;
            this.findProvider.AutoUseParentDataObject = true;
            this.findProvider.BackColor = System.Drawing.SystemColors.Control;
            this.findProvider.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.findProvider.ColumnName = "";
            this.findProvider.ControlContextKey = "ProviderUid";
            this.findProvider.Enabled = false;
            this.findProvider.FindTableName = "ViewProvider";
            this.findProvider.IgnoreHandles = null;
            this.findProvider.Label = null;
            this.findProvider.Location = new System.Drawing.Point(16, 24);
            this.findProvider.Modified = false;
            this.findProvider.MultiSelect = true;
            this.findProvider.Name = "findProvider";
            this.findProvider.NameColumnName = "Name";
            this.findProvider.ReadOnly = false;
            this.findProvider.RelationStoredProcedure = null;
            this.findProvider.RelationTable = "";
            this.findProvider.Required = false;
            this.findProvider.SaveWhenModified = false;
            this.findProvider.Size = new System.Drawing.Size(304, 24);
            this.findProvider.TabIndex = 21;
            this.findProvider.ToolTipText = "";
            // 
            // groupClinicCenter
            // 
            this.groupClinicCenter.Controls.Add(this.checkClinicCenterHide);
            this.groupClinicCenter.Controls.Add(this.findClinicCenter);
            this.groupClinicCenter.Controls.Add(this.labelClinicCenterName);
            this.groupClinicCenter.Controls.Add(this.textClinicCenterName);
            this.groupClinicCenter.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.groupClinicCenter.Location = new System.Drawing.Point(0, 184);
            this.groupClinicCenter.Name = "groupClinicCenter";
            this.groupClinicCenter.Size = new System.Drawing.Size(328, 88);
            this.groupClinicCenter.TabIndex = 25;
            this.groupClinicCenter.TabStop = false;
            this.groupClinicCenter.Text = "Care Team";
            this.groupClinicCenter.ToolTipText = "";
            // 
            // checkClinicCenterHide
            // 
            this.checkClinicCenterHide.AllowModifiedEvent = true;
            this.checkClinicCenterHide.ColumnName = "";
            this.checkClinicCenterHide.ControlContextKey = "";
            this.checkClinicCenterHide.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.checkClinicCenterHide.Location = new System.Drawing.Point(248, 56);
            this.checkClinicCenterHide.Modified = false;
            this.checkClinicCenterHide.Name = "checkClinicCenterHide";
            this.checkClinicCenterHide.Required = false;
            this.checkClinicCenterHide.SaveWhenModified = false;
            this.checkClinicCenterHide.Size = new System.Drawing.Size(68, 20);
            this.checkClinicCenterHide.TabIndex = 27;
            this.checkClinicCenterHide.Text = "Hide";
            // 
            // labelClinicCenterName
            // 
            this.labelClinicCenterName.Location = new System.Drawing.Point(16, 56);
            this.labelClinicCenterName.Name = "labelClinicCenterName";
            this.labelClinicCenterName.Size = new System.Drawing.Size(40, 20);
            this.labelClinicCenterName.TabIndex = 26;
            this.labelClinicCenterName.Text = "Name";
            this.labelClinicCenterName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textClinicCenterName
            // 
            this.textClinicCenterName.AcceptsReturn = false;
            this.textClinicCenterName.AllowModifiedEvent = true;
            this.textClinicCenterName.AutoSize = true;
            this.textClinicCenterName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textClinicCenterName.CharacterCasing = cyviRix.Prm.Client.UI.BaseControls.CharacterCasing.Normal;
            this.textClinicCenterName.ColumnName = "";
            this.textClinicCenterName.ControlContextKey = "";
            this.textClinicCenterName.HideSelection = true;
            this.textClinicCenterName.InputDataFormatting = cyviRix.Prm.Client.UI.BaseControls.InputDataFormattingType.None;
            this.textClinicCenterName.Label = this.labelClinicCenterName;
            this.textClinicCenterName.Location = new System.Drawing.Point(64, 56);
            this.textClinicCenterName.MaxLength = 32767;
            this.textClinicCenterName.Modified = false;
            this.textClinicCenterName.Multiline = false;
            this.textClinicCenterName.Name = "textClinicCenterName";
            this.textClinicCenterName.OnEnterValue = "";
            this.textClinicCenterName.PasswordChar = '\0';
            this.textClinicCenterName.ReadOnly = false;
            this.textClinicCenterName.Required = false;
            this.textClinicCenterName.SaveWhenModified = false;
            this.textClinicCenterName.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.textClinicCenterName.SelectedText = "";
            this.textClinicCenterName.SelectionLength = 0;
            this.textClinicCenterName.SelectionStart = 0;
            this.textClinicCenterName.Size = new System.Drawing.Size(176, 20);
            this.textClinicCenterName.TabIndex = 26;
            this.textClinicCenterName.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.textClinicCenterName.ToolTipText = "";
            this.textClinicCenterName.WordWrap = true;
            // 
            // groupProvider
            // 
            this.groupProvider.Controls.Add(this.checkProviderHide);
            this.groupProvider.Controls.Add(this.labelProviderName);
            this.groupProvider.Controls.Add(this.textProviderName);
            this.groupProvider.Controls.Add(this.findProvider);
            this.groupProvider.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.groupProvider.Location = new System.Drawing.Point(2, 280);
            this.groupProvider.Name = "groupProvider";
            this.groupProvider.Size = new System.Drawing.Size(328, 88);
            this.groupProvider.TabIndex = 26;
            this.groupProvider.TabStop = false;
            this.groupProvider.Text = "Provider";
            this.groupProvider.ToolTipText = "";
            // 
            // checkProviderHide
            // 
            this.checkProviderHide.AllowModifiedEvent = true;
            this.checkProviderHide.ColumnName = "";
            this.checkProviderHide.ControlContextKey = "";
            this.checkProviderHide.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.checkProviderHide.Location = new System.Drawing.Point(248, 56);
            this.checkProviderHide.Modified = false;
            this.checkProviderHide.Name = "checkProviderHide";
            this.checkProviderHide.Required = false;
            this.checkProviderHide.SaveWhenModified = false;
            this.checkProviderHide.Size = new System.Drawing.Size(68, 20);
            this.checkProviderHide.TabIndex = 27;
            this.checkProviderHide.Text = "Hide";
            // 
            // labelProviderName
            // 
            this.labelProviderName.Location = new System.Drawing.Point(16, 56);
            this.labelProviderName.Name = "labelProviderName";
            this.labelProviderName.Size = new System.Drawing.Size(40, 20);
            this.labelProviderName.TabIndex = 26;
            this.labelProviderName.Text = "Name";
            this.labelProviderName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textProviderName
            // 
            this.textProviderName.AcceptsReturn = false;
            this.textProviderName.AllowModifiedEvent = true;
            this.textProviderName.AutoSize = true;
            this.textProviderName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textProviderName.CharacterCasing = cyviRix.Prm.Client.UI.BaseControls.CharacterCasing.Normal;
            this.textProviderName.ColumnName = "";
            this.textProviderName.ControlContextKey = "";
            this.textProviderName.HideSelection = true;
            this.textProviderName.InputDataFormatting = cyviRix.Prm.Client.UI.BaseControls.InputDataFormattingType.None;
            this.textProviderName.Label = this.labelProviderName;
            this.textProviderName.Location = new System.Drawing.Point(64, 56);
            this.textProviderName.MaxLength = 32767;
            this.textProviderName.Modified = false;
            this.textProviderName.Multiline = false;
            this.textProviderName.Name = "textProviderName";
            this.textProviderName.OnEnterValue = "";
            this.textProviderName.PasswordChar = '\0';
            this.textProviderName.ReadOnly = false;
            this.textProviderName.Required = false;
            this.textProviderName.SaveWhenModified = false;
            this.textProviderName.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.textProviderName.SelectedText = "";
            this.textProviderName.SelectionLength = 0;
            this.textProviderName.SelectionStart = 0;
            this.textProviderName.Size = new System.Drawing.Size(176, 20);
            this.textProviderName.TabIndex = 26;
            this.textProviderName.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.textProviderName.ToolTipText = "";
            this.textProviderName.WordWrap = true;
            // 
            // buttonUpdate
            // 
            this.buttonUpdate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonUpdate.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.buttonUpdate.Location = new System.Drawing.Point(256, 112);
            this.buttonUpdate.Name = "buttonUpdate";
            this.buttonUpdate.Size = new System.Drawing.Size(75, 22);
            this.buttonUpdate.TabIndex = 36;
            this.buttonUpdate.Text = "&Update";
            this.buttonUpdate.ToolTipText = "";
            this.buttonUpdate.Click += new System.EventHandler(this.buttonUpdate_Click);
            // 
            // panelRelation
            // 
            this.panelRelation.AutoUseParentDataObject = true;
            this.panelRelation.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
            this.panelRelation.Controls.Add(this.buttonUpdate);
            this.panelRelation.Controls.Add(this.spreadRelation);
            this.panelRelation.Location = new System.Drawing.Point(0, 192);
            this.panelRelation.Name = "panelRelation";
            this.panelRelation.Size = new System.Drawing.Size(336, 144);
            this.panelRelation.TabIndex = 37;
            this.panelRelation.Visible = false;
            // 
            // spreadRelation
            // 
            this.spreadRelation.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
            this.spreadRelation.Location = new System.Drawing.Point(0, 0);
            this.spreadRelation.Name = "spreadRelation";
            this.spreadRelation.SelectionStyle = cyviRix.Prm.Client.UI.BaseControls.PrmSpreadSingleSheet.SelectionStyleType.ListBox_SingleSelection;
            this.spreadRelation.Size = new System.Drawing.Size(336, 100);
            this.spreadRelation.TabIndex = 37;
            this.spreadRelation.CellClick += new FarPoint.Win.Spread.CellClickEventHandler(this.spreadRelation_CellClick);
            // 
            // ControlKdbBase
            // 
            this.Controls.Add(this.panelRelation);
            this.Controls.Add(this.checkUserDefined);
            this.Controls.Add(this.groupProvider);
            this.Controls.Add(this.groupClinicCenter);
            this.Controls.Add(this.checkInactive);
            this.Controls.Add(this.textNotes);
            this.Controls.Add(this.labelNotes);
            this.Controls.Add(this.textName);
            this.Controls.Add(this.labelName);
            this.Controls.Add(this.textExternalID);
            this.Controls.Add(this.labelExternalID);
            this.Name = "ControlKdbBase";
            this.Size = new System.Drawing.Size(336, 408);
            ((System.ComponentModel.ISupportInitialize)(this.textName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textExternalID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textNotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findClinicCenter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findProvider)).EndInit();
            this.groupClinicCenter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textClinicCenterName)).EndInit();
            this.groupProvider.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textProviderName)).EndInit();
            this.panelRelation.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spreadRelation)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion

		/// <summary>
		/// Discards the hide flag, so a null result only means there is no relation grid.
		/// </summary>
		private string SpreadRelationTable
		{
			get
			{
                bool hide;
                return this.GetSpreadRelationTable(out hide);				
			}
		}

		#region Control Event

		/// <summary>
		/// LoadHideData and the checks below read SelectedGuid from the find controls, so they run
		/// after base.LoadData.
		/// </summary>
		public override void LoadData()
		{
			base.LoadData ();
            this.LoadHideData(); 
			if (findClinicCenter.SelectedGuid == Guid.Empty)
			{
				groupClinicCenter.Enabled = false;
			}
			if (findProvider.SelectedGuid == Guid.Empty)
			{
				groupProvider.Enabled = false;
			}

			// Set by the override together with the table name, and only looked at when a table is
			// returned.
			bool hidePartOfSpread;
			// A null table means this entry has no relation grid, and the panel stays hidden.
			if (this.GetSpreadRelationTable (out hidePartOfSpread) != null)
			{
				panelRelation.Visible = true;
				// The find controls move onto this control itself, and only the two groups move
				// into the relation panel. The find controls must leave their groups before the
				// groups are moved, or they would travel with them.
				if (hidePartOfSpread)
				{
					this.groupProvider.Controls.Remove (this.findProvider);
					this.Controls.Add (this.findProvider);
					this.groupClinicCenter.Controls.Remove (this.findClinicCenter);
					this.Controls.Add (this.findClinicCenter);
					this.Controls.Remove (this.groupClinicCenter);
					this.panelRelation.Controls.Add (this.groupClinicCenter);
					this.Controls.Remove (this.groupProvider);
					this.panelRelation.Controls.Add (this.groupProvider);
				}
					
				this.spreadRelation.SelectionStyle = PrmSpreadSingleSheet.SelectionStyleType.ListBox_SingleSelection;
				// Selection style is set again here before the grid is filled, so the list-box
				// single selection holds for every override.
				this.LoadGrid ();
			}

            // Commits a pending relation row edit before the form saves.
            this.ParentDOForm.ClosingBeforeSave += new CancelEventHandler(ControlKdbBase_ClosingBeforeSave);
		}

		/// <summary>
		/// Returns false without saving when the name is already used; that check runs before any
		/// hide record is written.
		/// </summary>
		public override bool SaveData(bool bBypassRequiredCheck)
		{
			// Overrides may point this at a different entity, so the name check and uid can come
			// from an entity other than DataObject.EO.
			IEntityObject eo = BaseNameEntityObject;
			ObjectContext objectContext = eo.Context;
			// The first primary key value is cast to Guid, so the entity must have a Guid as its
			// first key.
			Guid uid = (Guid)eo.PrimaryKeyValues[0];

			// The current uid is passed so that the item does not count as a duplicate of itself.
			if (cyviRix.Framework.Util.DBUtility.AlreadyExists (this.DataObject.Context, eo.GetType().ToString() , "Name", this.textName.Text, uid))
			{
                MessageBox.Show(this, "An item with the name of " + this.textName.Text + " already exists.  Each one must have a unique name", "Duplicate Item");
                return false;
			}

			// Hide records are written into the same context before the base save runs.
			this.SaveHideData (objectContext, uid);

			return base.SaveData(bBypassRequiredCheck);
        }

		/// <summary>
		/// Subscribed in LoadDataObject only when a graph was fetched, and undoes the
		/// MarkAllAsLoaded set there.
		/// </summary>
		private void ControlKdbBase_DoneLoadingFormData(object sender, EventArgs e)
		{
			this.DataObject.Context.MarkAllAsLoaded = false;
		}

		private void ControlKdbBase_ClosingBeforeSave(object sender, CancelEventArgs e)
		{
			
            // The dialog only closes on OK if the row in the panel commits. Validation or
            // duplicate failure keeps it open.
            if ((this.ParentForm.DialogResult == DialogResult.OK) && (this.SpreadRelationTable != null))
			{
				// Passes true so overrides of UpdateRow can tell a commit on closing from a button
				// click.
				if (!UpdateRow(true))
				{ 
					e.Cancel = true;
				}


			}
		}
		#endregion



		#region PrmSpreadSingleSheet events
		private void spreadRelation_CellClick(object sender, FarPoint.Win.Spread.CellClickEventArgs e)
		{
			// Read before the column test. It is null for the placeholder row.
			IEntityObject eo = (IEntityObject)spreadRelation.Rows[e.Row].Tag;

			// The column labelled "X" acts as the delete button, so it must keep that label. The
			// trailing placeholder row has no Tag, so clicking X there does nothing.
			if (spreadRelation.Columns[e.Column].Label == "X")
			{
				// cancel button
				if (eo != null)
				{
					eo.Delete ();
					// Rows after the removed one move up by one, so the placeholder stays last.
					this.spreadRelation.Rows.Remove (e.Row, 1);
					this.Modified = true;
				}
			}
			else
			{
				// Loading another row resets panelRelation.Modified, so uncommitted panel edits
				// are dropped without a prompt.
				this.UpdateControlsFromRow (e.Row, eo);
			}

		}
		#endregion



		#region Control events
		private void buttonUpdate_Click(object sender, System.EventArgs e)
		{
			// The previous cursor is restored even if UpdateRow throws.
			Cursor tempCursor = this.Cursor;
			try
			{
				this.Cursor = Cursors.WaitCursor;
				// On failure the control's Modified flag is left unchanged.
				if (this.UpdateRow (false))
				{
					this.Modified = true;
				}
			}
			finally
			{
				this.Cursor = tempCursor;
			}
		}
		#endregion



		#region Private properties and methods

		/// <summary>
		/// Type name without namespace and without a leading "List". For example,
		/// "A.B.ListReferral" gives "Referral". It also prefixes the "Uid" column used in hide
		/// lookups, such as "ReferralUid".
		/// </summary>
		protected virtual string BaseHideName
		{
			get
			{
				string name = this.DataObject.GO.GetType().ToString();
				// With one character this acts like LastIndexOf; a name with no dot, or a dot only
				// at index 0, is kept whole.
				int ii = name.LastIndexOfAny (new char[] { '.' });
				if (ii > 0)
				{
					name = name.Substring(ii+1, name.Length - ii - 1);
				}
				// This assumes the short type name has at least four characters.
				if (name.Substring(0, 4) == "List")
				{
					name = name.Substring(4, name.Length - 4);
				}
				return name;
			}
		}


		// derived classes should override this
		protected virtual IEntityObject BaseNameEntityObject
		{
			get
			{
				// Default uses the form's own entity, so name checks and hide lookups use its uid.
				return DataObject.EO;
			}
		}

		// derived classes should override this and include implementation
		protected virtual string GetSpreadRelationTable(out bool hidePartOfSpread)
		{
			// Null tells LoadData and ClosingBeforeSave there is no grid. An override returns the
			// entity map name that LoadGrid fetches, and sets the flag to move the groups into the
			// panel.
			hidePartOfSpread = false;
			return null;
		}

		// derived classes can override this
		protected virtual void LoadGrid()
		{
			// Stays -1 unless some LoadRow call returns true.
			int defaultRow = -1;
			// A newly created item has no related rows to fetch.
			if (! this.DataObject.GO.IsCreated)
			{
				ObjectContext objectContext = this.DataObject.Context;

                // A non-empty Tag on column 0 names the property to sort by, and that column is
                // then frozen.
                FetchSpecification fs = new FetchSpecification(ObjectContext.EntityMapFactory.GetMap(this.SpreadRelationTable));
				if (! Uty.IsStringEmpty((string)this.spreadRelation.Columns[0].Tag))
				{
					fs.SortOrderings = new Neo.Core.PropertyComparer[] { new Neo.Core.PropertyComparer((string)this.spreadRelation.Columns[0].Tag, Neo.Core.SortDirection.Ascending) };
					this.spreadRelation.FrozenColumnCount = 1;
				}
                // Fetches through the entity map of SpreadRelationTable, with only the sort
                // ordering set on the specification here.
                IList list = objectContext.GetObjects(fs, false, GetObjectsRules.Default);
				// The row count is set before LoadRow runs, because LoadRow writes by row index.
				this.spreadRelation.RowCount = list.Count;
				int ii = 0;
				foreach (IEntityObject eo in list)
				{
					// If more than one row reports itself as default, the last one wins.
					if (this.LoadRow (ii, eo))
					{
						defaultRow = ii;
					}
					ii++;
				}
			}
			else
			{
				this.spreadRelation.RowCount = 0;
			}

			// A placeholder row with a null Tag always comes last. It stands for a row not yet
			// added.
			this.spreadRelation.RowCount += 1;
			// Example: three fetched objects with no default give RowCount 4, and the placeholder
			// at index 3 is selected below.
			this.spreadRelation.Cells[this.spreadRelation.RowCount - 1, 0].Value = "<new>";

			// When LoadRow reports no default row, the placeholder is selected.
			if (defaultRow == -1)
			{
				defaultRow = this.spreadRelation.RowCount - 1;
			}

			// Column 1 is selected because column 0 is the delete column.
			this.spreadRelation.ActiveRowIndex = defaultRow;
			this.spreadRelation.AddSelection (defaultRow, 1, 1, 1);
			this.spreadRelation.ShowRow(defaultRow, VerticalPosition.Top);

			// The panel controls are filled from the selected row.
			this.UpdateControlsFromRow (defaultRow, (IEntityObject)this.spreadRelation.Rows[defaultRow].Tag);
		}

		// derived classes can override this
		protected virtual void LoadHideData()
		{
			IEntityObject eo = BaseNameEntityObject;
			ObjectContext objectContext = eo.Context;

			// With no care team chosen, the group is disabled and nothing is looked up. Only the
			// first matching hide record is used. With no match, the controls keep their current
			// values.
			if (findClinicCenter.SelectedGuid == Guid.Empty)
			{
				groupClinicCenter.Enabled = false;
			}
			else
			{
				ObjectFactory hideFactory = ControlFindKdbBase.GetHideObjectFactory (objectContext, ControlFindKdbBase.HideType.ClinicCenter, this.BaseHideName);
				// The filter uses the uid column derived from BaseHideName, for example
				// "ReferralUid = {0} AND ClinicCenterUid = {1}".
				IList list = hideFactory.Find (this.BaseHideName + "Uid = {0} AND ClinicCenterUid = {1}", eo.PrimaryKeyValues[0], findClinicCenter.SelectedGuid);
				if (list.Count > 0)
				{
					IEntityObject hideEo = (IEntityObject)list[0];
					// The casts require the hide record's Name to be a string and Hide to be a
					// non-null bool.
					this.textClinicCenterName.Text = (string)hideEo.GetProperty ("Name");
					this.checkClinicCenterHide.Checked = (bool)hideEo.GetProperty ("Hide");
				}
			}

			if (findProvider.SelectedGuid == Guid.Empty)
			{
				groupProvider.Enabled = false;
			}
			else
			{
				ObjectFactory hideFactory = ControlFindKdbBase.GetHideObjectFactory (objectContext, ControlFindKdbBase.HideType.Provider, this.BaseHideName);
				IList list = hideFactory.Find (this.BaseHideName + "Uid = {0} AND ProviderUid = {1}", eo.PrimaryKeyValues[0], findProvider.SelectedGuid);
				if (list.Count > 0)
				{
					IEntityObject hideEo = (IEntityObject)list[0];
					this.textProviderName.Text = (string)hideEo.GetProperty ("Name");
					this.checkProviderHide.Checked = (bool)hideEo.GetProperty ("Hide");
				}
			}

		}

		// derived classes can override this
		protected virtual void SaveHideData(ObjectContext objectContext, Guid uid)
		{
			Guid clinicCenterUid = this.findClinicCenter.SelectedGuid;
			Guid providerUid = this.findProvider.SelectedGuid;
			// Hide records are written only for a care team or provider that was actually chosen.
			if (clinicCenterUid != Guid.Empty)
			{
				// The uid column name and the current panel values are passed, so the stored name
				// and hide flag match what the user sees.
				ControlFindKdbBase.UpdateKdbHide (objectContext, ControlFindKdbBase.HideType.ClinicCenter, this.BaseHideName, this.BaseHideName + "Uid", uid, clinicCenterUid, this.checkClinicCenterHide.Checked, this.textClinicCenterName.Text);
			}
			if (providerUid != Guid.Empty)
			{
				ControlFindKdbBase.UpdateKdbHide (objectContext, ControlFindKdbBase.HideType.Provider, this.BaseHideName, this.BaseHideName + "Uid", uid, providerUid, this.checkProviderHide.Checked, this.textProviderName.Text);
			}
		}

        // derived classes can override this
        protected virtual bool UpdateRow(bool onClosing)
		{
			// The committed row is the active row, which is the one last loaded into the panel by
			// a click, LoadGrid or a duplicate jump.
			ObjectContext objectContext = this.DataObject.Context;
			int row = spreadRelation.ActiveRowIndex;
			IEntityObject eo = (IEntityObject)spreadRelation.Rows[row].Tag;

			// Nothing was edited in the panel since the row was loaded, so there is nothing to
			// commit.
			if (!this.panelRelation.Modified)
			{
				return true;
			}

			// Only required controls inside the relation panel are checked here; the rest of the
			// form is checked by the base save.
			if (!DOControlUtility.ValidateRequired (this.panelRelation.Controls))
			{
                return false;
			}
			
			if (eo == null)
			{
				// see if row already exists.  It would be a duplicate
				for (int ii = 0; ii <= spreadRelation.RowCount - 2; ii++)
				{
					IEntityObject eoTemp = (IEntityObject)spreadRelation.Rows[ii].Tag;
					if (this.IsDuplicateRow (eoTemp))
					{
						if (MessageBox.Show (this, "Each of the rows must be unique.  A duplicate row was detected.  Do you want to select this row.", "Duplidate Error", MessageBoxButtons.YesNo) == DialogResult.Yes)
						{
                            spreadRelation.ActiveRowIndex = ii;
                            spreadRelation.AddSelection(ii, 1, 1, 1);
                            spreadRelation.ShowRow(ii, VerticalPosition.Top);
                            this.UpdateControlsFromRow(ii, eoTemp);
						}
                        // The new row is rejected whether or not the user chooses to jump to the
                        // duplicate.
                        return false;
					}
				}
                
			}

			// Overrides get null for the placeholder row. The base version does nothing.
			this.UpdateRowFromControls (eo);
            // Committing the placeholder appends a fresh placeholder, so one always remains last.
            if (eo == null)
            {
                this.spreadRelation.RowCount += 1;
                this.spreadRelation.Cells[this.spreadRelation.RowCount - 1, 0].Value = "<New>";
            }
            else
            {
                // Refreshes the edited row's cells from the entity. The default-row result is
                // ignored here.
                this.LoadRow (row, eo);
            }
            return true;
		}

		// derived classes should override
		protected virtual void UpdateControlsFromRow(int row, IEntityObject eo)
		{
			// Null means the placeholder row, so the panel is cleared for a new entry.
			if (eo == null)
			{
				this.textClinicCenterName.Text = "";
				this.checkClinicCenterHide.Checked = false;
				this.textProviderName.Text = "";
				this.checkProviderHide.Checked = false;
			}
			else
			{
				// Cells are read by column label, so derived grids must use these exact labels. An
				// empty hide cell counts as unchecked.
				this.textClinicCenterName.Text = (string)this.spreadRelation.GetCell(row, "Care Team Name").Value;
				if (this.spreadRelation.GetCell(row, "Care Team Hide").Value == null)
				{
                    this.checkClinicCenterHide.Checked = false;
				}
				else
				{
					this.checkClinicCenterHide.Checked = (bool)this.spreadRelation.GetCell(row, "Care Team Hide").Value;
				}
				this.textProviderName.Text = (string)this.spreadRelation.GetCell(row, "Provider Name").Value;
				if (this.spreadRelation.GetCell(row, "Provider Hide").Value == null)
				{
                    this.checkProviderHide.Checked = false;
				}
				else
				{
					this.checkProviderHide.Checked = (bool)this.spreadRelation.GetCell(row, "Provider Hide").Value;
				}
			}
			// Filling the controls must not count as an edit, or UpdateRow would commit it.
			this.panelRelation.Modified = false;
		}

		// derived classes should override
		protected virtual void UpdateRowFromControls(IEntityObject eo)
		{
		}

		// derived classes should override
		protected virtual void CopyEntityObject(Guid primaryUid, IEntityObject eo)
		{
		}
		
		// derived classes should override
        protected virtual bool IsDuplicateRow(IEntityObject eo)
		{
			// The base never reports a duplicate, so UpdateRow's scan accepts every new row.
			return false;
		}

		// returns true if found default row
		protected virtual bool LoadRow(int row, IEntityObject eo)
		{
			// The Tag holds the entity, and null marks the placeholder. Only columns whose Tag is
			// a non-empty property path are filled.
			this.spreadRelation.Rows[row].Tag = eo;
			// Columns are checked by Tag, so the delete column is skipped unless it is given a
			// Tag.
			for(int ii = 0; ii < this.spreadRelation.Columns.Count; ii++)
			{
				object tag = this.spreadRelation.Columns[ii].Tag;
				if (tag is string && ! Uty.IsStringEmpty ((string)tag))
				{
					this.spreadRelation.SetCellValue (row, ii, eo.GetPropertyPath ((string)tag, false));
				}
			}
			// Returning true makes this row the default selection in LoadGrid. The base version
			// never does.
			return false;
		}

		#endregion
        
        #region PrmDOControl Overridden Methods

        /// <summary>
        /// Fetches the whole graph through the given stored procedure, passing the care team and
        /// provider from the form's context, or Guid.Empty when the context has none. Returns null
        /// when there is no uid or no procedure name.
        /// </summary>
        public override PrmDataObject LoadDataObject(ObjectContext objectContext, string storedProcedure, Type businessObjectType, Guid guid)
        {
            // Both conditions are needed. With an empty uid or no procedure, null is returned and
            // no handler is subscribed.
            if (guid != Guid.Empty &&!Uty.IsStringEmpty(storedProcedure))
            {
                this.ParentDOForm.DoneLoadingFormData += new EventHandler(this.ControlKdbBase_DoneLoadingFormData);

                // we need to determine PGUid and CCUid prior to loading b/c we may need it to calc listUid and PCCUid

                Guid clinicCenterUid = Guid.Empty;
                Guid providerUid = Guid.Empty;
                // Context entries are ControlContextValue objects whose Value must be a Guid.
                if (this.ParentForm.ControlContext["ClinicCenterUid"] != null)
                {
                    clinicCenterUid = (Guid)((ControlContextValue)this.ParentForm.ControlContext["ClinicCenterUid"]).Value;
                }
                if (this.ParentForm.ControlContext["ProviderUid"] != null)
                {
                    providerUid = (Guid)((ControlContextValue)this.ParentForm.ControlContext["ProviderUid"]).Value;
                }
                // The care team and provider go to the procedure even when they are Guid.Empty.
                IEntityObject eo = objectContext.FetchObjectGraph<IEntityObject>(storedProcedure, "@uid", guid, "@ClinicCenterUid", clinicCenterUid, "@ProviderUid", providerUid);
                // This stays set only during form loading. The DoneLoadingFormData handler added
                // above clears it again.
                objectContext.MarkAllAsLoaded = true;
                return new PrmDataObject((IGeneralObject)eo);
            }
            return null;
        }

        /// <summary>
        /// Exposes the name box to the base control under its general name.
        /// </summary>
        public override PrmTextBox NameTextBox
        {
            get { return this.textName; }
        }

        public override PrmCheckBox UserDefinedCheckBox
        {
            get { return this.checkUserDefined; }
        }

        #endregion
        
    }
}
