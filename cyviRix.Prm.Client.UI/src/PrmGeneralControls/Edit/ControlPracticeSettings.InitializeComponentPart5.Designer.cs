namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    public partial class ControlPracticeSettings
    {
        #region Component Designer generated code
        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.   
        //Do not modify it using the code editor.
        private void InitializeComponentPart5()
        {
            this.labelMaxImportSize.Name = "labelMaxImportSize";
            this.labelMaxImportSize.Size = new System.Drawing.Size(139, 13);
            this.labelMaxImportSize.TabIndex = 29;
            this.labelMaxImportSize.Text = "Max Import Attachment Size";
            this.labelMaxImportSize.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelMB
            // 
            this.labelMB.ActionStateData = null;
            this.labelMB.ActionStates = null;
            this.labelMB.AutoSize = true;
            this.labelMB.Location = new System.Drawing.Point(252, 528);
            this.labelMB.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
            this.labelMB.Name = "labelMB";
            this.labelMB.Size = new System.Drawing.Size(23, 13);
            this.labelMB.TabIndex = 6;
            this.labelMB.Text = "MB";
            this.labelMB.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numericUpDownImportMaxSize
            // 
            this.numericUpDownImportMaxSize.BackColor = System.Drawing.Color.White;
            this.numericUpDownImportMaxSize.ColumnName = "MaxImportDocumentSize";
            this.numericUpDownImportMaxSize.ControlContextKey = "MaxImportDocumentSize";
            this.numericUpDownImportMaxSize.IsZeroValidValue = false;
            this.numericUpDownImportMaxSize.Label = this._labelPatientScanHours;
            this.numericUpDownImportMaxSize.Location = new System.Drawing.Point(177, 524);
            this.numericUpDownImportMaxSize.Margin = new System.Windows.Forms.Padding(8);
            this.numericUpDownImportMaxSize.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.numericUpDownImportMaxSize.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownImportMaxSize.Name = "numericUpDownImportMaxSize";
            this.numericUpDownImportMaxSize.Size = new System.Drawing.Size(66, 20);
            this.numericUpDownImportMaxSize.TabIndex = 5;
            this.numericUpDownImportMaxSize.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            // 
            // _labelPatientScanHours
            // 
            this._labelPatientScanHours.ActionStateData = null;
            this._labelPatientScanHours.ActionStates = null;
            this._labelPatientScanHours.AutoSize = true;
            this._labelPatientScanHours.Location = new System.Drawing.Point(16, 26);
            this._labelPatientScanHours.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
            this._labelPatientScanHours.Name = "_labelPatientScanHours";
            this._labelPatientScanHours.Size = new System.Drawing.Size(243, 13);
            this._labelPatientScanHours.TabIndex = 3;
            this._labelPatientScanHours.Text = "Download patients with upcoming appointments in";
            this._labelPatientScanHours.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabelLoginMessage
            // 
            this.prmLabelLoginMessage.ActionStateData = null;
            this.prmLabelLoginMessage.ActionStates = null;
            this.prmLabelLoginMessage.AutoSize = true;
            this.prmLabelLoginMessage.Location = new System.Drawing.Point(13, 404);
            this.prmLabelLoginMessage.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
            this.prmLabelLoginMessage.Name = "prmLabelLoginMessage";
            this.prmLabelLoginMessage.Size = new System.Drawing.Size(79, 13);
            this.prmLabelLoginMessage.TabIndex = 26;
            this.prmLabelLoginMessage.Text = "Login Message";
            this.prmLabelLoginMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmTextBoxLoginMessage
            // 
            this.prmTextBoxLoginMessage.ActionStateData = null;
            this.prmTextBoxLoginMessage.ActionStates = null;
            this.prmTextBoxLoginMessage.BackColor = System.Drawing.SystemColors.Window;
            this.prmTextBoxLoginMessage.Label = this.prmLabelLoginMessage;
            this.prmTextBoxLoginMessage.Location = new System.Drawing.Point(16, 424);
            this.prmTextBoxLoginMessage.Margin = new System.Windows.Forms.Padding(8);
            this.prmTextBoxLoginMessage.MaximumSize = new System.Drawing.Size(32000, 32000);
            this.prmTextBoxLoginMessage.Multiline = true;
            this.prmTextBoxLoginMessage.Name = "prmTextBoxLoginMessage";
            this.prmTextBoxLoginMessage.Padding = new System.Windows.Forms.Padding(3);
            this.prmTextBoxLoginMessage.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.prmTextBoxLoginMessage.Size = new System.Drawing.Size(558, 83);
            this.prmTextBoxLoginMessage.TabIndex = 25;
            this.prmTextBoxLoginMessage.ToolTipText = "Clear this text to disable the login message.";
            // 
            // _groupBoxSystemSettings
            // 
            this._groupBoxSystemSettings.ActionStateData = null;
            this._groupBoxSystemSettings.ActionStates = null;
            this._groupBoxSystemSettings.BackColor = System.Drawing.Color.White;
            this._groupBoxSystemSettings.Controls.Add(this.prmCheckBoxUsePatientDefaultServiceSiteForAppointments);
            this._groupBoxSystemSettings.Controls.Add(this.checkPreloadCCDesigner);
            this._groupBoxSystemSettings.Controls.Add(this.checkSyncDateOfService);
            this._groupBoxSystemSettings.Controls.Add(this.prmCheckBoxLimitFileAccess);
            this._groupBoxSystemSettings.Controls.Add(this.prmCheckBoxEnableMFA);
            this._groupBoxSystemSettings.Controls.Add(this.prmCheckBoxLimitExceptionDetails);
            this._groupBoxSystemSettings.Controls.Add(this.prmCheckBoxDisableIM);
            this._groupBoxSystemSettings.Controls.Add(this.prmLabelIgnoreButton);
            this._groupBoxSystemSettings.Controls.Add(this.prmNumericAllowedExceptions);
            this._groupBoxSystemSettings.Controls.Add(this.prmCheckBoxDisplaySBStartStop);
            this._groupBoxSystemSettings.Controls.Add(this.dateAdjustLabel);
            this._groupBoxSystemSettings.Controls.Add(this.dateAdjustUpDown);
            this._groupBoxSystemSettings.Controls.Add(this.observeDaylightSavingsCheckBox);
            this._groupBoxSystemSettings.Controls.Add(this.prmCheckBoxShowPatientBirthTime);
            this._groupBoxSystemSettings.Controls.Add(this.dateSettingsLabel);
            this._groupBoxSystemSettings.Location = new System.Drawing.Point(16, 157);
            this._groupBoxSystemSettings.Margin = new System.Windows.Forms.Padding(8);
            this._groupBoxSystemSettings.Name = "_groupBoxSystemSettings";
            this._groupBoxSystemSettings.Padding = new System.Windows.Forms.Padding(8);
            this._groupBoxSystemSettings.Size = new System.Drawing.Size(558, 234);
            this._groupBoxSystemSettings.TabIndex = 23;
            this._groupBoxSystemSettings.TabStop = false;
            this._groupBoxSystemSettings.Text = "System Settings";
            // 
            // prmCheckBoxUsePatientDefaultServiceSiteForAppointments
            // 
            this.prmCheckBoxUsePatientDefaultServiceSiteForAppointments.Actions = null;
            this.prmCheckBoxUsePatientDefaultServiceSiteForAppointments.ActionStateData = null;
            this.prmCheckBoxUsePatientDefaultServiceSiteForAppointments.ActionStates = null;
            this.prmCheckBoxUsePatientDefaultServiceSiteForAppointments.AutoSize = true;
            this.prmCheckBoxUsePatientDefaultServiceSiteForAppointments.ColumnName = "UsePatientServiceSiteForAppointmentDefault";
            this.prmCheckBoxUsePatientDefaultServiceSiteForAppointments.ControlContextKey = "UsePatientServiceSiteForAppointmentDefault";
            this.prmCheckBoxUsePatientDefaultServiceSiteForAppointments.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.prmCheckBoxUsePatientDefaultServiceSiteForAppointments.Location = new System.Drawing.Point(16, 103);
            this.prmCheckBoxUsePatientDefaultServiceSiteForAppointments.Margin = new System.Windows.Forms.Padding(8);
            this.prmCheckBoxUsePatientDefaultServiceSiteForAppointments.Name = "prmCheckBoxUsePatientDefaultServiceSiteForAppointments";
            this.prmCheckBoxUsePatientDefaultServiceSiteForAppointments.Size = new System.Drawing.Size(260, 17);
            this.prmCheckBoxUsePatientDefaultServiceSiteForAppointments.TabIndex = 32;
            this.prmCheckBoxUsePatientDefaultServiceSiteForAppointments.Text = "Use Patient Default Service Site for Appointments";
            this.prmCheckBoxUsePatientDefaultServiceSiteForAppointments.UseVisualStyleBackColor = true;
            // 
            // checkPreloadCCDesigner
            // 
            this.checkPreloadCCDesigner.Actions = null;
            this.checkPreloadCCDesigner.ActionStateData = null;
            this.checkPreloadCCDesigner.ActionStates = null;
            this.checkPreloadCCDesigner.AutoSize = true;
            this.checkPreloadCCDesigner.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.checkPreloadCCDesigner.Location = new System.Drawing.Point(319, 82);
            this.checkPreloadCCDesigner.Margin = new System.Windows.Forms.Padding(8);
            this.checkPreloadCCDesigner.Name = "checkPreloadCCDesigner";
            this.checkPreloadCCDesigner.Size = new System.Drawing.Size(186, 17);
            this.checkPreloadCCDesigner.TabIndex = 31;
            this.checkPreloadCCDesigner.Text = "Preload Symptoms in CC Designer";
            this.checkPreloadCCDesigner.UseVisualStyleBackColor = true;
            // 
            // checkSyncDateOfService
            // 
            this.checkSyncDateOfService.Actions = null;
            this.checkSyncDateOfService.ActionStateData = null;
            this.checkSyncDateOfService.ActionStates = null;
            this.checkSyncDateOfService.AutoSize = true;
            this.checkSyncDateOfService.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.checkSyncDateOfService.Location = new System.Drawing.Point(319, 103);
            this.checkSyncDateOfService.Margin = new System.Windows.Forms.Padding(8);
            this.checkSyncDateOfService.Name = "checkSyncDateOfService";
            this.checkSyncDateOfService.Size = new System.Drawing.Size(233, 17);
            this.checkSyncDateOfService.TabIndex = 33;
            this.checkSyncDateOfService.Text = "Sync Date of Service with Future Appt Date";
            this.checkSyncDateOfService.UseVisualStyleBackColor = true;
            // 
            // prmCheckBoxLimitFileAccess
            // 
            this.prmCheckBoxLimitFileAccess.Actions = null;
            this.prmCheckBoxLimitFileAccess.ActionStateData = null;
            this.prmCheckBoxLimitFileAccess.ActionStates = null;
            this.prmCheckBoxLimitFileAccess.AutoSize = true;
            this.prmCheckBoxLimitFileAccess.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.prmCheckBoxLimitFileAccess.Location = new System.Drawing.Point(16, 187);
            this.prmCheckBoxLimitFileAccess.Margin = new System.Windows.Forms.Padding(8);
            this.prmCheckBoxLimitFileAccess.Name = "prmCheckBoxLimitFileAccess";
            this.prmCheckBoxLimitFileAccess.Size = new System.Drawing.Size(141, 17);
            this.prmCheckBoxLimitFileAccess.TabIndex = 30;
            this.prmCheckBoxLimitFileAccess.Text = "Limit File System Access";
            this.prmCheckBoxLimitFileAccess.UseVisualStyleBackColor = true;
            // 
            // prmCheckBoxEnableMFA
            // 
            this.prmCheckBoxEnableMFA.Actions = null;
            this.prmCheckBoxEnableMFA.ActionStateData = null;
            this.prmCheckBoxEnableMFA.ActionStates = null;
            this.prmCheckBoxEnableMFA.AutoSize = true;
            this.prmCheckBoxEnableMFA.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.prmCheckBoxEnableMFA.Location = new System.Drawing.Point(16, 208);
            this.prmCheckBoxEnableMFA.Margin = new System.Windows.Forms.Padding(8);
            this.prmCheckBoxEnableMFA.Name = "prmCheckBoxEnableMFA";
            this.prmCheckBoxEnableMFA.Size = new System.Drawing.Size(84, 17);
            this.prmCheckBoxEnableMFA.TabIndex = 30;
            this.prmCheckBoxEnableMFA.Text = "Enable MFA";
            this.prmCheckBoxEnableMFA.UseVisualStyleBackColor = true;
            // 
            // prmCheckBoxLimitExceptionDetails
            // 
            this.prmCheckBoxLimitExceptionDetails.Actions = null;
            this.prmCheckBoxLimitExceptionDetails.ActionStateData = null;
            this.prmCheckBoxLimitExceptionDetails.ActionStates = null;
            this.prmCheckBoxLimitExceptionDetails.AutoSize = true;
            this.prmCheckBoxLimitExceptionDetails.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.prmCheckBoxLimitExceptionDetails.Location = new System.Drawing.Point(16, 166);
            this.prmCheckBoxLimitExceptionDetails.Margin = new System.Windows.Forms.Padding(8);
            this.prmCheckBoxLimitExceptionDetails.Name = "prmCheckBoxLimitExceptionDetails";
            this.prmCheckBoxLimitExceptionDetails.Size = new System.Drawing.Size(132, 17);
            this.prmCheckBoxLimitExceptionDetails.TabIndex = 29;
            this.prmCheckBoxLimitExceptionDetails.Text = "Limit Exception Details";
            this.prmCheckBoxLimitExceptionDetails.UseVisualStyleBackColor = true;
            // 
            // prmCheckBoxDisableIM
            // 
            this.prmCheckBoxDisableIM.Actions = null;
            this.prmCheckBoxDisableIM.ActionStateData = null;
            this.prmCheckBoxDisableIM.ActionStates = null;
            this.prmCheckBoxDisableIM.AutoSize = true;
            this.prmCheckBoxDisableIM.ColumnName = "DisableIM";
            this.prmCheckBoxDisableIM.ControlContextKey = "DisableIM";
            this.prmCheckBoxDisableIM.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.prmCheckBoxDisableIM.Location = new System.Drawing.Point(16, 82);
            this.prmCheckBoxDisableIM.Margin = new System.Windows.Forms.Padding(8);
            this.prmCheckBoxDisableIM.Name = "prmCheckBoxDisableIM";
            this.prmCheckBoxDisableIM.Size = new System.Drawing.Size(150, 17);
            this.prmCheckBoxDisableIM.TabIndex = 28;
            this.prmCheckBoxDisableIM.Text = "Disable Instant Messaging";
            this.prmCheckBoxDisableIM.UseVisualStyleBackColor = true;
            // 
            // prmLabelIgnoreButton
            // 
            this.prmLabelIgnoreButton.ActionStateData = null;
            this.prmLabelIgnoreButton.ActionStates = null;
            this.prmLabelIgnoreButton.AutoSize = true;
            this.prmLabelIgnoreButton.Location = new System.Drawing.Point(81, 25);
            this.prmLabelIgnoreButton.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
            this.prmLabelIgnoreButton.Name = "prmLabelIgnoreButton";
            this.prmLabelIgnoreButton.Size = new System.Drawing.Size(266, 13);
            this.prmLabelIgnoreButton.TabIndex = 27;
            this.prmLabelIgnoreButton.Text = "Allowed exceptions before the ignore button is disabled";
            this.prmLabelIgnoreButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmNumericAllowedExceptions
            // 
            this.prmNumericAllowedExceptions.ColumnName = "DisableExceptionIgnoreButtonCount";
            this.prmNumericAllowedExceptions.ControlContextKey = "DisableExceptionIgnoreButtonCount";
            this.prmNumericAllowedExceptions.IsZeroValidValue = false;
            this.prmNumericAllowedExceptions.Label = this.prmLabelIgnoreButton;
            this.prmNumericAllowedExceptions.Location = new System.Drawing.Point(12, 23);
            this.prmNumericAllowedExceptions.Margin = new System.Windows.Forms.Padding(8);
            this.prmNumericAllowedExceptions.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.prmNumericAllowedExceptions.Name = "prmNumericAllowedExceptions";
            this.prmNumericAllowedExceptions.Size = new System.Drawing.Size(48, 20);
            this.prmNumericAllowedExceptions.TabIndex = 26;
            this.prmNumericAllowedExceptions.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // prmCheckBoxDisplaySBStartStop
            // 
            this.prmCheckBoxDisplaySBStartStop.Actions = null;
            this.prmCheckBoxDisplaySBStartStop.ActionStateData = null;
            this.prmCheckBoxDisplaySBStartStop.ActionStates = null;
            this.prmCheckBoxDisplaySBStartStop.AutoSize = true;
            this.prmCheckBoxDisplaySBStartStop.ColumnName = "DisplaySBStartStopTimes";
            this.prmCheckBoxDisplaySBStartStop.ControlContextKey = "DisplaySBStartStopTimes";
            this.prmCheckBoxDisplaySBStartStop.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.prmCheckBoxDisplaySBStartStop.Location = new System.Drawing.Point(16, 145);
            this.prmCheckBoxDisplaySBStartStop.Margin = new System.Windows.Forms.Padding(8);
            this.prmCheckBoxDisplaySBStartStop.Name = "prmCheckBoxDisplaySBStartStop";
            this.prmCheckBoxDisplaySBStartStop.Size = new System.Drawing.Size(211, 17);
            this.prmCheckBoxDisplaySBStartStop.TabIndex = 27;
            this.prmCheckBoxDisplaySBStartStop.Text = "Display Time and Odometer Information";
            this.prmCheckBoxDisplaySBStartStop.UseVisualStyleBackColor = true;
            // 
            // dateAdjustLabel
            // 
            this.dateAdjustLabel.ActionStateData = null;
            this.dateAdjustLabel.ActionStates = null;
            this.dateAdjustLabel.AutoSize = true;
            this.dateAdjustLabel.Location = new System.Drawing.Point(252, 53);
            this.dateAdjustLabel.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
            this.dateAdjustLabel.Name = "dateAdjustLabel";
            this.dateAdjustLabel.Size = new System.Drawing.Size(35, 13);
            this.dateAdjustLabel.TabIndex = 25;
            this.dateAdjustLabel.Text = "Hours";
            this.dateAdjustLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dateAdjustUpDown
            // 
            this.dateAdjustUpDown.ColumnName = "InTimeZoneAdj";
            this.dateAdjustUpDown.ControlContextKey = "InTimeZoneAdj";
            this.dateAdjustUpDown.IsZeroValidValue = false;
            this.dateAdjustUpDown.Label = this.dateAdjustLabel;
            this.dateAdjustUpDown.Location = new System.Drawing.Point(197, 51);
            this.dateAdjustUpDown.Margin = new System.Windows.Forms.Padding(8);
            this.dateAdjustUpDown.Maximum = new decimal(new int[] {
            12,
            0,
            0,
            0});
            this.dateAdjustUpDown.Minimum = new decimal(new int[] {
            12,
            0,
            0,
            -2147483648});
            this.dateAdjustUpDown.Name = "dateAdjustUpDown";
            this.dateAdjustUpDown.Size = new System.Drawing.Size(39, 20);
            this.dateAdjustUpDown.TabIndex = 24;
            this.dateAdjustUpDown.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // observeDaylightSavingsCheckBox
            // 
            this.observeDaylightSavingsCheckBox.Actions = null;
            this.observeDaylightSavingsCheckBox.ActionStateData = null;
            this.observeDaylightSavingsCheckBox.ActionStates = null;
            this.observeDaylightSavingsCheckBox.AutoSize = true;
            this.observeDaylightSavingsCheckBox.ColumnName = "ObserveDaylightSavings";
            this.observeDaylightSavingsCheckBox.ControlContextKey = "ObserveDaylightSavings";
            this.observeDaylightSavingsCheckBox.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.observeDaylightSavingsCheckBox.Location = new System.Drawing.Point(319, 51);
            this.observeDaylightSavingsCheckBox.Margin = new System.Windows.Forms.Padding(8);
            this.observeDaylightSavingsCheckBox.Name = "observeDaylightSavingsCheckBox";
            this.observeDaylightSavingsCheckBox.Size = new System.Drawing.Size(148, 17);
            this.observeDaylightSavingsCheckBox.TabIndex = 23;
            this.observeDaylightSavingsCheckBox.Text = "Observe Daylight Savings";
            this.observeDaylightSavingsCheckBox.UseVisualStyleBackColor = true;
            // 
            // prmCheckBoxShowPatientBirthTime
            // 
            this.prmCheckBoxShowPatientBirthTime.Actions = null;
            this.prmCheckBoxShowPatientBirthTime.ActionStateData = null;
            this.prmCheckBoxShowPatientBirthTime.ActionStates = null;
            this.prmCheckBoxShowPatientBirthTime.AutoSize = true;
            this.prmCheckBoxShowPatientBirthTime.ColumnName = "ShowPatientBirthTime";
            this.prmCheckBoxShowPatientBirthTime.ControlContextKey = "ShowPatientBirthTime";
            this.prmCheckBoxShowPatientBirthTime.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.prmCheckBoxShowPatientBirthTime.Location = new System.Drawing.Point(16, 124);
            this.prmCheckBoxShowPatientBirthTime.Margin = new System.Windows.Forms.Padding(8);
            this.prmCheckBoxShowPatientBirthTime.Name = "prmCheckBoxShowPatientBirthTime";
            this.prmCheckBoxShowPatientBirthTime.Size = new System.Drawing.Size(139, 17);
            this.prmCheckBoxShowPatientBirthTime.TabIndex = 24;
            this.prmCheckBoxShowPatientBirthTime.Text = "Show Patient Birth Time";
            this.prmCheckBoxShowPatientBirthTime.UseVisualStyleBackColor = true;
            // 
            // dateSettingsLabel
            // 
            this.dateSettingsLabel.ActionStateData = null;
            this.dateSettingsLabel.ActionStates = null;
            this.dateSettingsLabel.AutoSize = true;
            this.dateSettingsLabel.Location = new System.Drawing.Point(9, 51);
            this.dateSettingsLabel.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
            this.dateSettingsLabel.Name = "dateSettingsLabel";
            this.dateSettingsLabel.Size = new System.Drawing.Size(123, 13);
            this.dateSettingsLabel.TabIndex = 22;
            this.dateSettingsLabel.Text = "Report Date Adjustment:";
            this.dateSettingsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _groupBoxReplication
            // 
            this._groupBoxReplication.ActionStateData = null;
            this._groupBoxReplication.ActionStates = null;
            this._groupBoxReplication.BackColor = System.Drawing.Color.White;
            this._groupBoxReplication.Controls.Add(this.prmLabel7);
            this._groupBoxReplication.Controls.Add(this.textboxYearsofPastDateofService);
            this._groupBoxReplication.Controls.Add(this.lablelYearsofPastDateofService);
            this._groupBoxReplication.Controls.Add(this.prmLabel8);
            this._groupBoxReplication.Controls.Add(this._labelAttachmentThreshold);
            this._groupBoxReplication.Controls.Add(this._labelPatientHoursToKeep);
            this._groupBoxReplication.Controls.Add(this.prmLabel4);
            this._groupBoxReplication.Controls.Add(this._patientHoursToKeep);
            this._groupBoxReplication.Controls.Add(this._labelPatientScanHours);
            this._groupBoxReplication.Controls.Add(this.prmReplDownloadHours);
            this._groupBoxReplication.Controls.Add(this._appointmentThreshold);
            this._groupBoxReplication.Controls.Add(this._patientScanHours);
            this._groupBoxReplication.Location = new System.Drawing.Point(16, 6);
            this._groupBoxReplication.Margin = new System.Windows.Forms.Padding(8);
            this._groupBoxReplication.Name = "_groupBoxReplication";
            this._groupBoxReplication.Padding = new System.Windows.Forms.Padding(8);
            this._groupBoxReplication.Size = new System.Drawing.Size(558, 145);
            this._groupBoxReplication.TabIndex = 22;
            this._groupBoxReplication.TabStop = false;
            this._groupBoxReplication.Text = "Replication";
            // 
            // prmLabel7
            // 
            this.prmLabel7.ActionStateData = null;
            this.prmLabel7.ActionStates = null;
            this.prmLabel7.AutoSize = true;
            this.prmLabel7.Location = new System.Drawing.Point(368, 108);
            this.prmLabel7.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
            this.prmLabel7.Name = "prmLabel7";
            this.prmLabel7.Size = new System.Drawing.Size(132, 13);
            this.prmLabel7.TabIndex = 33;
            this.prmLabel7.Text = "years prior to initiation date";
            this.prmLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textboxYearsofPastDateofService
            // 
            this.textboxYearsofPastDateofService.ActionStateData = null;
            this.textboxYearsofPastDateofService.ActionStates = null;
            this.textboxYearsofPastDateofService.ColumnName = "ReplicationYearsofPastDateOfServiceInstall";
            this.textboxYearsofPastDateofService.ControlContextKey = "ReplicationYearsofPastDateOfServiceInstall";
            this.textboxYearsofPastDateofService.InputDataFormatting = cyviRix.Prm.Client.UI.BaseControls.InputDataFormattingType.SimpleNumericFormat;
            this.textboxYearsofPastDateofService.Label = this.lablelYearsofPastDateofService;
            this.textboxYearsofPastDateofService.Location = new System.Drawing.Point(310, 108);
            this.textboxYearsofPastDateofService.Mask = null;
            this.textboxYearsofPastDateofService.MaximumSize = new System.Drawing.Size(32000, 22);
            this.textboxYearsofPastDateofService.Name = "textboxYearsofPastDateofService";
            this.textboxYearsofPastDateofService.OnEnterValue = null;
            this.textboxYearsofPastDateofService.Padding = new System.Windows.Forms.Padding(4);
            this.textboxYearsofPastDateofService.Size = new System.Drawing.Size(47, 22);
            this.textboxYearsofPastDateofService.TabIndex = 32;
            // 
            // lablelYearsofPastDateofService
            // 
            this.lablelYearsofPastDateofService.ActionStateData = null;
            this.lablelYearsofPastDateofService.ActionStates = null;
            this.lablelYearsofPastDateofService.AutoSize = true;
            this.lablelYearsofPastDateofService.Location = new System.Drawing.Point(16, 108);
            this.lablelYearsofPastDateofService.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
            this.lablelYearsofPastDateofService.Name = "lablelYearsofPastDateofService";
            this.lablelYearsofPastDateofService.Size = new System.Drawing.Size(199, 13);
            this.lablelYearsofPastDateofService.TabIndex = 31;
            this.lablelYearsofPastDateofService.Text = "Intialize client configuration  starting with ";
            this.lablelYearsofPastDateofService.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabel8
            // 
            this.prmLabel8.ActionStateData = null;
            this.prmLabel8.ActionStates = null;
            this.prmLabel8.AutoSize = true;
            this.prmLabel8.Location = new System.Drawing.Point(385, 79);
            this.prmLabel8.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
            this.prmLabel8.Name = "prmLabel8";
            this.prmLabel8.Size = new System.Drawing.Size(21, 13);
            this.prmLabel8.TabIndex = 8;
            this.prmLabel8.Text = "KB";
            this.prmLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelAttachmentThreshold
            // 
            this._labelAttachmentThreshold.ActionStateData = null;
            this._labelAttachmentThreshold.ActionStates = null;
            this._labelAttachmentThreshold.AutoSize = true;
            this._labelAttachmentThreshold.Location = new System.Drawing.Point(16, 79);
            this._labelAttachmentThreshold.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
            this._labelAttachmentThreshold.Name = "_labelAttachmentThreshold";
            this._labelAttachmentThreshold.Size = new System.Drawing.Size(202, 13);
            this._labelAttachmentThreshold.TabIndex = 7;
            this._labelAttachmentThreshold.Text = "Do not download attachments larger than";
            this._labelAttachmentThreshold.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelPatientHoursToKeep
            // 
            this._labelPatientHoursToKeep.ActionStateData = null;
            this._labelPatientHoursToKeep.ActionStates = null;
            this._labelPatientHoursToKeep.AutoSize = true;
            this._labelPatientHoursToKeep.Location = new System.Drawing.Point(16, 57);
            this._labelPatientHoursToKeep.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
            this._labelPatientHoursToKeep.Name = "_labelPatientHoursToKeep";
            this._labelPatientHoursToKeep.Size = new System.Drawing.Size(116, 13);
            this._labelPatientHoursToKeep.TabIndex = 9;
            this._labelPatientHoursToKeep.Text = "Remove patients every";
            this._labelPatientHoursToKeep.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabel4
            // 
            this.prmLabel4.ActionStateData = null;
            this.prmLabel4.ActionStates = null;
            this.prmLabel4.AutoSize = true;
            this.prmLabel4.Location = new System.Drawing.Point(385, 57);
            this.prmLabel4.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
            this.prmLabel4.Name = "prmLabel4";
            this.prmLabel4.Size = new System.Drawing.Size(35, 13);
            this.prmLabel4.TabIndex = 11;
            this.prmLabel4.Text = "Hours";
            this.prmLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _patientHoursToKeep
            // 
            this._patientHoursToKeep.ColumnName = "ReplicationRemovePatientHours";
            this._patientHoursToKeep.ControlContextKey = "ReplicationRemovePatientHours";
            this._patientHoursToKeep.IsZeroValidValue = false;
            this._patientHoursToKeep.Label = this._labelPatientHoursToKeep;
            this._patientHoursToKeep.Location = new System.Drawing.Point(310, 50);
            this._patientHoursToKeep.Margin = new System.Windows.Forms.Padding(8);
            this._patientHoursToKeep.Maximum = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            this._patientHoursToKeep.Name = "_patientHoursToKeep";
            this._patientHoursToKeep.Size = new System.Drawing.Size(69, 20);
            this._patientHoursToKeep.TabIndex = 10;
            this._patientHoursToKeep.Value = new decimal(new int[] {
            48,
            0,
            0,
            0});
            // 
            // prmReplDownloadHours
            // 
            this.prmReplDownloadHours.ActionStateData = null;
            this.prmReplDownloadHours.ActionStates = null;
            this.prmReplDownloadHours.AutoSize = true;
            this.prmReplDownloadHours.Location = new System.Drawing.Point(385, 26);
            this.prmReplDownloadHours.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
            this.prmReplDownloadHours.Name = "prmReplDownloadHours";
            this.prmReplDownloadHours.Size = new System.Drawing.Size(35, 13);
            this.prmReplDownloadHours.TabIndex = 5;
            this.prmReplDownloadHours.Text = "Hours";
            this.prmReplDownloadHours.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _appointmentThreshold
            // 
            this._appointmentThreshold.ColumnName = "ReplicationAttachmentSizeKB";
            this._appointmentThreshold.ControlContextKey = "ReplicationAttachmentSizeKB";
            this._appointmentThreshold.IsZeroValidValue = false;
            this._appointmentThreshold.Label = this._labelAttachmentThreshold;
            this._appointmentThreshold.Location = new System.Drawing.Point(310, 77);
            this._appointmentThreshold.Margin = new System.Windows.Forms.Padding(8);
            this._appointmentThreshold.Maximum = new decimal(new int[] {
            2000000000,
            0,
            0,
            0});
            this._appointmentThreshold.Name = "_appointmentThreshold";
            this._appointmentThreshold.Size = new System.Drawing.Size(69, 20);
            this._appointmentThreshold.TabIndex = 6;
            this._appointmentThreshold.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            // 
            // _patientScanHours
            // 
            this._patientScanHours.ColumnName = "ReplicationAppointmentHours";
            this._patientScanHours.ControlContextKey = "ReplicationAppointmentHours";
            this._patientScanHours.IsZeroValidValue = false;
            this._patientScanHours.Label = this._labelPatientScanHours;
            this._patientScanHours.Location = new System.Drawing.Point(310, 21);
            this._patientScanHours.Margin = new System.Windows.Forms.Padding(8);
            this._patientScanHours.Maximum = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            this._patientScanHours.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this._patientScanHours.Name = "_patientScanHours";
            this._patientScanHours.Size = new System.Drawing.Size(69, 20);
            this._patientScanHours.TabIndex = 4;
            this._patientScanHours.Value = new decimal(new int[] {
            48,
            0,
            0,
            0});
            // 
            // _tabPageDrugScreening
            // 
            this._tabPageDrugScreening.BackColor = System.Drawing.Color.White;
            this._tabPageDrugScreening.Controls.Add(this._controlPracticeDrugScreening);
            this._tabPageDrugScreening.InactiveBackColor = System.Drawing.Color.Empty;
            this._tabPageDrugScreening.InactiveTextBackColor = System.Drawing.Color.Empty;
            this._tabPageDrugScreening.InactiveTextColor = System.Drawing.Color.Empty;
            this._tabPageDrugScreening.Location = new System.Drawing.Point(1, 24);
            this._tabPageDrugScreening.Margin = new System.Windows.Forms.Padding(8);
            this._tabPageDrugScreening.Name = "_tabPageDrugScreening";
            this._tabPageDrugScreening.SelectBackColor = System.Drawing.Color.Empty;
            this._tabPageDrugScreening.Selected = false;
            this._tabPageDrugScreening.SelectTextBackColor = System.Drawing.Color.Empty;
            this._tabPageDrugScreening.SelectTextColor = System.Drawing.Color.Empty;
            this._tabPageDrugScreening.Size = new System.Drawing.Size(1084, 655);
            this._tabPageDrugScreening.TabIndex = 12;
            this._tabPageDrugScreening.Title = "Drug Screening";
            this._tabPageDrugScreening.ToolTip = "Drug screening configuration";
            // 
            // _controlPracticeDrugScreening
            // 
            this._controlPracticeDrugScreening.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._controlPracticeDrugScreening.BackColor = System.Drawing.Color.White;
            this._controlPracticeDrugScreening.Location = new System.Drawing.Point(2, 8);
            this._controlPracticeDrugScreening.Margin = new System.Windows.Forms.Padding(8);
            this._controlPracticeDrugScreening.Name = "_controlPracticeDrugScreening";
            this._controlPracticeDrugScreening.ShowPracticeSettingsCheckBox = false;
            this._controlPracticeDrugScreening.Size = new System.Drawing.Size(1050, 948);
            this._controlPracticeDrugScreening.TabIndex = 1;
            // 
            // _tabPagePrescriptions
            // 
            this._tabPagePrescriptions.BackColor = System.Drawing.Color.White;
            this._tabPagePrescriptions.Controls.Add(this.prmCheckBox2);
            this._tabPagePrescriptions.Controls.Add(this.checkPrintSampleRx);
            this._tabPagePrescriptions.Controls.Add(this.checkBoxUseFormulary);
            this._tabPagePrescriptions.Controls.Add(this.checkBoxDisplayLatinFreqFirstInSigWriter);
            this._tabPagePrescriptions.Controls.Add(this.checkBypassAssignToMessageForRxRefill);
            this._tabPagePrescriptions.Controls.Add(this.groupRxFormat);
            this._tabPagePrescriptions.Controls.Add(this._controleRxDownloadPreference);
            this._tabPagePrescriptions.InactiveBackColor = System.Drawing.Color.Empty;
            this._tabPagePrescriptions.InactiveTextBackColor = System.Drawing.Color.Empty;
            this._tabPagePrescriptions.InactiveTextColor = System.Drawing.Color.Empty;
            this._tabPagePrescriptions.Location = new System.Drawing.Point(1, 24);
            this._tabPagePrescriptions.Margin = new System.Windows.Forms.Padding(8);
            this._tabPagePrescriptions.Name = "_tabPagePrescriptions";
            this._tabPagePrescriptions.SelectBackColor = System.Drawing.Color.Empty;
            this._tabPagePrescriptions.Selected = false;
            this._tabPagePrescriptions.SelectTextBackColor = System.Drawing.Color.Empty;
            this._tabPagePrescriptions.SelectTextColor = System.Drawing.Color.Empty;
            this._tabPagePrescriptions.Size = new System.Drawing.Size(1084, 655);
            this._tabPagePrescriptions.TabIndex = 7;
            this._tabPagePrescriptions.Text = "Prescriptions";
            this._tabPagePrescriptions.Title = "Prescriptions";
            this._tabPagePrescriptions.ToolTip = "";
            this._tabPagePrescriptions.UseVisualStyleBackColor = false;
            // 
            // prmCheckBox2
            // 
            this.prmCheckBox2.Actions = null;
            this.prmCheckBox2.ActionStateData = null;
            this.prmCheckBox2.ActionStates = null;
            this.prmCheckBox2.AutoSize = true;
            this.prmCheckBox2.BackColor = System.Drawing.Color.White;
            this.prmCheckBox2.ColumnName = "FaxControlledSubstances";
            this.prmCheckBox2.ControlContextKey = "FaxControlledSubstances";
            this.prmCheckBox2.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.prmCheckBox2.Location = new System.Drawing.Point(17, 141);
            this.prmCheckBox2.Margin = new System.Windows.Forms.Padding(8);
            this.prmCheckBox2.Name = "prmCheckBox2";
            this.prmCheckBox2.Size = new System.Drawing.Size(213, 17);
            this.prmCheckBox2.TabIndex = 37;
            this.prmCheckBox2.Text = "Allow controlled substances to be faxed";
            this.prmCheckBox2.ToolTipText = "Must be enrolled with a fax service";
            this.prmCheckBox2.UseVisualStyleBackColor = false;
            // 
            // checkPrintSampleRx
            // 
            this.checkPrintSampleRx.Actions = null;
            this.checkPrintSampleRx.ActionStateData = null;
            this.checkPrintSampleRx.ActionStates = null;
            this.checkPrintSampleRx.AutoSize = true;
            this.checkPrintSampleRx.BackColor = System.Drawing.Color.White;
            this.checkPrintSampleRx.ColumnName = "PrintSampleRx";
            this.checkPrintSampleRx.ControlContextKey = "PrintSampleRx";
            this.checkPrintSampleRx.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.checkPrintSampleRx.Location = new System.Drawing.Point(17, 165);
            this.checkPrintSampleRx.Margin = new System.Windows.Forms.Padding(8);
            this.checkPrintSampleRx.Name = "checkPrintSampleRx";
            this.checkPrintSampleRx.Size = new System.Drawing.Size(225, 17);
            this.checkPrintSampleRx.TabIndex = 35;
            this.checkPrintSampleRx.Text = "Print Prescriptions for Sample Given Drugs";
            this.checkPrintSampleRx.UseVisualStyleBackColor = false;
            // 
            // checkBoxUseFormulary
            // 
            this.checkBoxUseFormulary.Actions = null;
            this.checkBoxUseFormulary.ActionStateData = null;
            this.checkBoxUseFormulary.ActionStates = null;
            this.checkBoxUseFormulary.AutoSize = true;
            this.checkBoxUseFormulary.BackColor = System.Drawing.Color.White;
            this.checkBoxUseFormulary.ColumnName = "UseFormulary";
            this.checkBoxUseFormulary.ControlContextKey = "UseFormulary";
            this.checkBoxUseFormulary.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.checkBoxUseFormulary.Location = new System.Drawing.Point(17, 120);
            this.checkBoxUseFormulary.Margin = new System.Windows.Forms.Padding(8);
            this.checkBoxUseFormulary.Name = "checkBoxUseFormulary";
            this.checkBoxUseFormulary.Size = new System.Drawing.Size(119, 17);
            this.checkBoxUseFormulary.TabIndex = 9;
            this.checkBoxUseFormulary.Text = "Use Drug Formulary";
            this.checkBoxUseFormulary.UseVisualStyleBackColor = false;
            // 
            // checkBoxDisplayLatinFreqFirstInSigWriter
            // 
            this.checkBoxDisplayLatinFreqFirstInSigWriter.Actions = null;
            this.checkBoxDisplayLatinFreqFirstInSigWriter.ActionStateData = null;
            this.checkBoxDisplayLatinFreqFirstInSigWriter.ActionStates = null;
            this.checkBoxDisplayLatinFreqFirstInSigWriter.AutoSize = true;
            this.checkBoxDisplayLatinFreqFirstInSigWriter.BackColor = System.Drawing.Color.White;
            this.checkBoxDisplayLatinFreqFirstInSigWriter.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.checkBoxDisplayLatinFreqFirstInSigWriter.Location = new System.Drawing.Point(270, 120);
            this.checkBoxDisplayLatinFreqFirstInSigWriter.Margin = new System.Windows.Forms.Padding(8);
            this.checkBoxDisplayLatinFreqFirstInSigWriter.Name = "checkBoxDisplayLatinFreqFirstInSigWriter";
            this.checkBoxDisplayLatinFreqFirstInSigWriter.Size = new System.Drawing.Size(224, 17);
            this.checkBoxDisplayLatinFreqFirstInSigWriter.TabIndex = 9;
            this.checkBoxDisplayLatinFreqFirstInSigWriter.Text = "Display Latin Frequency First in SIG Writer";
            this.checkBoxDisplayLatinFreqFirstInSigWriter.UseVisualStyleBackColor = false;
            // 
            // checkBypassAssignToMessageForRxRefill
            // 
            this.checkBypassAssignToMessageForRxRefill.Actions = null;
            this.checkBypassAssignToMessageForRxRefill.ActionStateData = null;
            this.checkBypassAssignToMessageForRxRefill.ActionStates = null;
            this.checkBypassAssignToMessageForRxRefill.AutoSize = true;
            this.checkBypassAssignToMessageForRxRefill.BackColor = System.Drawing.Color.White;
            this.checkBypassAssignToMessageForRxRefill.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.checkBypassAssignToMessageForRxRefill.Location = new System.Drawing.Point(17, 188);
            this.checkBypassAssignToMessageForRxRefill.Margin = new System.Windows.Forms.Padding(8);
            this.checkBypassAssignToMessageForRxRefill.Name = "checkBypassAssignToMessageForRxRefill";
            this.checkBypassAssignToMessageForRxRefill.Size = new System.Drawing.Size(213, 17);
            this.checkBypassAssignToMessageForRxRefill.TabIndex = 35;
            this.checkBypassAssignToMessageForRxRefill.Text = "Bypass Assign To Message for Rx Refill";
            this.checkBypassAssignToMessageForRxRefill.ToolTipText = "Create Rx Refill Message if provider defined";
            this.checkBypassAssignToMessageForRxRefill.UseVisualStyleBackColor = false;
            // 
            // groupRxFormat
            // 
            this.groupRxFormat.ActionStateData = null;
            this.groupRxFormat.ActionStates = null;
            this.groupRxFormat.BackColor = System.Drawing.Color.White;
            this.groupRxFormat.Controls.Add(this.textRxFooter);
            this.groupRxFormat.Controls.Add(this.labelRxFooter);
            this.groupRxFormat.Controls.Add(this.labelScheduleIIPrescriptionFormat);
            this.groupRxFormat.Controls.Add(this.findScheduleIIRxReportRdl);
            this.groupRxFormat.Controls.Add(this.labelDefaultPrescriptionFormat);
            this.groupRxFormat.Controls.Add(this.findRxReportRdl);
            this.groupRxFormat.Location = new System.Drawing.Point(10, 6);
            this.groupRxFormat.Margin = new System.Windows.Forms.Padding(8);
            this.groupRxFormat.Name = "groupRxFormat";
            this.groupRxFormat.Padding = new System.Windows.Forms.Padding(8);
            this.groupRxFormat.Size = new System.Drawing.Size(601, 108);
            this.groupRxFormat.TabIndex = 34;
            this.groupRxFormat.TabStop = false;
            this.groupRxFormat.Text = "Prescription Format";
            // 
            // textRxFooter
            // 
            this.textRxFooter.ActionStateData = null;
            this.textRxFooter.ActionStates = null;
            this.textRxFooter.ColumnName = "RxFooter";
            this.textRxFooter.ControlContextKey = "RxFooter";
            this.textRxFooter.Location = new System.Drawing.Point(258, 72);
            this.textRxFooter.MaximumSize = new System.Drawing.Size(32000, 22);
            this.textRxFooter.Name = "textRxFooter";
            this.textRxFooter.Padding = new System.Windows.Forms.Padding(4);
            this.textRxFooter.Size = new System.Drawing.Size(287, 22);
            this.textRxFooter.TabIndex = 5;
            // 
            // labelRxFooter
            // 
            this.labelRxFooter.ActionStateData = null;
            this.labelRxFooter.ActionStates = null;
            this.labelRxFooter.AutoSize = true;
            this.labelRxFooter.Location = new System.Drawing.Point(16, 72);
            this.labelRxFooter.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
            this.labelRxFooter.Name = "labelRxFooter";
            this.labelRxFooter.Size = new System.Drawing.Size(106, 13);
            this.labelRxFooter.TabIndex = 4;
            this.labelRxFooter.Text = "Custom Footer for Rx";
            this.labelRxFooter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelScheduleIIPrescriptionFormat
            // 
            this.labelScheduleIIPrescriptionFormat.ActionStateData = null;
            this.labelScheduleIIPrescriptionFormat.ActionStates = null;
            this.labelScheduleIIPrescriptionFormat.AutoSize = true;
            this.labelScheduleIIPrescriptionFormat.Location = new System.Drawing.Point(16, 44);
            this.labelScheduleIIPrescriptionFormat.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
            this.labelScheduleIIPrescriptionFormat.Name = "labelScheduleIIPrescriptionFormat";
            this.labelScheduleIIPrescriptionFormat.Size = new System.Drawing.Size(213, 13);
            this.labelScheduleIIPrescriptionFormat.TabIndex = 3;
            this.labelScheduleIIPrescriptionFormat.Text = "Controlled Substance (Schedule I-V) Format";
            this.labelScheduleIIPrescriptionFormat.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findScheduleIIRxReportRdl
            // 
            this.findScheduleIIRxReportRdl.ActionStateData = null;
            this.findScheduleIIRxReportRdl.ActionStates = null;
            this.findScheduleIIRxReportRdl.BackColor = System.Drawing.Color.White;
            this.findScheduleIIRxReportRdl.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findScheduleIIRxReportRdl.ColumnName = "ScheduleIIRxReportRdlUid";
            this.findScheduleIIRxReportRdl.ControlContextKey = "ScheduleIIRxReportRdlUid";
            this.findScheduleIIRxReportRdl.DisplayOrderColumn = null;
            this.findScheduleIIRxReportRdl.FindTableName = "ListReportRdl";
            this.findScheduleIIRxReportRdl.Label = this.labelScheduleIIPrescriptionFormat;
            this.findScheduleIIRxReportRdl.Location = new System.Drawing.Point(258, 44);
            this.findScheduleIIRxReportRdl.Name = "findScheduleIIRxReportRdl";
            this.findScheduleIIRxReportRdl.Size = new System.Drawing.Size(306, 26);
            this.findScheduleIIRxReportRdl.TabIndex = 2;
            this.findScheduleIIRxReportRdl.ToolTipText = "";
            // 
            // labelDefaultPrescriptionFormat
            // 
            this.labelDefaultPrescriptionFormat.ActionStateData = null;
            this.labelDefaultPrescriptionFormat.ActionStates = null;
            this.labelDefaultPrescriptionFormat.AutoSize = true;
            this.labelDefaultPrescriptionFormat.Location = new System.Drawing.Point(16, 21);
            this.labelDefaultPrescriptionFormat.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
            this.labelDefaultPrescriptionFormat.Name = "labelDefaultPrescriptionFormat";
            this.labelDefaultPrescriptionFormat.Size = new System.Drawing.Size(134, 13);
            this.labelDefaultPrescriptionFormat.TabIndex = 1;
            this.labelDefaultPrescriptionFormat.Text = "Default Prescription Format";
            this.labelDefaultPrescriptionFormat.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findRxReportRdl
            // 
            this.findRxReportRdl.ActionStateData = null;
            this.findRxReportRdl.ActionStates = null;
            this.findRxReportRdl.BackColor = System.Drawing.Color.White;
            this.findRxReportRdl.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findRxReportRdl.ColumnName = "RxReportRdlUid";
            this.findRxReportRdl.ControlContextKey = "RxReportRdlUid";
            this.findRxReportRdl.DisplayOrderColumn = null;
        }
        #endregion
    }
}
