/*
 * Provides an editing control for a note filter record, built on the generic list editor it
 * inherits. The designer code lays out two option groups, each tied to a data column through
 * ColumnName and ControlContextKey. One group holds the incomplete-note options: a user lookup and
 * two checkboxes. The other holds the approval-note options: two provider lookups and three
 * approval-status radio buttons. Two top-level checkboxes, ShowIncomplete and ShowApproval, enable
 * or disable their groups. LoadData re-applies those enable states after the base load, and
 * SaveData refuses to save unless at least one of the two is checked.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    /// <summary>
    /// Control for managing the data in the NoteFilter object.
    /// </summary>
    public class ControlNoteFilter : ControlGenericList
    {
        #region Declarations

        #region Components

        /// <summary>
        /// Container that owns the two group boxes, since both are constructed with it; Dispose
        /// releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #region Check Boxes
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox _checkBoxIncompleteScheduled;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox _checkBoxIncompleteLastModified;
        #endregion
        #region Labels
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelApprovingProvider;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelApprovalStatus;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelUsers;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelForwardingProvider;
        #endregion Labels
        #region Find Text Controls
        /// <summary>
        /// Multi-select lookups keep their picks through the RelationTable named in the designer,
        /// such as NoteFilterUserNoteFilter for users.
        /// </summary>
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl _findTextUsers;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl _findTextApprovingProvider;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl _findTextForwardingProvider;
        #endregion
        #region Group Boxes
        private cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox _groupBoxIncompleteNotes;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox _checkBoxIncompleteNotesFilter;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox _checkBoxApprovalNotesFilter;
        private cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox _groupBoxApprovalNotes;
        #endregion
        #region Radio Buttons
        /// <summary>
        /// All three radio buttons bind the ApprovalStatus column; the selected one supplies its
        /// ColumnValue: "True" for awaiting approval, "False" for approved, and the text "null" for
        /// all approval notes.
        /// </summary>
        private PrmRadioButton _radioButtonAwaitingApproval;
        private PrmRadioButton _radioButtonApproved;
        private PrmRadioButton _radioButtonAllApprovalNotes;
        #endregion
        #endregion Components
        #region Data Objects
        /// <summary>
        /// Typed view of the bound data object, assigned in InitDOControl and null before that
        /// call.
        /// </summary>
        private ListNoteFilter _noteFilter;
        #endregion Data Objects
        #endregion Declarations

        #region Constructors / Destructors

        public ControlNoteFilter()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {

            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this._labelUsers = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._findTextUsers = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this._checkBoxIncompleteScheduled = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this._checkBoxIncompleteLastModified = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this._groupBoxIncompleteNotes = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this._checkBoxIncompleteNotesFilter = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this._checkBoxApprovalNotesFilter = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this._groupBoxApprovalNotes = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this._findTextForwardingProvider = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this._labelForwardingProvider = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._radioButtonAllApprovalNotes = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this._radioButtonApproved = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this._radioButtonAwaitingApproval = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this._labelApprovalStatus = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._findTextApprovingProvider = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this._labelApprovingProvider = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textExternalID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxNotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findTextUsers)).BeginInit();
            this._groupBoxIncompleteNotes.SuspendLayout();
            this._groupBoxApprovalNotes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._findTextForwardingProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findTextApprovingProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // _textBoxName
            // 
            this._textBoxName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this._textBoxName.Location = new System.Drawing.Point(64, 32);
            this._textBoxName.Size = new System.Drawing.Size(384, 20);
            // 
            // _textExternalID
            // 
            this._textExternalID.Location = new System.Drawing.Point(64, 4);
            // 
            // _checkBoxInactive
            // 
            this._checkBoxInactive.Location = new System.Drawing.Point(4, 448);
            this._checkBoxInactive.TabIndex = 6;
            // 
            // _textBoxNotes
            // 
            this._textBoxNotes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this._textBoxNotes.Location = new System.Drawing.Point(64, 60);
            this._textBoxNotes.Size = new System.Drawing.Size(384, 40);
            this._textBoxNotes.TabIndex = 2;
            // 
            // _labelUsers
            // 
            this._labelUsers.AutoSize = true;
            this._labelUsers.Location = new System.Drawing.Point(12, 20);
            this._labelUsers.Name = "_labelUsers";
            this._labelUsers.Size = new System.Drawing.Size(55, 17);
            this._labelUsers.TabIndex = 13;
            this._labelUsers.Text = "User(s)";
            this._labelUsers.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _findTextUsers
            // 
            this._findTextUsers.BackColor = System.Drawing.SystemColors.Control;
            this._findTextUsers.ColumnName = "UserUid";
            this._findTextUsers.ControlContextKey = "UserUid";
            this._findTextUsers.DisplayOrderColumn = null;
            this._findTextUsers.FindTableName = "ViewFindUser";
            this._findTextUsers.Label = this._labelUsers;
            this._findTextUsers.Location = new System.Drawing.Point(74, 20);
            this._findTextUsers.Modified = true;
            this._findTextUsers.MultiSelect = true;
            this._findTextUsers.Name = "_findTextUsers";
            this._findTextUsers.RelationTable = "NoteFilterUserNoteFilter";
            this._findTextUsers.Size = new System.Drawing.Size(364, 20);
            this._findTextUsers.TabIndex = 3;
            this._findTextUsers.ToolTipText = "";
            // 
            // _checkBoxIncompleteScheduled
            // 
            this._checkBoxIncompleteScheduled.AutoSize = true;
            this._checkBoxIncompleteScheduled.ColumnName = "IncompleteScheduled";
            this._checkBoxIncompleteScheduled.ControlContextKey = "IncompleteScheduled";
            this._checkBoxIncompleteScheduled.Location = new System.Drawing.Point(12, 48);
            this._checkBoxIncompleteScheduled.Name = "_checkBoxIncompleteScheduled";
            this._checkBoxIncompleteScheduled.Size = new System.Drawing.Size(412, 22);
            this._checkBoxIncompleteScheduled.TabIndex = 4;
            this._checkBoxIncompleteScheduled.Text = "Include incomplete notes created by user(s) specified above";
            // 
            // _checkBoxIncompleteLastModified
            // 
            this._checkBoxIncompleteLastModified.AutoSize = true;
            this._checkBoxIncompleteLastModified.ColumnName = "IncompleteLastModified";
            this._checkBoxIncompleteLastModified.ControlContextKey = "IncompleteLastModified";
            this._checkBoxIncompleteLastModified.Location = new System.Drawing.Point(12, 76);
            this._checkBoxIncompleteLastModified.Name = "_checkBoxIncompleteLastModified";
            this._checkBoxIncompleteLastModified.Size = new System.Drawing.Size(443, 22);
            this._checkBoxIncompleteLastModified.TabIndex = 5;
            this._checkBoxIncompleteLastModified.Text = "Include incomplete notes last modified by user(s) specified above";
            // 
            // _groupBoxIncompleteNotes
            // 
            this._groupBoxIncompleteNotes.Controls.Add(this._checkBoxIncompleteLastModified);
            this._groupBoxIncompleteNotes.Controls.Add(this._labelUsers);
            this._groupBoxIncompleteNotes.Controls.Add(this._findTextUsers);
            this._groupBoxIncompleteNotes.Controls.Add(this._checkBoxIncompleteScheduled);
            this._groupBoxIncompleteNotes.Location = new System.Drawing.Point(7, 132);
            this._groupBoxIncompleteNotes.Name = "_groupBoxIncompleteNotes";
            this._groupBoxIncompleteNotes.Size = new System.Drawing.Size(466, 104);
            this._groupBoxIncompleteNotes.TabIndex = 14;
            this._groupBoxIncompleteNotes.TabStop = false;
            // 
            // _checkBoxIncompleteNotesFilter
            // 
            this._checkBoxIncompleteNotesFilter.AutoSize = true;
            this._checkBoxIncompleteNotesFilter.ColumnName = "ShowIncomplete";
            this._checkBoxIncompleteNotesFilter.ControlContextKey = "ShowIncomplete";
            this._checkBoxIncompleteNotesFilter.Location = new System.Drawing.Point(5, 109);
            this._checkBoxIncompleteNotesFilter.Name = "_checkBoxIncompleteNotesFilter";
            this._checkBoxIncompleteNotesFilter.Size = new System.Drawing.Size(177, 22);
            this._checkBoxIncompleteNotesFilter.TabIndex = 15;
            this._checkBoxIncompleteNotesFilter.Text = "Filter Incomplete Notes";
            this._checkBoxIncompleteNotesFilter.CheckedChanged += new System.EventHandler(this._checkBoxIncompleteNotesFilter_CheckedChanged);
            // 
            // _checkBoxApprovalNotesFilter
            // 
            this._checkBoxApprovalNotesFilter.AutoSize = true;
            this._checkBoxApprovalNotesFilter.ColumnName = "ShowApproval";
            this._checkBoxApprovalNotesFilter.ControlContextKey = "ShowApproval";
            this._checkBoxApprovalNotesFilter.Location = new System.Drawing.Point(5, 247);
            this._checkBoxApprovalNotesFilter.Name = "_checkBoxApprovalNotesFilter";
            this._checkBoxApprovalNotesFilter.Size = new System.Drawing.Size(165, 22);
            this._checkBoxApprovalNotesFilter.TabIndex = 16;
            this._checkBoxApprovalNotesFilter.Text = "Filter Approval Notes";
            this._checkBoxApprovalNotesFilter.CheckedChanged += new System.EventHandler(this._checkBoxApprovalNotesFilter_CheckedChanged);
            // 
            // _groupBoxApprovalNotes
            // 
            this._groupBoxApprovalNotes.Controls.Add(this._findTextForwardingProvider);
            this._groupBoxApprovalNotes.Controls.Add(this._labelForwardingProvider);
            this._groupBoxApprovalNotes.Controls.Add(this._radioButtonAllApprovalNotes);
            this._groupBoxApprovalNotes.Controls.Add(this._radioButtonApproved);
            this._groupBoxApprovalNotes.Controls.Add(this._radioButtonAwaitingApproval);
            this._groupBoxApprovalNotes.Controls.Add(this._labelApprovalStatus);
            this._groupBoxApprovalNotes.Controls.Add(this._findTextApprovingProvider);
            this._groupBoxApprovalNotes.Controls.Add(this._labelApprovingProvider);
            this._groupBoxApprovalNotes.Location = new System.Drawing.Point(7, 272);
            this._groupBoxApprovalNotes.Name = "_groupBoxApprovalNotes";
            this._groupBoxApprovalNotes.Size = new System.Drawing.Size(466, 164);
            this._groupBoxApprovalNotes.TabIndex = 17;
            this._groupBoxApprovalNotes.TabStop = false;
            // 
            // _findTextForwardingProvider
            // 
            this._findTextForwardingProvider.BackColor = System.Drawing.SystemColors.Control;
            this._findTextForwardingProvider.ColumnName = "ApproverUid";
            this._findTextForwardingProvider.ControlContextKey = "ApproverUid";
            this._findTextForwardingProvider.DisplayOrderColumn = null;
            this._findTextForwardingProvider.FindTableName = "ViewProvider";
            this._findTextForwardingProvider.Label = this._labelForwardingProvider;
            this._findTextForwardingProvider.Location = new System.Drawing.Point(216, 20);
            this._findTextForwardingProvider.MultiSelect = true;
            this._findTextForwardingProvider.Name = "_findTextForwardingProvider";
            this._findTextForwardingProvider.RelationTable = "NoteFilterApproverNoteFilter";
            this._findTextForwardingProvider.Size = new System.Drawing.Size(243, 20);
            this._findTextForwardingProvider.TabIndex = 7;
            this._findTextForwardingProvider.ToolTipText = "";
            // 
            // _labelForwardingProvider
            // 
            this._labelForwardingProvider.AutoSize = true;
            this._labelForwardingProvider.Location = new System.Drawing.Point(8, 21);
            this._labelForwardingProvider.Name = "_labelForwardingProvider";
            this._labelForwardingProvider.Size = new System.Drawing.Size(202, 17);
            this._labelForwardingProvider.TabIndex = 6;
            this._labelForwardingProvider.Text = "Forwarded to Cosign Providers";
            this._labelForwardingProvider.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _radioButtonAllApprovalNotes
            // 
            this._radioButtonAllApprovalNotes.AutoSize = true;
            this._radioButtonAllApprovalNotes.AutoUseParentDataObject = false;
            this._radioButtonAllApprovalNotes.ColumnName = "ApprovalStatus";
            this._radioButtonAllApprovalNotes.ColumnValue = "null";
            this._radioButtonAllApprovalNotes.ControlContextKey = "ApprovalStatus";
            this._radioButtonAllApprovalNotes.Location = new System.Drawing.Point(181, 132);
            this._radioButtonAllApprovalNotes.Name = "_radioButtonAllApprovalNotes";
            this._radioButtonAllApprovalNotes.Size = new System.Drawing.Size(148, 22);
            this._radioButtonAllApprovalNotes.TabIndex = 5;
            this._radioButtonAllApprovalNotes.Text = "All Approval Notes";
            // 
            // _radioButtonApproved
            // 
            this._radioButtonApproved.AutoSize = true;
            this._radioButtonApproved.AutoUseParentDataObject = false;
            this._radioButtonApproved.ColumnName = "ApprovalStatus";
            this._radioButtonApproved.ColumnValue = "False";
            this._radioButtonApproved.ControlContextKey = "ApprovalStatus";
            this._radioButtonApproved.Location = new System.Drawing.Point(181, 104);
            this._radioButtonApproved.Name = "_radioButtonApproved";
            this._radioButtonApproved.Size = new System.Drawing.Size(93, 22);
            this._radioButtonApproved.TabIndex = 4;
            this._radioButtonApproved.Text = "Approved";
            // 
            // _radioButtonAwaitingApproval
            // 
            this._radioButtonAwaitingApproval.AutoSize = true;
            this._radioButtonAwaitingApproval.AutoUseParentDataObject = false;
            this._radioButtonAwaitingApproval.ColumnName = "ApprovalStatus";
            this._radioButtonAwaitingApproval.ColumnValue = "True";
            this._radioButtonAwaitingApproval.ControlContextKey = "ApprovalStatus";
            this._radioButtonAwaitingApproval.Location = new System.Drawing.Point(181, 76);
            this._radioButtonAwaitingApproval.Name = "_radioButtonAwaitingApproval";
            this._radioButtonAwaitingApproval.Size = new System.Drawing.Size(144, 22);
            this._radioButtonAwaitingApproval.TabIndex = 3;
            this._radioButtonAwaitingApproval.Text = "Awaiting Approval";
            // 
            // _labelApprovalStatus
            // 
            this._labelApprovalStatus.AutoSize = true;
            this._labelApprovalStatus.Location = new System.Drawing.Point(8, 77);
            this._labelApprovalStatus.Name = "_labelApprovalStatus";
            this._labelApprovalStatus.Size = new System.Drawing.Size(108, 17);
            this._labelApprovalStatus.TabIndex = 2;
            this._labelApprovalStatus.Text = "Approval Status";
            this._labelApprovalStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _findTextApprovingProvider
            // 
            this._findTextApprovingProvider.BackColor = System.Drawing.SystemColors.Control;
            this._findTextApprovingProvider.ColumnName = "ForwarderUid";
            this._findTextApprovingProvider.ControlContextKey = "ForwarderUid";
            this._findTextApprovingProvider.DisplayOrderColumn = null;
            this._findTextApprovingProvider.FindTableName = "ViewProvider";
            this._findTextApprovingProvider.Label = this._labelApprovingProvider;
            this._findTextApprovingProvider.Location = new System.Drawing.Point(216, 48);
            this._findTextApprovingProvider.MultiSelect = true;
            this._findTextApprovingProvider.Name = "_findTextApprovingProvider";
            this._findTextApprovingProvider.RelationTable = "NoteFilterForwarderNoteFilter";
            this._findTextApprovingProvider.Size = new System.Drawing.Size(243, 20);
            this._findTextApprovingProvider.TabIndex = 1;
            this._findTextApprovingProvider.ToolTipText = "";
            // 
            // _labelApprovingProvider
            // 
            this._labelApprovingProvider.AutoSize = true;
            this._labelApprovingProvider.Location = new System.Drawing.Point(8, 49);
            this._labelApprovingProvider.Name = "_labelApprovingProvider";
            this._labelApprovingProvider.Size = new System.Drawing.Size(141, 17);
            this._labelApprovingProvider.TabIndex = 0;
            this._labelApprovingProvider.Text = "Originating Providers";
            this._labelApprovingProvider.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ControlNoteFilter
            // 
            this.Controls.Add(this._groupBoxApprovalNotes);
            this.Controls.Add(this._checkBoxApprovalNotesFilter);
            this.Controls.Add(this._checkBoxIncompleteNotesFilter);
            this.Controls.Add(this._groupBoxIncompleteNotes);
            this.Name = "ControlNoteFilter";
            this.Size = new System.Drawing.Size(481, 472);
            this.Controls.SetChildIndex(this.checkUserDefined, 0);
            this.Controls.SetChildIndex(this._groupBoxIncompleteNotes, 0);
            this.Controls.SetChildIndex(this._checkBoxIncompleteNotesFilter, 0);
            this.Controls.SetChildIndex(this._checkBoxApprovalNotesFilter, 0);
            this.Controls.SetChildIndex(this._groupBoxApprovalNotes, 0);
            this.Controls.SetChildIndex(this._labelID, 0);
            this.Controls.SetChildIndex(this._textExternalID, 0);
            this.Controls.SetChildIndex(this._labelName, 0);
            this.Controls.SetChildIndex(this._textBoxName, 0);
            this.Controls.SetChildIndex(this._labelNotes, 0);
            this.Controls.SetChildIndex(this._textBoxNotes, 0);
            this.Controls.SetChildIndex(this._checkBoxInactive, 0);
            ((System.ComponentModel.ISupportInitialize)(this._textBoxName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textExternalID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxNotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findTextUsers)).EndInit();
            this._groupBoxIncompleteNotes.ResumeLayout(false);
            this._groupBoxIncompleteNotes.PerformLayout();
            this._groupBoxApprovalNotes.ResumeLayout(false);
            this._groupBoxApprovalNotes.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._findTextForwardingProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findTextApprovingProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion Constructors / Destructors

        #region Control Load Methods

        /// <summary>
        /// Initialize the Dataobject Control
        /// </summary>
        public override void InitDOControl(PrmDataObject dataObjectParm)
        {
            base.InitDOControl(dataObjectParm);
            // The cast through object compiles whatever type GO is declared as, but throws
            // InvalidCastException at run time if GO is not a ListNoteFilter.
            this._noteFilter = (ListNoteFilter)(object)this.DataObject.GO;
        }

        /// <summary>
        /// Loading data into the control items defined on it.
        /// </summary>
        public override void LoadData()
        {
            base.LoadData();
            // CheckedChanged fires only when a value actually changes, so the handlers are called
            // directly after base.LoadData to sync group enable states with the loaded checkbox
            // values; the handlers ignore both arguments.
            this._checkBoxIncompleteNotesFilter_CheckedChanged(this, null);
            this._checkBoxApprovalNotesFilter_CheckedChanged(this, null);
        }

        #endregion Control Load Methods

        #region Save Methods
        /// <summary>
        /// Ensures at least one Note Filter Type is selected (ShowApproval or ShowIncomplete)
        /// </summary>
        /// <param name="bBypassRequiredCheck"></param>
        /// <returns></returns>
        public override bool SaveData(bool bBypassRequiredCheck)
        {
                // The save is rejected before base.SaveData is reached, so nothing is saved even
                // when bBypassRequiredCheck is true.
                if (!_checkBoxIncompleteNotesFilter.Checked && !_checkBoxApprovalNotesFilter.Checked)
            {
                MessageBox.Show(this, "At least one Note Filter Type must be enabled to use this Filter!", 
                    "Invalid Filter Options", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return base.SaveData(bBypassRequiredCheck);
        }
        #endregion Save Methods

        #region Event Handlers
        /// <summary>
        /// Enables/disables Incomplete groupbox controls when ShowIncomplete checkbox is changed.
        /// </summary>
        private void _checkBoxIncompleteNotesFilter_CheckedChanged(object sender, EventArgs e)
        {
            // Disabling the group box disables all of its child controls, but their values are
            // left unchanged.
            _groupBoxIncompleteNotes.Enabled = _checkBoxIncompleteNotesFilter.Checked;
        }

        /// <summary>
        /// Enables/disables Approval groupbox controls when ShowApproval checkbox is changed.
        /// </summary>
        private void _checkBoxApprovalNotesFilter_CheckedChanged(object sender, EventArgs e)
        {
            _groupBoxApprovalNotes.Enabled = _checkBoxApprovalNotesFilter.Checked;
        }
        #endregion
    }
}
