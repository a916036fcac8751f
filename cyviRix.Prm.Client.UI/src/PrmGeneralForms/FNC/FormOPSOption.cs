/*
 * Builds a dialog that lets the current user pick which summary sections appear, drag them into
 * order, and set several display and visit flags plus a medication history filter. The constructor
 * only lays out the controls. Init must be called afterwards to fill them from CurrentUser's
 * OPSOrder and OPSOption lists and its OPS settings. On OK, _buttonOK_Click writes the lists back
 * in the same shape Init reads and stores every flag. The terse-style handler keeps the addendum
 * box enabled only while terse style is checked.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.Interfaces;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using Neo.Core;

namespace cyviRix.Prm.Client.UI.PrmGeneralForms.FNC
{
	/// <summary>
	/// Dialog for choosing, ordering and saving the patient summary report options as personal user
	/// settings.
	/// </summary>
	public class FormOPSOption : PrmDOForm
	{
		private PrmButton _buttonCancel;
		private PrmButton _buttonOK;
		/// <summary>
		/// Each item's Tag holds the ListMisc it was built from, and OK reads Val back from that
		/// Tag.
		/// </summary>
		private PrmCheckSelectListBox controlOptionList;
		private PrmCheckBox chkShowIndex;
		private PrmCheckBox terseFormatCheckbox;
		private PrmCheckBox chkAddendumNote;
		private PrmLabel prmLabelMedicationHxFilter;
		/// <summary>
		/// Its SelectedGuid is stored as OPSMedicationHxSortFilterUid, and its ObjectContext is
		/// saved last on OK.
		/// </summary>
		private FindTextControl findTextControlMedicationHxFilter;
		private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox includeStrikeOutVisitsCheckBox;
		private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox includePrivateVisitsCheckBox;
		private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox includeRefillVisitsCheckBox;
		private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox includeLabVisitsCheckBox;
		private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox includeConfidentialCommentsCheckBox;
		/// <summary>
		/// Only the OK and Cancel buttons are created with this container, so disposing it disposes
		/// just those two.
		/// </summary>
		private System.ComponentModel.IContainer components;

		public FormOPSOption()
		{
			// The list and check boxes stay empty until Init runs.
			InitializeComponent();
			SetCaption("Options", "");
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			this.controlOptionList = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckSelectListBox();
			this._buttonCancel = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
			this._buttonOK = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
			this.chkShowIndex = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
			this.terseFormatCheckbox = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
			this.chkAddendumNote = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
			this.findTextControlMedicationHxFilter = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
			this.prmLabelMedicationHxFilter = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.includePrivateVisitsCheckBox = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
			this.includeStrikeOutVisitsCheckBox = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
			this.includeLabVisitsCheckBox = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
			this.includeRefillVisitsCheckBox = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
			this.includeConfidentialCommentsCheckBox = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
			this.toolStripContainer.ContentPanel.SuspendLayout();
			this.toolStripContainer.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.findTextControlMedicationHxFilter)).BeginInit();
			this.SuspendLayout();
			// 
			// toolStripContainer
			// 
			// 
			// toolStripContainer.ContentPanel
			// 
			this.toolStripContainer.BottomToolStripPanelVisible = true;
			this.toolStripContainer.ContentPanel.Controls.Add(this.includeConfidentialCommentsCheckBox);
			this.toolStripContainer.ContentPanel.Controls.Add(this.includeRefillVisitsCheckBox);
			this.toolStripContainer.ContentPanel.Controls.Add(this.includeLabVisitsCheckBox);
			this.toolStripContainer.ContentPanel.Controls.Add(this.includeStrikeOutVisitsCheckBox);
			this.toolStripContainer.ContentPanel.Controls.Add(this.includePrivateVisitsCheckBox);
			this.toolStripContainer.ContentPanel.Controls.Add(this.prmLabelMedicationHxFilter);
			this.toolStripContainer.ContentPanel.Controls.Add(this.findTextControlMedicationHxFilter);
			this.toolStripContainer.ContentPanel.Controls.Add(this.chkAddendumNote);
			this.toolStripContainer.ContentPanel.Controls.Add(this.terseFormatCheckbox);
			this.toolStripContainer.ContentPanel.Controls.Add(this.controlOptionList);
			this.toolStripContainer.ContentPanel.Controls.Add(this._buttonCancel);
			this.toolStripContainer.ContentPanel.Controls.Add(this._buttonOK);
			this.toolStripContainer.ContentPanel.Controls.Add(this.chkShowIndex);
			this.toolStripContainer.ContentPanel.Size = new System.Drawing.Size(712, 433);
			this.toolStripContainer.LeftToolStripPanelVisible = true;
			this.toolStripContainer.RightToolStripPanelVisible = true;
			this.toolStripContainer.Size = new System.Drawing.Size(712, 480);
			this.toolStripContainer.TopToolStripPanelVisible = true;
			// 
			// controlOptionList
			// 
			this.controlOptionList.AllowDragDrop = true;
			this.controlOptionList.AllowOrdering = true;
			this.controlOptionList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.controlOptionList.BackColor = System.Drawing.SystemColors.Control;
			this.controlOptionList.Location = new System.Drawing.Point(13, 7);
			this.controlOptionList.MinColumnWidth = 150;
			this.controlOptionList.Name = "controlOptionList";
			this.controlOptionList.Size = new System.Drawing.Size(688, 318);
			this.controlOptionList.TabIndex = 11;
			this.controlOptionList.UseExpandButton = true;
			// 
			// _buttonCancel
			// 
			this._buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this._buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this._buttonCancel.Location = new System.Drawing.Point(646, 413);
			this._buttonCancel.Name = "_buttonCancel";
			this._buttonCancel.Size = new System.Drawing.Size(64, 21);
			this._buttonCancel.TabIndex = 9;
			this._buttonCancel.Text = "&Cancel";
			// 
			// _buttonOK
			// 
			this._buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this._buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this._buttonOK.Location = new System.Drawing.Point(576, 413);
			this._buttonOK.Name = "_buttonOK";
			this._buttonOK.Size = new System.Drawing.Size(64, 21);
			this._buttonOK.TabIndex = 8;
			this._buttonOK.Text = "&OK";
			this._buttonOK.Click += new System.EventHandler(this._buttonOK_Click);
			// 
			// chkShowIndex
			// 
			this.chkShowIndex.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.chkShowIndex.AutoSize = true;
			this.chkShowIndex.ColumnName = null;
			this.chkShowIndex.ControlContextKey = null;
			this.chkShowIndex.Location = new System.Drawing.Point(13, 331);
			this.chkShowIndex.Name = "chkShowIndex";
			this.chkShowIndex.Size = new System.Drawing.Size(88, 18);
			this.chkShowIndex.TabIndex = 10;
			this.chkShowIndex.Text = "Show Index";
			// 
			// terseFormatCheckbox
			// 
			this.terseFormatCheckbox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.terseFormatCheckbox.AutoSize = true;
			this.terseFormatCheckbox.ColumnName = null;
			this.terseFormatCheckbox.ControlContextKey = null;
			this.terseFormatCheckbox.Location = new System.Drawing.Point(110, 331);
			this.terseFormatCheckbox.Name = "terseFormatCheckbox";
			this.terseFormatCheckbox.Size = new System.Drawing.Size(150, 18);
			this.terseFormatCheckbox.TabIndex = 12;
			this.terseFormatCheckbox.Text = "Show Terse Descriptions";
			this.terseFormatCheckbox.CheckedChanged += new System.EventHandler(this.terseFormatCheckbox_CheckedChanged);
			// 
			// chkAddendumNote
			// 
			this.chkAddendumNote.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.chkAddendumNote.AutoSize = true;
			this.chkAddendumNote.ColumnName = null;
			this.chkAddendumNote.ControlContextKey = null;
			this.chkAddendumNote.Location = new System.Drawing.Point(266, 331);
			this.chkAddendumNote.Name = "chkAddendumNote";
			this.chkAddendumNote.Size = new System.Drawing.Size(139, 18);
			this.chkAddendumNote.TabIndex = 13;
			this.chkAddendumNote.Text = "Show Addendum Note";
			// 
			// findTextControlMedicationHxFilter
			// 
			this.findTextControlMedicationHxFilter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.findTextControlMedicationHxFilter.BackColor = System.Drawing.SystemColors.Control;
			this.findTextControlMedicationHxFilter.ColumnName = null;
			this.findTextControlMedicationHxFilter.FindTableName = "EditListFilter";
			this.findTextControlMedicationHxFilter.Label = this.prmLabelMedicationHxFilter;
			this.findTextControlMedicationHxFilter.Location = new System.Drawing.Point(119, 363);
			this.findTextControlMedicationHxFilter.Name = "findTextControlMedicationHxFilter";
			this.findTextControlMedicationHxFilter.Size = new System.Drawing.Size(300, 25);
			this.findTextControlMedicationHxFilter.TabIndex = 14;
			// 
			// prmLabelMedicationHxFilter
			// 
			this.prmLabelMedicationHxFilter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.prmLabelMedicationHxFilter.AutoSize = true;
			this.prmLabelMedicationHxFilter.Location = new System.Drawing.Point(10, 363);
			this.prmLabelMedicationHxFilter.Name = "prmLabelMedicationHxFilter";
			this.prmLabelMedicationHxFilter.Size = new System.Drawing.Size(100, 13);
			this.prmLabelMedicationHxFilter.TabIndex = 15;
			this.prmLabelMedicationHxFilter.Text = "Medication Hx Filter";
			this.prmLabelMedicationHxFilter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// includePrivateVisitsCheckBox
			// 
			this.includePrivateVisitsCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.includePrivateVisitsCheckBox.AutoSize = true;
			this.includePrivateVisitsCheckBox.Location = new System.Drawing.Point(13, 394);
			this.includePrivateVisitsCheckBox.Name = "includePrivateVisitsCheckBox";
			this.includePrivateVisitsCheckBox.Size = new System.Drawing.Size(130, 18);
			this.includePrivateVisitsCheckBox.TabIndex = 16;
			this.includePrivateVisitsCheckBox.Text = "Include Private Visits";
			this.includePrivateVisitsCheckBox.UseVisualStyleBackColor = true;
			// 
			// includeStrikeOutVisitsCheckBox
			// 
			this.includeStrikeOutVisitsCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.includeStrikeOutVisitsCheckBox.AutoSize = true;
			this.includeStrikeOutVisitsCheckBox.Location = new System.Drawing.Point(149, 394);
			this.includeStrikeOutVisitsCheckBox.Name = "includeStrikeOutVisitsCheckBox";
			this.includeStrikeOutVisitsCheckBox.Size = new System.Drawing.Size(144, 18);
			this.includeStrikeOutVisitsCheckBox.TabIndex = 17;
			this.includeStrikeOutVisitsCheckBox.Text = "Include Strike Out Visits";
			this.includeStrikeOutVisitsCheckBox.UseVisualStyleBackColor = true;
			// 
			// includeLabVisitsCheckBox
			// 
			this.includeLabVisitsCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.includeLabVisitsCheckBox.AutoSize = true;
			this.includeLabVisitsCheckBox.Location = new System.Drawing.Point(299, 394);
			this.includeLabVisitsCheckBox.Name = "includeLabVisitsCheckBox";
			this.includeLabVisitsCheckBox.Size = new System.Drawing.Size(115, 18);
			this.includeLabVisitsCheckBox.TabIndex = 18;
			this.includeLabVisitsCheckBox.Text = "Include Lab Visits";
			this.includeLabVisitsCheckBox.UseVisualStyleBackColor = true;
			// 
			// includeRefillVisitsCheckBox
			// 
			this.includeRefillVisitsCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.includeRefillVisitsCheckBox.AutoSize = true;
			this.includeRefillVisitsCheckBox.Location = new System.Drawing.Point(420, 394);
			this.includeRefillVisitsCheckBox.Name = "includeRefillVisitsCheckBox";
			this.includeRefillVisitsCheckBox.Size = new System.Drawing.Size(120, 18);
			this.includeRefillVisitsCheckBox.TabIndex = 19;
			this.includeRefillVisitsCheckBox.Text = "Include Refill Visits";
			this.includeRefillVisitsCheckBox.UseVisualStyleBackColor = true;
			// 
			// includeConfidentialCommentsCheckBox
			// 
			this.includeConfidentialCommentsCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.includeConfidentialCommentsCheckBox.AutoSize = true;
			this.includeConfidentialCommentsCheckBox.Location = new System.Drawing.Point(411, 331);
			this.includeConfidentialCommentsCheckBox.Name = "includeConfidentialCommentsCheckBox";
			this.includeConfidentialCommentsCheckBox.Size = new System.Drawing.Size(230, 18);
			this.includeConfidentialCommentsCheckBox.TabIndex = 20;
			this.includeConfidentialCommentsCheckBox.Text = "Include Confidential Comments From Visits";
			this.includeConfidentialCommentsCheckBox.UseVisualStyleBackColor = true;
			// 
			// FormOPSOption
			// 
			this.AutoFireLoadSave = false;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(712, 480);
			this.MinimumSize = new System.Drawing.Size(600, 433);
			this.Name = "FormOPSOption";
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
			this.toolStripContainer.ContentPanel.ResumeLayout(false);
			this.toolStripContainer.ContentPanel.PerformLayout();
			this.toolStripContainer.ResumeLayout(false);
			this.toolStripContainer.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.findTextControlMedicationHxFilter)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Loads all controls from the current user's settings. The constructor does not call this.
		/// </summary>
		public void Init()
		{
			// The displayed items come from the "OPSOrder" entries, while "OPSOption" entries are
			// used only to build the default check list.
			ListMiscFactory factory = new ListMiscFactory(ObjectContext);
			IEntityObjectList<ListMisc> preOptionList = factory.Find("ListType = {0}", "OPSOrder");

			// Holds Val strings in the saved order. A null list is treated as empty, so every
			// entry keeps its stored DisplayOrder.
			ArrayList preOptionOrder = PrmApplication.ApplicationContext.CurrentUser.OPSOrder;
			if (preOptionOrder == null)
			{
				preOptionOrder = new ArrayList();
			}

			// Each saved value gets its list position as DisplayOrder. For example, a saved order
			// [B, A] gives B 0 and A 1. Saved values with no matching entry are skipped, and
			// entries missing from the saved order keep their stored DisplayOrder.
			for (int i = 0; i < preOptionOrder.Count; i++)
			{
				ListMisc listMisc = preOptionList.FindFirst("Val = {0}", preOptionOrder[i]);
				if (listMisc != null)
				{
					// Convert.ToInt16 throws OverflowException if the saved order has more than
					// 32767 values.
					listMisc.DisplayOrder = Convert.ToInt16(i);
				}
			}
			// Saved positions start at 0, so unsaved entries with stored orders may interleave
			// with them. For example, saved [B, A] gives B 0 and A 1, and an unsaved C with a
			// stored 5 sorts after both.
			preOptionList.Sort("DisplayOrder", SortDirection.Ascending);

			ArrayList order = PrmApplication.ApplicationContext.CurrentUser.OPSOption;
			// A null or empty saved selection counts as nothing saved, so every "OPSOption" value
			// starts checked. A user who unchecked every section sees all of them checked next
			// time.
			if (order == null || order.Count == 0)
			{
				// Only Vals found in both this list and the "OPSOrder" entries end up checked.
				IEntityObjectList<ListMisc> options = factory.Find("ListType = {0}", "OPSOption");
				order = new ArrayList();

				foreach (ListMisc option in options)
				{
					order.Add(option.Val);
				}
			}

			foreach (ListMisc option in preOptionList)
			{
				// The check state is matched by Val between the "OPSOrder" entries and the saved
				// or default option values.
				bool check = order.IndexOf(option.Val) >= 0;
				// The ListMisc is passed as the item's Tag, which _buttonOK_Click relies on.
				PrmSelectListBoxItem item = new PrmSelectListBoxItem(option.Name, check, false, option);
				controlOptionList.Items.Add(item);
			}


			// Each flag reads false when nothing has been saved for its key.
			chkShowIndex.Checked = PrmApplication.ApplicationContext.CurrentUser.GetSetting<bool>(SettingType.OPS, "ShowIndex", false);
			terseFormatCheckbox.Checked = PrmApplication.ApplicationContext.CurrentUser.GetSetting<bool>(SettingType.OPS, "OPSTerseStyle", false);
			// This must follow the terse-style load: setting terseFormatCheckbox.Checked can fire
			// its handler and clear the addendum box, and the saved addendum value is only applied
			// after that.
			chkAddendumNote.Enabled = terseFormatCheckbox.Checked; // The addendum note setting is only used in terse format.
			chkAddendumNote.Checked = PrmApplication.ApplicationContext.CurrentUser.GetSetting<bool>(SettingType.OPS, "ShowAddendumNote", false);

			string type = "ControlMedicationHxFilter";
			// SubType is empty when the form has no parent.
			string subtype = this.Parent != null ? this.Parent.Name : "";
			// The context entries are added before LoadData is called below.
			findTextControlMedicationHxFilter.ControlContext.Add("SendControlContext", "true", false, false);
			findTextControlMedicationHxFilter.ControlContext.Add("Type", type, false, false);
			findTextControlMedicationHxFilter.ControlContext.Add("SubType", subtype, false, false);
			findTextControlMedicationHxFilter.ControlContext.Add("UserPRMUid", PrmApplication.RuntimeContext.CurrentUserGuid, false, false);
			// Guid.Empty is passed when no filter has been saved.
			findTextControlMedicationHxFilter.LoadData(PrmApplication.ApplicationContext.CurrentUser.GetSetting<Guid>(SettingType.OPS, "OPSMedicationHxSortFilterUid", Guid.Empty));
			includeLabVisitsCheckBox.Checked = PrmApplication.ApplicationContext.CurrentUser.GetSetting<bool>(SettingType.OPS, "IncludeLabVisits", false);
			includePrivateVisitsCheckBox.Checked = PrmApplication.ApplicationContext.CurrentUser.GetSetting<bool>(SettingType.OPS, "IncludePrivateVisits", false);
			includeRefillVisitsCheckBox.Checked = PrmApplication.ApplicationContext.CurrentUser.GetSetting<bool>(SettingType.OPS, "IncludeRefillVisits", false);
			includeStrikeOutVisitsCheckBox.Checked = PrmApplication.ApplicationContext.CurrentUser.GetSetting<bool>(SettingType.OPS, "IncludeStrikeOutVisits", false);
			// This is the only visit setting that defaults to included.
			includeConfidentialCommentsCheckBox.Checked = PrmApplication.ApplicationContext.CurrentUser.GetSetting<bool>(SettingType.OPS, "IncludeVisitConfidentialComments", true);
		}

		/// <summary>
		/// The OK button's DialogResult closes the dialog after this handler returns. Cancel writes
		/// nothing, so CurrentUser keeps its previous settings.
		/// </summary>
		private void _buttonOK_Click(object sender, EventArgs e)
		{
			// The current lists are cleared in place before new ones replace them, so anything
			// else holding these ArrayList objects also sees them empty.
			if (PrmApplication.ApplicationContext.CurrentUser.OPSOrder != null)
			{
				PrmApplication.ApplicationContext.CurrentUser.OPSOrder.Clear();
			}

			if (PrmApplication.ApplicationContext.CurrentUser.OPSOption != null)
			{
				PrmApplication.ApplicationContext.CurrentUser.OPSOption.Clear();
			}

			ArrayList preOrder = new ArrayList();
			ArrayList option = new ArrayList();
			// Every item is recorded in its on-screen order, checked or not, but only checked
			// items go into the option list. Init reads both back in this shape.
			for (int i = 0; i < controlOptionList.Items.Count; i++)
			{
				ListMisc preOption = (ListMisc)controlOptionList.Items[i].Tag;
				// Unchecked items are recorded too, so the next Init restores the full on-screen
				// order and not just the checked sections.
				preOrder.Add(preOption.Val);

				if (controlOptionList.Items[i].IsChecked)
				{
					option.Add(preOption.Val);
				}
			}

			// New lists are assigned rather than refilled. Callers holding the old objects keep
			// the cleared, empty lists.
			PrmApplication.ApplicationContext.CurrentUser.OPSOrder = preOrder;
			PrmApplication.ApplicationContext.CurrentUser.OPSOption = option;
			PrmApplication.ApplicationContext.CurrentUser.SetSetting(SettingType.OPS, "ShowIndex", chkShowIndex.Checked, false);
			PrmApplication.ApplicationContext.CurrentUser.SetSetting(SettingType.OPS, "OPSTerseStyle", terseFormatCheckbox.Checked, false);
			// A disabled addendum box is always saved as false, whatever its check state.
			PrmApplication.ApplicationContext.CurrentUser.SetSetting(SettingType.OPS, "ShowAddendumNote", chkAddendumNote.Enabled && chkAddendumNote.Checked, false);
			// The saved value is whatever SelectedGuid returns for the filter control.
			PrmApplication.ApplicationContext.CurrentUser.SetSetting(SettingType.OPS, "OPSMedicationHxSortFilterUid", findTextControlMedicationHxFilter.SelectedGuid, false);
			PrmApplication.ApplicationContext.CurrentUser.SetSetting(SettingType.OPS, "IncludeLabVisits", includeLabVisitsCheckBox.Checked, false);
			PrmApplication.ApplicationContext.CurrentUser.SetSetting(SettingType.OPS, "IncludePrivateVisits", includePrivateVisitsCheckBox.Checked, false);
			PrmApplication.ApplicationContext.CurrentUser.SetSetting(SettingType.OPS, "IncludeRefillVisits", includeRefillVisitsCheckBox.Checked, false);
			PrmApplication.ApplicationContext.CurrentUser.SetSetting(SettingType.OPS, "IncludeStrikeOutVisits", includeStrikeOutVisitsCheckBox.Checked, false);
			PrmApplication.ApplicationContext.CurrentUser.SetSetting(SettingType.OPS, "IncludeVisitConfidentialComments", includeConfidentialCommentsCheckBox.Checked, false);
			// This runs after every setting above has been set on CurrentUser.
			findTextControlMedicationHxFilter.ObjectContext.SaveChanges(true, 30, null, null);
		}

		/// <summary>
		/// Turning terse style off also unchecks the addendum note.
		/// </summary>
		private void terseFormatCheckbox_CheckedChanged(object sender, EventArgs e)
		{
			// This is the same rule Init applies when it loads the settings.
			chkAddendumNote.Enabled = terseFormatCheckbox.Checked; // The addendum note setting is only used in terse format.
			if (!chkAddendumNote.Enabled)
			{
				// Turning terse style back on leaves the box unchecked, so toggling terse style
				// off and on loses the addendum choice until it is checked again.
				chkAddendumNote.Checked = false;
			}
		}

	}
}
