/*
 * Edits the URL, port, user name and password that one fixed integration partner keeps as XML in
 * its AdditionalOutboundXML field. LoadData finds that partner by a constant id, deserializes the
 * XML into a credentials object and fills the four text boxes. SaveData parses the port, builds a
 * new credentials object from the boxes, serializes it and replaces the whole XML string before
 * handing over to the base save. One XmlSerializer field serves both directions, so what SaveData
 * writes has the shape LoadData reads.
 */
namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.Integration
{
    using cyviRix.FrameworkBO.Services.SecureEmail;
    using cyviRix.Prm.BusinessObject;
    using cyviRix.Prm.Client.Data;
    using cyviRix.Prm.Client.Interfaces;
    using cyviRix.Prm.Client.UI.BaseControls;
    using System;
    using System.IO;
    using System.Xml.Serialization;

    /// <summary>User control that allows users to edit the Protected Trust credentials.</summary>
    /// <seealso cref="cyviRix.Prm.Client.UI.BaseControls.PrmDOUserControl" />
    /// <seealso cref="IIntegrationPartnerFieldsEditor" />
    public class ControlProtectedTrustCredentials : PrmDOUserControl, IIntegrationPartnerFieldsEditor
    {
        #region Data Members
        System.ComponentModel.IContainer components;

        /// <summary>
        /// Built once per control for the credentials type and reused by every load and save.
        /// </summary>
        private XmlSerializer _serializer = new XmlSerializer(typeof(ProtectedTrustCredentials));

        private PrmPanel prmPanelProtectedTrust;
        private PrmLabel prmLabelPassword;
        private PrmLabel prmLabelUsername;
        private PrmLabel prmLabelPort;
        private PrmTextBox prmTextBoxPassword;
        private PrmTextBox prmTextBoxUsername;
        private PrmTextBox prmTextBoxPort;
        private PrmLabel prmLabelURL;
        protected PrmTextBox prmTextBoxURL;

        #endregion Data Members

        #region Constructors

        /// <summary>Initializes a new instance of the <see cref="ControlProtectedTrustCredentials" /> class.</summary>
        public ControlProtectedTrustCredentials()
        {
            InitializeComponent();
        }

        #endregion

        #region Methods

        /// <summary>Initializes the DO control.</summary>
        /// <param name="dataObject">The data object.</param>
        public override void InitDOControl(PrmDataObject dataObject)
        {
            base.InitDOControl(dataObject);
            LoadData();
        }

        /// <summary>Loads the data.</summary>
        public override void LoadData()
        {
            base.LoadData();

            ProtectedTrustCredentials credentials = null;

            ListIntegrationPartner integrationPartner = new ListIntegrationPartnerFactory(((Neo.Core.IGeneralObject)this.DataObject.EO).Context).FindObject(SystemGuid.ListIntegrationPartnerProtectedTrustUid);
            // Null, empty or whitespace-only XML skips deserialization and leaves the text boxes
            // as they were.
            if (!string.IsNullOrWhiteSpace(integrationPartner.AdditionalOutboundXML))
            {
                using (StringReader reader = new StringReader(integrationPartner.AdditionalOutboundXML))
                {
                    credentials = (ProtectedTrustCredentials)this._serializer.Deserialize(reader);
                }

                if (credentials != null)
                {
                    prmTextBoxURL.Text = credentials.Url;
                    // SaveData stores the parsed number rather than the typed text, so the box
                    // shows plain digits: " 465 " saved earlier reloads as "465".
                    prmTextBoxPort.Text = credentials.Port.ToString();
                    prmTextBoxUsername.Text = credentials.Username;
                    prmTextBoxPassword.Text = credentials.Password;
                }
            }
        }

        /// <summary>Saves the data.</summary>
        /// <param name="bBypassRequiredCheck">if set to <c>true</c> [b bypass required check].</param>
        /// <returns></returns>
        public override bool SaveData(bool bBypassRequiredCheck)
        {
            String additionalXml = null;
            // Empty, non-numeric or out-of-range port text stops the save with a message. This
            // happens before the partner is looked up or changed.
            int port;
            // TryParse accepts surrounding spaces, so " 465 " gives 465.
            if (!int.TryParse(prmTextBoxPort.Text, out port))
            {
                System.Windows.Forms.MessageBox.Show("Port must be a whole number.", "Port");
                return false;
            }
            // A fresh object built from the boxes replaces every stored value. Nothing from the
            // old XML is merged in, and the other three fields are saved as typed, empty text
            // included.
            ProtectedTrustCredentials credentials = new ProtectedTrustCredentials
            {
                Url = prmTextBoxURL.Text,
                Port = port,
                Username = prmTextBoxUsername.Text,
                Password = prmTextBoxPassword.Text
            };
            ListIntegrationPartner integrationPartner = new ListIntegrationPartnerFactory(((Neo.Core.IGeneralObject)this.DataObject.EO).Context).FindObject(SystemGuid.ListIntegrationPartnerProtectedTrustUid);

            // StringWriter reports UTF-16, so the XML declaration written here names that
            // encoding. The resulting string replaces AdditionalOutboundXML whole.
            using (StringWriter writer = new StringWriter())
            {
                this._serializer.Serialize(writer, credentials);
                additionalXml = writer.ToString();
            }
            integrationPartner.AdditionalOutboundXML = additionalXml;

            // The partner's XML has already been changed by this point, whatever the base save
            // returns.
            return base.SaveData(bBypassRequiredCheck);
        }

        /// <summary>Configures the transmission settings.</summary>
        /// <param name="partner">The partner.</param>
        /// <param name="bBypassRequiredCheck">if set to <c>true</c> [b bypass required check].</param>
        /// <returns></returns>
        public bool ConfigureTransmissionSettings(ListIntegrationPartner partner, bool bBypassRequiredCheck)
        {
            return true;
        }

        /// <summary>Releases unmanaged and - optionally - managed resources.</summary>
        /// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            // The panel was created with components, so disposing the container here disposes it
            // too.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Windows Forms

        /// <summary>
        /// The panel is anchored on all four sides with AutoScroll on, so it stretches with the
        /// control and scrolls when the control is smaller than the panel's content.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.prmPanelProtectedTrust = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
            this.prmLabelPassword = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabelUsername = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmTextBoxPassword = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmTextBoxUsername = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmTextBoxURL = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmLabelURL = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmTextBoxPort = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmLabelPort = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmPanelProtectedTrust.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxPassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxUsername)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxURL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxPort)).BeginInit();
            this.SuspendLayout();
            // 
            // prmPanelProtectedTrust
            // 
            this.prmPanelProtectedTrust.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.prmPanelProtectedTrust.AutoScroll = true;
            this.prmPanelProtectedTrust.Controls.Add(this.prmLabelPassword);
            this.prmPanelProtectedTrust.Controls.Add(this.prmLabelUsername);
            this.prmPanelProtectedTrust.Controls.Add(this.prmTextBoxPassword);
            this.prmPanelProtectedTrust.Controls.Add(this.prmTextBoxUsername);
            this.prmPanelProtectedTrust.Controls.Add(this.prmTextBoxURL);
            this.prmPanelProtectedTrust.Controls.Add(this.prmLabelURL);
            this.prmPanelProtectedTrust.Controls.Add(this.prmTextBoxPort);
            this.prmPanelProtectedTrust.Controls.Add(this.prmLabelPort);
            this.prmPanelProtectedTrust.Location = new System.Drawing.Point(3, 3);
            this.prmPanelProtectedTrust.Name = "prmPanelProtectedTrust";
            this.prmPanelProtectedTrust.Size = new System.Drawing.Size(522, 175);
            this.prmPanelProtectedTrust.TabIndex = 2;
            // 
            // prmLabelPassword
            // 
            this.prmLabelPassword.AutoSize = true;
            this.prmLabelPassword.Location = new System.Drawing.Point(4, 134);
            this.prmLabelPassword.Name = "prmLabelPassword";
            this.prmLabelPassword.Size = new System.Drawing.Size(53, 13);
            this.prmLabelPassword.TabIndex = 7;
            this.prmLabelPassword.Text = "Password";
            this.prmLabelPassword.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabelUsername
            // 
            this.prmLabelUsername.AutoSize = true;
            this.prmLabelUsername.Location = new System.Drawing.Point(4, 92);
            this.prmLabelUsername.Name = "prmLabelUsername";
            this.prmLabelUsername.Size = new System.Drawing.Size(55, 13);
            this.prmLabelUsername.TabIndex = 6;
            this.prmLabelUsername.Text = "Username";
            this.prmLabelUsername.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmTextBoxPassword
            // 
            this.prmTextBoxPassword.Location = new System.Drawing.Point(86, 134);
            this.prmTextBoxPassword.Name = "prmTextBoxPassword";
            this.prmTextBoxPassword.PasswordChar = '*';
            this.prmTextBoxPassword.Size = new System.Drawing.Size(397, 35);
            this.prmTextBoxPassword.TabIndex = 5;
            // 
            // prmTextBoxUsername
            // 
            this.prmTextBoxUsername.Location = new System.Drawing.Point(86, 92);
            this.prmTextBoxUsername.Name = "prmTextBoxUsername";
            this.prmTextBoxUsername.Size = new System.Drawing.Size(397, 35);
            this.prmTextBoxUsername.TabIndex = 4;
            // 
            // prmTextBoxURL
            // 
            this.prmTextBoxURL.Location = new System.Drawing.Point(86, 13);
            this.prmTextBoxURL.Name = "prmTextBoxURL";
            this.prmTextBoxURL.Size = new System.Drawing.Size(433, 35);
            this.prmTextBoxURL.TabIndex = 3;
            // 
            // prmLabelURL
            // 
            this.prmLabelURL.AutoSize = true;
            this.prmLabelURL.Location = new System.Drawing.Point(4, 13);
            this.prmLabelURL.Name = "prmLabelURL";
            this.prmLabelURL.Size = new System.Drawing.Size(74, 13);
            this.prmLabelURL.TabIndex = 2;
            this.prmLabelURL.Text = "Gateway URL";
            this.prmLabelURL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmTextBoxPort
            // 
            this.prmTextBoxPort.Location = new System.Drawing.Point(86, 55);
            this.prmTextBoxPort.Name = "prmTextBoxPort";
            this.prmTextBoxPort.Size = new System.Drawing.Size(106, 35);
            this.prmTextBoxPort.TabIndex = 3;
            // 
            // prmLabelPort
            // 
            this.prmLabelPort.AutoSize = true;
            this.prmLabelPort.Location = new System.Drawing.Point(4, 55);
            this.prmLabelPort.Name = "prmLabelPort";
            this.prmLabelPort.Size = new System.Drawing.Size(26, 13);
            this.prmLabelPort.TabIndex = 2;
            this.prmLabelPort.Text = "Port";
            this.prmLabelPort.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ControlProtectedTrustCredentials
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.prmPanelProtectedTrust);
            this.Name = "ControlProtectedTrustCredentials";
            this.Size = new System.Drawing.Size(528, 181);
            this.prmPanelProtectedTrust.ResumeLayout(false);
            this.prmPanelProtectedTrust.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxPassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxUsername)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxURL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxPort)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
