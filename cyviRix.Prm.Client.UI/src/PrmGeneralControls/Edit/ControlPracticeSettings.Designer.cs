using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.eRx;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.DralanoNow;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit {
    public partial class ControlPracticeSettings {
        private PrmLabel _lableName;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox _textBoxName;
        private cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox _groupBoxMainAddress;
        private cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.ControlAddress _controlAddressMain;
        private cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox _groupBoxBillingAddress;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox prmTestBoxBillingName;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelBillingName;
        private cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.ControlAddress _controlAddressBilling;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelPhone;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTabControl _tabControl;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTabPage _tabPagePractice;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelPhone4;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelPhone3;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelPhone2;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox prmCheckBoxPCMHParticipant;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox textWebsite;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelWebsite;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox textEmail;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelEmail;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox _checkBoxUseThirdPartyPM;
        private cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.ControlPhone _controlPhone;
        private cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.ControlPhone controlPhone3;
        private cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.ControlPhone controlPhone2;
        private cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.ControlPhone controlPhone4;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTabPage _tabPageBilling;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox prmCheckBoxPrimaryInsuranceOnly;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox EnableDepositsByFinancialCenterCheckbox;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox _PrmCheckBox_EnableEligibilityCheckFromTrackSuperbills;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox InfoResponseToReviewed;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox prmCheckBoxEligibilityMonthChanged;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox prmCheckBoxEligibilityMonthlyOnly;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox prmCheckBoxAppointmentEligibility;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox prmCheckBoxIncludeWeekends;
        private PrmNumericUpDown prmNumericUpDownDaysInAdvance;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelDaysEligibilityInAdvance;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findTextControlProviderExclude;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelProviderExclude;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findTextControlEligibilityServiceType;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelEligibilityServiceType;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton prmRadioButtonNotTaxable;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton prmRadioButtonHealthcareTaxable;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton prmRadioButtonSalesTaxable;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox prmCheckBoxCalculateTax;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmlbl_FinancialYearEndDate;
        private cyviRix.Prm.Client.UI.BaseControls.FindDateBox findDate_FinancialYearEndDate;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl _findDefaultSystemBatchOwner;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelDefaultSystemBatchOwner;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabel1;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox prmTextBox1;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl _findPayToServiceSite;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelPayToServiceSite;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl _findClaimSubmitterServiceSite;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelClaimSubmitterServiceSite;
        private cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox prmGroupBox3;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox codeValidationServer;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelCodeValidationServer;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelResetSuperbillStatusLevel;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelReportCodeLevel;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox prmTextBoxElectronicSubmitterPassword;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelPassword;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox useCodeValidationCheckBox;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel submitterIDLabel;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox codeValidationSubmitterIDTextBox;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl reportLevelFindControl;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl stopProcessingLevelFindControl;
        private Crownwood.DotNetMagic.Controls.TabPage tabPageCreditCard;
        private PrmControlWarning _controlWarningCreditCard;
        private BaseControls.PrmButton GetNewSessionKeyButton;
        private cyviRix.Prm.Client.UI.BaseControls.PrmButton ViewServiceCallLogButton;
        private cyviRix.Prm.Client.UI.BaseControls.PrmButton ImportCreditCardConfigurationButton;
        private cyviRix.Prm.Client.UI.BaseControls.PrmButton EditCreditCardConfigurationButton;
        private cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox _groupBoxEasyPay;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel MerchantIdPerFinancialCenterWarningMessage;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox MerchantIdPerFinancialCenterCheckBox;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox RequestSignatureOnCreditCardReceipt;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox LogServiceCallReturnValueCheckBox;
        private PrmLabel AuthenticateTokenExpirationLabel;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox AuthenticateTokenExpirationTextBox;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox EnableCreditCardProcessingCheckBox;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox LogServiceCallsCheckBox;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findDefaultCreditCardBatchOwner;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel DefaultBatchOwnerLabel;
        private PrmLabel SessionKeyExpirationLabel;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox SessionKeyExpirationTextBox;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel SessionKeyLabel;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox SessionKeyTextBox;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel ApiCredentialsUriLabel;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox ApiCredentialsUriTextBox;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel MerchantIDLabel;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox MerchantIDTextBox;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel BaseUriLabel;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox BaseUriTextBox;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel EncryptionKeyLabel;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox EncryptionKeyTextBox;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel EindexLabel;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox EindexTextBox;
        private PrmLabel AuthenticateTokenLabel;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox AuthenticateTokenTextBox;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel AuthenticateAccountCodeLabel;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox AuthenticateAccountCodeTextBox;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel configurationFeedbackLabel;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTabPage _tabPageStatement;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton _radioDueUponReceipt;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton _radioDueInDays;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox _checkBoxStatementPortalOptIn;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl statementModelFindControl;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelExcludeSuperbillStatus;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findTextControlExcludeSuperbillStatus;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelStatementFooter;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox _textBoxStatementFooter;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox _checkBoxIncludeProcedureCode;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox _checkBoxIncludePaymentReferenceNumber;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox _checkBoxIncludeLastFileDate;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox _checkBoxSuppressZeroDollarProcedures;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox _checkBoxIncludeReferringProvider;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox prmCheckBoxInsuranceBalanceOnlySuperbills;
        private cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox prmGroupBoxDunning;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelOneTwentyOnePlus;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox prmTextBox2;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelZeroToThirty;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox prmTextBoxDunningMsg4;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox prmTextBoxDunningMsg3;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox prmTextBoxDunningMsg2;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox prmTextBoxDunningMsg1;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelNinetyOneToOneTwenty;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelSixtyOneToNinety;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelThirtyOneToSixty;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox _prmCheckBoxFinancialCenter;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelStatementDueDays;
        private PrmNumericUpDown _numericUpDownDueDays;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox prmStatementMinimumAmount;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelMinimumStatementAmount;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelStatementCycleDays;
        private PrmNumericUpDown _numericUpDownCycleDays;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelStatementCycle;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox _checkBoxStatementOnNewActivity;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTabPage _tabPageMessageRouting;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findTextControlChartDenied;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl _findOptOutStatementEmail;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl _findPatientPortalErrorMessage;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findMaxImportAttachmentError;
        private cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox prmGroupBoxVisitBillingReview;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findTextControlVB;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelOtherVB;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findTextControlNUSPVB;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelNUSP;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findTextControlChartAccess;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelChartAccess;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findTextControlDocumentFax;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelDocumentFax;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl _repConflictMessage;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelRepConflictMessage;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl _findRxMessageTransmissionErrorRoute;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelRxMessageTransmissionErrorRoute;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl _findControlClaimErrorRoute;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelClaimErrorRouting;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTabPage _tabPageReplication;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelMaxImportSize;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelMB;
        private PrmNumericUpDown numericUpDownImportMaxSize;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelPatientScanHours;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelLoginMessage;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox prmTextBoxLoginMessage;
        private cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox _groupBoxSystemSettings;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox prmCheckBoxUsePatientDefaultServiceSiteForAppointments;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox checkPreloadCCDesigner;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox checkSyncDateOfService;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox prmCheckBoxLimitFileAccess;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox prmCheckBoxEnableMFA;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox prmCheckBoxLimitExceptionDetails;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox prmCheckBoxDisableIM;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelIgnoreButton;
        private PrmNumericUpDown prmNumericAllowedExceptions;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox prmCheckBoxDisplaySBStartStop;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel dateAdjustLabel;
        private PrmNumericUpDown dateAdjustUpDown;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox observeDaylightSavingsCheckBox;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox prmCheckBoxShowPatientBirthTime;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel dateSettingsLabel;
        private cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox _groupBoxReplication;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabel7;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox textboxYearsofPastDateofService;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel lablelYearsofPastDateofService;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabel8;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelAttachmentThreshold;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelPatientHoursToKeep;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabel4;
        private PrmNumericUpDown _patientHoursToKeep;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmReplDownloadHours;
        private PrmNumericUpDown _appointmentThreshold;
        private PrmNumericUpDown _patientScanHours;
        private Crownwood.DotNetMagic.Controls.TabPage _tabPageDrugScreening;
        private cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.ControlDrugScreeningConfiguration _controlPracticeDrugScreening;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTabPage _tabPagePrescriptions;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox prmCheckBox2;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox checkPrintSampleRx;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox checkBoxUseFormulary;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox checkBoxDisplayLatinFreqFirstInSigWriter;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox checkBypassAssignToMessageForRxRefill;
        private cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox groupRxFormat;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox textRxFooter;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelRxFooter;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelScheduleIIPrescriptionFormat;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findScheduleIIRxReportRdl;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelDefaultPrescriptionFormat;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findRxReportRdl;
        private ControleRxDownloadPreference _controleRxDownloadPreference;
        private Crownwood.DotNetMagic.Controls.TabPage _tabPageMaintenanceDrugCls;
        private cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.ControlMaintenanceDrugClass _controlMaintenanceDrugClass;
        private Crownwood.DotNetMagic.Controls.TabPage tabPageHighRiskDrugCls;
        private cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.ControlMaintenanceDrugClass controlHighRiskDrugClass;
        private Crownwood.DotNetMagic.Controls.TabPage _tabPageAppointmentCC;
        private ControlAppointmentConfirmationSetup controlAppointmentConfirmationSetup1;
        private Crownwood.DotNetMagic.Controls.TabPage tabPageProcedureNotes;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox _defaultMinutesApprovedChecked;
        private cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox groupEditingCompletedNote;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton radioENC_Security;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton radioECN_Warn;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton radioECN_None;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox _defaultCPOChecked;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox _defaultCCMChecked;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox concurrentReferringProvidersCheckBox;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel label_defaultTime;
        private PrmNumericUpDown CCM_Default_Time;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox chkBoxAutoAddOnset;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox chkBoxEstablishedPatients;
        private BaseControls.PrmGroupBox clinicalDecisionSupportGroupBox;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabel6;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabel5;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabel3;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabel2;
        private BaseControls.PrmTextBox diagnosisOneRuleSetTextBox;
        private BaseControls.PrmTextBox diagnosisOnePasswordTextBox;
        private BaseControls.PrmTextBox diagnosisOneUsernameTextBox;
        private BaseControls.PrmTextBox diagnosisOneURLTextBox;
        private BaseControls.PrmGroupBox prmGroupBoxVaccineRecordDisplay;
        private BaseControls.PrmCheckBox prmCheckBox3;
        private BaseControls.PrmGroupBox prmGroupBox5;
        private BaseControls.PrmRadioButton prmRadioButtonLandscape;
        private BaseControls.PrmRadioButton prmRadioButtonPortrait;
        private BaseControls.PrmGroupBox prmGroupBox2;
        private BaseControls.PrmRadioButton prmRadioButtonOldestToRecent;
        private BaseControls.PrmRadioButton prmRadioButtonRecentToOldest;
        private BaseControls.PrmGroupBox prmGroupBox1;
        private BaseControls.PrmCheckBox prmCheckBoxRequireDxForOrders;
        private BaseControls.PrmCheckBox prmCheckBoxAutoCheckMarkLabsRdyToSend;
        private BaseControls.PrmCheckBox prmCheckBoxAllowUnsentLabOrders;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox prmCheckBox1;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox prmCheckBoxPortal2FABillForSms;
        private cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.ControlHMRulePracticeSettings _controlHMRulePracticeSettings;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTabPage tabPageAi;
        private cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox indexAiGroupBox;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox assignLastEmProviderCheckbox;
        private Crownwood.DotNetMagic.Controls.TabPage _tabPageDralanoNow;
        private DralanoNowConfig controlDralanoNowConfig;
        private Crownwood.DotNetMagic.Controls.TabPage tabPageFormTitle;
        private cyviRix.Prm.Client.UI.BaseControls.PrmUserControlSpread spreadFormTitle;
        private PrmCheckBox easyPayTransactionReportCheckBox;
        #region Actions

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this._lableName = new PrmLabel();
            this._textBoxName = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this._groupBoxMainAddress = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this._controlAddressMain = new cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.ControlAddress();
            this._groupBoxBillingAddress = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.prmTestBoxBillingName = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmLabelBillingName = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._controlAddressBilling = new cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.ControlAddress();
            this._labelPhone = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();

            this._tabControl = new cyviRix.Prm.Client.UI.BaseControls.PrmTabControl();
            this._tabPagePractice = new cyviRix.Prm.Client.UI.BaseControls.PrmTabPage();
            this.prmLabelPhone4 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabelPhone3 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabelPhone2 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmCheckBoxPCMHParticipant = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.textWebsite = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this._labelWebsite = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.textEmail = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this._labelEmail = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._checkBoxUseThirdPartyPM = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this._controlPhone = new cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.ControlPhone();
            this.controlPhone3 = new cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.ControlPhone();
            this.controlPhone2 = new cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.ControlPhone();
            this.controlPhone4 = new cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.ControlPhone();
            this._tabPageBilling = new cyviRix.Prm.Client.UI.BaseControls.PrmTabPage();
            this.prmCheckBoxPrimaryInsuranceOnly = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.EnableDepositsByFinancialCenterCheckbox = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this._PrmCheckBox_EnableEligibilityCheckFromTrackSuperbills = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.InfoResponseToReviewed = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.prmCheckBoxEligibilityMonthChanged = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.prmCheckBoxEligibilityMonthlyOnly = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.prmCheckBoxAppointmentEligibility = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.prmCheckBoxIncludeWeekends = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.prmNumericUpDownDaysInAdvance = new PrmNumericUpDown();
            this.prmLabelDaysEligibilityInAdvance = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findTextControlProviderExclude = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.prmLabelProviderExclude = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findTextControlEligibilityServiceType = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.prmLabelEligibilityServiceType = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmRadioButtonNotTaxable = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.prmRadioButtonHealthcareTaxable = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.prmRadioButtonSalesTaxable = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.prmCheckBoxCalculateTax = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.prmlbl_FinancialYearEndDate = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findDate_FinancialYearEndDate = new cyviRix.Prm.Client.UI.BaseControls.FindDateBox();
            this._findDefaultSystemBatchOwner = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this._labelDefaultSystemBatchOwner = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabel1 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmTextBox1 = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this._findPayToServiceSite = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this._labelPayToServiceSite = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._findClaimSubmitterServiceSite = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this._labelClaimSubmitterServiceSite = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmGroupBox3 = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.codeValidationServer = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmLabelCodeValidationServer = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabelResetSuperbillStatusLevel = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabelReportCodeLevel = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmTextBoxElectronicSubmitterPassword = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmLabelPassword = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.useCodeValidationCheckBox = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.submitterIDLabel = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.codeValidationSubmitterIDTextBox = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.reportLevelFindControl = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.stopProcessingLevelFindControl = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.tabPageCreditCard = new Crownwood.DotNetMagic.Controls.TabPage();
            this._controlWarningCreditCard = new PrmControlWarning();
            this.GetNewSessionKeyButton = new BaseControls.PrmButton(this.components);
            this.ViewServiceCallLogButton = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.ImportCreditCardConfigurationButton = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.EditCreditCardConfigurationButton = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this._groupBoxEasyPay = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.MerchantIdPerFinancialCenterWarningMessage = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.MerchantIdPerFinancialCenterCheckBox = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.RequestSignatureOnCreditCardReceipt = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.LogServiceCallReturnValueCheckBox = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.AuthenticateTokenExpirationLabel = new PrmLabel();
            this.AuthenticateTokenExpirationTextBox = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.EnableCreditCardProcessingCheckBox = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.LogServiceCallsCheckBox = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.findDefaultCreditCardBatchOwner = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.DefaultBatchOwnerLabel = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.SessionKeyExpirationLabel = new PrmLabel();
            this.SessionKeyExpirationTextBox = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.SessionKeyLabel = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.SessionKeyTextBox = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.ApiCredentialsUriLabel = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.ApiCredentialsUriTextBox = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.MerchantIDLabel = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.MerchantIDTextBox = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.BaseUriLabel = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.BaseUriTextBox = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.EncryptionKeyLabel = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.EncryptionKeyTextBox = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.EindexLabel = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.EindexTextBox = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.AuthenticateTokenLabel = new PrmLabel();
            this.AuthenticateTokenTextBox = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.AuthenticateAccountCodeLabel = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.AuthenticateAccountCodeTextBox = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.configurationFeedbackLabel = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._tabPageStatement = new cyviRix.Prm.Client.UI.BaseControls.PrmTabPage();
            this._radioDueUponReceipt = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this._radioDueInDays = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this._checkBoxStatementPortalOptIn = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.statementModelFindControl = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.prmLabelExcludeSuperbillStatus = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findTextControlExcludeSuperbillStatus = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.prmLabelStatementFooter = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._textBoxStatementFooter = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this._checkBoxIncludeProcedureCode = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this._checkBoxIncludePaymentReferenceNumber = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this._checkBoxIncludeLastFileDate = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this._checkBoxSuppressZeroDollarProcedures = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this._checkBoxIncludeReferringProvider = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.prmCheckBoxInsuranceBalanceOnlySuperbills = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.prmGroupBoxDunning = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.prmLabelOneTwentyOnePlus = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmTextBox2 = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmLabelZeroToThirty = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmTextBoxDunningMsg4 = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmTextBoxDunningMsg3 = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmTextBoxDunningMsg2 = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmTextBoxDunningMsg1 = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmLabelNinetyOneToOneTwenty = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabelSixtyOneToNinety = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabelThirtyOneToSixty = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._prmCheckBoxFinancialCenter = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this._labelStatementDueDays = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._numericUpDownDueDays = new PrmNumericUpDown();
            this.prmStatementMinimumAmount = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmLabelMinimumStatementAmount = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._labelStatementCycleDays = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._numericUpDownCycleDays = new PrmNumericUpDown();
            this._labelStatementCycle = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._checkBoxStatementOnNewActivity = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this._tabPageMessageRouting = new cyviRix.Prm.Client.UI.BaseControls.PrmTabPage();
            this.findTextControlChartDenied = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this._findOptOutStatementEmail = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this._findPatientPortalErrorMessage = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.findMaxImportAttachmentError = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.prmGroupBoxVisitBillingReview = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.findTextControlVB = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.prmLabelOtherVB = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findTextControlNUSPVB = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.prmLabelNUSP = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findTextControlChartAccess = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.prmLabelChartAccess = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findTextControlDocumentFax = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.prmLabelDocumentFax = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._repConflictMessage = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this._labelRepConflictMessage = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._findRxMessageTransmissionErrorRoute = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this._labelRxMessageTransmissionErrorRoute = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._findControlClaimErrorRoute = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this._labelClaimErrorRouting = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._tabPageReplication = new cyviRix.Prm.Client.UI.BaseControls.PrmTabPage();
            this.labelMaxImportSize = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.labelMB = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.numericUpDownImportMaxSize = new PrmNumericUpDown();
            this._labelPatientScanHours = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabelLoginMessage = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmTextBoxLoginMessage = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this._groupBoxSystemSettings = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.prmCheckBoxUsePatientDefaultServiceSiteForAppointments = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.checkPreloadCCDesigner = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.checkSyncDateOfService = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.prmCheckBoxLimitFileAccess = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.prmCheckBoxEnableMFA = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.prmCheckBoxLimitExceptionDetails = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.prmCheckBoxDisableIM = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.prmLabelIgnoreButton = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmNumericAllowedExceptions = new PrmNumericUpDown();
            this.prmCheckBoxDisplaySBStartStop = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.dateAdjustLabel = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.dateAdjustUpDown = new PrmNumericUpDown();
            this.observeDaylightSavingsCheckBox = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.prmCheckBoxShowPatientBirthTime = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.dateSettingsLabel = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._groupBoxReplication = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.prmLabel7 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.textboxYearsofPastDateofService = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.lablelYearsofPastDateofService = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabel8 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._labelAttachmentThreshold = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._labelPatientHoursToKeep = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabel4 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._patientHoursToKeep = new PrmNumericUpDown();
            this.prmReplDownloadHours = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._appointmentThreshold = new PrmNumericUpDown();
            this._patientScanHours = new PrmNumericUpDown();


            this._tabPageDrugScreening = new Crownwood.DotNetMagic.Controls.TabPage();
            this._controlPracticeDrugScreening = new cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.ControlDrugScreeningConfiguration();
            this._tabPagePrescriptions = new cyviRix.Prm.Client.UI.BaseControls.PrmTabPage();
            this.prmCheckBox2 = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.checkPrintSampleRx = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();

            this.checkBoxUseFormulary = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.checkBoxDisplayLatinFreqFirstInSigWriter = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.checkBypassAssignToMessageForRxRefill = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.groupRxFormat = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.textRxFooter = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.labelRxFooter = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.labelScheduleIIPrescriptionFormat = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findScheduleIIRxReportRdl = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.labelDefaultPrescriptionFormat = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findRxReportRdl = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this._controleRxDownloadPreference = new ControleRxDownloadPreference();

            this._tabPageMaintenanceDrugCls = new Crownwood.DotNetMagic.Controls.TabPage();
            this._controlMaintenanceDrugClass = new cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.ControlMaintenanceDrugClass();

            this.tabPageHighRiskDrugCls = new Crownwood.DotNetMagic.Controls.TabPage();
            this.controlHighRiskDrugClass = new cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.ControlMaintenanceDrugClass();

            this._tabPageAppointmentCC = new Crownwood.DotNetMagic.Controls.TabPage();
            this.controlAppointmentConfirmationSetup1 = new ControlAppointmentConfirmationSetup();

            this.tabPageProcedureNotes = new Crownwood.DotNetMagic.Controls.TabPage();
            this._defaultMinutesApprovedChecked = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.groupEditingCompletedNote = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.radioENC_Security = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.radioECN_Warn = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.radioECN_None = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this._defaultCPOChecked = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this._defaultCCMChecked = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.concurrentReferringProvidersCheckBox = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.label_defaultTime = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.CCM_Default_Time = new PrmNumericUpDown();
            this.chkBoxAutoAddOnset = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.chkBoxEstablishedPatients = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();

            this.clinicalDecisionSupportGroupBox = new BaseControls.PrmGroupBox(this.components);
            this.prmLabel6 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabel5 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabel3 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabel2 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.diagnosisOneRuleSetTextBox = new BaseControls.PrmTextBox();
            this.diagnosisOnePasswordTextBox = new BaseControls.PrmTextBox();
            this.diagnosisOneUsernameTextBox = new BaseControls.PrmTextBox();
            this.diagnosisOneURLTextBox = new BaseControls.PrmTextBox();

            this.prmGroupBoxVaccineRecordDisplay = new BaseControls.PrmGroupBox(this.components);
            this.prmCheckBox3 = new BaseControls.PrmCheckBox();
            this.prmGroupBox5 = new BaseControls.PrmGroupBox(this.components);
            this.prmRadioButtonLandscape = new BaseControls.PrmRadioButton();
            this.prmRadioButtonPortrait = new BaseControls.PrmRadioButton();
            this.prmGroupBox2 = new BaseControls.PrmGroupBox(this.components);
            this.prmRadioButtonOldestToRecent = new BaseControls.PrmRadioButton();
            this.prmRadioButtonRecentToOldest = new BaseControls.PrmRadioButton();
            this.prmGroupBox1 = new BaseControls.PrmGroupBox(this.components);

            this.prmCheckBoxRequireDxForOrders = new BaseControls.PrmCheckBox();
            this.prmCheckBoxAutoCheckMarkLabsRdyToSend = new BaseControls.PrmCheckBox();
            this.prmCheckBoxAllowUnsentLabOrders = new BaseControls.PrmCheckBox();
            this.prmCheckBox1 = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();

            this.prmCheckBoxPortal2FABillForSms = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();

            this._controlHMRulePracticeSettings = new cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.ControlHMRulePracticeSettings();

            this.tabPageAi = new cyviRix.Prm.Client.UI.BaseControls.PrmTabPage();
            this.indexAiGroupBox = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.assignLastEmProviderCheckbox = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this._tabPageDralanoNow = new Crownwood.DotNetMagic.Controls.TabPage();
            this.controlDralanoNowConfig = new DralanoNowConfig();
            this.tabPageFormTitle = new Crownwood.DotNetMagic.Controls.TabPage();
            this.spreadFormTitle = new cyviRix.Prm.Client.UI.BaseControls.PrmUserControlSpread();
            this.easyPayTransactionReportCheckBox = new PrmCheckBox();


            ((System.ComponentModel.ISupportInitialize)(this._textBoxName)).BeginInit();
            this._groupBoxMainAddress.SuspendLayout();
            this._groupBoxBillingAddress.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.prmTestBoxBillingName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._tabControl)).BeginInit();
            this._tabControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._tabPagePractice)).BeginInit();
            this._tabPagePractice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textWebsite)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._tabPageBilling)).BeginInit();
            this._tabPageBilling.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.prmNumericUpDownDaysInAdvance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlProviderExclude)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlEligibilityServiceType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findDefaultSystemBatchOwner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findPayToServiceSite)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findClaimSubmitterServiceSite)).BeginInit();
            this.prmGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.codeValidationServer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxElectronicSubmitterPassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.codeValidationSubmitterIDTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportLevelFindControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stopProcessingLevelFindControl)).BeginInit();
            this.tabPageCreditCard.SuspendLayout();
            this._groupBoxEasyPay.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AuthenticateTokenExpirationTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findDefaultCreditCardBatchOwner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SessionKeyExpirationTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SessionKeyTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ApiCredentialsUriTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MerchantIDTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BaseUriTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EncryptionKeyTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EindexTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AuthenticateTokenTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AuthenticateAccountCodeTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._tabPageStatement)).BeginInit();

            this._tabPageStatement.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.statementModelFindControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlExcludeSuperbillStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxStatementFooter)).BeginInit();
            this.prmGroupBoxDunning.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxDunningMsg4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxDunningMsg3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxDunningMsg2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxDunningMsg1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._numericUpDownDueDays)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmStatementMinimumAmount)).BeginInit();

            ((System.ComponentModel.ISupportInitialize)(this._numericUpDownCycleDays)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._tabPageMessageRouting)).BeginInit();
            this._tabPageMessageRouting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlChartDenied)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findOptOutStatementEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findPatientPortalErrorMessage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findMaxImportAttachmentError)).BeginInit();
            this.prmGroupBoxVisitBillingReview.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlVB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlNUSPVB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlChartAccess)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlDocumentFax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._repConflictMessage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findRxMessageTransmissionErrorRoute)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findControlClaimErrorRoute)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._tabPageReplication)).BeginInit();
            this._tabPageReplication.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownImportMaxSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxLoginMessage)).BeginInit();
            this._groupBoxSystemSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.prmNumericAllowedExceptions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateAdjustUpDown)).BeginInit();
            this._groupBoxReplication.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textboxYearsofPastDateofService)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._patientHoursToKeep)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._appointmentThreshold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._patientScanHours)).BeginInit();


            this._tabPageDrugScreening.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._tabPagePrescriptions)).BeginInit();
            this._tabPagePrescriptions.SuspendLayout();
            this.groupRxFormat.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textRxFooter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findScheduleIIRxReportRdl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findRxReportRdl)).BeginInit();
            this._tabPageMaintenanceDrugCls.SuspendLayout();
            this.tabPageHighRiskDrugCls.SuspendLayout();
            this._tabPageAppointmentCC.SuspendLayout();
            this.tabPageProcedureNotes.SuspendLayout();
            this.groupEditingCompletedNote.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CCM_Default_Time)).BeginInit();
            this.clinicalDecisionSupportGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.diagnosisOneRuleSetTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.diagnosisOnePasswordTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.diagnosisOneUsernameTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.diagnosisOneURLTextBox)).BeginInit();
            this.prmGroupBoxVaccineRecordDisplay.SuspendLayout();
            this.prmGroupBox5.SuspendLayout();
            this.prmGroupBox2.SuspendLayout();
            this.prmGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabPageAi)).BeginInit();
            this.tabPageAi.SuspendLayout();
            this.indexAiGroupBox.SuspendLayout();
            this._tabPageDralanoNow.SuspendLayout();
            this.tabPageFormTitle.SuspendLayout();
            this.SuspendLayout();


            // 
            // _lableName
            // 
            this._lableName.ActionStateData = null;
            this._lableName.ActionStates = null;
            this._lableName.AutoSize = true;
            this._lableName.Location = new System.Drawing.Point(40, 31);
            this._lableName.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
            this._lableName.Name = "_lableName";
            this._lableName.Size = new System.Drawing.Size(35, 13);
            this._lableName.TabIndex = 0;
            this._lableName.Text = "Name";
            this._lableName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            // 
            // _textBoxName
            // 
            this._textBoxName.ActionStateData = null;
            this._textBoxName.ActionStates = null;
            this._textBoxName.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this._textBoxName.ColumnName = "Name";
            this._textBoxName.ControlContextKey = "Name";
            this._textBoxName.Label = this._lableName;
            this._textBoxName.Location = new System.Drawing.Point(98, 27);
            this._textBoxName.Mask = null;
            this._textBoxName.MaximumSize = new System.Drawing.Size(32000, 22);
            this._textBoxName.Name = "_textBoxName";
            this._textBoxName.Padding = new System.Windows.Forms.Padding(4);
            this._textBoxName.Required = true;
            this._textBoxName.Size = new System.Drawing.Size(368, 22);
            this._textBoxName.TabIndex = 2;


            // 
            // _groupBoxMainAddress
            // 
            this._groupBoxMainAddress.ActionStateData = null;
            this._groupBoxMainAddress.ActionStates = null;
            this._groupBoxMainAddress.BackColor = System.Drawing.Color.White;
            this._groupBoxMainAddress.Controls.Add(this._controlAddressMain);
            this._groupBoxMainAddress.Location = new System.Drawing.Point(28, 53);
            this._groupBoxMainAddress.Margin = new System.Windows.Forms.Padding(1);
            this._groupBoxMainAddress.Name = "_groupBoxMainAddress";
            this._groupBoxMainAddress.Padding = new System.Windows.Forms.Padding(0);
            this._groupBoxMainAddress.Size = new System.Drawing.Size(448, 201);
            this._groupBoxMainAddress.TabIndex = 3;
            this._groupBoxMainAddress.TabStop = false;
            this._groupBoxMainAddress.Text = "Main Address";
            // 
            // _controlAddressMain
            // 
            this._controlAddressMain.BackColor = System.Drawing.Color.White;
            this._controlAddressMain.ColumnName = "MainAddress";
            this._controlAddressMain.ControlContextKey = "MainAddress";
            this._controlAddressMain.Location = new System.Drawing.Point(10, 26);
            this._controlAddressMain.Margin = new System.Windows.Forms.Padding(1);
            this._controlAddressMain.Name = "_controlAddressMain";
            this._controlAddressMain.PhoneNumberTextBox = null;
            this._controlAddressMain.Required = false;
            this._controlAddressMain.Size = new System.Drawing.Size(428, 168);
            this._controlAddressMain.TabIndex = 1;


            // 
            // _groupBoxBillingAddress
            //
            this._groupBoxBillingAddress.ActionStateData = null;
            this._groupBoxBillingAddress.ActionStates = null;
            this._groupBoxBillingAddress.BackColor = System.Drawing.Color.White;
            this._groupBoxBillingAddress.Controls.Add(this.prmTestBoxBillingName);
            this._groupBoxBillingAddress.Controls.Add(this.prmLabelBillingName);
            this._groupBoxBillingAddress.Controls.Add(this._controlAddressBilling);
            this._groupBoxBillingAddress.Location = new System.Drawing.Point(28, 258);
            this._groupBoxBillingAddress.Name = "_groupBoxBillingAddress";
            this._groupBoxBillingAddress.Padding = new System.Windows.Forms.Padding(0);
            this._groupBoxBillingAddress.Size = new System.Drawing.Size(448, 223);
            this._groupBoxBillingAddress.TabIndex = 4;
            this._groupBoxBillingAddress.TabStop = false;
            this._groupBoxBillingAddress.Text = "Billing Address";
            // 
            // prmTestBoxBillingName
            // 
            this.prmTestBoxBillingName.ActionStateData = null;
            this.prmTestBoxBillingName.ActionStates = null;
            this.prmTestBoxBillingName.ColumnName = "BillingName";
            this.prmTestBoxBillingName.ControlContextKey = "BillingName";
            this.prmTestBoxBillingName.Label = this.prmLabelBillingName;
            this.prmTestBoxBillingName.Location = new System.Drawing.Point(70, 22);
            this.prmTestBoxBillingName.Mask = null;
            this.prmTestBoxBillingName.MaximumSize = new System.Drawing.Size(32000, 22);
            this.prmTestBoxBillingName.Name = "prmTestBoxBillingName";
            this.prmTestBoxBillingName.Padding = new System.Windows.Forms.Padding(4);
            this.prmTestBoxBillingName.Size = new System.Drawing.Size(368, 22);
            this.prmTestBoxBillingName.TabIndex = 7;
            // 
            // prmLabelBillingName
            // 
            this.prmLabelBillingName.ActionStateData = null;
            this.prmLabelBillingName.ActionStates = null;
            this.prmLabelBillingName.AutoSize = true;
            this.prmLabelBillingName.Location = new System.Drawing.Point(11, 28);
            this.prmLabelBillingName.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
            this.prmLabelBillingName.Name = "prmLabelBillingName";
            this.prmLabelBillingName.Size = new System.Drawing.Size(35, 13);
            this.prmLabelBillingName.TabIndex = 6;
            this.prmLabelBillingName.Text = "Name";
            this.prmLabelBillingName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _controlAddressBilling
            // 
            this._controlAddressBilling.BackColor = System.Drawing.Color.White;
            this._controlAddressBilling.ColumnName = "BillingAddress";
            this._controlAddressBilling.ControlContextKey = "BillingAddress";
            this._controlAddressBilling.Location = new System.Drawing.Point(10, 54);
            this._controlAddressBilling.Margin = new System.Windows.Forms.Padding(10);
            this._controlAddressBilling.Name = "_controlAddressBilling";
            this._controlAddressBilling.PhoneNumberTextBox = null;
            this._controlAddressBilling.Required = false;
            this._controlAddressBilling.Size = new System.Drawing.Size(428, 162);
            this._controlAddressBilling.TabIndex = 0;


            // 
            // _labelPhone
            // 
            this._labelPhone.ActionStateData = null;
            this._labelPhone.ActionStates = null;
            this._labelPhone.AutoSize = true;
            this._labelPhone.Location = new System.Drawing.Point(28, 494);
            this._labelPhone.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
            this._labelPhone.Name = "_labelPhone";
            this._labelPhone.Size = new System.Drawing.Size(47, 13);
            this._labelPhone.TabIndex = 5;
            this._labelPhone.Text = "Phone 1";
            this._labelPhone.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // _tabControl
            // 
            this._tabControl.AllowDragReorder = false;
            this._tabControl.Appearance = Crownwood.DotNetMagic.Controls.VisualAppearance.MultiDocument;
            this._tabControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this._tabControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._tabControl.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this._tabControl.IDE2005HeaderBorder = true;
            this._tabControl.IDE2005PixelBorder = false;
            this._tabControl.Location = new System.Drawing.Point(0, 0);
            this._tabControl.Margin = new System.Windows.Forms.Padding(8);
            this._tabControl.Name = "_tabControl";
            this._tabControl.OfficeDockSides = false;
            this._tabControl.SelectedIndex = 12;
            this._tabControl.ShowClose = false;
            this._tabControl.ShowDropSelect = false;
            this._tabControl.Size = new System.Drawing.Size(1086, 680);
            this._tabControl.Style = Crownwood.DotNetMagic.Common.VisualStyle.IDE2005;
            this._tabControl.TabIndex = 7;
            this._tabControl.TabPages.AddRange(new Crownwood.DotNetMagic.Controls.TabPage[] {
            this._tabPagePractice,
            this._tabPageBilling,
            this.tabPageCreditCard,
            this._tabPageStatement,
            this._tabPageMessageRouting,
            this._tabPageReplication,
            this._tabPageDrugScreening,
            this._tabPagePrescriptions,
            this._tabPageMaintenanceDrugCls,
            this.tabPageHighRiskDrugCls,
            this._tabPageAppointmentCC,
            this.tabPageProcedureNotes,
            this.tabPageAi,
            this._tabPageDralanoNow,
            this.tabPageFormTitle});
            this._tabControl.TextColor = System.Drawing.SystemColors.ActiveCaptionText;
            this._tabControl.TextTips = true;

            // 
            // _tabPagePractice
            // 
            this._tabPagePractice.BackColor = System.Drawing.Color.White;
            this._tabPagePractice.Controls.Add(this.prmCheckBoxPortal2FABillForSms);
            this._tabPagePractice.Controls.Add(this.prmLabelPhone4);
            this._tabPagePractice.Controls.Add(this.prmLabelPhone3);
            this._tabPagePractice.Controls.Add(this.prmLabelPhone2);
            this._tabPagePractice.Controls.Add(this.prmCheckBoxPCMHParticipant);
            this._tabPagePractice.Controls.Add(this.textWebsite);
            this._tabPagePractice.Controls.Add(this.textEmail);
            this._tabPagePractice.Controls.Add(this._labelWebsite);
            this._tabPagePractice.Controls.Add(this._labelEmail);
            this._tabPagePractice.Controls.Add(this._checkBoxUseThirdPartyPM);
            this._tabPagePractice.Controls.Add(this._groupBoxMainAddress);
            this._tabPagePractice.Controls.Add(this._textBoxName);
            this._tabPagePractice.Controls.Add(this._labelPhone);
            this._tabPagePractice.Controls.Add(this._lableName);
            this._tabPagePractice.Controls.Add(this._groupBoxBillingAddress);
            this._tabPagePractice.Controls.Add(this._controlPhone);
            this._tabPagePractice.Controls.Add(this.controlPhone3);
            this._tabPagePractice.Controls.Add(this.controlPhone2);
            this._tabPagePractice.Controls.Add(this.controlPhone4);
            this._tabPagePractice.InactiveBackColor = System.Drawing.Color.Empty;
            this._tabPagePractice.InactiveTextBackColor = System.Drawing.Color.Empty;
            this._tabPagePractice.InactiveTextColor = System.Drawing.Color.Empty;
            this._tabPagePractice.Location = new System.Drawing.Point(1, 24);
            this._tabPagePractice.Margin = new System.Windows.Forms.Padding(8);
            this._tabPagePractice.Name = "_tabPagePractice";
            this._tabPagePractice.SelectBackColor = System.Drawing.Color.Empty;
            this._tabPagePractice.Selected = false;
            this._tabPagePractice.SelectTextBackColor = System.Drawing.Color.Empty;
            this._tabPagePractice.SelectTextColor = System.Drawing.Color.Empty;
            this._tabPagePractice.Size = new System.Drawing.Size(1084, 655);
            this._tabPagePractice.TabIndex = 0;
            this._tabPagePractice.Text = "Practice";
            this._tabPagePractice.Title = "Practice";
            this._tabPagePractice.ToolTip = "Procedure Notes";
            this._tabPagePractice.UseVisualStyleBackColor = false;
            // 
            // prmLabelPhone4
            // 
            this.prmLabelPhone4.ActionStateData = null;
            this.prmLabelPhone4.ActionStates = null;
            this.prmLabelPhone4.AutoSize = true;
            this.prmLabelPhone4.Location = new System.Drawing.Point(365, 527);
            this.prmLabelPhone4.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
            this.prmLabelPhone4.Name = "prmLabelPhone4";
            this.prmLabelPhone4.Size = new System.Drawing.Size(47, 13);
            this.prmLabelPhone4.TabIndex = 11;
            this.prmLabelPhone4.Text = "Phone 4";
            this.prmLabelPhone4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabelPhone3
            // 
            this.prmLabelPhone3.ActionStateData = null;
            this.prmLabelPhone3.ActionStates = null;
            this.prmLabelPhone3.AutoSize = true;
            this.prmLabelPhone3.Location = new System.Drawing.Point(28, 527);
            this.prmLabelPhone3.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
            this.prmLabelPhone3.Name = "prmLabelPhone3";
            this.prmLabelPhone3.Size = new System.Drawing.Size(47, 13);
            this.prmLabelPhone3.TabIndex = 7;
            this.prmLabelPhone3.Text = "Phone 3";
            this.prmLabelPhone3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabelPhone2
            // 
            this.prmLabelPhone2.ActionStateData = null;
            this.prmLabelPhone2.ActionStates = null;
            this.prmLabelPhone2.AutoSize = true;
            this.prmLabelPhone2.Location = new System.Drawing.Point(365, 494);
            this.prmLabelPhone2.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
            this.prmLabelPhone2.Name = "prmLabelPhone2";
            this.prmLabelPhone2.Size = new System.Drawing.Size(47, 13);
            this.prmLabelPhone2.TabIndex = 9;
            this.prmLabelPhone2.Text = "Phone 2";
            this.prmLabelPhone2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmCheckBoxPCMHParticipant
            // 
            this.prmCheckBoxPCMHParticipant.Actions = null;
            this.prmCheckBoxPCMHParticipant.ActionStateData = null;
            this.prmCheckBoxPCMHParticipant.ActionStates = null;
            this.prmCheckBoxPCMHParticipant.AutoSize = true;
            this.prmCheckBoxPCMHParticipant.BackColor = System.Drawing.Color.White;
            this.prmCheckBoxPCMHParticipant.ColumnName = "PCMHParticipant";
            this.prmCheckBoxPCMHParticipant.ControlContextKey = "PCMHParticipant";
            this.prmCheckBoxPCMHParticipant.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.prmCheckBoxPCMHParticipant.Location = new System.Drawing.Point(35, 633);
            this.prmCheckBoxPCMHParticipant.Margin = new System.Windows.Forms.Padding(8);
            this.prmCheckBoxPCMHParticipant.Name = "prmCheckBoxPCMHParticipant";
            this.prmCheckBoxPCMHParticipant.Size = new System.Drawing.Size(110, 17);
            this.prmCheckBoxPCMHParticipant.TabIndex = 12;
            this.prmCheckBoxPCMHParticipant.Text = "PCMH Participant";
            this.prmCheckBoxPCMHParticipant.UseVisualStyleBackColor = false;

            // 
            // textWebsite
            // 
            this.textWebsite.ActionStateData = null;
            this.textWebsite.ActionStates = null;
            this.textWebsite.BackColor = System.Drawing.SystemColors.Window;
            this.textWebsite.Label = this._labelWebsite;
            this.textWebsite.Location = new System.Drawing.Point(110, 583);
            this.textWebsite.MaximumSize = new System.Drawing.Size(32000, 22);
            this.textWebsite.Name = "textWebsite";
            this.textWebsite.Padding = new System.Windows.Forms.Padding(4);
            this.textWebsite.Size = new System.Drawing.Size(356, 22);
            this.textWebsite.TabIndex = 11;
            // 
            // _labelWebsite
            // 
            this._labelWebsite.ActionStateData = null;
            this._labelWebsite.ActionStates = null;
            this._labelWebsite.AutoSize = true;
            this._labelWebsite.Location = new System.Drawing.Point(28, 585);
            this._labelWebsite.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
            this._labelWebsite.Name = "_labelWebsite";
            this._labelWebsite.Size = new System.Drawing.Size(46, 13);
            this._labelWebsite.TabIndex = 9;
            this._labelWebsite.Text = "Website";
            this._labelWebsite.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textEmail
            // 
            this.textEmail.ActionStateData = null;
            this.textEmail.ActionStates = null;
            this.textEmail.BackColor = System.Drawing.SystemColors.Window;
            this.textEmail.Label = this._labelEmail;
            this.textEmail.Location = new System.Drawing.Point(110, 555);
            this.textEmail.MaximumSize = new System.Drawing.Size(32000, 22);
            this.textEmail.Name = "textEmail";
            this.textEmail.Padding = new System.Windows.Forms.Padding(4);
            this.textEmail.Size = new System.Drawing.Size(356, 22);
            this.textEmail.TabIndex = 10;
            // 
            // _labelEmail
            // 
            this._labelEmail.ActionStateData = null;
            this._labelEmail.ActionStates = null;
            this._labelEmail.AutoSize = true;
            this._labelEmail.Location = new System.Drawing.Point(28, 559);
            this._labelEmail.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
            this._labelEmail.Name = "_labelEmail";
            this._labelEmail.Size = new System.Drawing.Size(32, 13);
            this._labelEmail.TabIndex = 8;
            this._labelEmail.Text = "Email";
            this._labelEmail.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _checkBoxUseThirdPartyPM
            // 
            this._checkBoxUseThirdPartyPM.Actions = null;
            this._checkBoxUseThirdPartyPM.ActionStateData = null;
            this._checkBoxUseThirdPartyPM.ActionStates = null;
            this._checkBoxUseThirdPartyPM.AutoSize = true;
            this._checkBoxUseThirdPartyPM.BackColor = System.Drawing.Color.White;
            this._checkBoxUseThirdPartyPM.ColumnName = "UseThirdPartyPM";
            this._checkBoxUseThirdPartyPM.ControlContextKey = "UseThirdPartyPM";
            this._checkBoxUseThirdPartyPM.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this._checkBoxUseThirdPartyPM.Location = new System.Drawing.Point(35, 611);
            this._checkBoxUseThirdPartyPM.Margin = new System.Windows.Forms.Padding(8);
            this._checkBoxUseThirdPartyPM.Name = "_checkBoxUseThirdPartyPM";
            this._checkBoxUseThirdPartyPM.Size = new System.Drawing.Size(243, 17);
            this._checkBoxUseThirdPartyPM.TabIndex = 7;
            this._checkBoxUseThirdPartyPM.Text = "Use Third-Party Practice Management System";
            this._checkBoxUseThirdPartyPM.UseVisualStyleBackColor = false;
            // 
            // _controlPhone
            // 
            this._controlPhone.BackColor = System.Drawing.Color.White;
            this._controlPhone.ColumnName = "MainPhone";
            this._controlPhone.ControlContextKey = "MainPhone";
            this._controlPhone.Location = new System.Drawing.Point(98, 494);
            this._controlPhone.Margin = new System.Windows.Forms.Padding(10);
            this._controlPhone.Name = "_controlPhone";
            this._controlPhone.NeverShowInkButton = false;
            this._controlPhone.RequireBothPhoneTextAndType = true;
            this._controlPhone.Required = true;
            this._controlPhone.Size = new System.Drawing.Size(260, 27);
            this._controlPhone.TabIndex = 6;
            // 
            // controlPhone3
            // 
            this.controlPhone3.BackColor = System.Drawing.Color.White;
            this.controlPhone3.ColumnName = "Phone2";
            this.controlPhone3.ControlContextKey = "MainPhone";
            this.controlPhone3.Location = new System.Drawing.Point(447, 494);
            this.controlPhone3.Margin = new System.Windows.Forms.Padding(10);
            this.controlPhone3.Name = "controlPhone3";
            this.controlPhone3.NeverShowInkButton = false;
            this.controlPhone3.RequireBothPhoneTextAndType = true;
            this.controlPhone3.Required = false;
            this.controlPhone3.Size = new System.Drawing.Size(260, 27);
            this.controlPhone3.TabIndex = 10;
            // 
            // controlPhone2
            // 
            this.controlPhone2.BackColor = System.Drawing.Color.White;
            this.controlPhone2.ColumnName = "Phone3";
            this.controlPhone2.ControlContextKey = "MainPhone";
            this.controlPhone2.Location = new System.Drawing.Point(98, 527);
            this.controlPhone2.Margin = new System.Windows.Forms.Padding(10);
            this.controlPhone2.Name = "controlPhone2";
            this.controlPhone2.NeverShowInkButton = false;
            this.controlPhone2.RequireBothPhoneTextAndType = true;
            this.controlPhone2.Required = false;
            this.controlPhone2.Size = new System.Drawing.Size(260, 27);
            this.controlPhone2.TabIndex = 8;
            // 
            // controlPhone4
            // 
            this.controlPhone4.BackColor = System.Drawing.Color.White;
            this.controlPhone4.ColumnName = "Phone4";
            
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
            InitializeComponentPart6();
            InitializeComponentPart7();
        }
        #endregion Actions
    }
}
