/*
 * Shows two check boxes that set patient portal permissions: whether patients may update their
 * demographics and, depending on that, their photo. The constructor stores the starting values in
 * fields, and LoadData copies them onto the boxes. After that the getters read the boxes
 * themselves. The demographics box's change handler turns the photo box on only while demographics
 * is checked.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    public class ControlPatientPortalDemographics : PrmDOUserControl
    {
        #region Constructor and Destructor
        /// <summary>
        /// Constructor
        /// </summary>
        public ControlPatientPortalDemographics()
        {
            // Both flags stay false here, so LoadData will clear both boxes.
            InitializeComponent();
        }
        /// <summary>
        /// Constructor
        /// </summary>
        public ControlPatientPortalDemographics(Boolean allowPatientsToUpdateDemographics, Boolean allowPatientsToUpdatePhoto)
        {
            InitializeComponent();

            // These are only stored; the boxes change when LoadData runs.
            _allowPatientsToUpdateDemographics = allowPatientsToUpdateDemographics;
            _allowPatientsToUpdatePhoto = allowPatientsToUpdatePhoto;
        }
        #endregion
        #region Overridden Functions
        /// <summary>
        /// Also decides whether the photo box starts enabled.
        /// </summary>
        private Boolean _allowPatientsToUpdateDemographics;
        private Boolean _allowPatientsToUpdatePhoto;
        /// <summary>
        /// This function is calledby the malligner to bind data object column value to the control.
        /// </summary>
        /// <param name="dataObject">PrmDataObject</param>
        /// <returns>None</returns>
        public override void InitDOControl(PrmDataObject dataObject)
        {
            // Initializes data object and its value
            base.InitDOControl(dataObject);
        }

        /// <summary>
        /// This function is called to load data to the control
        /// </summary>
        /// <paramname="None"></param>
        /// <returns>None</returns>
        public override void LoadData()
        {
            // Calls the base class's LoadData.
            base.LoadData();

            prmCheckBoxUpdateDemographics.Checked = _allowPatientsToUpdateDemographics;
            prmCheckBoxUpdatePhoto.Checked = _allowPatientsToUpdatePhoto;
            // Set directly, because a Checked value that doesn't change raises no CheckedChanged
            // to do it.
            prmCheckBoxUpdatePhoto.Enabled = _allowPatientsToUpdateDemographics;
        }
        /// <summary>
        /// Returns what the user has set now, not the constructor flag.
        /// </summary>
        public Boolean GetAllowUpdateDemographics()
        {
            return prmCheckBoxUpdateDemographics.Checked;
        }
        /// <summary>
        /// Example: demographics unchecked and photo still checked gives false.
        /// </summary>
        public Boolean GetAllowUpdateDemographicsPhoto()
        {
            // Disabling the photo box keeps its check, so the demographics box is checked too.
            return prmCheckBoxUpdatePhoto.Checked && prmCheckBoxUpdateDemographics.Checked;
        }
        /// <summary>
        /// Free managed resources, if any
        /// </summary>
        /// <paramname="disposing"></param>
        /// <returns>None</returns>
        protected override void Dispose(bool disposing)
        {
            // The group box was created with this container, so it is disposed here.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
        #endregion

        #region Designer generated code
        private System.ComponentModel.IContainer components;
        private PrmGroupBox prmFrameFindControlSelection;
        private PrmCheckBox prmCheckBoxUpdateDemographics;
        private PrmCheckBox prmCheckBoxUpdatePhoto;
        /// <summary>
        /// Puts both check boxes inside the group box and hooks up their CheckedChanged handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.prmFrameFindControlSelection = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.prmCheckBoxUpdatePhoto = new PrmCheckBox();
            this.prmCheckBoxUpdateDemographics = new PrmCheckBox();
            this.prmFrameFindControlSelection.SuspendLayout();
            this.SuspendLayout();
            // 
            // prmFrameFindControlSelection
            // 
            this.prmFrameFindControlSelection.Controls.Add(this.prmCheckBoxUpdatePhoto);
            this.prmFrameFindControlSelection.Controls.Add(this.prmCheckBoxUpdateDemographics);
            this.prmFrameFindControlSelection.Location = new System.Drawing.Point(4, 4);
            this.prmFrameFindControlSelection.Margin = new System.Windows.Forms.Padding(4);
            this.prmFrameFindControlSelection.Name = "prmFrameFindControlSelection";
            this.prmFrameFindControlSelection.Padding = new System.Windows.Forms.Padding(4);
            this.prmFrameFindControlSelection.Size = new System.Drawing.Size(455, 97);
            this.prmFrameFindControlSelection.TabIndex = 0;
            this.prmFrameFindControlSelection.TabStop = false;
            this.prmFrameFindControlSelection.Text = " Patient Demographics Selection ";
            // 
            // prmCheckBoxUpdatePhoto
            // 
            this.prmCheckBoxUpdatePhoto.AutoSize = true;
            this.prmCheckBoxUpdatePhoto.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.prmCheckBoxUpdatePhoto.Location = new System.Drawing.Point(36, 56);
            this.prmCheckBoxUpdatePhoto.Name = "prmCheckBoxUpdatePhoto";
            this.prmCheckBoxUpdatePhoto.Size = new System.Drawing.Size(176, 17);
            this.prmCheckBoxUpdatePhoto.TabIndex = 3;
            this.prmCheckBoxUpdatePhoto.Text = " Allow Patients to Update Photo";
            this.prmCheckBoxUpdatePhoto.UseVisualStyleBackColor = true;
            this.prmCheckBoxUpdatePhoto.CheckedChanged += new System.EventHandler(this.prmCheckBoxUpdatePhoto_CheckedChanged);
            // 
            // prmCheckBoxUpdateDemographics
            // 
            this.prmCheckBoxUpdateDemographics.AutoSize = true;
            this.prmCheckBoxUpdateDemographics.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.prmCheckBoxUpdateDemographics.Location = new System.Drawing.Point(36, 32);
            this.prmCheckBoxUpdateDemographics.Margin = new System.Windows.Forms.Padding(4);
            this.prmCheckBoxUpdateDemographics.Name = "prmCheckBoxUpdateDemographics";
            this.prmCheckBoxUpdateDemographics.Size = new System.Drawing.Size(216, 17);
            this.prmCheckBoxUpdateDemographics.TabIndex = 2;
            this.prmCheckBoxUpdateDemographics.Text = " Allow Patients to Update Demographics";
            this.prmCheckBoxUpdateDemographics.UseVisualStyleBackColor = true;
            this.prmCheckBoxUpdateDemographics.CheckedChanged += new System.EventHandler(this.prmCheckBoxUpdateDemographics_CheckedChanged);
            // 
            // ControlPatientPortalDemographics
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.prmFrameFindControlSelection);
            this.Name = "ControlPatientPortalDemographics";
            this.Size = new System.Drawing.Size(465, 105);
            this.prmFrameFindControlSelection.ResumeLayout(false);
            this.prmFrameFindControlSelection.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
        #region Override Functions


        #endregion

        #region Display Table columns
        #endregion
        #region Support Functions
        #endregion

        #region Foreign Keys

        #endregion

        #region Event Handlers
        #endregion

        private void prmCheckBoxUpdateDemographics_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking demographics disables the photo box but leaves its check as it was.
            this.prmCheckBoxUpdatePhoto.Enabled = this.prmCheckBoxUpdateDemographics.Checked;
        }

        /// <summary>
        /// Photo changes need nothing here; the photo getter reads the box directly.
        /// </summary>
        private void prmCheckBoxUpdatePhoto_CheckedChanged(object sender, EventArgs e)
        {

        }
    }
}
