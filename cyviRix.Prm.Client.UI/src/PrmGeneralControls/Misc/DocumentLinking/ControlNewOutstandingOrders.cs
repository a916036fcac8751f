/*
 * Builds a new outstanding order as either a procedure history entry or a provider relationship,
 * and swaps the matching sub-control in the bottom panel as the radio buttons change.
 * InitDOControl binds the procedure control to the patient and the referral control to a fresh
 * relationship, and keeps the patient data object for later rebuilds. SaveData relies on that
 * state: if InitDOControl never ran, relation is null and SaveData returns true without saving.
 * After a save, NewUid reports the uid that the active choice produced.
 */
using System;
using System.Data;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit;
using cyviRix.Prm.Client.UI.PrmGeneralControls.FNC;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.DocumentLinking
{
	/// <summary>
	/// Screen for creating a new outstanding order. The radio buttons choose between a procedure
	/// history entry (the default) and a provider relationship, and each shows and enables only its
	/// own sub-control.
	/// </summary>
	[System.ComponentModel.DesignTimeVisible( false )]
	public class ControlNewOutstandingOrders : PrmDOUserControl
	{
        /// <summary>
        /// Bound to the referral control. Replaced by a new instance whenever a procedure save
        /// fails after this one was deleted.
        /// </summary>
        protected PatientProviderRelationship relation;
        /// <summary>
        /// Kept so SaveData can build a replacement relationship in the same context and for the
        /// same patient.
        /// </summary>
        private PrmDataObject patientDataObject;
        private System.ComponentModel.IContainer components;

        #region Controls
        private PrmPanel panelTop;
        private PrmLabel labelNew;
        private PrmRadioButton radioPatientReferral;
        private PrmRadioButton radioPatientProcedure;
        private PrmPanel panelBottom;
        private ControlPatientOutboundReferral controlPatientOutboundReferral;
        private ControlCreatePatientProcedure controlCreatePatientProcedure;        
        #endregion Controls

        public ControlNewOutstandingOrders( )
		{
			InitializeComponent( );
		}

		public override void InitDOControl(PrmDataObject dataObject)
		{
            Patient patient = dataObject.EO as Patient;
            patientDataObject = dataObject;

            // A relationship is always created so the referral control has an object to bind to. A
            // data object whose EO is not a Patient makes the next line throw.
            relation = new PatientProviderRelationshipFactory(dataObject.Context).CreateObject();
            // The uid is assigned before relation.Patient is read on the next line.
            relation.PatientUid = patient.PersonUid;

            controlPatientOutboundReferral.SetPatient(relation.Patient);
            controlPatientOutboundReferral.InitDOControl(new PrmDataObject(relation));
            controlCreatePatientProcedure.InitDOControl(new PrmDataObject(patient));
		}

        public override void LoadData()
        {
            base.LoadData();
        }
        
        /// <summary>
        /// Only the procedure choice saves here. The unused relationship is marked deleted first so
        /// it is not kept with the procedure; if that save fails a new relationship is bound to the
        /// referral control again. With the referral choice this returns true without
        /// saving anything itself.
        /// </summary>
        public override bool SaveData(bool bBypassRequiredCheck)
        {
            // The check tests that the referral radio is not checked, rather than that the
            // procedure radio is checked; with only two radios in the group these agree.
            if (radioPatientReferral.Checked == false && relation != null)
            {
                relation.Delete();               
                if (controlCreatePatientProcedure.SaveData(bBypassRequiredCheck))
                    return true;
                relation = new PatientProviderRelationshipFactory(patientDataObject.Context).CreateObject();
                relation.PatientUid = (patientDataObject.EO as Patient).PersonUid;
                controlPatientOutboundReferral.SetPatient(relation.Patient);
                controlPatientOutboundReferral.InitDOControl(new PrmDataObject(relation));
                // The deleted relationship is not restored. The new instance takes its place both
                // in the field and in the referral control.
                return false;
            }
            return true;
        }

        /// <summary>
        /// Switching choices fires both CheckedChanged handlers, one for the radio that turns on
        /// and one for the radio that turns off, so one sub-control is shown while the other is
        /// hidden and disabled.
        /// </summary>
        private void radioPatientProcedure_CheckedChanged(object sender, EventArgs e)
        {
            controlCreatePatientProcedure.Visible = radioPatientProcedure.Checked;
            controlCreatePatientProcedure.Enabled = radioPatientProcedure.Checked; 
        }

        private void radioPatientReferral_CheckedChanged(object sender, EventArgs e)
        {
            controlPatientOutboundReferral.Visible = radioPatientReferral.Checked;
            controlPatientOutboundReferral.Enabled = radioPatientReferral.Checked; 
        }

        public System.Guid NewUid
        {
            get 
            {
                // Enabled follows radioPatientProcedure through its CheckedChanged handler, so it
                // decides which new uid is reported. Guid.Empty is returned when neither applies,
                // such as after SaveData has deleted the relation.
                if (controlCreatePatientProcedure.Enabled)
                    return controlCreatePatientProcedure.PatientProcedureHistoryUid;
                             
                // A relation that SaveData deleted reports Deleted here, so its uid is never
                // returned.
                if (relation != null && relation.RowState != DataRowState.Deleted && relation.RowState != DataRowState.Detached)
                    return relation.PatientProviderRelationshipUid;
                
                return Guid.Empty;                
            }
        }
        protected override void Dispose( bool disposing )
		{
			// Panels created with the components container are disposed along with it. The base
			// class disposes the child controls.
			if( disposing && components != null )
			{
				components.Dispose( );
			}
			base.Dispose( disposing );
		}

        #region Designer
        /// <summary>
        /// radioPatientProcedure is checked before its handler is attached, so no handler runs at
        /// load. The starting state therefore comes from Visible = false on the referral control
        /// and the default visibility of the procedure control.
        /// </summary>
        private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.panelTop = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
            this.labelNew = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.radioPatientReferral = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.radioPatientProcedure = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.panelBottom = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
            this.controlPatientOutboundReferral = new cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.ControlPatientOutboundReferral();
            this.controlCreatePatientProcedure = new cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.ControlCreatePatientProcedure();
            this.panelTop.SuspendLayout();
            this.panelBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.labelNew);
            this.panelTop.Controls.Add(this.radioPatientReferral);
            this.panelTop.Controls.Add(this.radioPatientProcedure);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(876, 34);
            this.panelTop.TabIndex = 1;
            // 
            // labelNew
            // 
            this.labelNew.AutoSize = true;
            this.labelNew.Location = new System.Drawing.Point(11, 9);
            this.labelNew.Name = "labelNew";
            this.labelNew.Size = new System.Drawing.Size(79, 17);
            this.labelNew.TabIndex = 3;
            this.labelNew.Text = "Create new";
            this.labelNew.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // radioPatientReferral
            // 
            this.radioPatientReferral.AutoSize = true;
            this.radioPatientReferral.AutoUseParentDataObject = false;
            this.radioPatientReferral.Location = new System.Drawing.Point(334, 8);
            this.radioPatientReferral.Name = "radioPatientReferral";
            this.radioPatientReferral.Size = new System.Drawing.Size(188, 22);
            this.radioPatientReferral.TabIndex = 2;
            this.radioPatientReferral.Text = "Patient Provider Relationship";
            this.radioPatientReferral.UseVisualStyleBackColor = true;
            this.radioPatientReferral.CheckedChanged += new System.EventHandler(this.radioPatientReferral_CheckedChanged);
            // 
            // radioPatientProcedure
            // 
            this.radioPatientProcedure.AutoSize = true;
            this.radioPatientProcedure.AutoUseParentDataObject = false;
            this.radioPatientProcedure.Checked = true;
            this.radioPatientProcedure.Location = new System.Drawing.Point(130, 8);
            this.radioPatientProcedure.Name = "radioPatientProcedure";
            this.radioPatientProcedure.Size = new System.Drawing.Size(194, 22);
            this.radioPatientProcedure.TabIndex = 1;
            this.radioPatientProcedure.TabStop = true;
            this.radioPatientProcedure.Text = "Patient Procedure History";
            this.radioPatientProcedure.UseVisualStyleBackColor = true;
            this.radioPatientProcedure.CheckedChanged += new System.EventHandler(this.radioPatientProcedure_CheckedChanged);
            // 
            // panelBottom
            // 
            this.panelBottom.Controls.Add(this.controlPatientOutboundReferral);
            this.panelBottom.Controls.Add(this.controlCreatePatientProcedure);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBottom.Location = new System.Drawing.Point(0, 34);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(876, 542);
            this.panelBottom.TabIndex = 2;
            // 
            // controlPatientOutboundReferral
            // 
            this.controlPatientOutboundReferral.AutoSize = true;
            this.controlPatientOutboundReferral.CurrentCareTypeActiveFrom = new System.DateTime(2010, 1, 1, 0, 0, 0, 0);
            this.controlPatientOutboundReferral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.controlPatientOutboundReferral.Location = new System.Drawing.Point(0, 0);
            this.controlPatientOutboundReferral.Name = "controlPatientOutboundReferral";
            this.controlPatientOutboundReferral.Size = new System.Drawing.Size(876, 542);
            this.controlPatientOutboundReferral.TabIndex = 0;
            this.controlPatientOutboundReferral.Visible = false;
            // 
            // controlCreatePatientProcedure
            // 
            this.controlCreatePatientProcedure.AutoSize = true;
            this.controlCreatePatientProcedure.Dock = System.Windows.Forms.DockStyle.Fill;
            this.controlCreatePatientProcedure.Location = new System.Drawing.Point(0, 0);
            this.controlCreatePatientProcedure.Name = "controlCreatePatientProcedure";
            this.controlCreatePatientProcedure.Size = new System.Drawing.Size(876, 542);
            this.controlCreatePatientProcedure.TabIndex = 3;
            // 
            // ControlNewOutstandingOrders
            // 
            this.Controls.Add(this.panelBottom);
            this.Controls.Add(this.panelTop);
            this.Name = "ControlNewOutstandingOrders";
            this.Size = new System.Drawing.Size(876, 576);
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            this.panelBottom.ResumeLayout(false);
            this.panelBottom.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion Designer        
	}
}
