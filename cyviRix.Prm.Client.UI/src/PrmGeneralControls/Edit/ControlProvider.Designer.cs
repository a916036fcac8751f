#pragma warning disable 1591

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    partial class ControlProvider
    {
        private cyviRix.Prm.Client.UI.BaseControls.PrmTabControl tabControl;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTabPage pagePerson;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox textExternalID;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel LabelExternalID;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox checkBoxInactive;
        private cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.ControlPersonFull _controlPersonFull;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTabPage pageDefaults;
        private cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox gbHCCSuspectedDenialResponse;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton radioHCCRequired;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton radioHCCOptional;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton radioHCCNa;
        private cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox prmGroupBoxProcWODiag;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox prmCheckBoxProcWODiagnosis;
        private cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox groupSuperbillComposer;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findTextControl1;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel lablelRosPE;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findCCHpiGraphicNote;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelCCHpiGraphicNote;
        private cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox confidentialTabDefaultsGroupBox;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl defaultConfidentialAccessFindControl;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel confidentialDefaultsLabel;
        private cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox prmGroupBox3;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox prmCheckBox1;
        private cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox prmGroupBox2;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findTextControlDocumentFaxErrorUser;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelDocumentFaxError;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton prmRadioButtonPrompt;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton prmRadioButtonAutoFax;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton prmRadioButtonNoFax;
        private cyviRix.Prm.Client.UI.BaseControls.PrmButton buttonResetKdb;
        private cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox prmGroupBoxPayToProvider;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findPayToProviderAddress;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel lblPayToProvider;
        private cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox prmGroupBoxClaimProvider;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton radioOverridePracticeSettingsBillingAddress;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton radioUsePracticeSettingsBillingAddress;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findClaimProviderAddress;
        private cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox prmGroupBoxDefaultReviewer;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findTextControlSendCancelMessage;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelSendCancelServiceOrderMessage;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox prmCheckBoxSendCanelServiceOrderMessage;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox prmCheckBoxAutoSendLabOrderMsg;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelDefaultReviewer;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findTextControlDefaultReviewer;
        private cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox prmGroupBoxCosign;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox prmCheckBoxMandatoryCosignature;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findTextControlSupervisor;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelSupervisor;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findTranscriptionist;
        private cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox prmGroupBox1;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox checkDrugSearchIncludeInactive;
        private cyviRix.Prm.Client.UI.BaseControls.PrmPanel panelCPTDXLink;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton radioLinkOnlyEM;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton radioLinkAllDXCPT;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton radioNoDxCPTLink;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox checkAddPatientMedicationReport;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox _checkboxPrintPrescription;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox checkUseDALNELIO;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox _checkboxePrescribeWarning;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox _checkboxEMCodeReminder;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox checkThermalPrinter;
        private cyviRix.Prm.Client.UI.BaseControls.PrmPanel panelROSOrder;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton radioHeadToToe;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton radioAlphabetical;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton radioUserDefined;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelROSOrder;
        private cyviRix.Prm.Client.UI.BaseControls.PrmPanel panelDefaultListInFNC;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton radioMostFrequentlyUsed;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton radioDefaultListInFNC;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelDefaultListInFNC;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox chkAutoLearnCommonProblemPallet;
        private cyviRix.Prm.Client.UI.BaseControls.PrmPanel panelSuperbillStatus;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton radioSuperbillNotReady;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton radioSuperbillReadyToReview;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton radioSuperbillReadyToSubmit;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel lblSuperbillStatus;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTabPage pageAdditionalInformation;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findKdbConfiguration;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelPlanPriority;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findTextControlPlan;
        private cyviRix.Prm.Client.UI.BaseControls.PrmButton _btnMapToNetworkPlans;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findTextControlCDSCatalog;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelDefaultBillingProvider;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findDefaultBillingProvider;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findProviderExclusion;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelProviderExclusion;
        private cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox groupLicensing;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox prmCheckboxAMBI;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox prmCheckBoxTelehealthLicense;
        private cyviRix.Prm.Client.UI.BaseControls.PrmPanel panelProviderLicense;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton radioProviderLicense_None;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton radioProviderLicense_PRM;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton radioProviderLicense_PM;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton radioProviderLicense_EMR;
        private cyviRix.Prm.Client.UI.BaseControls.PrmPanel panelProviderRole;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton radioProviderRoleTest;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton radioProviderRoleOtherProvider;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton radioProviderRolePhysician;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelFTEPercent;
        private cyviRix.Prm.Client.UI.BaseControls.PrmNumericUpDown numFTE;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox checkFTE;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox textNotes;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelNotes;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findEduFormAssociation;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelEduFormAssociation;
        private cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox prmGrpBoxDefaultCoverageType;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton radioUseMainAccountCoverageType;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton radioUseDefaultCoverageType;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl _findTextDefaultCoverageType;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox chkConsultingProvider;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl _findFinancialCenter;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelFinancialCenter;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelDefaultServiceSite;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl _findDefaultServiceSite;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findSpecialty;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelSpecialty;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelPermanentSignature;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelCurrentSignature;
        private cyviRix.Prm.Client.UI.BaseControls.PrmPictureBox pictureCurrentSignature;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findClinicCenter;
        private cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox groupSignature;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton radioNotRequired;
        private cyviRix.Prm.Client.UI.BaseControls.PrmButton buttonCreateSignature;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton radioEveryLogin;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton radioOncePerDay;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton radioSignatureOnlyOnce;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findFeeSchedule;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findProviderCareType;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelProviderCareType;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox checkReferringProvider;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox checkCanSignRx;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox checkBillingProvider;
        private cyviRix.Prm.Client.UI.BaseControls.PrmPictureBox picturePermanentSignature;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTabPage pageIDNumbers;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox _chkShowAllAttributes;
        private cyviRix.Prm.Client.UI.BaseControls.PrmButton _buttonAddValue;
        private cyviRix.Prm.Client.UI.BaseControls.PrmSpreadSingleSheetNeo _neoSpreadIDNum;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTabPage pageKdbSecurity;
        private cyviRix.Prm.Client.UI.BaseControls.PrmButton buttonCopyKdbSecurity;
        private cyviRix.Prm.Client.UI.BaseControls.PrmSpreadSingleSheetNeo spreadKdbSecurityList;
        private cyviRix.Prm.Client.UI.BaseControls.PrmUserControlSpread kdbSecuritySpread;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTabPage pageClinicalDelegateSecurity;
        private cyviRix.Prm.Client.UI.BaseControls.PrmButton buttonCopyClinicalDelegateSecurity;
        private cyviRix.Prm.Client.UI.BaseControls.PrmSpreadSingleSheetNeo spreadClinicalDelegateSecurityList;
        private cyviRix.Prm.Client.UI.BaseControls.PrmUserControlSpread clinicalDelegateSecuritySpread;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTabPage pageDrugScreening;
        private cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.ControlDrugScreeningConfiguration _controlPracticeDrugScreening;
        private Crownwood.DotNetMagic.Controls.TabPage pagePrescriptions;
        private cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox groupRxFormat;
        private cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox prmGroupBoxControlledSubstanceFormat;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton radioControlledSubstanceRxReportRdl_useSystemFormat;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findControlledSubstanceRxReportRdl;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton radioControlledSubstanceRxReportRdl_Override;
        private cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox prmGroupBoxDefaultRxFormat;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton radioRxReportRdl_UseSystemformat;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findRxReportRdl;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton radioRxReportRdl_Override;
        private cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.eRx.ControleRxDownloadPreference _controleRxDownloadPreference;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTabPage pageDrugClass;
        private cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.ControlMaintenanceDrugClass _controlMaintenanceDrugClass;
        private Crownwood.DotNetMagic.Controls.TabPage pagePatientMessaging;
        private cyviRix.Prm.Client.UI.BaseControls.PrmPanel panelBottom;
        private cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox prmGroupBoxVisitBillingReview;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findTextControlVB;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelVB;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findTextControlUDSPVB;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelNUS;
        private cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.ControlPatientPortalEmailNotificationConfiguration _controlPatientPortalEmailNotificationConfiguration;
        private cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.ControlPatientPortalMessageRoutingConfiguration _controlPatientPortalMessageRoutingConfiguration;
        private Crownwood.DotNetMagic.Controls.TabPage tabPageDirectMail;
        private cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox prmGroupBoxDirectMail;
        private cyviRix.Prm.Client.UI.BaseControls.PrmUserControlSpread prmUserControlSpreadDirectMail;
        private Crownwood.DotNetMagic.Controls.TabPage pageChartAccess;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findUserAndUserGroup;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelDefaultChartAccess;
        private Crownwood.DotNetMagic.Controls.TabPage pageAddtlNoteSettings;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox chkBoxAutoLinkDiagnosisToProblems;
        private cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox prmGroupBoxBilling;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox prmCheckBoxValidateBillTime;
        private cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox prmGroupBox4;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox prmCheckBoxDischarge;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox prmCheckBoxSendLabOrders;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox prmCheckBoxSendRx;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelSignatureType;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findSignatureType;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton radioSignatureNotRequired;
        private FarPoint.Win.Spread.SheetView sheetView1;
        private FarPoint.Win.Spread.SheetView sheetView2;
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControl = new cyviRix.Prm.Client.UI.BaseControls.PrmTabControl();
            this.pagePerson = new cyviRix.Prm.Client.UI.BaseControls.PrmTabPage();
            this.textExternalID = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.LabelExternalID = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.checkBoxInactive = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this._controlPersonFull = new cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.ControlPersonFull();
            this.pageDefaults = new cyviRix.Prm.Client.UI.BaseControls.PrmTabPage();
            this.gbHCCSuspectedDenialResponse = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.radioHCCRequired = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.radioHCCOptional = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.radioHCCNa = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.prmGroupBoxProcWODiag = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.prmCheckBoxProcWODiagnosis = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.groupSuperbillComposer = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.findTextControl1 = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.lablelRosPE = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findCCHpiGraphicNote = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.labelCCHpiGraphicNote = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.confidentialTabDefaultsGroupBox = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.defaultConfidentialAccessFindControl = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.confidentialDefaultsLabel = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmGroupBox3 = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.prmCheckBox1 = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.prmGroupBox2 = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.findTextControlDocumentFaxErrorUser = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.prmLabelDocumentFaxError = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmRadioButtonPrompt = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.prmRadioButtonAutoFax = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.prmRadioButtonNoFax = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.buttonResetKdb = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.prmGroupBoxPayToProvider = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.findPayToProviderAddress = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.lblPayToProvider = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmGroupBoxClaimProvider = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.radioOverridePracticeSettingsBillingAddress = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.radioUsePracticeSettingsBillingAddress = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.findClaimProviderAddress = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.prmGroupBoxDefaultReviewer = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.findTextControlSendCancelMessage = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.prmLabelSendCancelServiceOrderMessage = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmCheckBoxSendCanelServiceOrderMessage = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.prmCheckBoxAutoSendLabOrderMsg = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.prmLabelDefaultReviewer = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findTextControlDefaultReviewer = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.prmGroupBoxCosign = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.prmCheckBoxMandatoryCosignature = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.findTextControlSupervisor = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.prmLabelSupervisor = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findTranscriptionist = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.prmGroupBox1 = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.checkDrugSearchIncludeInactive = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.panelCPTDXLink = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
            this.radioLinkOnlyEM = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.radioLinkAllDXCPT = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.radioNoDxCPTLink = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.checkAddPatientMedicationReport = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this._checkboxPrintPrescription = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.checkUseDALNELIO = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this._checkboxePrescribeWarning = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this._checkboxEMCodeReminder = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.checkThermalPrinter = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.panelROSOrder = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
            this.radioHeadToToe = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.radioAlphabetical = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.radioUserDefined = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.labelROSOrder = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.panelDefaultListInFNC = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
            this.radioMostFrequentlyUsed = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.radioDefaultListInFNC = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.labelDefaultListInFNC = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.chkAutoLearnCommonProblemPallet = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.panelSuperbillStatus = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
            this.radioSuperbillNotReady = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.radioSuperbillReadyToReview = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.radioSuperbillReadyToSubmit = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.lblSuperbillStatus = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.pageAdditionalInformation = new cyviRix.Prm.Client.UI.BaseControls.PrmTabPage();
            this.findKdbConfiguration = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.prmLabelPlanPriority = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findTextControlPlan = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this._btnMapToNetworkPlans = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.findTextControlCDSCatalog = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.labelDefaultBillingProvider = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findDefaultBillingProvider = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.findProviderExclusion = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.labelProviderExclusion = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.groupLicensing = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.prmCheckboxAMBI = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.prmCheckBoxTelehealthLicense = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.panelProviderLicense = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
            this.radioProviderLicense_None = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.radioProviderLicense_PRM = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.radioProviderLicense_PM = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.radioProviderLicense_EMR = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.panelProviderRole = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
            this.radioProviderRoleTest = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.radioProviderRoleOtherProvider = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.radioProviderRolePhysician = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.labelFTEPercent = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.numFTE = new cyviRix.Prm.Client.UI.BaseControls.PrmNumericUpDown();
            this.checkFTE = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.textNotes = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.labelNotes = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findEduFormAssociation = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.labelEduFormAssociation = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmGrpBoxDefaultCoverageType = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.radioUseMainAccountCoverageType = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.radioUseDefaultCoverageType = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this._findTextDefaultCoverageType = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.chkConsultingProvider = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this._findFinancialCenter = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this._labelFinancialCenter = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._labelDefaultServiceSite = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._findDefaultServiceSite = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.findSpecialty = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.labelSpecialty = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.labelPermanentSignature = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.labelCurrentSignature = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.pictureCurrentSignature = new cyviRix.Prm.Client.UI.BaseControls.PrmPictureBox();
            this.findClinicCenter = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.groupSignature = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.radioNotRequired = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.buttonCreateSignature = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.radioEveryLogin = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.radioOncePerDay = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.radioSignatureOnlyOnce = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.findFeeSchedule = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.findProviderCareType = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.labelProviderCareType = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.checkReferringProvider = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.checkCanSignRx = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.checkBillingProvider = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.picturePermanentSignature = new cyviRix.Prm.Client.UI.BaseControls.PrmPictureBox();
            this.pageIDNumbers = new cyviRix.Prm.Client.UI.BaseControls.PrmTabPage();
            this._chkShowAllAttributes = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this._buttonAddValue = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this._neoSpreadIDNum = new cyviRix.Prm.Client.UI.BaseControls.PrmSpreadSingleSheetNeo();
            this.pageKdbSecurity = new cyviRix.Prm.Client.UI.BaseControls.PrmTabPage();
            this.buttonCopyKdbSecurity = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.spreadKdbSecurityList = new cyviRix.Prm.Client.UI.BaseControls.PrmSpreadSingleSheetNeo();
            this.kdbSecuritySpread = new cyviRix.Prm.Client.UI.BaseControls.PrmUserControlSpread();
            this.pageClinicalDelegateSecurity = new cyviRix.Prm.Client.UI.BaseControls.PrmTabPage();
            this.buttonCopyClinicalDelegateSecurity = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.spreadClinicalDelegateSecurityList = new cyviRix.Prm.Client.UI.BaseControls.PrmSpreadSingleSheetNeo();
            this.clinicalDelegateSecuritySpread = new cyviRix.Prm.Client.UI.BaseControls.PrmUserControlSpread();
            this.pageDrugScreening = new cyviRix.Prm.Client.UI.BaseControls.PrmTabPage();
            this._controlPracticeDrugScreening = new cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.ControlDrugScreeningConfiguration();
            this.pagePrescriptions = new Crownwood.DotNetMagic.Controls.TabPage();
            this.groupRxFormat = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.prmGroupBoxControlledSubstanceFormat = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.radioControlledSubstanceRxReportRdl_useSystemFormat = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.findControlledSubstanceRxReportRdl = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.radioControlledSubstanceRxReportRdl_Override = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.prmGroupBoxDefaultRxFormat = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.radioRxReportRdl_UseSystemformat = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.findRxReportRdl = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.radioRxReportRdl_Override = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this._controleRxDownloadPreference = new cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.eRx.ControleRxDownloadPreference();
            this.pageDrugClass = new cyviRix.Prm.Client.UI.BaseControls.PrmTabPage();
            this._controlMaintenanceDrugClass = new cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.ControlMaintenanceDrugClass();
            this.pagePatientMessaging = new Crownwood.DotNetMagic.Controls.TabPage();
            this.panelBottom = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
            this.prmGroupBoxVisitBillingReview = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.findTextControlVB = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.prmLabelVB = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findTextControlUDSPVB = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.prmLabelNUS = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._controlPatientPortalEmailNotificationConfiguration = new cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.ControlPatientPortalEmailNotificationConfiguration();
            this._controlPatientPortalMessageRoutingConfiguration = new cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.ControlPatientPortalMessageRoutingConfiguration();
            this.tabPageDirectMail = new Crownwood.DotNetMagic.Controls.TabPage();
            this.prmGroupBoxDirectMail = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.prmUserControlSpreadDirectMail = new cyviRix.Prm.Client.UI.BaseControls.PrmUserControlSpread();
            this.pageChartAccess = new Crownwood.DotNetMagic.Controls.TabPage();
            this.findUserAndUserGroup = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.labelDefaultChartAccess = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.pageAddtlNoteSettings = new Crownwood.DotNetMagic.Controls.TabPage();
            this.chkBoxAutoLinkDiagnosisToProblems = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.prmGroupBoxBilling = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.prmCheckBoxValidateBillTime = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.prmGroupBox4 = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.prmCheckBoxDischarge = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.prmCheckBoxSendLabOrders = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.prmCheckBoxSendRx = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.labelSignatureType = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findSignatureType = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.radioSignatureNotRequired = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.sheetView1 = new FarPoint.Win.Spread.SheetView();
            this.sheetView2 = new FarPoint.Win.Spread.SheetView();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
            this.tabControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pagePerson)).BeginInit();
            this.pagePerson.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textExternalID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pageDefaults)).BeginInit();
            this.pageDefaults.SuspendLayout();
            this.gbHCCSuspectedDenialResponse.SuspendLayout();
            this.prmGroupBoxProcWODiag.SuspendLayout();
            this.groupSuperbillComposer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findCCHpiGraphicNote)).BeginInit();
            this.confidentialTabDefaultsGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultConfidentialAccessFindControl)).BeginInit();
            this.prmGroupBox3.SuspendLayout();
            this.prmGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlDocumentFaxErrorUser)).BeginInit();
            this.prmGroupBoxPayToProvider.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findPayToProviderAddress)).BeginInit();
            this.prmGroupBoxClaimProvider.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findClaimProviderAddress)).BeginInit();
            this.prmGroupBoxDefaultReviewer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlSendCancelMessage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlDefaultReviewer)).BeginInit();
            this.prmGroupBoxCosign.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlSupervisor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTranscriptionist)).BeginInit();
            this.prmGroupBox1.SuspendLayout();
            this.panelCPTDXLink.SuspendLayout();
            this.panelROSOrder.SuspendLayout();
            this.panelDefaultListInFNC.SuspendLayout();
            this.panelSuperbillStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pageAdditionalInformation)).BeginInit();
            this.pageAdditionalInformation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findKdbConfiguration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlPlan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlCDSCatalog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findDefaultBillingProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findProviderExclusion)).BeginInit();
            this.groupLicensing.SuspendLayout();
            this.panelProviderLicense.SuspendLayout();
            this.panelProviderRole.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numFTE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textNotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findEduFormAssociation)).BeginInit();
            this.prmGrpBoxDefaultCoverageType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._findTextDefaultCoverageType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findFinancialCenter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findDefaultServiceSite)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findSpecialty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureCurrentSignature)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findClinicCenter)).BeginInit();
            this.groupSignature.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findFeeSchedule)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findProviderCareType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picturePermanentSignature)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pageIDNumbers)).BeginInit();
            this.pageIDNumbers.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._neoSpreadIDNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pageKdbSecurity)).BeginInit();
            this.pageKdbSecurity.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spreadKdbSecurityList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pageClinicalDelegateSecurity)).BeginInit();
            this.pageClinicalDelegateSecurity.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spreadClinicalDelegateSecurityList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pageDrugScreening)).BeginInit();
            this.pageDrugScreening.SuspendLayout();
            this.pagePrescriptions.SuspendLayout();
            this.groupRxFormat.SuspendLayout();
            this.prmGroupBoxControlledSubstanceFormat.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findControlledSubstanceRxReportRdl)).BeginInit();
            this.prmGroupBoxDefaultRxFormat.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findRxReportRdl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pageDrugClass)).BeginInit();
            this.pageDrugClass.SuspendLayout();
            this.pagePatientMessaging.SuspendLayout();
            this.panelBottom.SuspendLayout();
            this.prmGroupBoxVisitBillingReview.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlVB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlUDSPVB)).BeginInit();
            this.tabPageDirectMail.SuspendLayout();
            this.prmGroupBoxDirectMail.SuspendLayout();
            this.pageChartAccess.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findUserAndUserGroup)).BeginInit();
            this.pageAddtlNoteSettings.SuspendLayout();
            this.prmGroupBoxBilling.SuspendLayout();
            this.prmGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findSignatureType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sheetView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sheetView2)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.AllowDragReorder = false;
            this.tabControl.Appearance = Crownwood.DotNetMagic.Controls.VisualAppearance.MultiBox;
            this.tabControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControl.IDE2005HeaderBorder = true;
            this.tabControl.Location = new System.Drawing.Point(0, 0);
            this.tabControl.Name = "tabControl";
            this.tabControl.OfficeDockSides = false;
            this.tabControl.SelectedIndex = 2;
            this.tabControl.ShowClose = false;
            this.tabControl.ShowDropSelect = false;
            this.tabControl.Size = new System.Drawing.Size(900, 750);
            this.tabControl.Style = Crownwood.DotNetMagic.Common.VisualStyle.IDE2005;
            this.tabControl.TabIndex = 1;
            this.tabControl.TabPages.AddRange(new Crownwood.DotNetMagic.Controls.TabPage[] {
            this.pagePerson,
            this.pageDefaults,
            this.pageAdditionalInformation,
            this.pageIDNumbers,
            this.pageKdbSecurity,
            this.pageClinicalDelegateSecurity,
            this.pageDrugScreening,
            this.pagePrescriptions,
            this.pageDrugClass,
            this.pagePatientMessaging,
            this.tabPageDirectMail,
            this.pageChartAccess,
            this.pageAddtlNoteSettings});
            this.tabControl.TextTips = true;
            // 
            // pagePerson
            // 
            this.pagePerson.BackColor = System.Drawing.Color.White;
            this.pagePerson.Controls.Add(this.textExternalID);
            this.pagePerson.Controls.Add(this.LabelExternalID);
            this.pagePerson.Controls.Add(this.checkBoxInactive);
            this.pagePerson.Controls.Add(this._controlPersonFull);
            this.pagePerson.InactiveBackColor = System.Drawing.Color.Empty;
            this.pagePerson.InactiveTextBackColor = System.Drawing.Color.Empty;
            this.pagePerson.InactiveTextColor = System.Drawing.Color.Empty;
            this.pagePerson.Location = new System.Drawing.Point(1, 24);
            this.pagePerson.Name = "pagePerson";
            this.pagePerson.SelectBackColor = System.Drawing.Color.Empty;
            this.pagePerson.Selected = false;
            this.pagePerson.SelectTextBackColor = System.Drawing.Color.Empty;
            this.pagePerson.SelectTextColor = System.Drawing.Color.Empty;
            this.pagePerson.Size = new System.Drawing.Size(898, 725);
            this.pagePerson.TabIndex = 1;
            this.pagePerson.Text = "Person";
            this.pagePerson.Title = "Person";
            this.pagePerson.ToolTip = "Page";
            this.pagePerson.UseVisualStyleBackColor = false;
            // 
            // textExternalID
            // 
            this.textExternalID.ActionStateData = null;
            this.textExternalID.ActionStates = null;
            this.textExternalID.BackColor = System.Drawing.SystemColors.Window;
            this.textExternalID.ColumnName = "ExternalID";
            this.textExternalID.ControlContextKey = "ExternalID";
            this.textExternalID.Location = new System.Drawing.Point(94, 6);
            this.textExternalID.Mask = null;
            this.textExternalID.MaximumSize = new System.Drawing.Size(32000, 22);
            this.textExternalID.Name = "textExternalID";
            this.textExternalID.OnEnterValue = null;
            this.textExternalID.Padding = new System.Windows.Forms.Padding(4);
            this.textExternalID.Size = new System.Drawing.Size(100, 22);
            this.textExternalID.TabIndex = 8;
            // 
            // LabelExternalID
            // 
            this.LabelExternalID.ActionStateData = null;
            this.LabelExternalID.ActionStates = null;
            this.LabelExternalID.AutoSize = true;
            this.LabelExternalID.Location = new System.Drawing.Point(8, 7);
            this.LabelExternalID.Name = "LabelExternalID";
            this.LabelExternalID.Size = new System.Drawing.Size(59, 13);
            this.LabelExternalID.TabIndex = 7;
            this.LabelExternalID.Text = "External ID";
            this.LabelExternalID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // checkBoxInactive
            // 
            this.checkBoxInactive.Actions = null;
            this.checkBoxInactive.ActionStateData = null;
            this.checkBoxInactive.ActionStates = null;
            this.checkBoxInactive.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.checkBoxInactive.AutoSize = true;
            this.checkBoxInactive.BackColor = System.Drawing.Color.White;
            this.checkBoxInactive.ColumnName = "Inactive";
            this.checkBoxInactive.ControlContextKey = "Inactive";
            this.checkBoxInactive.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.checkBoxInactive.Location = new System.Drawing.Point(8, 696);
            this.checkBoxInactive.Name = "checkBoxInactive";
            this.checkBoxInactive.Size = new System.Drawing.Size(64, 17);
            this.checkBoxInactive.TabIndex = 1;
            this.checkBoxInactive.Text = "Inactive";
            this.checkBoxInactive.UseVisualStyleBackColor = false;
            // 
            // _controlPersonFull
            // 
            this._controlPersonFull.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this._controlPersonFull.BackColor = System.Drawing.Color.White;
            this._controlPersonFull.CanChangePerson = true;
            this._controlPersonFull.ColumnName = "Person";
            this._controlPersonFull.ControlContextKey = "Person";
            this._controlPersonFull.HideOtherInformation = false;
            this._controlPersonFull.InactiveVisible = false;
            this._controlPersonFull.Location = new System.Drawing.Point(0, 0);
            this._controlPersonFull.Margin = new System.Windows.Forms.Padding(8);
            this._controlPersonFull.Modified = true;
            this._controlPersonFull.Name = "_controlPersonFull";
            this._controlPersonFull.RoomForPicture = false;
            this._controlPersonFull.Size = new System.Drawing.Size(895, 690);
            this._controlPersonFull.TabIndex = 0;
            this._controlPersonFull.PersonChangedEvent += new cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.ControlPerson.PersonChangedEventHandler(this._controlPersonFull_PersonChangedEvent);
            this._controlPersonFull.PersonNameChanged += new cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.ControlPerson.PersonNameChangedEventHandler(this._controlPersonFull_PersonNameChanged);
            // 
            // pageDefaults
            // 
            this.pageDefaults.BackColor = System.Drawing.Color.White;
            this.pageDefaults.Controls.Add(this.gbHCCSuspectedDenialResponse);
            this.pageDefaults.Controls.Add(this.prmGroupBoxProcWODiag);
            this.pageDefaults.Controls.Add(this.groupSuperbillComposer);
            this.pageDefaults.Controls.Add(this.confidentialTabDefaultsGroupBox);
            this.pageDefaults.Controls.Add(this.prmGroupBox3);
            this.pageDefaults.Controls.Add(this.prmGroupBox2);
            this.pageDefaults.Controls.Add(this.buttonResetKdb);
            this.pageDefaults.Controls.Add(this.prmGroupBoxPayToProvider);
            this.pageDefaults.Controls.Add(this.prmGroupBoxClaimProvider);
            this.pageDefaults.Controls.Add(this.prmGroupBoxDefaultReviewer);
            this.pageDefaults.Controls.Add(this.prmGroupBoxCosign);
            this.pageDefaults.Controls.Add(this.findTranscriptionist);
            this.pageDefaults.Controls.Add(this.prmGroupBox1);
            this.pageDefaults.InactiveBackColor = System.Drawing.Color.Empty;
            this.pageDefaults.InactiveTextBackColor = System.Drawing.Color.Empty;
            this.pageDefaults.InactiveTextColor = System.Drawing.Color.Empty;
            this.pageDefaults.Location = new System.Drawing.Point(1, 24);
            this.pageDefaults.Name = "pageDefaults";
            this.pageDefaults.SelectBackColor = System.Drawing.Color.Empty;
            this.pageDefaults.Selected = false;
            this.pageDefaults.SelectTextBackColor = System.Drawing.Color.Empty;
            this.pageDefaults.SelectTextColor = System.Drawing.Color.Empty;
            this.pageDefaults.Size = new System.Drawing.Size(898, 725);
            this.pageDefaults.TabIndex = 2;
            this.pageDefaults.Text = "Defaults";
            this.pageDefaults.Title = "Defaults";
            this.pageDefaults.ToolTip = "Page";
            this.pageDefaults.UseVisualStyleBackColor = false;
            // 
            // gbHCCSuspectedDenialResponse
            // 
            this.gbHCCSuspectedDenialResponse.ActionStateData = null;
            this.gbHCCSuspectedDenialResponse.ActionStates = null;
            this.gbHCCSuspectedDenialResponse.BackColor = System.Drawing.Color.White;
            this.gbHCCSuspectedDenialResponse.Controls.Add(this.radioHCCRequired);
            this.gbHCCSuspectedDenialResponse.Controls.Add(this.radioHCCOptional);
            this.gbHCCSuspectedDenialResponse.Controls.Add(this.radioHCCNa);
            this.gbHCCSuspectedDenialResponse.Location = new System.Drawing.Point(5, 560);
            this.gbHCCSuspectedDenialResponse.Name = "gbHCCSuspectedDenialResponse";
            this.gbHCCSuspectedDenialResponse.Size = new System.Drawing.Size(454, 53);
            this.gbHCCSuspectedDenialResponse.TabIndex = 55;
            this.gbHCCSuspectedDenialResponse.TabStop = false;
            this.gbHCCSuspectedDenialResponse.Text = "HCC Suspected Diagnosis Denial Response";
            // 
            // radioHCCRequired
            // 
            this.radioHCCRequired.Actions = null;
            this.radioHCCRequired.ActionStateData = null;
            this.radioHCCRequired.ActionStates = null;
            this.radioHCCRequired.AllowModifiedEvent = false;
            this.radioHCCRequired.AutoSize = true;
            this.radioHCCRequired.AutoUseParentDataObject = false;
            this.radioHCCRequired.ColumnName = "HCCDenialResponseConfigurationId";
            this.radioHCCRequired.ColumnValue = "2";
            this.radioHCCRequired.ControlContextKey = "HCCDenialResponseConfigurationId";
            this.radioHCCRequired.Location = new System.Drawing.Point(218, 25);
            this.radioHCCRequired.Name = "radioHCCRequired";
            this.radioHCCRequired.Size = new System.Drawing.Size(74, 18);
            this.radioHCCRequired.TabIndex = 38;
            this.radioHCCRequired.TabStop = true;
            this.radioHCCRequired.Text = "Required";
            this.radioHCCRequired.CheckedChanged += new System.EventHandler(this.radioHCC_CheckedChanged);
            // 
            // radioHCCOptional
            // 
            this.radioHCCOptional.Actions = null;
            this.radioHCCOptional.ActionStateData = null;
            this.radioHCCOptional.ActionStates = null;
            this.radioHCCOptional.AllowModifiedEvent = false;
            this.radioHCCOptional.AutoSize = true;
            this.radioHCCOptional.AutoUseParentDataObject = false;
            this.radioHCCOptional.ColumnName = "HCCDenialResponseConfigurationId";
            this.radioHCCOptional.ColumnValue = "1";
            this.radioHCCOptional.ControlContextKey = "HCCDenialResponseConfigurationId";
            this.radioHCCOptional.Location = new System.Drawing.Point(118, 25);
            this.radioHCCOptional.Name = "radioHCCOptional";
            this.radioHCCOptional.Size = new System.Drawing.Size(70, 18);
            this.radioHCCOptional.TabIndex = 1;
            this.radioHCCOptional.TabStop = true;
            this.radioHCCOptional.Text = "Optional";
            this.radioHCCOptional.CheckedChanged += new System.EventHandler(this.radioHCC_CheckedChanged);
            // 
            // radioHCCNa
            // 
            this.radioHCCNa.Actions = null;
            this.radioHCCNa.ActionStateData = null;
            this.radioHCCNa.ActionStates = null;
            this.radioHCCNa.AllowModifiedEvent = false;
            this.radioHCCNa.AutoSize = true;
            this.radioHCCNa.AutoUseParentDataObject = false;
            this.radioHCCNa.Checked = true;
            this.radioHCCNa.ColumnName = "HCCDenialResponseConfigurationId";
            this.radioHCCNa.ColumnValue = "0";
            this.radioHCCNa.ControlContextKey = "HCCDenialResponseConfigurationId";
            this.radioHCCNa.Location = new System.Drawing.Point(18, 25);
            this.radioHCCNa.Name = "radioHCCNa";
            this.radioHCCNa.Size = new System.Drawing.Size(51, 18);
            this.radioHCCNa.TabIndex = 1;
            this.radioHCCNa.TabStop = true;
            this.radioHCCNa.Text = "N/A";
            this.radioHCCNa.CheckedChanged += new System.EventHandler(this.radioHCC_CheckedChanged);
            // 
            // prmGroupBoxProcWODiag
            // 
            this.prmGroupBoxProcWODiag.ActionStateData = null;
            this.prmGroupBoxProcWODiag.ActionStates = null;
            this.prmGroupBoxProcWODiag.BackColor = System.Drawing.Color.White;
            this.prmGroupBoxProcWODiag.Controls.Add(this.prmCheckBoxProcWODiagnosis);
            this.prmGroupBoxProcWODiag.Location = new System.Drawing.Point(5, 499);
            this.prmGroupBoxProcWODiag.Name = "prmGroupBoxProcWODiag";
            this.prmGroupBoxProcWODiag.Size = new System.Drawing.Size(454, 53);
            this.prmGroupBoxProcWODiag.TabIndex = 54;
            this.prmGroupBoxProcWODiag.TabStop = false;
            this.prmGroupBoxProcWODiag.Text = "Procedures W/O Diagnosis";
            // 
            // prmCheckBoxProcWODiagnosis
            // 
            this.prmCheckBoxProcWODiagnosis.Actions = null;
            this.prmCheckBoxProcWODiagnosis.ActionStateData = null;
            this.prmCheckBoxProcWODiagnosis.ActionStates = null;
            this.prmCheckBoxProcWODiagnosis.AutoSize = true;
            this.prmCheckBoxProcWODiagnosis.ColumnName = "AllowProcedureWithoutDiag";
            this.prmCheckBoxProcWODiagnosis.ControlContextKey = "AllowProcedureWithoutDiag";
            this.prmCheckBoxProcWODiagnosis.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.prmCheckBoxProcWODiagnosis.Location = new System.Drawing.Point(12, 26);
            this.prmCheckBoxProcWODiagnosis.Name = "prmCheckBoxProcWODiagnosis";
            this.prmCheckBoxProcWODiagnosis.Size = new System.Drawing.Size(332, 17);
            this.prmCheckBoxProcWODiagnosis.TabIndex = 0;
            this.prmCheckBoxProcWODiagnosis.Text = "Allow note to be completed containing SP without Dx association";
            this.prmCheckBoxProcWODiagnosis.UseVisualStyleBackColor = true;
            // 
            // groupSuperbillComposer
            // 
            this.groupSuperbillComposer.ActionStateData = null;
            this.groupSuperbillComposer.ActionStates = null;
            this.groupSuperbillComposer.BackColor = System.Drawing.Color.White;
            this.groupSuperbillComposer.Controls.Add(this.findTextControl1);
            this.groupSuperbillComposer.Controls.Add(this.lablelRosPE);
            this.groupSuperbillComposer.Controls.Add(this.findCCHpiGraphicNote);
            this.groupSuperbillComposer.Controls.Add(this.labelCCHpiGraphicNote);
            this.groupSuperbillComposer.Location = new System.Drawing.Point(467, 388);
            this.groupSuperbillComposer.Name = "groupSuperbillComposer";
            this.groupSuperbillComposer.Size = new System.Drawing.Size(316, 73);
            this.groupSuperbillComposer.TabIndex = 53;
            this.groupSuperbillComposer.TabStop = false;
            this.groupSuperbillComposer.Text = "Superbill Composer";
            // 
            // findTextControl1
            // 
            this.findTextControl1.ActionStateData = null;
            this.findTextControl1.ActionStates = null;
            this.findTextControl1.BackColor = System.Drawing.Color.White;
            this.findTextControl1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findTextControl1.ColumnName = "GraphicNoteUid";
            this.findTextControl1.ControlContextKey = "GraphicNoteUid";
            this.findTextControl1.DisplayOrderColumn = "DisplayOrder";
            this.findTextControl1.FindTableName = "ListGraphicNote";
            this.findTextControl1.Location = new System.Drawing.Point(66, 45);
            this.findTextControl1.MultiSelect = true;
            this.findTextControl1.Name = "findTextControl1";
            this.findTextControl1.RelationTable = "RelProviderGraphicNoteRosPEProvider";
            this.findTextControl1.Size = new System.Drawing.Size(234, 22);
            this.findTextControl1.TabIndex = 3;
            this.findTextControl1.ToolTipText = "";
            // 
            // lablelRosPE
            // 
            this.lablelRosPE.ActionStateData = null;
            this.lablelRosPE.ActionStates = null;
            this.lablelRosPE.AutoSize = true;
            this.lablelRosPE.Location = new System.Drawing.Point(6, 49);
            this.lablelRosPE.Name = "lablelRosPE";
            this.lablelRosPE.Size = new System.Drawing.Size(49, 13);
            this.lablelRosPE.TabIndex = 2;
            this.lablelRosPE.Text = "ROS/PE";
            this.lablelRosPE.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findCCHpiGraphicNote
            // 
            this.findCCHpiGraphicNote.ActionStateData = null;
            this.findCCHpiGraphicNote.ActionStates = null;
            this.findCCHpiGraphicNote.BackColor = System.Drawing.Color.White;
            this.findCCHpiGraphicNote.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findCCHpiGraphicNote.ColumnName = "GraphicNoteUid";
            this.findCCHpiGraphicNote.ControlContextKey = "GraphicNoteUid";
            this.findCCHpiGraphicNote.DisplayOrderColumn = "DisplayOrder";
            this.findCCHpiGraphicNote.FindTableName = "ListGraphicNote";
            this.findCCHpiGraphicNote.Location = new System.Drawing.Point(65, 19);
            this.findCCHpiGraphicNote.MultiSelect = true;
            this.findCCHpiGraphicNote.Name = "findCCHpiGraphicNote";
            this.findCCHpiGraphicNote.RelationTable = "RelProviderGraphicNoteCCHpiProvider";
            this.findCCHpiGraphicNote.Size = new System.Drawing.Size(234, 22);
            this.findCCHpiGraphicNote.TabIndex = 1;
            this.findCCHpiGraphicNote.ToolTipText = "";
            // 
            // labelCCHpiGraphicNote
            // 
            this.labelCCHpiGraphicNote.ActionStateData = null;
            this.labelCCHpiGraphicNote.ActionStates = null;
            this.labelCCHpiGraphicNote.AutoSize = true;
            this.labelCCHpiGraphicNote.Location = new System.Drawing.Point(6, 19);
            this.labelCCHpiGraphicNote.Name = "labelCCHpiGraphicNote";
            this.labelCCHpiGraphicNote.Size = new System.Drawing.Size(44, 13);
            this.labelCCHpiGraphicNote.TabIndex = 0;
            this.labelCCHpiGraphicNote.Text = "CC/HPI";
            this.labelCCHpiGraphicNote.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // confidentialTabDefaultsGroupBox
            // 
            this.confidentialTabDefaultsGroupBox.ActionStateData = null;
            this.confidentialTabDefaultsGroupBox.ActionStates = null;
            this.confidentialTabDefaultsGroupBox.BackColor = System.Drawing.Color.White;
            this.confidentialTabDefaultsGroupBox.Controls.Add(this.defaultConfidentialAccessFindControl);
            this.confidentialTabDefaultsGroupBox.Controls.Add(this.confidentialDefaultsLabel);
            this.confidentialTabDefaultsGroupBox.Location = new System.Drawing.Point(467, 466);
            this.confidentialTabDefaultsGroupBox.Name = "confidentialTabDefaultsGroupBox";
            this.confidentialTabDefaultsGroupBox.Size = new System.Drawing.Size(316, 69);
            this.confidentialTabDefaultsGroupBox.TabIndex = 53;
            this.confidentialTabDefaultsGroupBox.TabStop = false;
            this.confidentialTabDefaultsGroupBox.Text = "Confidential Access Defaults For Your Notes";
            // 
            // defaultConfidentialAccessFindControl
            // 
            this.defaultConfidentialAccessFindControl.ActionStateData = null;
            this.defaultConfidentialAccessFindControl.ActionStates = null;
            this.defaultConfidentialAccessFindControl.BackColor = System.Drawing.Color.White;
            this.defaultConfidentialAccessFindControl.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.defaultConfidentialAccessFindControl.ColumnName = "ProviderUid;UserUid;UserGroupUid";
            this.defaultConfidentialAccessFindControl.ControlContextKey = "ProviderUid;UserUid;UserGroupUid";
            this.defaultConfidentialAccessFindControl.FindTableName = "ViewFindUserAndUserGroup";
            this.defaultConfidentialAccessFindControl.Location = new System.Drawing.Point(12, 38);
            this.defaultConfidentialAccessFindControl.MultiSelect = true;
            this.defaultConfidentialAccessFindControl.Name = "defaultConfidentialAccessFindControl";
            this.defaultConfidentialAccessFindControl.RelationTable = "ProviderDefaultConfidentialAccessProvider";
            this.defaultConfidentialAccessFindControl.Size = new System.Drawing.Size(293, 22);
            this.defaultConfidentialAccessFindControl.TabIndex = 1;
            this.defaultConfidentialAccessFindControl.ToolTipText = "";
            // 
            // confidentialDefaultsLabel
            // 
            this.confidentialDefaultsLabel.ActionStateData = null;
            this.confidentialDefaultsLabel.ActionStates = null;
            this.confidentialDefaultsLabel.AutoSize = true;
            this.confidentialDefaultsLabel.Location = new System.Drawing.Point(7, 20);
            this.confidentialDefaultsLabel.Name = "confidentialDefaultsLabel";
            this.confidentialDefaultsLabel.Size = new System.Drawing.Size(157, 13);
            this.confidentialDefaultsLabel.TabIndex = 0;
            this.confidentialDefaultsLabel.Text = "Providers And / Or Care Groups";
            this.confidentialDefaultsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmGroupBox3
            // 
            this.prmGroupBox3.ActionStateData = null;
            this.prmGroupBox3.ActionStates = null;
            this.prmGroupBox3.BackColor = System.Drawing.Color.White;
            this.prmGroupBox3.Controls.Add(this.prmCheckBox1);
            this.prmGroupBox3.Location = new System.Drawing.Point(467, 322);
            this.prmGroupBox3.Name = "prmGroupBox3";
            this.prmGroupBox3.Size = new System.Drawing.Size(316, 60);
            this.prmGroupBox3.TabIndex = 52;
            this.prmGroupBox3.TabStop = false;
            this.prmGroupBox3.Text = "Complete Note From Message";
            // 
            // prmCheckBox1
            // 
            this.prmCheckBox1.Actions = null;
            this.prmCheckBox1.ActionStateData = null;
            this.prmCheckBox1.ActionStates = null;
            this.prmCheckBox1.ColumnName = "AutoCheckNoteComplete";
            this.prmCheckBox1.ControlContextKey = "AutoCheckNoteComplete";
            this.prmCheckBox1.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.prmCheckBox1.Location = new System.Drawing.Point(16, 15);
            this.prmCheckBox1.Name = "prmCheckBox1";
            this.prmCheckBox1.Size = new System.Drawing.Size(284, 39);
            this.prmCheckBox1.TabIndex = 53;
            this.prmCheckBox1.Text = "Default the Complete Note checkbox when approving an attachment in a message";
            // 
            // prmGroupBox2
            // 
            this.prmGroupBox2.ActionStateData = null;
            this.prmGroupBox2.ActionStates = null;
            this.prmGroupBox2.BackColor = System.Drawing.Color.White;
            this.prmGroupBox2.Controls.Add(this.findTextControlDocumentFaxErrorUser);
            this.prmGroupBox2.Controls.Add(this.prmLabelDocumentFaxError);
            this.prmGroupBox2.Controls.Add(this.prmRadioButtonPrompt);
            this.prmGroupBox2.Controls.Add(this.prmRadioButtonAutoFax);
            this.prmGroupBox2.Controls.Add(this.prmRadioButtonNoFax);
            this.prmGroupBox2.Location = new System.Drawing.Point(467, 223);
            this.prmGroupBox2.Name = "prmGroupBox2";
            this.prmGroupBox2.Size = new System.Drawing.Size(316, 93);
            this.prmGroupBox2.TabIndex = 50;
            this.prmGroupBox2.TabStop = false;
            this.prmGroupBox2.Text = "Document Fax Settings";
            // 
            // findTextControlDocumentFaxErrorUser
            // 
            this.findTextControlDocumentFaxErrorUser.ActionStateData = null;
            this.findTextControlDocumentFaxErrorUser.ActionStates = null;
            this.findTextControlDocumentFaxErrorUser.BackColor = System.Drawing.Color.White;
            this.findTextControlDocumentFaxErrorUser.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findTextControlDocumentFaxErrorUser.ColumnName = "RouteDocumentFaxErrorToUserUid";
            this.findTextControlDocumentFaxErrorUser.ControlContextKey = "RouteDocumentFaxErrorToUserUid";
            this.findTextControlDocumentFaxErrorUser.FindTableName = "ViewFindUser";
            this.findTextControlDocumentFaxErrorUser.Label = this.prmLabelDocumentFaxError;
            this.findTextControlDocumentFaxErrorUser.Location = new System.Drawing.Point(10, 63);
            this.findTextControlDocumentFaxErrorUser.Name = "findTextControlDocumentFaxErrorUser";
            this.findTextControlDocumentFaxErrorUser.Size = new System.Drawing.Size(293, 23);
            this.findTextControlDocumentFaxErrorUser.TabIndex = 4;
            this.findTextControlDocumentFaxErrorUser.ToolTipText = "";
            // 
            // prmLabelDocumentFaxError
            // 
            this.prmLabelDocumentFaxError.ActionStateData = null;
            this.prmLabelDocumentFaxError.ActionStates = null;
            this.prmLabelDocumentFaxError.AutoSize = true;
            this.prmLabelDocumentFaxError.Location = new System.Drawing.Point(7, 45);
            this.prmLabelDocumentFaxError.Name = "prmLabelDocumentFaxError";
            this.prmLabelDocumentFaxError.Size = new System.Drawing.Size(195, 13);
            this.prmLabelDocumentFaxError.TabIndex = 3;
            this.prmLabelDocumentFaxError.Text = "Document Fax Error Message Recipient";
            this.prmLabelDocumentFaxError.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmRadioButtonPrompt
            // 
            this.prmRadioButtonPrompt.Actions = null;
            this.prmRadioButtonPrompt.ActionStateData = null;
            this.prmRadioButtonPrompt.ActionStates = null;
            this.prmRadioButtonPrompt.AllowModifiedEvent = false;
            this.prmRadioButtonPrompt.AutoSize = true;
            this.prmRadioButtonPrompt.AutoUseParentDataObject = false;
            this.prmRadioButtonPrompt.ColumnName = "DocumentFaxElection";
            this.prmRadioButtonPrompt.ColumnValue = "2";
            this.prmRadioButtonPrompt.ControlContextKey = "DocumentFaxElection";
            this.prmRadioButtonPrompt.Location = new System.Drawing.Point(165, 22);
            this.prmRadioButtonPrompt.Name = "prmRadioButtonPrompt";
            this.prmRadioButtonPrompt.Size = new System.Drawing.Size(64, 18);
            this.prmRadioButtonPrompt.TabIndex = 2;
            this.prmRadioButtonPrompt.Text = "Prompt";
            // 
            // prmRadioButtonAutoFax
            // 
            this.prmRadioButtonAutoFax.Actions = null;
            this.prmRadioButtonAutoFax.ActionStateData = null;
            this.prmRadioButtonAutoFax.ActionStates = null;
            this.prmRadioButtonAutoFax.AllowModifiedEvent = false;
            this.prmRadioButtonAutoFax.AutoSize = true;
            this.prmRadioButtonAutoFax.AutoUseParentDataObject = false;
            this.prmRadioButtonAutoFax.ColumnName = "DocumentFaxElection";
            this.prmRadioButtonAutoFax.ColumnValue = "1";
            this.prmRadioButtonAutoFax.ControlContextKey = "DocumentFaxElection";
            this.prmRadioButtonAutoFax.Location = new System.Drawing.Point(82, 22);
            this.prmRadioButtonAutoFax.Name = "prmRadioButtonAutoFax";
            this.prmRadioButtonAutoFax.Size = new System.Drawing.Size(73, 18);
            this.prmRadioButtonAutoFax.TabIndex = 1;
            this.prmRadioButtonAutoFax.Text = "Auto Fax";
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
        }
    }
}
#pragma warning restore 1591
