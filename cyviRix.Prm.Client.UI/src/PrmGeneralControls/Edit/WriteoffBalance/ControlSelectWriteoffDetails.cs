/*
 * Collects the settings for writing off superbill balances: which balances to adjust (insurance,
 * patient or both) and their adjustment credit types, an AR batch, patient and superbill statuses,
 * a superbill note with an optional follow-up flag, and a remark. Every checkbox, lookup and note
 * edit funnels into validateControl, which rebuilds the warning list from scratch and then enables
 * or disables the host form's accept button, the remark entry and the patient status lookup. Init
 * limits which balance checkboxes can be ticked, OnLoad preselects the batch and runs the first
 * real validation, and the host reads the results through the getters at the end of the class.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using cyviRix.FrameworkBO.Services.Financials.Models;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.Interfaces;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;


namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.WriteoffBalance
{
    /// <summary>
    /// All validation state lives in the _warning control's list, keyed by warning text, so that
    /// list alone decides whether the dialog can be accepted.
    /// </summary>
    public class ControlSelectWriteoffDetails : PrmDOUserControl
    {
        /// <summary>
        /// Starts empty rather than null, so validation before any assignment reports "0
        /// superbills".
        /// </summary>
        private List<Guid> _selectedEntityUids = new List<Guid>();
        /// <summary>
        /// Only stored and handed back to the host; nothing in this control reads it.
        /// </summary>
        private AR_SuperbillBalanceWriteoffEntityTypeEnum _selectedEntityType;

        private System.ComponentModel.IContainer components;
        private PrmPanel _wrappingPanel;
        private PrmTextBox _txtActionDescription;
        private FindTextControl _findBatch;
        private PrmLabel _lblBatch;
        private PrmControlWarning _warning;
        private PrmGroupBox _gbxSelectBalancesToAdjust;
        private PrmCheckBox _chkPatientWriteoff;
        private PrmCheckBox _chkInsuranceWriteoff;
        private FindTextControl _findPatientAdjustmentType;
        private FindTextControl _findInsuranceAdjustmentType;
        private FindTextControl _FindPatientStatus;
        private ControlRemarkEntry _controlRemarkEntry;
        private PrmGroupBox prmGroupBoxUpdateSuperbillNote;
        private PrmSpellCheckNote prmSpellCheckNoteSuperbillNote;
        private PrmCheckBox prmCheckBoxFollowUp;
        private FindTextControl _findSuperbillStatus;

        public ControlSelectWriteoffDetails()
        {
            // Must come first, because the lookup fields configured below are created only inside
            // InitializeComponent.
            InitializeComponent();

            // Limits both adjustment-type lookups to credit types of the adjustment transaction
            // type.
            _findInsuranceAdjustmentType.FindTableName = "ListCreditType";
            _findInsuranceAdjustmentType.FindDBAccess.ControlContext.Add("TransactionTypes", ListCreditType.TransactionTypes.Adjustment);
            _findPatientAdjustmentType.FindTableName = "ListCreditType";
            _findPatientAdjustmentType.FindDBAccess.ControlContext.Add("TransactionTypes", ListCreditType.TransactionTypes.Adjustment);
           
        }
        
        /// <summary>
        /// writeoffType gates the two checkboxes, e.g. Patient leaves the insurance checkbox
        /// disabled, so only patient balances can be chosen.
        /// </summary>
        internal void Init(object dataObject, bool isNew, bool isEditable, RemarkTypes remarkType, WriteoffTypeEnum writeoffType)
        {
            _controlRemarkEntry.InitNewRemark(dataObject, isNew, isEditable, remarkType, false);

            // Either enables both checkboxes. A disabled checkbox keeps its checked state.
            _chkInsuranceWriteoff.Enabled = writeoffType == WriteoffTypeEnum.Insurance ||
                                            writeoffType == WriteoffTypeEnum.Either;
            _chkPatientWriteoff.Enabled = writeoffType == WriteoffTypeEnum.Patient ||
                                          writeoffType == WriteoffTypeEnum.Either;

        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Preselects the user's current AR batch when one is set. Otherwise the batch warning
            // stays until one is chosen.
            Guid arBatchGuid = ((ICurrentUserBase)PrmApplication.ApplicationContext.CurrentUser).ARBatchUid;
            if (arBatchGuid != Guid.Empty)
            {
                _findBatch.LoadData(arBatchGuid);
            }

            // The return value is ignored; what matters is the enabled state it applies to the
            // form and the dependent controls.
            validateControl();
            
        }

        private void _chkPatientWriteoff_CheckedChanged(object sender, EventArgs e)
        {
            // Each adjustment-type lookup starts disabled and is usable only while its checkbox is
            // checked.
            _findPatientAdjustmentType.Enabled = _chkPatientWriteoff.Checked;
            validateControl();
        }

        private void _chkInsuranceWriteoff_CheckedChanged(object sender, EventArgs e)
        {
            _findInsuranceAdjustmentType.Enabled = _chkInsuranceWriteoff.Checked;
            validateControl();
        }

        /// <summary>
        /// Shared by the batch and both adjustment-type lookups; the batch also routes its Leave
        /// event here, so validation re-runs when focus leaves it.
        /// </summary>
        private void _find_SelectionChanged(object sender, System.EventArgs e)
        {
            validateControl();
        }

        /// <summary>
        /// Re-checks the rule that follow-up needs note text.
        /// </summary>
        private void prmCheckBoxFollowUp_CheckedChanged(object sender, EventArgs e)
        {
            validateControl();
        }

        /// <summary>
        /// Typing into or clearing the note can add or remove the follow-up warning.
        /// </summary>
        private void prmSpellCheckNoteSuperbillNote_TextBoxChanged(object sender, EventArgs e)
        {
            validateControl();
        }

        #region Properties

        /// <summary>
        /// A null list would make validation throw when it reads the count.
        /// </summary>
        internal List<Guid> SelectedEntityUids
        {
            set { _selectedEntityUids = value; }
        }

        internal AR_SuperbillBalanceWriteoffEntityTypeEnum SelectedEntityType
        {
            get { return _selectedEntityType; }
            set { _selectedEntityType = value; }
        }

        #endregion

        /// <summary>
        /// Returns true only when no warning remains. Example: insurance checked with no type and a
        /// batch chosen leaves just "Insurance Adjustment Type Required", so it returns false and
        /// the accept button is disabled.
        /// </summary>
        private bool validateControl()
        {
            // Returns early while the control has no parent form, because the accept button lives
            // on the form. OnLoad validates again once the control is hosted.
            if (ParentForm == null) return false;

            bool returnValue = false;

            // Each rule is re-checked on every change. A warning's text is also its key, so adding
            // and removing must use the same string.
            modifyWarning("No Adjustments Selected", !_chkInsuranceWriteoff.Checked && !_chkPatientWriteoff.Checked);
            modifyWarning("Insurance Adjustment Type Required", _chkInsuranceWriteoff.Checked && _findInsuranceAdjustmentType.SelectedGuid == Guid.Empty);
            modifyWarning("Patient Adjustment Type Required", _chkPatientWriteoff.Checked && _findPatientAdjustmentType.SelectedGuid == Guid.Empty);
            modifyWarning("Batch Required", _findBatch.SelectedGuid == Guid.Empty);
            // Only null or empty text counts as missing, so a whitespace-only note still allows
            // follow-up.
            modifyWarning("The 'Include Followup Action' may only be checked if there is text in the 'Superbill Note' note field.", prmCheckBoxFollowUp.Checked && string.IsNullOrEmpty(prmSpellCheckNoteSuperbillNote.Text));

            // Confirmation, remark entry and patient status stay disabled while any warning
            // remains.
            returnValue = !_warning.WarningList.HasWarnings;

            ((PrmButton) ParentForm.AcceptButton).Enabled = returnValue;
            _controlRemarkEntry.Enabled = returnValue;
            _FindPatientStatus.Enabled = returnValue;

            // Uses the count from the last assigned list, e.g. 3 uids gives "You are about to
            // writeoff balances on 3 superbills." Assigning a new list does not refresh this text
            // until the next validation.
            string actionMessage = "You are about to writeoff balances on " + _selectedEntityUids.Count + " superbills.";
            _txtActionDescription.Text = actionMessage;

            return returnValue;
        }

        /// <summary>
        /// The same string serves as both key and displayed text, so removal only matches the exact
        /// text used when adding.
        /// </summary>
        private void modifyWarning(string warning, bool add)
        {
            if (add)
            {
                _warning.WarningList.AddWarning(warning, warning);

            }
            else
            {
                _warning.WarningList.RemoveWarning(warning);
            }
        }

        #region Properties
        
        /// <summary>
        /// Guid.Empty means nothing was selected. This getter does not check whether the checkbox
        /// is ticked.
        /// </summary>
        public Guid insuranceWriteoffCreditTypeUid
        {
            // Read by the host together with the checkbox state it chose.
            get { return _findInsuranceAdjustmentType.SelectedGuid; }
        }

        public Guid patientWriteoffCreditTypeUid
        {
            // Same as the insurance getter: Guid.Empty when no patient adjustment type is
            // selected.
            get { return _findPatientAdjustmentType.SelectedGuid; }
        }

        public Guid arBatchUid
        {
            // Guid.Empty when no batch is chosen, though validation keeps the accept button
            // disabled in that case.
            get { return _findBatch.SelectedGuid; }
        }

        /// <summary>
        /// Can hold several statuses, because this lookup is built with MultiSelect on.
        /// </summary>
        public SelectedItemsCollection PatientStatus()
        {
            return _FindPatientStatus.SelectedItems;
        }

        /// <summary>
        /// Not covered by any validation rule, so Guid.Empty comes back when nothing is chosen.
        /// </summary>
        public Guid SuperbillStatus()
        {
            return _findSuperbillStatus.SelectedGuid;
        }
        
        public string superbillNote
        {
            // Returns plain text; the follow-up rule checks this same text with IsNullOrEmpty.
            get { return prmSpellCheckNoteSuperbillNote.Text; }
        }

         public bool isFollowUpActionNote
        {
            // Validation only allows this to be true alongside a non-empty note.
            get { return prmCheckBoxFollowUp.Checked; }
        }
        #endregion

        #region Dispose / InitializeComponent
        /// <summary>
        /// Disposes the designer container, which owns the panel and group boxes created with it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and lays out the child controls and wires every event that drives
        /// validateControl. Both adjustment-type lookups start disabled here until their checkbox
        /// is ticked.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this._warning = new cyviRix.Prm.Client.UI.BaseControls.PrmControlWarning();
            this._txtActionDescription = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this._findBatch = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this._lblBatch = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._gbxSelectBalancesToAdjust = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this._chkPatientWriteoff = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this._chkInsuranceWriteoff = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this._findPatientAdjustmentType = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this._findInsuranceAdjustmentType = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this._wrappingPanel = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
            this._findSuperbillStatus = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.prmGroupBoxUpdateSuperbillNote = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.prmSpellCheckNoteSuperbillNote = new cyviRix.Prm.Client.UI.BaseControls.PrmSpellCheckNote();
            this.prmCheckBoxFollowUp = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this._controlRemarkEntry = new cyviRix.Prm.Client.UI.BaseControls.ControlRemarkEntry();
            this._FindPatientStatus = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();

            ((System.ComponentModel.ISupportInitialize)(this._txtActionDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findBatch)).BeginInit();
            this._gbxSelectBalancesToAdjust.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._findPatientAdjustmentType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findInsuranceAdjustmentType)).BeginInit();
            this._wrappingPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._findSuperbillStatus)).BeginInit();
            this.prmGroupBoxUpdateSuperbillNote.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.prmSpellCheckNoteSuperbillNote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._FindPatientStatus)).BeginInit();
            this.SuspendLayout();
            // 
            // _warning
            // 
            this._warning.Dock = System.Windows.Forms.DockStyle.Top;
            this._warning.HideWarnings = false;
            this._warning.Location = new System.Drawing.Point(0, 0);
            this._warning.Margin = new System.Windows.Forms.Padding(4);
            this._warning.Name = "_warning";
            this._warning.Size = new System.Drawing.Size(757, 15);
            this._warning.TabIndex = 80;
            this._warning.Visible = true;
            // 
            // _txtActionDescription
            // 
            this._txtActionDescription.Location = new System.Drawing.Point(8, 134);
            this._txtActionDescription.MaximumSize = new System.Drawing.Size(32000, 32000);
            this._txtActionDescription.Multiline = true;
            this._txtActionDescription.Name = "_txtActionDescription";
            this._txtActionDescription.Padding = new System.Windows.Forms.Padding(4);
            this._txtActionDescription.ReadOnly = true;
            this._txtActionDescription.Size = new System.Drawing.Size(422, 40);
            this._txtActionDescription.TabIndex = 0;
            // 
            // _findBatch
            // 
            this._findBatch.BackColor = System.Drawing.Color.White;
            this._findBatch.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._findBatch.ControlContextKey = "ARBatchUid";
            this._findBatch.FindTableName = "ViewARBatch";
            this._findBatch.Label = this._lblBatch;
            this._findBatch.Location = new System.Drawing.Point(118, 99);
            this._findBatch.Margin = new System.Windows.Forms.Padding(8);
            this._findBatch.Name = "_findBatch";
            this._findBatch.Size = new System.Drawing.Size(298, 23);
            this._findBatch.TabIndex = 447;
            this._findBatch.ToolTipText = "";
            this._findBatch.SelectionChanged += new System.EventHandler(this._find_SelectionChanged);
            this._findBatch.Leave += new System.EventHandler(this._find_SelectionChanged);
            // 
            // _lblBatch
            // 
            this._lblBatch.AutoSize = true;
            this._lblBatch.Location = new System.Drawing.Point(41, 101);
            this._lblBatch.Name = "_lblBatch";
            this._lblBatch.Size = new System.Drawing.Size(35, 13);
            this._lblBatch.TabIndex = 446;
            this._lblBatch.Text = "Batch";
            this._lblBatch.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _gbxSelectBalancesToAdjust
            // 
            this._gbxSelectBalancesToAdjust.Controls.Add(this._chkPatientWriteoff);
            this._gbxSelectBalancesToAdjust.Controls.Add(this._chkInsuranceWriteoff);
            this._gbxSelectBalancesToAdjust.Controls.Add(this._findPatientAdjustmentType);
            this._gbxSelectBalancesToAdjust.Controls.Add(this._findInsuranceAdjustmentType);
            this._gbxSelectBalancesToAdjust.Location = new System.Drawing.Point(8, 9);
            this._gbxSelectBalancesToAdjust.Name = "_gbxSelectBalancesToAdjust";
            this._gbxSelectBalancesToAdjust.Size = new System.Drawing.Size(422, 80);
            this._gbxSelectBalancesToAdjust.TabIndex = 452;
            this._gbxSelectBalancesToAdjust.TabStop = false;
            this._gbxSelectBalancesToAdjust.Text = "Balances To Adjust / Adjustment Type";
            // 
            // _chkPatientWriteoff
            // 
            this._chkPatientWriteoff.Actions = null;
            this._chkPatientWriteoff.AutoSize = true;
            this._chkPatientWriteoff.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this._chkPatientWriteoff.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this._chkPatientWriteoff.Location = new System.Drawing.Point(28, 50);
            this._chkPatientWriteoff.Name = "_chkPatientWriteoff";
            this._chkPatientWriteoff.Size = new System.Drawing.Size(59, 17);
            this._chkPatientWriteoff.TabIndex = 457;
            this._chkPatientWriteoff.Text = "Patient";
            this._chkPatientWriteoff.UseVisualStyleBackColor = true;
            this._chkPatientWriteoff.CheckedChanged += new System.EventHandler(this._chkPatientWriteoff_CheckedChanged);
            // 
            // _chkInsuranceWriteoff
            // 
            this._chkInsuranceWriteoff.Actions = null;
            this._chkInsuranceWriteoff.AutoSize = true;
            this._chkInsuranceWriteoff.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this._chkInsuranceWriteoff.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this._chkInsuranceWriteoff.Location = new System.Drawing.Point(14, 24);
            this._chkInsuranceWriteoff.Name = "_chkInsuranceWriteoff";
            this._chkInsuranceWriteoff.Size = new System.Drawing.Size(73, 17);
            this._chkInsuranceWriteoff.TabIndex = 456;
            this._chkInsuranceWriteoff.Text = "Insurance";
            this._chkInsuranceWriteoff.UseVisualStyleBackColor = true;
            this._chkInsuranceWriteoff.CheckedChanged += new System.EventHandler(this._chkInsuranceWriteoff_CheckedChanged);
            // 
            // _findPatientAdjustmentType
            // 
            this._findPatientAdjustmentType.BackColor = System.Drawing.Color.White;
            this._findPatientAdjustmentType.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._findPatientAdjustmentType.Enabled = false;
            this._findPatientAdjustmentType.FindTableName = "ListCreditType";
            this._findPatientAdjustmentType.Location = new System.Drawing.Point(110, 49);
            this._findPatientAdjustmentType.Margin = new System.Windows.Forms.Padding(8);
            this._findPatientAdjustmentType.Name = "_findPatientAdjustmentType";
            this._findPatientAdjustmentType.Size = new System.Drawing.Size(298, 22);
            this._findPatientAdjustmentType.TabIndex = 455;
            this._findPatientAdjustmentType.ToolTipText = "";
            this._findPatientAdjustmentType.SelectionChanged += new System.EventHandler(this._find_SelectionChanged);
            // 
            // _findInsuranceAdjustmentType
            // 
            this._findInsuranceAdjustmentType.BackColor = System.Drawing.Color.White;
            this._findInsuranceAdjustmentType.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._findInsuranceAdjustmentType.Enabled = false;
            this._findInsuranceAdjustmentType.FindTableName = "ListCreditType";
            this._findInsuranceAdjustmentType.Location = new System.Drawing.Point(110, 22);
            this._findInsuranceAdjustmentType.Margin = new System.Windows.Forms.Padding(8);
            this._findInsuranceAdjustmentType.Name = "_findInsuranceAdjustmentType";
            this._findInsuranceAdjustmentType.Size = new System.Drawing.Size(298, 22);
            this._findInsuranceAdjustmentType.TabIndex = 453;
            this._findInsuranceAdjustmentType.ToolTipText = "";
            this._findInsuranceAdjustmentType.SelectionChanged += new System.EventHandler(this._find_SelectionChanged);
            // 
            // _wrappingPanel
            // 
            this._wrappingPanel.Controls.Add(this._findSuperbillStatus);
            this._wrappingPanel.Controls.Add(this.prmGroupBoxUpdateSuperbillNote);
            this._wrappingPanel.Controls.Add(this._controlRemarkEntry);
            this._wrappingPanel.Controls.Add(this._FindPatientStatus);
            this._wrappingPanel.Controls.Add(this._lblBatch);
            this._wrappingPanel.Controls.Add(this._findBatch);
            this._wrappingPanel.Controls.Add(this._gbxSelectBalancesToAdjust);
            this._wrappingPanel.Controls.Add(this._txtActionDescription);
            this._wrappingPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this._wrappingPanel.Location = new System.Drawing.Point(0, 15);
            this._wrappingPanel.Name = "_wrappingPanel";
            this._wrappingPanel.Size = new System.Drawing.Size(757, 625);
            this._wrappingPanel.TabIndex = 79;
            // 
            // _findSuperbillStatus
            // 
            this._findSuperbillStatus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._findSuperbillStatus.BackColor = System.Drawing.Color.White;
            this._findSuperbillStatus.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._findSuperbillStatus.FindTableName = "ListSuperbillStatus";
            this._findSuperbillStatus.LabelPosition = cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelLeft;
            this._findSuperbillStatus.LabelText = "Superbill Status";
            this._findSuperbillStatus.LeftSideOffset = 88;
            this._findSuperbillStatus.Location = new System.Drawing.Point(49, 395);
            this._findSuperbillStatus.Margin = new System.Windows.Forms.Padding(8);
            this._findSuperbillStatus.Name = "_findSuperbillStatus";
            this._findSuperbillStatus.Size = new System.Drawing.Size(389, 23);
            this._findSuperbillStatus.TabIndex = 455;
            this._findSuperbillStatus.ToolTipText = "";
            // 
            // prmGroupBoxUpdateSuperbillNote
            // 
            this.prmGroupBoxUpdateSuperbillNote.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.prmGroupBoxUpdateSuperbillNote.Controls.Add(this.prmSpellCheckNoteSuperbillNote);
            this.prmGroupBoxUpdateSuperbillNote.Controls.Add(this.prmCheckBoxFollowUp);
            this.prmGroupBoxUpdateSuperbillNote.Location = new System.Drawing.Point(22, 431);
            this.prmGroupBoxUpdateSuperbillNote.Name = "prmGroupBoxUpdateSuperbillNote";
            this.prmGroupBoxUpdateSuperbillNote.Size = new System.Drawing.Size(716, 150);
            this.prmGroupBoxUpdateSuperbillNote.TabIndex = 81;
            this.prmGroupBoxUpdateSuperbillNote.TabStop = false;
            this.prmGroupBoxUpdateSuperbillNote.Text = "Superbill Note";
            // 
            // prmSpellCheckNoteSuperbillNote
            // 
            this.prmSpellCheckNoteSuperbillNote.AcceptsReturn = true;
            this.prmSpellCheckNoteSuperbillNote.AllowHorizontalScroll = false;
            this.prmSpellCheckNoteSuperbillNote.AllowModifiedEvent = true;
            this.prmSpellCheckNoteSuperbillNote.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.prmSpellCheckNoteSuperbillNote.BackColor = System.Drawing.Color.White;
            this.prmSpellCheckNoteSuperbillNote.ControlContextKey = null;
            this.prmSpellCheckNoteSuperbillNote.FindTableName = "ListGeneralNote";
            this.prmSpellCheckNoteSuperbillNote.Label = "Superbill Note";
            this.prmSpellCheckNoteSuperbillNote.Location = new System.Drawing.Point(8, 56);
            this.prmSpellCheckNoteSuperbillNote.LoginName = null;
            this.prmSpellCheckNoteSuperbillNote.Modified = false;
            this.prmSpellCheckNoteSuperbillNote.Name = "prmSpellCheckNoteSuperbillNote";
            this.prmSpellCheckNoteSuperbillNote.NoteMaxLength = 32767;
            this.prmSpellCheckNoteSuperbillNote.Rtf = "";
            this.prmSpellCheckNoteSuperbillNote.Size = new System.Drawing.Size(702, 88);
            this.prmSpellCheckNoteSuperbillNote.TabIndex = 12;
            this.prmSpellCheckNoteSuperbillNote.TextBoxChanged += new System.EventHandler(this.prmSpellCheckNoteSuperbillNote_TextBoxChanged);
            // 
            // prmCheckBoxFollowUp
            // 
            this.prmCheckBoxFollowUp.Actions = null;
            this.prmCheckBoxFollowUp.AutoSize = true;
            this.prmCheckBoxFollowUp.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.prmCheckBoxFollowUp.Location = new System.Drawing.Point(13, 26);
            this.prmCheckBoxFollowUp.Name = "prmCheckBoxFollowUp";
            this.prmCheckBoxFollowUp.Size = new System.Drawing.Size(144, 17);
            this.prmCheckBoxFollowUp.TabIndex = 13;
            this.prmCheckBoxFollowUp.Text = "Include Follow Up Action";
            this.prmCheckBoxFollowUp.UseVisualStyleBackColor = true;
            this.prmCheckBoxFollowUp.CheckedChanged += new System.EventHandler(this.prmCheckBoxFollowUp_CheckedChanged);
            // 
            // _controlRemarkEntry
            // 
            this._controlRemarkEntry.BackColor = System.Drawing.Color.White;
            this._controlRemarkEntry.Editable = false;
            this._controlRemarkEntry.Location = new System.Drawing.Point(22, 179);
            this._controlRemarkEntry.Name = "_controlRemarkEntry";
            this._controlRemarkEntry.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this._controlRemarkEntry.Size = new System.Drawing.Size(716, 168);
            this._controlRemarkEntry.TabIndex = 454;
            // 
            // _FindPatientStatus
            // 
            this._FindPatientStatus.BackColor = System.Drawing.Color.White;
            this._FindPatientStatus.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._FindPatientStatus.ColumnName = "PatientStatusUid";
            this._FindPatientStatus.ControlContextKey = "PatientStatusUid";
            this._FindPatientStatus.FindTableName = "ListPatientStatus";
            this._FindPatientStatus.LabelPosition = cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelLeft;
            this._FindPatientStatus.LabelText = "Patient Status";
            this._FindPatientStatus.LeftSideOffset = 88;
            this._FindPatientStatus.Location = new System.Drawing.Point(50, 358);
            this._FindPatientStatus.Margin = new System.Windows.Forms.Padding(8);
            this._FindPatientStatus.MultiSelect = true;
            this._FindPatientStatus.Name = "_FindPatientStatus";
            this._FindPatientStatus.RelationTable = "RelPatientStatusPatient";
            this._FindPatientStatus.Size = new System.Drawing.Size(388, 25);
            this._FindPatientStatus.TabIndex = 453;
            this._FindPatientStatus.ToolTipText = "";
            // 
            // ControlSelectWriteoffDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._wrappingPanel);
            this.Controls.Add(this._warning);
            this.Name = "ControlSelectWriteoffDetails";
            this.Size = new System.Drawing.Size(757, 640);
            ((System.ComponentModel.ISupportInitialize)(this._txtActionDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findBatch)).EndInit();
            this._gbxSelectBalancesToAdjust.ResumeLayout(false);
            this._gbxSelectBalancesToAdjust.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._findPatientAdjustmentType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findInsuranceAdjustmentType)).EndInit();
            this._wrappingPanel.ResumeLayout(false);
            this._wrappingPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._findSuperbillStatus)).EndInit();
            this.prmGroupBoxUpdateSuperbillNote.ResumeLayout(false);
            this.prmGroupBoxUpdateSuperbillNote.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.prmSpellCheckNoteSuperbillNote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._FindPatientStatus)).EndInit();
            this.ResumeLayout(false);

        }
       
        #endregion
    }
}
