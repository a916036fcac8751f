/*
 * A sample transmission settings editor with username and password fields, bound to context keys
 * "Username" and "Password"; only the password is required. For a new configuration,
 * ConfigureNewTransmissionSettings writes fixed defaults: automatic download, processing and
 * sending through a named download processor, with a patient-and-insurance export keyed on
 * PersonUid. ConfigureTransmissionSettings serializes the child controls into a data string and
 * stores it as AdditionalOutboundXML.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Neo.Core;

using cyviRix.Framework;
using cyviRix.FrameworkBO.Util;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UtilityLibrary;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Transmissions
{
    public class ControlSampleTransFieldEditor : PrmDOUserControl, IStandardTransmissionFieldsEditor
    {
        private PrmTextBox txtUsername;
        private PrmLabel prmLabel1;
        private PrmLabel prmLabel2;
        private PrmTextBox txtPassword;

        #region IStandardTransmissionFieldsEditor Members

        /// <summary>
        /// A fixed type name for this editor.
        /// </summary>
        public string TransmissionType
        {
            get
            {
                return "SampleType";
            }
        }

        /// <summary>
        /// No extra handling; loading is left to the base class.
        /// </summary>
        public override void LoadDataString(string strData)
        {
            base.LoadDataString(strData);
        }

        public void ConfigureNewTransmissionSettings(TransmissionConfiguration transConfig)
        {
            transConfig.Description = "Auto generated configuration";
            transConfig.AutoDownload = true;
            transConfig.AutoProcessDownloads = true;
            transConfig.CorepointDownloadProcessorAQN = "cyviRix.Framework.InterfaceEngine.DralanoVault.GenericCorepointDownloadProcessor, InterfaceEngine";
            transConfig.AutoSend = true;
            // No export generator or sender type is named, and queuing stays off.
            transConfig.CorepointDataExportGeneratorAQN = null;
            transConfig.CorepointSenderAQN = null;
            transConfig.ExportXMLLayout = "PatientAndInsurance";
            transConfig.ExportBusinessObjectName = "Patient";
            transConfig.ExportKeyLookupFieldName = "PersonUid";
            transConfig.AutoQueue = false;         
        }

        public bool ConfigureTransmissionSettings(TransmissionConfiguration transConfig, bool bBypassRequiredCheck)
        {
            string strData = null;
            // When SaveDataString reports failure, the method returns false and
            // AdditionalOutboundXML is left as it was.
            if (!DOControlUtility.SaveDataString(Controls, out strData)) return false;
            transConfig.AdditionalOutboundXML = strData;
            return true;
        }

        #endregion

        public ControlSampleTransFieldEditor():base()
        {
            InitializeComponent();
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.txtUsername = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmLabel1 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabel2 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.txtPassword = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.txtUsername)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword)).BeginInit();
            this.SuspendLayout();
            // 
            // txtUsername
            // 
            this.txtUsername.ControlContextKey = "Username";
            this.txtUsername.Label = this.prmLabel1;
            this.txtUsername.Location = new System.Drawing.Point(144, 8);
            this.txtUsername.Name = "txtUsername";
            this.txtUsername.Size = new System.Drawing.Size(155, 21);
            this.txtUsername.TabIndex = 0;
            // 
            // prmLabel1
            // 
            this.prmLabel1.AutoSize = true;
            this.prmLabel1.Location = new System.Drawing.Point(14, 12);
            this.prmLabel1.Name = "prmLabel1";
            this.prmLabel1.Size = new System.Drawing.Size(124, 13);
            this.prmLabel1.TabIndex = 1;
            this.prmLabel1.Text = "Sample Field - Username";
            this.prmLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabel2
            // 
            this.prmLabel2.AutoSize = true;
            this.prmLabel2.Location = new System.Drawing.Point(14, 39);
            this.prmLabel2.Name = "prmLabel2";
            this.prmLabel2.Size = new System.Drawing.Size(122, 13);
            this.prmLabel2.TabIndex = 3;
            this.prmLabel2.Text = "Sample Field - Password";
            this.prmLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtPassword
            // 
            this.txtPassword.ControlContextKey = "Password";
            this.txtPassword.Label = this.prmLabel2;
            this.txtPassword.Location = new System.Drawing.Point(144, 35);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Required = true;
            this.txtPassword.Size = new System.Drawing.Size(155, 21);
            this.txtPassword.TabIndex = 2;
            // 
            // ControlSampleTransFieldEditor
            // 
            this.ColumnName = "";
            this.Controls.Add(this.prmLabel2);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.prmLabel1);
            this.Controls.Add(this.txtUsername);
            this.ControlContextKey = "";
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "ControlSampleTransFieldEditor";
            this.Size = new System.Drawing.Size(320, 68);
            ((System.ComponentModel.ISupportInitialize)(this.txtUsername)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
