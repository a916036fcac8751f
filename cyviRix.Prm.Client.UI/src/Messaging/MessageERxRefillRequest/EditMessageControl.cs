/*
 * Drives the screen for answering an electronic refill request message. InitDOControl must run
 * first because it stores the refill request that every later method reads. For an open message it
 * fills DAW and RefillQuantity from the inbound request and subscribes to message changes; for a
 * completed message it shows the saved answer and locks the inputs. LoadData then builds the
 * read-only pharmacy, patient and medication summaries and takes a normalised NDC from the inbound
 * XML into _ndc. It also tries to map the request to one of the patient's medications. The event
 * handlers keep the Accept, Change and Deny choices, the deny reason, the patient mapping and the
 * medication mapping in step, and turn off Accept whenever the NDC cannot be matched.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Xml;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using Neo;
using Neo.Core;
using Neo.Core.Qualifiers;
using Neo.Core.Util;
using Neo.Framework;

using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.Data;

using cyviRix.Prm.BusinessObject;
using cyviRix.FrameworkBO.Services.NCPDP;
using Message = cyviRix.Prm.BusinessObject.Message;

namespace cyviRix.Prm.Client.UI.Messaging.MessageERxRefillRequest
{
    /// <summary>
    /// This control is used to respond to electronic prescription refill requests.
    /// </summary>
    public class EditMessageControl : PrmDOUserControl
    {
        #region Declare Objects/Members/Properties
        /// <summary>
        /// The normalised 11-character NDC from the first med element of the inbound XML, or empty
        /// when there is none. Both medication matching paths read it, and an empty value never
        /// produces a match.
        /// </summary>
        private string _ndc = string.Empty;
        /// <summary>
        /// Resolved only at run time. In the designer it stays null.
        /// </summary>
        private readonly IPrescribeService _prescribeService;
        private IContainer components;
        private PrmLabel _labelPharmacyTitle;
        private PrmRadioButton _radioButtonAccept;
        private PrmRadioButton _radioButtonDeny;
        private PrmGroupBox _groupBoxPatient;
        private PrmGroupBox _groupBoxMedication;
        private PrmLabel _labelPhysicianName;
        private PrmLabel _labelMapPatient;
        private FindTextControl _findMapPatient;
        private FindTextControl _findDenyReason;
        private FindTextControl _findMapMedication;
        private PrmLabel _labelMapMedication;
        private PrmLabel _labelProviderTitle;
        private PrmLabel _labelComments;
        private PrmTextBox _textComments;
        private PrmRadioButton _radioChange;
        private PrmCheckBox _checkBoxSendReply;
        /// <summary>
        /// Refill request detail of the bound message, set by InitDOControl and released in
        /// Dispose. LoadData, the handlers and the lookup helpers all read it, so it must be set
        /// before any of them run.
        /// </summary>
        private cyviRix.Prm.BusinessObject.MessageERxRefillRequest _messageERxRefillRequest;
        private PrmCheckBox _checkBoxDAW;
        private PrmLabel _labelRefillNum;
        private PrmPanel _panelAccept;
        private PrmTextBox _textBoxPharmacy;
        private PrmTextBox _textboxPatient;
        private PrmTextBox _textBoxMedication;
        /// <summary>
        /// Bound to RefillQuantity and limited by the designer to values from 1 to 999.
        /// </summary>
        private PrmNumericUpDown _spinnerRefillNum;
        /// <summary>
        /// Shown whenever the chosen or automapped medication cannot be matched to the pharmacy's
        /// NDC. Accept is disabled at the same time.
        /// </summary>
        private PrmLabel prmLabelMismatch;
        #endregion

        #region Constructors
        /// <summary>
        /// Default constructor.
        /// </summary>
        public EditMessageControl()
        {
            InitializeComponent();

            if (!DesignMode)
            {
                // The dependency service is only asked for the service outside the designer, which
                // keeps the control loadable at design time.
                _prescribeService = PrmApplication.ApplicationContext.DependencyService.GetInstance<IPrescribeService>();
            }
        }

        /// <summary>
        /// Unregister the event handler.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Unsubscribes message_Updated first, so later changes to the message no longer
                // call into a control that is being torn down.
                DetachEntityObjectUpdateEventHandler();

                if (_findMapPatient != null) _findMapPatient.Dispose();
                if (_findDenyReason != null) _findDenyReason.Dispose();
                if (_findMapMedication != null) _findMapMedication.Dispose();
                if (_textComments != null) _textComments.Dispose();

                // Drops the reference so the control no longer keeps the business object alive.
                _messageERxRefillRequest = null;

                if (components != null) components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// The designer layout sets the starting state the handlers rely on. Accept is checked, the
        /// deny reason is hidden, medication mapping is disabled until a patient is known, Send
        /// Reply is checked, comments are capped at 70 characters, and the DAW box is hidden and
        /// disabled.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this._labelPharmacyTitle = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._radioButtonAccept = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this._radioButtonDeny = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this._groupBoxPatient = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this._textboxPatient = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this._labelMapPatient = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._findMapPatient = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this._groupBoxMedication = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this._textBoxMedication = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this._labelMapMedication = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._findMapMedication = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this._labelProviderTitle = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._findDenyReason = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this._labelPhysicianName = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._labelComments = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._textComments = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this._radioChange = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this._checkBoxSendReply = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this._checkBoxDAW = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this._labelRefillNum = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._panelAccept = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
            this._spinnerRefillNum = new cyviRix.Prm.Client.UI.BaseControls.PrmNumericUpDown();
            this._textBoxPharmacy = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmLabelMismatch = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._groupBoxPatient.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._textboxPatient)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findMapPatient)).BeginInit();
            this._groupBoxMedication.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxMedication)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findMapMedication)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findDenyReason)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textComments)).BeginInit();
            this._panelAccept.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._spinnerRefillNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxPharmacy)).BeginInit();
            this.SuspendLayout();
            // 
            // _labelPharmacyTitle
            // 
            this._labelPharmacyTitle.AutoUseParentDataObject = false;
            this._labelPharmacyTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._labelPharmacyTitle.Location = new System.Drawing.Point(4, 4);
            this._labelPharmacyTitle.Name = "_labelPharmacyTitle";
            this._labelPharmacyTitle.Size = new System.Drawing.Size(64, 12);
            this._labelPharmacyTitle.TabIndex = 17;
            this._labelPharmacyTitle.Text = "Pharmacy";
            this._labelPharmacyTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _radioButtonAccept
            // 
            this._radioButtonAccept.Checked = true;
            this._radioButtonAccept.ColumnName = null;
            this._radioButtonAccept.ColumnValue = null;
            this._radioButtonAccept.ControlContextKey = null;
            this._radioButtonAccept.Location = new System.Drawing.Point(8, 260);
            this._radioButtonAccept.Modified = true;
            this._radioButtonAccept.Name = "_radioButtonAccept";
            this._radioButtonAccept.Size = new System.Drawing.Size(308, 20);
            this._radioButtonAccept.TabIndex = 2;
            this._radioButtonAccept.TabStop = true;
            this._radioButtonAccept.Text = "Accept Request";
            this._radioButtonAccept.Click += new System.EventHandler(this._radioButton_Click);
            // 
            // _radioButtonDeny
            // 
            this._radioButtonDeny.ColumnName = null;
            this._radioButtonDeny.ColumnValue = null;
            this._radioButtonDeny.ControlContextKey = null;
            this._radioButtonDeny.Location = new System.Drawing.Point(8, 302);
            this._radioButtonDeny.Modified = true;
            this._radioButtonDeny.Name = "_radioButtonDeny";
            this._radioButtonDeny.Size = new System.Drawing.Size(108, 20);
            this._radioButtonDeny.TabIndex = 5;
            this._radioButtonDeny.Text = "Deny Request";
            this._radioButtonDeny.Click += new System.EventHandler(this._radioButton_Click);
            // 
            // _groupBoxPatient
            // 
            this._groupBoxPatient.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._groupBoxPatient.Controls.Add(this._textboxPatient);
            this._groupBoxPatient.Controls.Add(this._labelMapPatient);
            this._groupBoxPatient.Controls.Add(this._findMapPatient);
            this._groupBoxPatient.Location = new System.Drawing.Point(3, 72);
            this._groupBoxPatient.Name = "_groupBoxPatient";
            this._groupBoxPatient.Size = new System.Drawing.Size(593, 88);
            this._groupBoxPatient.TabIndex = 0;
            this._groupBoxPatient.TabStop = false;
            this._groupBoxPatient.Text = "Patient";
            // 
            // _textboxPatient
            // 
            this._textboxPatient.Location = new System.Drawing.Point(6, 19);
            this._textboxPatient.Multiline = true;
            this._textboxPatient.Name = "_textboxPatient";
            this._textboxPatient.ReadOnly = true;
            this._textboxPatient.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this._textboxPatient.Size = new System.Drawing.Size(339, 60);
            this._textboxPatient.TabIndex = 44;
            this._textboxPatient.TabStop = false;
            // 
            // _labelMapPatient
            // 
            this._labelMapPatient.AutoUseParentDataObject = false;
            this._labelMapPatient.ColumnName = "";
            this._labelMapPatient.Location = new System.Drawing.Point(354, 17);
            this._labelMapPatient.Name = "_labelMapPatient";
            this._labelMapPatient.Size = new System.Drawing.Size(88, 12);
            this._labelMapPatient.TabIndex = 40;
            this._labelMapPatient.Text = "Map to Patient:";
            this._labelMapPatient.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _findMapPatient
            // 
            this._findMapPatient.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._findMapPatient.BackColor = System.Drawing.SystemColors.Control;
            this._findMapPatient.ColumnName = "PersonUid";
            this._findMapPatient.ControlContextKey = "PersonUid";
            this._findMapPatient.DisplayOrderColumn = null;
            this._findMapPatient.FindTableName = "ViewFindPatient";
            this._findMapPatient.Label = this._labelMapPatient;
            this._findMapPatient.Location = new System.Drawing.Point(357, 32);
            this._findMapPatient.Name = "_findMapPatient";
            this._findMapPatient.NameColumnName = "Person.FullName";
            this._findMapPatient.RelationStoredProcedure = null;
            this._findMapPatient.RelationTable = null;
            this._findMapPatient.Required = true;
            this._findMapPatient.SaveWhenModified = true;
            this._findMapPatient.Size = new System.Drawing.Size(228, 20);
            this._findMapPatient.TabIndex = 0;
            this._findMapPatient.SelectionChanged += new System.EventHandler(this._findMapPatient_SelectionChanged);
            // 
            // _groupBoxMedication
            // 
            this._groupBoxMedication.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._groupBoxMedication.Controls.Add(this.prmLabelMismatch);
            this._groupBoxMedication.Controls.Add(this._textBoxMedication);
            this._groupBoxMedication.Controls.Add(this._labelMapMedication);
            this._groupBoxMedication.Controls.Add(this._findMapMedication);
            this._groupBoxMedication.Location = new System.Drawing.Point(4, 168);
            this._groupBoxMedication.Name = "_groupBoxMedication";
            this._groupBoxMedication.Size = new System.Drawing.Size(592, 86);
            this._groupBoxMedication.TabIndex = 1;
            this._groupBoxMedication.TabStop = false;
            this._groupBoxMedication.Text = "Medication";
            // 
            // _textBoxMedication
            // 
            this._textBoxMedication.Location = new System.Drawing.Point(6, 19);
            this._textBoxMedication.Multiline = true;
            this._textBoxMedication.Name = "_textBoxMedication";
            this._textBoxMedication.ReadOnly = true;
            this._textBoxMedication.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this._textBoxMedication.Size = new System.Drawing.Size(338, 57);
            this._textBoxMedication.TabIndex = 45;
            this._textBoxMedication.TabStop = false;
            // 
            // _labelMapMedication
            // 
            this._labelMapMedication.AutoUseParentDataObject = false;
            this._labelMapMedication.ColumnName = "";
            this._labelMapMedication.Location = new System.Drawing.Point(350, 16);
            this._labelMapMedication.Name = "_labelMapMedication";
            this._labelMapMedication.Size = new System.Drawing.Size(112, 12);
            this._labelMapMedication.TabIndex = 41;
            this._labelMapMedication.Text = "Map to Medication:";
            this._labelMapMedication.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _findMapMedication
            // 
            this._findMapMedication.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._findMapMedication.BackColor = System.Drawing.SystemColors.Control;
            this._findMapMedication.DisplayOrderColumn = null;
            this._findMapMedication.Enabled = false;
            this._findMapMedication.FindTableName = "ViewPatientMedicationHistory";
            this._findMapMedication.Label = this._labelMapMedication;
            this._findMapMedication.Location = new System.Drawing.Point(353, 32);
            this._findMapMedication.Name = "_findMapMedication";
            this._findMapMedication.RelationStoredProcedure = null;
            this._findMapMedication.RelationTable = null;
            this._findMapMedication.Size = new System.Drawing.Size(231, 20);
            this._findMapMedication.TabIndex = 1;
            this._findMapMedication.SelectionChanged += new System.EventHandler(this._findMapMedication_SelectionChanged);
            // 
            // _labelProviderTitle
            // 
            this._labelProviderTitle.AutoUseParentDataObject = false;
            this._labelProviderTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._labelProviderTitle.Location = new System.Drawing.Point(354, 4);
            this._labelProviderTitle.Name = "_labelProviderTitle";
            this._labelProviderTitle.Size = new System.Drawing.Size(68, 12);
            this._labelProviderTitle.TabIndex = 36;
            this._labelProviderTitle.Text = "Provider";
            this._labelProviderTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _findDenyReason
            // 
            this._findDenyReason.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._findDenyReason.BackColor = System.Drawing.SystemColors.Control;
            this._findDenyReason.ColumnName = "MessageERxRefillRequestMessage.eRxMessageDenyReasonUid";
            this._findDenyReason.ControlContextKey = "MessageERxRefillRequestMessage.eRxMessageDenyReasonUid";
            this._findDenyReason.DisplayOrderColumn = null;
            this._findDenyReason.FindTableName = "ListeRxMessageDenyReason";
            this._findDenyReason.Location = new System.Drawing.Point(122, 302);
            this._findDenyReason.Name = "_findDenyReason";
            this._findDenyReason.NameColumnName = "MessageERxRefillRequestMessage.eRxMessageDenyReason.Name";
            this._findDenyReason.RelationStoredProcedure = null;
            this._findDenyReason.RelationTable = null;
            this._findDenyReason.SaveWhenModified = true;
            this._findDenyReason.Size = new System.Drawing.Size(464, 20);
            this._findDenyReason.TabIndex = 6;
            this._findDenyReason.Visible = false;
            this._findDenyReason.SelectionChanged += new System.EventHandler(this._findDenyReason_SelectionChanged);
            // 
            // _labelPhysicianName
            // 
            this._labelPhysicianName.AutoUseParentDataObject = false;
            this._labelPhysicianName.ColumnName = "MessageERxRefillRequestMessage.eRxInbound.PhysicianFullName";
            this._labelPhysicianName.Location = new System.Drawing.Point(366, 20);
            this._labelPhysicianName.Name = "_labelPhysicianName";
            this._labelPhysicianName.Size = new System.Drawing.Size(176, 12);
            this._labelPhysicianName.TabIndex = 40;
            this._labelPhysicianName.Text = "Physician Name";
            this._labelPhysicianName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelComments
            // 
            this._labelComments.AutoUseParentDataObject = false;
            this._labelComments.ColumnName = "";
            this._labelComments.Location = new System.Drawing.Point(8, 330);
            this._labelComments.Name = "_labelComments";
            this._labelComments.Size = new System.Drawing.Size(112, 20);
            this._labelComments.TabIndex = 41;
            this._labelComments.Text = "Comments (optional)";
            this._labelComments.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _textComments
            // 
            this._textComments.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._textComments.ColumnName = "MessageERxRefillRequestMessage.ResponseComment";
            this._textComments.ControlContextKey = "MessageERxRefillRequestMessage.ResponseComment";
            this._textComments.Label = this._labelComments;
            this._textComments.Location = new System.Drawing.Point(122, 330);
            this._textComments.MaxLength = 70;
            this._textComments.Multiline = true;
            this._textComments.Name = "_textComments";
            this._textComments.SaveWhenModified = true;
            this._textComments.Size = new System.Drawing.Size(440, 45);
            this._textComments.TabIndex = 7;
            // 
            // _radioChange
            // 
            this._radioChange.ColumnName = null;
            this._radioChange.ColumnValue = null;
            this._radioChange.ControlContextKey = null;
            this._radioChange.Location = new System.Drawing.Point(8, 281);
            this._radioChange.Modified = true;
            this._radioChange.Name = "_radioChange";
            this._radioChange.Size = new System.Drawing.Size(308, 20);
            this._radioChange.TabIndex = 4;
            this._radioChange.Text = "Deny with a new prescription to follow";
            this._radioChange.Click += new System.EventHandler(this._radioButton_Click);
            // 
            // _checkBoxSendReply
            // 
            this._checkBoxSendReply.AutoSize = true;
            this._checkBoxSendReply.Checked = true;
            this._checkBoxSendReply.CheckState = System.Windows.Forms.CheckState.Checked;
            this._checkBoxSendReply.ColumnName = null;
            this._checkBoxSendReply.ControlContextKey = null;
            this._checkBoxSendReply.Location = new System.Drawing.Point(8, 379);
            this._checkBoxSendReply.Name = "_checkBoxSendReply";
            this._checkBoxSendReply.Size = new System.Drawing.Size(329, 18);
            this._checkBoxSendReply.TabIndex = 42;
            this._checkBoxSendReply.Text = "Send Refill Response Electronically Upon Message Completion";
            this._checkBoxSendReply.UseVisualStyleBackColor = true;
            // 
            // _checkBoxDAW
            // 
            this._checkBoxDAW.AutoSize = true;
            this._checkBoxDAW.ColumnName = "MessageERxRefillRequestMessage.DAW";
            this._checkBoxDAW.ControlContextKey = "MessageERxRefillRequestMessage.DAW";
            this._checkBoxDAW.Enabled = false;
            this._checkBoxDAW.Location = new System.Drawing.Point(0, 1);
            this._checkBoxDAW.Name = "_checkBoxDAW";
            this._checkBoxDAW.SaveWhenModified = true;
            this._checkBoxDAW.Size = new System.Drawing.Size(58, 18);
            this._checkBoxDAW.TabIndex = 69;
            this._checkBoxDAW.Text = "DAW";
            this._checkBoxDAW.UseVisualStyleBackColor = true;
            this._checkBoxDAW.Visible = false;
            // 
            // _labelRefillNum
            // 
            this._labelRefillNum.Location = new System.Drawing.Point(64, -1);
            this._labelRefillNum.Name = "_labelRefillNum";
            this._labelRefillNum.Size = new System.Drawing.Size(162, 20);
            this._labelRefillNum.TabIndex = 70;
            this._labelRefillNum.Text = "Number of Refills Authorized";
            this._labelRefillNum.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _panelAccept
            // 
            this._panelAccept.Controls.Add(this._spinnerRefillNum);
            this._panelAccept.Controls.Add(this._labelRefillNum);
            this._panelAccept.Controls.Add(this._checkBoxDAW);
            this._panelAccept.Location = new System.Drawing.Point(122, 260);
            this._panelAccept.Name = "_panelAccept";
            this._panelAccept.Size = new System.Drawing.Size(300, 24);
            this._panelAccept.TabIndex = 3;
            // 
            // _spinnerRefillNum
            // 
            this._spinnerRefillNum.ColumnName = "MessageERxRefillRequestMessage.RefillQuantity";
            this._spinnerRefillNum.ControlContextKey = "MessageERxRefillRequestMessage.RefillQuantity";
            this._spinnerRefillNum.Label = this._labelRefillNum;
            this._spinnerRefillNum.Location = new System.Drawing.Point(219, 1);
            this._spinnerRefillNum.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this._spinnerRefillNum.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this._spinnerRefillNum.Name = "_spinnerRefillNum";
            this._spinnerRefillNum.SaveWhenModified = true;
            this._spinnerRefillNum.Size = new System.Drawing.Size(47, 20);
            this._spinnerRefillNum.TabIndex = 71;
            this._spinnerRefillNum.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // _textBoxPharmacy
            // 
            this._textBoxPharmacy.Location = new System.Drawing.Point(74, 5);
            this._textBoxPharmacy.Multiline = true;
            this._textBoxPharmacy.Name = "_textBoxPharmacy";
            this._textBoxPharmacy.ReadOnly = true;
            this._textBoxPharmacy.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this._textBoxPharmacy.Size = new System.Drawing.Size(274, 62);
            this._textBoxPharmacy.TabIndex = 43;
            this._textBoxPharmacy.TabStop = false;
            // 
            // prmLabelMismatch
            // 
            this.prmLabelMismatch.AutoSize = true;
            this.prmLabelMismatch.Location = new System.Drawing.Point(362, 63);
            this.prmLabelMismatch.Name = "prmLabelMismatch";
            this.prmLabelMismatch.Size = new System.Drawing.Size(164, 13);
            this.prmLabelMismatch.TabIndex = 46;
            this.prmLabelMismatch.Text = "* Medication can not be matched";
            this.prmLabelMismatch.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.prmLabelMismatch.Visible = false;
            // 
            // EditMessageControl
            // 
            this.Controls.Add(this._textBoxPharmacy);
            this.Controls.Add(this._panelAccept);
            this.Controls.Add(this._checkBoxSendReply);
            this.Controls.Add(this._radioChange);
            this.Controls.Add(this._textComments);
            this.Controls.Add(this._labelComments);
            this.Controls.Add(this._labelPhysicianName);
            this.Controls.Add(this._findDenyReason);
            this.Controls.Add(this._labelProviderTitle);
            this.Controls.Add(this._groupBoxMedication);
            this.Controls.Add(this._groupBoxPatient);
            this.Controls.Add(this._radioButtonDeny);
            this.Controls.Add(this._radioButtonAccept);
            this.Controls.Add(this._labelPharmacyTitle);
            this.MinimumSize = new System.Drawing.Size(600, 380);
            this.Name = "EditMessageControl";
            this.Size = new System.Drawing.Size(600, 399);
            this._groupBoxPatient.ResumeLayout(false);
            this._groupBoxPatient.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._textboxPatient)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findMapPatient)).EndInit();
            this._groupBoxMedication.ResumeLayout(false);
            this._groupBoxMedication.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxMedication)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findMapMedication)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findDenyReason)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textComments)).EndInit();
            this._panelAccept.ResumeLayout(false);
            this._panelAccept.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._spinnerRefillNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxPharmacy)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #endregion

        #region InitDOControl & LoadData
        /// <summary>
        /// Read-Only inits controls. Call only when PrmDO_LoadData is called.
        /// </summary>
        public override void InitDOControl(PrmDataObject dataObject)
        {
            base.InitDOControl(dataObject);

            // dataObject.GO must be a Message, otherwise the cast throws InvalidCastException.
            Message message = ((Message)dataObject.GO);
            _messageERxRefillRequest = message.MessageERxRefillRequestMessage;

            // Open messages stay editable and return early. Completed messages fall through to the
            // read-only setup below.
            if ((!message.IsMessageCompleted))
            {
                // Initialize values so we can fill in the boxes to start with defaults from the eRxInbound refill message.
                if (_messageERxRefillRequest.IsDBNullValue("DAW"))
                {
                    // Only a null DAW is filled, so a value the user saved earlier is kept. The
                    // inbound request is just the default.
                    _messageERxRefillRequest.DAW = _messageERxRefillRequest.eRxInbound.DAW;
                }

                if (_messageERxRefillRequest.IsDBNullValue("RefillQuantity"))
                {
                    // The same rule applies here: a stored refill count wins, and the inbound
                    // RefillQuantity is used only when the column is null.
                    _messageERxRefillRequest.RefillQuantity = _messageERxRefillRequest.eRxInbound.RefillQuantity;
                }

                // Subscribes only for open messages, so changes to PersonUid can reset the
                // medication mapping through message_Updated.
                AttachEntityObjectUpdateEventHandler(message, message_Updated);
                // Runs the radio handler directly with a null event. The handler never reads its
                // arguments, so this just brings the deny reason, the refill panel and the patient
                // find into line with whichever radio is checked, which by default is Accept.
                _radioButton_Click(this, null);
                return;
            }

            // Disable patient matching and response edit controls when the message is completed.
            _findMapPatient.Enabled = false;

            // The stored answer is mapped to the radios: 1 checks Accept, 2 checks Change and 0
            // checks Deny. Any other value unchecks all three. A null value leaves the designer
            // default with Accept checked.
            if (!_messageERxRefillRequest.IsDBNullValue("AcceptRefillRequest"))
            {
                _radioButtonAccept.Checked = (_messageERxRefillRequest.AcceptRefillRequest == 1);
                _radioChange.Checked = (_messageERxRefillRequest.AcceptRefillRequest == 2);
                _radioButtonDeny.Checked = (_messageERxRefillRequest.AcceptRefillRequest == 0);
            }

            // Once completed, the answer can no longer be edited, so every response input is
            // disabled.
            _radioButtonAccept.Enabled = false;
            _radioChange.Enabled = false;
            _radioButtonDeny.Enabled = false;
            _textComments.Enabled = false;
            _findDenyReason.Enabled = false;
            // Hides medication mapping and the send option, because neither applies to a completed
            // message.
            _labelMapMedication.Visible = false;
            _findMapMedication.Visible = false;
            _checkBoxSendReply.Visible = false;
        }

        /// <summary>
        /// Loads the control with data on enter for editing.
        /// </summary>
        public override void LoadData()
        {
            base.LoadData();

            // Builds the pharmacy text as the name, then the address lines when an Address exists,
            // then one line per phone that is present.
            StringBuilder pharmacy = new StringBuilder();
            pharmacy.AppendLine(_messageERxRefillRequest.eRxInbound.MasterPharmacy.Name);
            if (_messageERxRefillRequest.eRxInbound.MasterPharmacy.Address != null)
            {
                pharmacy.Append(_messageERxRefillRequest.eRxInbound.MasterPharmacy.Address.Address1);
                // A non-empty Address2 goes on the Address1 line after a comma, for example
                // "Street 1, Unit 2". Otherwise the Address1 line just ends.
                if (_messageERxRefillRequest.eRxInbound.MasterPharmacy.Address.Address2 != "")
                {
                    pharmacy.Append(", ");
                    pharmacy.AppendLine(_messageERxRefillRequest.eRxInbound.MasterPharmacy.Address.Address2);
                }
                else
                {
                    pharmacy.Append(Environment.NewLine);
                }
                // Gives a line such as "City, ST 12345".
                pharmacy.Append(_messageERxRefillRequest.eRxInbound.MasterPharmacy.Address.City);
                pharmacy.Append(", " + _messageERxRefillRequest.eRxInbound.MasterPharmacy.Address.State);
                pharmacy.AppendLine(" " + _messageERxRefillRequest.eRxInbound.MasterPharmacy.Address.Zip);
            }
            if (_messageERxRefillRequest.eRxInbound.MasterPharmacy.Phone1 != null)
            {
                // Up to three phones are listed, each as its type followed by its number. Any that
                // are null are skipped.
                pharmacy.AppendLine(_messageERxRefillRequest.eRxInbound.MasterPharmacy.Phone1.PhoneType + " " + _messageERxRefillRequest.eRxInbound.MasterPharmacy.Phone1.PhoneNumber);
            }
            if (_messageERxRefillRequest.eRxInbound.MasterPharmacy.Phone2 != null)
            {
                pharmacy.AppendLine(_messageERxRefillRequest.eRxInbound.MasterPharmacy.Phone2.PhoneType + " " + _messageERxRefillRequest.eRxInbound.MasterPharmacy.Phone2.PhoneNumber);
            }
            if (_messageERxRefillRequest.eRxInbound.MasterPharmacy.Phone3 != null)
            {
                pharmacy.AppendLine(_messageERxRefillRequest.eRxInbound.MasterPharmacy.Phone3.PhoneType + " " + _messageERxRefillRequest.eRxInbound.MasterPharmacy.Phone3.PhoneNumber);
            }
            _textBoxPharmacy.Text = pharmacy.ToString();

            StringBuilder patient = new StringBuilder();
            // The DOB and SSN parts are added after the name only when they are non-empty, each
            // with a "; " separator. Address, city line and phone each follow on their own lines.
            patient.Append(_messageERxRefillRequest.eRxInbound.PatientFullName);
            if (_messageERxRefillRequest.eRxInbound.PatientDOB.Length > 0)
            {
                patient.Append("; DOB:" + _messageERxRefillRequest.eRxInbound.PatientDOB);
            }
            if (_messageERxRefillRequest.eRxInbound.PatientSSN.Length > 0)
            {
                patient.Append("; SSN:" + _messageERxRefillRequest.eRxInbound.PatientSSN);
            }
            patient.Append(Environment.NewLine);
            patient.AppendLine(_messageERxRefillRequest.eRxInbound.PatientAddress);
            patient.AppendLine(_messageERxRefillRequest.eRxInbound.PatientCityStateZip);
            patient.AppendLine(_messageERxRefillRequest.eRxInbound.PatientPhone);
            _textboxPatient.Text = patient.ToString();

            StringBuilder medication = new StringBuilder();
            // Shows the medication as sent by the pharmacy, including the inbound refill count,
            // not the editable spinner value. Quantity and its qualifier appear only when a
            // quantity is present.
            medication.AppendLine(_messageERxRefillRequest.eRxInbound.MedicationName);
            medication.AppendLine(_messageERxRefillRequest.eRxInbound.MedicationSIG);
            medication.Append(_messageERxRefillRequest.eRxInbound.MedicationDate);
            medication.Append(String.Format("; Refills: {0}", _messageERxRefillRequest.eRxInbound.RefillQuantity));
            if (_messageERxRefillRequest.eRxInbound.MedicationQuantity.Length > 0)
            {
                medication.Append(String.Format("; Quantity: {0} {1}", _messageERxRefillRequest.eRxInbound.MedicationQuantity, _messageERxRefillRequest.eRxInbound.MedicationQuantityQualifier));
            }
            medication.Append(Environment.NewLine);
            medication.AppendLine(_messageERxRefillRequest.eRxInbound.MedicationComment);
            // The order reference from GetOrderInfo is added after a line break, and only when it
            // returned text.
            string orderInfo = GetOrderInfo();
            if (!String.IsNullOrEmpty(orderInfo))
            {
                medication.Append(Environment.NewLine);
                medication.Append(orderInfo);
            }
            _textBoxMedication.Text = medication.ToString();

            XmlDocument xmlDoc = new XmlDocument();
            // With no resolver, loading the inbound message XML does not fetch external DTDs or
            // entities.
            xmlDoc.XmlResolver = null;
            xmlDoc.LoadXml(_messageERxRefillRequest.eRxInbound.MessageXML);
            // Cleared on every load so an NDC from an earlier message is never reused.
            _ndc = string.Empty;
            // Only the ndc attribute of the first med element is used. With no med element or no
            // attribute, _ndc stays empty.
            if(xmlDoc.GetElementsByTagName("med").Count > 0 && xmlDoc.GetElementsByTagName("med").Item(0).Attributes["ndc"] != null)
            {
                _ndc = NDCSearchPattern(xmlDoc.GetElementsByTagName("med").Item(0).Attributes["ndc"].Value.Trim());
            }
        
            // Turns medication mapping on for the patient already on the message, or off when the
            // message has no Person.
            InitFindMapMedicationControl(_messageERxRefillRequest.Message.Person == null ? Guid.Empty : _messageERxRefillRequest.Message.PersonUid);
            DataObject.Context.UnMarkAsLoaded(typeof(Person));

            // Automap the patient's medication using NDC number.
            AutomapMedicationNDC();
            _textComments.MaxLength = 70;
        }
        #endregion

        #region EventHandler
        /// <summary>
        /// Updates the medication find control when the mapped patient changes.
        /// </summary>
        private void message_Updated(object sender, DataColumnChangeEventArgs e)
        {
            // Only changes to PersonUid matter here. The mapped medication belongs to the old
            // patient, so it is cleared every time.
            if (e.Column.ColumnName == "PersonUid")
            {
                _findMapMedication.SelectedItems.Clear();
                // The medication find is rebuilt only while Accept is chosen. A DBNull value
                // becomes Guid.Empty, which disables the find.
                if (_radioButtonAccept.Checked)
                    InitFindMapMedicationControl(e.ProposedValue == DBNull.Value ? Guid.Empty : (Guid)e.ProposedValue);
            }
        }

        /// <summary>
        /// Processes based on the designated value of the deny reason changes.
        /// </summary>
        private void _findDenyReason_SelectionChanged(object sender, EventArgs e)
        {
            // With nothing selected, the code falls through and makes the patient mapping required
            // and enabled again.
            if (_findDenyReason.SelectedItems.Count > 0)
            {
                string selectedtag = _findDenyReason.SelectedTag.Trim();
                // The tag is trimmed before the comparison. Only the three tags AA, AB and AC
                // release the patient requirement, and any other tag restores it.
                if (selectedtag == "AA" || selectedtag == "AB" || selectedtag == "AC")
                {
                    // If we are denying because we are unable to match the patient, 
                    //		we really don't know the patient, so we don't want this to 
                    //		be a required find field, and the user should not be able to 
                    //		map the patient.
                    _findMapPatient.Required = false;
                    _findMapPatient.Enabled = false;
                    return;
                }
            }

            _findMapPatient.Required = true;
            _findMapPatient.Enabled = true;
        }

        /// <summary>
        /// When the radio button selected changes the controls enabled are adjusted.
        /// </summary>
        private void _radioButton_Click(object sender, EventArgs e)
        {
            // Every radio click first makes the patient mapping required and enabled again,
            // undoing any change from the deny reason handler.
            _findMapPatient.Required = true;
            _findMapPatient.Enabled = true;

            // Accept hides the deny reason and clears its choice, re-enables medication mapping
            // for the message's patient, and shows the refill count panel.
            if (_radioButtonAccept.Checked)
            {
                _findDenyReason.Visible = false;
                _findDenyReason.SelectedItems.Clear();
                InitFindMapMedicationControl(_messageERxRefillRequest.Message.Person == null ? Guid.Empty : _messageERxRefillRequest.Message.PersonUid);
                _panelAccept.Visible = true;
            }
            else if (_radioChange.Checked)
            {
                // Change behaves like Accept for the deny reason, which is also made optional, but
                // it hides the refill panel.
                _findDenyReason.Visible = false;
                _findDenyReason.SelectedItems.Clear();
                _findDenyReason.Required = false;
                _panelAccept.Visible = false;
            }
            else
            {
                // Deny shows the deny reason and hides the refill panel. The earlier selections
                // are kept.
                _findDenyReason.Visible = true;
                _panelAccept.Visible = false;
            }
        }

        /// <summary>
        /// Event that ensures the medication that is selected matches any NDC number given 
        /// 	by the pharmacy.  If there is a mismatch within what was sent versus what is being
        /// 	selected then the user can only choose to deny the request.
        /// </summary>
        private void _findMapMedication_SelectionChanged(object sender, EventArgs e)
        {
            // Clearing the medication selection changes nothing.
            if (_findMapMedication.SelectedItems.Count != 0)
            {
                bool hasMatchingNDC = false;
                bool hasMatchingPrescDifference = false;

                // When _ndc is empty the lookup is skipped and hasMatchingNDC stays false, so the
                // not-matched branch below disables Accept.
                if (!String.IsNullOrEmpty(_ndc))
                {
                    ViewPatientMedicationHistoryFactory viewFactory = new ViewPatientMedicationHistoryFactory(DataObject.Context);
                    ViewPatientMedicationHistory viewPatientMedicationHistory = viewFactory.FindFirst("RelPatientMedicationUid = {0}", _findMapMedication.SelectedGuid);
                    if (viewPatientMedicationHistory.RelPatientMedication != null && viewPatientMedicationHistory.RelPatientMedication.MedicationSIG != null && viewPatientMedicationHistory.RelPatientMedication.MedicationSIG.FirstSIGDetail != null)
                    {
                        // Get the dispense as written value from the selected Patient Medication, so we know if it is a generic or banded product.
                        bool dispenseAsWritten = viewPatientMedicationHistory.RelPatientMedication.MedicationSIG.DispenseAsWritten;

                        // Find the Drug information by what was sent by the pharmacy.
                        ViewFindNDCFactory factory = new ViewFindNDCFactory(DataObject.Context);
                        // Every drug row for the pharmacy's NDC is compared with the selected
                        // medication's FDB_MEDID and DispenseAsWritten.
                        IEntityObjectList<ViewFindNDC> drugs = factory.FetchEntityList("LoadViewFindNDC", new object[] { "@ndc", _ndc });
                        foreach (ViewFindNDC drug in drugs)
                        {
                            // In the event that there are duplicates of the same NDC number for a medication we need to compare the strengths.
                            if (drug.medid == viewPatientMedicationHistory.RelPatientMedication.MedicationSIG.FDB_MEDID)
                            {
                                // A row matches when its medid matches and either the drug is DAW,
                                // or neither the drug nor the medication is DAW. For example, a
                                // non-DAW drug against a DAW medication is not a match.
                                if (drug.DispenseAsWritten || (!drug.DispenseAsWritten && !dispenseAsWritten))
                                {
                                    // If we find a direct match then we exit out immediately.
                                    hasMatchingNDC = true;
                                    hasMatchingPrescDifference = false;
                                    // The first match ends the loop and clears any difference flag
                                    // raised by earlier rows. For example, with rows [medid 5 DAW,
                                    // medid 7 non-DAW] and a non-DAW medication with medid 7, row
                                    // one sets the flag, row two matches, and Accept ends up
                                    // enabled.
                                    break;
                                }
                                else if (drug.DispenseAsWritten)
                                {
                                    hasMatchingPrescDifference = true;
                                }
                            }
                            else if (drug.DispenseAsWritten)
                            {
                                // A DAW row for a different medid marks a difference unless a
                                // later row matches.
                                hasMatchingPrescDifference = true;
                            }
                        }
                    }
                }
                // Both failure cases do the same thing: choose Change, disable Accept and show the
                // mismatch label.
                if (hasMatchingPrescDifference)
                {
                    _radioChange.Select();
                    _radioButtonAccept.Enabled = false;
                    prmLabelMismatch.Visible = true;
                    return;
                }
                else if (!hasMatchingNDC)
                {
                    _radioChange.Select();
                    _radioButtonAccept.Enabled = false;
                    prmLabelMismatch.Visible = true;
                    return;
                }

                // Reached only on a direct match. Accept is enabled again and selected.
                _radioButtonAccept.Enabled = true;
                _radioButtonAccept.Select();
                prmLabelMismatch.Visible = false;
            }
        }

        /// <summary>
        /// Initiates the medication control based on the specific patient.
        /// </summary>
        private void _findMapPatient_SelectionChanged(object sender, EventArgs e)
        {
            // Only a real patient selection triggers remapping. Clearing the patient leaves the
            // medication mapping as it is.
            if (_findMapPatient.SelectedItems.Count != 0)
            {
                // Reset the Medication mapping control each time the patient mapping changes.
                _findMapMedication.LoadData(Guid.Empty);
                // The patient context has to be set before AutomapMedicationNDC runs, because
                // automapping reads the selected patient.
                InitFindMapMedicationControl(_findMapPatient.SelectedGuid);
                AutomapMedicationNDC();
            }
        }

        /// <summary>
        /// Initializes the find medication mapping control based on the patient.
        /// </summary>
        private void InitFindMapMedicationControl(Guid PatientUid)
        {
            if(PatientUid == Guid.Empty)
            {
                // With no patient there is nothing to list, so the find is disabled.
                _findMapMedication.Enabled = false;
            }
            else
            {
                _findMapMedication.Enabled = true;
                // The context is cleared first so that PatientUid is the only entry the find
                // receives.
                _findMapMedication.ControlContext.Clear();
                _findMapMedication.ControlContext.Add("PatientUid", PatientUid);
            }
        }
        #endregion

        #region Methods

        #region AutomapMedicationNDC
        /// <summary>
        /// Pulls the patient's prescribed medications and compares them against the NDC number
        /// 	that was given by the pharmacy.  If/when a match is found this selects the medication
        /// 	in the control, otherwise it selects the Deny bubble and clears the medication box.
        /// </summary>
        private void AutomapMedicationNDC()
        {
            // The lookup runs inside an ObjectContextUnloadType scope covering the four entity
            // types it reads, and that scope ends when the block exits.
            using(new ObjectContextUnloadType(this.DataObject.Context, typeof(RelPatientMedication), typeof(eRxOutbound), typeof(ViewPatientMedicationHistory), typeof(ViewFindNDC)))
            {
                bool hasPossibleMatch = false;
                // Only a medication with an ActiveDate later than the newest one examined so far
                // is checked. For list dates of day 5, day 3 and day 8, only the first and third
                // are checked.
                NeoDate patientMedActiceDate = NeoDate.Null;

                // Find the Drug information by what was sent by the pharmacy.
                ViewFindNDCFactory viewFindNDCFactory = new ViewFindNDCFactory(this.DataObject.Context);
                // The drug rows for the NDC are fetched once and reused for every medication.
                IEntityObjectList<ViewFindNDC> drugs = viewFindNDCFactory.FetchEntityList("LoadViewFindNDC", new object[] { "@ndc", _ndc });

                // Get all of the patient's prescribed medication.
                ViewPatientMedicationHistoryFactory viewPatientMedicationFactory = new ViewPatientMedicationHistoryFactory(this.DataObject.Context);
                DynamicQualifier qualifier = new DynamicQualifier();
                // Filters to the patient currently selected in the patient find.
                qualifier.AppendCondition("PatientUid", DynamicQualifier.ComparisonType.Equal, _findMapPatient.SelectedGuid);

                // When the original new prescription can be traced, the search is narrowed to that
                // single patient medication.
                Guid RelViscyviRixtionUid = FindOriginalNewRX(this.DataObject.Context);
                if (!RelViscyviRixtionUid.Equals(Guid.Empty))
                {
                    qualifier.AppendCondition("RelPatientMedicationUid", DynamicQualifier.ComparisonType.Equal, RelViscyviRixtionUid);
                }

                FetchSpecification fetchspec = new FetchSpecification(typeof(ViewPatientMedicationHistory));
                fetchspec.Qualifier = qualifier.Qualifer;

                IEntityObjectList<ViewPatientMedicationHistory> viewPatientMedicationList = viewPatientMedicationFactory.Find(fetchspec);
                foreach (ViewPatientMedicationHistory viewPatientMedication in viewPatientMedicationList)
                {
                    if (viewPatientMedication.RelPatientMedication != null && viewPatientMedication.RelPatientMedication.MedicationSIG != null
                        && viewPatientMedication.RelPatientMedication.MedicationSIG.FirstSIGDetail != null
                        && !viewPatientMedication.RelPatientMedication.IsDeleted && patientMedActiceDate < viewPatientMedication.RelPatientMedication.ActiveDate)
                    {
                        // The date bar is raised before the drug check, so a newer medication with
                        // no match still excludes older ones.
                        patientMedActiceDate = viewPatientMedication.RelPatientMedication.ActiveDate;
                        foreach (ViewFindNDC drug in drugs)
                        {
                            // In the event that there are duplicates of the same NDC number for a medication we need to compare the strengths.
                            if (drug.medid == viewPatientMedication.RelPatientMedication.MedicationSIG.FDB_MEDID)
                            {
                                // Get the dispense as written value from the selected Medication, so we know if it is a generic or banded product.
                                bool dispenseAsWritten = viewPatientMedication.RelPatientMedication.MedicationSIG.DispenseAsWritten;
                                if (drug.DispenseAsWritten || (!drug.DispenseAsWritten && !dispenseAsWritten))
                                {
                                    // Once we find a match, we cancel the lookup.
                                    _findMapMedication.LoadData(viewPatientMedication.RelPatientMedicationUid);
                                    hasPossibleMatch = true;
                                    break;
                                }
                            }
                        }
                    }
                }

                // When nothing matches, Change is selected only for open messages. Accept is
                // disabled, the mismatch label is shown and the medication selection is cleared.
                if (!hasPossibleMatch)
                {
                    if (!_messageERxRefillRequest.Message.IsMessageCompleted) _radioChange.Select();
                    _radioButtonAccept.Enabled = false;
                    this.prmLabelMismatch.Visible = true;
                    _findMapMedication.LoadData(Guid.Empty);
                }
            }
        }
        #endregion

        #region NDCSearchPattern
        /// <summary>
        /// Removes hyphens, turns each '*' into '0' and left-pads with zeros to 11 characters. For
        /// example, "12345-678-9" becomes "123456789", and two zeros are added to give
        /// "00123456789".
        /// </summary>
        string NDCSearchPattern(string p_sNDC)
        {

            string NDCReturn;

            NDCReturn = p_sNDC.Replace("-", "");
            NDCReturn = NDCReturn.Replace("*", "0");
            // At 11 characters or more, the pad length is zero or negative and nothing is added.
            NDCReturn = GetZeroPad(11 - NDCReturn.Length) + NDCReturn;

            return NDCReturn;
        }
        #endregion

        #region GetZeroPad
        /// <summary>
        /// Returns iLength zeros. A length of zero or less returns an empty string.
        /// </summary>
        string GetZeroPad(int iLength)
        {
            string strZero = "";

            for (int i = 0; i < iLength; i++)
            {
                strZero += "0";
            }

            return (strZero);
        }
        #endregion

        #region GetOrderInfo Method
        /// <summary>
        /// GetOrderInfo method gets order info of original New RX or Original RF Request to display on medication box.
        /// </summary>		
        private string GetOrderInfo()
        {
            // An empty result tells LoadData to leave out the order line, which happens when the
            // inbound request has no DialogReference.
            string strResult = "";
            string strTransactionId = _messageERxRefillRequest.eRxInbound.DialogReference;

            if (!String.IsNullOrEmpty(strTransactionId))
            {
                // The defaults are the label "Pharmacy", the inbound DialogReference and, further
                // down, the inbound DateTimeReceived. A matching outbound order can override each
                // of them.
                string strTextType = "Pharmacy";
                string strTransactionDate = "";
                using (new ObjectContextUnloadType(this.DataObject.Context, typeof(eRxOutbound)))
                {
                    eRxOutbound rxOrderInfo = GetRxOrderInfo(this.DataObject.Context);
                    if (rxOrderInfo != null)
                    {
                        // Only a new prescription changes the label. A matched refill response
                        // keeps "Pharmacy".
                        if (SystemGuid.eRxMessageType_new_rx == rxOrderInfo.eRxMessageTypeUid)
                            strTextType = "Original New RX";
                        if (!rxOrderInfo.IsDBNullValue("OrderNumber"))
                            strTransactionId = rxOrderInfo.OrderNumber;
                        if (!rxOrderInfo.IsDBNullValue("OrderDateTime"))
                            strTransactionDate = rxOrderInfo.OrderDateTime.ToString();
                    }
                }
                if (string.IsNullOrEmpty(strTransactionDate))
                    strTransactionDate = _messageERxRefillRequest.eRxInbound.DateTimeReceived.ToString();
                // Produces text like "Original New RX Order No. and Date: 123, <order date>".
                strTextType += " Order No. and Date: {0}, {1}";
                strResult = string.Format(strTextType, strTransactionId, strTransactionDate);
            }
            return strResult;
        }
        #endregion

        #region Find Original New RX
        /// <summary>
        /// Returns Guid.Empty when no outbound order is found, when the order has no
        /// RelVisitMedicationUid, or when no patient medication for the selected patient has that
        /// visit medication.
        /// </summary>
        private Guid FindOriginalNewRX(ObjectContext objectContext)
        {
            Guid retVal = Guid.Empty;
            eRxOutbound rxOrderInfo = GetRxOrderInfo(objectContext);
            if (rxOrderInfo != null && !rxOrderInfo.IsDBNullValue("RelVisitMedicationUid"))
            {
                RelPatientMedicationFactory factory = new RelPatientMedicationFactory(objectContext);
                DynamicQualifier qualifier = new DynamicQualifier();
                // Matches against the patient currently selected in the patient find, not the
                // patient stored on the message.
                qualifier.AppendCondition("PatientUid", DynamicQualifier.ComparisonType.Equal, _findMapPatient.SelectedGuid);
                qualifier.AppendCondition("RelVisitMedicationUid", DynamicQualifier.ComparisonType.Equal, rxOrderInfo.RelVisitMedicationUid);

                FetchSpecification fetchspec = new FetchSpecification(typeof(RelPatientMedication));
                fetchspec.Qualifier = qualifier.Qualifer;

                RelPatientMedication patientMedication = factory.FindFirst(fetchspec);
                if (patientMedication != null)
                    retVal = patientMedication.RelPatientMedicationUid;
            }
            return retVal;
        }

        /// <summary>
        /// Returns the first outbound new prescription or refill response whose OrderNumber equals
        /// the inbound DialogReference, or null when there is none.
        /// </summary>
        private eRxOutbound GetRxOrderInfo(ObjectContext objectContext)
        {
            eRxOutboundFactory factory = new eRxOutboundFactory(objectContext);
            FetchSpecification fetchspec = new FetchSpecification(typeof(eRxOutbound));

            DynamicQualifier qualifier = new DynamicQualifier();
            qualifier.AppendInCondition("eRxMessageTypeUid", new Guid[] { SystemGuid.eRxMessageType_new_rx, SystemGuid.eRxMessageType_refill_response });
            qualifier.AppendCondition("OrderNumber", DynamicQualifier.ComparisonType.Equal, _messageERxRefillRequest.eRxInbound.DialogReference);
            fetchspec.Qualifier = qualifier.Qualifer;

            return factory.FindFirst(fetchspec);
        }
        #endregion
        #endregion
    }
}
