using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
	partial class ControlProvider
	{
		private void InitializeComponentPart3()
		{
            // 
            // pageAdditionalInformation
            // 
            this.pageAdditionalInformation.Controls.Add(this.pictureCurrentSignature);
            this.pageAdditionalInformation.Controls.Add(this.findClinicCenter);
            this.pageAdditionalInformation.Controls.Add(this.groupSignature);
            this.pageAdditionalInformation.Controls.Add(this.findFeeSchedule);
            this.pageAdditionalInformation.Controls.Add(this.findProviderCareType);
            this.pageAdditionalInformation.Controls.Add(this.labelProviderCareType);
            this.pageAdditionalInformation.Controls.Add(this.checkReferringProvider);
            this.pageAdditionalInformation.Controls.Add(this.checkCanSignRx);
            this.pageAdditionalInformation.Controls.Add(this.checkBillingProvider);
            this.pageAdditionalInformation.Controls.Add(this.picturePermanentSignature);
            this.pageAdditionalInformation.InactiveBackColor = System.Drawing.Color.Empty;
            this.pageAdditionalInformation.InactiveTextBackColor = System.Drawing.Color.Empty;
            this.pageAdditionalInformation.InactiveTextColor = System.Drawing.Color.Empty;
            this.pageAdditionalInformation.Location = new System.Drawing.Point(1, 24);
            this.pageAdditionalInformation.Name = "pageAdditionalInformation";
            this.pageAdditionalInformation.SelectBackColor = System.Drawing.Color.Empty;
            this.pageAdditionalInformation.SelectTextBackColor = System.Drawing.Color.Empty;
            this.pageAdditionalInformation.SelectTextColor = System.Drawing.Color.Empty;
            this.pageAdditionalInformation.Size = new System.Drawing.Size(898, 725);
            this.pageAdditionalInformation.TabIndex = 2;
            this.pageAdditionalInformation.Text = "Additional Information";
            this.pageAdditionalInformation.Title = "Additional Information";
            this.pageAdditionalInformation.ToolTip = "Page";
            this.pageAdditionalInformation.UseVisualStyleBackColor = false;
            // 
            // findKdbConfiguration
            // 
            this.findKdbConfiguration.ActionStateData = null;
            this.findKdbConfiguration.ActionStates = null;
            this.findKdbConfiguration.BackColor = System.Drawing.Color.White;
            this.findKdbConfiguration.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findKdbConfiguration.ColumnName = "KdbConfigurationUid";
            this.findKdbConfiguration.ControlContextKey = "KdbConfigurationUid";
            this.findKdbConfiguration.DisplayOrderColumn = null;
            this.findKdbConfiguration.FindTableName = "ListKdbConfiguration";
            this.findKdbConfiguration.LabelPosition = cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelLeft;
            this.findKdbConfiguration.LabelText = "KDB Configuration";
            this.findKdbConfiguration.LeftSideOffset = 99;
            this.findKdbConfiguration.Location = new System.Drawing.Point(433, 201);
            this.findKdbConfiguration.Modified = true;
            this.findKdbConfiguration.Name = "findKdbConfiguration";
            this.findKdbConfiguration.Size = new System.Drawing.Size(324, 22);
            this.findKdbConfiguration.TabIndex = 88;
            this.findKdbConfiguration.ToolTipText = "";
            // 
            // prmLabelPlanPriority
            // 
            this.prmLabelPlanPriority.ActionStateData = null;
            this.prmLabelPlanPriority.ActionStates = null;
            this.prmLabelPlanPriority.AutoSize = true;
            this.prmLabelPlanPriority.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.prmLabelPlanPriority.Location = new System.Drawing.Point(8, 231);
            this.prmLabelPlanPriority.Name = "prmLabelPlanPriority";
            this.prmLabelPlanPriority.Size = new System.Drawing.Size(62, 13);
            this.prmLabelPlanPriority.TabIndex = 87;
            this.prmLabelPlanPriority.TabStop = true;
            this.prmLabelPlanPriority.Text = "Plan Priority";
            this.prmLabelPlanPriority.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findTextControlPlan
            // 
            this.findTextControlPlan.ActionStateData = null;
            this.findTextControlPlan.ActionStates = null;
            this.findTextControlPlan.BackColor = System.Drawing.Color.White;
            this.findTextControlPlan.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findTextControlPlan.ColumnName = "DiagnosisRangePlanUid";
            this.findTextControlPlan.ControlContextKey = "DiagnosisRangePlanUid";
            this.findTextControlPlan.FindTableName = "ListDiagnosisRangePlan";
            this.findTextControlPlan.Location = new System.Drawing.Point(150, 227);
            this.findTextControlPlan.Modified = true;
            this.findTextControlPlan.Name = "findTextControlPlan";
            this.findTextControlPlan.NameColumnName = "";
            this.findTextControlPlan.RelationTable = "";
            this.findTextControlPlan.Size = new System.Drawing.Size(249, 22);
            this.findTextControlPlan.TabIndex = 86;
            this.findTextControlPlan.ToolTipText = "Prioritization of Plans with Overlapping Diagnosis Ranges";
            this.findTextControlPlan.SelectionChanged += new System.EventHandler(this.findTextControlPlan_SelectionChanged);
            // 
            // _btnMapToNetworkPlans
            // 
            this._btnMapToNetworkPlans.BackColor = System.Drawing.Color.White;
            this._btnMapToNetworkPlans.Cursor = System.Windows.Forms.Cursors.Hand;
            this._btnMapToNetworkPlans.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this._btnMapToNetworkPlans.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._btnMapToNetworkPlans.Image = null;
            this._btnMapToNetworkPlans.Location = new System.Drawing.Point(405, 69);
            this._btnMapToNetworkPlans.Name = "_btnMapToNetworkPlans";
            this._btnMapToNetworkPlans.Size = new System.Drawing.Size(89, 44);
            this._btnMapToNetworkPlans.TabIndex = 84;
            this._btnMapToNetworkPlans.Text = "Map To Network Plans";
            this._btnMapToNetworkPlans.UseVisualStyleBackColor = false;
            this._btnMapToNetworkPlans.Click += new System.EventHandler(this._btnMapToInsurancePlans_Click);
            // 
            // findTextControlCDSCatalog
            // 
            this.findTextControlCDSCatalog.ActionStateData = null;
            this.findTextControlCDSCatalog.ActionStates = null;
            this.findTextControlCDSCatalog.BackColor = System.Drawing.Color.White;
            this.findTextControlCDSCatalog.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findTextControlCDSCatalog.ColumnName = "CDSCatalogUid";
            this.findTextControlCDSCatalog.ControlContextKey = "CDSCatalogUid";
            this.findTextControlCDSCatalog.DisplayOrderColumn = null;
            this.findTextControlCDSCatalog.FindTableName = "CDSCatalog";
            this.findTextControlCDSCatalog.LabelPosition = cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelLeft;
            this.findTextControlCDSCatalog.LabelText = "CDS Catalog";
            this.findTextControlCDSCatalog.LeftSideOffset = 99;
            this.findTextControlCDSCatalog.Location = new System.Drawing.Point(433, 227);
            this.findTextControlCDSCatalog.Modified = true;
            this.findTextControlCDSCatalog.Name = "findTextControlCDSCatalog";
            this.findTextControlCDSCatalog.NameColumnName = "";
            this.findTextControlCDSCatalog.Size = new System.Drawing.Size(324, 22);
            this.findTextControlCDSCatalog.TabIndex = 56;
            this.findTextControlCDSCatalog.ToolTipText = "";
            // 
            // labelDefaultBillingProvider
            // 
            this.labelDefaultBillingProvider.ActionStateData = null;
            this.labelDefaultBillingProvider.ActionStates = null;
            this.labelDefaultBillingProvider.AutoSize = true;
            this.labelDefaultBillingProvider.Location = new System.Drawing.Point(10, 178);
            this.labelDefaultBillingProvider.Name = "labelDefaultBillingProvider";
            this.labelDefaultBillingProvider.Size = new System.Drawing.Size(113, 13);
            this.labelDefaultBillingProvider.TabIndex = 55;
            this.labelDefaultBillingProvider.Text = "Default Billing Provider";
            this.labelDefaultBillingProvider.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findDefaultBillingProvider
            // 
            this.findDefaultBillingProvider.ActionStateData = null;
            this.findDefaultBillingProvider.ActionStates = null;
            this.findDefaultBillingProvider.BackColor = System.Drawing.Color.White;
            this.findDefaultBillingProvider.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findDefaultBillingProvider.ColumnName = "DefaultBillingProviderUid";
            this.findDefaultBillingProvider.ControlContextKey = "DefaultBillingProviderUid";
            this.findDefaultBillingProvider.DisplayOrderColumn = null;
            this.findDefaultBillingProvider.FindTableName = "ViewProvider";
            this.findDefaultBillingProvider.Label = this.labelDefaultBillingProvider;
            this.findDefaultBillingProvider.Location = new System.Drawing.Point(150, 174);
            this.findDefaultBillingProvider.Modified = true;
            this.findDefaultBillingProvider.Name = "findDefaultBillingProvider";
            this.findDefaultBillingProvider.Size = new System.Drawing.Size(249, 22);
            this.findDefaultBillingProvider.TabIndex = 54;
            this.findDefaultBillingProvider.ToolTipText = "";
            // 
            // findProviderExclusion
            // 
            this.findProviderExclusion.ActionStateData = null;
            this.findProviderExclusion.ActionStates = null;
            this.findProviderExclusion.BackColor = System.Drawing.Color.White;
            this.findProviderExclusion.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findProviderExclusion.ColumnName = "CorporationUid";
            this.findProviderExclusion.ControlContextKey = "CorporationUid";
            this.findProviderExclusion.FindTableName = "ViewInsuranceCarrier";
            this.findProviderExclusion.Location = new System.Drawing.Point(202, 254);
            this.findProviderExclusion.MultiSelect = true;
            this.findProviderExclusion.Name = "findProviderExclusion";
            this.findProviderExclusion.RelationTable = "RelInsuranceCarrierProviderExclusionProvider";
            this.findProviderExclusion.Size = new System.Drawing.Size(553, 22);
            this.findProviderExclusion.TabIndex = 14;
            this.findProviderExclusion.ToolTipText = "";
            // 
            // labelProviderExclusion
            // 
            this.labelProviderExclusion.ActionStateData = null;
            this.labelProviderExclusion.ActionStates = null;
            this.labelProviderExclusion.AutoSize = true;
            this.labelProviderExclusion.Location = new System.Drawing.Point(6, 261);
            this.labelProviderExclusion.Name = "labelProviderExclusion";
            this.labelProviderExclusion.Size = new System.Drawing.Size(180, 13);
            this.labelProviderExclusion.TabIndex = 13;
            this.labelProviderExclusion.Text = "Non-Participant for Insurance Payers";
            this.labelProviderExclusion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupLicensing
            // 
            this.groupLicensing.ActionStateData = null;
            this.groupLicensing.ActionStates = null;
            this.groupLicensing.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupLicensing.BackColor = System.Drawing.Color.White;
            this.groupLicensing.Controls.Add(this.prmCheckboxAMBI);
            this.groupLicensing.Controls.Add(this.prmCheckBoxTelehealthLicense);
            this.groupLicensing.Controls.Add(this.panelProviderLicense);
            this.groupLicensing.Controls.Add(this.panelProviderRole);
            this.groupLicensing.Controls.Add(this.labelFTEPercent);
            this.groupLicensing.Controls.Add(this.numFTE);
            this.groupLicensing.Controls.Add(this.checkFTE);
            this.groupLicensing.Location = new System.Drawing.Point(531, 3);
            this.groupLicensing.Name = "groupLicensing";
            this.groupLicensing.Size = new System.Drawing.Size(359, 135);
            this.groupLicensing.TabIndex = 53;
            this.groupLicensing.TabStop = false;
            this.groupLicensing.Text = "Licensing";
            // 
            // prmCheckboxAMBI
            // 
            this.prmCheckboxAMBI.Actions = null;
            this.prmCheckboxAMBI.ActionStateData = null;
            this.prmCheckboxAMBI.ActionStates = null;
            this.prmCheckboxAMBI.AutoSize = true;
            this.prmCheckboxAMBI.ColumnName = "IsLicensedForAMBI";
            this.prmCheckboxAMBI.ControlContextKey = "IsLicensedForAMBI";
            this.prmCheckboxAMBI.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.prmCheckboxAMBI.Location = new System.Drawing.Point(216, 42);
            this.prmCheckboxAMBI.Name = "prmCheckboxAMBI";
            this.prmCheckboxAMBI.Size = new System.Drawing.Size(113, 17);
            this.prmCheckboxAMBI.TabIndex = 57;
            this.prmCheckboxAMBI.Text = "Licensed for AMBI";
            this.prmCheckboxAMBI.UseVisualStyleBackColor = true;
            this.prmCheckboxAMBI.Click += new System.EventHandler(this.AMBILicensed_Click);
            // 
            // prmCheckBoxTelehealthLicense
            // 
            this.prmCheckBoxTelehealthLicense.Actions = null;
            this.prmCheckBoxTelehealthLicense.ActionStateData = null;
            this.prmCheckBoxTelehealthLicense.ActionStates = null;
            this.prmCheckBoxTelehealthLicense.AutoSize = true;
            this.prmCheckBoxTelehealthLicense.ColumnName = "IsLicensedForTelehealth";
            this.prmCheckBoxTelehealthLicense.ControlContextKey = "IsLicensedForTelehealth";
            this.prmCheckBoxTelehealthLicense.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.prmCheckBoxTelehealthLicense.Location = new System.Drawing.Point(216, 19);
            this.prmCheckBoxTelehealthLicense.Name = "prmCheckBoxTelehealthLicense";
            this.prmCheckBoxTelehealthLicense.Size = new System.Drawing.Size(137, 17);
            this.prmCheckBoxTelehealthLicense.TabIndex = 56;
            this.prmCheckBoxTelehealthLicense.Text = "Licensed for Telehealth";
            this.prmCheckBoxTelehealthLicense.UseVisualStyleBackColor = true;
            this.prmCheckBoxTelehealthLicense.Click += new System.EventHandler(this.TelehealthLicensed_Click);
            // 
            // panelProviderLicense
            // 
            this.panelProviderLicense.ActionStateData = null;
            this.panelProviderLicense.ActionStates = null;
            this.panelProviderLicense.Controls.Add(this.radioProviderLicense_None);
            this.panelProviderLicense.Controls.Add(this.radioProviderLicense_PRM);
            this.panelProviderLicense.Controls.Add(this.radioProviderLicense_PM);
            this.panelProviderLicense.Controls.Add(this.radioProviderLicense_EMR);
            this.panelProviderLicense.Location = new System.Drawing.Point(117, 19);
            this.panelProviderLicense.Name = "panelProviderLicense";
            this.panelProviderLicense.Size = new System.Drawing.Size(73, 85);
            this.panelProviderLicense.TabIndex = 54;
            // 
            // radioProviderLicense_None
            // 
            this.radioProviderLicense_None.Actions = null;
            this.radioProviderLicense_None.ActionStateData = null;
            this.radioProviderLicense_None.ActionStates = null;
            this.radioProviderLicense_None.AutoSize = true;
            this.radioProviderLicense_None.AutoUseParentDataObject = false;
            this.radioProviderLicense_None.ColumnName = "ProviderLicense";
            this.radioProviderLicense_None.ColumnValue = "0";
            this.radioProviderLicense_None.ControlContextKey = "ProviderLicense";
            this.radioProviderLicense_None.Location = new System.Drawing.Point(4, 3);
            this.radioProviderLicense_None.Name = "radioProviderLicense_None";
            this.radioProviderLicense_None.Size = new System.Drawing.Size(57, 18);
            this.radioProviderLicense_None.TabIndex = 3;
            this.radioProviderLicense_None.TabStop = true;
            this.radioProviderLicense_None.Text = "None";
            this.radioProviderLicense_None.UseVisualStyleBackColor = true;
            this.radioProviderLicense_None.CheckedChanged += new System.EventHandler(this.radioLicense_CheckChanged);
            // 
            // radioProviderLicense_PRM
            // 
            this.radioProviderLicense_PRM.Actions = null;
            this.radioProviderLicense_PRM.ActionStateData = null;
            this.radioProviderLicense_PRM.ActionStates = null;
            this.radioProviderLicense_PRM.AutoSize = true;
            this.radioProviderLicense_PRM.AutoUseParentDataObject = false;
            this.radioProviderLicense_PRM.ColumnName = "ProviderLicense";
            this.radioProviderLicense_PRM.ColumnValue = "3";
            this.radioProviderLicense_PRM.ControlContextKey = "ProviderLicense";
            this.radioProviderLicense_PRM.Location = new System.Drawing.Point(4, 63);
            this.radioProviderLicense_PRM.Name = "radioProviderLicense_PRM";
            this.radioProviderLicense_PRM.Size = new System.Drawing.Size(77, 18);
            this.radioProviderLicense_PRM.TabIndex = 2;
            this.radioProviderLicense_PRM.TabStop = true;
            this.radioProviderLicense_PRM.Text = "EMR+PM";
            this.radioProviderLicense_PRM.UseVisualStyleBackColor = true;
            this.radioProviderLicense_PRM.CheckedChanged += new System.EventHandler(this.radioLicense_CheckChanged);
            // 
            // radioProviderLicense_PM
            // 
            this.radioProviderLicense_PM.Actions = null;
            this.radioProviderLicense_PM.ActionStateData = null;
            this.radioProviderLicense_PM.ActionStates = null;
            this.radioProviderLicense_PM.AutoSize = true;
            this.radioProviderLicense_PM.AutoUseParentDataObject = false;
            this.radioProviderLicense_PM.ColumnName = "ProviderLicense";
            this.radioProviderLicense_PM.ColumnValue = "2";
            this.radioProviderLicense_PM.ControlContextKey = "ProviderLicense";
            this.radioProviderLicense_PM.Location = new System.Drawing.Point(4, 43);
            this.radioProviderLicense_PM.Name = "radioProviderLicense_PM";
            this.radioProviderLicense_PM.Size = new System.Drawing.Size(47, 18);
            this.radioProviderLicense_PM.TabIndex = 1;
            this.radioProviderLicense_PM.TabStop = true;
            this.radioProviderLicense_PM.Text = "PM";
            this.radioProviderLicense_PM.UseVisualStyleBackColor = true;
            // 
            // radioProviderLicense_EMR
            // 
            this.radioProviderLicense_EMR.Actions = null;
            this.radioProviderLicense_EMR.ActionStateData = null;
            this.radioProviderLicense_EMR.ActionStates = null;
            this.radioProviderLicense_EMR.AutoSize = true;
            this.radioProviderLicense_EMR.AutoUseParentDataObject = false;
            this.radioProviderLicense_EMR.ColumnName = "ProviderLicense";
            this.radioProviderLicense_EMR.ColumnValue = "1";
            this.radioProviderLicense_EMR.ControlContextKey = "ProviderLicense";
            this.radioProviderLicense_EMR.Location = new System.Drawing.Point(4, 23);
            this.radioProviderLicense_EMR.Name = "radioProviderLicense_EMR";
            this.radioProviderLicense_EMR.Size = new System.Drawing.Size(55, 18);
            this.radioProviderLicense_EMR.TabIndex = 0;
            this.radioProviderLicense_EMR.TabStop = true;
            this.radioProviderLicense_EMR.Text = "EMR";
            this.radioProviderLicense_EMR.UseVisualStyleBackColor = true;
            this.radioProviderLicense_EMR.CheckedChanged += new System.EventHandler(this.radioLicense_CheckChanged);
            // 
            // panelProviderRole
            // 
            this.panelProviderRole.ActionStateData = null;
            this.panelProviderRole.ActionStates = null;
            this.panelProviderRole.Controls.Add(this.radioProviderRoleTest);
            this.panelProviderRole.Controls.Add(this.radioProviderRoleOtherProvider);
            this.panelProviderRole.Controls.Add(this.radioProviderRolePhysician);
            this.panelProviderRole.Location = new System.Drawing.Point(9, 19);
            this.panelProviderRole.Name = "panelProviderRole";
            this.panelProviderRole.Size = new System.Drawing.Size(96, 65);
            this.panelProviderRole.TabIndex = 55;
            // 
            // radioProviderRoleTest
            // 
            this.radioProviderRoleTest.Actions = null;
            this.radioProviderRoleTest.ActionStateData = null;
            this.radioProviderRoleTest.ActionStates = null;
            this.radioProviderRoleTest.AllowModifiedEvent = false;
            this.radioProviderRoleTest.AutoSize = true;
            this.radioProviderRoleTest.AutoUseParentDataObject = false;
            this.radioProviderRoleTest.ColumnName = "ProviderRoleID";
            this.radioProviderRoleTest.ColumnValue = "3";
            this.radioProviderRoleTest.ControlContextKey = "ProviderRoleID";
            this.radioProviderRoleTest.Location = new System.Drawing.Point(3, 43);
            this.radioProviderRoleTest.Name = "radioProviderRoleTest";
            this.radioProviderRoleTest.Size = new System.Drawing.Size(94, 18);
            this.radioProviderRoleTest.TabIndex = 7;
            this.radioProviderRoleTest.Text = "Test Provider";
            // 
            // radioProviderRoleOtherProvider
            // 
            this.radioProviderRoleOtherProvider.Actions = null;
            this.radioProviderRoleOtherProvider.ActionStateData = null;
            this.radioProviderRoleOtherProvider.ActionStates = null;
            this.radioProviderRoleOtherProvider.AllowModifiedEvent = false;
            this.radioProviderRoleOtherProvider.AutoSize = true;
            this.radioProviderRoleOtherProvider.AutoUseParentDataObject = false;
            this.radioProviderRoleOtherProvider.ColumnName = "ProviderRoleID";
            this.radioProviderRoleOtherProvider.ColumnValue = "2";
            this.radioProviderRoleOtherProvider.ControlContextKey = "ProviderRoleID";
            this.radioProviderRoleOtherProvider.Location = new System.Drawing.Point(3, 23);
            this.radioProviderRoleOtherProvider.Name = "radioProviderRoleOtherProvider";
            this.radioProviderRoleOtherProvider.Size = new System.Drawing.Size(99, 18);
            this.radioProviderRoleOtherProvider.TabIndex = 6;
            this.radioProviderRoleOtherProvider.Text = "Other Provider";
            this.radioProviderRoleOtherProvider.CheckedChanged += new System.EventHandler(this.radioProviderRole_CheckedChanged);
            // 
            // radioProviderRolePhysician
            // 
            this.radioProviderRolePhysician.Actions = null;
            this.radioProviderRolePhysician.ActionStateData = null;
            this.radioProviderRolePhysician.ActionStates = null;
            this.radioProviderRolePhysician.AllowModifiedEvent = false;
            this.radioProviderRolePhysician.AutoSize = true;
            this.radioProviderRolePhysician.AutoUseParentDataObject = false;
            this.radioProviderRolePhysician.ColumnName = "ProviderRoleID";
            this.radioProviderRolePhysician.ColumnValue = "1";
            this.radioProviderRolePhysician.ControlContextKey = "ProviderRoleID";
            this.radioProviderRolePhysician.Location = new System.Drawing.Point(3, 3);
            this.radioProviderRolePhysician.Name = "radioProviderRolePhysician";
            this.radioProviderRolePhysician.Size = new System.Drawing.Size(76, 18);
            this.radioProviderRolePhysician.TabIndex = 5;
            this.radioProviderRolePhysician.Text = "Physician";
            this.radioProviderRolePhysician.CheckedChanged += new System.EventHandler(this.radioProviderRole_CheckedChanged);
            // 
            // labelFTEPercent
            // 
            this.labelFTEPercent.ActionStateData = null;
            this.labelFTEPercent.ActionStates = null;
            this.labelFTEPercent.AutoSize = true;
            this.labelFTEPercent.Location = new System.Drawing.Point(91, 90);
            this.labelFTEPercent.Name = "labelFTEPercent";
            this.labelFTEPercent.Size = new System.Drawing.Size(15, 13);
            this.labelFTEPercent.TabIndex = 54;
            this.labelFTEPercent.Text = "%";
            this.labelFTEPercent.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numFTE
            // 
            this.numFTE.ColumnName = "FTE";
            this.numFTE.ControlContextKey = "FTE";
            this.numFTE.Increment = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.numFTE.IsZeroValidValue = false;
            this.numFTE.Location = new System.Drawing.Point(52, 87);
            this.numFTE.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numFTE.Name = "numFTE";
            this.numFTE.Size = new System.Drawing.Size(34, 20);
            this.numFTE.TabIndex = 53;
            this.numFTE.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            // 
            // checkFTE
            // 
            this.checkFTE.Actions = null;
            this.checkFTE.ActionStateData = null;
            this.checkFTE.ActionStates = null;
            this.checkFTE.AutoSize = true;
            this.checkFTE.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.checkFTE.Location = new System.Drawing.Point(9, 88);
            this.checkFTE.Name = "checkFTE";
            this.checkFTE.Size = new System.Drawing.Size(46, 17);
            this.checkFTE.TabIndex = 52;
            this.checkFTE.Text = "FTE";
            this.checkFTE.UseVisualStyleBackColor = true;
            this.checkFTE.CheckedChanged += new System.EventHandler(this.checkFTE_CheckedChanged);
            // 
            // textNotes
            // 
            this.textNotes.ActionStateData = null;
            this.textNotes.ActionStates = null;
            this.textNotes.BackColor = System.Drawing.SystemColors.Window;
            this.textNotes.ColumnName = "Notes";
            this.textNotes.ControlContextKey = "Notes";
            this.textNotes.Location = new System.Drawing.Point(481, 385);
            this.textNotes.MaximumSize = new System.Drawing.Size(32000, 32000);
            this.textNotes.Multiline = true;
            this.textNotes.Name = "textNotes";
            this.textNotes.Padding = new System.Windows.Forms.Padding(4);
            this.textNotes.Size = new System.Drawing.Size(259, 178);
            this.textNotes.TabIndex = 51;
            // 
            // labelNotes
            // 
            this.labelNotes.ActionStateData = null;
            this.labelNotes.ActionStates = null;
            this.labelNotes.AutoSize = true;
            this.labelNotes.Location = new System.Drawing.Point(478, 367);
            this.labelNotes.Name = "labelNotes";
            this.labelNotes.Size = new System.Drawing.Size(35, 13);
            this.labelNotes.TabIndex = 50;
            this.labelNotes.Text = "Notes";
            this.labelNotes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findEduFormAssociation
            // 
            this.findEduFormAssociation.ActionStateData = null;
            this.findEduFormAssociation.ActionStates = null;
            this.findEduFormAssociation.BackColor = System.Drawing.Color.White;
            this.findEduFormAssociation.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findEduFormAssociation.ColumnName = "EduFormAssociationUid";
            this.findEduFormAssociation.ControlContextKey = "EduFormAssociationUid";
            this.findEduFormAssociation.DisplayOrderColumn = null;
            this.findEduFormAssociation.FindTableName = "ListEduFormAssociation";
            this.findEduFormAssociation.Label = this.labelEduFormAssociation;
            this.findEduFormAssociation.Location = new System.Drawing.Point(150, 201);
            this.findEduFormAssociation.Modified = true;
            this.findEduFormAssociation.Name = "findEduFormAssociation";
            this.findEduFormAssociation.NameColumnName = "EduFormAssociation.Name";
            this.findEduFormAssociation.Size = new System.Drawing.Size(249, 22);
            this.findEduFormAssociation.TabIndex = 49;
            this.findEduFormAssociation.ToolTipText = "";
            // 
            // labelEduFormAssociation
            // 
            this.labelEduFormAssociation.ActionStateData = null;
            this.labelEduFormAssociation.ActionStates = null;
            this.labelEduFormAssociation.AutoSize = true;
            this.labelEduFormAssociation.Location = new System.Drawing.Point(8, 205);
            this.labelEduFormAssociation.Name = "labelEduFormAssociation";
            this.labelEduFormAssociation.Size = new System.Drawing.Size(138, 13);
            this.labelEduFormAssociation.TabIndex = 48;
            this.labelEduFormAssociation.Text = "Education Form Association";
            this.labelEduFormAssociation.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmGrpBoxDefaultCoverageType
            // 
            this.prmGrpBoxDefaultCoverageType.ActionStateData = null;
            this.prmGrpBoxDefaultCoverageType.ActionStates = null;
            this.prmGrpBoxDefaultCoverageType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.prmGrpBoxDefaultCoverageType.BackColor = System.Drawing.Color.White;
            this.prmGrpBoxDefaultCoverageType.Controls.Add(this.radioUseMainAccountCoverageType);
            this.prmGrpBoxDefaultCoverageType.Controls.Add(this.radioUseDefaultCoverageType);
            this.prmGrpBoxDefaultCoverageType.Controls.Add(this._findTextDefaultCoverageType);
            this.prmGrpBoxDefaultCoverageType.Location = new System.Drawing.Point(8, 285);
            this.prmGrpBoxDefaultCoverageType.Name = "prmGrpBoxDefaultCoverageType";
            this.prmGrpBoxDefaultCoverageType.Size = new System.Drawing.Size(882, 51);
            this.prmGrpBoxDefaultCoverageType.TabIndex = 46;
            this.prmGrpBoxDefaultCoverageType.TabStop = false;
            this.prmGrpBoxDefaultCoverageType.Text = "Default Coverage Type";
            // 
            // radioUseMainAccountCoverageType
            // 
            this.radioUseMainAccountCoverageType.Actions = null;
            this.radioUseMainAccountCoverageType.ActionStateData = null;
            this.radioUseMainAccountCoverageType.ActionStates = null;
            this.radioUseMainAccountCoverageType.AllowModifiedEvent = false;
            this.radioUseMainAccountCoverageType.AutoSize = true;
            this.radioUseMainAccountCoverageType.AutoUseParentDataObject = false;
            this.radioUseMainAccountCoverageType.ColumnName = null;
            this.radioUseMainAccountCoverageType.ColumnValue = null;
            this.radioUseMainAccountCoverageType.ControlContextKey = null;
            this.radioUseMainAccountCoverageType.Location = new System.Drawing.Point(25, 20);
            this.radioUseMainAccountCoverageType.Name = "radioUseMainAccountCoverageType";
            this.radioUseMainAccountCoverageType.Size = new System.Drawing.Size(195, 18);
            this.radioUseMainAccountCoverageType.TabIndex = 0;
            this.radioUseMainAccountCoverageType.Text = "Use Main Account Coverage Type";
            this.radioUseMainAccountCoverageType.CheckedChanged += new System.EventHandler(this.radioUseMainAccountCoverageType_CheckedChanged);
            // 
            // radioUseDefaultCoverageType
            // 
            this.radioUseDefaultCoverageType.Actions = null;
            this.radioUseDefaultCoverageType.ActionStateData = null;
            this.radioUseDefaultCoverageType.ActionStates = null;
            this.radioUseDefaultCoverageType.AllowModifiedEvent = false;
            this.radioUseDefaultCoverageType.AutoUseParentDataObject = false;
            this.radioUseDefaultCoverageType.ColumnName = null;
            this.radioUseDefaultCoverageType.ColumnValue = "False";
            this.radioUseDefaultCoverageType.ControlContextKey = null;
            this.radioUseDefaultCoverageType.Location = new System.Drawing.Point(282, 21);
            this.radioUseDefaultCoverageType.Name = "radioUseDefaultCoverageType";
            this.radioUseDefaultCoverageType.Size = new System.Drawing.Size(16, 24);
            this.radioUseDefaultCoverageType.TabIndex = 1;
            // 
            // _findTextDefaultCoverageType
            // 
            this._findTextDefaultCoverageType.ActionStateData = null;
            this._findTextDefaultCoverageType.ActionStates = null;
            this._findTextDefaultCoverageType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._findTextDefaultCoverageType.BackColor = System.Drawing.Color.White;
            this._findTextDefaultCoverageType.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._findTextDefaultCoverageType.ColumnName = "DefaultCoverageTypeUid";
            this._findTextDefaultCoverageType.ControlContextKey = "DefaultCoverageTypeUid";
            this._findTextDefaultCoverageType.DisplayOrderColumn = null;
            this._findTextDefaultCoverageType.FindTableName = "ListCoverageType";
            this._findTextDefaultCoverageType.Location = new System.Drawing.Point(327, 20);
            this._findTextDefaultCoverageType.Modified = true;
            this._findTextDefaultCoverageType.Name = "_findTextDefaultCoverageType";
            this._findTextDefaultCoverageType.Size = new System.Drawing.Size(541, 24);
            this._findTextDefaultCoverageType.TabIndex = 3;
            this._findTextDefaultCoverageType.ToolTipText = "";
            // 
            // chkConsultingProvider
            // 
            this.chkConsultingProvider.Actions = null;
            this.chkConsultingProvider.ActionStateData = null;
            this.chkConsultingProvider.ActionStates = null;
            this.chkConsultingProvider.AutoSize = true;
            this.chkConsultingProvider.BackColor = System.Drawing.Color.White;
            this.chkConsultingProvider.ColumnName = "ConsultingProvider";
            this.chkConsultingProvider.ControlContextKey = "ConsultingProvider";
            this.chkConsultingProvider.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.chkConsultingProvider.Location = new System.Drawing.Point(8, 41);
            this.chkConsultingProvider.Name = "chkConsultingProvider";
            this.chkConsultingProvider.Size = new System.Drawing.Size(117, 17);
            this.chkConsultingProvider.TabIndex = 45;
            this.chkConsultingProvider.Text = "Consulting Provider";
            this.chkConsultingProvider.UseVisualStyleBackColor = false;
            // 
            // _findFinancialCenter
            // 
            this._findFinancialCenter.ActionStateData = null;
            this._findFinancialCenter.ActionStates = null;
            this._findFinancialCenter.BackColor = System.Drawing.Color.White;
            this._findFinancialCenter.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._findFinancialCenter.ColumnName = "FinancialCenterUid";
            this._findFinancialCenter.ControlContextKey = "FinancialCenterUid";
            this._findFinancialCenter.DisplayOrderColumn = null;
            this._findFinancialCenter.FindTableName = "FinancialCenter";
            this._findFinancialCenter.Label = this._labelFinancialCenter;
            this._findFinancialCenter.Location = new System.Drawing.Point(150, 148);
            this._findFinancialCenter.Name = "_findFinancialCenter";
            this._findFinancialCenter.NameColumnName = "FinancialCenter.Name";
            this._findFinancialCenter.Size = new System.Drawing.Size(249, 22);
            this._findFinancialCenter.TabIndex = 44;
            this._findFinancialCenter.ToolTipText = "";
            // 
            // _labelFinancialCenter
            // 
            this._labelFinancialCenter.ActionStateData = null;
            this._labelFinancialCenter.ActionStates = null;
            this._labelFinancialCenter.AutoSize = true;
            this._labelFinancialCenter.Location = new System.Drawing.Point(10, 150);
            this._labelFinancialCenter.Name = "_labelFinancialCenter";
            this._labelFinancialCenter.Size = new System.Drawing.Size(83, 13);
            this._labelFinancialCenter.TabIndex = 43;
            this._labelFinancialCenter.Text = "Financial Center";
            this._labelFinancialCenter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelDefaultServiceSite
            // 
            this._labelDefaultServiceSite.ActionStateData = null;
            this._labelDefaultServiceSite.ActionStates = null;
            this._labelDefaultServiceSite.AutoSize = true;
            this._labelDefaultServiceSite.Location = new System.Drawing.Point(10, 125);
            this._labelDefaultServiceSite.Name = "_labelDefaultServiceSite";
            this._labelDefaultServiceSite.Size = new System.Drawing.Size(101, 13);
            this._labelDefaultServiceSite.TabIndex = 42;
            this._labelDefaultServiceSite.Text = "Default Service Site";
            this._labelDefaultServiceSite.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _findDefaultServiceSite
            // 
            this._findDefaultServiceSite.ActionStateData = null;
            this._findDefaultServiceSite.ActionStates = null;
            this._findDefaultServiceSite.BackColor = System.Drawing.Color.White;
            this._findDefaultServiceSite.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._findDefaultServiceSite.ColumnName = "DefaultServiceSiteUid";
            this._findDefaultServiceSite.ControlContextKey = "DefaultServiceSiteUid";
            this._findDefaultServiceSite.DisplayOrderColumn = null;
            this._findDefaultServiceSite.FindTableName = "ListServiceSite";
            this._findDefaultServiceSite.Label = this._labelDefaultServiceSite;
            this._findDefaultServiceSite.Location = new System.Drawing.Point(150, 121);
            this._findDefaultServiceSite.Name = "_findDefaultServiceSite";
            this._findDefaultServiceSite.Size = new System.Drawing.Size(249, 22);
            this._findDefaultServiceSite.TabIndex = 41;
            this._findDefaultServiceSite.ToolTipText = "";
            // 
            // findSpecialty
            // 
            this.findSpecialty.ActionStateData = null;
            this.findSpecialty.ActionStates = null;
            this.findSpecialty.BackColor = System.Drawing.Color.White;
            this.findSpecialty.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findSpecialty.ColumnName = "SpecialtyUid";
            this.findSpecialty.ControlContextKey = "SpecialtyUid";
            this.findSpecialty.DisplayOrderColumn = null;
            this.findSpecialty.FindTableName = "ListSpecialty";
            this.findSpecialty.Label = this.labelSpecialty;
            this.findSpecialty.Location = new System.Drawing.Point(150, 67);
            this.findSpecialty.Modified = true;
            this.findSpecialty.Name = "findSpecialty";
            this.findSpecialty.Size = new System.Drawing.Size(249, 22);
            this.findSpecialty.TabIndex = 40;
            this.findSpecialty.ToolTipText = "";
            // 
            // labelSpecialty
            // 
            this.labelSpecialty.ActionStateData = null;
            this.labelSpecialty.ActionStates = null;
            this.labelSpecialty.AutoSize = true;
            this.labelSpecialty.Location = new System.Drawing.Point(10, 70);
            this.labelSpecialty.Name = "labelSpecialty";
            this.labelSpecialty.Size = new System.Drawing.Size(50, 13);
            this.labelSpecialty.TabIndex = 39;
            this.labelSpecialty.Text = "Specialty";
            this.labelSpecialty.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelPermanentSignature
            // 
            this.labelPermanentSignature.ActionStateData = null;
            this.labelPermanentSignature.ActionStates = null;
            this.labelPermanentSignature.AutoSize = true;
            this.labelPermanentSignature.Location = new System.Drawing.Point(167, 462);
            this.labelPermanentSignature.Name = "labelPermanentSignature";
            this.labelPermanentSignature.Size = new System.Drawing.Size(106, 13);
            this.labelPermanentSignature.TabIndex = 36;
            this.labelPermanentSignature.Text = "Permanent Signature";
            this.labelPermanentSignature.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelCurrentSignature
            // 
            this.labelCurrentSignature.ActionStateData = null;
            this.labelCurrentSignature.ActionStates = null;
            this.labelCurrentSignature.AutoSize = true;
            this.labelCurrentSignature.Location = new System.Drawing.Point(167, 347);
            this.labelCurrentSignature.Name = "labelCurrentSignature";
            this.labelCurrentSignature.Size = new System.Drawing.Size(89, 13);
            this.labelCurrentSignature.TabIndex = 35;
            this.labelCurrentSignature.Text = "Current Signature";
            this.labelCurrentSignature.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pictureCurrentSignature
            // 
            this.pictureCurrentSignature.BackColor = System.Drawing.Color.White;
            this.pictureCurrentSignature.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureCurrentSignature.Location = new System.Drawing.Point(167, 369);
            this.pictureCurrentSignature.Name = "pictureCurrentSignature";
            this.pictureCurrentSignature.Size = new System.Drawing.Size(304, 80);
            this.pictureCurrentSignature.TabIndex = 34;
            this.pictureCurrentSignature.TabStop = false;
            // 
            // findClinicCenter
            // 
            this.findClinicCenter.ActionStateData = null;
            this.findClinicCenter.ActionStates = null;
            this.findClinicCenter.BackColor = System.Drawing.Color.White;
            this.findClinicCenter.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findClinicCenter.ColumnName = "ClinicCenterUid";
            this.findClinicCenter.ControlContextKey = "ClinicCenterUid";
            this.findClinicCenter.DisplayOrderColumn = null;
            this.findClinicCenter.FindTableName = "ListClinicCenter";
            this.findClinicCenter.LabelPosition = cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelLeft;
            this.findClinicCenter.LabelText = "Care Team";
            this.findClinicCenter.LeftSideOffset = 99;
            this.findClinicCenter.Location = new System.Drawing.Point(433, 174);
            this.findClinicCenter.Modified = true;
            this.findClinicCenter.Name = "findClinicCenter";
            this.findClinicCenter.Size = new System.Drawing.Size(324, 22);
            this.findClinicCenter.TabIndex = 12;
            this.findClinicCenter.ToolTipText = "";
            // 
            // groupSignature
            // 
            this.groupSignature.ActionStateData = null;
            this.groupSignature.ActionStates = null;
            this.groupSignature.BackColor = System.Drawing.Color.White;
            this.groupSignature.Controls.Add(this.radioNotRequired);
            this.groupSignature.Controls.Add(this.buttonCreateSignature);
            this.groupSignature.Controls.Add(this.radioEveryLogin);
            this.groupSignature.Controls.Add(this.radioOncePerDay);
            this.groupSignature.Controls.Add(this.radioSignatureOnlyOnce);
            this.groupSignature.Location = new System.Drawing.Point(8, 347);
            this.groupSignature.Name = "groupSignature";
            this.groupSignature.Size = new System.Drawing.Size(146, 216);
            this.groupSignature.TabIndex = 13;
            this.groupSignature.TabStop = false;
            this.groupSignature.Text = "Provider Signature";
            // 
            // radioNotRequired
            // 
            this.radioNotRequired.Actions = null;
            this.radioNotRequired.ActionStateData = null;
            this.radioNotRequired.ActionStates = null;
            this.radioNotRequired.AllowModifiedEvent = false;
            this.radioNotRequired.AutoSize = true;
            this.radioNotRequired.AutoUseParentDataObject = false;
            this.radioNotRequired.ColumnName = "SignatureTypeId";
            this.radioNotRequired.ColumnValue = "0";
            this.radioNotRequired.ControlContextKey = "SignatureTypeId";
            this.radioNotRequired.Location = new System.Drawing.Point(15, 24);
            this.radioNotRequired.Name = "radioNotRequired";
            this.radioNotRequired.Size = new System.Drawing.Size(94, 18);
            this.radioNotRequired.TabIndex = 14;
            this.radioNotRequired.Text = "Not Required";
            // 
            // buttonCreateSignature
            // 
            this.buttonCreateSignature.AutoSize = true;
            this.buttonCreateSignature.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonCreateSignature.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonCreateSignature.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCreateSignature.Image = null;
            this.buttonCreateSignature.Location = new System.Drawing.Point(9, 157);
            this.buttonCreateSignature.Name = "buttonCreateSignature";
            this.buttonCreateSignature.Size = new System.Drawing.Size(129, 26);
            this.buttonCreateSignature.TabIndex = 18;
            this.buttonCreateSignature.Text = "Create Signature";
            this.buttonCreateSignature.Click += new System.EventHandler(this.buttonCreateSignature_Click);
            // 
            // radioEveryLogin
            // 
            this.radioEveryLogin.Actions = null;
            this.radioEveryLogin.ActionStateData = null;
            this.radioEveryLogin.ActionStates = null;
            this.radioEveryLogin.AllowModifiedEvent = false;
            this.radioEveryLogin.AutoSize = true;
            this.radioEveryLogin.AutoUseParentDataObject = false;
            this.radioEveryLogin.ColumnName = "SignatureTypeId";
            this.radioEveryLogin.ColumnValue = "3";
            this.radioEveryLogin.ControlContextKey = "SignatureTypeId";
            this.radioEveryLogin.Location = new System.Drawing.Point(15, 120);
            this.radioEveryLogin.Name = "radioEveryLogin";
            this.radioEveryLogin.Size = new System.Drawing.Size(83, 18);
            this.radioEveryLogin.TabIndex = 17;
            this.radioEveryLogin.Text = "Every login";
            // 
            // radioOncePerDay
            // 
            this.radioOncePerDay.Actions = null;
            this.radioOncePerDay.ActionStateData = null;
            this.radioOncePerDay.ActionStates = null;
            this.radioOncePerDay.AllowModifiedEvent = false;
            this.radioOncePerDay.AutoSize = true;
            this.radioOncePerDay.AutoUseParentDataObject = false;
            this.radioOncePerDay.ColumnName = "SignatureTypeId";
            this.radioOncePerDay.ColumnValue = "2";
            this.radioOncePerDay.ControlContextKey = "SignatureTypeId";
            this.radioOncePerDay.Location = new System.Drawing.Point(15, 88);
            this.radioOncePerDay.Name = "radioOncePerDay";
            this.radioOncePerDay.Size = new System.Drawing.Size(95, 18);
            this.radioOncePerDay.TabIndex = 16;
            this.radioOncePerDay.Text = "Once per day";
            // 
            // radioSignatureOnlyOnce
            // 
            this.radioSignatureOnlyOnce.Actions = null;
            this.radioSignatureOnlyOnce.ActionStateData = null;
            this.radioSignatureOnlyOnce.ActionStates = null;
            this.radioSignatureOnlyOnce.AllowModifiedEvent = false;
            this.radioSignatureOnlyOnce.AutoSize = true;
            this.radioSignatureOnlyOnce.AutoUseParentDataObject = false;
            this.radioSignatureOnlyOnce.ColumnName = "SignatureTypeId";
            this.radioSignatureOnlyOnce.ColumnValue = "1";
            this.radioSignatureOnlyOnce.ControlContextKey = "SignatureTypeId";
            this.radioSignatureOnlyOnce.Location = new System.Drawing.Point(15, 56);
            this.radioSignatureOnlyOnce.Name = "radioSignatureOnlyOnce";
            this.radioSignatureOnlyOnce.Size = new System.Drawing.Size(81, 18);
            this.radioSignatureOnlyOnce.TabIndex = 15;
            this.radioSignatureOnlyOnce.Text = "Only Once";
            // 
            // findFeeSchedule
            // 
            this.findFeeSchedule.ActionStateData = null;
            this.findFeeSchedule.ActionStates = null;
            this.findFeeSchedule.BackColor = System.Drawing.Color.White;
            this.findFeeSchedule.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findFeeSchedule.ColumnName = "FeeScheduleUid";
            this.findFeeSchedule.ControlContextKey = "FeeScheduleUid";
            this.findFeeSchedule.DisplayOrderColumn = null;
            this.findFeeSchedule.FindTableName = "FeeSchedule";
            this.findFeeSchedule.LabelPosition = cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelLeft;
            this.findFeeSchedule.LabelText = "Fee Schedule";
            this.findFeeSchedule.LeftSideOffset = 99;
		}
	}
}
