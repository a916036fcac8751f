/*
 * A search filter panel for rows of "ViewVoiceAttachmentReport". Users pick a status, relative
 * "over N days ago" cutoffs, date ranges, patient, provider and transcriptionist, dictation type
 * and an urgent flag. GenerateQualifier turns these choices into conditions on a DynamicQualifier,
 * and GenerateSortOrder sets the row order to urgent first, then patient name. The radio handlers
 * keep each name find box in step with its "Empty" option, and Clear resets those radios after the
 * base clears the controls. OnLoad adds a "WithinDays" list type to the three days-ago pickers at
 * run time only.
 */
using System;
using System.Windows.Forms;
using Neo.Core;
using Neo.Core.Qualifiers;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Filters {
    /// <summary>
    /// Every control is built in InitializeComponent. The only state the query methods read is the
    /// current value of those controls, so each search is built from scratch.
    /// </summary>
    public class ControlTranscriptionFilter : cyviRix.Prm.Client.UI.BaseControls.ControlFilterBase {
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelSentAnd;
        private cyviRix.Prm.Client.UI.BaseControls.FindDateBox findEndSentDate;
        private cyviRix.Prm.Client.UI.BaseControls.FindDateBox findStartSentDate;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelRecordAnd;
        private cyviRix.Prm.Client.UI.BaseControls.FindDateBox findEndRecordDate;
        private cyviRix.Prm.Client.UI.BaseControls.FindDateBox findStartRecordDate;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelReceivedAnd;
        private cyviRix.Prm.Client.UI.BaseControls.FindDateBox findEndReceiveDate;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelReceiveBetween;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelSentBetween;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelRecordBetween;
        /// <summary>
        /// Holds the transcriptionist name radio, its "Empty" radio and findTranscriptionist.
        /// Because the two radios share this panel, Windows Forms lets only one of them be checked
        /// at a time.
        /// </summary>
        private cyviRix.Prm.Client.UI.BaseControls.PrmPanel panelTranscriptionist;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton radioTranscriptionist;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton radioTranscriptionistMissing;
        /// <summary>
        /// Looks up entries in the "Transcriptionist" table and is bound to the
        /// "TranscriptionistUid" column. It is disabled and cleared while "Empty" is checked.
        /// </summary>
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findTranscriptionist;
        private cyviRix.Prm.Client.UI.BaseControls.PrmPanel panelProvider;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton radioProviderName;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton radioProviderMissing;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findProvider;
        private cyviRix.Prm.Client.UI.BaseControls.PrmPanel panelPatient;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton radioPatientMissing;
        /// <summary>
        /// This is the only name find box set to MultiSelect in the designer; the provider and
        /// transcriptionist boxes allow one selection.
        /// </summary>
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findPatient;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton radioPatientName;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelAgo3;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelAgo2;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelAgo1;
        /// <summary>
        /// Draws from "ListMisc". Its selected item's tag is read by AppendDaysAgo as a whole
        /// number of days, and the two sibling pickers work the same way.
        /// </summary>
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findDateUnitReceived;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmReceivedOver;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findDateUnitSent;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmSentOver;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findDateUnitRecorded;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmRecorderOver;
        private cyviRix.Prm.Client.UI.BaseControls.FindDateBox findStartReceiveDate;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox checkUrgent;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelStatus;
        /// <summary>
        /// Draws from "ListTranscriptionStatus". The status condition sends this box's trimmed
        /// Text, not a selected tag.
        /// </summary>
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findStatus;
        /// <summary>
        /// The three dictation-type radios sit in this group box so that they exclude one another.
        /// "All" starts checked.
        /// </summary>
        private System.Windows.Forms.GroupBox groupDictationType;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton radioButtonGeneral;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton radioButtonInNote;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton radioButtonAll;
        /// <summary>
        /// Owns the three panels, which are constructed with it, and is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// InitializeComponent must run first, because everything after it, and every later method,
        /// uses the controls it creates.
        /// </summary>
        public ControlTranscriptionFilter() {
            this.InitializeComponent();
            this.AutoSearchOnLoad = true;
            // GenerateQualifier and SortOrderings append conditions and orderings by column name
            // for this business object.
            this.BusinessObject = "ViewVoiceAttachmentReport";
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            // components is created in InitializeComponent. It is only disposed when disposing is
            // true, so it is left alone when the call comes from a finalizer.
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.labelSentAnd = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findEndSentDate = new cyviRix.Prm.Client.UI.BaseControls.FindDateBox();
            this.findStartSentDate = new cyviRix.Prm.Client.UI.BaseControls.FindDateBox();
            this.labelRecordAnd = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findEndRecordDate = new cyviRix.Prm.Client.UI.BaseControls.FindDateBox();
            this.findStartRecordDate = new cyviRix.Prm.Client.UI.BaseControls.FindDateBox();
            this.labelReceivedAnd = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findEndReceiveDate = new cyviRix.Prm.Client.UI.BaseControls.FindDateBox();
            this.labelReceiveBetween = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.labelSentBetween = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.labelRecordBetween = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.panelTranscriptionist = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
            this.radioTranscriptionist = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.radioTranscriptionistMissing = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.findTranscriptionist = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.panelProvider = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
            this.radioProviderName = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.radioProviderMissing = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.findProvider = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.panelPatient = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
            this.radioPatientMissing = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.findPatient = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.radioPatientName = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.labelAgo3 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.labelAgo2 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.labelAgo1 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findDateUnitReceived = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.prmReceivedOver = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findDateUnitSent = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.prmSentOver = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findDateUnitRecorded = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.prmRecorderOver = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findStartReceiveDate = new cyviRix.Prm.Client.UI.BaseControls.FindDateBox();
            this.checkUrgent = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.labelStatus = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findStatus = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.groupDictationType = new System.Windows.Forms.GroupBox();
            this.radioButtonGeneral = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.radioButtonInNote = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.radioButtonAll = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.textMaxRows)).BeginInit();
            this.panelTranscriptionist.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findTranscriptionist)).BeginInit();
            this.panelProvider.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findProvider)).BeginInit();
            this.panelPatient.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findPatient)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findDateUnitReceived)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findDateUnitSent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findDateUnitRecorded)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findStatus)).BeginInit();
            this.groupDictationType.SuspendLayout();
            this.SuspendLayout();
            // 
            // textMaxRows
            // 
            this.textMaxRows.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.textMaxRows.Location = new System.Drawing.Point(724, 200);
            this.textMaxRows.TabIndex = 16;
            // 
            // labelMaxRows
            // 
            this.labelMaxRows.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.labelMaxRows.Location = new System.Drawing.Point(461, 202);
            // 
            // labelSentAnd
            // 
            this.labelSentAnd.Location = new System.Drawing.Point(632, 79);
            this.labelSentAnd.Name = "labelSentAnd";
            this.labelSentAnd.Size = new System.Drawing.Size(26, 21);
            this.labelSentAnd.TabIndex = 478;
            this.labelSentAnd.Text = "and";
            this.labelSentAnd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findEndSentDate
            // 
            this.findEndSentDate.BackColor = System.Drawing.Color.White;
            this.findEndSentDate.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findEndSentDate.Location = new System.Drawing.Point(665, 79);
            this.findEndSentDate.Margin = new System.Windows.Forms.Padding(8);
            this.findEndSentDate.Name = "findEndSentDate";
            this.findEndSentDate.Size = new System.Drawing.Size(116, 22);
            this.findEndSentDate.TabIndex = 9;
            // 
            // findStartSentDate
            // 
            this.findStartSentDate.BackColor = System.Drawing.Color.White;
            this.findStartSentDate.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findStartSentDate.Location = new System.Drawing.Point(508, 79);
            this.findStartSentDate.Margin = new System.Windows.Forms.Padding(8);
            this.findStartSentDate.Name = "findStartSentDate";
            this.findStartSentDate.Size = new System.Drawing.Size(115, 22);
            this.findStartSentDate.TabIndex = 8;
            // 
            // labelRecordAnd
            // 
            this.labelRecordAnd.Location = new System.Drawing.Point(632, 51);
            this.labelRecordAnd.Name = "labelRecordAnd";
            this.labelRecordAnd.Size = new System.Drawing.Size(27, 21);
            this.labelRecordAnd.TabIndex = 475;
            this.labelRecordAnd.Text = "and";
            this.labelRecordAnd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findEndRecordDate
            // 
            this.findEndRecordDate.BackColor = System.Drawing.Color.White;
            this.findEndRecordDate.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findEndRecordDate.Location = new System.Drawing.Point(665, 51);
            this.findEndRecordDate.Margin = new System.Windows.Forms.Padding(8);
            this.findEndRecordDate.Name = "findEndRecordDate";
            this.findEndRecordDate.Size = new System.Drawing.Size(116, 25);
            this.findEndRecordDate.TabIndex = 6;
            // 
            // findStartRecordDate
            // 
            this.findStartRecordDate.BackColor = System.Drawing.Color.White;
            this.findStartRecordDate.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findStartRecordDate.Location = new System.Drawing.Point(508, 51);
            this.findStartRecordDate.Margin = new System.Windows.Forms.Padding(8);
            this.findStartRecordDate.Name = "findStartRecordDate";
            this.findStartRecordDate.Size = new System.Drawing.Size(115, 25);
            this.findStartRecordDate.TabIndex = 5;
            // 
            // labelReceivedAnd
            // 
            this.labelReceivedAnd.Location = new System.Drawing.Point(632, 106);
            this.labelReceivedAnd.Name = "labelReceivedAnd";
            this.labelReceivedAnd.Size = new System.Drawing.Size(26, 21);
            this.labelReceivedAnd.TabIndex = 472;
            this.labelReceivedAnd.Text = "and";
            this.labelReceivedAnd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findEndReceiveDate
            // 
            this.findEndReceiveDate.BackColor = System.Drawing.Color.White;
            this.findEndReceiveDate.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findEndReceiveDate.Location = new System.Drawing.Point(665, 107);
            this.findEndReceiveDate.Margin = new System.Windows.Forms.Padding(8);
            this.findEndReceiveDate.Name = "findEndReceiveDate";
            this.findEndReceiveDate.Size = new System.Drawing.Size(116, 25);
            this.findEndReceiveDate.TabIndex = 12;
            // 
            // labelReceiveBetween
            // 
            this.labelReceiveBetween.AutoSize = true;
            this.labelReceiveBetween.Location = new System.Drawing.Point(377, 107);
            this.labelReceiveBetween.Name = "labelReceiveBetween";
            this.labelReceiveBetween.Size = new System.Drawing.Size(124, 17);
            this.labelReceiveBetween.TabIndex = 470;
            this.labelReceiveBetween.Text = "Received between";
            this.labelReceiveBetween.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelSentBetween
            // 
            this.labelSentBetween.AutoSize = true;
            this.labelSentBetween.Location = new System.Drawing.Point(377, 79);
            this.labelSentBetween.Name = "labelSentBetween";
            this.labelSentBetween.Size = new System.Drawing.Size(94, 17);
            this.labelSentBetween.TabIndex = 469;
            this.labelSentBetween.Text = "Sent between";
            this.labelSentBetween.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelRecordBetween
            // 
            this.labelRecordBetween.AutoSize = true;
            this.labelRecordBetween.Location = new System.Drawing.Point(377, 51);
            this.labelRecordBetween.Name = "labelRecordBetween";
            this.labelRecordBetween.Size = new System.Drawing.Size(127, 17);
            this.labelRecordBetween.TabIndex = 468;
            this.labelRecordBetween.Text = "Recorded between";
            this.labelRecordBetween.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelTranscriptionist
            // 
            this.panelTranscriptionist.AllowModifiedEvent = false;
            this.panelTranscriptionist.AutoUseParentDataObject = false;
            this.panelTranscriptionist.ColumnName = "TranscriptionistName";
            this.panelTranscriptionist.ControlContextKey = "TranscriptionistName";
            this.panelTranscriptionist.Controls.Add(this.radioTranscriptionist);
            this.panelTranscriptionist.Controls.Add(this.radioTranscriptionistMissing);
            this.panelTranscriptionist.Controls.Add(this.findTranscriptionist);
            this.panelTranscriptionist.Location = new System.Drawing.Point(5, 198);
            this.panelTranscriptionist.Name = "panelTranscriptionist";
            this.panelTranscriptionist.Size = new System.Drawing.Size(442, 26);
            this.panelTranscriptionist.TabIndex = 15;
            // 
            // radioTranscriptionist
            // 
            this.radioTranscriptionist.Actions = null;
            this.radioTranscriptionist.AutoSize = true;
            this.radioTranscriptionist.AutoUseParentDataObject = false;
            this.radioTranscriptionist.Checked = true;
            this.radioTranscriptionist.ColumnName = null;
            this.radioTranscriptionist.ColumnValue = null;
            this.radioTranscriptionist.ControlContextKey = null;
            this.radioTranscriptionist.Location = new System.Drawing.Point(0, 0);
            this.radioTranscriptionist.Name = "radioTranscriptionist";
            this.radioTranscriptionist.Size = new System.Drawing.Size(129, 22);
            this.radioTranscriptionist.TabIndex = 19;
            this.radioTranscriptionist.TabStop = true;
            this.radioTranscriptionist.Text = "Transcriptionist";
            this.radioTranscriptionist.CheckedChanged += new System.EventHandler(this.radioTranscriptionist_Click);
            // 
            // radioTranscriptionistMissing
            // 
            this.radioTranscriptionistMissing.Actions = null;
            this.radioTranscriptionistMissing.AutoSize = true;
            this.radioTranscriptionistMissing.AutoUseParentDataObject = false;
            this.radioTranscriptionistMissing.ColumnName = "TranscriptionistUid";
            this.radioTranscriptionistMissing.ColumnValue = null;
            this.radioTranscriptionistMissing.ControlContextKey = "TranscriptionistUid";
            this.radioTranscriptionistMissing.Location = new System.Drawing.Point(365, 0);
            this.radioTranscriptionistMissing.Name = "radioTranscriptionistMissing";
            this.radioTranscriptionistMissing.Size = new System.Drawing.Size(71, 22);
            this.radioTranscriptionistMissing.TabIndex = 21;
            this.radioTranscriptionistMissing.Text = "Empty";
            this.radioTranscriptionistMissing.CheckedChanged += new System.EventHandler(this.radioTranscriptionist_Click);
            // 
            // findTranscriptionist
            // 
            this.findTranscriptionist.BackColor = System.Drawing.Color.White;
            this.findTranscriptionist.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findTranscriptionist.ColumnName = "TranscriptionistUid";
            this.findTranscriptionist.ControlContextKey = "TranscriptionistUid";
            this.findTranscriptionist.FindTableName = "Transcriptionist";
            this.findTranscriptionist.Location = new System.Drawing.Point(139, 0);
            this.findTranscriptionist.Name = "findTranscriptionist";
            this.findTranscriptionist.Size = new System.Drawing.Size(214, 22);
            this.findTranscriptionist.TabIndex = 20;
            this.findTranscriptionist.ToolTipText = "";
            // 
            // panelProvider
            // 
            this.panelProvider.AllowModifiedEvent = false;
            this.panelProvider.AutoUseParentDataObject = false;
            this.panelProvider.ColumnName = "ProviderName";
            this.panelProvider.ControlContextKey = "ProviderName";
            this.panelProvider.Controls.Add(this.radioProviderName);
            this.panelProvider.Controls.Add(this.radioProviderMissing);
            this.panelProvider.Controls.Add(this.findProvider);
            this.panelProvider.Location = new System.Drawing.Point(5, 167);
            this.panelProvider.Name = "panelProvider";
            this.panelProvider.Size = new System.Drawing.Size(442, 25);
            this.panelProvider.TabIndex = 14;
            // 
            // radioProviderName
            // 
            this.radioProviderName.Actions = null;
            this.radioProviderName.AutoSize = true;
            this.radioProviderName.AutoUseParentDataObject = false;
            this.radioProviderName.Checked = true;
            this.radioProviderName.ColumnName = null;
            this.radioProviderName.ColumnValue = null;
            this.radioProviderName.ControlContextKey = null;
            this.radioProviderName.Location = new System.Drawing.Point(0, 0);
            this.radioProviderName.Name = "radioProviderName";
            this.radioProviderName.Size = new System.Drawing.Size(126, 22);
            this.radioProviderName.TabIndex = 16;
            this.radioProviderName.TabStop = true;
            this.radioProviderName.Text = "Provider Name";
            this.radioProviderName.CheckedChanged += new System.EventHandler(this.radioProvider_Click);
            // 
            // radioProviderMissing
            // 
            this.radioProviderMissing.Actions = null;
            this.radioProviderMissing.AutoSize = true;
            this.radioProviderMissing.AutoUseParentDataObject = false;
            this.radioProviderMissing.ColumnName = null;
            this.radioProviderMissing.ColumnValue = null;
            this.radioProviderMissing.ControlContextKey = null;
            this.radioProviderMissing.Location = new System.Drawing.Point(365, 0);
            this.radioProviderMissing.Name = "radioProviderMissing";
            this.radioProviderMissing.Size = new System.Drawing.Size(71, 22);
            this.radioProviderMissing.TabIndex = 18;
            this.radioProviderMissing.Text = "Empty";
            this.radioProviderMissing.CheckedChanged += new System.EventHandler(this.radioProvider_Click);
            // 
            // findProvider
            // 
            this.findProvider.BackColor = System.Drawing.Color.White;
            this.findProvider.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findProvider.ColumnName = "ProviderUid";
            this.findProvider.ControlContextKey = "ProviderUid";
            this.findProvider.FindTableName = "ViewProvider";
            this.findProvider.Location = new System.Drawing.Point(140, 0);
            this.findProvider.Name = "findProvider";
            this.findProvider.Size = new System.Drawing.Size(213, 24);
            this.findProvider.TabIndex = 17;
            this.findProvider.ToolTipText = "";
            // 
            // panelPatient
            // 
            this.panelPatient.AllowModifiedEvent = false;
            this.panelPatient.AutoUseParentDataObject = false;
            this.panelPatient.ColumnName = "PatientName";
            this.panelPatient.ControlContextKey = "PatientName";
            this.panelPatient.Controls.Add(this.radioPatientMissing);
            this.panelPatient.Controls.Add(this.findPatient);
            this.panelPatient.Controls.Add(this.radioPatientName);
            this.panelPatient.Location = new System.Drawing.Point(5, 135);
            this.panelPatient.Name = "panelPatient";
            this.panelPatient.Size = new System.Drawing.Size(442, 25);
            this.panelPatient.TabIndex = 13;
            // 
            // radioPatientMissing
            // 
            this.radioPatientMissing.Actions = null;
            this.radioPatientMissing.AutoSize = true;
            this.radioPatientMissing.AutoUseParentDataObject = false;
            this.radioPatientMissing.ColumnValue = null;
            this.radioPatientMissing.Location = new System.Drawing.Point(366, 0);
            this.radioPatientMissing.Name = "radioPatientMissing";
            this.radioPatientMissing.Size = new System.Drawing.Size(71, 22);
            this.radioPatientMissing.TabIndex = 15;
            this.radioPatientMissing.Text = "Empty";
            this.radioPatientMissing.CheckedChanged += new System.EventHandler(this.radioPatient_Click);
            // 
            // findPatient
            // 
            this.findPatient.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.findPatient.BackColor = System.Drawing.Color.White;
            this.findPatient.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findPatient.ColumnName = "PatientUid";
            this.findPatient.ControlContextKey = "PatientUid";
            this.findPatient.FindTableName = "ViewFindPatient";
            this.findPatient.Location = new System.Drawing.Point(141, 1);
            this.findPatient.MultiSelect = true;
            this.findPatient.Name = "findPatient";
            this.findPatient.Size = new System.Drawing.Size(212, 23);
            this.findPatient.TabIndex = 14;
            this.findPatient.ToolTipText = "";
            // 
            // radioPatientName
            // 
            this.radioPatientName.Actions = null;
            this.radioPatientName.AutoSize = true;
            this.radioPatientName.AutoUseParentDataObject = false;
            this.radioPatientName.Checked = true;
            this.radioPatientName.ColumnName = null;
            this.radioPatientName.ColumnValue = null;
            this.radioPatientName.ControlContextKey = null;
            this.radioPatientName.Location = new System.Drawing.Point(0, 0);
            this.radioPatientName.Name = "radioPatientName";
            this.radioPatientName.Size = new System.Drawing.Size(117, 22);
            this.radioPatientName.TabIndex = 13;
            this.radioPatientName.TabStop = true;
            this.radioPatientName.Text = "Patient Name";
            this.radioPatientName.CheckedChanged += new System.EventHandler(this.radioPatient_Click);
            // 
            // labelAgo3
            // 
            this.labelAgo3.AutoSize = true;
            this.labelAgo3.Location = new System.Drawing.Point(251, 107);
            this.labelAgo3.Name = "labelAgo3";
            this.labelAgo3.Size = new System.Drawing.Size(32, 17);
            this.labelAgo3.TabIndex = 464;
            this.labelAgo3.Text = "ago";
            this.labelAgo3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelAgo2
            // 
            this.labelAgo2.AutoSize = true;
            this.labelAgo2.Location = new System.Drawing.Point(251, 79);
            this.labelAgo2.Name = "labelAgo2";
            this.labelAgo2.Size = new System.Drawing.Size(32, 17);
            this.labelAgo2.TabIndex = 463;
            this.labelAgo2.Text = "ago";
            this.labelAgo2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelAgo1
            // 
            this.labelAgo1.AutoSize = true;
            this.labelAgo1.Location = new System.Drawing.Point(251, 51);
            this.labelAgo1.Name = "labelAgo1";
            this.labelAgo1.Size = new System.Drawing.Size(32, 17);
            this.labelAgo1.TabIndex = 462;
            this.labelAgo1.Text = "ago";
            this.labelAgo1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findDateUnitReceived
            // 
            this.findDateUnitReceived.BackColor = System.Drawing.Color.White;
            this.findDateUnitReceived.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findDateUnitReceived.FindTableName = "ListMisc";
            this.findDateUnitReceived.Location = new System.Drawing.Point(107, 107);
            this.findDateUnitReceived.Name = "findDateUnitReceived";
            this.findDateUnitReceived.Size = new System.Drawing.Size(136, 23);
            this.findDateUnitReceived.TabIndex = 10;
            this.findDateUnitReceived.ToolTipText = "";
            // 
            // prmReceivedOver
            // 
            this.prmReceivedOver.AutoSize = true;
            this.prmReceivedOver.Location = new System.Drawing.Point(3, 107);
            this.prmReceivedOver.Name = "prmReceivedOver";
            this.prmReceivedOver.Size = new System.Drawing.Size(99, 17);
            this.prmReceivedOver.TabIndex = 460;
            this.prmReceivedOver.Text = "Received over";
            this.prmReceivedOver.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findDateUnitSent
            // 
            this.findDateUnitSent.BackColor = System.Drawing.Color.White;
            this.findDateUnitSent.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findDateUnitSent.FindTableName = "ListMisc";
            this.findDateUnitSent.Location = new System.Drawing.Point(107, 79);
            this.findDateUnitSent.Name = "findDateUnitSent";
            this.findDateUnitSent.Size = new System.Drawing.Size(136, 23);
            this.findDateUnitSent.TabIndex = 7;
            this.findDateUnitSent.ToolTipText = "";
            // 
            // prmSentOver
            // 
            this.prmSentOver.AutoSize = true;
            this.prmSentOver.Location = new System.Drawing.Point(3, 79);
            this.prmSentOver.Name = "prmSentOver";
            this.prmSentOver.Size = new System.Drawing.Size(69, 17);
            this.prmSentOver.TabIndex = 458;
            this.prmSentOver.Text = "Sent over";
            this.prmSentOver.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findDateUnitRecorded
            // 
            this.findDateUnitRecorded.BackColor = System.Drawing.Color.White;
            this.findDateUnitRecorded.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findDateUnitRecorded.FindTableName = "ListMisc";
            this.findDateUnitRecorded.Location = new System.Drawing.Point(107, 51);
            this.findDateUnitRecorded.Name = "findDateUnitRecorded";
            this.findDateUnitRecorded.Size = new System.Drawing.Size(136, 22);
            this.findDateUnitRecorded.TabIndex = 4;
            this.findDateUnitRecorded.ToolTipText = "";
            // 
            // prmRecorderOver
            // 
            this.prmRecorderOver.AutoSize = true;
            this.prmRecorderOver.Location = new System.Drawing.Point(3, 51);
            this.prmRecorderOver.Name = "prmRecorderOver";
            this.prmRecorderOver.Size = new System.Drawing.Size(102, 17);
            this.prmRecorderOver.TabIndex = 450;
            this.prmRecorderOver.Text = "Recorded over";
            this.prmRecorderOver.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findStartReceiveDate
            // 
            this.findStartReceiveDate.BackColor = System.Drawing.Color.White;
            this.findStartReceiveDate.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findStartReceiveDate.Location = new System.Drawing.Point(508, 107);
            this.findStartReceiveDate.Margin = new System.Windows.Forms.Padding(8);
            this.findStartReceiveDate.Name = "findStartReceiveDate";
            this.findStartReceiveDate.Size = new System.Drawing.Size(115, 25);
            this.findStartReceiveDate.TabIndex = 11;
            // 
            // checkUrgent
            // 
            this.checkUrgent.Actions = null;
            this.checkUrgent.AutoSize = true;
            this.checkUrgent.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkUrgent.Location = new System.Drawing.Point(636, 16);
            this.checkUrgent.Name = "checkUrgent";
            this.checkUrgent.Size = new System.Drawing.Size(99, 21);
            this.checkUrgent.TabIndex = 3;
            this.checkUrgent.Text = "Urgent only";
            // 
            // labelStatus
            // 
            this.labelStatus.AutoSize = true;
            this.labelStatus.Location = new System.Drawing.Point(380, 19);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new System.Drawing.Size(48, 17);
            this.labelStatus.TabIndex = 482;
            this.labelStatus.Text = "Status";
            this.labelStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findStatus
            // 
            this.findStatus.BackColor = System.Drawing.Color.White;
            this.findStatus.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findStatus.FindTableName = "ListTranscriptionStatus";
            this.findStatus.Label = this.labelStatus;
            this.findStatus.Location = new System.Drawing.Point(442, 17);
            this.findStatus.Name = "findStatus";
            this.findStatus.Size = new System.Drawing.Size(181, 25);
            this.findStatus.TabIndex = 2;
            this.findStatus.ToolTipText = "";
            // 
            // groupDictationType
            // 
            this.groupDictationType.Controls.Add(this.radioButtonGeneral);
            this.groupDictationType.Controls.Add(this.radioButtonInNote);
            this.groupDictationType.Controls.Add(this.radioButtonAll);
            this.groupDictationType.Location = new System.Drawing.Point(3, 4);
            this.groupDictationType.Name = "groupDictationType";
            this.groupDictationType.Size = new System.Drawing.Size(297, 43);
            this.groupDictationType.TabIndex = 0;
            this.groupDictationType.TabStop = false;
            this.groupDictationType.Text = "Dictation Type";
            // 
            // radioButtonGeneral
            // 
            this.radioButtonGeneral.Actions = null;
            this.radioButtonGeneral.AutoSize = true;
            this.radioButtonGeneral.AutoUseParentDataObject = false;
            this.radioButtonGeneral.ColumnValue = null;
            this.radioButtonGeneral.Location = new System.Drawing.Point(196, 17);
            this.radioButtonGeneral.Name = "radioButtonGeneral";
            this.radioButtonGeneral.Size = new System.Drawing.Size(83, 22);
            this.radioButtonGeneral.TabIndex = 5;
            this.radioButtonGeneral.Text = "General";
            // 
            // radioButtonInNote
            // 
            this.radioButtonInNote.Actions = null;
            this.radioButtonInNote.AutoSize = true;
            this.radioButtonInNote.AutoUseParentDataObject = false;
            this.radioButtonInNote.Location = new System.Drawing.Point(106, 18);
            this.radioButtonInNote.Name = "radioButtonInNote";
            this.radioButtonInNote.Size = new System.Drawing.Size(77, 22);
            this.radioButtonInNote.TabIndex = 4;
            this.radioButtonInNote.Text = "In Note";
            // 
            // radioButtonAll
            // 
            this.radioButtonAll.Actions = null;
            this.radioButtonAll.AutoSize = true;
            this.radioButtonAll.AutoUseParentDataObject = false;
            this.radioButtonAll.Checked = true;
            this.radioButtonAll.ColumnName = null;
            this.radioButtonAll.ColumnValue = null;
            this.radioButtonAll.ControlContextKey = null;
            this.radioButtonAll.Location = new System.Drawing.Point(46, 18);
            this.radioButtonAll.Name = "radioButtonAll";
            this.radioButtonAll.Size = new System.Drawing.Size(47, 22);
            this.radioButtonAll.TabIndex = 3;
            this.radioButtonAll.TabStop = true;
            this.radioButtonAll.Text = "All";
            // 
            // ControlTranscriptionFilter
            // 
            this.Controls.Add(this.groupDictationType);
            this.Controls.Add(this.findStatus);
            this.Controls.Add(this.labelStatus);
            this.Controls.Add(this.checkUrgent);
            this.Controls.Add(this.labelSentAnd);
            this.Controls.Add(this.findEndSentDate);
            this.Controls.Add(this.findStartSentDate);
            this.Controls.Add(this.labelRecordAnd);
            this.Controls.Add(this.findEndRecordDate);
            this.Controls.Add(this.findStartRecordDate);
            this.Controls.Add(this.labelReceivedAnd);
            this.Controls.Add(this.findEndReceiveDate);
            this.Controls.Add(this.labelReceiveBetween);
            this.Controls.Add(this.labelSentBetween);
            this.Controls.Add(this.labelRecordBetween);
            this.Controls.Add(this.panelTranscriptionist);
            this.Controls.Add(this.panelProvider);
            this.Controls.Add(this.panelPatient);
            this.Controls.Add(this.labelAgo3);
            this.Controls.Add(this.labelAgo2);
            this.Controls.Add(this.labelAgo1);
            this.Controls.Add(this.findDateUnitReceived);
            this.Controls.Add(this.prmReceivedOver);
            this.Controls.Add(this.findDateUnitSent);
            this.Controls.Add(this.prmSentOver);
            this.Controls.Add(this.findDateUnitRecorded);
            this.Controls.Add(this.prmRecorderOver);
            this.Controls.Add(this.findStartReceiveDate);
            this.Name = "ControlTranscriptionFilter";
            this.Size = new System.Drawing.Size(791, 229);
            this.Controls.SetChildIndex(this.findStartReceiveDate, 0);
            this.Controls.SetChildIndex(this.prmRecorderOver, 0);
            this.Controls.SetChildIndex(this.findDateUnitRecorded, 0);
            this.Controls.SetChildIndex(this.prmSentOver, 0);
            this.Controls.SetChildIndex(this.findDateUnitSent, 0);
            this.Controls.SetChildIndex(this.prmReceivedOver, 0);
            this.Controls.SetChildIndex(this.findDateUnitReceived, 0);
            this.Controls.SetChildIndex(this.labelAgo1, 0);
            this.Controls.SetChildIndex(this.labelAgo2, 0);
            this.Controls.SetChildIndex(this.labelAgo3, 0);
            this.Controls.SetChildIndex(this.panelPatient, 0);
            this.Controls.SetChildIndex(this.panelProvider, 0);
            this.Controls.SetChildIndex(this.panelTranscriptionist, 0);
            this.Controls.SetChildIndex(this.labelRecordBetween, 0);
            this.Controls.SetChildIndex(this.labelSentBetween, 0);
            this.Controls.SetChildIndex(this.labelReceiveBetween, 0);
            this.Controls.SetChildIndex(this.findEndReceiveDate, 0);
            this.Controls.SetChildIndex(this.labelReceivedAnd, 0);
            this.Controls.SetChildIndex(this.findStartRecordDate, 0);
            this.Controls.SetChildIndex(this.findEndRecordDate, 0);
            this.Controls.SetChildIndex(this.labelRecordAnd, 0);
            this.Controls.SetChildIndex(this.findStartSentDate, 0);
            this.Controls.SetChildIndex(this.findEndSentDate, 0);
            this.Controls.SetChildIndex(this.labelSentAnd, 0);
            this.Controls.SetChildIndex(this.checkUrgent, 0);
            this.Controls.SetChildIndex(this.labelStatus, 0);
            this.Controls.SetChildIndex(this.textMaxRows, 0);
            this.Controls.SetChildIndex(this.findStatus, 0);
            this.Controls.SetChildIndex(this.labelMaxRows, 0);
            this.Controls.SetChildIndex(this.groupDictationType, 0);
            ((System.ComponentModel.ISupportInitialize)(this.textMaxRows)).EndInit();
            this.panelTranscriptionist.ResumeLayout(false);
            this.panelTranscriptionist.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findTranscriptionist)).EndInit();
            this.panelProvider.ResumeLayout(false);
            this.panelProvider.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findProvider)).EndInit();
            this.panelPatient.ResumeLayout(false);
            this.panelPatient.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findPatient)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findDateUnitReceived)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findDateUnitSent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findDateUnitRecorded)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findStatus)).EndInit();
            this.groupDictationType.ResumeLayout(false);
            this.groupDictationType.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    
        #region Private Methods

        /// <summary>
        /// The box's DateTimeValue is passed on unchanged, while AppendDaysAgo converts its cutoff
        /// to UTC.
        /// </summary>
        private void AppendDate(cyviRix.Prm.Client.UI.BaseControls.FindDateBox findDateBox, string columnName, DynamicQualifier qualifier) {
            if (!string.IsNullOrEmpty(findDateBox.Text)) {
                // The comparison is chosen from the control's Name, so start boxes must keep the
                // "findStart" prefix and end boxes "findEnd". A box with any other name adds no
                // condition. Both bounds are inclusive, and an empty box adds nothing.
                if (findDateBox.Name.StartsWith("findStart")) {
                    qualifier.AppendCondition(columnName, DynamicQualifier.ComparisonType.GreaterThanOrEqual, findDateBox.DateTimeValue);
                }
                else if (findDateBox.Name.StartsWith("findEnd")) {
                    qualifier.AppendCondition(columnName, DynamicQualifier.ComparisonType.LessThanOrEqual, findDateBox.DateTimeValue);
                }
            }

        }
//Appends daysAgo dates (ex. Recorded Over 1 Day Ago).
        private void AppendDaysAgo(cyviRix.Prm.Client.UI.BaseControls.FindTextControl findTextControl, string columnName, DynamicQualifier qualifier) {
            // This is set only when TryParse succeeds. A non-numeric tag stops the whole
            // condition, so nothing is appended.
            int daysAgo;
            // Nothing is appended unless an item is selected and its tag parses as an integer.
            if (findTextControl.FindTableName == "ListMisc" &&
                findTextControl.SelectedItems != null &&
                findTextControl.SelectedItems.Count > 0 &&
                int.TryParse(findTextControl.SelectedTag, out daysAgo)) {

                // A tag of 0 matches rows where the date column is null rather than a cutoff.
                if (daysAgo == 0) {
                    qualifier.AppendCondition(columnName, DynamicQualifier.ComparisonType.Equal, null);
                }
                else {
                    // For any other tag the cutoff is local now minus that many days, converted to
                    // UTC. For example, a tag of 3 at 10:00 local gives 10:00 local three days
                    // earlier, expressed in UTC. Rows dated at or before that cutoff match.
                    TimeSpan span = new TimeSpan(daysAgo, 0, 0, 0, 0);
                    DateTime now = DateTime.Now.Subtract(span);
                    now = now.ToUniversalTime();
                    qualifier.AppendCondition(columnName, DynamicQualifier.ComparisonType.LessThanOrEqual, now);
                }
            }
        }
        /// <summary>
        /// Returns two comparers. Urgent is compared first, so PatientName only orders rows that
        /// have the same Urgent value.
        /// </summary>
        private PropertyComparer[] SortOrderings() {
            // first sort by urgency
            System.Collections.ArrayList sortOrderings = new System.Collections.ArrayList();
            // Urgent sorts descending so urgent rows come first, then rows sort by patient name.
            sortOrderings.Add(new PropertyComparer("Urgent", SortDirection.Descending));
            sortOrderings.Add(new PropertyComparer("PatientName", SortDirection.Ascending));

            // The untyped ArrayList is copied into a PropertyComparer array of the same length,
            // which is the type assigned to FetchSpecification.SortOrderings.
            PropertyComparer[] returnValue = new PropertyComparer[sortOrderings.Count];
            sortOrderings.CopyTo(returnValue);
            if (returnValue.Length == 0)
                return null;

            return returnValue;
        }
        #endregion
        /// <summary>
        /// base.OnLoad runs before the list types are added.
        /// </summary>
        protected override void OnLoad(System.EventArgs e) {
            base.OnLoad(e);
            // The "WithinDays" list type is added only at run time, so the designer never touches
            // ControlContext.
            if (!this.DesignMode) {
                // Each days-ago picker gets its own "ListType" entry, so all three show the same
                // kind of list.
                findDateUnitReceived.ControlContext.Add("ListType", "WithinDays");
                findDateUnitRecorded.ControlContext.Add("ListType", "WithinDays");
                findDateUnitSent.ControlContext.Add("ListType", "WithinDays");
            }
        }


        public override void Clear() {
            // Setting the name radios after base.Clear raises CheckedChanged, which re-enables the
            // find boxes that "Empty" disabled.
            base.Clear();
            radioPatientName.Checked = true; 
            radioProviderName.Checked = true;
            radioTranscriptionist.Checked = true;
        }
        /// <summary>
        /// The two orderings from SortOrderings are assigned to fs.SortOrderings in place of any it
        /// already had.
        /// </summary>
        protected override void GenerateSortOrder(FetchSpecification fs) {
            fs.SortOrderings = this.SortOrderings();
        }

        /// <summary>
        /// The days-ago and between conditions are appended separately, so both can apply to the
        /// same date column at once.
        /// </summary>
        protected override void GenerateQualifier(DynamicQualifier qualifier) {
            // Conditions from the base run first; everything below is appended after them on the
            // same qualifier.
            base.GenerateQualifier(qualifier);
            this.appendStatusToQualifier(qualifier);
            // Example: "Received over" with tag 7, plus both "Received between" boxes filled,
            // gives three conditions on DateReceived. One is at or before now minus 7 days in UTC,
            // one is at or after the start date, and one is at or before the end date.
            AppendDaysAgo(this.findDateUnitReceived, "DateReceived", qualifier);
            AppendDaysAgo(this.findDateUnitRecorded, "DateRecorded", qualifier);
            AppendDaysAgo(this.findDateUnitSent, "DateSent", qualifier);
            // Start and end boxes are each checked on their own. A range with only one side filled
            // adds a single one-sided bound.
            AppendDate(this.findStartReceiveDate, "DateReceived", qualifier);
            AppendDate(this.findEndReceiveDate, "DateReceived", qualifier);
            AppendDate(this.findStartRecordDate, "DateRecorded", qualifier);
            AppendDate(this.findEndRecordDate, "DateRecorded", qualifier);
            AppendDate(this.findStartSentDate, "DateSent", qualifier);
            AppendDate(this.findEndSentDate, "DateSent", qualifier);

            // "Empty" filters on a null Uid. The matching find box is cleared when "Empty" is
            // chosen, so no selected name is sent alongside it.
            if (this.radioPatientMissing.Checked)
                qualifier.AppendCondition("PatientUid", DynamicQualifier.ComparisonType.Equal, null);
            // The provider "Empty" option works like the patient one, and it is independent of the
            // patient and transcriptionist choices.
            if (this.radioProviderMissing.Checked)
                qualifier.AppendCondition("ProviderUid", DynamicQualifier.ComparisonType.Equal, null);
            if (this.radioTranscriptionistMissing.Checked)
                qualifier.AppendCondition("TranscriptionistUid", DynamicQualifier.ComparisonType.Equal, null);
            // "General" means any content type other than "InNoteDictation". "All" appends no
            // condition.
            if (this.radioButtonGeneral.Checked)
                qualifier.AppendCondition("AttachmentContentType", DynamicQualifier.ComparisonType.NotEqual, "InNoteDictation");
            // "In Note" and "General" use the same literal with opposite comparisons, so together
            // they split every row.
            if (this.radioButtonInNote.Checked)
                qualifier.AppendCondition("AttachmentContentType", DynamicQualifier.ComparisonType.Equal, "InNoteDictation");
            // Urgent is compared with the integer 1, and an unchecked box adds no urgency
            // condition.
            if (this.checkUrgent.Checked)
                qualifier.AppendCondition("Urgent", DynamicQualifier.ComparisonType.Equal, 1);

        }
       
        /// <summary>
        /// The trimmed text is compared for equality, so " X " is sent as "X".
        /// </summary>
        private void appendStatusToQualifier(DynamicQualifier qualifier) {

            // Text that is blank or only whitespace adds no status condition.
            if (this.findStatus.Text.Trim() != string.Empty) {
                qualifier.AppendCondition("AttachmentStatus", DynamicQualifier.ComparisonType.Equal, this.findStatus.Text.Trim());
            }
        }

        /// <summary>
        /// This handler is wired to CheckedChanged on both patient radios, so it runs for the
        /// button being unchecked and for the one being checked. It reads only the current state,
        /// so running twice gives the same result.
        /// </summary>
        private void radioPatient_Click(object sender, System.EventArgs e) {
            // Checking the name radio only re-enables the box; it does not restore any earlier
            // selection.
            if (radioPatientName.Checked){
                findPatient.Enabled = true;
            }
            else{ 
                findPatient.Enabled = false;
                // The box is cleared as well as disabled, so a stale patient selection is not used
                // with the missing-patient condition.
                findPatient.Clear();
            }
        }
        /// <summary>
        /// Wired to CheckedChanged on radioProviderName and radioProviderMissing. It follows the
        /// same enable-or-clear rule as the patient handler, reading only
        /// radioProviderName.Checked.
        /// </summary>
        private void radioProvider_Click(object sender, System.EventArgs e) {
            if (radioProviderName.Checked) {
                findProvider.Enabled = true;
            }
            else { 
                findProvider.Enabled = false;
                findProvider.Clear();
            }
        }
        /// <summary>
        /// Wired to both transcriptionist radios. Leaving the name option disables
        /// findTranscriptionist and clears it, so GenerateQualifier sees only the null-Uid
        /// condition.
        /// </summary>
        private void radioTranscriptionist_Click(object sender, System.EventArgs e) {
            if (radioTranscriptionist.Checked) {
                findTranscriptionist.Enabled = true;
            }
            else { 
                findTranscriptionist.Enabled = false;
                findTranscriptionist.Clear();
            }
        }
    }
}
