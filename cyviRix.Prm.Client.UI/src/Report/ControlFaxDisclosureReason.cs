/*
 * Collects the details for faxing a patient record disclosure and hands them to the caller through
 * read-only properties. A radio choice picks which lookup is shown. That lookup's selection
 * handler then fills recipientName, recipientDescription, the recipient box and the fax number
 * from a Person, a ListServiceSite or a ViewMedicalServicesProvider record. The cover sheet lookup
 * is enabled and filtered only after a site is picked, and its pick lands in coversheetUid.
 * SaveData normalizes the fax number before the base save, and DisclosureReason reads fields and
 * boxes at call time, so it reflects SaveData's changes only when read afterwards. PatientUid
 * takes effect only if set before the Patient choice is checked.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Neo.Core;
using Neo.Framework;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.BusinessObject;
using cyviRix.FrameworkBO.Util.DisclosureReason;

namespace cyviRix.Prm.Client.UI.Report
{
	/// <summary>
	/// Panel that collects a disclosure reason, one recipient, a fax number and an optional cover
	/// sheet, subject and message. Provider, Service Site, Patient, Medical Services Provider and
	/// Other share one spot in the layout, and only the find control for the checked choice is
	/// shown and required. DisclosureReason turns the state into a DisclosureReasonData.
	/// </summary>
	public class ControlFaxDisclosureReason : PrmDOFormEditControl
	{
		/// <summary>
		/// Name picked in reasonFindControl. A later empty selection keeps the previous value.
		/// </summary>
		string reason;
		/// <summary>
		/// Recipient name without address, set by each selection handler and, for Other, by
		/// SaveData. FaxRecipientName returns it, and CreateDisclosureReasonData copies it only
		/// when it is not empty.
		/// </summary>
		string recipientName;
		/// <summary>
		/// Shown text for the recipient. It is the name plus the address when one is found.
		/// ReasonSet and CreateDisclosureReasonData read it.
		/// </summary>
		string recipientDescription;

		#region " Windows Form Designer Generated Code "
		/// <summary>
		/// Container for designer components; both group boxes are created with it, and Dispose
		/// releases it.
		/// </summary>
		private IContainer components;
		private PrmGroupBox disclosureGroupBox;
        private FindTextControl reasonFindControl;
        private FindTextControl recipientFindControl;
		private PrmLabel recipientLabel;
		private PrmTextBox recipientTextBox;
		private PrmTextBox faxnumberTextBox;
		private PrmLabel faxnumberLabel;
        private PrmLabel faxtoLabel;
        private PrmRadioButton providerRadioButton;
        private PrmRadioButton otherRadioButton;
        private PrmRadioButton patientRadioButton;
        private PrmRadioButton servicesiteRadioButton;
        private FindTextControl serviceFindControl;
        private FindTextControl patientFindControl;

		/// <summary>
		/// Disposes the designer container only on an explicit Dispose, not from a finalizer, then
		/// lets the base release its own resources.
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
		/// Four lookups share the spot at y 127: recipientFindControl, findMedicalServicesProvider,
		/// patientFindControl and serviceFindControl. Provider is checked before its CheckedChanged
		/// handler is attached, so no radio handler runs at start and the constructor sets the
		/// matching state. The cover sheet lookup starts disabled until a cover sheet site is
		/// picked.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.disclosureGroupBox = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
			this.findMedicalServicesProvider = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
			this.medicalServicesProviderRadioButton = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
			this.messageTextBox = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
			this.messageLabel = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.subjectLabel = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.prmGroupBoxCoverSheet = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
			this.findTextControlCoverSheetServiceSite = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
			this.findTextControlCoverSheet = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
			this.otherRadioButton = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
			this.patientRadioButton = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
			this.servicesiteRadioButton = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
			this.faxtoLabel = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.providerRadioButton = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
			this.faxnumberTextBox = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
			this.faxnumberLabel = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.recipientLabel = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.recipientFindControl = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
			this.reasonFindControl = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
			this.patientFindControl = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
			this.serviceFindControl = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
			this.recipientTextBox = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
			this.subjectTextBox = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
			this.disclosureGroupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.findMedicalServicesProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.messageTextBox)).BeginInit();
			this.prmGroupBoxCoverSheet.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.findTextControlCoverSheetServiceSite)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.findTextControlCoverSheet)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.faxnumberTextBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.recipientFindControl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.reasonFindControl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.patientFindControl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.serviceFindControl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.recipientTextBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.subjectTextBox)).BeginInit();
			this.SuspendLayout();
			// 
			// disclosureGroupBox
			// 
			this.disclosureGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right)));
			this.disclosureGroupBox.Controls.Add(this.findMedicalServicesProvider);
			this.disclosureGroupBox.Controls.Add(this.medicalServicesProviderRadioButton);
			this.disclosureGroupBox.Controls.Add(this.messageTextBox);
			this.disclosureGroupBox.Controls.Add(this.messageLabel);
			this.disclosureGroupBox.Controls.Add(this.subjectLabel);
			this.disclosureGroupBox.Controls.Add(this.prmGroupBoxCoverSheet);
			this.disclosureGroupBox.Controls.Add(this.otherRadioButton);
			this.disclosureGroupBox.Controls.Add(this.patientRadioButton);
			this.disclosureGroupBox.Controls.Add(this.servicesiteRadioButton);
			this.disclosureGroupBox.Controls.Add(this.faxtoLabel);
			this.disclosureGroupBox.Controls.Add(this.providerRadioButton);
			this.disclosureGroupBox.Controls.Add(this.faxnumberTextBox);
			this.disclosureGroupBox.Controls.Add(this.faxnumberLabel);
			this.disclosureGroupBox.Controls.Add(this.recipientLabel);
			this.disclosureGroupBox.Controls.Add(this.recipientFindControl);
			this.disclosureGroupBox.Controls.Add(this.reasonFindControl);
			this.disclosureGroupBox.Controls.Add(this.patientFindControl);
			this.disclosureGroupBox.Controls.Add(this.serviceFindControl);
			this.disclosureGroupBox.Controls.Add(this.recipientTextBox);
			this.disclosureGroupBox.Controls.Add(this.subjectTextBox);
			this.disclosureGroupBox.Location = new System.Drawing.Point(5, 5);
			this.disclosureGroupBox.Margin = new System.Windows.Forms.Padding(4);
			this.disclosureGroupBox.Name = "disclosureGroupBox";
			this.disclosureGroupBox.Padding = new System.Windows.Forms.Padding(4);
			this.disclosureGroupBox.Size = new System.Drawing.Size(620, 480);
			this.disclosureGroupBox.TabIndex = 0;
			this.disclosureGroupBox.TabStop = false;
			this.disclosureGroupBox.Text = "Patient Record Disclosure";
			// 
			// findMedicalServicesProvider
			// 
			this.findMedicalServicesProvider.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right)));
			this.findMedicalServicesProvider.BackColor = System.Drawing.SystemColors.Control;
			this.findMedicalServicesProvider.FindTableName = "ViewMedicalServicesProvider";
			this.findMedicalServicesProvider.LabelPosition = cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelLeft;
			this.findMedicalServicesProvider.LabelText = "Medical Services Provider";
			this.findMedicalServicesProvider.LeftSideOffset = 179;
			this.findMedicalServicesProvider.Location = new System.Drawing.Point(8, 127);
			this.findMedicalServicesProvider.Margin = new System.Windows.Forms.Padding(4);
			this.findMedicalServicesProvider.Name = "findMedicalServicesProvider";
			this.findMedicalServicesProvider.Required = true;
			this.findMedicalServicesProvider.Size = new System.Drawing.Size(593, 25);
			this.findMedicalServicesProvider.TabIndex = 20;
			this.findMedicalServicesProvider.ToolTipText = "";
			this.findMedicalServicesProvider.SelectionChanged += new System.EventHandler(this.findMedicalServicesProvider_SelectionChanged);
			// 
			// medicalServicesProviderRadioButton
			// 
			this.medicalServicesProviderRadioButton.AutoSize = true;
			this.medicalServicesProviderRadioButton.AutoUseParentDataObject = false;
			this.medicalServicesProviderRadioButton.Location = new System.Drawing.Point(259, 63);
			this.medicalServicesProviderRadioButton.Margin = new System.Windows.Forms.Padding(4);
			this.medicalServicesProviderRadioButton.Name = "medicalServicesProviderRadioButton";
			this.medicalServicesProviderRadioButton.Size = new System.Drawing.Size(195, 22);
			this.medicalServicesProviderRadioButton.TabIndex = 19;
			this.medicalServicesProviderRadioButton.Text = "Medical Services Provider";
			this.medicalServicesProviderRadioButton.UseVisualStyleBackColor = true;
			this.medicalServicesProviderRadioButton.CheckedChanged += new System.EventHandler(this.medicalServicesProviderRadioButton_CheckedChanged);
			// 
			// messageTextBox
			// 
			this.messageTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right)));
			this.messageTextBox.Label = this.messageLabel;
			this.messageTextBox.Location = new System.Drawing.Point(137, 280);
			this.messageTextBox.Margin = new System.Windows.Forms.Padding(4);
			this.messageTextBox.Multiline = true;
			this.messageTextBox.Name = "messageTextBox";
			this.messageTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.messageTextBox.Size = new System.Drawing.Size(469, 85);
			this.messageTextBox.TabIndex = 18;
			// 
			// messageLabel
			// 
			this.messageLabel.AutoSize = true;
			this.messageLabel.Location = new System.Drawing.Point(4, 280);
			this.messageLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.messageLabel.Name = "messageLabel";
			this.messageLabel.Size = new System.Drawing.Size(65, 17);
			this.messageLabel.TabIndex = 17;
			this.messageLabel.Text = "Message";
			this.messageLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// subjectLabel
			// 
			this.subjectLabel.AutoSize = true;
			this.subjectLabel.Location = new System.Drawing.Point(4, 240);
			this.subjectLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.subjectLabel.Name = "subjectLabel";
			this.subjectLabel.Size = new System.Drawing.Size(55, 17);
			this.subjectLabel.TabIndex = 15;
			this.subjectLabel.Text = "Subject";
			this.subjectLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// prmGroupBoxCoverSheet
			// 
			this.prmGroupBoxCoverSheet.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right)));
			this.prmGroupBoxCoverSheet.Controls.Add(this.findTextControlCoverSheetServiceSite);
			this.prmGroupBoxCoverSheet.Controls.Add(this.findTextControlCoverSheet);
			this.prmGroupBoxCoverSheet.Location = new System.Drawing.Point(8, 373);
			this.prmGroupBoxCoverSheet.Margin = new System.Windows.Forms.Padding(4);
			this.prmGroupBoxCoverSheet.Name = "prmGroupBoxCoverSheet";
			this.prmGroupBoxCoverSheet.Padding = new System.Windows.Forms.Padding(4);
			this.prmGroupBoxCoverSheet.Size = new System.Drawing.Size(604, 95);
			this.prmGroupBoxCoverSheet.TabIndex = 14;
			this.prmGroupBoxCoverSheet.TabStop = false;
			this.prmGroupBoxCoverSheet.Text = "Cover Sheet";
			// 
			// findTextControlCoverSheetServiceSite
			// 
			this.findTextControlCoverSheetServiceSite.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right)));
			this.findTextControlCoverSheetServiceSite.BackColor = System.Drawing.SystemColors.Control;
			this.findTextControlCoverSheetServiceSite.FindTableName = "ListServiceSite";
			this.findTextControlCoverSheetServiceSite.LabelPosition = cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelLeft;
			this.findTextControlCoverSheetServiceSite.LabelText = "Service Site      ";
			this.findTextControlCoverSheetServiceSite.LeftSideOffset = 120;
			this.findTextControlCoverSheetServiceSite.Location = new System.Drawing.Point(12, 26);
			this.findTextControlCoverSheetServiceSite.Margin = new System.Windows.Forms.Padding(4);
			this.findTextControlCoverSheetServiceSite.Name = "findTextControlCoverSheetServiceSite";
			this.findTextControlCoverSheetServiceSite.Size = new System.Drawing.Size(573, 31);
			this.findTextControlCoverSheetServiceSite.TabIndex = 14;
			this.findTextControlCoverSheetServiceSite.ToolTipText = "";
			this.findTextControlCoverSheetServiceSite.SelectionChanged += new System.EventHandler(this.findTextControlCoverSheetServiceSite_SelectionChanged);
			// 
			// findTextControlCoverSheet
			// 
			this.findTextControlCoverSheet.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right)));
			this.findTextControlCoverSheet.BackColor = System.Drawing.SystemColors.Control;
			this.findTextControlCoverSheet.Enabled = false;
			this.findTextControlCoverSheet.FindTableName = "ViewFindFaxCoverSheet";
			this.findTextControlCoverSheet.LabelPosition = cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelLeft;
			this.findTextControlCoverSheet.LabelText = "Cover Sheet     ";
			this.findTextControlCoverSheet.LeftSideOffset = 119;
			this.findTextControlCoverSheet.Location = new System.Drawing.Point(12, 60);
			this.findTextControlCoverSheet.Margin = new System.Windows.Forms.Padding(4);
			this.findTextControlCoverSheet.Name = "findTextControlCoverSheet";
			this.findTextControlCoverSheet.Size = new System.Drawing.Size(573, 30);
			this.findTextControlCoverSheet.TabIndex = 13;
			this.findTextControlCoverSheet.ToolTipText = "";
			this.findTextControlCoverSheet.SelectionChanged += new System.EventHandler(this.findTextControlCoverSheet_SelectionChanged);
			// 
			// otherRadioButton
			// 
			this.otherRadioButton.AutoSize = true;
			this.otherRadioButton.AutoUseParentDataObject = false;
			this.otherRadioButton.Location = new System.Drawing.Point(259, 93);
			this.otherRadioButton.Margin = new System.Windows.Forms.Padding(4);
			this.otherRadioButton.Name = "otherRadioButton";
			this.otherRadioButton.Size = new System.Drawing.Size(68, 22);
			this.otherRadioButton.TabIndex = 10;
			this.otherRadioButton.Text = "Other";
			this.otherRadioButton.UseVisualStyleBackColor = true;
			this.otherRadioButton.CheckedChanged += new System.EventHandler(this.otherRadioButton_CheckedChanged);
			// 
			// patientRadioButton
			// 
			this.patientRadioButton.AutoSize = true;
			this.patientRadioButton.AutoUseParentDataObject = false;
			this.patientRadioButton.Location = new System.Drawing.Point(134, 93);
			this.patientRadioButton.Margin = new System.Windows.Forms.Padding(4);
			this.patientRadioButton.Name = "patientRadioButton";
			this.patientRadioButton.Size = new System.Drawing.Size(76, 22);
			this.patientRadioButton.TabIndex = 9;
			this.patientRadioButton.Text = "Patient";
			this.patientRadioButton.UseVisualStyleBackColor = true;
			this.patientRadioButton.CheckedChanged += new System.EventHandler(this.patientRadioButton_CheckedChanged);
			// 
			// servicesiteRadioButton
			// 
			this.servicesiteRadioButton.AutoSize = true;
			this.servicesiteRadioButton.AutoUseParentDataObject = false;
			this.servicesiteRadioButton.Location = new System.Drawing.Point(491, 64);
			this.servicesiteRadioButton.Margin = new System.Windows.Forms.Padding(4);
			this.servicesiteRadioButton.Name = "servicesiteRadioButton";
			this.servicesiteRadioButton.Size = new System.Drawing.Size(107, 22);
			this.servicesiteRadioButton.TabIndex = 8;
			this.servicesiteRadioButton.Text = "Service Site";
			this.servicesiteRadioButton.UseVisualStyleBackColor = true;
			this.servicesiteRadioButton.CheckedChanged += new System.EventHandler(this.servicesiteRadioButton_CheckedChanged);
			// 
			// faxtoLabel
			// 
			this.faxtoLabel.AutoSize = true;
			this.faxtoLabel.Location = new System.Drawing.Point(4, 64);
			this.faxtoLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.faxtoLabel.Name = "faxtoLabel";
			this.faxtoLabel.Size = new System.Drawing.Size(51, 17);
			this.faxtoLabel.TabIndex = 7;
			this.faxtoLabel.Text = "Fax To";
			this.faxtoLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// providerRadioButton
			// 
			this.providerRadioButton.AutoSize = true;
			this.providerRadioButton.AutoUseParentDataObject = false;
			this.providerRadioButton.Checked = true;
			this.providerRadioButton.Location = new System.Drawing.Point(134, 62);
			this.providerRadioButton.Margin = new System.Windows.Forms.Padding(4);
			this.providerRadioButton.Name = "providerRadioButton";
			this.providerRadioButton.Size = new System.Drawing.Size(85, 22);
			this.providerRadioButton.TabIndex = 6;
			this.providerRadioButton.TabStop = true;
			this.providerRadioButton.Text = "Provider";
			this.providerRadioButton.UseVisualStyleBackColor = true;
			this.providerRadioButton.CheckedChanged += new System.EventHandler(this.providerRadioButton_CheckedChanged);
			// 
			// faxnumberTextBox
			// 
			this.faxnumberTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right)));
			this.faxnumberTextBox.Label = this.faxnumberLabel;
			this.faxnumberTextBox.Location = new System.Drawing.Point(137, 201);
			this.faxnumberTextBox.Margin = new System.Windows.Forms.Padding(4);
			this.faxnumberTextBox.Name = "faxnumberTextBox";
			this.faxnumberTextBox.Required = true;
			this.faxnumberTextBox.Size = new System.Drawing.Size(460, 25);
			this.faxnumberTextBox.TabIndex = 5;
			// 
			// faxnumberLabel
			// 
			this.faxnumberLabel.AutoSize = true;
			this.faxnumberLabel.Location = new System.Drawing.Point(5, 201);
			this.faxnumberLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.faxnumberLabel.Name = "faxnumberLabel";
			this.faxnumberLabel.Size = new System.Drawing.Size(84, 17);
			this.faxnumberLabel.TabIndex = 4;
			this.faxnumberLabel.Text = "Fax Number";
			this.faxnumberLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// recipientLabel
			// 
			this.recipientLabel.AutoSize = true;
			this.recipientLabel.Location = new System.Drawing.Point(4, 165);
			this.recipientLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.recipientLabel.Name = "recipientLabel";
			this.recipientLabel.Size = new System.Drawing.Size(67, 17);
			this.recipientLabel.TabIndex = 2;
			this.recipientLabel.Text = "Recipient";
			this.recipientLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// recipientFindControl
			// 
			this.recipientFindControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right)));
			this.recipientFindControl.BackColor = System.Drawing.SystemColors.Control;
			this.recipientFindControl.FindTableName = "ViewProvider";
			this.recipientFindControl.LabelPosition = cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelLeft;
			this.recipientFindControl.LabelText = "Recipient Provider";
			this.recipientFindControl.LeftSideOffset = 129;
			this.recipientFindControl.Location = new System.Drawing.Point(8, 127);
			this.recipientFindControl.Margin = new System.Windows.Forms.Padding(4);
			this.recipientFindControl.Name = "recipientFindControl";
			this.recipientFindControl.Required = true;
			this.recipientFindControl.Size = new System.Drawing.Size(593, 25);
			this.recipientFindControl.TabIndex = 1;
			this.recipientFindControl.ToolTipText = "";
			this.recipientFindControl.SelectionChanged += new System.EventHandler(this.recipientFindControl_SelectionChanged);
			// 
			// reasonFindControl
			// 
			this.reasonFindControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right)));
			this.reasonFindControl.BackColor = System.Drawing.SystemColors.Control;
			this.reasonFindControl.FindTableName = "ListDisclosureReason";
			this.reasonFindControl.LabelPosition = cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelLeft;
			this.reasonFindControl.LabelText = "Reason";
			this.reasonFindControl.LeftSideOffset = 129;
			this.reasonFindControl.Location = new System.Drawing.Point(8, 23);
			this.reasonFindControl.Margin = new System.Windows.Forms.Padding(4);
			this.reasonFindControl.Name = "reasonFindControl";
			this.reasonFindControl.Required = true;
			this.reasonFindControl.Size = new System.Drawing.Size(590, 32);
			this.reasonFindControl.TabIndex = 0;
			this.reasonFindControl.ToolTipText = "";
			this.reasonFindControl.SelectionChanged += new System.EventHandler(this.reasonFindControl_SelectionChanged);
			// 
			// patientFindControl
			// 
			this.patientFindControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right)));
			this.patientFindControl.BackColor = System.Drawing.SystemColors.Control;
			this.patientFindControl.FindTableName = "ViewFindPatient";
			this.patientFindControl.LabelPosition = cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelLeft;
			this.patientFindControl.LabelText = "Patient";
			this.patientFindControl.LeftSideOffset = 129;
			this.patientFindControl.Location = new System.Drawing.Point(7, 127);
			this.patientFindControl.Margin = new System.Windows.Forms.Padding(4);
			this.patientFindControl.Name = "patientFindControl";
			this.patientFindControl.Size = new System.Drawing.Size(590, 28);
			this.patientFindControl.TabIndex = 12;
			this.patientFindControl.ToolTipText = "";
			this.patientFindControl.Visible = false;
			this.patientFindControl.SelectionChanged += new System.EventHandler(this.patientFindControl_SelectionChanged);
			// 
			// serviceFindControl
			// 
			this.serviceFindControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right)));
			this.serviceFindControl.BackColor = System.Drawing.SystemColors.Control;
			this.serviceFindControl.FindTableName = "ListServiceSite";
			this.serviceFindControl.LabelPosition = cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelLeft;
			this.serviceFindControl.LabelText = "Service Site";
			this.serviceFindControl.LeftSideOffset = 129;
			this.serviceFindControl.Location = new System.Drawing.Point(7, 127);
			this.serviceFindControl.Margin = new System.Windows.Forms.Padding(4);
			this.serviceFindControl.Name = "serviceFindControl";
			this.serviceFindControl.Size = new System.Drawing.Size(590, 25);
			this.serviceFindControl.TabIndex = 11;
			this.serviceFindControl.ToolTipText = "";
			this.serviceFindControl.Visible = false;
			this.serviceFindControl.SelectionChanged += new System.EventHandler(this.serviceFindControl_SelectionChanged);
			// 
			// recipientTextBox
			// 
			this.recipientTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right)));
			this.recipientTextBox.Label = this.recipientLabel;
			this.recipientTextBox.Location = new System.Drawing.Point(137, 165);
			this.recipientTextBox.Margin = new System.Windows.Forms.Padding(4);
			this.recipientTextBox.Name = "recipientTextBox";
			this.recipientTextBox.Required = true;
			this.recipientTextBox.Size = new System.Drawing.Size(460, 25);
			this.recipientTextBox.TabIndex = 3;
			// 
			// subjectTextBox
			// 
			this.subjectTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right)));
			this.subjectTextBox.Label = this.subjectLabel;
			this.subjectTextBox.Location = new System.Drawing.Point(137, 240);
			this.subjectTextBox.Margin = new System.Windows.Forms.Padding(4);
			this.subjectTextBox.Name = "subjectTextBox";
			this.subjectTextBox.Size = new System.Drawing.Size(460, 25);
			this.subjectTextBox.TabIndex = 16;
			// 
			// ControlFaxDisclosureReason
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.Controls.Add(this.disclosureGroupBox);
			this.Margin = new System.Windows.Forms.Padding(4);
			this.Name = "ControlFaxDisclosureReason";
			this.Size = new System.Drawing.Size(632, 489);
			this.EnabledChanged += new System.EventHandler(this.ControlFaxDisclosureReason_EnabledChanged);
			this.disclosureGroupBox.ResumeLayout(false);
			this.disclosureGroupBox.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.findMedicalServicesProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.messageTextBox)).EndInit();
			this.prmGroupBoxCoverSheet.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.findTextControlCoverSheetServiceSite)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.findTextControlCoverSheet)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.faxnumberTextBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.recipientFindControl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.reasonFindControl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.patientFindControl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.serviceFindControl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.recipientTextBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.subjectTextBox)).EndInit();
			this.ResumeLayout(false);
		}
        #endregion
		#region Properties

		/// <summary>
		/// Replaces the group box caption set in InitializeComponent.
		/// </summary>
		public string GroupBoxTitle
		{
			get { return disclosureGroupBox.Text; }
			set { disclosureGroupBox.Text = value; }
		}

		/// <summary>
		/// True only when both a reason and a recipient description exist. For Other the
		/// description is filled only by SaveData, so this stays false until a save has run.
		/// </summary>
		public bool ReasonSet
		{
			get	{ return (this.reason != null && this.reason.Length > 0
					&& this.recipientDescription != null && this.recipientDescription.Length > 0); }
		}

		/// <summary>
		/// Written only by findTextControlCoverSheet_SelectionChanged and reset when the cover
		/// sheet site changes; CoverSheetUid returns it.
		/// </summary>
		private System.Guid coversheetUid = System.Guid.Empty;
		/// <summary>
		/// Written only through PatientUid and read only when the Patient choice is checked, to
		/// preselect that patient.
		/// </summary>
		private System.Guid patientGuid = System.Guid.Empty;
		/// <summary>
		/// These controls are declared outside the designer region but created, placed and wired in
		/// InitializeComponent like the rest.
		/// </summary>
		private FindTextControl findTextControlCoverSheet;
		private PrmGroupBox prmGroupBoxCoverSheet;
		private FindTextControl findTextControlCoverSheetServiceSite;
		private PrmTextBox subjectTextBox;
		private PrmLabel subjectLabel;
		private PrmTextBox messageTextBox;
		private PrmLabel messageLabel;
		private PrmRadioButton medicalServicesProviderRadioButton;
		private FindTextControl findMedicalServicesProvider;

		/// <summary>
		/// Builds a new object on every read from the current field and text box values.
		/// </summary>
		public cyviRix.FrameworkBO.Util.DisclosureReason.DisclosureReasonData DisclosureReason
		{
			get { return this.CreateDisclosureReasonData(); }
		}

		/// <summary>
		/// Returns null when the site Uid is empty, when the site has no cover sheet group, or when
		/// the group has no item flagged DefaultCoverSheet. Only the first group found for the site
		/// is used.
		/// </summary>
		private ListFaxCoverSheet GetDefaultCoverSheet(Guid serviceSiteUid)
		{
			// Stays null unless every lookup step finds a match.
			ListFaxCoverSheet defaultCoverSheet = null;
			if (serviceSiteUid != System.Guid.Empty)
			{
				// Each context is disposed at the end of its using block; the group lookup runs in
				// the outer one and the item lookup in the inner one.
				using (ObjectContext context = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
				{
				     var factory = new RelServiceSiteFaxCoverSheetGroupFactory(context);

				     // FindFirst takes one group row for the site, so a site linked to several
				     // groups uses only one of them.
				     var coverSheetGroup = factory.FindFirst("ServiceSiteUid={0}", serviceSiteUid);
				     using (ObjectContext ctx = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
				     {
				          var faxcoverItemfactory = new FaxCoverSheetItemFactory(ctx);
				          if (coverSheetGroup != null && coverSheetGroup.FaxCoverSheetGroupUid != System.Guid.Empty)
				          {
				                // {0} is bound to the group Uid and {1} to true, so only the item
				                // flagged as that group's default matches.
				                var defaultcoverSheetItem = faxcoverItemfactory.FindFirst("FaxCoverSheetGroupUid={0} and DefaultCoverSheet={1}", coverSheetGroup.FaxCoverSheetGroupUid, true);
				                if (defaultcoverSheetItem != null)
				                {
				                    defaultCoverSheet = defaultcoverSheetItem.FaxCoverSheet;
				                }
				          }
				     }
				}
			}

			return defaultCoverSheet;
		}

        /// <summary>
        /// Write-only. Setting it while Patient is already checked changes nothing on screen; the
        /// value is applied the next time patientRadioButton_CheckedChanged runs.
        /// </summary>
        public Guid PatientUid
	    {
	        set { this.patientGuid = value; }
	    }
		#endregion
		#region Constructors

		public ControlFaxDisclosureReason()
		{
			//  This call is required by the Windows.Forms Form Designer.
			InitializeComponent();

            // The designer marks this control visible and required, and it sits at the same spot
            // as recipientFindControl. Provider is the checked choice at start, so it is hidden
            // and made optional here to match.
            findMedicalServicesProvider.Visible = false;
            findMedicalServicesProvider.Required = false;
		}

		#endregion
		#region Overrides

		public override PrmTextBox NameTextBox
		{
			// Fax number does not have name text box 
			get { return null; }
		}

        /// <summary>
        /// Returns null like NameTextBox, as the panel has no user-defined check box.
        /// </summary>
        public override PrmCheckBox UserDefinedCheckBox
        {
            get { return null; }
        }

		/// <summary>
		/// Raw box text. It holds the digits-only form only after SaveData has passed its length
		/// check; before that it holds what the user typed or the number copied from a record.
		/// </summary>
		public string FaxNumber
		{
			get { return faxnumberTextBox.Text; }
		}

		/// <summary>
		/// Subject and Message are read straight from their boxes with no check, and either may be
		/// empty.
		/// </summary>
		public string Subject
		{
			get { return subjectTextBox.Text; }
		}

		public string Message
		{
			get { return messageTextBox.Text; }
		}

		/// <summary>
		/// Null until a recipient is chosen; for Other it is filled only by SaveData.
		/// </summary>
		public string FaxRecipientName
		{
			get { return recipientName; }
		}

		/// <summary>
		/// Guid.Empty when no cover sheet is chosen or when the cover sheet site was cleared.
		/// </summary>
		public System.Guid CoverSheetUid
		{
			get { return coversheetUid; }
		}

		/// <summary>
		/// Keeps only the digits of the fax number and rejects any count other than 0 or 10. For
		/// example "(123) 456-7890" becomes "1234567890". Char.IsNumber also accepts numeric
		/// characters outside 0-9, so those are counted and kept too.
		/// </summary>
		public override bool SaveData(bool bBypassRequiredCheck)
		{
			// Collects the digits one character at a time; an empty box leaves this empty.
			// Example: "1-800-555-0100" gives "18005550100", which has 11 digits, so the save is
			// refused.
			string nums = "";

			for (int i = 0; i < faxnumberTextBox.Text.Length; i++)
			{
				if (Char.IsNumber(faxnumberTextBox.Text[i]))
				{
					nums += faxnumberTextBox.Text[i].ToString();
				}
			}

			// An empty result passes this check. Whether a blank number is then rejected depends
			// on faxnumberTextBox.Required, which follows Enabled, and on the base required check.
			if (nums.Length != 0 && nums.Length != 10)
			{
				// Focus returns to the box and the message is shown. The method returns before the
				// box is rewritten, so the user's text stays as typed.
				faxnumberTextBox.Select();
				faxnumberTextBox.Focus();
				MessageBox.Show(this, "A fax number must have 10 digits, including area code");
				return false;
			}

			// Writes the digits-only form back to the box. The base save and the "(Fax: ...)" text
			// in CreateDisclosureReasonData then see the normalized number.
			faxnumberTextBox.Text = nums;

			// Other has no lookup, so the recipient is taken from the free text at save time only.
			if (this.otherRadioButton.Checked)
			{
				this.recipientName = this.recipientTextBox.Text;
				this.recipientDescription = this.recipientTextBox.Text;
			}

			// The base save, including its required field check, decides the result once the fax
			// length check has passed.
			return base.SaveData(bBypassRequiredCheck);
		}
		#endregion
		#region Methods
		/// <summary>
		/// Reads the fields at call time. Example: reason "Care", description "Site A" and fax box
		/// "1234567890" give Reason "Care" and RecipientDescription "Site A (Fax: 1234567890)".
		/// </summary>
		private DisclosureReasonData CreateDisclosureReasonData()
		{
			DisclosureReasonData data = new DisclosureReasonData();

			// With no reason chosen, a placeholder reason is returned and every recipient field is
			// left unset.
			if (string.IsNullOrEmpty(this.reason))
			{
				data.Reason = "Not yet Available";
				return data;
			}

			data.Reason = this.reason;

			// An empty name leaves RecipientName at its default rather than setting an empty
			// string.
			if (this.recipientName != null && this.recipientName.Length > 0)
				data.RecipientName = this.recipientName;

			// The fax number is read from the box at call time, not from a saved value.
			if (this.recipientDescription != null && this.recipientDescription.Length > 0)
				data.RecipientDescription = this.recipientDescription + " (Fax: " + faxnumberTextBox.Text + ")";

            // RecipientUid comes only from recipientFindControl, so it is set only for the
            // Provider choice. The radio handlers reset that control to empty for every other
            // choice.
            if (this.reasonFindControl.SelectedGuid != System.Guid.Empty)
                data.ReasonUid = this.reasonFindControl.SelectedGuid;
            if (this.recipientFindControl.SelectedGuid != System.Guid.Empty)
                data.RecipientUid = this.recipientFindControl.SelectedGuid;

			return data;
		}

        /// <summary>
        /// Only the name is kept here; ReasonUid is read later straight from
        /// reasonFindControl.SelectedGuid.
        /// </summary>
        private void reasonFindControl_SelectionChanged(object sender, EventArgs e)
        {
            if (this.reasonFindControl.SelectedName != null && this.reasonFindControl.SelectedName.Length > 0)
            {
                this.reason = this.reasonFindControl.SelectedName;
            }

            // Sets Modified to true and then back to false, so it is false when the handler
            // returns. Keep both lines and their order together.
            this.Modified = true;
            this.Modified = false;
        }

        /// <summary>
        /// Clears the recipient and fax number first, so an empty selection or a contact with no
        /// fax phone leaves nothing from the last recipient.
        /// </summary>
        private void recipientFindControl_SelectionChanged(object sender, EventArgs e)
        {
            this.recipientName = null;
            this.recipientDescription = null;
            this.recipientTextBox.Text = "";
            faxnumberTextBox.Text = "";

            if (this.recipientFindControl.SelectedName != null && this.recipientFindControl.SelectedName.Length > 0)
            {
                // The name is set first. The box and description are replaced by name plus address
                // when the Person has one.
                this.recipientDescription = this.recipientFindControl.SelectedName;
                this.recipientName = this.recipientFindControl.SelectedName;
                this.recipientTextBox.Text = this.recipientFindControl.SelectedName;

                // Looks up the selected Guid as a Person through the parent form's ObjectContext,
                // so ParentDOForm must be set before a selection is made.
                PersonFactory personFactory = new PersonFactory(this.ParentDOForm.ObjectContext);
                Person person = personFactory.FindObject(recipientFindControl.SelectedGuid);

                // CRLF in the address becomes two spaces so the recipient line stays on one line.
                if (person != null && person.Address1.FullAddress != null)
                {
                    this.recipientTextBox.Text = person.Name + " Address: " + person.Address1.FullAddress.Replace("\r\n", "  ");
                }

                // Copies the box, so the description is the plain name when no address was found.
                this.recipientDescription = this.recipientTextBox.Text;

                // Takes the first of Phone1 to Phone4 whose type is fax. If none matches, the fax
                // number stays empty.
                if (person != null && person.Phone1 != null && person.Phone1.PhoneTypeUid == SystemGuid.PhoneType_Fax)
                {
                    faxnumberTextBox.Text = person.Phone1.PhoneNumber;
                }
                else if (person != null && person.Phone2 != null && person.Phone2.PhoneTypeUid == SystemGuid.PhoneType_Fax)
                {
                    faxnumberTextBox.Text = person.Phone2.PhoneNumber;
                }
                else if (person != null && person.Phone3 != null && person.Phone3.PhoneTypeUid == SystemGuid.PhoneType_Fax)
                {
                    faxnumberTextBox.Text = person.Phone3.PhoneNumber;
                }
                else if (person != null && person.Phone4 != null && person.Phone4.PhoneTypeUid == SystemGuid.PhoneType_Fax)
                {
                    faxnumberTextBox.Text = person.Phone4.PhoneNumber;
                }
            }

            // Same Modified pair as in the reason handler, leaving Modified false.
            this.Modified = true;
            this.Modified = false;
		}

        /// <summary>
        /// Works like recipientFindControl_SelectionChanged but reads a ViewMedicalServicesProvider
        /// record, with its own address format and a single fax field.
        /// </summary>
        private void findMedicalServicesProvider_SelectionChanged(object sender, EventArgs e)
        {
            this.recipientName = null;
            this.recipientDescription = null;
            this.recipientTextBox.Text = "";
            faxnumberTextBox.Text = "";

            if (this.findMedicalServicesProvider.SelectedName != null && this.findMedicalServicesProvider.SelectedName.Length > 0)
            {
                this.recipientDescription = this.findMedicalServicesProvider.SelectedName;
                this.recipientName = this.findMedicalServicesProvider.SelectedName;
                this.recipientTextBox.Text = this.findMedicalServicesProvider.SelectedName;

                var viewMedicalServicesProviderFactory = new ViewMedicalServicesProviderFactory(this.ParentDOForm.ObjectContext);
                // The medical services provider is matched by CorporationUid, not by its own Uid.
                var viewMedicalServicesProvider = viewMedicalServicesProviderFactory.FindFirst("CorporationUid = {0}", this.findMedicalServicesProvider.SelectedGuid);
                
                if (viewMedicalServicesProvider != null && viewMedicalServicesProvider.Address1 != null )
                {
                    // Builds the name, " -- Address: ", then Address1, Address2, a comma, City,
                    // State, two spaces and Zip. This separator differs from the " Address: " used
                    // for persons and sites.
                    this.recipientTextBox.Text = viewMedicalServicesProvider.Name + " -- Address: " + viewMedicalServicesProvider.Address1 + viewMedicalServicesProvider.Address2 + ", " + viewMedicalServicesProvider.City + " "+ viewMedicalServicesProvider.State + "  " + viewMedicalServicesProvider.Zip;
                }

                this.recipientDescription = this.recipientTextBox.Text;
                // The fax comes only from PhoneNumberFax, with no search through numbered phones.
                // If it is null the box stays empty.
                if (viewMedicalServicesProvider != null && viewMedicalServicesProvider.PhoneNumberFax != null)
                {
                    faxnumberTextBox.Text = viewMedicalServicesProvider.PhoneNumberFax;
                }

            }

            // Same Modified pair, leaving Modified false.
            this.Modified = true;
            this.Modified = false;
        }
		#endregion

        /// <summary>
        /// CheckedChanged fires when a button becomes checked and when it becomes unchecked. These
        /// handlers do not test Checked, so switching choices also runs the old choice's handler.
        /// Each handler sets the whole visible and required state and clears every selection, so
        /// whichever runs last decides.
        /// </summary>
        private void providerRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // Visibility and Required are set first, then every lookup is reset, then the
            // recipient fields and fax number are cleared.
            findMedicalServicesProvider.Visible = false;
            findMedicalServicesProvider.Required = false;
            recipientFindControl.Visible = true;
            recipientFindControl.Required = true;

            patientFindControl.Visible = false;
            patientFindControl.Required = false;
            serviceFindControl.Visible = false;
            serviceFindControl.Required = false;

            recipientFindControl.SelectedGuid = Guid.Empty;
            patientFindControl.SelectedGuid = Guid.Empty;
            serviceFindControl.SelectedGuid = Guid.Empty;
            findMedicalServicesProvider.SelectedGuid = Guid.Empty;

            // Recipient fields are cleared after the lookups are reset, so nothing from the
            // previous choice survives the switch.
            this.recipientName = null;
            this.recipientDescription = null;
            this.recipientTextBox.Text = "";
            faxnumberTextBox.Text = "";
        }

        /// <summary>
        /// Shows and requires only the Service Site lookup; the remaining steps match the Provider
        /// handler.
        /// </summary>
        private void servicesiteRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            recipientFindControl.Visible = false;
            recipientFindControl.Required = false;
            patientFindControl.Visible = false;
            patientFindControl.Required = false;
            serviceFindControl.Visible = true;
            serviceFindControl.Required = true;
            findMedicalServicesProvider.Visible = false;
            findMedicalServicesProvider.Required = false;

            recipientFindControl.SelectedGuid = Guid.Empty;
            patientFindControl.SelectedGuid = Guid.Empty;
            serviceFindControl.SelectedGuid = Guid.Empty;
            findMedicalServicesProvider.SelectedGuid = Guid.Empty;

            this.recipientName = null;
            this.recipientDescription = null;
            this.recipientTextBox.Text = "";
            faxnumberTextBox.Text = "";
        }

        /// <summary>
        /// Shows and requires only the Patient lookup. Unlike the other choices, it refills the
        /// recipient at once from patientGuid.
        /// </summary>
        private void patientRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            recipientFindControl.Visible = false;
            recipientFindControl.Required = false;
            patientFindControl.Visible = true;
            patientFindControl.Required = true;
            serviceFindControl.Visible = false;
            serviceFindControl.Required = false;
            findMedicalServicesProvider.Visible = false;
            findMedicalServicesProvider.Required = false;

            // The recipient is cleared before the patient is preselected. Moving these lines below
            // the call to patientFindControl_SelectionChanged would wipe what that call fills in.
            this.recipientName = null;
            this.recipientDescription = null;
            this.recipientTextBox.Text = "";
            faxnumberTextBox.Text = "";

            // The provider lookup is reset so its Guid cannot reach RecipientUid in
            // CreateDisclosureReasonData.
            recipientFindControl.SelectedGuid = Guid.Empty;
            // Preselects the patient given through PatientUid. The handler is then called directly
            // to fill the recipient and fax number. If patientGuid is empty, that call only clears
            // them.
            patientFindControl.SelectedGuid = this.patientGuid;
            // The handler ignores sender and args, so nulls are passed.
            this.patientFindControl_SelectionChanged(null, null);
            serviceFindControl.SelectedGuid = Guid.Empty;
            findMedicalServicesProvider.SelectedGuid = Guid.Empty;
        }

        /// <summary>
        /// Hides every lookup and makes none of them required; the recipient is typed into
        /// recipientTextBox and read by SaveData.
        /// </summary>
        private void otherRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            recipientFindControl.Visible = false;
            recipientFindControl.Required = false;
            patientFindControl.Visible = false;
            patientFindControl.Required = false;
            serviceFindControl.Visible = false;
            serviceFindControl.Required = false;
            findMedicalServicesProvider.Visible = false;
            findMedicalServicesProvider.Required = false;

            recipientFindControl.SelectedGuid = Guid.Empty;
            // Every lookup is reset, so CreateDisclosureReasonData sets no RecipientUid for Other.
            patientFindControl.SelectedGuid = Guid.Empty;
            serviceFindControl.SelectedGuid = Guid.Empty;
            findMedicalServicesProvider.SelectedGuid = Guid.Empty;

            this.recipientName = null;
            this.recipientDescription = null;
            this.recipientTextBox.Text = "";
            faxnumberTextBox.Text = "";
        }

        /// <summary>
        /// Fills the recipient only when a Guid is selected and the selected name is not empty.
        /// </summary>
        private void patientFindControl_SelectionChanged(object sender, EventArgs e)
        {
            this.recipientName = null;
            this.recipientDescription = null;
            this.recipientTextBox.Text = "";
            this.faxnumberTextBox.Text = "";

            if (this.patientFindControl.SelectedGuid != Guid.Empty && this.patientFindControl.SelectedName.Length > 0)
            {
                this.recipientDescription = this.patientFindControl.SelectedName;
                this.recipientName = this.patientFindControl.SelectedName;
                this.recipientTextBox.Text = this.patientFindControl.SelectedName;

                var personFactory = new PersonFactory(ParentDOForm.ObjectContext);

                Person person = personFactory.FindObject(this.patientFindControl.SelectedGuid);

                // Without an address, the description stays the plain patient name.
                if (person != null && person.Address1.FullAddress != null)
                {
                    this.recipientTextBox.Text = person.Name + " Address: " + person.Address1.FullAddress.Replace("\r\n", "  ");
                    // The description is updated only here; without an address it keeps the name
                    // set above.
                    this.recipientDescription = this.recipientTextBox.Text;
                }

                faxnumberTextBox.Text = "";

                // Same fax search as for a provider: the first of Phone1 to Phone4 whose type is
                // fax wins.
                if (person != null && person.Phone1 != null && person.Phone1.PhoneTypeUid == SystemGuid.PhoneType_Fax)
                {
                    faxnumberTextBox.Text = person.Phone1.PhoneNumber;
                }
                else if (person != null && person.Phone2 != null && person.Phone2.PhoneTypeUid == SystemGuid.PhoneType_Fax)
                {
                    faxnumberTextBox.Text = person.Phone2.PhoneNumber;
                }
                else if (person != null && person.Phone3 != null && person.Phone3.PhoneTypeUid == SystemGuid.PhoneType_Fax)
                {
                    faxnumberTextBox.Text = person.Phone3.PhoneNumber;
                }
                else if (person != null && person.Phone4 != null && person.Phone4.PhoneTypeUid == SystemGuid.PhoneType_Fax)
                {
                    faxnumberTextBox.Text = person.Phone4.PhoneNumber;
                }
            }

            this.Modified = true;
            this.Modified = false;
        }

        /// <summary>
        /// Reads a ListServiceSite through the parent form's ObjectContext and uses its single
        /// Address.
        /// </summary>
        private void serviceFindControl_SelectionChanged(object sender, EventArgs e)
        {
            this.recipientName = null;
            this.recipientDescription = null;
            this.recipientTextBox.Text = "";
            this.faxnumberTextBox.Text = "";

            if (this.serviceFindControl.SelectedName != null && 
                this.serviceFindControl.SelectedName.Length > 0)
            {
                this.recipientDescription = this.serviceFindControl.SelectedName;
                this.recipientName = this.serviceFindControl.SelectedName;
                this.recipientTextBox.Text = this.serviceFindControl.SelectedName;
 
                ListServiceSiteFactory sSiteFactory = new ListServiceSiteFactory(ParentDOForm.ObjectContext);
                var serviceSite = sSiteFactory.FindObject(this.serviceFindControl.SelectedGuid);

                // With no site record found, the recipient stays the plain site name and the fax
                // number stays empty.
                if( serviceSite != null )
                {
                    if (serviceSite.Address != null && serviceSite.Address.FullAddress != null)
                    {
                        this.recipientTextBox.Text = serviceSite.Name + " Address: " + serviceSite.Address.FullAddress.Replace("\r\n", "  ");
                        this.recipientDescription = this.recipientTextBox.Text;
                    }

                    // The first of Phone1 to Phone4 whose type is fax wins; otherwise the box
                    // stays empty.
                    if (serviceSite.Phone1 != null && serviceSite.Phone1.PhoneTypeUid == SystemGuid.PhoneType_Fax)
                    {
                        faxnumberTextBox.Text = serviceSite.Phone1.PhoneNumber;
                    }
                    else if (serviceSite.Phone2 != null && serviceSite.Phone2.PhoneTypeUid == SystemGuid.PhoneType_Fax)
                    {
                        faxnumberTextBox.Text = serviceSite.Phone2.PhoneNumber;
                    }
                    else if (serviceSite.Phone3 != null && serviceSite.Phone3.PhoneTypeUid == SystemGuid.PhoneType_Fax)
                    {
                        faxnumberTextBox.Text = serviceSite.Phone3.PhoneNumber;
                    }
                    else if (serviceSite.Phone4 != null && serviceSite.Phone4.PhoneTypeUid == SystemGuid.PhoneType_Fax)
                    {
                        faxnumberTextBox.Text = serviceSite.Phone4.PhoneNumber;
                    }
                }
            }

            this.Modified = true;
            this.Modified = false;
        }

		/// <summary>
		/// The cover sheet list is filtered by the chosen site, its first cover sheet group, and
		/// DefaultCoverSheet=false. If the group has a default item, that item is loaded as the
		/// initial selection.
		/// </summary>
		private void findTextControlCoverSheetServiceSite_SelectionChanged(object sender, EventArgs e)
		{
			// Clears the old cover sheet first, so a sheet from the previous site is never kept.
			this.findTextControlCoverSheet.SelectedGuid = System.Guid.Empty;
			coversheetUid = System.Guid.Empty;
			if (findTextControlCoverSheetServiceSite.SelectedGuid != System.Guid.Empty)
			{
				this.findTextControlCoverSheet.Enabled = true;
				// The context is cleared before the new filters are added, so filters from an
				// earlier site do not pile up.
				this.findTextControlCoverSheet.ControlContext.Clear();
				this.findTextControlCoverSheet.ControlContext.Add("ServiceSiteUid",
					this.findTextControlCoverSheetServiceSite.SelectedGuid);
				this.findTextControlCoverSheet.ControlContext.Add("DefaultCoverSheet", false);

				using (ObjectContext ctx = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
				{
					// Uses its own short-lived context, not the parent form's, and disposes it
					// when done.
					RelServiceSiteFaxCoverSheetGroupFactory rsfactory = new RelServiceSiteFaxCoverSheetGroupFactory(ctx);
					IEntityObjectList<RelServiceSiteFaxCoverSheetGroup> rsCollection =
						rsfactory.Find("ServiceSiteUid={0}", findTextControlCoverSheetServiceSite.SelectedGuid);

					// Only the first group is used. With no group, the lookup stays enabled
					// without a group filter and nothing is preselected.
					if (rsCollection != null && rsCollection.Count > 0)
					{
						this.findTextControlCoverSheet.ControlContext.Add("FaxCoverSheetGroupUid",
							rsCollection[0].FaxCoverSheetGroupUid);

						// Searches that group's items for the one flagged as default; the second
						// argument is passed as null.
						FaxCoverSheetItem coverSheetItem = rsCollection[0].FaxCoverSheetGroup.FaxCoverSheetItemFaxCoverSheetGroup
							.FindFirst("DefaultCoverSheet=true", null);

						if (coverSheetItem != null)
						{
							// The selection handler is called directly here so coversheetUid
							// matches the loaded default.
							this.findTextControlCoverSheet.LoadData(coverSheetItem.FaxCoverSheetUid);
							findTextControlCoverSheet_SelectionChanged(this, System.EventArgs.Empty);
						}
					}
				}
			}
			else
			{
				// coversheetUid was already reset above, so a cleared site leaves no cover sheet.
				this.findTextControlCoverSheet.Enabled = false;
			}
		}

		/// <summary>
		/// Required follows Enabled, so a disabled panel never blocks the save with required
		/// fields.
		/// </summary>
		private void ControlFaxDisclosureReason_EnabledChanged(object sender, EventArgs e)
		{
			// Only these six controls follow Enabled. The Patient, Service Site and Medical
			// Services Provider lookups keep the Required value their radio handler set, and
			// recipientFindControl gets Enabled whatever the current choice.
			this.reasonFindControl.Required = this.Enabled;
			this.recipientFindControl.Required = this.Enabled;
			this.faxnumberTextBox.Required = this.Enabled;
			this.findTextControlCoverSheetServiceSite.Required = this.Enabled;
			this.findTextControlCoverSheet.Required = this.Enabled;
			this.recipientTextBox.Required = this.Enabled;

		}

		/// <summary>
		/// Called by the lookup itself and also directly after a default cover sheet is loaded.
		/// </summary>
		private void findTextControlCoverSheet_SelectionChanged(object sender, EventArgs e)
		{
			// Stays Guid.Empty until a cover sheet is selected or a default is loaded.
			coversheetUid = findTextControlCoverSheet.SelectedGuid;
		}

        /// <summary>
        /// Mirrors the Provider handler, with the Medical Services Provider lookup shown and
        /// required instead.
        /// </summary>
        private void medicalServicesProviderRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            findMedicalServicesProvider.Visible = true;
            findMedicalServicesProvider.Required = true;
            recipientFindControl.Visible = false;
            recipientFindControl.Required = false;

            patientFindControl.Visible = false;
            patientFindControl.Required = false;
            serviceFindControl.Visible = false;
            serviceFindControl.Required = false;

            // Resetting recipientFindControl here keeps a provider picked earlier out of
            // RecipientUid.
            recipientFindControl.SelectedGuid = Guid.Empty;
            patientFindControl.SelectedGuid = Guid.Empty;
            serviceFindControl.SelectedGuid = Guid.Empty;
            findMedicalServicesProvider.SelectedGuid = Guid.Empty;

            this.recipientName = null;
            this.recipientDescription = null;
            this.recipientTextBox.Text = "";
            faxnumberTextBox.Text = "";
        }
	}
}
