using System;
using System.Drawing;
using System.Windows.Forms;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.BaseControls.Find;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Filters
{
	partial class ControlPatientOutboundReferralFilter
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;


		#region Component Designer generated code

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
			this.patientLabel = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.patientFindControl = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
			this.referToProviderLabel = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.referToProviderFindControl = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
			this.referToSiteLabel = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.referToSiteFindControl = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
			this.referredByLabel = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.referredByFindControl = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
			this.roleLabel = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.referToRoleFindControl = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
			this.referToSpecialtyLabel = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.referToSpecialtyFindControl = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
			this.medicalServicesProviderFindControl = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
			this.mspLabel = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.statusFindControl = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
			this.appointmentTimespan = new cyviRix.Prm.Client.UI.BaseControls.Find.ControlTimespan();
			this.visitTimespan = new cyviRix.Prm.Client.UI.BaseControls.Find.ControlTimespan();
			this.createdTimespan = new cyviRix.Prm.Client.UI.BaseControls.Find.ControlTimespan();
			this.ownerLabel = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.ownerFindControl = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
			((System.ComponentModel.ISupportInitialize)(this.textMaxRows)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.patientFindControl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.referToProviderFindControl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.referToSiteFindControl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.referredByFindControl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.referToRoleFindControl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.referToSpecialtyFindControl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.medicalServicesProviderFindControl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.statusFindControl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ownerFindControl)).BeginInit();
			this.SuspendLayout();
			// 
			// textMaxRows
			// 
			this.textMaxRows.Location = new System.Drawing.Point(755, 208);
			this.textMaxRows.Margin = new System.Windows.Forms.Padding(2);
			this.textMaxRows.Size = new System.Drawing.Size(52, 22);
			// 
			// labelMaxRows
			// 
			this.labelMaxRows.Location = new System.Drawing.Point(468, 208);
			this.labelMaxRows.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			// 
			// patientLabel
			// 
			this.patientLabel.AutoSize = true;
			this.patientLabel.Location = new System.Drawing.Point(4, 9);
			this.patientLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.patientLabel.Name = "patientLabel";
			this.patientLabel.Size = new System.Drawing.Size(69, 17);
			this.patientLabel.TabIndex = 438;
			this.patientLabel.Text = "Patient(s)";
			this.patientLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// patientFindControl
			// 
			this.patientFindControl.BackColor = System.Drawing.Color.White;
			this.patientFindControl.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.patientFindControl.ColumnName = "PatientUid";
			this.patientFindControl.ControlContextKey = "PatientUid";
			this.patientFindControl.FindTableName = "ViewFindPatient";
			this.patientFindControl.Location = new System.Drawing.Point(180, 4);
			this.patientFindControl.Margin = new System.Windows.Forms.Padding(2);
			this.patientFindControl.MultiSelect = true;
			this.patientFindControl.Name = "patientFindControl";
			this.patientFindControl.Size = new System.Drawing.Size(244, 28);
			this.patientFindControl.TabIndex = 439;
			this.patientFindControl.ToolTipText = "";
			this.patientFindControl.SelectionChanged += new System.EventHandler(this.patientFindControl_SelectionChanged);
			// 
			// referToProviderLabel
			// 
			this.referToProviderLabel.AutoSize = true;
			this.referToProviderLabel.Location = new System.Drawing.Point(4, 45);
			this.referToProviderLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.referToProviderLabel.Name = "referToProviderLabel";
			this.referToProviderLabel.Size = new System.Drawing.Size(61, 17);
			this.referToProviderLabel.TabIndex = 440;
			this.referToProviderLabel.Text = "Provider";
			this.referToProviderLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// referToProviderFindControl
			// 
			this.referToProviderFindControl.BackColor = System.Drawing.Color.White;
			this.referToProviderFindControl.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.referToProviderFindControl.ColumnName = "ProviderUid";
			this.referToProviderFindControl.ControlContextKey = "ProviderUid";
			this.referToProviderFindControl.FindTableName = "ViewProvider";
			this.referToProviderFindControl.Location = new System.Drawing.Point(180, 40);
			this.referToProviderFindControl.Margin = new System.Windows.Forms.Padding(2);
			this.referToProviderFindControl.Name = "referToProviderFindControl";
			this.referToProviderFindControl.Size = new System.Drawing.Size(244, 28);
			this.referToProviderFindControl.TabIndex = 441;
			this.referToProviderFindControl.ToolTipText = "";
			// 
			// referToSiteLabel
			// 
			this.referToSiteLabel.AutoSize = true;
			this.referToSiteLabel.Location = new System.Drawing.Point(4, 115);
			this.referToSiteLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.referToSiteLabel.Name = "referToSiteLabel";
			this.referToSiteLabel.Size = new System.Drawing.Size(83, 17);
			this.referToSiteLabel.TabIndex = 442;
			this.referToSiteLabel.Text = "Service Site";
			this.referToSiteLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// referToSiteFindControl
			// 
			this.referToSiteFindControl.BackColor = System.Drawing.Color.White;
			this.referToSiteFindControl.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.referToSiteFindControl.ColumnName = "ServiceSiteUid";
			this.referToSiteFindControl.ControlContextKey = "ServiceSiteUid";
			this.referToSiteFindControl.FindTableName = "ListServiceSite";
			this.referToSiteFindControl.Location = new System.Drawing.Point(180, 110);
			this.referToSiteFindControl.Margin = new System.Windows.Forms.Padding(2);
			this.referToSiteFindControl.Name = "referToSiteFindControl";
			this.referToSiteFindControl.Size = new System.Drawing.Size(244, 28);
			this.referToSiteFindControl.TabIndex = 443;
			this.referToSiteFindControl.ToolTipText = "";
			// 
			// referredByLabel
			// 
			this.referredByLabel.AutoSize = true;
			this.referredByLabel.Location = new System.Drawing.Point(438, 80);
			this.referredByLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.referredByLabel.Name = "referredByLabel";
			this.referredByLabel.Size = new System.Drawing.Size(137, 17);
			this.referredByLabel.TabIndex = 446;
			this.referredByLabel.Text = "Requesting Provider";
			this.referredByLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// referredByFindControl
			// 
			this.referredByFindControl.BackColor = System.Drawing.Color.White;
			this.referredByFindControl.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.referredByFindControl.ColumnName = "ReferredByProviderUid";
			this.referredByFindControl.ControlContextKey = "ReferredByProviderUid";
			this.referredByFindControl.FindTableName = "ViewProvider";
			this.referredByFindControl.Location = new System.Drawing.Point(580, 75);
			this.referredByFindControl.Name = "referredByFindControl";
			this.referredByFindControl.Size = new System.Drawing.Size(244, 29);
			this.referredByFindControl.TabIndex = 447;
			this.referredByFindControl.ToolTipText = "";
			// 
			// roleLabel
			// 
			this.roleLabel.AutoSize = true;
			this.roleLabel.Location = new System.Drawing.Point(438, 9);
			this.roleLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.roleLabel.Name = "roleLabel";
			this.roleLabel.Size = new System.Drawing.Size(111, 17);
			this.roleLabel.TabIndex = 452;
			this.roleLabel.Text = "Provider Role(s)";
			this.roleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// referToRoleFindControl
			// 
			this.referToRoleFindControl.BackColor = System.Drawing.Color.White;
			this.referToRoleFindControl.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.referToRoleFindControl.ColumnName = "ProviderCareTypeUid";
			this.referToRoleFindControl.ControlContextKey = "ProviderCareTypeUid";
			this.referToRoleFindControl.FindTableName = "ListProviderCareType";
			this.referToRoleFindControl.Location = new System.Drawing.Point(580, 4);
			this.referToRoleFindControl.Margin = new System.Windows.Forms.Padding(4);
			this.referToRoleFindControl.MultiSelect = true;
			this.referToRoleFindControl.Name = "referToRoleFindControl";
			this.referToRoleFindControl.Size = new System.Drawing.Size(244, 28);
			this.referToRoleFindControl.TabIndex = 453;
			this.referToRoleFindControl.ToolTipText = "";
			// 
			// referToSpecialtyLabel
			// 
			this.referToSpecialtyLabel.AutoSize = true;
			this.referToSpecialtyLabel.Location = new System.Drawing.Point(438, 45);
			this.referToSpecialtyLabel.Margin = new System.Windows.Forms.Padding(3);
			this.referToSpecialtyLabel.Name = "referToSpecialtyLabel";
			this.referToSpecialtyLabel.Size = new System.Drawing.Size(122, 17);
			this.referToSpecialtyLabel.TabIndex = 459;
			this.referToSpecialtyLabel.Text = "Provider Specialty";
			this.referToSpecialtyLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// referToSpecialtyFindControl
			// 
			this.referToSpecialtyFindControl.BackColor = System.Drawing.Color.White;
			this.referToSpecialtyFindControl.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.referToSpecialtyFindControl.ColumnName = "ReferToSpecialtyUid";
			this.referToSpecialtyFindControl.ControlContextKey = "ReferToSpecialtyUid";
			this.referToSpecialtyFindControl.FindTableName = "ListSpecialty";
			this.referToSpecialtyFindControl.Location = new System.Drawing.Point(580, 40);
			this.referToSpecialtyFindControl.Margin = new System.Windows.Forms.Padding(4);
			this.referToSpecialtyFindControl.Name = "referToSpecialtyFindControl";
			this.referToSpecialtyFindControl.Size = new System.Drawing.Size(244, 29);
			this.referToSpecialtyFindControl.TabIndex = 460;
			this.referToSpecialtyFindControl.ToolTipText = "";
			// 
			// medicalServicesProviderFindControl
			// 
			this.medicalServicesProviderFindControl.BackColor = System.Drawing.Color.White;
			this.medicalServicesProviderFindControl.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.medicalServicesProviderFindControl.ColumnName = "MedicalServicesProviderUid";
			this.medicalServicesProviderFindControl.ControlContextKey = "MedicalServicesProviderUid";
			this.medicalServicesProviderFindControl.FindTableName = "ViewMedicalServicesProvider";
			this.medicalServicesProviderFindControl.Location = new System.Drawing.Point(180, 75);
			this.medicalServicesProviderFindControl.Margin = new System.Windows.Forms.Padding(2);
			this.medicalServicesProviderFindControl.Name = "medicalServicesProviderFindControl";
			this.medicalServicesProviderFindControl.Size = new System.Drawing.Size(244, 28);
			this.medicalServicesProviderFindControl.TabIndex = 461;
			this.medicalServicesProviderFindControl.ToolTipText = "";
			// 
			// mspLabel
			// 
			this.mspLabel.AutoSize = true;
			this.mspLabel.Location = new System.Drawing.Point(4, 80);
			this.mspLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.mspLabel.Name = "mspLabel";
			this.mspLabel.Size = new System.Drawing.Size(171, 17);
			this.mspLabel.TabIndex = 462;
			this.mspLabel.Text = "Medical Services Provider";
			this.mspLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// statusFindControl
			// 
			this.statusFindControl.BackColor = System.Drawing.Color.White;
			this.statusFindControl.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.statusFindControl.ColumnName = "ReferralTrackingStatusUid";
			this.statusFindControl.ControlContextKey = "ReferralTrackingStatusUid";
			this.statusFindControl.FindTableName = "ListReferralTrackingStatus";
			this.statusFindControl.LabelPosition = cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelLeft;
			this.statusFindControl.LabelText = "Status";
			this.statusFindControl.LeftSideOffset = 173;
			this.statusFindControl.Location = new System.Drawing.Point(6, 145);
			this.statusFindControl.Margin = new System.Windows.Forms.Padding(2);
			this.statusFindControl.MultiSelect = true;
			this.statusFindControl.Name = "statusFindControl";
			this.statusFindControl.Size = new System.Drawing.Size(418, 28);
			this.statusFindControl.TabIndex = 463;
			this.statusFindControl.ToolTipText = "";
			// 
			// appointmentTimespan
			// 
			this.appointmentTimespan.BackColor = System.Drawing.Color.White;
			this.appointmentTimespan.DateColumnName = "AppointmentDate";
			this.appointmentTimespan.LabelPosition = cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelLeft;
			this.appointmentTimespan.LabelText = "Appointment From";
			this.appointmentTimespan.LeftSideOffset = 173;
			this.appointmentTimespan.Location = new System.Drawing.Point(6, 181);
			this.appointmentTimespan.Margin = new System.Windows.Forms.Padding(5);
			this.appointmentTimespan.Name = "appointmentTimespan";
			this.appointmentTimespan.Required = false;
			this.appointmentTimespan.ShowDates = false;
			this.appointmentTimespan.Size = new System.Drawing.Size(419, 28);
			this.appointmentTimespan.TabIndex = 467;
			// 
			// visitTimespan
			// 
			this.visitTimespan.BackColor = System.Drawing.Color.White;
			this.visitTimespan.DateColumnName = "VisitDate";
			this.visitTimespan.LabelPosition = cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelLeft;
			this.visitTimespan.LabelText = "Visit From";
			this.visitTimespan.LeftSideOffset = 140;
			this.visitTimespan.Location = new System.Drawing.Point(440, 110);
			this.visitTimespan.Margin = new System.Windows.Forms.Padding(5);
			this.visitTimespan.Name = "visitTimespan";
			this.visitTimespan.Required = false;
			this.visitTimespan.ShowDates = false;
			this.visitTimespan.Size = new System.Drawing.Size(383, 28);
			this.visitTimespan.TabIndex = 468;
			// 
			// createdTimespan
			// 
			this.createdTimespan.BackColor = System.Drawing.Color.White;
			this.createdTimespan.DateColumnName = "CreatedDate";
			this.createdTimespan.LabelPosition = cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelLeft;
			this.createdTimespan.LabelText = "Created From";
			this.createdTimespan.LeftSideOffset = 140;
			this.createdTimespan.Location = new System.Drawing.Point(440, 145);
			this.createdTimespan.Margin = new System.Windows.Forms.Padding(5);
			this.createdTimespan.Name = "createdTimespan";
			this.createdTimespan.Required = false;
			this.createdTimespan.ShowDates = false;
			this.createdTimespan.Size = new System.Drawing.Size(383, 30);
			this.createdTimespan.TabIndex = 469;
			// 
			// ownerLabel
			// 
			this.ownerLabel.AutoSize = true;
			this.ownerLabel.Location = new System.Drawing.Point(438, 180);
			this.ownerLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.ownerLabel.Name = "ownerLabel";
			this.ownerLabel.Size = new System.Drawing.Size(61, 17);
			this.ownerLabel.TabIndex = 470;
			this.ownerLabel.Text = "Owner";
			this.ownerLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ownerFindControl
			// 
			this.ownerFindControl.BackColor = System.Drawing.Color.White;
			this.ownerFindControl.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.ownerFindControl.ColumnName = "OwnerUid";
			this.ownerFindControl.ControlContextKey = "OwnerUid";
			this.ownerFindControl.FindTableName = "ViewFindUserAndUserGroup";
			this.ownerFindControl.Location = new System.Drawing.Point(580, 180);
			this.ownerFindControl.Margin = new System.Windows.Forms.Padding(2);
			this.ownerFindControl.MultiSelect = true;
			this.ownerFindControl.Name = "ownerFindControl";
			this.ownerFindControl.Size = new System.Drawing.Size(244, 28);
			this.ownerFindControl.TabIndex = 441;
			this.ownerFindControl.ToolTipText = "";
			// 
			// ControlPatientOutboundReferralFilter
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Controls.Add(this.ownerFindControl);
			this.Controls.Add(this.ownerLabel);
			this.Controls.Add(this.createdTimespan);
			this.Controls.Add(this.visitTimespan);
			this.Controls.Add(this.appointmentTimespan);
			this.Controls.Add(this.statusFindControl);
			this.Controls.Add(this.mspLabel);
			this.Controls.Add(this.medicalServicesProviderFindControl);
			this.Controls.Add(this.referToSpecialtyFindControl);
			this.Controls.Add(this.referToSpecialtyLabel);
			this.Controls.Add(this.referredByFindControl);
			this.Controls.Add(this.roleLabel);
			this.Controls.Add(this.referredByLabel);
			this.Controls.Add(this.referToProviderFindControl);
			this.Controls.Add(this.referToSiteFindControl);
			this.Controls.Add(this.referToRoleFindControl);
			this.Controls.Add(this.referToSiteLabel);
			this.Controls.Add(this.patientFindControl);
			this.Controls.Add(this.patientLabel);
			this.Controls.Add(this.referToProviderLabel);
			this.Margin = new System.Windows.Forms.Padding(2);
			this.Name = "ControlPatientOutboundReferralFilter";
			this.Size = new System.Drawing.Size(860, 238);
			this.Controls.SetChildIndex(this.ownerLabel, 0);
			this.Controls.SetChildIndex(this.referToProviderLabel, 0);
			this.Controls.SetChildIndex(this.patientLabel, 0);
			this.Controls.SetChildIndex(this.patientFindControl, 0);
			this.Controls.SetChildIndex(this.referToSiteLabel, 0);
			this.Controls.SetChildIndex(this.referToRoleFindControl, 0);
			this.Controls.SetChildIndex(this.referToSiteFindControl, 0);
			this.Controls.SetChildIndex(this.referToProviderFindControl, 0);
			this.Controls.SetChildIndex(this.referredByLabel, 0);
			this.Controls.SetChildIndex(this.roleLabel, 0);
			this.Controls.SetChildIndex(this.labelMaxRows, 0);
			this.Controls.SetChildIndex(this.referredByFindControl, 0);
			this.Controls.SetChildIndex(this.referToSpecialtyLabel, 0);
			this.Controls.SetChildIndex(this.referToSpecialtyFindControl, 0);
			this.Controls.SetChildIndex(this.textMaxRows, 0);
			this.Controls.SetChildIndex(this.medicalServicesProviderFindControl, 0);
			this.Controls.SetChildIndex(this.mspLabel, 0);
			this.Controls.SetChildIndex(this.statusFindControl, 0);
			this.Controls.SetChildIndex(this.appointmentTimespan, 0);
			this.Controls.SetChildIndex(this.visitTimespan, 0);
			this.Controls.SetChildIndex(this.createdTimespan, 0);
			this.Controls.SetChildIndex(this.ownerFindControl, 0);
			((System.ComponentModel.ISupportInitialize)(this.textMaxRows)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.patientFindControl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.referToProviderFindControl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.referToSiteFindControl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.referredByFindControl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.referToRoleFindControl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.referToSpecialtyFindControl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.medicalServicesProviderFindControl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.statusFindControl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ownerFindControl)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private PrmLabel patientLabel;
		private FindTextControl patientFindControl;
		private PrmLabel ownerLabel;
		private PrmLabel referToProviderLabel;
		private FindTextControl referToProviderFindControl;
		private FindTextControl ownerFindControl;
		private PrmLabel referToSiteLabel;
		private cyviRix.Prm.Client.UI.BaseControls.FindTextControl referToSiteFindControl;
		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel referredByLabel;
		private cyviRix.Prm.Client.UI.BaseControls.FindTextControl referredByFindControl;
		private PrmLabel roleLabel;
		private FindTextControl referToRoleFindControl;
		private PrmLabel referToSpecialtyLabel;
		private FindTextControl referToSpecialtyFindControl;
		private FindTextControl medicalServicesProviderFindControl;
		private PrmLabel mspLabel;
		private FindTextControl statusFindControl;
		private ControlTimespan appointmentTimespan;
		private ControlTimespan visitTimespan;
		private ControlTimespan createdTimespan;

		#endregion
	}
}
