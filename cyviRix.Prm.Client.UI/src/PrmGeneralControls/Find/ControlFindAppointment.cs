/*
 * Appointment search panel that extends the generic find control with a patient picker and a
 * visit-association checkbox. On load it reads a patient Guid from the control context, which may
 * be a raw Guid or one wrapped in a ControlContextValue. If that Guid is not empty, it preloads
 * the picker with it and sets the find attributes to prepopulate. When the search is built,
 * AppendFindQualifier adds the checkbox and patient conditions before deferring to the base class.
 * The static AppendFindQualifierContext applies the same patient and visit filters straight from a
 * context, and does nothing when fromControlFindBase is true.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using Neo.Core.Qualifiers;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UtilityLibrary;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
    /// <summary>
    /// Summary description for ControlFindAppointment.
    /// </summary>
    public class ControlFindAppointment : ControlFindGeneric
    {
        #region Constructors (3)

        /// <summary>
        /// Only For Designer use
        /// </summary>
        public ControlFindAppointment()
        {
            InitializeComponent();
        }

        /// <summary>
        /// use this constructor to create (and configure) a Control
        /// </summary>
        /// <param name="findDBAccess">manages the retrieval from the
        /// database and holds the current values</param>
        public ControlFindAppointment(FindDBAccess findDBAccess)
            : base(findDBAccess)
        {
            InitializeComponent();
        }

        #endregion Constructors


        #region Methods (9)

        // Protected Methods (3)


        protected override void OnLoad(EventArgs e)
        {
            // Only a Guid or a ControlContextValue is unpacked; a value of any other type leaves
            // patientUid empty, so nothing is preloaded.
            if (ControlContext["PatientUid"] != null)
            {
                Guid patientUid = Guid.Empty;
                if (ControlContext["PatientUid"] is Guid)
                    patientUid = (Guid)ControlContext["PatientUid"];
                else if (ControlContext["PatientUid"] is ControlContextValue)
                    patientUid = (Guid)((ControlContextValue)ControlContext["PatientUid"]).Value;

                if (patientUid != Guid.Empty)
                {
                    patientFindControl.LoadData(patientUid);

                    // PrePopulate is changed only when a non-empty patient was found; otherwise it
                    // keeps whatever value it already had.
                    FindDBAccess.XmlFindAttributes.PrePopulate = ListFindTableBase.Prepopulates.All;
                }
            }
            
            // Only the presence of the key is tested, not its value, so any non-null entry
            // disables the picker.
            if (ControlContext["DisablePatientFind"] != null)
            {
                this.patientFindControl.Enabled = false;
            }

            // base.OnLoad runs last, so the preloaded picker and the PrePopulate setting are
            // already in place when the base load handling runs.
            base.OnLoad(e);
        }

        public override void LoadData()
        {
            base.LoadData();


        }

        public override void OnClear()
        {
            base.OnClear();
        }



        protected override void AppendFindQualifier(DynamicQualifier qualifier, ArrayList udfParameters)
        {
            // When checked, results are limited to AssociatedWithVisit = false; the checkbox is
            // created with Visible = false in InitializeComponent.
            if (this.checkAppointmentWithoutVisit.Checked)
            {
                qualifier.AppendCondition("AssociatedWithVisit", false);
            }

            // A PatientUid condition is appended on every search: the selected patient if there is
            // one, otherwise a fixed Guid. The search is therefore never left unfiltered by
            // patient.
            if (patientFindControl.SelectedGuid != Guid.Empty)
            {
                qualifier.AppendCondition("PatientUid", patientFindControl.SelectedGuid);
            }
            else
            {
                qualifier.AppendCondition("PatientUid", new Guid("F21543E0-02E1-4D81-BC09-1D2C0879B2C1"));
            }


            // Appointment conditions are appended before the base class adds its generic ones.
            base.AppendFindQualifier(qualifier, udfParameters);
        }


        #region Disposal

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #endregion

        #region designer code

        private System.ComponentModel.IContainer components = null;
        private PrmLabel patientLabel;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl patientFindControl;
        private PrmCheckBox checkAppointmentWithoutVisit;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.patientLabel = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.patientFindControl = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.checkAppointmentWithoutVisit = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.textExternalId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.patientFindControl)).BeginInit();
            this.SuspendLayout();
            // 
            // textName
            // 
            this.textName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.textName.Size = new System.Drawing.Size(336, 20);
            // 
            // patientLabel
            // 
            this.patientLabel.AutoSize = true;
            this.patientLabel.Location = new System.Drawing.Point(8, 103);
            this.patientLabel.Margin = new System.Windows.Forms.Padding(0);
            this.patientLabel.Name = "patientLabel";
            this.patientLabel.Size = new System.Drawing.Size(40, 13);
            this.patientLabel.TabIndex = 7;
            this.patientLabel.Text = "Patient";
            this.patientLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // patientFindControl
            // 
            this.patientFindControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.patientFindControl.BackColor = System.Drawing.SystemColors.Control;
            this.patientFindControl.ControlContextKey = "PatientUid";
            this.patientFindControl.FindTableName = "ViewFindPatient";
            this.patientFindControl.Label = this.labelName;
            this.patientFindControl.Location = new System.Drawing.Point(56, 103);
            this.patientFindControl.Name = "patientFindControl";
            this.patientFindControl.Size = new System.Drawing.Size(332, 20);
            this.patientFindControl.TabIndex = 8;
            this.patientFindControl.ToolTipText = "";
            // 
            // checkAppointmentWithoutVisit
            // 
            this.checkAppointmentWithoutVisit.Actions = null;
            this.checkAppointmentWithoutVisit.AutoSize = true;
            this.checkAppointmentWithoutVisit.ControlContextKey = "AppointmentWithoutVisit";
            this.checkAppointmentWithoutVisit.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.checkAppointmentWithoutVisit.Location = new System.Drawing.Point(12, 127);
            this.checkAppointmentWithoutVisit.Name = "checkAppointmentWithoutVisit";
            this.checkAppointmentWithoutVisit.Size = new System.Drawing.Size(276, 17);
            this.checkAppointmentWithoutVisit.TabIndex = 9;
            this.checkAppointmentWithoutVisit.Text = "Only Include Appointments not associated with a visit";
            this.checkAppointmentWithoutVisit.UseVisualStyleBackColor = true;
            this.checkAppointmentWithoutVisit.Visible = false;
            // 
            // ControlFindAppointment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.patientLabel);
            this.Controls.Add(this.patientFindControl);
            this.Controls.Add(this.checkAppointmentWithoutVisit);
            this.Name = "ControlFindAppointment";
            this.Size = new System.Drawing.Size(399, 148);
            this.Controls.SetChildIndex(this.checkAppointmentWithoutVisit, 0);
            this.Controls.SetChildIndex(this.patientFindControl, 0);
            this.Controls.SetChildIndex(this.patientLabel, 0);
            this.Controls.SetChildIndex(this.labelExternalId, 0);
            this.Controls.SetChildIndex(this.textExternalId, 0);
            this.Controls.SetChildIndex(this.labelName, 0);
            this.Controls.SetChildIndex(this.textName, 0);
            this.Controls.SetChildIndex(this.checkIncludeInactive, 0);
            this.Controls.SetChildIndex(this.checkIncludeHidden, 0);
            this.Controls.SetChildIndex(this.checkOnlyUserDefined, 0);
            this.Controls.SetChildIndex(this.checkUserDefined, 0);
            ((System.ComponentModel.ISupportInitialize)(this.textExternalId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.patientFindControl)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #endregion Methods

        /// <summary>
        /// When fromControlFindBase is true, both blocks are skipped and the qualifier is returned
        /// unchanged.
        /// </summary>
        public static void AppendFindQualifierContext(bool fromControlFindBase, ControlContext controlContext, DynamicQualifier qualifier, ArrayList udfParameters)
        {
            if (controlContext["PatientUid"] != null && !fromControlFindBase)
            {
                Guid patientUid = Guid.Empty;
                if (controlContext["PatientUid"] is Guid)
                {
                    patientUid = (Guid)controlContext["PatientUid"];
                    
                }
                else if (controlContext["PatientUid"] is ControlContextValue)
                {
                    patientUid = (Guid)((ControlContextValue)controlContext["PatientUid"]).Value;
                }

                // An empty Guid, or a context value of an unrecognised type, falls through to the
                // same fixed Guid that AppendFindQualifier uses. A patient key in the context
                // therefore always yields a PatientUid condition.
                if (patientUid != Guid.Empty)
                {
                    qualifier.AppendCondition("PatientUid", patientUid);
                }
                else
                {
                    qualifier.AppendCondition("PatientUid", new Guid("F21543E0-02E1-4D81-BC09-1D2C0879B2C1"));

                }
                   
            }
            
            if (controlContext["AssociatedWithVisit"] != null && !fromControlFindBase)
            {
                // This entry must be a ControlContextValue; its Value is appended as given.
                qualifier.AppendCondition("AssociatedWithVisit", ((ControlContextValue)controlContext["AssociatedWithVisit"]).Value);
            }
        }


    }

}
