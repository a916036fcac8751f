/*
 * Edits one replication client machine: designer-built controls bind to entity columns through
 * ColumnName and ControlContextKey, and the finders edit the provider, user and financial center
 * relation tables. LoadData calls the base load, sets the help name and the save timeout, then
 * runs the replicate-choice handler once so the dependent controls match the loaded row. SaveData
 * first runs ValidData, which queries the server and may prompt, and then computes from the
 * pre-save entity and the controls' Modified flags whether registration is affected. Only then
 * does it call the base save. After that save succeeds, it may queue registration and
 * reconfiguration procedures on the parent form's object context. The replicate handler and
 * SaveData both read the replicate and Inactive controls, so changing those controls affects both
 * the form layout and what gets queued.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Neo.Core;
using Neo.Database;
using cyviRix.Framework.Context;
using cyviRix.Framework.Service;
using cyviRix.Framework.NeoWrapper;
using cyviRix.Framework.Net;
using cyviRix.Prm.BusinessObject;
using ApplicationServer.Interfaces;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.Data;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit {
    /// <summary>
    /// Edit control for one replication client machine. Saving validates the entry, saves the row,
    /// and then may queue registration and reconfiguration procedures on the form's object context.
    /// </summary>
    public class ControlCacheMachine : cyviRix.Prm.Client.UI.BaseControls.PrmDOFormEditControl {

        protected cyviRix.Prm.Client.UI.BaseControls.PrmTextBox _textBoxName;
        protected cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelName;
        protected cyviRix.Prm.Client.UI.BaseControls.PrmTextBox _textExternalID;
        protected cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelID;
        protected cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox _checkBoxInactive;
        protected cyviRix.Prm.Client.UI.BaseControls.PrmTextBox _textBoxNotes;
        protected cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelNotes;
        /// <summary>
        /// Bound to the URL column but labelled Machine Name; ValidData uses its text as the
        /// uniqueness key across all machines.
        /// </summary>
        protected cyviRix.Prm.Client.UI.BaseControls.PrmTextBox textURL;
        protected cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelURL;
        protected cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelProvider;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findProvider;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findUser;
        protected cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelUser;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox hoursInWindowPrmTextBox;
        protected cyviRix.Prm.Client.UI.BaseControls.PrmLabel hoursInWindowPrmLabel;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel attachmentThresholdLabel;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox AttachmentThresholdPrmTextBox;
        private cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox prmGroupBox1;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelKB;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmPatientScanHours;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox checkLogging;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelLastStatus;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox textLastStatus;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabel5;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox patientPurgeScanPrmTextBox;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel patientPurgeScanPrmLabel;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabel2;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox removePatientTimerPrmTextBox;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelRemovePatients;
        /// <summary>
        /// Shares the ReplicateEverything column with replicateSelective; the ColumnValue of each
        /// radio ("True" or "False") decides which one is checked for a given row.
        /// </summary>
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton replicateAll;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton replicateSelective;
        private cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox prmGroupBox2;
        protected cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelFinancialCenter;
        private cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox prmGroupBox3;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findFinancialCenter;
        private System.ComponentModel.IContainer components;
        private cyviRix.Prm.Client.UI.BaseControls.PrmPanel prmPanel1;
        /// <summary>
        /// The three mode radios write ReplicationMode as 2, 1 or 0 (Upload, Pause, Normal) through
        /// their ColumnValue settings.
        /// </summary>
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton radioReplicationMode_Upload;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton radioReplicationMode_Pause;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton radioReplicationMode_Normal;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelReplicationMode;
        private cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox prmGroupBox4;
        /// <summary>
        /// Unlike the replicate radios, this pair has no ColumnName, so its state is not loaded
        /// from the row and is reset by the replicate handler.
        /// </summary>
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton checkIncrementalChanges;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton checkFullDB;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabel1;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox textboxYearsofPastDateofService;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel lablelYearsofPastDateofService;

        /// <summary>
        /// Used for both queued procedure timeouts and the form's save timeout override in
        /// LoadData, so all three share one limit.
        /// </summary>
        protected const int _MaxTimeOut = 1800;

        protected static log4net.ILog logger = cyviRix.Framework.Util.Logging.MyLogger;

        public ControlCacheMachine() {
            InitializeComponent();

            // Must follow InitializeComponent, because findProvider is created there and is null
            // before it.
            findProvider.ControlContext.Add("IsActiveUser", false, true, false);
        }

        protected override void Dispose(bool disposing) {
            // The group boxes and panel were constructed with this.components, so disposing the
            // container releases them along with the control.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this._textBoxName = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this._labelName = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._textExternalID = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this._labelID = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._checkBoxInactive = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this._textBoxNotes = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this._labelNotes = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.textURL = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.labelURL = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.labelProvider = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findProvider = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.findUser = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.labelUser = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.hoursInWindowPrmTextBox = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.hoursInWindowPrmLabel = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.attachmentThresholdLabel = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.AttachmentThresholdPrmTextBox = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmGroupBox1 = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.prmLabel1 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.textboxYearsofPastDateofService = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.lablelYearsofPastDateofService = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabel5 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.patientPurgeScanPrmTextBox = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.patientPurgeScanPrmLabel = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabel2 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.removePatientTimerPrmTextBox = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmLabelRemovePatients = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmPatientScanHours = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabelKB = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.checkLogging = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.labelLastStatus = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.textLastStatus = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.replicateAll = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.replicateSelective = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.prmGroupBox2 = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.prmGroupBox4 = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.checkFullDB = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.checkIncrementalChanges = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.findFinancialCenter = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.labelFinancialCenter = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmGroupBox3 = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.prmPanel1 = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
            this.radioReplicationMode_Upload = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.radioReplicationMode_Pause = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.radioReplicationMode_Normal = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.labelReplicationMode = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textExternalID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxNotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textURL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hoursInWindowPrmTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AttachmentThresholdPrmTextBox)).BeginInit();
            this.prmGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textboxYearsofPastDateofService)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.patientPurgeScanPrmTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.removePatientTimerPrmTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textLastStatus)).BeginInit();
            this.prmGroupBox2.SuspendLayout();
            this.prmGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findFinancialCenter)).BeginInit();
            this.prmGroupBox3.SuspendLayout();
            this.prmPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // _textBoxName
            // 
            this._textBoxName.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this._textBoxName.ColumnName = "Name";
            this._textBoxName.ControlContextKey = "Name";
            this._textBoxName.Label = this._labelName;
            this._textBoxName.Location = new System.Drawing.Point(107, 46);
            this._textBoxName.Mask = null;
            this._textBoxName.MaximumSize = new System.Drawing.Size(32000, 22);
            this._textBoxName.Name = "_textBoxName";
            this._textBoxName.OnEnterValue = null;
            this._textBoxName.Padding = new System.Windows.Forms.Padding(4);
            this._textBoxName.Required = true;
            this._textBoxName.Size = new System.Drawing.Size(200, 22);
            this._textBoxName.TabIndex = 3;
            // 
            // _labelName
            // 
            this._labelName.AutoSize = true;
            this._labelName.Location = new System.Drawing.Point(3, 46);
            this._labelName.Name = "_labelName";
            this._labelName.Size = new System.Drawing.Size(35, 13);
            this._labelName.TabIndex = 2;
            this._labelName.Text = "Name";
            this._labelName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _textExternalID
            // 
            this._textExternalID.ColumnName = "ExternalID";
            this._textExternalID.ControlContextKey = "ExternalID";
            this._textExternalID.Label = this._labelID;
            this._textExternalID.Location = new System.Drawing.Point(107, 18);
            this._textExternalID.Mask = null;
            this._textExternalID.MaximumSize = new System.Drawing.Size(32000, 22);
            this._textExternalID.Name = "_textExternalID";
            this._textExternalID.OnEnterValue = null;
            this._textExternalID.Padding = new System.Windows.Forms.Padding(4);
            this._textExternalID.Size = new System.Drawing.Size(200, 22);
            this._textExternalID.TabIndex = 1;
            // 
            // _labelID
            // 
            this._labelID.AutoSize = true;
            this._labelID.Location = new System.Drawing.Point(3, 18);
            this._labelID.Name = "_labelID";
            this._labelID.Size = new System.Drawing.Size(18, 13);
            this._labelID.TabIndex = 0;
            this._labelID.Text = "ID";
            this._labelID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _checkBoxInactive
            // 
            this._checkBoxInactive.Actions = null;
            this._checkBoxInactive.AutoSize = true;
            this._checkBoxInactive.ColumnName = "Inactive";
            this._checkBoxInactive.ControlContextKey = "Inactive";
            this._checkBoxInactive.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this._checkBoxInactive.Location = new System.Drawing.Point(12, 346);
            this._checkBoxInactive.Name = "_checkBoxInactive";
            this._checkBoxInactive.Size = new System.Drawing.Size(64, 17);
            this._checkBoxInactive.TabIndex = 10;
            this._checkBoxInactive.Text = "Inactive";
            // 
            // _textBoxNotes
            // 
            this._textBoxNotes.ColumnName = "Notes";
            this._textBoxNotes.ControlContextKey = "Notes";
            this._textBoxNotes.Label = this._labelNotes;
            this._textBoxNotes.Location = new System.Drawing.Point(107, 100);
            this._textBoxNotes.Mask = null;
            this._textBoxNotes.MaximumSize = new System.Drawing.Size(32000, 32000);
            this._textBoxNotes.Multiline = true;
            this._textBoxNotes.Name = "_textBoxNotes";
            this._textBoxNotes.OnEnterValue = null;
            this._textBoxNotes.Padding = new System.Windows.Forms.Padding(4);
            this._textBoxNotes.Size = new System.Drawing.Size(200, 49);
            this._textBoxNotes.TabIndex = 9;
            // 
            // _labelNotes
            // 
            this._labelNotes.AutoSize = true;
            this._labelNotes.Location = new System.Drawing.Point(3, 100);
            this._labelNotes.Name = "_labelNotes";
            this._labelNotes.Size = new System.Drawing.Size(35, 13);
            this._labelNotes.TabIndex = 8;
            this._labelNotes.Text = "Notes";
            this._labelNotes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textURL
            // 
            this.textURL.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.textURL.ColumnName = "URL";
            this.textURL.ControlContextKey = "URL";
            this.textURL.Label = this.labelURL;
            this.textURL.Location = new System.Drawing.Point(107, 74);
            this.textURL.Mask = null;
            this.textURL.MaximumSize = new System.Drawing.Size(32000, 22);
            this.textURL.Name = "textURL";
            this.textURL.OnEnterValue = null;
            this.textURL.Padding = new System.Windows.Forms.Padding(4);
            this.textURL.Required = true;
            this.textURL.Size = new System.Drawing.Size(200, 22);
            this.textURL.TabIndex = 5;
            // 
            // labelURL
            // 
            this.labelURL.AutoSize = true;
            this.labelURL.Location = new System.Drawing.Point(3, 74);
            this.labelURL.Name = "labelURL";
            this.labelURL.Size = new System.Drawing.Size(79, 13);
            this.labelURL.TabIndex = 4;
            this.labelURL.Text = "Machine Name";
            this.labelURL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelProvider
            // 
            this.labelProvider.AutoSize = true;
            this.labelProvider.Location = new System.Drawing.Point(22, 44);
            this.labelProvider.Name = "labelProvider";
            this.labelProvider.Size = new System.Drawing.Size(57, 13);
            this.labelProvider.TabIndex = 6;
            this.labelProvider.Text = "Provider(s)";
            this.labelProvider.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findProvider
            // 
            this.findProvider.BackColor = System.Drawing.Color.White;
            this.findProvider.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findProvider.ColumnName = "ProviderUid";
            this.findProvider.ControlContextKey = "ProviderUid";
            this.findProvider.FindTableName = "ViewProvider";
            this.findProvider.Location = new System.Drawing.Point(152, 42);
            this.findProvider.MultiSelect = true;
            this.findProvider.Name = "findProvider";
            this.findProvider.RelationTable = "RelCacheMachineProviderCacheMachine";
            this.findProvider.Size = new System.Drawing.Size(263, 22);
            this.findProvider.TabIndex = 7;
            this.findProvider.ToolTipText = "";
            // 
            // findUser
            // 
            this.findUser.BackColor = System.Drawing.Color.White;
            this.findUser.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findUser.ColumnName = "UserPRMUid";
            this.findUser.ControlContextKey = "ProviderUid";
            this.findUser.FindTableName = "ViewFindUser";
            this.findUser.Label = this.labelUser;
            this.findUser.Location = new System.Drawing.Point(152, 72);
            this.findUser.MultiSelect = true;
            this.findUser.Name = "findUser";
            this.findUser.RelationTable = "RelCacheMachineUserPRMCacheMachine";
            this.findUser.Size = new System.Drawing.Size(264, 22);
            this.findUser.TabIndex = 12;
            this.findUser.ToolTipText = "";
            // 
            // labelUser
            // 
            this.labelUser.AutoSize = true;
            this.labelUser.Location = new System.Drawing.Point(22, 73);
            this.labelUser.Name = "labelUser";
            this.labelUser.Size = new System.Drawing.Size(40, 13);
            this.labelUser.TabIndex = 11;
            this.labelUser.Text = "User(s)";
            this.labelUser.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // hoursInWindowPrmTextBox
            // 
            this.hoursInWindowPrmTextBox.ColumnName = "ReplicationAppointmentHours";
            this.hoursInWindowPrmTextBox.ControlContextKey = "ReplicationAppointmentHours";
            this.hoursInWindowPrmTextBox.InputDataFormatting = cyviRix.Prm.Client.UI.BaseControls.InputDataFormattingType.Int;
            this.hoursInWindowPrmTextBox.Label = this.hoursInWindowPrmLabel;
            this.hoursInWindowPrmTextBox.Location = new System.Drawing.Point(265, 18);
            this.hoursInWindowPrmTextBox.Mask = null;
            this.hoursInWindowPrmTextBox.MaximumSize = new System.Drawing.Size(32000, 22);
            this.hoursInWindowPrmTextBox.MaxLength = 4;
            this.hoursInWindowPrmTextBox.Name = "hoursInWindowPrmTextBox";
            this.hoursInWindowPrmTextBox.OnEnterValue = null;
            this.hoursInWindowPrmTextBox.Padding = new System.Windows.Forms.Padding(4);
            this.hoursInWindowPrmTextBox.Size = new System.Drawing.Size(47, 22);
            this.hoursInWindowPrmTextBox.TabIndex = 13;
            // 
            // hoursInWindowPrmLabel
            // 
            this.hoursInWindowPrmLabel.AutoSize = true;
            this.hoursInWindowPrmLabel.Location = new System.Drawing.Point(6, 23);
            this.hoursInWindowPrmLabel.Name = "hoursInWindowPrmLabel";
            this.hoursInWindowPrmLabel.Size = new System.Drawing.Size(243, 13);
            this.hoursInWindowPrmLabel.TabIndex = 14;
            this.hoursInWindowPrmLabel.Text = "Download patients with upcoming appointments in";
            this.hoursInWindowPrmLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // attachmentThresholdLabel
            // 
            this.attachmentThresholdLabel.AutoSize = true;
            this.attachmentThresholdLabel.Location = new System.Drawing.Point(6, 48);
            this.attachmentThresholdLabel.Name = "attachmentThresholdLabel";
            this.attachmentThresholdLabel.Size = new System.Drawing.Size(202, 13);
            this.attachmentThresholdLabel.TabIndex = 15;
            this.attachmentThresholdLabel.Text = "Do not download attachments larger than";
            this.attachmentThresholdLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // AttachmentThresholdPrmTextBox
            // 
            this.AttachmentThresholdPrmTextBox.ColumnName = "ReplicationAttachmentSizeKB";
            this.AttachmentThresholdPrmTextBox.ControlContextKey = "ReplicationAttachmentSizeKB";
            this.AttachmentThresholdPrmTextBox.InputDataFormatting = cyviRix.Prm.Client.UI.BaseControls.InputDataFormattingType.Int;
            this.AttachmentThresholdPrmTextBox.Label = this.attachmentThresholdLabel;
            this.AttachmentThresholdPrmTextBox.Location = new System.Drawing.Point(265, 43);
            this.AttachmentThresholdPrmTextBox.Mask = null;
            this.AttachmentThresholdPrmTextBox.MaximumSize = new System.Drawing.Size(32000, 22);
            this.AttachmentThresholdPrmTextBox.Name = "AttachmentThresholdPrmTextBox";
            this.AttachmentThresholdPrmTextBox.OnEnterValue = null;
            this.AttachmentThresholdPrmTextBox.Padding = new System.Windows.Forms.Padding(4);
            this.AttachmentThresholdPrmTextBox.Size = new System.Drawing.Size(47, 22);
            this.AttachmentThresholdPrmTextBox.TabIndex = 16;
            // 
            // prmGroupBox1
            // 
            this.prmGroupBox1.Controls.Add(this.prmLabel1);
            this.prmGroupBox1.Controls.Add(this.textboxYearsofPastDateofService);
            this.prmGroupBox1.Controls.Add(this.lablelYearsofPastDateofService);
            this.prmGroupBox1.Controls.Add(this.prmLabel5);
            this.prmGroupBox1.Controls.Add(this.patientPurgeScanPrmTextBox);
            this.prmGroupBox1.Controls.Add(this.patientPurgeScanPrmLabel);
            this.prmGroupBox1.Controls.Add(this.prmLabel2);
            this.prmGroupBox1.Controls.Add(this.removePatientTimerPrmTextBox);
            this.prmGroupBox1.Controls.Add(this.prmLabelRemovePatients);
            this.prmGroupBox1.Controls.Add(this.prmPatientScanHours);
            this.prmGroupBox1.Controls.Add(this.prmLabelKB);
            this.prmGroupBox1.Controls.Add(this.hoursInWindowPrmTextBox);
            this.prmGroupBox1.Controls.Add(this.AttachmentThresholdPrmTextBox);
            this.prmGroupBox1.Controls.Add(this.hoursInWindowPrmLabel);
            this.prmGroupBox1.Controls.Add(this.attachmentThresholdLabel);
            this.prmGroupBox1.Location = new System.Drawing.Point(330, 185);
            this.prmGroupBox1.Name = "prmGroupBox1";
            this.prmGroupBox1.Size = new System.Drawing.Size(458, 152);
            this.prmGroupBox1.TabIndex = 17;
            this.prmGroupBox1.TabStop = false;
            this.prmGroupBox1.Text = "Practice Setting overrides";
            // 
            // prmLabel1
            // 
            this.prmLabel1.AutoSize = true;
            this.prmLabel1.Location = new System.Drawing.Point(316, 125);
            this.prmLabel1.Name = "prmLabel1";
            this.prmLabel1.Size = new System.Drawing.Size(132, 13);
            this.prmLabel1.TabIndex = 30;
            this.prmLabel1.Text = "years prior to initiation date";
            this.prmLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textboxYearsofPastDateofService
            // 
            this.textboxYearsofPastDateofService.ColumnName = "YearsofPastDateOfServiceInstall";
            this.textboxYearsofPastDateofService.ControlContextKey = "YearsofPastDateOfServiceInstall";
            this.textboxYearsofPastDateofService.InputDataFormatting = cyviRix.Prm.Client.UI.BaseControls.InputDataFormattingType.Int;
            this.textboxYearsofPastDateofService.Label = this.lablelYearsofPastDateofService;
            this.textboxYearsofPastDateofService.Location = new System.Drawing.Point(265, 120);
            this.textboxYearsofPastDateofService.Mask = null;
            this.textboxYearsofPastDateofService.MaximumSize = new System.Drawing.Size(32000, 22);
            this.textboxYearsofPastDateofService.Name = "textboxYearsofPastDateofService";
            this.textboxYearsofPastDateofService.OnEnterValue = null;
            this.textboxYearsofPastDateofService.Padding = new System.Windows.Forms.Padding(4);
            this.textboxYearsofPastDateofService.Size = new System.Drawing.Size(47, 22);
            this.textboxYearsofPastDateofService.TabIndex = 29;
            // 
            // lablelYearsofPastDateofService
            // 
            this.lablelYearsofPastDateofService.AutoSize = true;
            this.lablelYearsofPastDateofService.Location = new System.Drawing.Point(6, 125);
            this.lablelYearsofPastDateofService.Name = "lablelYearsofPastDateofService";
            this.lablelYearsofPastDateofService.Size = new System.Drawing.Size(199, 13);
            this.lablelYearsofPastDateofService.TabIndex = 28;
            this.lablelYearsofPastDateofService.Text = "Intialize client configuration  starting with ";
            this.lablelYearsofPastDateofService.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabel5
            // 
            this.prmLabel5.AutoSize = true;
            this.prmLabel5.Location = new System.Drawing.Point(316, 100);
            this.prmLabel5.Name = "prmLabel5";
            this.prmLabel5.Size = new System.Drawing.Size(47, 13);
            this.prmLabel5.TabIndex = 27;
            this.prmLabel5.Text = "seconds";
            this.prmLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // patientPurgeScanPrmTextBox
            // 
            this.patientPurgeScanPrmTextBox.ColumnName = "TriggerRemovePatientSeconds";
            this.patientPurgeScanPrmTextBox.ControlContextKey = "TriggerRemovePatientSeconds";
            this.patientPurgeScanPrmTextBox.InputDataFormatting = cyviRix.Prm.Client.UI.BaseControls.InputDataFormattingType.Int;
            this.patientPurgeScanPrmTextBox.Label = this.patientPurgeScanPrmLabel;
            this.patientPurgeScanPrmTextBox.Location = new System.Drawing.Point(265, 95);
            this.patientPurgeScanPrmTextBox.Mask = null;
            this.patientPurgeScanPrmTextBox.MaximumSize = new System.Drawing.Size(32000, 22);
            this.patientPurgeScanPrmTextBox.Name = "patientPurgeScanPrmTextBox";
            this.patientPurgeScanPrmTextBox.OnEnterValue = null;
            this.patientPurgeScanPrmTextBox.Padding = new System.Windows.Forms.Padding(4);
            this.patientPurgeScanPrmTextBox.Size = new System.Drawing.Size(47, 22);
            this.patientPurgeScanPrmTextBox.TabIndex = 26;
            // 
            // patientPurgeScanPrmLabel
            // 
            this.patientPurgeScanPrmLabel.AutoSize = true;
            this.patientPurgeScanPrmLabel.Location = new System.Drawing.Point(6, 100);
            this.patientPurgeScanPrmLabel.Name = "patientPurgeScanPrmLabel";
            this.patientPurgeScanPrmLabel.Size = new System.Drawing.Size(166, 13);
            this.patientPurgeScanPrmLabel.TabIndex = 25;
            this.patientPurgeScanPrmLabel.Text = "Scan for patients to remove every";
            this.patientPurgeScanPrmLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabel2
            // 
            this.prmLabel2.AutoSize = true;
            this.prmLabel2.Location = new System.Drawing.Point(316, 74);
            this.prmLabel2.Name = "prmLabel2";
            this.prmLabel2.Size = new System.Drawing.Size(33, 13);
            this.prmLabel2.TabIndex = 23;
            this.prmLabel2.Text = "hours";
            this.prmLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // removePatientTimerPrmTextBox
            // 
            this.removePatientTimerPrmTextBox.ColumnName = "ReplicationRemovePatientHours";
            this.removePatientTimerPrmTextBox.ControlContextKey = "ReplicationRemovePatientHours";
            this.removePatientTimerPrmTextBox.InputDataFormatting = cyviRix.Prm.Client.UI.BaseControls.InputDataFormattingType.Int;
            this.removePatientTimerPrmTextBox.Label = this.prmLabelRemovePatients;
            this.removePatientTimerPrmTextBox.Location = new System.Drawing.Point(265, 69);
            this.removePatientTimerPrmTextBox.Mask = null;
            this.removePatientTimerPrmTextBox.MaximumSize = new System.Drawing.Size(32000, 22);
            this.removePatientTimerPrmTextBox.Name = "removePatientTimerPrmTextBox";
            this.removePatientTimerPrmTextBox.OnEnterValue = null;
            this.removePatientTimerPrmTextBox.Padding = new System.Windows.Forms.Padding(4);
            this.removePatientTimerPrmTextBox.Size = new System.Drawing.Size(47, 22);
            this.removePatientTimerPrmTextBox.TabIndex = 22;
            // 
            // prmLabelRemovePatients
            // 
            this.prmLabelRemovePatients.AutoSize = true;
            this.prmLabelRemovePatients.Location = new System.Drawing.Point(6, 74);
            this.prmLabelRemovePatients.Name = "prmLabelRemovePatients";
            this.prmLabelRemovePatients.Size = new System.Drawing.Size(116, 13);
            this.prmLabelRemovePatients.TabIndex = 21;
            this.prmLabelRemovePatients.Text = "Remove patients every";
            this.prmLabelRemovePatients.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmPatientScanHours
            // 
            this.prmPatientScanHours.AutoSize = true;
            this.prmPatientScanHours.Location = new System.Drawing.Point(316, 23);
            this.prmPatientScanHours.Name = "prmPatientScanHours";
            this.prmPatientScanHours.Size = new System.Drawing.Size(33, 13);
            this.prmPatientScanHours.TabIndex = 18;
            this.prmPatientScanHours.Text = "hours";
            this.prmPatientScanHours.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabelKB
            // 
            this.prmLabelKB.AutoSize = true;
            this.prmLabelKB.Location = new System.Drawing.Point(316, 48);
            this.prmLabelKB.Name = "prmLabelKB";
            this.prmLabelKB.Size = new System.Drawing.Size(21, 13);
            this.prmLabelKB.TabIndex = 17;
            this.prmLabelKB.Text = "KB";
            this.prmLabelKB.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // checkLogging
            // 
            this.checkLogging.Actions = null;
            this.checkLogging.AutoSize = true;
            this.checkLogging.ColumnName = "EnableLogging";
            this.checkLogging.ControlContextKey = "EnableLogging";
            this.checkLogging.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.checkLogging.Location = new System.Drawing.Point(99, 346);
            this.checkLogging.Name = "checkLogging";
            this.checkLogging.Size = new System.Drawing.Size(142, 17);
            this.checkLogging.TabIndex = 18;
            this.checkLogging.Text = "Enable Detailed Logging";
            this.checkLogging.UseVisualStyleBackColor = true;
            // 
            // labelLastStatus
            // 
            this.labelLastStatus.AutoSize = true;
            this.labelLastStatus.Location = new System.Drawing.Point(3, 155);
            this.labelLastStatus.Name = "labelLastStatus";
            this.labelLastStatus.Size = new System.Drawing.Size(60, 13);
            this.labelLastStatus.TabIndex = 19;
            this.labelLastStatus.Text = "Last Status";
            this.labelLastStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textLastStatus
            // 
            this.textLastStatus.ColumnName = "Status";
            this.textLastStatus.ControlContextKey = "Status";
            this.textLastStatus.Label = this.labelLastStatus;
            this.textLastStatus.Location = new System.Drawing.Point(107, 155);
            this.textLastStatus.Mask = null;
            this.textLastStatus.MaximumSize = new System.Drawing.Size(32000, 32000);
            this.textLastStatus.Multiline = true;
            this.textLastStatus.Name = "textLastStatus";
            this.textLastStatus.OnEnterValue = null;
            this.textLastStatus.Padding = new System.Windows.Forms.Padding(4);
            this.textLastStatus.ReadOnly = true;
            this.textLastStatus.Size = new System.Drawing.Size(200, 76);
            this.textLastStatus.TabIndex = 20;
            // 
            // replicateAll
            // 
            this.replicateAll.Actions = null;
            this.replicateAll.AutoSize = true;
            this.replicateAll.AutoUseParentDataObject = false;
            this.replicateAll.ColumnName = "ReplicateEverything";
            this.replicateAll.ColumnValue = "True";
            this.replicateAll.ControlContextKey = "ReplicateEverything";
            this.replicateAll.Location = new System.Drawing.Point(9, 136);
            this.replicateAll.Name = "replicateAll";
            this.replicateAll.Size = new System.Drawing.Size(129, 18);
            this.replicateAll.TabIndex = 21;
            this.replicateAll.Text = "Replicate Everything";
            this.replicateAll.UseVisualStyleBackColor = true;
            this.replicateAll.CheckedChanged += new System.EventHandler(this.ReplicationSettings_CheckedChanged);
            // 
            // replicateSelective
            // 
            this.replicateSelective.Actions = null;
            this.replicateSelective.AutoSize = true;
            this.replicateSelective.AutoUseParentDataObject = false;
            this.replicateSelective.ColumnName = "ReplicateEverything";
            this.replicateSelective.ColumnValue = "False";
            this.replicateSelective.ControlContextKey = "ReplicateEverything";
            this.replicateSelective.Location = new System.Drawing.Point(6, 20);
            this.replicateSelective.Name = "replicateSelective";
            this.replicateSelective.Size = new System.Drawing.Size(130, 18);
            this.replicateSelective.TabIndex = 22;
            this.replicateSelective.TabStop = true;
            this.replicateSelective.Text = "Replicate Selectively";
            this.replicateSelective.UseVisualStyleBackColor = true;
            this.replicateSelective.CheckedChanged += new System.EventHandler(this.ReplicationSettings_CheckedChanged);
            // 
            // prmGroupBox2
            // 
            this.prmGroupBox2.Controls.Add(this.prmGroupBox4);
            this.prmGroupBox2.Controls.Add(this.findFinancialCenter);
            this.prmGroupBox2.Controls.Add(this.replicateAll);
            this.prmGroupBox2.Controls.Add(this.labelFinancialCenter);
            this.prmGroupBox2.Controls.Add(this.findProvider);
            this.prmGroupBox2.Controls.Add(this.replicateSelective);
            this.prmGroupBox2.Controls.Add(this.labelProvider);
            this.prmGroupBox2.Controls.Add(this.labelUser);
            this.prmGroupBox2.Controls.Add(this.findUser);
            this.prmGroupBox2.Location = new System.Drawing.Point(330, 4);
            this.prmGroupBox2.Name = "prmGroupBox2";
            this.prmGroupBox2.Size = new System.Drawing.Size(458, 174);
            this.prmGroupBox2.TabIndex = 23;
            this.prmGroupBox2.TabStop = false;
            this.prmGroupBox2.Text = "Replication Settings";
            // 
            // prmGroupBox4
            // 
            this.prmGroupBox4.Controls.Add(this.checkFullDB);
            this.prmGroupBox4.Controls.Add(this.checkIncrementalChanges);
            this.prmGroupBox4.Location = new System.Drawing.Point(151, 127);
            this.prmGroupBox4.Name = "prmGroupBox4";
            this.prmGroupBox4.Size = new System.Drawing.Size(264, 43);
            this.prmGroupBox4.TabIndex = 25;
            this.prmGroupBox4.TabStop = false;
            // 
            // checkFullDB
            // 
            this.checkFullDB.Actions = null;
            this.checkFullDB.AutoSize = true;
            this.checkFullDB.AutoUseParentDataObject = false;
            this.checkFullDB.Location = new System.Drawing.Point(151, 18);
            this.checkFullDB.Name = "checkFullDB";
            this.checkFullDB.Size = new System.Drawing.Size(94, 18);
            this.checkFullDB.TabIndex = 23;
            this.checkFullDB.Text = "Full database";
            this.checkFullDB.UseVisualStyleBackColor = true;
            // 
            // checkIncrementalChanges
            // 
            this.checkIncrementalChanges.Actions = null;
            this.checkIncrementalChanges.AutoSize = true;
            this.checkIncrementalChanges.AutoUseParentDataObject = false;
            this.checkIncrementalChanges.Checked = true;
            this.checkIncrementalChanges.Location = new System.Drawing.Point(9, 17);
            this.checkIncrementalChanges.Name = "checkIncrementalChanges";
            this.checkIncrementalChanges.Size = new System.Drawing.Size(130, 18);
            this.checkIncrementalChanges.TabIndex = 22;
            this.checkIncrementalChanges.TabStop = true;
            this.checkIncrementalChanges.Text = "Incremental changes";
            this.checkIncrementalChanges.UseVisualStyleBackColor = true;
            // 
            // findFinancialCenter
            // 
            this.findFinancialCenter.BackColor = System.Drawing.Color.White;
            this.findFinancialCenter.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findFinancialCenter.ColumnName = "FinancialCenterUid";
            this.findFinancialCenter.ControlContextKey = "FinancialCenterUid";
            this.findFinancialCenter.FindTableName = "FinancialCenter";
            this.findFinancialCenter.Label = this.labelFinancialCenter;
            this.findFinancialCenter.Location = new System.Drawing.Point(152, 100);
            this.findFinancialCenter.MultiSelect = true;
            this.findFinancialCenter.Name = "findFinancialCenter";
            this.findFinancialCenter.RelationTable = "RelCacheMachineFinancialCenterCacheMachine";
            this.findFinancialCenter.Size = new System.Drawing.Size(264, 22);
            this.findFinancialCenter.TabIndex = 24;
            this.findFinancialCenter.ToolTipText = "";
            // 
            // labelFinancialCenter
            // 
            this.labelFinancialCenter.AutoSize = true;
            this.labelFinancialCenter.Location = new System.Drawing.Point(22, 101);
            this.labelFinancialCenter.Name = "labelFinancialCenter";
            this.labelFinancialCenter.Size = new System.Drawing.Size(94, 13);
            this.labelFinancialCenter.TabIndex = 23;
            this.labelFinancialCenter.Text = "Financial Center(s)";
            this.labelFinancialCenter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmGroupBox3
            // 
            this.prmGroupBox3.Controls.Add(this.prmPanel1);
            this.prmGroupBox3.Controls.Add(this.labelReplicationMode);
            this.prmGroupBox3.Controls.Add(this.textLastStatus);
            this.prmGroupBox3.Controls.Add(this.labelLastStatus);
            this.prmGroupBox3.Controls.Add(this._textExternalID);
            this.prmGroupBox3.Controls.Add(this._labelID);
            this.prmGroupBox3.Controls.Add(this._labelName);
            this.prmGroupBox3.Controls.Add(this._textBoxName);
            this.prmGroupBox3.Controls.Add(this.labelURL);
            this.prmGroupBox3.Controls.Add(this.textURL);
            this.prmGroupBox3.Controls.Add(this._textBoxNotes);
            this.prmGroupBox3.Controls.Add(this._labelNotes);
            this.prmGroupBox3.Location = new System.Drawing.Point(8, 4);
            this.prmGroupBox3.Name = "prmGroupBox3";
            this.prmGroupBox3.Size = new System.Drawing.Size(315, 335);
            this.prmGroupBox3.TabIndex = 24;
            this.prmGroupBox3.TabStop = false;
            this.prmGroupBox3.Text = "Client Machine Attributes";
            // 
            // prmPanel1
            // 
            this.prmPanel1.Controls.Add(this.radioReplicationMode_Upload);
            this.prmPanel1.Controls.Add(this.radioReplicationMode_Pause);
            this.prmPanel1.Controls.Add(this.radioReplicationMode_Normal);
            this.prmPanel1.Location = new System.Drawing.Point(107, 237);
            this.prmPanel1.Name = "prmPanel1";
            this.prmPanel1.Size = new System.Drawing.Size(200, 92);
            this.prmPanel1.TabIndex = 22;
            // 
            // radioReplicationMode_Upload
            // 
            this.radioReplicationMode_Upload.Actions = null;
            this.radioReplicationMode_Upload.AutoSize = true;
            this.radioReplicationMode_Upload.AutoUseParentDataObject = false;
            this.radioReplicationMode_Upload.ColumnName = "ReplicationMode";
            this.radioReplicationMode_Upload.ColumnValue = "2";
            this.radioReplicationMode_Upload.ControlContextKey = "ReplicationMode";
            this.radioReplicationMode_Upload.Location = new System.Drawing.Point(13, 66);
            this.radioReplicationMode_Upload.Name = "radioReplicationMode_Upload";
            this.radioReplicationMode_Upload.Size = new System.Drawing.Size(65, 18);
            this.radioReplicationMode_Upload.TabIndex = 2;
            this.radioReplicationMode_Upload.TabStop = true;
            this.radioReplicationMode_Upload.Text = "Upload";
            this.radioReplicationMode_Upload.UseVisualStyleBackColor = true;
            // 
            // radioReplicationMode_Pause
            // 
            this.radioReplicationMode_Pause.Actions = null;
            this.radioReplicationMode_Pause.AutoSize = true;
            this.radioReplicationMode_Pause.AutoUseParentDataObject = false;
            this.radioReplicationMode_Pause.ColumnName = "ReplicationMode";
            this.radioReplicationMode_Pause.ColumnValue = "1";
            this.radioReplicationMode_Pause.ControlContextKey = "ReplicationMode";
            this.radioReplicationMode_Pause.Location = new System.Drawing.Point(13, 38);
            this.radioReplicationMode_Pause.Name = "radioReplicationMode_Pause";
            this.radioReplicationMode_Pause.Size = new System.Drawing.Size(61, 18);
            this.radioReplicationMode_Pause.TabIndex = 1;
            this.radioReplicationMode_Pause.TabStop = true;
            this.radioReplicationMode_Pause.Text = "Pause";
            this.radioReplicationMode_Pause.UseVisualStyleBackColor = true;
            // 
            // radioReplicationMode_Normal
            // 
            this.radioReplicationMode_Normal.Actions = null;
            this.radioReplicationMode_Normal.AutoSize = true;
            this.radioReplicationMode_Normal.AutoUseParentDataObject = false;
            this.radioReplicationMode_Normal.ColumnName = "ReplicationMode";
            this.radioReplicationMode_Normal.ColumnValue = "0";
            this.radioReplicationMode_Normal.ControlContextKey = "ReplicationMode";
            this.radioReplicationMode_Normal.Location = new System.Drawing.Point(13, 10);
            this.radioReplicationMode_Normal.Name = "radioReplicationMode_Normal";
            this.radioReplicationMode_Normal.Size = new System.Drawing.Size(64, 18);
            this.radioReplicationMode_Normal.TabIndex = 0;
            this.radioReplicationMode_Normal.TabStop = true;
            this.radioReplicationMode_Normal.Text = "Normal";
            this.radioReplicationMode_Normal.UseVisualStyleBackColor = true;
            // 
            // labelReplicationMode
            // 
            this.labelReplicationMode.AutoSize = true;
            this.labelReplicationMode.Location = new System.Drawing.Point(3, 237);
            this.labelReplicationMode.Name = "labelReplicationMode";
            this.labelReplicationMode.Size = new System.Drawing.Size(34, 13);
            this.labelReplicationMode.TabIndex = 21;
            this.labelReplicationMode.Text = "Mode";
            this.labelReplicationMode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ControlCacheMachine
            // 
            this.Controls.Add(this.prmGroupBox3);
            this.Controls.Add(this.checkLogging);
            this.Controls.Add(this.prmGroupBox2);
            this.Controls.Add(this.prmGroupBox1);
            this.Controls.Add(this._checkBoxInactive);
            this.Name = "ControlCacheMachine";
            this.Size = new System.Drawing.Size(799, 373);
            ((System.ComponentModel.ISupportInitialize)(this._textBoxName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textExternalID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxNotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textURL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hoursInWindowPrmTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AttachmentThresholdPrmTextBox)).EndInit();
            this.prmGroupBox1.ResumeLayout(false);
            this.prmGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textboxYearsofPastDateofService)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.patientPurgeScanPrmTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.removePatientTimerPrmTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textLastStatus)).EndInit();
            this.prmGroupBox2.ResumeLayout(false);
            this.prmGroupBox2.PerformLayout();
            this.prmGroupBox4.ResumeLayout(false);
            this.prmGroupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findFinancialCenter)).EndInit();
            this.prmGroupBox3.ResumeLayout(false);
            this.prmGroupBox3.PerformLayout();
            this.prmPanel1.ResumeLayout(false);
            this.prmPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }


        #endregion

        /// <summary>
        /// Returns false without saving when ValidData fails or the user declines one of its
        /// prompts. Registration commands are queued only after the base save succeeds.
        /// </summary>
        public override bool SaveData(bool bBypassRequiredCheck) {

            // ValidData can call the server and show prompts; any refusal returns here before the
            // entity or its relations are saved.
            if (!ValidData()) {
                return false;
            }

            // The as cast yields null for any other entity type, and the Modified and
            // ReplicateEverything checks below would then throw.
            ListCacheMachine cacheMachine = this.DataObject.EO as ListCacheMachine;
            // This is computed before base.SaveData. The comparison is between the entity's stored
            // ReplicateEverything and the radio state as edited. A new machine or a change to
            // Inactive always counts as a registration change.
            bool registrationChanged =     (findFinancialCenter.Modified || findProvider.Modified || findUser.Modified
              || (cacheMachine.ReplicateEverything && !replicateAll.Checked) || (!cacheMachine.ReplicateEverything && !replicateSelective.Checked)
              || _checkBoxInactive.Modified || cacheMachine.IsCreated);

            // If the base save fails, nothing is added to DataStoreCommands.
            if (!base.SaveData(bBypassRequiredCheck)) {
                return false;
            }

            // Example: a stored machine with ReplicateEverything true that the user switched to
            // Replicate Selectively gives (true && !false), so registration is queued even when no
            // finder was touched.
            if (registrationChanged) {

                // Both procedures are added to DataStoreCommands rather than executed here. They
                // run with the form's object context.
                DbObjectContextCommand cmd = new DbObjectContextCommand("Replication_RegisterCacheClient");
                // A stored-procedure command type means the name is executed directly, not parsed
                // as SQL text.
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandTimeout = _MaxTimeOut;
                // The same first primary key value is later passed to the reconfiguration
                // procedure, so both commands target the same machine.
                cmd.AddParameter("@cacheClientUid", this.DataObject.EO.PrimaryKeyValues[0]);
                // Marking the machine inactive unregisters it and also requests deletion of all
                // tables, as set at 845.
                cmd.AddParameter("@unregister", _checkBoxInactive.Checked);
                string xmlRuleConfig = String.Empty;
                // The rule config XML is requested from the server only for active machines.
                // Inactive machines always send DBNull.
                if (!_checkBoxInactive.Checked) {
                    // The server method is passed by name as a string, so the compiler cannot
                    // check that it exists or that it accepts a single bool argument.
                    xmlRuleConfig = SyncTaskManagerClient.StartSyncTaskWithMethod<string>(
                        PrmApplication.RuntimeContext.Server,
                        typeof(ReplicationRuleConfigUtil), "GetConfigXmlWithEntityMapValidation", new object[] { true });
                }
                // A null or empty result is sent as DBNull, not as an empty string.
                if (!String.IsNullOrEmpty(xmlRuleConfig)) {
                    cmd.AddParameter("@ruleConfigXml", xmlRuleConfig);
                } else {
                    cmd.AddParameter("@ruleConfigXml", DBNull.Value);
                }
                // These two values are fixed for every registration queued from this form; only
                // the Uid, the unregister flags and the XML vary.
                cmd.AddParameter("@onCacheClient", false);
                cmd.AddParameter("@firstInstallDate", DBNull.Value);
                // This mirrors @unregister, so an unchecked Inactive box sends false for both
                // flags.
                cmd.AddParameter("@unregisterDeleteAllTables", _checkBoxInactive.Checked);
                ParentDOForm.ObjectContext.DataStoreCommands.Add(cmd);

                // update replication logic
                if (replicateAll.Checked && !_checkBoxInactive.Checked && checkIncrementalChanges.Checked) {
                    // The message box has only an OK button, so the user is informed but cannot
                    // cancel the reconfiguration here.
                    MessageBox.Show(this, "The master server main, attachment, common and common " +
                        "formulary databases must be backed up and restored on the\r\nsite server after performing this process.",
                        "Replicate Everything", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // This is reached only for an active machine set to Replicate Everything with
                    // Incremental changes selected. Choosing Full database queues no
                    // reconfiguration.
                    DbObjectContextCommand cmdReconfig = new DbObjectContextCommand("Replication_STSReconfigSyncVersion");
                    cmdReconfig.CommandType = CommandType.StoredProcedure;
                    cmdReconfig.CommandTimeout = _MaxTimeOut;
                    cmdReconfig.AddParameter("@cacheMachineUid", this.DataObject.EO.PrimaryKeyValues[0]);
                    // This branch requires an active machine, so the XML was already requested
                    // above. This second request only runs when that call returned null or empty.
                    if (String.IsNullOrEmpty(xmlRuleConfig)) {
                        xmlRuleConfig = SyncTaskManagerClient.StartSyncTaskWithMethod<string>(
                            PrmApplication.RuntimeContext.Server,
                            typeof(ReplicationRuleConfigUtil), "GetConfigXmlWithEntityMapValidation", new object[] { true });
                    }
                    // This reuses the string from the registration step when that call returned
                    // text, so both procedures normally receive identical XML.
                    cmdReconfig.AddParameter("@ruleConfigXml", xmlRuleConfig);
                    ParentDOForm.ObjectContext.DataStoreCommands.Add(cmdReconfig);
                }
            }
            // Returns true whether or not any command was queued; the queued procedures have not
            // run yet at this point.
            return true;
        }

        public override void LoadData() {
            // The base load runs first, so the radios and the entity hold the loaded values before
            // the handler below reads them.
            base.LoadData();

            ParentFormEdit.HelpName = "Replication Clients";
            ParentDOForm.SaveTimeoutOverride = _MaxTimeOut;
            // Runs the handler once after loading so the Incremental and Full database radios
            // match the loaded ReplicateEverything value. The handler ignores sender.
            this.ReplicationSettings_CheckedChanged(null, EventArgs.Empty); 
        }

        /// <summary>
        /// Returns the Required Name box, which the base form treats as the entry's name field.
        /// </summary>
        public override BaseControls.PrmTextBox NameTextBox {
            get {
                return _textBoxName;
            }
        }

        /// <summary>
        /// Null tells the base form that this entity has no user-defined flag control.
        /// </summary>
        public override BaseControls.PrmCheckBox UserDefinedCheckBox {
            get {
                return null;
            }
        }

        /// <summary>
        /// The machine-name check applies to inactive machines as well. The change-tracking,
        /// restart and full-database checks apply only to active ones. Each refusal returns false,
        /// and SaveData then stops.
        /// </summary>
        private bool ValidData() {

            // Same cast as in SaveData; a null result would throw at the Uid read in the qualifier
            // below.
            ListCacheMachine cacheMachine = this.DataObject.EO as ListCacheMachine;

            // check for unique machine names and alert user.
            using (ObjectContext ctx = PrmApplication.ApplicationContext.CreateDefaultObjectContext()) {
                FetchSpecification<ListCacheMachine> fetchMachines = new FetchSpecification<ListCacheMachine>(ctx);
                // Excludes this machine's own Uid so that re-saving an existing entry does not
                // match itself.
                fetchMachines.Qualifier = Qualifier.Format("URL={0} AND CacheMachineUid != {1}", this.textURL.Text, cacheMachine.CacheMachineUid);
                // The qualifier does not filter on Inactive, so an inactive machine with the same
                // name also blocks the save.
                if (fetchMachines.GetObjects().Count > 0) {
                    MessageBox.Show(this, String.Format("The machine name <{0}> already exists. Only one entry is allowed for a machine name. " +
                        "Please enter a different machine name.", this.textURL.Text), "Machine name error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // Focus returns to the machine-name box, the field the user has to change.
                    textURL.Focus();
                    return false;
                }
            }
 
            // Inactive machines skip every server check below and go straight to success.
            if (!_checkBoxInactive.Checked) {

                // check if change tracking is on
                bool machineExists = false;
                // Filled by the service through ref and shown in the prompt as the database name.
                string dbNamesError = String.Empty;
                // The service returns false when tracking is off. machineExists is passed by value
                // and stays false for both service calls here.
                if (!WCFConnectionCache.Invoke<IReplicationUtilities, bool>(
                  (service) => { return service.IsSqlChangeTrackingEnabled(PrmApplication.RuntimeContext.Server.PrmDatabase
                    , Environment.MachineName, machineExists, ref dbNamesError); },
                  PrmApplication.RuntimeContext.Server.GetURI, null, null, null, true)) {
                    // No is the default button. Answering No aborts the save, and answering Yes
                    // enables tracking and continues validation.
                    if (System.Windows.Forms.DialogResult.No == 
                        MessageBox.Show(this, String.Format("Unable to setup replication client because SQL change tracking is not enabled in '{0}' database. " +
                      "Would you like to enable SQL change tracking?", dbNamesError), "Configuration Error", MessageBoxButtons.YesNo, MessageBoxIcon.Error, MessageBoxDefaultButton.Button2)) {
                        return false;
                    }

                    // Validation continues without re-checking, so a failure inside this call
                    // surfaces only as whatever the cache's invoke does with it.
                    WCFConnectionCache.Invoke<IReplicationUtilities>(
                      (service) => { service.EnableSqlChangeTracking(PrmApplication.RuntimeContext.Server.PrmDatabase, Environment.MachineName, machineExists); },
                      PrmApplication.RuntimeContext.Server.GetURI, null, null, null, true);
                } 


                // if current machine has been modified, make sure user understands the implications.
                if ((findFinancialCenter.Modified || findProvider.Modified || findUser.Modified
                  || (cacheMachine.ReplicateEverything && !replicateAll.Checked) || (!cacheMachine.ReplicateEverything && !replicateSelective.Checked))) {

                    // Asks whether this machine has already started replication. The DELETE
                    // warning is shown only in that case, and No aborts the save.
                    bool replicationStarted = false;
                    using (ObjectContext ctx = PrmApplication.ApplicationContext.CreateDefaultObjectContext()) {
                        DbObjectContextCommand cmdStatus = new DbObjectContextCommand("Replication_IsReplicationStarted");
                        cmdStatus.AddParameter("@CacheMachineUid", cacheMachine.CacheMachineUid);
                        // The scalar is cast straight to bool, so the procedure must return a bit
                        // value for this machine.
                        replicationStarted = (bool)ctx.ExecuteScalar(cmdStatus);
                    }

                    // Short-circuit evaluation shows the DELETE warning only when replication has
                    // started; otherwise this block passes silently.
                    if (replicationStarted && MessageBox.Show(this, "This configuration change requires that you DELETE this existing\r\nreplication database, and reinstall it to restart full replication.\r\nProviders cannot use replication until you reinstall the database." +
                      "\r\nDo you wish to continue with this change?", "Replication Clients", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.No) {
                        return false;
                    }
                }
                // checkFullDB and checkIncrementalChanges have no bound column. Their only effect
                // is through this prompt and the reconfiguration condition in SaveData.
                if (replicateAll.Checked && checkFullDB.Checked && MessageBox.Show(this, "Full database replication can take a very long time to complete. Incremental replication is recommended. Do you want to continue?",
                  "Replicate Everything", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.No) {
                    // Focus moves to Full database so the user can switch to Incremental changes
                    // and save again.
                    checkFullDB.Focus();
                    return false;
                }
            }
            // Reaching here means the name is unique and every prompt was accepted, or the machine
            // is inactive.
            return true;
        }

        /// <summary>
        /// Keeps the Practice Setting overrides and the Incremental and Full database radios
        /// consistent with the replicate choice. It is also called from LoadData with a null
        /// sender.
        /// </summary>
        private void ReplicationSettings_CheckedChanged(object sender, EventArgs e) {

            // Called from LoadData and from both radios' CheckedChanged events, so it can run
            // before or after the user edits anything.
            ListCacheMachine cacheMachine = this.DataObject.EO as ListCacheMachine;
            // Only new machines get their overrides cleared or prefilled. An existing machine
            // keeps its stored values when the radios are toggled.
            if (cacheMachine != null && cacheMachine.IsCreated) {
                // Replicate Everything empties all five override boxes; setting a TextBox's Text
                // to null leaves it as an empty string.
                if (replicateAll.Checked) {
                    hoursInWindowPrmTextBox.Text = null;
                    AttachmentThresholdPrmTextBox.Text = null;
                    patientPurgeScanPrmTextBox.Text = null;
                    removePatientTimerPrmTextBox.Text = null;
                    textboxYearsofPastDateofService.Text = null;
                } else if (replicateSelective.Checked) {
                    // set controls back to defaults
                    PracticeSettings settings = this.DataObject.Context.FetchObjectGraph<PracticeSettings>("LoadPracticeSettings");
                    if (settings != null) {
                        // Example: a new machine whose ReplicationAppointmentHours is null and
                        // whose practice setting is 24 shows "24"; if either value is null, the
                        // box is left as it is.
                        if (cacheMachine.IsDBNullValue("ReplicationAppointmentHours") && !settings.IsDBNullValue("ReplicationAppointmentHours")) {
                            hoursInWindowPrmTextBox.Text = settings.ReplicationAppointmentHours.ToString();
                        }
                        if (cacheMachine.IsDBNullValue("ReplicationAttachmentSizeKB") && !settings.IsDBNullValue("ReplicationAttachmentSizeKB")) {
                            AttachmentThresholdPrmTextBox.Text = settings.ReplicationAttachmentSizeKB.ToString();
                        }
                        if (cacheMachine.IsDBNullValue("TriggerRemovePatientSeconds") && !settings.IsDBNullValue("TriggerRemovePatientSeconds")) {
                            patientPurgeScanPrmTextBox.Text = settings.TriggerRemovePatientSeconds.ToString();
                        }
                        if (cacheMachine.IsDBNullValue("ReplicationRemovePatientHours") && !settings.IsDBNullValue("ReplicationRemovePatientHours")) {
                            removePatientTimerPrmTextBox.Text = settings.ReplicationRemovePatientHours.ToString();
                        }
                        // The practice settings column is
                        // ReplicationYearsofPastDateOfServiceInstall, while the machine's column
                        // is YearsofPastDateOfServiceInstall.
                        if (cacheMachine.IsDBNullValue("YearsofPastDateOfServiceInstall") && !settings.IsDBNullValue("ReplicationYearsofPastDateOfServiceInstall")) {
                            textboxYearsofPastDateofService.Text = settings.ReplicationYearsofPastDateOfServiceInstall.ToString();
                        }
                    }
                }
            }

            // Every toggle resets the choice. Selecting Replicate Everything re-checks Incremental
            // changes, so Full database must be picked again afterwards. Selective leaves both
            // radios disabled with Incremental unchecked.
            checkIncrementalChanges.Checked = replicateAll.Checked;
            checkIncrementalChanges.Enabled = replicateAll.Checked;
            checkFullDB.Enabled = replicateAll.Checked;
        }
    }
}
