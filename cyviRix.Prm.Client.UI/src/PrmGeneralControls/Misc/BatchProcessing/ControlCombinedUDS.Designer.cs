namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.BatchProcessing
{
    partial class ControlCombinedUDS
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
            this.findBeginDateBox = new cyviRix.Prm.Client.UI.BaseControls.FindDateBox();
            this.findEndDateBox = new cyviRix.Prm.Client.UI.BaseControls.FindDateBox();
            this.prmLabelBeginDate = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabelEndDate = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findExcludedProviders = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.prmLabelExcludeProviders = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findExcludedPatientStatuses = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.prmLabelExcludePatientStatus = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findExcludedPatientConditions = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.prmLabelExcludePatientCondition = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findExcludeServiceSites = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.prmLabelExcludeServiceSite = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabelEarliestDOB = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findEarliestDOBDateBox = new cyviRix.Prm.Client.UI.BaseControls.FindDateBox();
            this.findLatestDOBDateBox = new cyviRix.Prm.Client.UI.BaseControls.FindDateBox();
            this.prmLabelLatestDOB = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findReportAgeAsOfDateBox = new cyviRix.Prm.Client.UI.BaseControls.FindDateBox();
            this.prmLabelReportAgeAsofDate = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabelExcludeClinicalNoteTypes = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findExcludeClinicalNoteTypes = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.prmTextBoxMinCountPerZipCode = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmLabelMinCountPerZipCode = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabelNoneUninsured = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findNoneUninsured = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.prmLabelMedicaid = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findMedicaid = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.prmChipoMedicaid = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findChipMedicaid = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.prmMedicare = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findMedicare = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.prmLabelPublicNonChip = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findPublicNonChip = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.prmLabelPublicChip = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findPublicChip = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.prmPrivateInsurance = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findPrivateInsurance = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.prmLabelServiceSIteNearPublicHousing = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findPublicHousingServiceSiteUid = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.prmLabelSchoolBasedHealthCenters = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findSchoolBasedServiceSiteUid = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            ((System.ComponentModel.ISupportInitialize)(this.findExcludedProviders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findExcludedPatientStatuses)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findExcludedPatientConditions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findExcludeServiceSites)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findExcludeClinicalNoteTypes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxMinCountPerZipCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findNoneUninsured)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findMedicaid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findChipMedicaid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findMedicare)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findPublicNonChip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findPublicChip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findPrivateInsurance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findPublicHousingServiceSiteUid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findSchoolBasedServiceSiteUid)).BeginInit();
            this.SuspendLayout();
            // 
            // findBeginDateBox
            // 
            this.findBeginDateBox.BackColor = System.Drawing.Color.White;
            this.findBeginDateBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findBeginDateBox.Location = new System.Drawing.Point(320, 17);
            this.findBeginDateBox.Margin = new System.Windows.Forms.Padding(4);
            this.findBeginDateBox.Name = "findBeginDateBox";
            this.findBeginDateBox.Size = new System.Drawing.Size(211, 27);
            this.findBeginDateBox.TabIndex = 6;
            // 
            // findEndDateBox
            // 
            this.findEndDateBox.BackColor = System.Drawing.Color.White;
            this.findEndDateBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findEndDateBox.Location = new System.Drawing.Point(320, 52);
            this.findEndDateBox.Margin = new System.Windows.Forms.Padding(4);
            this.findEndDateBox.Name = "findEndDateBox";
            this.findEndDateBox.Size = new System.Drawing.Size(211, 27);
            this.findEndDateBox.TabIndex = 7;
            // 
            // prmLabelBeginDate
            // 
            this.prmLabelBeginDate.Location = new System.Drawing.Point(17, 17);
            this.prmLabelBeginDate.Name = "prmLabelBeginDate";
            this.prmLabelBeginDate.Size = new System.Drawing.Size(216, 20);
            this.prmLabelBeginDate.TabIndex = 8;
            this.prmLabelBeginDate.Text = "Reporting Period Begin Date:";
            this.prmLabelBeginDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabelEndDate
            // 
            this.prmLabelEndDate.Location = new System.Drawing.Point(17, 52);
            this.prmLabelEndDate.Name = "prmLabelEndDate";
            this.prmLabelEndDate.Size = new System.Drawing.Size(216, 20);
            this.prmLabelEndDate.TabIndex = 9;
            this.prmLabelEndDate.Text = "Reporting Period End Date:";
            this.prmLabelEndDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findExcludedProviders
            // 
            this.findExcludedProviders.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.findExcludedProviders.BackColor = System.Drawing.Color.White;
            this.findExcludedProviders.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findExcludedProviders.FindTableName = "ViewProvider";
            this.findExcludedProviders.LabelText = "Providers";
            this.findExcludedProviders.Location = new System.Drawing.Point(320, 187);
            this.findExcludedProviders.MultiSelect = true;
            this.findExcludedProviders.Name = "findExcludedProviders";
            this.findExcludedProviders.Size = new System.Drawing.Size(355, 22);
            this.findExcludedProviders.TabIndex = 446;
            this.findExcludedProviders.ToolTipText = "";
            // 
            // prmLabelExcludeProviders
            // 
            this.prmLabelExcludeProviders.Location = new System.Drawing.Point(17, 187);
            this.prmLabelExcludeProviders.Name = "prmLabelExcludeProviders";
            this.prmLabelExcludeProviders.Size = new System.Drawing.Size(216, 20);
            this.prmLabelExcludeProviders.TabIndex = 447;
            this.prmLabelExcludeProviders.Text = "Exclude Providers:";
            this.prmLabelExcludeProviders.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findExcludedPatientStatuses
            // 
            this.findExcludedPatientStatuses.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.findExcludedPatientStatuses.BackColor = System.Drawing.Color.White;
            this.findExcludedPatientStatuses.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findExcludedPatientStatuses.FindTableName = "ListPatientStatus";
            this.findExcludedPatientStatuses.LabelText = "Patient Statuses";
            this.findExcludedPatientStatuses.Location = new System.Drawing.Point(320, 217);
            this.findExcludedPatientStatuses.MultiSelect = true;
            this.findExcludedPatientStatuses.Name = "findExcludedPatientStatuses";
            this.findExcludedPatientStatuses.Size = new System.Drawing.Size(355, 22);
            this.findExcludedPatientStatuses.TabIndex = 448;
            this.findExcludedPatientStatuses.ToolTipText = "";
            // 
            // prmLabelExcludePatientStatus
            // 
            this.prmLabelExcludePatientStatus.Location = new System.Drawing.Point(17, 217);
            this.prmLabelExcludePatientStatus.Name = "prmLabelExcludePatientStatus";
            this.prmLabelExcludePatientStatus.Size = new System.Drawing.Size(216, 20);
            this.prmLabelExcludePatientStatus.TabIndex = 449;
            this.prmLabelExcludePatientStatus.Text = "Exclude Patient Status:";
            this.prmLabelExcludePatientStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findExcludedPatientConditions
            // 
            this.findExcludedPatientConditions.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.findExcludedPatientConditions.BackColor = System.Drawing.Color.White;
            this.findExcludedPatientConditions.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findExcludedPatientConditions.FindTableName = "ListPatientCondition";
            this.findExcludedPatientConditions.LabelText = "Patient Condition";
            this.findExcludedPatientConditions.Location = new System.Drawing.Point(320, 247);
            this.findExcludedPatientConditions.MultiSelect = true;
            this.findExcludedPatientConditions.Name = "findExcludedPatientConditions";
            this.findExcludedPatientConditions.Size = new System.Drawing.Size(355, 22);
            this.findExcludedPatientConditions.TabIndex = 450;
            this.findExcludedPatientConditions.ToolTipText = "";
            // 
            // prmLabelExcludePatientCondition
            // 
            this.prmLabelExcludePatientCondition.Location = new System.Drawing.Point(17, 247);
            this.prmLabelExcludePatientCondition.Name = "prmLabelExcludePatientCondition";
            this.prmLabelExcludePatientCondition.Size = new System.Drawing.Size(216, 20);
            this.prmLabelExcludePatientCondition.TabIndex = 451;
            this.prmLabelExcludePatientCondition.Text = "Exclude Patient Conditions:";
            this.prmLabelExcludePatientCondition.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findExcludeServiceSites
            // 
            this.findExcludeServiceSites.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.findExcludeServiceSites.BackColor = System.Drawing.Color.White;
            this.findExcludeServiceSites.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findExcludeServiceSites.FindTableName = "ListServiceSite";
            this.findExcludeServiceSites.LabelText = "";
            this.findExcludeServiceSites.Location = new System.Drawing.Point(320, 307);
            this.findExcludeServiceSites.MultiSelect = true;
            this.findExcludeServiceSites.Name = "findExcludeServiceSites";
            this.findExcludeServiceSites.NeverShowInkButton = true;
            this.findExcludeServiceSites.Size = new System.Drawing.Size(355, 25);
            this.findExcludeServiceSites.TabIndex = 612;
            this.findExcludeServiceSites.ToolTipText = "";
            // 
            // prmLabelExcludeServiceSite
            // 
            this.prmLabelExcludeServiceSite.Location = new System.Drawing.Point(17, 307);
            this.prmLabelExcludeServiceSite.Name = "prmLabelExcludeServiceSite";
            this.prmLabelExcludeServiceSite.Size = new System.Drawing.Size(192, 20);
            this.prmLabelExcludeServiceSite.TabIndex = 613;
            this.prmLabelExcludeServiceSite.Text = "Exlude Service Sites:";
            this.prmLabelExcludeServiceSite.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabelEarliestDOB
            // 
            this.prmLabelEarliestDOB.Location = new System.Drawing.Point(17, 87);
            this.prmLabelEarliestDOB.Name = "prmLabelEarliestDOB";
            this.prmLabelEarliestDOB.Size = new System.Drawing.Size(216, 20);
            this.prmLabelEarliestDOB.TabIndex = 614;
            this.prmLabelEarliestDOB.Text = "Earliest Date of Birth";
            this.prmLabelEarliestDOB.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findEarliestDOBDateBox
            // 
            this.findEarliestDOBDateBox.BackColor = System.Drawing.Color.White;
            this.findEarliestDOBDateBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findEarliestDOBDateBox.Location = new System.Drawing.Point(320, 87);
            this.findEarliestDOBDateBox.Margin = new System.Windows.Forms.Padding(4);
            this.findEarliestDOBDateBox.Name = "findEarliestDOBDateBox";
            this.findEarliestDOBDateBox.Size = new System.Drawing.Size(211, 27);
            this.findEarliestDOBDateBox.TabIndex = 615;
            // 
            // findLatestDOBDateBox
            // 
            this.findLatestDOBDateBox.BackColor = System.Drawing.Color.White;
            this.findLatestDOBDateBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findLatestDOBDateBox.Location = new System.Drawing.Point(320, 122);
            this.findLatestDOBDateBox.Margin = new System.Windows.Forms.Padding(4);
            this.findLatestDOBDateBox.Name = "findLatestDOBDateBox";
            this.findLatestDOBDateBox.Size = new System.Drawing.Size(211, 27);
            this.findLatestDOBDateBox.TabIndex = 617;
            // 
            // prmLabelLatestDOB
            // 
            this.prmLabelLatestDOB.Location = new System.Drawing.Point(17, 122);
            this.prmLabelLatestDOB.Name = "prmLabelLatestDOB";
            this.prmLabelLatestDOB.Size = new System.Drawing.Size(216, 20);
            this.prmLabelLatestDOB.TabIndex = 616;
            this.prmLabelLatestDOB.Text = "Latest Date of Birth";
            this.prmLabelLatestDOB.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findReportAgeAsOfDateBox
            // 
            this.findReportAgeAsOfDateBox.BackColor = System.Drawing.Color.White;
            this.findReportAgeAsOfDateBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findReportAgeAsOfDateBox.Location = new System.Drawing.Point(320, 157);
            this.findReportAgeAsOfDateBox.Margin = new System.Windows.Forms.Padding(4);
            this.findReportAgeAsOfDateBox.Name = "findReportAgeAsOfDateBox";
            this.findReportAgeAsOfDateBox.Size = new System.Drawing.Size(211, 27);
            this.findReportAgeAsOfDateBox.TabIndex = 619;
            // 
            // prmLabelReportAgeAsofDate
            // 
            this.prmLabelReportAgeAsofDate.Location = new System.Drawing.Point(17, 157);
            this.prmLabelReportAgeAsofDate.Name = "prmLabelReportAgeAsofDate";
            this.prmLabelReportAgeAsofDate.Size = new System.Drawing.Size(216, 20);
            this.prmLabelReportAgeAsofDate.TabIndex = 618;
            this.prmLabelReportAgeAsofDate.Text = "Report Age as of Date";
            this.prmLabelReportAgeAsofDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabelExcludeClinicalNoteTypes
            // 
            this.prmLabelExcludeClinicalNoteTypes.Location = new System.Drawing.Point(17, 277);
            this.prmLabelExcludeClinicalNoteTypes.Name = "prmLabelExcludeClinicalNoteTypes";
            this.prmLabelExcludeClinicalNoteTypes.Size = new System.Drawing.Size(216, 20);
            this.prmLabelExcludeClinicalNoteTypes.TabIndex = 621;
            this.prmLabelExcludeClinicalNoteTypes.Text = "Exclude Clinical Note Types";
            this.prmLabelExcludeClinicalNoteTypes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findExcludeClinicalNoteTypes
            // 
            this.findExcludeClinicalNoteTypes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.findExcludeClinicalNoteTypes.BackColor = System.Drawing.Color.White;
            this.findExcludeClinicalNoteTypes.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findExcludeClinicalNoteTypes.FindTableName = "ListClinicalNoteType";
            this.findExcludeClinicalNoteTypes.LabelText = "Clinical Note Types";
            this.findExcludeClinicalNoteTypes.Location = new System.Drawing.Point(320, 277);
            this.findExcludeClinicalNoteTypes.MultiSelect = true;
            this.findExcludeClinicalNoteTypes.Name = "findExcludeClinicalNoteTypes";
            this.findExcludeClinicalNoteTypes.Size = new System.Drawing.Size(355, 22);
            this.findExcludeClinicalNoteTypes.TabIndex = 620;
            this.findExcludeClinicalNoteTypes.ToolTipText = "";
            // 
            // prmTextBoxMinCountPerZipCode
            // 
            this.prmTextBoxMinCountPerZipCode.Location = new System.Drawing.Point(320, 337);
            this.prmTextBoxMinCountPerZipCode.MaximumSize = new System.Drawing.Size(32000, 22);
            this.prmTextBoxMinCountPerZipCode.Name = "prmTextBoxMinCountPerZipCode";
            this.prmTextBoxMinCountPerZipCode.Padding = new System.Windows.Forms.Padding(4);
            this.prmTextBoxMinCountPerZipCode.Size = new System.Drawing.Size(79, 22);
            this.prmTextBoxMinCountPerZipCode.TabIndex = 624;
            // 
            // prmLabelMinCountPerZipCode
            // 
            this.prmLabelMinCountPerZipCode.Location = new System.Drawing.Point(17, 337);
            this.prmLabelMinCountPerZipCode.Name = "prmLabelMinCountPerZipCode";
            this.prmLabelMinCountPerZipCode.Size = new System.Drawing.Size(192, 20);
            this.prmLabelMinCountPerZipCode.TabIndex = 625;
            this.prmLabelMinCountPerZipCode.Text = "Minimum Count Per Zip Code";
            this.prmLabelMinCountPerZipCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabelNoneUninsured
            // 
            this.prmLabelNoneUninsured.Location = new System.Drawing.Point(17, 367);
            this.prmLabelNoneUninsured.Name = "prmLabelNoneUninsured";
            this.prmLabelNoneUninsured.Size = new System.Drawing.Size(275, 20);
            this.prmLabelNoneUninsured.TabIndex = 627;
            this.prmLabelNoneUninsured.Text = "None/Uninsured (Zip Code Column B/Table 4 Line 7)";
            this.prmLabelNoneUninsured.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findNoneUninsured
            // 
            this.findNoneUninsured.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.findNoneUninsured.BackColor = System.Drawing.Color.White;
            this.findNoneUninsured.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findNoneUninsured.FindTableName = "ListAccountType";
            this.findNoneUninsured.LabelText = "";
            this.findNoneUninsured.Location = new System.Drawing.Point(320, 367);
            this.findNoneUninsured.MultiSelect = true;
            this.findNoneUninsured.Name = "findNoneUninsured";
            this.findNoneUninsured.Size = new System.Drawing.Size(355, 22);
            this.findNoneUninsured.TabIndex = 626;
            this.findNoneUninsured.ToolTipText = "";
            // 
            // prmLabelMedicaid
            // 
            this.prmLabelMedicaid.Location = new System.Drawing.Point(17, 397);
            this.prmLabelMedicaid.Name = "prmLabelMedicaid";
            this.prmLabelMedicaid.Size = new System.Drawing.Size(275, 20);
            this.prmLabelMedicaid.TabIndex = 629;
            this.prmLabelMedicaid.Text = "Medicaid (Zip Code Column C/Table 4 Line 8a)";
            this.prmLabelMedicaid.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findMedicaid
            // 
            this.findMedicaid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.findMedicaid.BackColor = System.Drawing.Color.White;
            this.findMedicaid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findMedicaid.FindTableName = "ListAccountType";
            this.findMedicaid.LabelText = "";
            this.findMedicaid.Location = new System.Drawing.Point(320, 397);
            this.findMedicaid.MultiSelect = true;
            this.findMedicaid.Name = "findMedicaid";
            this.findMedicaid.Size = new System.Drawing.Size(355, 22);
            this.findMedicaid.TabIndex = 628;
            this.findMedicaid.ToolTipText = "";
            // 
            // prmChipoMedicaid
            // 
            this.prmChipoMedicaid.Location = new System.Drawing.Point(17, 427);
            this.prmChipoMedicaid.Name = "prmChipoMedicaid";
            this.prmChipoMedicaid.Size = new System.Drawing.Size(275, 20);
            this.prmChipoMedicaid.TabIndex = 631;
            this.prmChipoMedicaid.Text = "CHIP Medicaid (Zip Code Column C/Table 4 Line 8b)";
            this.prmChipoMedicaid.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findChipMedicaid
            // 
            this.findChipMedicaid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.findChipMedicaid.BackColor = System.Drawing.Color.White;
            this.findChipMedicaid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findChipMedicaid.FindTableName = "ListAccountType";
            this.findChipMedicaid.LabelText = "";
            this.findChipMedicaid.Location = new System.Drawing.Point(320, 427);
            this.findChipMedicaid.MultiSelect = true;
            this.findChipMedicaid.Name = "findChipMedicaid";
            this.findChipMedicaid.Size = new System.Drawing.Size(355, 22);
            this.findChipMedicaid.TabIndex = 630;
            this.findChipMedicaid.ToolTipText = "";
            // 
            // prmMedicare
            // 
            this.prmMedicare.Location = new System.Drawing.Point(17, 457);
            this.prmMedicare.Name = "prmMedicare";
            this.prmMedicare.Size = new System.Drawing.Size(275, 20);
            this.prmMedicare.TabIndex = 633;
            this.prmMedicare.Text = "Medicare (Zip Code Column D/Table 4 Line 9)";
            this.prmMedicare.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findMedicare
            // 
            this.findMedicare.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.findMedicare.BackColor = System.Drawing.Color.White;
            this.findMedicare.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findMedicare.FindTableName = "ListAccountType";
            this.findMedicare.LabelText = "";
            this.findMedicare.Location = new System.Drawing.Point(320, 457);
            this.findMedicare.MultiSelect = true;
            this.findMedicare.Name = "findMedicare";
            this.findMedicare.Size = new System.Drawing.Size(355, 22);
            this.findMedicare.TabIndex = 632;
            this.findMedicare.ToolTipText = "";
            // 
            // prmLabelPublicNonChip
            // 
            this.prmLabelPublicNonChip.Location = new System.Drawing.Point(17, 487);
            this.prmLabelPublicNonChip.Name = "prmLabelPublicNonChip";
            this.prmLabelPublicNonChip.Size = new System.Drawing.Size(275, 20);
            this.prmLabelPublicNonChip.TabIndex = 635;
            this.prmLabelPublicNonChip.Text = "Public Non-CHIP (Zip Code Column C/Table 4 Line 10a)";
            this.prmLabelPublicNonChip.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findPublicNonChip
            // 
            this.findPublicNonChip.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.findPublicNonChip.BackColor = System.Drawing.Color.White;
            this.findPublicNonChip.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findPublicNonChip.FindTableName = "ListAccountType";
            this.findPublicNonChip.LabelText = "";
            this.findPublicNonChip.Location = new System.Drawing.Point(320, 487);
            this.findPublicNonChip.MultiSelect = true;
            this.findPublicNonChip.Name = "findPublicNonChip";
            this.findPublicNonChip.Size = new System.Drawing.Size(355, 22);
            this.findPublicNonChip.TabIndex = 634;
            this.findPublicNonChip.ToolTipText = "";
            // 
            // prmLabelPublicChip
            // 
            this.prmLabelPublicChip.Location = new System.Drawing.Point(17, 517);
            this.prmLabelPublicChip.Name = "prmLabelPublicChip";
            this.prmLabelPublicChip.Size = new System.Drawing.Size(275, 20);
            this.prmLabelPublicChip.TabIndex = 637;
            this.prmLabelPublicChip.Text = "Public CHIP (Zip Code Column C/Table 4 Line 10b)";
            this.prmLabelPublicChip.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findPublicChip
            // 
            this.findPublicChip.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.findPublicChip.BackColor = System.Drawing.Color.White;
            this.findPublicChip.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findPublicChip.FindTableName = "ListAccountType";
            this.findPublicChip.LabelText = "";
            this.findPublicChip.Location = new System.Drawing.Point(320, 517);
            this.findPublicChip.MultiSelect = true;
            this.findPublicChip.Name = "findPublicChip";
            this.findPublicChip.Size = new System.Drawing.Size(355, 22);
            this.findPublicChip.TabIndex = 636;
            this.findPublicChip.ToolTipText = "";
            // 
            // prmPrivateInsurance
            // 
            this.prmPrivateInsurance.Location = new System.Drawing.Point(17, 547);
            this.prmPrivateInsurance.Name = "prmPrivateInsurance";
            this.prmPrivateInsurance.Size = new System.Drawing.Size(275, 20);
            this.prmPrivateInsurance.TabIndex = 639;
            this.prmPrivateInsurance.Text = "Private Insurance (Zip Code Column E/Table 4 Line 11)";
            this.prmPrivateInsurance.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findPrivateInsurance
            // 
            this.findPrivateInsurance.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.findPrivateInsurance.BackColor = System.Drawing.Color.White;
            this.findPrivateInsurance.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findPrivateInsurance.FindTableName = "ListAccountType";
            this.findPrivateInsurance.LabelText = "";
            this.findPrivateInsurance.Location = new System.Drawing.Point(320, 547);
            this.findPrivateInsurance.MultiSelect = true;
            this.findPrivateInsurance.Name = "findPrivateInsurance";
            this.findPrivateInsurance.Size = new System.Drawing.Size(355, 22);
            this.findPrivateInsurance.TabIndex = 638;
            this.findPrivateInsurance.ToolTipText = "";
            // 
            // prmLabelServiceSIteNearPublicHousing
            // 
            this.prmLabelServiceSIteNearPublicHousing.Location = new System.Drawing.Point(17, 577);
            this.prmLabelServiceSIteNearPublicHousing.Name = "prmLabelServiceSIteNearPublicHousing";
            this.prmLabelServiceSIteNearPublicHousing.Size = new System.Drawing.Size(275, 20);
            this.prmLabelServiceSIteNearPublicHousing.TabIndex = 641;
            this.prmLabelServiceSIteNearPublicHousing.Text = "Service Site Near Public Housing (Table 4 Line 26)";
            this.prmLabelServiceSIteNearPublicHousing.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findPublicHousingServiceSiteUid
            // 
            this.findPublicHousingServiceSiteUid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.findPublicHousingServiceSiteUid.BackColor = System.Drawing.Color.White;
            this.findPublicHousingServiceSiteUid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findPublicHousingServiceSiteUid.FindTableName = "ListServiceSite";
            this.findPublicHousingServiceSiteUid.LabelText = "";
            this.findPublicHousingServiceSiteUid.Location = new System.Drawing.Point(320, 577);
            this.findPublicHousingServiceSiteUid.MultiSelect = true;
            this.findPublicHousingServiceSiteUid.Name = "findPublicHousingServiceSiteUid";
            this.findPublicHousingServiceSiteUid.Size = new System.Drawing.Size(355, 22);
            this.findPublicHousingServiceSiteUid.TabIndex = 640;
            this.findPublicHousingServiceSiteUid.ToolTipText = "";
            // 
            // prmLabelSchoolBasedHealthCenters
            // 
            this.prmLabelSchoolBasedHealthCenters.Location = new System.Drawing.Point(17, 607);
            this.prmLabelSchoolBasedHealthCenters.Name = "prmLabelSchoolBasedHealthCenters";
            this.prmLabelSchoolBasedHealthCenters.Size = new System.Drawing.Size(275, 20);
            this.prmLabelSchoolBasedHealthCenters.TabIndex = 643;
            this.prmLabelSchoolBasedHealthCenters.Text = "School-based health centers (Table 4 line 24)";
            this.prmLabelSchoolBasedHealthCenters.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findSchoolBasedServiceSiteUid
            // 
            this.findSchoolBasedServiceSiteUid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.findSchoolBasedServiceSiteUid.BackColor = System.Drawing.Color.White;
            this.findSchoolBasedServiceSiteUid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findSchoolBasedServiceSiteUid.FindTableName = "ListServiceSite";
            this.findSchoolBasedServiceSiteUid.LabelText = "";
            this.findSchoolBasedServiceSiteUid.Location = new System.Drawing.Point(320, 607);
            this.findSchoolBasedServiceSiteUid.MultiSelect = true;
            this.findSchoolBasedServiceSiteUid.Name = "findSchoolBasedServiceSiteUid";
            this.findSchoolBasedServiceSiteUid.Size = new System.Drawing.Size(355, 22);
            this.findSchoolBasedServiceSiteUid.TabIndex = 642;
            this.findSchoolBasedServiceSiteUid.ToolTipText = "";
            // 
            // ControlCombinedUDS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.prmLabelSchoolBasedHealthCenters);
            this.Controls.Add(this.findSchoolBasedServiceSiteUid);
            this.Controls.Add(this.prmLabelServiceSIteNearPublicHousing);
            this.Controls.Add(this.findPublicHousingServiceSiteUid);
            this.Controls.Add(this.prmPrivateInsurance);
            this.Controls.Add(this.findPrivateInsurance);
            this.Controls.Add(this.prmLabelPublicChip);
            this.Controls.Add(this.findPublicChip);
            this.Controls.Add(this.prmLabelPublicNonChip);
            this.Controls.Add(this.findPublicNonChip);
            this.Controls.Add(this.prmMedicare);
            this.Controls.Add(this.findMedicare);
            this.Controls.Add(this.prmChipoMedicaid);
            this.Controls.Add(this.findChipMedicaid);
            this.Controls.Add(this.prmLabelMedicaid);
            this.Controls.Add(this.findMedicaid);
            this.Controls.Add(this.prmLabelNoneUninsured);
            this.Controls.Add(this.findNoneUninsured);
            this.Controls.Add(this.prmLabelMinCountPerZipCode);
            this.Controls.Add(this.prmTextBoxMinCountPerZipCode);
            this.Controls.Add(this.prmLabelExcludeClinicalNoteTypes);
            this.Controls.Add(this.findExcludeClinicalNoteTypes);
            this.Controls.Add(this.findReportAgeAsOfDateBox);
            this.Controls.Add(this.prmLabelReportAgeAsofDate);
            this.Controls.Add(this.findLatestDOBDateBox);
            this.Controls.Add(this.prmLabelLatestDOB);
            this.Controls.Add(this.findEarliestDOBDateBox);
            this.Controls.Add(this.prmLabelEarliestDOB);
            this.Controls.Add(this.prmLabelExcludeServiceSite);
            this.Controls.Add(this.findExcludeServiceSites);
            this.Controls.Add(this.prmLabelExcludePatientCondition);
            this.Controls.Add(this.findExcludedPatientConditions);
            this.Controls.Add(this.prmLabelExcludePatientStatus);
            this.Controls.Add(this.findExcludedPatientStatuses);
            this.Controls.Add(this.prmLabelExcludeProviders);
            this.Controls.Add(this.findExcludedProviders);
            this.Controls.Add(this.prmLabelEndDate);
            this.Controls.Add(this.prmLabelBeginDate);
            this.Controls.Add(this.findEndDateBox);
            this.Controls.Add(this.findBeginDateBox);
            this.Name = "ControlCombinedUDS";
            this.Size = new System.Drawing.Size(700, 654);
            ((System.ComponentModel.ISupportInitialize)(this.findExcludedProviders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findExcludedPatientStatuses)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findExcludedPatientConditions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findExcludeServiceSites)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findExcludeClinicalNoteTypes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxMinCountPerZipCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findNoneUninsured)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findMedicaid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findChipMedicaid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findMedicare)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findPublicNonChip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findPublicChip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findPrivateInsurance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findPublicHousingServiceSiteUid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findSchoolBasedServiceSiteUid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private cyviRix.Prm.Client.UI.BaseControls.FindDateBox findBeginDateBox;
        private cyviRix.Prm.Client.UI.BaseControls.FindDateBox findEndDateBox;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelBeginDate;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelEndDate;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findExcludedProviders;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelExcludeProviders;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findExcludedPatientStatuses;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelExcludePatientStatus;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findExcludedPatientConditions;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelExcludePatientCondition;
        protected cyviRix.Prm.Client.UI.BaseControls.FindTextControl findExcludeServiceSites;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelExcludeServiceSite;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelEarliestDOB;
        private cyviRix.Prm.Client.UI.BaseControls.FindDateBox findEarliestDOBDateBox;
        private cyviRix.Prm.Client.UI.BaseControls.FindDateBox findLatestDOBDateBox;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelLatestDOB;
        private cyviRix.Prm.Client.UI.BaseControls.FindDateBox findReportAgeAsOfDateBox;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelReportAgeAsofDate;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelExcludeClinicalNoteTypes;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findExcludeClinicalNoteTypes;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox prmTextBoxMinCountPerZipCode;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelMinCountPerZipCode;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelNoneUninsured;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findNoneUninsured;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelMedicaid;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findMedicaid;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmChipoMedicaid;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findChipMedicaid;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmMedicare;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findMedicare;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelPublicNonChip;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findPublicNonChip;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelPublicChip;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findPublicChip;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmPrivateInsurance;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findPrivateInsurance;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelServiceSIteNearPublicHousing;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findPublicHousingServiceSiteUid;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelSchoolBasedHealthCenters;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findSchoolBasedServiceSiteUid;
    }
}
