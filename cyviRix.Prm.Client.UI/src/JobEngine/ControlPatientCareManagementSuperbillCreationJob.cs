/*
 * Lays out a job's parameter panel: a group box with five checkboxes and two radio buttons
 * indented under the CCM checkbox. Loading and saving do nothing, so this class never reads or
 * stores the selections.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.Data;

using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.Client.UI.JobEngine
{
    public class ControlPatientCareManagementSuperbillCreationJob : PrmDOUserControl
    {
        #region Variable Declaration
        private IContainer components;
        private PrmGroupBox parametersGroupBox;
        /// <summary>
        /// Both radio buttons sit in parametersGroupBox, so WinForms lets only one be checked at a
        /// time.
        /// </summary>
        private PrmRadioButton prmRadioButtonCCMStaffMinutes;
        private PrmRadioButton prmRadioButtonCCMProviderMinutes;
        private PrmCheckBox prmCheckBoxGUIDE;
        private PrmCheckBox prmCheckBoxAPCM;
        private PrmCheckBox prmCheckBoxBHI;
        private PrmCheckBox prmCheckBoxCPO;
        private PrmCheckBox prmCheckBoxCCM;
        #endregion Variable Declaration

        #region Constructor
        public ControlPatientCareManagementSuperbillCreationJob()
        {
            InitializeComponent();
        }
        #endregion
       

        #region Methods
        /// <summary>
        /// Default/No Data Load Functionality. 
        /// </summary>
        public override void LoadData()
        {

        }
        protected override void Dispose(bool disposing)
        {
            // components is disposed only when disposing is true.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// This control will never save data since it doesn't have to.
        /// </summary>
        public override bool SaveData(Boolean bBypassRequiredCheck)
        {
            // Returns true whatever bBypassRequiredCheck is.
            return true; 
        }
        #endregion

        #region Position and size of the design controls

        /// <summary>
        /// Layout is suspended while children are added and resumed once all are placed.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.parametersGroupBox = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.prmCheckBoxCCM = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.prmCheckBoxCPO = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.prmCheckBoxBHI = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.prmCheckBoxAPCM = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.prmCheckBoxGUIDE = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.prmRadioButtonCCMProviderMinutes = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.prmRadioButtonCCMStaffMinutes = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.parametersGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // parametersGroupBox
            // 
            this.parametersGroupBox.ActionStateData = null;
            this.parametersGroupBox.ActionStates = null;
            this.parametersGroupBox.Controls.Add(this.prmRadioButtonCCMStaffMinutes);
            this.parametersGroupBox.Controls.Add(this.prmRadioButtonCCMProviderMinutes);
            this.parametersGroupBox.Controls.Add(this.prmCheckBoxGUIDE);
            this.parametersGroupBox.Controls.Add(this.prmCheckBoxAPCM);
            this.parametersGroupBox.Controls.Add(this.prmCheckBoxBHI);
            this.parametersGroupBox.Controls.Add(this.prmCheckBoxCPO);
            this.parametersGroupBox.Controls.Add(this.prmCheckBoxCCM);
            this.parametersGroupBox.Location = new System.Drawing.Point(1, 1);
            this.parametersGroupBox.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.parametersGroupBox.Name = "parametersGroupBox";
            this.parametersGroupBox.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.parametersGroupBox.Size = new System.Drawing.Size(569, 201);
            this.parametersGroupBox.TabIndex = 0;
            this.parametersGroupBox.TabStop = false;
            this.parametersGroupBox.Text = "Job Parameters";
            // 
            // prmCheckBoxCCM
            // 
            this.prmCheckBoxCCM.Actions = null;
            this.prmCheckBoxCCM.ActionStateData = null;
            this.prmCheckBoxCCM.ActionStates = null;
            this.prmCheckBoxCCM.AutoSize = true;
            this.prmCheckBoxCCM.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
            this.prmCheckBoxCCM.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
            this.prmCheckBoxCCM.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.prmCheckBoxCCM.Location = new System.Drawing.Point(19, 30);
            this.prmCheckBoxCCM.Name = "prmCheckBoxCCM";
            this.prmCheckBoxCCM.Size = new System.Drawing.Size(46, 17);
            this.prmCheckBoxCCM.TabIndex = 64;
            this.prmCheckBoxCCM.Text = "CCM";
            this.prmCheckBoxCCM.UseVisualStyleBackColor = true;
            // 
            // prmCheckBoxCPO
            // 
            this.prmCheckBoxCPO.Actions = null;
            this.prmCheckBoxCPO.ActionStateData = null;
            this.prmCheckBoxCPO.ActionStates = null;
            this.prmCheckBoxCPO.AutoSize = true;
            this.prmCheckBoxCPO.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
            this.prmCheckBoxCPO.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
            this.prmCheckBoxCPO.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.prmCheckBoxCPO.Location = new System.Drawing.Point(19, 101);
            this.prmCheckBoxCPO.Name = "prmCheckBoxCPO";
            this.prmCheckBoxCPO.Size = new System.Drawing.Size(45, 17);
            this.prmCheckBoxCPO.TabIndex = 65;
            this.prmCheckBoxCPO.Text = "CPO";
            this.prmCheckBoxCPO.UseVisualStyleBackColor = true;
            // 
            // prmCheckBoxBHI
            // 
            this.prmCheckBoxBHI.Actions = null;
            this.prmCheckBoxBHI.ActionStateData = null;
            this.prmCheckBoxBHI.ActionStates = null;
            this.prmCheckBoxBHI.AutoSize = true;
            this.prmCheckBoxBHI.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
            this.prmCheckBoxBHI.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
            this.prmCheckBoxBHI.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.prmCheckBoxBHI.Location = new System.Drawing.Point(19, 124);
            this.prmCheckBoxBHI.Name = "prmCheckBoxBHI";
            this.prmCheckBoxBHI.Size = new System.Drawing.Size(41, 17);
            this.prmCheckBoxBHI.TabIndex = 66;
            this.prmCheckBoxBHI.Text = "BHI";
            this.prmCheckBoxBHI.UseVisualStyleBackColor = true;
            // 
            // prmCheckBoxAPCM
            // 
            this.prmCheckBoxAPCM.Actions = null;
            this.prmCheckBoxAPCM.ActionStateData = null;
            this.prmCheckBoxAPCM.ActionStates = null;
            this.prmCheckBoxAPCM.AutoSize = true;
            this.prmCheckBoxAPCM.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
            this.prmCheckBoxAPCM.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
            this.prmCheckBoxAPCM.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.prmCheckBoxAPCM.Location = new System.Drawing.Point(19, 147);
            this.prmCheckBoxAPCM.Name = "prmCheckBoxAPCM";
            this.prmCheckBoxAPCM.Size = new System.Drawing.Size(53, 17);
            this.prmCheckBoxAPCM.TabIndex = 67;
            this.prmCheckBoxAPCM.Text = "APCM";
            this.prmCheckBoxAPCM.UseVisualStyleBackColor = true;
            // 
            // prmCheckBoxGUIDE
            // 
            this.prmCheckBoxGUIDE.Actions = null;
            this.prmCheckBoxGUIDE.ActionStateData = null;
            this.prmCheckBoxGUIDE.ActionStates = null;
            this.prmCheckBoxGUIDE.AutoSize = true;
            this.prmCheckBoxGUIDE.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
            this.prmCheckBoxGUIDE.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
            this.prmCheckBoxGUIDE.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.prmCheckBoxGUIDE.Location = new System.Drawing.Point(19, 170);
            this.prmCheckBoxGUIDE.Name = "prmCheckBoxGUIDE";
            this.prmCheckBoxGUIDE.Size = new System.Drawing.Size(57, 17);
            this.prmCheckBoxGUIDE.TabIndex = 68;
            this.prmCheckBoxGUIDE.Text = "GUIDE";
            this.prmCheckBoxGUIDE.UseVisualStyleBackColor = true;
            // 
            // prmRadioButtonCCMProviderMinutes
            // 
            this.prmRadioButtonCCMProviderMinutes.Actions = null;
            this.prmRadioButtonCCMProviderMinutes.ActionStateData = null;
            this.prmRadioButtonCCMProviderMinutes.ActionStates = null;
            this.prmRadioButtonCCMProviderMinutes.AutoSize = true;
            this.prmRadioButtonCCMProviderMinutes.AutoUseParentDataObject = false;
            this.prmRadioButtonCCMProviderMinutes.Location = new System.Drawing.Point(45, 53);
            this.prmRadioButtonCCMProviderMinutes.Name = "prmRadioButtonCCMProviderMinutes";
            this.prmRadioButtonCCMProviderMinutes.Size = new System.Drawing.Size(166, 18);
            this.prmRadioButtonCCMProviderMinutes.TabIndex = 69;
            this.prmRadioButtonCCMProviderMinutes.TabStop = true;
            this.prmRadioButtonCCMProviderMinutes.Text = "Bill CCM as Provider Minutes";
            this.prmRadioButtonCCMProviderMinutes.UseVisualStyleBackColor = true;
            // 
            // prmRadioButtonCCMStaffMinutes
            // 
            this.prmRadioButtonCCMStaffMinutes.Actions = null;
            this.prmRadioButtonCCMStaffMinutes.ActionStateData = null;
            this.prmRadioButtonCCMStaffMinutes.ActionStates = null;
            this.prmRadioButtonCCMStaffMinutes.AutoSize = true;
            this.prmRadioButtonCCMStaffMinutes.AutoUseParentDataObject = false;
            this.prmRadioButtonCCMStaffMinutes.Location = new System.Drawing.Point(45, 77);
            this.prmRadioButtonCCMStaffMinutes.Name = "prmRadioButtonCCMStaffMinutes";
            this.prmRadioButtonCCMStaffMinutes.Size = new System.Drawing.Size(149, 18);
            this.prmRadioButtonCCMStaffMinutes.TabIndex = 70;
            this.prmRadioButtonCCMStaffMinutes.TabStop = true;
            this.prmRadioButtonCCMStaffMinutes.Text = "Bill CCM as Staff Minutes";
            this.prmRadioButtonCCMStaffMinutes.UseVisualStyleBackColor = true;
            // 
            // ControlPatientCareManagementSuperbillCreationJob
            // 
            this.Controls.Add(this.parametersGroupBox);
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "ControlPatientCareManagementSuperbillCreationJob";
            this.Size = new System.Drawing.Size(581, 213);
            this.parametersGroupBox.ResumeLayout(false);
            this.parametersGroupBox.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
