/*
 * A settings edit panel shows two check boxes and two groups of labelled text boxes, each bound by
 * a ColumnName and an identical ControlContextKey. The constructor calls InitializeComponent,
 * which builds the controls, links each text box to its label through the Label property, fills
 * both group boxes and adds them with the check boxes to the panel. NameTextBox and
 * UserDefinedCheckBox return null, so the panel offers neither control.
 */
using System.Windows.Forms;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
	/// <summary>
	/// Live and test settings sit in two parallel group boxes whose boxes differ only by the
	/// Production or QA prefix of their ColumnName.
	/// </summary>
	public class ControlPharmacyClearinghouseInterfaceMedAvant : PrmDOFormEditControl
	{
		/// <summary>
		/// Owns the two group boxes, which receive it in their constructors, and is released in
		/// Dispose.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Bound to the TestMode column; no code in this class enables or hides either group box
		/// from its value.
		/// </summary>
		private PrmCheckBox _checkBoxTestMode;
		private cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox _groupBoxProdMode;
		private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox _textBoxProdMailboxPassword;
		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelProdMailboxPassword;
		private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox _textBoxProdMailboxName;
		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelProdMailboxName;
		private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox _textBoxProdHTTPPassword;
		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelProdHTTPPassword;
		/// <summary>
		/// Bound to ProductionHTTPUserName although its label reads "Gateway Login ID"; the QA user
		/// name box is labelled the same way.
		/// </summary>
		private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox _textboxProdHTTPUserName;
		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelProdHTTPUserName;
		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelProdMailboxUrl;
		private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox _textProdMailboxUrl;
		/// <summary>
		/// A label despite its prefix; it is the Label of _textBoxProdGatewayUrl.
		/// </summary>
		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _textProdGatewayUrl;
		private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox _textBoxProdGatewayUrl;
		private PrmGroupBox _groupBoxTestMode;
		/// <summary>
		/// Its ColumnName is QAMailboxPassword, with a lower-case b, unlike the field name.
		/// </summary>
		private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox _textBoxQAMailBoxPassword;
		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelQAMailBoxPassword;
		private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox _textBoxQAMailboxName;
		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelQAMailboxName;
		private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox _textBoxQAHTTPPassword;
		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelQAHTTPPassword;
		private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox _textBoxQAHTTPUserName;
		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelQAHTTPUserName;
		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelQAMailboxUrl;
		private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox _textBoxQAMailboxUrl;
		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelQAGatewayUrl;
		private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox _textBoxQAGatewayUrl;
		/// <summary>
		/// Protected, unlike the other fields, so derived panels can reach the NCPDP 8.1 switch.
		/// </summary>
		protected PrmCheckBox _checkBoxNCPDP81;

		public ControlPharmacyClearinghouseInterfaceMedAvant()
		{
			// Every control field stays null until this call, so no member may touch them before
			// it.
			InitializeComponent();
		}

		public override cyviRix.Prm.Client.UI.BaseControls.PrmTextBox NameTextBox
		{
			// This panel has no name field, so none is offered.
			get { return null; }
		}

		public override cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox UserDefinedCheckBox
		{
			// There is no user-defined check box here either.
			get { return null; }
		}

		protected override void Dispose(bool disposing)
		{
			// Both group boxes are created with components, so this releases them.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			// Runs whether or not components exists, so the base control's own cleanup is never
			// skipped.
			base.Dispose(disposing);
		}

		/// <summary>
		/// Properties are set between SuspendLayout/BeginInit and ResumeLayout/EndInit so layout
		/// runs once at the end.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this._checkBoxTestMode = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
			this._groupBoxProdMode = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
			this._textBoxProdMailboxPassword = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
			this._labelProdMailboxPassword = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this._textBoxProdMailboxName = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
			this._labelProdMailboxName = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this._textBoxProdHTTPPassword = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
			this._labelProdHTTPPassword = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this._textboxProdHTTPUserName = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
			this._labelProdHTTPUserName = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this._labelProdMailboxUrl = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this._textProdMailboxUrl = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
			this._textProdGatewayUrl = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this._textBoxProdGatewayUrl = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
			this._groupBoxTestMode = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
			this._textBoxQAMailBoxPassword = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
			this._labelQAMailBoxPassword = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this._textBoxQAMailboxName = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
			this._labelQAMailboxName = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this._textBoxQAHTTPPassword = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
			this._labelQAHTTPPassword = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this._textBoxQAHTTPUserName = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
			this._labelQAHTTPUserName = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this._labelQAMailboxUrl = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this._textBoxQAMailboxUrl = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
			this._labelQAGatewayUrl = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this._textBoxQAGatewayUrl = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
			this._checkBoxNCPDP81 = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
			this._groupBoxProdMode.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this._textBoxProdMailboxPassword)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._textBoxProdMailboxName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._textBoxProdHTTPPassword)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._textboxProdHTTPUserName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._textProdMailboxUrl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._textBoxProdGatewayUrl)).BeginInit();
			this._groupBoxTestMode.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this._textBoxQAMailBoxPassword)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._textBoxQAMailboxName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._textBoxQAHTTPPassword)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._textBoxQAHTTPUserName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._textBoxQAMailboxUrl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._textBoxQAGatewayUrl)).BeginInit();
			this.SuspendLayout();
			// 
			// _checkBoxTestMode
			// 
			this._checkBoxTestMode.AutoSize = true;
			this._checkBoxTestMode.ColumnName = "TestMode";
			this._checkBoxTestMode.ControlContextKey = "TestMode";
			this._checkBoxTestMode.Location = new System.Drawing.Point(4, 6);
			this._checkBoxTestMode.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this._checkBoxTestMode.Name = "_checkBoxTestMode";
			this._checkBoxTestMode.Size = new System.Drawing.Size(171, 22);
			this._checkBoxTestMode.TabIndex = 45;
			this._checkBoxTestMode.Text = "Connect in Test Mode";
			// 
			// _groupBoxProdMode
			// 
			this._groupBoxProdMode.Controls.Add(this._textBoxProdMailboxPassword);
			this._groupBoxProdMode.Controls.Add(this._labelProdMailboxPassword);
			this._groupBoxProdMode.Controls.Add(this._textBoxProdMailboxName);
			this._groupBoxProdMode.Controls.Add(this._labelProdMailboxName);
			this._groupBoxProdMode.Controls.Add(this._textBoxProdHTTPPassword);
			this._groupBoxProdMode.Controls.Add(this._labelProdHTTPPassword);
			this._groupBoxProdMode.Controls.Add(this._textboxProdHTTPUserName);
			this._groupBoxProdMode.Controls.Add(this._labelProdHTTPUserName);
			this._groupBoxProdMode.Controls.Add(this._labelProdMailboxUrl);
			this._groupBoxProdMode.Controls.Add(this._textProdMailboxUrl);
			this._groupBoxProdMode.Controls.Add(this._textProdGatewayUrl);
			this._groupBoxProdMode.Controls.Add(this._textBoxProdGatewayUrl);
			this._groupBoxProdMode.Location = new System.Drawing.Point(4, 38);
			this._groupBoxProdMode.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this._groupBoxProdMode.Name = "_groupBoxProdMode";
			this._groupBoxProdMode.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this._groupBoxProdMode.Size = new System.Drawing.Size(620, 153);
			this._groupBoxProdMode.TabIndex = 46;
			this._groupBoxProdMode.TabStop = false;
			this._groupBoxProdMode.Text = "Production Mode Settings";
			// 
			// _textBoxProdMailboxPassword
			// 
			this._textBoxProdMailboxPassword.ColumnName = "ProductionMailboxPassword";
			this._textBoxProdMailboxPassword.ControlContextKey = "ProductionMailboxPassword";
			this._textBoxProdMailboxPassword.InputDataFormatting = InputDataFormattingType.None;
			this._textBoxProdMailboxPassword.Label = this._labelProdMailboxPassword;
			this._textBoxProdMailboxPassword.Location = new System.Drawing.Point(452, 118);
			this._textBoxProdMailboxPassword.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this._textBoxProdMailboxPassword.Mask = null;
			this._textBoxProdMailboxPassword.Name = "_textBoxProdMailboxPassword";
			this._textBoxProdMailboxPassword.Size = new System.Drawing.Size(160, 25);
			this._textBoxProdMailboxPassword.TabIndex = 62;
			// 
			// _labelProdMailboxPassword
			// 
			this._labelProdMailboxPassword.AutoSize = true;
			this._labelProdMailboxPassword.Location = new System.Drawing.Point(360, 120);
			this._labelProdMailboxPassword.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this._labelProdMailboxPassword.Name = "_labelProdMailboxPassword";
			this._labelProdMailboxPassword.Size = new System.Drawing.Size(69, 17);
			this._labelProdMailboxPassword.TabIndex = 61;
			this._labelProdMailboxPassword.Text = "Password";
			this._labelProdMailboxPassword.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// _textBoxProdMailboxName
			// 
			this._textBoxProdMailboxName.ColumnName = "ProductionMailboxName";
			this._textBoxProdMailboxName.ControlContextKey = "ProductionMailboxName";
			this._textBoxProdMailboxName.InputDataFormatting = InputDataFormattingType.None;
			this._textBoxProdMailboxName.Label = this._labelProdMailboxName;
			this._textBoxProdMailboxName.Location = new System.Drawing.Point(147, 118);
			this._textBoxProdMailboxName.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this._textBoxProdMailboxName.Mask = null;
			this._textBoxProdMailboxName.Name = "_textBoxProdMailboxName";
			this._textBoxProdMailboxName.Size = new System.Drawing.Size(160, 25);
			this._textBoxProdMailboxName.TabIndex = 60;
			// 
			// _labelProdMailboxName
			// 
			this._labelProdMailboxName.AutoSize = true;
			this._labelProdMailboxName.Location = new System.Drawing.Point(8, 120);
			this._labelProdMailboxName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this._labelProdMailboxName.Name = "_labelProdMailboxName";
			this._labelProdMailboxName.Size = new System.Drawing.Size(96, 17);
			this._labelProdMailboxName.TabIndex = 59;
			this._labelProdMailboxName.Text = "Mailbox Name";
			this._labelProdMailboxName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// _textBoxProdHTTPPassword
			// 
			this._textBoxProdHTTPPassword.ColumnName = "ProductionHTTPPassword";
			this._textBoxProdHTTPPassword.ControlContextKey = "ProductionHTTPPassword";
			this._textBoxProdHTTPPassword.InputDataFormatting = InputDataFormattingType.None;
			this._textBoxProdHTTPPassword.Label = this._labelProdHTTPPassword;
			this._textBoxProdHTTPPassword.Location = new System.Drawing.Point(452, 54);
			this._textBoxProdHTTPPassword.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this._textBoxProdHTTPPassword.Mask = null;
			this._textBoxProdHTTPPassword.Name = "_textBoxProdHTTPPassword";
			this._textBoxProdHTTPPassword.Size = new System.Drawing.Size(160, 25);
			this._textBoxProdHTTPPassword.TabIndex = 58;
			// 
			// _labelProdHTTPPassword
			// 
			this._labelProdHTTPPassword.AutoSize = true;
			this._labelProdHTTPPassword.Location = new System.Drawing.Point(360, 56);
			this._labelProdHTTPPassword.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this._labelProdHTTPPassword.Name = "_labelProdHTTPPassword";
			this._labelProdHTTPPassword.Size = new System.Drawing.Size(69, 17);
			this._labelProdHTTPPassword.TabIndex = 57;
			this._labelProdHTTPPassword.Text = "Password";
			this._labelProdHTTPPassword.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// _textboxProdHTTPUserName
			// 
			this._textboxProdHTTPUserName.ColumnName = "ProductionHTTPUserName";
			this._textboxProdHTTPUserName.ControlContextKey = "ProductionHTTPUserName";
			this._textboxProdHTTPUserName.InputDataFormatting = InputDataFormattingType.None;
			this._textboxProdHTTPUserName.Label = this._labelProdHTTPUserName;
			this._textboxProdHTTPUserName.Location = new System.Drawing.Point(147, 54);
			this._textboxProdHTTPUserName.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this._textboxProdHTTPUserName.Mask = null;
			this._textboxProdHTTPUserName.Name = "_textboxProdHTTPUserName";
			this._textboxProdHTTPUserName.Size = new System.Drawing.Size(160, 25);
			this._textboxProdHTTPUserName.TabIndex = 56;
			// 
			// _labelProdHTTPUserName
			// 
			this._labelProdHTTPUserName.AutoSize = true;
			this._labelProdHTTPUserName.Location = new System.Drawing.Point(8, 56);
			this._labelProdHTTPUserName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this._labelProdHTTPUserName.Name = "_labelProdHTTPUserName";
			this._labelProdHTTPUserName.Size = new System.Drawing.Size(119, 17);
			this._labelProdHTTPUserName.TabIndex = 55;
			this._labelProdHTTPUserName.Text = "Gateway Login ID";
			this._labelProdHTTPUserName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// _labelProdMailboxUrl
			// 
			this._labelProdMailboxUrl.AutoSize = true;
			this._labelProdMailboxUrl.Location = new System.Drawing.Point(8, 88);
			this._labelProdMailboxUrl.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this._labelProdMailboxUrl.Name = "_labelProdMailboxUrl";
			this._labelProdMailboxUrl.Size = new System.Drawing.Size(87, 17);
			this._labelProdMailboxUrl.TabIndex = 54;
			this._labelProdMailboxUrl.Text = "Mailbox URL";
			this._labelProdMailboxUrl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// _textProdMailboxUrl
			// 
			this._textProdMailboxUrl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
									| System.Windows.Forms.AnchorStyles.Right)));
			this._textProdMailboxUrl.ColumnName = "ProductionMailboxUrl";
			this._textProdMailboxUrl.ControlContextKey = "ProductionMailboxUrl";
			this._textProdMailboxUrl.InputDataFormatting = InputDataFormattingType.None;
			this._textProdMailboxUrl.Label = this._labelProdMailboxUrl;
			this._textProdMailboxUrl.Location = new System.Drawing.Point(147, 86);
			this._textProdMailboxUrl.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this._textProdMailboxUrl.Mask = null;
			this._textProdMailboxUrl.Name = "_textProdMailboxUrl";
			this._textProdMailboxUrl.Size = new System.Drawing.Size(465, 25);
			this._textProdMailboxUrl.TabIndex = 53;
			// 
			// _textProdGatewayUrl
			// 
			this._textProdGatewayUrl.AutoSize = true;
			this._textProdGatewayUrl.Location = new System.Drawing.Point(8, 24);
			this._textProdGatewayUrl.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this._textProdGatewayUrl.Name = "_textProdGatewayUrl";
			this._textProdGatewayUrl.Size = new System.Drawing.Size(95, 17);
			this._textProdGatewayUrl.TabIndex = 52;
			this._textProdGatewayUrl.Text = "Gateway URL";
			this._textProdGatewayUrl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// _textBoxProdGatewayUrl
			// 
			this._textBoxProdGatewayUrl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
									| System.Windows.Forms.AnchorStyles.Right)));
			this._textBoxProdGatewayUrl.ColumnName = "ProductionGatewayUrl";
			this._textBoxProdGatewayUrl.ControlContextKey = "ProductionGatewayUrl";
			this._textBoxProdGatewayUrl.InputDataFormatting = InputDataFormattingType.None;
			this._textBoxProdGatewayUrl.Label = this._textProdGatewayUrl;
			this._textBoxProdGatewayUrl.Location = new System.Drawing.Point(147, 22);
			this._textBoxProdGatewayUrl.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this._textBoxProdGatewayUrl.Mask = null;
			this._textBoxProdGatewayUrl.Name = "_textBoxProdGatewayUrl";
			this._textBoxProdGatewayUrl.Size = new System.Drawing.Size(465, 25);
			this._textBoxProdGatewayUrl.TabIndex = 51;
			// 
			// _groupBoxTestMode
			// 
			this._groupBoxTestMode.Controls.Add(this._textBoxQAMailBoxPassword);
			this._groupBoxTestMode.Controls.Add(this._labelQAMailBoxPassword);
			this._groupBoxTestMode.Controls.Add(this._textBoxQAMailboxName);
			this._groupBoxTestMode.Controls.Add(this._labelQAMailboxName);
			this._groupBoxTestMode.Controls.Add(this._textBoxQAHTTPPassword);
			this._groupBoxTestMode.Controls.Add(this._labelQAHTTPPassword);
			this._groupBoxTestMode.Controls.Add(this._textBoxQAHTTPUserName);
			this._groupBoxTestMode.Controls.Add(this._labelQAHTTPUserName);
			this._groupBoxTestMode.Controls.Add(this._labelQAMailboxUrl);
			this._groupBoxTestMode.Controls.Add(this._textBoxQAMailboxUrl);
			this._groupBoxTestMode.Controls.Add(this._labelQAGatewayUrl);
			this._groupBoxTestMode.Controls.Add(this._textBoxQAGatewayUrl);
			this._groupBoxTestMode.Location = new System.Drawing.Point(4, 198);
			this._groupBoxTestMode.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this._groupBoxTestMode.Name = "_groupBoxTestMode";
			this._groupBoxTestMode.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this._groupBoxTestMode.Size = new System.Drawing.Size(620, 149);
			this._groupBoxTestMode.TabIndex = 47;
			this._groupBoxTestMode.TabStop = false;
			this._groupBoxTestMode.Text = "Test Mode Settings";
			// 
			// _textBoxQAMailBoxPassword
			// 
			this._textBoxQAMailBoxPassword.ColumnName = "QAMailboxPassword";
			this._textBoxQAMailBoxPassword.ControlContextKey = "QAMailboxPassword";
			this._textBoxQAMailBoxPassword.InputDataFormatting = InputDataFormattingType.None;
			this._textBoxQAMailBoxPassword.Label = this._labelQAMailBoxPassword;
			this._textBoxQAMailBoxPassword.Location = new System.Drawing.Point(452, 116);
			this._textBoxQAMailBoxPassword.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this._textBoxQAMailBoxPassword.Mask = null;
			this._textBoxQAMailBoxPassword.Name = "_textBoxQAMailBoxPassword";
			this._textBoxQAMailBoxPassword.Size = new System.Drawing.Size(160, 25);
			this._textBoxQAMailBoxPassword.TabIndex = 74;
			// 
			// _labelQAMailBoxPassword
			// 
			this._labelQAMailBoxPassword.AutoSize = true;
			this._labelQAMailBoxPassword.Location = new System.Drawing.Point(360, 118);
			this._labelQAMailBoxPassword.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this._labelQAMailBoxPassword.Name = "_labelQAMailBoxPassword";
			this._labelQAMailBoxPassword.Size = new System.Drawing.Size(69, 17);
			this._labelQAMailBoxPassword.TabIndex = 73;
			this._labelQAMailBoxPassword.Text = "Password";
			this._labelQAMailBoxPassword.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// _textBoxQAMailboxName
			// 
			this._textBoxQAMailboxName.ColumnName = "QAMailboxName";
			this._textBoxQAMailboxName.ControlContextKey = "QAMailboxName";
			this._textBoxQAMailboxName.InputDataFormatting = InputDataFormattingType.None;
			this._textBoxQAMailboxName.Label = this._labelQAMailboxName;
			this._textBoxQAMailboxName.Location = new System.Drawing.Point(147, 116);
			this._textBoxQAMailboxName.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this._textBoxQAMailboxName.Mask = null;
			this._textBoxQAMailboxName.Name = "_textBoxQAMailboxName";
			this._textBoxQAMailboxName.Size = new System.Drawing.Size(160, 25);
			this._textBoxQAMailboxName.TabIndex = 72;
			// 
			// _labelQAMailboxName
			// 
			this._labelQAMailboxName.AutoSize = true;
			this._labelQAMailboxName.Location = new System.Drawing.Point(8, 118);
			this._labelQAMailboxName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this._labelQAMailboxName.Name = "_labelQAMailboxName";
			this._labelQAMailboxName.Size = new System.Drawing.Size(96, 17);
			this._labelQAMailboxName.TabIndex = 71;
			this._labelQAMailboxName.Text = "Mailbox Name";
			this._labelQAMailboxName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// _textBoxQAHTTPPassword
			// 
			this._textBoxQAHTTPPassword.ColumnName = "QAHTTPPassword";
			this._textBoxQAHTTPPassword.ControlContextKey = "QAHTTPPassword";
			this._textBoxQAHTTPPassword.InputDataFormatting = InputDataFormattingType.None;
			this._textBoxQAHTTPPassword.Label = this._labelQAHTTPPassword;
			this._textBoxQAHTTPPassword.Location = new System.Drawing.Point(452, 52);
			this._textBoxQAHTTPPassword.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this._textBoxQAHTTPPassword.Mask = null;
			this._textBoxQAHTTPPassword.Name = "_textBoxQAHTTPPassword";
			this._textBoxQAHTTPPassword.Size = new System.Drawing.Size(160, 25);
			this._textBoxQAHTTPPassword.TabIndex = 70;
			// 
			// _labelQAHTTPPassword
			// 
			this._labelQAHTTPPassword.AutoSize = true;
			this._labelQAHTTPPassword.Location = new System.Drawing.Point(360, 54);
			this._labelQAHTTPPassword.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this._labelQAHTTPPassword.Name = "_labelQAHTTPPassword";
			this._labelQAHTTPPassword.Size = new System.Drawing.Size(69, 17);
			this._labelQAHTTPPassword.TabIndex = 69;
			this._labelQAHTTPPassword.Text = "Password";
			this._labelQAHTTPPassword.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// _textBoxQAHTTPUserName
			// 
			this._textBoxQAHTTPUserName.ColumnName = "QAHTTPUserName";
			this._textBoxQAHTTPUserName.ControlContextKey = "QAHTTPUserName";
			this._textBoxQAHTTPUserName.InputDataFormatting = InputDataFormattingType.None;
			this._textBoxQAHTTPUserName.Label = this._labelQAHTTPUserName;
			this._textBoxQAHTTPUserName.Location = new System.Drawing.Point(147, 52);
			this._textBoxQAHTTPUserName.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this._textBoxQAHTTPUserName.Mask = null;
			this._textBoxQAHTTPUserName.Name = "_textBoxQAHTTPUserName";
			this._textBoxQAHTTPUserName.Size = new System.Drawing.Size(160, 25);
			this._textBoxQAHTTPUserName.TabIndex = 68;
			// 
			// _labelQAHTTPUserName
			// 
			this._labelQAHTTPUserName.AutoSize = true;
			this._labelQAHTTPUserName.Location = new System.Drawing.Point(8, 54);
			this._labelQAHTTPUserName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this._labelQAHTTPUserName.Name = "_labelQAHTTPUserName";
			this._labelQAHTTPUserName.Size = new System.Drawing.Size(119, 17);
			this._labelQAHTTPUserName.TabIndex = 67;
			this._labelQAHTTPUserName.Text = "Gateway Login ID";
			this._labelQAHTTPUserName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// _labelQAMailboxUrl
			// 
			this._labelQAMailboxUrl.AutoSize = true;
			this._labelQAMailboxUrl.Location = new System.Drawing.Point(8, 86);
			this._labelQAMailboxUrl.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this._labelQAMailboxUrl.Name = "_labelQAMailboxUrl";
			this._labelQAMailboxUrl.Size = new System.Drawing.Size(87, 17);
			this._labelQAMailboxUrl.TabIndex = 66;
			this._labelQAMailboxUrl.Text = "Mailbox URL";
			this._labelQAMailboxUrl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// _textBoxQAMailboxUrl
			// 
			this._textBoxQAMailboxUrl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
									| System.Windows.Forms.AnchorStyles.Right)));
			this._textBoxQAMailboxUrl.ColumnName = "QAMailboxUrl";
			this._textBoxQAMailboxUrl.ControlContextKey = "QAMailboxUrl";
			this._textBoxQAMailboxUrl.InputDataFormatting = InputDataFormattingType.None;
			this._textBoxQAMailboxUrl.Label = this._labelQAMailboxUrl;
			this._textBoxQAMailboxUrl.Location = new System.Drawing.Point(147, 84);
			this._textBoxQAMailboxUrl.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this._textBoxQAMailboxUrl.Mask = null;
			this._textBoxQAMailboxUrl.Name = "_textBoxQAMailboxUrl";
			this._textBoxQAMailboxUrl.Size = new System.Drawing.Size(465, 25);
			this._textBoxQAMailboxUrl.TabIndex = 65;
			// 
			// _labelQAGatewayUrl
			// 
			this._labelQAGatewayUrl.AutoSize = true;
			this._labelQAGatewayUrl.Location = new System.Drawing.Point(8, 22);
			this._labelQAGatewayUrl.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this._labelQAGatewayUrl.Name = "_labelQAGatewayUrl";
			this._labelQAGatewayUrl.Size = new System.Drawing.Size(95, 17);
			this._labelQAGatewayUrl.TabIndex = 64;
			this._labelQAGatewayUrl.Text = "Gateway URL";
			this._labelQAGatewayUrl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// _textBoxQAGatewayUrl
			// 
			this._textBoxQAGatewayUrl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
									| System.Windows.Forms.AnchorStyles.Right)));
			this._textBoxQAGatewayUrl.ColumnName = "QAGatewayUrl";
			this._textBoxQAGatewayUrl.ControlContextKey = "QAGatewayUrl";
			this._textBoxQAGatewayUrl.InputDataFormatting = InputDataFormattingType.None;
			this._textBoxQAGatewayUrl.Label = this._labelQAGatewayUrl;
			this._textBoxQAGatewayUrl.Location = new System.Drawing.Point(147, 20);
			this._textBoxQAGatewayUrl.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this._textBoxQAGatewayUrl.Mask = null;
			this._textBoxQAGatewayUrl.Name = "_textBoxQAGatewayUrl";
			this._textBoxQAGatewayUrl.Size = new System.Drawing.Size(465, 25);
			this._textBoxQAGatewayUrl.TabIndex = 63;
			// 
			// _checkBoxNCPDP81
			// 
			this._checkBoxNCPDP81.AutoSize = true;
			this._checkBoxNCPDP81.ColumnName = "NCPDP81";
			this._checkBoxNCPDP81.ControlContextKey = "NCPDP81";
			this._checkBoxNCPDP81.Location = new System.Drawing.Point(228, 6);
			this._checkBoxNCPDP81.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this._checkBoxNCPDP81.Name = "_checkBoxNCPDP81";
			this._checkBoxNCPDP81.Size = new System.Drawing.Size(198, 22);
			this._checkBoxNCPDP81.TabIndex = 48;
			this._checkBoxNCPDP81.Text = "Connect using NCPDP 8.1";
			// 
			// ControlPharmacyClearinghouseInterfaceMedAvant
			// 
			this.Controls.Add(this._checkBoxNCPDP81);
			this.Controls.Add(this._groupBoxTestMode);
			this.Controls.Add(this._groupBoxProdMode);
			this.Controls.Add(this._checkBoxTestMode);
			this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.Name = "ControlPharmacyClearinghouseInterfaceMedAvant";
			this.Size = new System.Drawing.Size(628, 354);
			this._groupBoxProdMode.ResumeLayout(false);
			this._groupBoxProdMode.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this._textBoxProdMailboxPassword)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._textBoxProdMailboxName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._textBoxProdHTTPPassword)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._textboxProdHTTPUserName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._textProdMailboxUrl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._textBoxProdGatewayUrl)).EndInit();
			this._groupBoxTestMode.ResumeLayout(false);
			this._groupBoxTestMode.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this._textBoxQAMailBoxPassword)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._textBoxQAMailboxName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._textBoxQAHTTPPassword)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._textBoxQAHTTPUserName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._textBoxQAMailboxUrl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._textBoxQAGatewayUrl)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
