using System;
using System.Collections.Generic;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC
{
    partial class ControlProcedureDiagnosisMappingAxis
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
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
            this.controlProcedureDiagnosisMapping1 = new cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.ControlProcedureDiagnosisMapping();
            this.prmGroupBoxDisplayOptions = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.prmCheckBoxDefaultToProcPanel = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.prmRadioButtonDiagVsProcPanel = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.prmRadioButtonProcPanelVsDiag = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.prmRadioButtonCPTVsDiag = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.prmRadioButtonDiagVsCPT = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.prmGroupBoxDisplayOptions.SuspendLayout();
            this.SuspendLayout();
            // 
            // controlProcedureDiagnosisMapping1
            // 
            this.controlProcedureDiagnosisMapping1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.controlProcedureDiagnosisMapping1.Location = new System.Drawing.Point(8, 8);
            this.controlProcedureDiagnosisMapping1.Name = "controlProcedureDiagnosisMapping1";
            this.controlProcedureDiagnosisMapping1.Size = new System.Drawing.Size(574, 167);
            this.controlProcedureDiagnosisMapping1.TabIndex = 1;
            this.controlProcedureDiagnosisMapping1.ModifiedChanged += new EventHandler(this.controlProcedureDiagnosisMapping1_ModifiedChanged);
            // 
            // prmGroupBoxDisplayOptions
            // 
            this.prmGroupBoxDisplayOptions.Controls.Add(this.prmCheckBoxDefaultToProcPanel);
            this.prmGroupBoxDisplayOptions.Controls.Add(this.prmRadioButtonDiagVsProcPanel);
            this.prmGroupBoxDisplayOptions.Controls.Add(this.prmRadioButtonProcPanelVsDiag);
            this.prmGroupBoxDisplayOptions.Controls.Add(this.prmRadioButtonCPTVsDiag);
            this.prmGroupBoxDisplayOptions.Controls.Add(this.prmRadioButtonDiagVsCPT);
            this.prmGroupBoxDisplayOptions.Location = new System.Drawing.Point(8, 181);
            this.prmGroupBoxDisplayOptions.Name = "prmGroupBoxDisplayOptions";
            this.prmGroupBoxDisplayOptions.Size = new System.Drawing.Size(574, 104);
            this.prmGroupBoxDisplayOptions.TabIndex = 0;
            this.prmGroupBoxDisplayOptions.TabStop = false;
            this.prmGroupBoxDisplayOptions.Text = "Display Options";
            this.prmGroupBoxDisplayOptions.ToolTipText = "Show respective code descriptions";
            // 
            // prmCheckBoxDefaultToProcPanel
            // 
            this.prmCheckBoxDefaultToProcPanel.AutoSize = true;
            this.prmCheckBoxDefaultToProcPanel.ColumnName = null;
            this.prmCheckBoxDefaultToProcPanel.ControlContextKey = null;
            this.prmCheckBoxDefaultToProcPanel.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.prmCheckBoxDefaultToProcPanel.Location = new System.Drawing.Point(305, 78);
            this.prmCheckBoxDefaultToProcPanel.Name = "prmCheckBoxDefaultToProcPanel";
            this.prmCheckBoxDefaultToProcPanel.Size = new System.Drawing.Size(264, 17);
            this.prmCheckBoxDefaultToProcPanel.TabIndex = 6;
            this.prmCheckBoxDefaultToProcPanel.Text = "Always Show Procedure Panel Mapping by default";
            this.prmCheckBoxDefaultToProcPanel.UseVisualStyleBackColor = true;
            this.prmCheckBoxDefaultToProcPanel.CheckedChanged += new System.EventHandler(this.prmCheckBoxDisplayProcPanel_CheckedChanged);
            // 
            // prmRadioButtonDiagVsProcPanel
            // 
            this.prmRadioButtonDiagVsProcPanel.AutoSize = true;
            this.prmRadioButtonDiagVsProcPanel.AutoUseParentDataObject = false;
            this.prmRadioButtonDiagVsProcPanel.ColumnName = null;
            this.prmRadioButtonDiagVsProcPanel.ColumnValue = null;
            this.prmRadioButtonDiagVsProcPanel.ControlContextKey = null;
            this.prmRadioButtonDiagVsProcPanel.Location = new System.Drawing.Point(10, 59);
            this.prmRadioButtonDiagVsProcPanel.Name = "prmRadioButtonDiagVsProcPanel";
            this.prmRadioButtonDiagVsProcPanel.Size = new System.Drawing.Size(271, 18);
            this.prmRadioButtonDiagVsProcPanel.TabIndex = 5;
            this.prmRadioButtonDiagVsProcPanel.TabStop = true;
            this.prmRadioButtonDiagVsProcPanel.Text = "Show Diagnosis Code Mapped to Procedure Panel";
            this.prmRadioButtonDiagVsProcPanel.UseVisualStyleBackColor = true;
            this.prmRadioButtonDiagVsProcPanel.CheckedChanged += new System.EventHandler(this.prmRadioButtonDiagVsProcPanel_CheckedChanged);
            // 
            // prmRadioButtonProcPanelVsDiag
            // 
            this.prmRadioButtonProcPanelVsDiag.AutoSize = true;
            this.prmRadioButtonProcPanelVsDiag.AutoUseParentDataObject = false;
            this.prmRadioButtonProcPanelVsDiag.ColumnName = null;
            this.prmRadioButtonProcPanelVsDiag.ColumnValue = null;
            this.prmRadioButtonProcPanelVsDiag.ControlContextKey = null;
            this.prmRadioButtonProcPanelVsDiag.Location = new System.Drawing.Point(10, 77);
            this.prmRadioButtonProcPanelVsDiag.Name = "prmRadioButtonProcPanelVsDiag";
            this.prmRadioButtonProcPanelVsDiag.Size = new System.Drawing.Size(271, 18);
            this.prmRadioButtonProcPanelVsDiag.TabIndex = 4;
            this.prmRadioButtonProcPanelVsDiag.TabStop = true;
            this.prmRadioButtonProcPanelVsDiag.Text = "Show Procedure Panel Mapped to Diagnosis Code";
            this.prmRadioButtonProcPanelVsDiag.UseVisualStyleBackColor = true;
            this.prmRadioButtonProcPanelVsDiag.CheckedChanged += new System.EventHandler(this.prmRadioButtonProcPanelVsDiag_CheckedChanged);
            // 
            // prmRadioButtonCPTVsDiag
            // 
            this.prmRadioButtonCPTVsDiag.AutoUseParentDataObject = false;
            this.prmRadioButtonCPTVsDiag.ColumnName = null;
            this.prmRadioButtonCPTVsDiag.ColumnValue = null;
            this.prmRadioButtonCPTVsDiag.ControlContextKey = null;
            this.prmRadioButtonCPTVsDiag.Location = new System.Drawing.Point(10, 41);
            this.prmRadioButtonCPTVsDiag.Name = "prmRadioButtonCPTVsDiag";
            this.prmRadioButtonCPTVsDiag.Size = new System.Drawing.Size(324, 18);
            this.prmRadioButtonCPTVsDiag.TabIndex = 1;
            this.prmRadioButtonCPTVsDiag.Text = "Show Procedure Code Mapped to Diagnosis Code";
            this.prmRadioButtonCPTVsDiag.CheckedChanged += new System.EventHandler(this.prmRadioButtonCPTVsDiag_CheckedChanged);
            // 
            // prmRadioButtonDiagVsCPT
            // 
            this.prmRadioButtonDiagVsCPT.AutoUseParentDataObject = false;
            this.prmRadioButtonDiagVsCPT.ColumnName = null;
            this.prmRadioButtonDiagVsCPT.ColumnValue = null;
            this.prmRadioButtonDiagVsCPT.ControlContextKey = null;
            this.prmRadioButtonDiagVsCPT.Location = new System.Drawing.Point(10, 17);
            this.prmRadioButtonDiagVsCPT.Name = "prmRadioButtonDiagVsCPT";
            this.prmRadioButtonDiagVsCPT.Size = new System.Drawing.Size(335, 24);
            this.prmRadioButtonDiagVsCPT.TabIndex = 0;
            this.prmRadioButtonDiagVsCPT.Text = "Show Diagnosis Code Mapped to Procedure Code";
            this.prmRadioButtonDiagVsCPT.CheckedChanged += new System.EventHandler(this.prmRadioButtonDiagVsCPT_CheckedChanged);
            // 
            // ControlProcedureDiagnosisMappingAxis
            // 
            this.AutoScroll = true;
            this.Controls.Add(this.prmGroupBoxDisplayOptions);
            this.Controls.Add(this.controlProcedureDiagnosisMapping1);
            this.Name = "ControlProcedureDiagnosisMappingAxis";
            this.Size = new System.Drawing.Size(591, 296);
            this.prmGroupBoxDisplayOptions.ResumeLayout(false);
            this.prmGroupBoxDisplayOptions.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        #region Custom Methods
        private cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox prmGroupBoxDisplayOptions;
        private ControlProcedureDiagnosisMapping controlProcedureDiagnosisMapping1;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox prmCheckBoxDefaultToProcPanel;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton prmRadioButtonDiagVsProcPanel;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton prmRadioButtonProcPanelVsDiag;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton prmRadioButtonCPTVsDiag;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton prmRadioButtonDiagVsCPT;
        private SheetDataView lastOption;
        bool bInitDone;

        private const string PROCEDUREPANEL_WARN_MSG = "An inconsistent data value was detected.\nThe Procedure Panel view cannot be displayed until the error is corrected!";
        private const string INCONSISTENTDATA_CAPTION = "Inconsistent Data";     

        private void InitOptions(List<string> procPanelItems)
        {
            if (bInitDone)
            {
                prmCheckBoxDefaultToProcPanel.Enabled = procPanelItems != null && procPanelItems.Count > 0;
                prmCheckBoxDefaultToProcPanel.Checked = PrmApplication.ApplicationContext.CurrentUser.GetSetting<bool>(SettingType.FNC, "ProcPanelDefault", false);
                prmRadioButtonDiagVsCPT.Checked = true;
                prmRadioButtonCPTVsDiag.Checked = PrmApplication.ApplicationContext.CurrentUser.GetSetting<bool>(SettingType.FNC, "CPTVsDiag", false);

                if (prmRadioButtonDiagVsProcPanel.Enabled = procPanelItems!=null && procPanelItems.Count > 0)
                {
                    prmRadioButtonDiagVsProcPanel.Checked = PrmApplication.ApplicationContext.CurrentUser.GetSetting<bool>(SettingType.FNC, "DiagVsProcPanel", false);
                }
                else
                {
                    PrmApplication.ApplicationContext.CurrentUser.SetSetting(SettingType.FNC, "DiagVsProcPanel",false, false);
                }
                if (prmRadioButtonProcPanelVsDiag.Enabled = procPanelItems != null && procPanelItems.Count > 0)
                {
                    prmRadioButtonProcPanelVsDiag.Checked = PrmApplication.ApplicationContext.CurrentUser.GetSetting<bool>(SettingType.FNC, "ProcPanelVsDiag", false);
                }
                else
                {
                    PrmApplication.ApplicationContext.CurrentUser.SetSetting(SettingType.FNC, "ProcPanelVsDiag", false, false);
                }
                
                // Very first time, both are false, the option to default to procedure panel, then activate it.
                if (procPanelItems != null && procPanelItems.Count > 0 && !prmRadioButtonProcPanelVsDiag.Checked && !prmRadioButtonDiagVsProcPanel.Checked)
                {
                    if (prmCheckBoxDefaultToProcPanel.Checked)
                    {
                        prmRadioButtonDiagVsProcPanel.Checked = true;
                        PrmApplication.ApplicationContext.CurrentUser.SetSetting(SettingType.FNC, "DiagVsProcPanel", true, false);
                    }
                }

                //Hide procpanel if not applicable
                if (procPanelItems == null || procPanelItems.Count == 0)
                {
                    prmRadioButtonDiagVsProcPanel.Visible = false;
                    prmRadioButtonProcPanelVsDiag.Visible = false;
                    prmCheckBoxDefaultToProcPanel.Visible = false;
                }

                if (!prmRadioButtonDiagVsCPT.Checked && !prmRadioButtonCPTVsDiag.Checked && !prmRadioButtonDiagVsProcPanel.Checked && !prmRadioButtonProcPanelVsDiag.Checked)
                {
                    prmRadioButtonDiagVsCPT.Checked = true;
                }
            }
        }

        private void SetToPreviousOption()
        {
            switch (lastOption)
            {
                case SheetDataView.DIAGVSCPT:
                    this.prmRadioButtonDiagVsCPT.Checked = true;
                    break;
                case SheetDataView.CPTVSDIAG:
                    this.prmRadioButtonCPTVsDiag.Checked = true;
                    break;
                case SheetDataView.DIAGVSPROCPANEL:
                    this.prmRadioButtonDiagVsProcPanel.Checked = true;
                    break;
                case SheetDataView.PROCPANELVSDIAG:
                    this.prmRadioButtonProcPanelVsDiag.Checked = true;
                    break;
            }
        }

        public bool Init(IVisitNote visitNote, bool sp, List<string> procPanelItems)
        {
            bool retVal = false;
            retVal = controlProcedureDiagnosisMapping1.Init(visitNote, sp, procPanelItems);
           
            if (retVal)
            {
                bInitDone = true;
                InitOptions(procPanelItems);
            }
            else
            {
                prmGroupBoxDisplayOptions.Enabled = false;
            }
            return retVal;
        }

        public bool Init(Superbill superbill, bool sp, List<string> procPanelItems)
        {
            bool retVal = false;
            retVal = controlProcedureDiagnosisMapping1.Init(superbill, sp, procPanelItems);
           
            if (retVal)
            {
                bInitDone = true;
                InitOptions(procPanelItems);
            }
            else
            {
                prmGroupBoxDisplayOptions.Enabled = false;
            }
            return retVal;
        }

        public bool Init(IVisitNote visitNote, bool sp, VisitProcedure visitProcedure, List<string> procPanelItems)
        {
            bool retVal = false;
            retVal = controlProcedureDiagnosisMapping1.Init(visitNote, sp, visitProcedure);
            
            if (retVal)
            {
                bInitDone = true;
                InitOptions(procPanelItems);
            }
            else
            {
                prmGroupBoxDisplayOptions.Enabled = false;
            }
            return retVal;
        }

        public void SaveMapping()
        {
            controlProcedureDiagnosisMapping1.SaveMapping();
        }
        public void SaveMappingSPSO()
        {
            controlProcedureDiagnosisMapping1.SaveMappingSPSO();
        }
        public event EventHandler ModifiedChanged;

        protected virtual void OnModifiedChanged()
        {
            EventHandler handler = this.ModifiedChanged;
            if (handler != null)
                handler(this, EventArgs.Empty);
        }

        private void SpreadCptIcd9Mapping_EditModeOn(object sender, EventArgs e)
        {
            this.OnModifiedChanged();
        }

        private void prmRadioButtonDiagVsCPT_CheckedChanged(object sender, EventArgs e)
        {
            if (this.prmRadioButtonDiagVsCPT.Checked)
            {
                this.controlProcedureDiagnosisMapping1.SetView = 0;
                lastOption = SheetDataView.DIAGVSCPT;
            }
            PrmApplication.ApplicationContext.CurrentUser.SetSetting(SettingType.FNC,"DiagVsCPT", this.prmRadioButtonDiagVsCPT.Checked, false);
        }

        private void prmRadioButtonCPTVsDiag_CheckedChanged(object sender, EventArgs e)
        {
            PrmApplication.ApplicationContext.CurrentUser.SetSetting(SettingType.FNC, "CPTVsDiag", this.prmRadioButtonCPTVsDiag.Checked, false);
            if (this.prmRadioButtonCPTVsDiag.Checked)
            {
                this.controlProcedureDiagnosisMapping1.SetView = 1;
                lastOption = SheetDataView.CPTVSDIAG;
            }
        }

        private void prmRadioButtonDiagVsProcPanel_CheckedChanged(object sender, EventArgs e)
        {
            if (this.prmRadioButtonDiagVsProcPanel.Checked)
            {
                this.controlProcedureDiagnosisMapping1.SetView = 2;
                lastOption = SheetDataView.DIAGVSPROCPANEL;
            }
            PrmApplication.ApplicationContext.CurrentUser.SetSetting(SettingType.FNC, "DiagVsProcPanel", this.prmRadioButtonDiagVsProcPanel.Checked, false);
        }

        private void prmRadioButtonProcPanelVsDiag_CheckedChanged(object sender, EventArgs e)
        {
            if (this.prmRadioButtonProcPanelVsDiag.Checked)
            {
                this.controlProcedureDiagnosisMapping1.SetView = 3;
                lastOption = SheetDataView.PROCPANELVSDIAG;
            }
            PrmApplication.ApplicationContext.CurrentUser.SetSetting(SettingType.FNC, "ProcPanelVsDiag", this.prmRadioButtonProcPanelVsDiag.Checked, false);
        }

        private void prmCheckBoxDisplayProcPanel_CheckedChanged(object sender, EventArgs e)
        {
            PrmApplication.ApplicationContext.CurrentUser.SetSetting(SettingType.FNC, "ProcPanelDefault", this.prmCheckBoxDefaultToProcPanel.Checked, false);
        }

        private void controlProcedureDiagnosisMapping1_ModifiedChanged(object sender, EventArgs e)
        {
            this.OnModifiedChanged();
        }

        public bool ValidateData
        {
            get
            {
                return controlProcedureDiagnosisMapping1.ValidateData;
            }
        }

        #endregion
    }
}
