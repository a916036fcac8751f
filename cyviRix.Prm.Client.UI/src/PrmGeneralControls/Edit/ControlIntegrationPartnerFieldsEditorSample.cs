/*
 * Edits an integration partner's FTP username, password, folder, local folder and document
 * generation settings, all stored as XML in its AdditionalOutboundXML column. LoadDataString hands
 * saved XML to prmPanel1, which fills its child controls. ConfigureTransmissionSettings gathers
 * the controls back into one string and writes it onto the partner. The save is cancelled without
 * touching the partner when gathering fails.
 */
using System;
using System.Windows.Forms;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;


namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
	/// <summary>
	/// Summary description for ControlIntegrationPartnerFieldsEditorSample.
	/// </summary>
	public class ControlIntegrationPartnerFieldsEditorSample : PrmDOUserControl, IIntegrationPartnerFieldsEditor
	{
		private PrmLabel lblUsername;
		private PrmLabel lblPassword;
		private PrmTextBox txtPassword;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// One of four text boxes marked Required inside prmPanel1, with ControlContextKey
		/// "Username"; the others are txtPassword, txtFolder and prmTextBox2.
		/// </summary>
		private PrmTextBox txtUsername;
		private PrmGroupBox grpDocumentGeneration;
		private PrmLabel lblAttachmentType;
		private FindTextControl attachmentFindControl;
		private PrmLabel lblTemplate;
		private FindTextControl templateFindControl;
		private PrmCheckBox cbEnableAutoDocumentGeneration;
		/// <summary>
		/// Parent of every input, including the Document Generation group, which is why
		/// LoadDataString only needs to call this panel.
		/// </summary>
		private PrmPanel prmPanel1;
		private PrmTextBox txtFolder;
		private PrmLabel prmLabel1;
		private PrmLabel txtLocalFolder;
		/// <summary>
		/// Holds the value keyed LocalFolder; its label is txtLocalFolder, which is a PrmLabel
		/// despite its prefix.
		/// </summary>
		private PrmTextBox prmTextBox2;
		/// <summary>
		/// Never read or written in the code shown.
		/// </summary>
		private System.Guid _transmissionConfigurationUid = System.Guid.Empty;

		/// <summary>
		/// Constructor.
		/// </summary>
		public ControlIntegrationPartnerFieldsEditorSample()
		{
			// Must run before LoadDataString, since prmPanel1 stays null until InitializeComponent
			// creates it.
			InitializeComponent();
		}

		/// <summary>
		/// Loads the XML from the "AdditionalOutboundXML" column.
		/// </summary>
		/// <param name="strData"></param>
		public override void LoadDataString(string strData)
		{
			// The panel is bound to the AdditionalOutboundXML column, so the whole string is
			// handed to it and it fills its child controls from it.
			prmPanel1.LoadDataString(strData);
		}

		/// <summary>
		/// Performs final validation, and does final data manipulation of the ListIntegrationPartner before it is sent back to the host application.
		/// </summary>
		/// <param name="integrationPartner"></param>
		/// <param name="bBypassRequiredCheck">True when the integration partner is disabled.</param>
		/// <returns>True to continue the save process, false to cancel the save process. Use this to cancel the save process if 
		/// final validation check has failed.</returns>
		public bool ConfigureTransmissionSettings(ListIntegrationPartner integrationPartner, bool bBypassRequiredCheck)
		{
			// Assigned only through the out parameter below, and read only when SaveDataString
			// succeeds.
			string strDataString;

			// Collects every bound child control into one XML string; a false result cancels the
			// save, and the partner is left unchanged.
			if (!DOControlUtility.SaveDataString(Controls, out strDataString))
				return false;

			// Overwrites whatever extra XML the partner held before with the panel's current
			// contents.
			integrationPartner.AdditionalOutboundXML = strDataString;
			return true;
		}

		#region Windows InitializeComponent

		/// <summary>
		/// Required method for Designer support 
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.txtUsername = new PrmTextBox();
			this.lblUsername = new PrmLabel();
			this.lblPassword = new PrmLabel();
			this.txtPassword = new PrmTextBox();
			this.grpDocumentGeneration = new PrmGroupBox(this.components);
			this.cbEnableAutoDocumentGeneration = new PrmCheckBox();
			this.lblAttachmentType = new PrmLabel();
			this.attachmentFindControl = new FindTextControl();
			this.lblTemplate = new PrmLabel();
			this.templateFindControl = new FindTextControl();
			this.prmPanel1 = new PrmPanel(this.components);
			this.txtFolder = new PrmTextBox();
			this.prmLabel1 = new PrmLabel();
			this.txtLocalFolder = new PrmLabel();
			this.prmTextBox2 = new PrmTextBox();
			((System.ComponentModel.ISupportInitialize)(this.txtUsername)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPassword)).BeginInit();
			this.grpDocumentGeneration.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.attachmentFindControl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.templateFindControl)).BeginInit();
			this.prmPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtFolder)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.prmTextBox2)).BeginInit();
			this.SuspendLayout();
			// 
			// txtUsername
			// 
			this.txtUsername.ControlContextKey = "Username";
			this.txtUsername.Label = this.lblUsername;
			this.txtUsername.Location = new System.Drawing.Point(92, 164);
			this.txtUsername.Name = "txtUsername";
			this.txtUsername.Required = true;
			this.txtUsername.Size = new System.Drawing.Size(432, 21);
			this.txtUsername.TabIndex = 4;
			// 
			// lblUsername
			// 
			this.lblUsername.AutoSize = true;
			this.lblUsername.Location = new System.Drawing.Point(1, 164);
			this.lblUsername.Name = "lblUsername";
			this.lblUsername.Size = new System.Drawing.Size(78, 13);
			this.lblUsername.TabIndex = 1;
			this.lblUsername.Text = "FTP Username";
			this.lblUsername.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblPassword
			// 
			this.lblPassword.AutoSize = true;
			this.lblPassword.Location = new System.Drawing.Point(1, 191);
			this.lblPassword.Name = "lblPassword";
			this.lblPassword.Size = new System.Drawing.Size(76, 13);
			this.lblPassword.TabIndex = 3;
			this.lblPassword.Text = "FTP Password";
			this.lblPassword.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtPassword
			// 
			this.txtPassword.ControlContextKey = "Password";
			this.txtPassword.Label = this.lblPassword;
			this.txtPassword.Location = new System.Drawing.Point(92, 190);
			this.txtPassword.Name = "txtPassword";
			this.txtPassword.Required = true;
			this.txtPassword.Size = new System.Drawing.Size(432, 21);
			this.txtPassword.TabIndex = 5;
			// 
			// grpDocumentGeneration
			// 
			this.grpDocumentGeneration.Controls.Add(this.cbEnableAutoDocumentGeneration);
			this.grpDocumentGeneration.Controls.Add(this.lblAttachmentType);
			this.grpDocumentGeneration.Controls.Add(this.attachmentFindControl);
			this.grpDocumentGeneration.Controls.Add(this.lblTemplate);
			this.grpDocumentGeneration.Controls.Add(this.templateFindControl);
			this.grpDocumentGeneration.Location = new System.Drawing.Point(4, 18);
			this.grpDocumentGeneration.Name = "grpDocumentGeneration";
			this.grpDocumentGeneration.Size = new System.Drawing.Size(520, 108);
			this.grpDocumentGeneration.TabIndex = 0;
			this.grpDocumentGeneration.TabStop = false;
			this.grpDocumentGeneration.Text = "Document Generation";
			// 
			// cbEnableAutoDocumentGeneration
			// 
			this.cbEnableAutoDocumentGeneration.AutoSize = true;
			this.cbEnableAutoDocumentGeneration.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.cbEnableAutoDocumentGeneration.Location = new System.Drawing.Point(25, 20);
			this.cbEnableAutoDocumentGeneration.Name = "cbEnableAutoDocumentGeneration";
			this.cbEnableAutoDocumentGeneration.Size = new System.Drawing.Size(423, 17);
			this.cbEnableAutoDocumentGeneration.TabIndex = 1;
			this.cbEnableAutoDocumentGeneration.Text = "Enable automatic document generation when request submitted to Carrier\'s FTP site." +
    "";
			this.cbEnableAutoDocumentGeneration.UseVisualStyleBackColor = true;
			// 
			// lblAttachmentType
			// 
			this.lblAttachmentType.AutoSize = true;
			this.lblAttachmentType.Location = new System.Drawing.Point(44, 76);
			this.lblAttachmentType.Name = "lblAttachmentType";
			this.lblAttachmentType.Size = new System.Drawing.Size(88, 13);
			this.lblAttachmentType.TabIndex = 51;
			this.lblAttachmentType.Text = "Attachment Type";
			this.lblAttachmentType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// attachmentFindControl
			// 
			this.attachmentFindControl.BackColor = System.Drawing.SystemColors.Control;
			this.attachmentFindControl.FindTableName = "ListAttachmentType";
			this.attachmentFindControl.Label = this.lblAttachmentType;
			this.attachmentFindControl.Location = new System.Drawing.Point(150, 76);
			this.attachmentFindControl.Name = "attachmentFindControl";
			this.attachmentFindControl.Size = new System.Drawing.Size(230, 20);
			this.attachmentFindControl.TabIndex = 3;
			this.attachmentFindControl.ToolTipText = "";
			// 
			// lblTemplate
			// 
			this.lblTemplate.AutoSize = true;
			this.lblTemplate.Location = new System.Drawing.Point(44, 48);
			this.lblTemplate.Name = "lblTemplate";
			this.lblTemplate.Size = new System.Drawing.Size(88, 13);
			this.lblTemplate.TabIndex = 49;
			this.lblTemplate.Tag = "";
			this.lblTemplate.Text = "Formatting Model";
			this.lblTemplate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// templateFindControl
			// 
			this.templateFindControl.BackColor = System.Drawing.SystemColors.Control;
			this.templateFindControl.FindTableName = "ListFormattingTemplate";
			this.templateFindControl.Label = this.lblTemplate;
			this.templateFindControl.Location = new System.Drawing.Point(150, 48);
			this.templateFindControl.Name = "templateFindControl";
			this.templateFindControl.Size = new System.Drawing.Size(230, 20);
			this.templateFindControl.TabIndex = 2;
			this.templateFindControl.ToolTipText = "";
			// 
			// prmPanel1
			// 
			this.prmPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
			this.prmPanel1.AutoScroll = true;
			this.prmPanel1.ColumnName = "AdditionalOutboundXML";
			this.prmPanel1.ControlContextKey = "AdditionalOutboundXML";
			this.prmPanel1.Controls.Add(this.txtFolder);
			this.prmPanel1.Controls.Add(this.prmLabel1);
			this.prmPanel1.Controls.Add(this.txtLocalFolder);
			this.prmPanel1.Controls.Add(this.prmTextBox2);
			this.prmPanel1.Controls.Add(this.grpDocumentGeneration);
			this.prmPanel1.Controls.Add(this.txtUsername);
			this.prmPanel1.Controls.Add(this.lblUsername);
			this.prmPanel1.Controls.Add(this.lblPassword);
			this.prmPanel1.Controls.Add(this.txtPassword);
			this.prmPanel1.Location = new System.Drawing.Point(3, 3);
			this.prmPanel1.Name = "prmPanel1";
			this.prmPanel1.Size = new System.Drawing.Size(551, 302);
			this.prmPanel1.TabIndex = 7;
			// 
			// txtFolder
			// 
			this.txtFolder.ControlContextKey = "Folder";
			this.txtFolder.Label = this.prmLabel1;
			this.txtFolder.Location = new System.Drawing.Point(92, 217);
			this.txtFolder.Name = "txtFolder";
			this.txtFolder.Required = true;
			this.txtFolder.Size = new System.Drawing.Size(432, 21);
			this.txtFolder.TabIndex = 8;
			// 
			// prmLabel1
			// 
			this.prmLabel1.AutoSize = true;
			this.prmLabel1.Location = new System.Drawing.Point(1, 217);
			this.prmLabel1.Name = "prmLabel1";
			this.prmLabel1.Size = new System.Drawing.Size(59, 13);
			this.prmLabel1.TabIndex = 6;
			this.prmLabel1.Text = "FTP Folder";
			this.prmLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtLocalFolder
			// 
			this.txtLocalFolder.AutoSize = true;
			this.txtLocalFolder.Location = new System.Drawing.Point(1, 244);
			this.txtLocalFolder.Name = "txtLocalFolder";
			this.txtLocalFolder.Size = new System.Drawing.Size(65, 13);
			this.txtLocalFolder.TabIndex = 7;
			this.txtLocalFolder.Text = "Local Folder";
			this.txtLocalFolder.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// prmTextBox2
			// 
			this.prmTextBox2.ControlContextKey = "LocalFolder";
			this.prmTextBox2.Label = this.txtLocalFolder;
			this.prmTextBox2.Location = new System.Drawing.Point(92, 243);
			this.prmTextBox2.Name = "prmTextBox2";
			this.prmTextBox2.Required = true;
			this.prmTextBox2.Size = new System.Drawing.Size(432, 21);
			this.prmTextBox2.TabIndex = 9;
			// 
			// ControlIntegrationPartnerFieldsEditorSample
			// 
			this.ColumnName = "";
			this.ControlContextKey = "";
			this.Controls.Add(this.prmPanel1);
			this.Margin = new System.Windows.Forms.Padding(4);
			this.Name = "ControlIntegrationPartnerFieldsEditorSample";
			this.Size = new System.Drawing.Size(559, 324);
			((System.ComponentModel.ISupportInitialize)(this.txtUsername)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPassword)).EndInit();
			this.grpDocumentGeneration.ResumeLayout(false);
			this.grpDocumentGeneration.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.attachmentFindControl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.templateFindControl)).EndInit();
			this.prmPanel1.ResumeLayout(false);
			this.prmPanel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtFolder)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.prmTextBox2)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
