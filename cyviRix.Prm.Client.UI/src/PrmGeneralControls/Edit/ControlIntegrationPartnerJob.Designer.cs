using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
	public class ControlIntegrationPartnerJob : PrmDOUserControl, IIntegrationPartnerFieldsEditor
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public ControlIntegrationPartnerJob()
		{
			InitializeComponent();
		}

		public override void LoadDataString(string strData)
		{
			this.prmPanel.LoadDataString(strData);
		}

		public bool ConfigureTransmissionSettings(ListIntegrationPartner integrationPartner, bool bBypassRequiredCheck)
		{
			string additionalOutboundXml;
			if (!DOControlUtility.SaveDataString(this.Controls, out additionalOutboundXml))
			{
				return false;
			}
			integrationPartner.AdditionalOutboundXML = additionalOutboundXml;
			return true;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.prmTextBoxToken = new PrmTextBox();
			this.prmLabelToken = new PrmLabel();
			this.prmTextBoxUsername = new PrmTextBox();
			this.prmLabelUsername = new PrmLabel();
			this.prmLabelPassword = new PrmLabel();
			this.prmTextBoxPassword = new PrmTextBox();
			this.prmPanel = new PrmPanel(this.components);
			this.prmLabelServiceId = new PrmLabel();
			this.prmTextBoxServiceId = new PrmTextBox();
			((System.ComponentModel.ISupportInitialize)(this.prmTextBoxToken)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.prmTextBoxUsername)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.prmTextBoxPassword)).BeginInit();
			this.prmPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.prmTextBoxServiceId)).BeginInit();
			this.SuspendLayout();
			// 
			// prmTextBoxToken
			// 
			this.prmTextBoxToken.ControlContextKey = "Token";
			this.prmTextBoxToken.Label = this.prmLabelToken;
			this.prmTextBoxToken.Location = new System.Drawing.Point(90, 63);
			this.prmTextBoxToken.Name = "prmTextBoxToken";
			this.prmTextBoxToken.Required = true;
			this.prmTextBoxToken.Size = new System.Drawing.Size(350, 21);
			this.prmTextBoxToken.TabIndex = 24;
			// 
			// prmLabelToken
			// 
			this.prmLabelToken.AutoSize = true;
			this.prmLabelToken.Location = new System.Drawing.Point(3, 63);
			this.prmLabelToken.Name = "prmLabelToken";
			this.prmLabelToken.Size = new System.Drawing.Size(38, 13);
			this.prmLabelToken.TabIndex = 0;
			this.prmLabelToken.Text = "Token";
			this.prmLabelToken.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// prmTextBoxUsername
			// 
			this.prmTextBoxUsername.ControlContextKey = "Username";
			this.prmTextBoxUsername.Label = this.prmLabelUsername;
			this.prmTextBoxUsername.Location = new System.Drawing.Point(90, 9);
			this.prmTextBoxUsername.Name = "prmTextBoxUsername";
			this.prmTextBoxUsername.Required = true;
			this.prmTextBoxUsername.Size = new System.Drawing.Size(350, 21);
			this.prmTextBoxUsername.TabIndex = 20;
			// 
			// prmLabelUsername
			// 
			this.prmLabelUsername.AutoSize = true;
			this.prmLabelUsername.Location = new System.Drawing.Point(3, 9);
			this.prmLabelUsername.Name = "prmLabelUsername";
			this.prmLabelUsername.Size = new System.Drawing.Size(55, 13);
			this.prmLabelUsername.TabIndex = 0;
			this.prmLabelUsername.Text = "Username";
			this.prmLabelUsername.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// prmLabelPassword
			// 
			this.prmLabelPassword.AutoSize = true;
			this.prmLabelPassword.Location = new System.Drawing.Point(3, 36);
			this.prmLabelPassword.Name = "prmLabelPassword";
			this.prmLabelPassword.Size = new System.Drawing.Size(53, 13);
			this.prmLabelPassword.TabIndex = 0;
			this.prmLabelPassword.Text = "Password";
			this.prmLabelPassword.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// prmTextBoxPassword
			// 
			this.prmTextBoxPassword.ControlContextKey = "Password";
			this.prmTextBoxPassword.Label = this.prmLabelPassword;
			this.prmTextBoxPassword.Location = new System.Drawing.Point(90, 36);
			this.prmTextBoxPassword.Name = "prmTextBoxPassword";
			this.prmTextBoxPassword.Required = true;
			this.prmTextBoxPassword.Size = new System.Drawing.Size(350, 21);
			this.prmTextBoxPassword.TabIndex = 21;
			this.prmTextBoxPassword.PasswordChar = '*';
			// 
			// prmPanel
			// 
			this.prmPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.prmPanel.AutoScroll = true;
			this.prmPanel.ColumnName = "AdditionalOutboundXML";
			this.prmPanel.ControlContextKey = "AdditionalOutboundXML";
			this.prmPanel.Controls.Add(this.prmLabelServiceId);
			this.prmPanel.Controls.Add(this.prmTextBoxServiceId);
			this.prmPanel.Controls.Add(this.prmTextBoxToken);
			this.prmPanel.Controls.Add(this.prmLabelToken);
			this.prmPanel.Controls.Add(this.prmTextBoxUsername);
			this.prmPanel.Controls.Add(this.prmLabelUsername);
			this.prmPanel.Controls.Add(this.prmLabelPassword);
			this.prmPanel.Controls.Add(this.prmTextBoxPassword);
			this.prmPanel.Location = new System.Drawing.Point(3, 3);
			this.prmPanel.Name = "prmPanel";
			this.prmPanel.Size = new System.Drawing.Size(494, 144);
			this.prmPanel.TabIndex = 8;
			// 
			// prmLabelServiceId
			// 
			this.prmLabelServiceId.AutoSize = true;
			this.prmLabelServiceId.Location = new System.Drawing.Point(3, 90);
			this.prmLabelServiceId.Name = "prmLabelServiceId";
			this.prmLabelServiceId.Size = new System.Drawing.Size(55, 13);
			this.prmLabelServiceId.TabIndex = 26;
			this.prmLabelServiceId.Text = "Service Id";
			this.prmLabelServiceId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// prmTextBoxServiceId
			// 
			this.prmTextBoxServiceId.ControlContextKey = "ServiceId";
			this.prmTextBoxServiceId.Label = this.prmLabelServiceId;
			this.prmTextBoxServiceId.Location = new System.Drawing.Point(90, 90);
			this.prmTextBoxServiceId.Name = "prmTextBoxServiceId";
			this.prmTextBoxServiceId.Required = true;
			this.prmTextBoxServiceId.Size = new System.Drawing.Size(350, 21);
			this.prmTextBoxServiceId.TabIndex = 27;
			// 
			// ControlIntegrationPartnerJob
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.prmPanel);
			this.Name = "ControlIntegrationPartnerJob";
			this.Size = new System.Drawing.Size(500, 150);
			((System.ComponentModel.ISupportInitialize)(this.prmTextBoxToken)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.prmTextBoxUsername)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.prmTextBoxPassword)).EndInit();
			this.prmPanel.ResumeLayout(false);
			this.prmPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.prmTextBoxServiceId)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private PrmTextBox prmTextBoxToken;
		private PrmLabel prmLabelToken;
		private PrmTextBox prmTextBoxUsername;
		private PrmLabel prmLabelUsername;
		private PrmLabel prmLabelPassword;
		private PrmTextBox prmTextBoxPassword;
		private PrmPanel prmPanel;
		private PrmLabel prmLabelServiceId;
		private PrmTextBox prmTextBoxServiceId;

	}
}
