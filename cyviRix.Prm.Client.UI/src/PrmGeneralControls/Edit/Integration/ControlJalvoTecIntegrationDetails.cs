/*
 * Shows a partner integration's configuration: three read-only root URLs, three read-only endpoint
 * routes, and radio buttons that pick the active mode. InitDOControl calls LoadData, which calls
 * LoadUI. LoadUI builds a JalvoTecIntegrationDetailsCfg from the data object's context, fills the
 * text boxes from it and checks the radio button for the stored mode. Radio button changes write
 * the chosen mode into that same config object and raise the modified notification. SaveData saves
 * the config before running the base save.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using cyviRix.FrameworkBO.Util.IntegrationPartners.JalvoTec;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.Integration
{
    public class ControlJalvoTecIntegrationDetails : cyviRix.Prm.Client.UI.BaseControls.PrmDOUserControl, IIntegrationPartnerFieldsEditor, IIntegrationPartnerNotifications
    {
        private IContainer components;
        private PrmGroupBox prmGroupBoxModes;
        private PrmRadioButton prmRadioButtonProd;
        private PrmRadioButton prmRadioButtonDev;
        private PrmTextBox prmTextBoxTestUrl;
        private PrmLabel prmLabelDevRootUrl;
        private PrmLabel prmLabelDevUrl;
        private PrmTextBox prmTextBoxDevUrl;
        private PrmLabel prmLabelProdUrl;
        private PrmTextBox prmTextBoxProdUrl;
        private PrmGroupBox prmGroupBoxRootUrl;
        private PrmTextBox prmTextBoxEndpointAttestation;
        private PrmLabel prmLabelFNCAttestation;
        private PrmRadioButton prmRadioButtonTest;
        private PrmTextBox prmTextBoxFacilityPortal;
        private PrmLabel prmLabelFacilityPortal;
        private PrmTextBox prmTextBoxDemographicsAttestation;
        private PrmLabel prmLabelDemographicsAttestation;
        private PrmDividingLine prmDividingLine1;

        public ControlJalvoTecIntegrationDetails()
        {
            InitializeComponent();
        }

        public override void InitDOControl(PrmDataObject dataObject)
        {
            base.InitDOControl(dataObject);
            LoadData();
        }

        public override void LoadData()
        {
            base.LoadData();
            LoadUI();
        }
        
        /// <summary>
        /// Shared config object that holds the pending mode. LoadUI assigns it, and SaveData and
        /// the radio handlers use it, so SaveData must not run before the control has loaded. Each
        /// reload replaces it, which drops any unsaved mode choice.
        /// </summary>
        JalvoTecIntegrationDetailsCfg hcCfg;

        public override bool SaveData(bool bBypassRequiredCheck)
        {
            // The config is saved before the base save, and its result is not checked, so the base
            // save's return value is the only one reported.
            hcCfg.SaveCfg();
            return base.SaveData(bBypassRequiredCheck);
        }

        private void LoadUI()
        {

            // A fresh config is read on every load rather than reusing the earlier instance.
            hcCfg = new JalvoTecIntegrationDetailsCfg(this.DataObject.EO.Context);
            prmTextBoxTestUrl.Text = hcCfg.GetRootURL(JalvoTecIntegrationDetailsCfg.Mode.test);
            prmTextBoxDevUrl.Text = hcCfg.GetRootURL(JalvoTecIntegrationDetailsCfg.Mode.dev);
            prmTextBoxProdUrl.Text = hcCfg.GetRootURL(JalvoTecIntegrationDetailsCfg.Mode.prod);
            prmTextBoxEndpointAttestation.Text = hcCfg.GetEndpoint(JalvoTecIntegrationDetailsCfg.EndpointType.attestation);
            prmTextBoxDemographicsAttestation.Text = hcCfg.GetEndpoint(JalvoTecIntegrationDetailsCfg.EndpointType.demographicAttestation);
            prmTextBoxFacilityPortal.Text = hcCfg.GetEndpoint(JalvoTecIntegrationDetailsCfg.EndpointType.facilityPortal);
            // A mode that matches none of the three cases leaves every radio button unchecked.
            switch (hcCfg.GetMode())
            {
                case JalvoTecIntegrationDetailsCfg.Mode.test:
                    prmRadioButtonTest.Checked = true;
                    break;
                case JalvoTecIntegrationDetailsCfg.Mode.dev:
                    prmRadioButtonDev.Checked = true;
                    break;
                case JalvoTecIntegrationDetailsCfg.Mode.prod:
                    prmRadioButtonProd.Checked = true;
                    break;
            }
        }

        /// <summary>
        /// Only the radio button that is now checked writes the mode. OnModifiedChanged is raised
        /// whether the button was checked or cleared.
        /// </summary>
        private void prmRadioButtonTest_CheckedChanged(object sender, EventArgs e)
        {
            if (prmRadioButtonTest.Checked)
            {
                hcCfg.SetModeValue(JalvoTecIntegrationDetailsCfg.Mode.test);
            }
            this.OnModifiedChanged(e);
        }

        private void prmRadioButtonDev_CheckedChanged(object sender, EventArgs e)
        {
            if (prmRadioButtonDev.Checked)
            {
                hcCfg.SetModeValue(JalvoTecIntegrationDetailsCfg.Mode.dev);
            }
            this.OnModifiedChanged(e);
        }

        private void prmRadioButtonProd_CheckedChanged(object sender, EventArgs e)
        {
            if (prmRadioButtonProd.Checked)
            {
                hcCfg.SetModeValue(JalvoTecIntegrationDetailsCfg.Mode.prod);
            }
            this.OnModifiedChanged(e);
        }


        #region IIntegrationPartnerFieldsEditor

        /// <summary>
        /// No transmission settings come from this control, so this reports success without reading
        /// the partner.
        /// </summary>
        public bool ConfigureTransmissionSettings(ListIntegrationPartner partner, bool bBypassRequiredCheck)
        {
            return true;
        }

        #endregion

        #region IIntegrationPartnerNotifications 

        /// <summary>
        /// Nothing extra happens when the partner is saved; the mode is saved through SaveData
        /// instead.
        /// </summary>
        public bool PerformWorkOnSave(ListIntegrationPartner listIntegrationPartner)
        {
            return true;
        }

        /// <summary>
        /// Asks the host to hide its test-mode checkbox; the mode comes from the radio buttons
        /// here.
        /// </summary>
        public bool ShowTestModeCheckBox()
        {
            return false;
        }

        public bool ShowInactiveCheckBox()
        {
            return true;
        }

        public void TestModeCheckBoxChecked(bool isChecked, bool loading)
        {
        }

        /// <summary>
        /// Accepts every change to the inactive checkbox, whether it is loading or not.
        /// </summary>
        public bool InactiveCheckBoxChecked(bool isChecked, bool loading)
        {
            return true;
        }
        

        #endregion

        /// <summary>
        /// Disposes the designer container that owns the two group boxes, then lets the base class
        /// finish disposal.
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
        /// Designer layout. Every URL and route text box is read-only, so the mode radio buttons
        /// are the only editable inputs.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.prmGroupBoxModes = new PrmGroupBox(this.components);
            this.prmRadioButtonTest = new PrmRadioButton();
            this.prmRadioButtonProd = new PrmRadioButton();
            this.prmRadioButtonDev = new PrmRadioButton();
            this.prmTextBoxTestUrl = new PrmTextBox();
            this.prmLabelDevRootUrl = new PrmLabel();
            this.prmLabelDevUrl = new PrmLabel();
            this.prmTextBoxDevUrl = new PrmTextBox();
            this.prmLabelProdUrl = new PrmLabel();
            this.prmTextBoxProdUrl = new PrmTextBox();
            this.prmGroupBoxRootUrl = new PrmGroupBox(this.components);
            this.prmTextBoxFacilityPortal = new PrmTextBox();
            this.prmLabelFacilityPortal = new PrmLabel();
            this.prmTextBoxEndpointAttestation = new PrmTextBox();
            this.prmLabelFNCAttestation = new PrmLabel();
            this.prmTextBoxDemographicsAttestation = new PrmTextBox();
            this.prmLabelDemographicsAttestation = new PrmLabel();
            this.prmDividingLine1 = new PrmDividingLine();
            this.prmGroupBoxModes.SuspendLayout();
            ((ISupportInitialize)this.prmTextBoxTestUrl).BeginInit();
            ((ISupportInitialize)this.prmTextBoxDevUrl).BeginInit();
            ((ISupportInitialize)this.prmTextBoxProdUrl).BeginInit();
            this.prmGroupBoxRootUrl.SuspendLayout();
            ((ISupportInitialize)this.prmTextBoxFacilityPortal).BeginInit();
            ((ISupportInitialize)this.prmTextBoxEndpointAttestation).BeginInit();
            ((ISupportInitialize)this.prmTextBoxDemographicsAttestation).BeginInit();
            this.SuspendLayout();
            // 
            // prmGroupBoxModes
            // 
            this.prmGroupBoxModes.Controls.Add(this.prmRadioButtonTest);
            this.prmGroupBoxModes.Controls.Add(this.prmRadioButtonProd);
            this.prmGroupBoxModes.Controls.Add(this.prmRadioButtonDev);
            this.prmGroupBoxModes.Location = new Point(3, 3);
            this.prmGroupBoxModes.Name = "prmGroupBoxModes";
            this.prmGroupBoxModes.Size = new Size(297, 113);
            this.prmGroupBoxModes.TabIndex = 13;
            this.prmGroupBoxModes.TabStop = false;
            this.prmGroupBoxModes.Text = "Modes";
            // 
            // prmRadioButtonTest
            // 
            this.prmRadioButtonTest.Actions = null;
            this.prmRadioButtonTest.AutoSize = true;
            this.prmRadioButtonTest.AutoUseParentDataObject = false;
            this.prmRadioButtonTest.Location = new Point(13, 24);
            this.prmRadioButtonTest.Name = "prmRadioButtonTest";
            this.prmRadioButtonTest.Size = new Size(52, 18);
            this.prmRadioButtonTest.TabIndex = 15;
            this.prmRadioButtonTest.TabStop = true;
            this.prmRadioButtonTest.Text = "Test";
            this.prmRadioButtonTest.UseVisualStyleBackColor = true;
            this.prmRadioButtonTest.CheckedChanged += new EventHandler(this.prmRadioButtonTest_CheckedChanged);
            // 
            // prmRadioButtonProd
            // 
            this.prmRadioButtonProd.Actions = null;
            this.prmRadioButtonProd.AutoSize = true;
            this.prmRadioButtonProd.AutoUseParentDataObject = false;
            this.prmRadioButtonProd.Location = new Point(13, 72);
            this.prmRadioButtonProd.Name = "prmRadioButtonProd";
            this.prmRadioButtonProd.Size = new Size(82, 18);
            this.prmRadioButtonProd.TabIndex = 14;
            this.prmRadioButtonProd.TabStop = true;
            this.prmRadioButtonProd.Text = "Production";
            this.prmRadioButtonProd.UseVisualStyleBackColor = true;
            this.prmRadioButtonProd.CheckedChanged += new EventHandler(this.prmRadioButtonProd_CheckedChanged);
            // 
            // prmRadioButtonDev
            // 
            this.prmRadioButtonDev.Actions = null;
            this.prmRadioButtonDev.AutoSize = true;
            this.prmRadioButtonDev.AutoUseParentDataObject = false;
            this.prmRadioButtonDev.Location = new Point(13, 48);
            this.prmRadioButtonDev.Name = "prmRadioButtonDev";
            this.prmRadioButtonDev.Size = new Size(94, 18);
            this.prmRadioButtonDev.TabIndex = 13;
            this.prmRadioButtonDev.TabStop = true;
            this.prmRadioButtonDev.Text = "Development";
            this.prmRadioButtonDev.UseVisualStyleBackColor = true;
            this.prmRadioButtonDev.CheckedChanged += new EventHandler(this.prmRadioButtonDev_CheckedChanged);
            // 
            // prmTextBoxTestUrl
            // 
            this.prmTextBoxTestUrl.Location = new Point(128, 22);
            this.prmTextBoxTestUrl.MaximumSize = new Size(32000, 22);
            this.prmTextBoxTestUrl.Name = "prmTextBoxTestUrl";
            this.prmTextBoxTestUrl.Padding = new Padding(4);
            this.prmTextBoxTestUrl.ReadOnly = true;
            this.prmTextBoxTestUrl.Size = new Size(383, 22);
            this.prmTextBoxTestUrl.TabIndex = 14;
            // 
            // prmLabelDevRootUrl
            // 
            this.prmLabelDevRootUrl.AutoSize = true;
            this.prmLabelDevRootUrl.Location = new Point(10, 27);
            this.prmLabelDevRootUrl.Name = "prmLabelDevRootUrl";
            this.prmLabelDevRootUrl.Size = new Size(70, 13);
            this.prmLabelDevRootUrl.TabIndex = 15;
            this.prmLabelDevRootUrl.Text = "Test Root Url";
            this.prmLabelDevRootUrl.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // prmLabelDevUrl
            // 
            this.prmLabelDevUrl.AutoSize = true;
            this.prmLabelDevUrl.Location = new Point(10, 52);
            this.prmLabelDevUrl.Name = "prmLabelDevUrl";
            this.prmLabelDevUrl.Size = new Size(112, 13);
            this.prmLabelDevUrl.TabIndex = 17;
            this.prmLabelDevUrl.Text = "Development Root Url";
            this.prmLabelDevUrl.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // prmTextBoxDevUrl
            // 
            this.prmTextBoxDevUrl.Location = new Point(128, 48);
            this.prmTextBoxDevUrl.MaximumSize = new Size(32000, 22);
            this.prmTextBoxDevUrl.Name = "prmTextBoxDevUrl";
            this.prmTextBoxDevUrl.Padding = new Padding(4);
            this.prmTextBoxDevUrl.ReadOnly = true;
            this.prmTextBoxDevUrl.Size = new Size(383, 22);
            this.prmTextBoxDevUrl.TabIndex = 16;
            // 
            // prmLabelProdUrl
            // 
            this.prmLabelProdUrl.AutoSize = true;
            this.prmLabelProdUrl.Location = new Point(10, 77);
            this.prmLabelProdUrl.Name = "prmLabelProdUrl";
            this.prmLabelProdUrl.Size = new Size(100, 13);
            this.prmLabelProdUrl.TabIndex = 19;
            this.prmLabelProdUrl.Text = "Production Root Url";
            this.prmLabelProdUrl.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // prmTextBoxProdUrl
            // 
            this.prmTextBoxProdUrl.Location = new Point(128, 74);
            this.prmTextBoxProdUrl.MaximumSize = new Size(32000, 22);
            this.prmTextBoxProdUrl.Name = "prmTextBoxProdUrl";
            this.prmTextBoxProdUrl.Padding = new Padding(4);
            this.prmTextBoxProdUrl.ReadOnly = true;
            this.prmTextBoxProdUrl.Size = new Size(383, 22);
            this.prmTextBoxProdUrl.TabIndex = 18;
            // 
            // prmGroupBoxRootUrl
            // 
            this.prmGroupBoxRootUrl.Controls.Add(this.prmDividingLine1);
            this.prmGroupBoxRootUrl.Controls.Add(this.prmTextBoxDemographicsAttestation);
            this.prmGroupBoxRootUrl.Controls.Add(this.prmLabelDemographicsAttestation);
            this.prmGroupBoxRootUrl.Controls.Add(this.prmTextBoxFacilityPortal);
            this.prmGroupBoxRootUrl.Controls.Add(this.prmLabelFacilityPortal);
            this.prmGroupBoxRootUrl.Controls.Add(this.prmTextBoxEndpointAttestation);
            this.prmGroupBoxRootUrl.Controls.Add(this.prmLabelFNCAttestation);
            this.prmGroupBoxRootUrl.Controls.Add(this.prmTextBoxDevUrl);
            this.prmGroupBoxRootUrl.Controls.Add(this.prmLabelProdUrl);
            this.prmGroupBoxRootUrl.Controls.Add(this.prmTextBoxTestUrl);
            this.prmGroupBoxRootUrl.Controls.Add(this.prmTextBoxProdUrl);
            this.prmGroupBoxRootUrl.Controls.Add(this.prmLabelDevRootUrl);
            this.prmGroupBoxRootUrl.Controls.Add(this.prmLabelDevUrl);
            this.prmGroupBoxRootUrl.Location = new Point(3, 122);
            this.prmGroupBoxRootUrl.Name = "prmGroupBoxRootUrl";
            this.prmGroupBoxRootUrl.Size = new Size(517, 223);
            this.prmGroupBoxRootUrl.TabIndex = 20;
            this.prmGroupBoxRootUrl.TabStop = false;
            this.prmGroupBoxRootUrl.Text = "URLs";
            // 
            // prmTextBoxFacilityPortal
            // 
            this.prmTextBoxFacilityPortal.Location = new Point(134, 186);
            this.prmTextBoxFacilityPortal.MaximumSize = new Size(32000, 22);
            this.prmTextBoxFacilityPortal.Name = "prmTextBoxFacilityPortal";
            this.prmTextBoxFacilityPortal.Padding = new Padding(4);
            this.prmTextBoxFacilityPortal.ReadOnly = true;
            this.prmTextBoxFacilityPortal.Size = new Size(377, 22);
            this.prmTextBoxFacilityPortal.TabIndex = 20;
            // 
            // prmLabelFacilityPortal
            // 
            this.prmLabelFacilityPortal.AutoSize = true;
            this.prmLabelFacilityPortal.Location = new Point(10, 191);
            this.prmLabelFacilityPortal.Name = "prmLabelFacilityPortal";
            this.prmLabelFacilityPortal.Size = new Size(101, 13);
            this.prmLabelFacilityPortal.TabIndex = 21;
            this.prmLabelFacilityPortal.Text = "Facility Portal Route";
            this.prmLabelFacilityPortal.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // prmTextBoxEndpointAttestation
            // 
            this.prmTextBoxEndpointAttestation.Location = new Point(128, 130);
            this.prmTextBoxEndpointAttestation.MaximumSize = new Size(32000, 22);
            this.prmTextBoxEndpointAttestation.Name = "prmTextBoxEndpointAttestation";
            this.prmTextBoxEndpointAttestation.Padding = new Padding(4);
            this.prmTextBoxEndpointAttestation.ReadOnly = true;
            this.prmTextBoxEndpointAttestation.Size = new Size(383, 22);
            this.prmTextBoxEndpointAttestation.TabIndex = 14;
            // 
            // prmLabelFNCAttestation
            // 
            this.prmLabelFNCAttestation.AutoSize = true;
            this.prmLabelFNCAttestation.Location = new Point(10, 135);
            this.prmLabelFNCAttestation.Name = "prmLabelFNCAttestation";
            this.prmLabelFNCAttestation.Size = new Size(113, 13);
            this.prmLabelFNCAttestation.TabIndex = 15;
            this.prmLabelFNCAttestation.Text = "FNC Attestation Route";
            this.prmLabelFNCAttestation.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // prmTextBoxDemographicsAttestation
            // 
            this.prmTextBoxDemographicsAttestation.Location = new Point(176, 158);
            this.prmTextBoxDemographicsAttestation.MaximumSize = new Size(32000, 22);
            this.prmTextBoxDemographicsAttestation.Name = "prmTextBoxDemographicsAttestation";
            this.prmTextBoxDemographicsAttestation.Padding = new Padding(4);
            this.prmTextBoxDemographicsAttestation.ReadOnly = true;
            this.prmTextBoxDemographicsAttestation.Size = new Size(335, 22);
            this.prmTextBoxDemographicsAttestation.TabIndex = 22;
            // 
            // prmLabelDemographicsAttestation
            // 
            this.prmLabelDemographicsAttestation.AutoSize = true;
            this.prmLabelDemographicsAttestation.Location = new Point(10, 163);
            this.prmLabelDemographicsAttestation.Name = "prmLabelDemographicsAttestation";
            this.prmLabelDemographicsAttestation.Size = new Size(160, 13);
            this.prmLabelDemographicsAttestation.TabIndex = 23;
            this.prmLabelDemographicsAttestation.Text = "Demographics Attestation Route";
            this.prmLabelDemographicsAttestation.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // prmDividingLine1
            // 
            this.prmDividingLine1.BackColor = Color.Transparent;
            this.prmDividingLine1.BottomLineColor = SystemColors.ControlLightLight;
            this.prmDividingLine1.Location = new Point(7, 111);
            this.prmDividingLine1.Margin = new Padding(4);
            this.prmDividingLine1.Name = "prmDividingLine1";
            this.prmDividingLine1.Size = new Size(503, 12);
            this.prmDividingLine1.TabIndex = 24;
            this.prmDividingLine1.TopLineColor = SystemColors.ControlDark;
            // 
            // ControlJalvoTecIntegrationDetails
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.prmGroupBoxRootUrl);
            this.Controls.Add(this.prmGroupBoxModes);
            this.Name = "ControlJalvoTecIntegrationDetails";
            this.Size = new Size(543, 362);
            this.prmGroupBoxModes.ResumeLayout(false);
            this.prmGroupBoxModes.PerformLayout();
            ((ISupportInitialize)this.prmTextBoxTestUrl).EndInit();
            ((ISupportInitialize)this.prmTextBoxDevUrl).EndInit();
            ((ISupportInitialize)this.prmTextBoxProdUrl).EndInit();
            this.prmGroupBoxRootUrl.ResumeLayout(false);
            this.prmGroupBoxRootUrl.PerformLayout();
            ((ISupportInitialize)this.prmTextBoxFacilityPortal).EndInit();
            ((ISupportInitialize)this.prmTextBoxEndpointAttestation).EndInit();
            ((ISupportInitialize)this.prmTextBoxDemographicsAttestation).EndInit();
            this.ResumeLayout(false);
        }
    }
}
