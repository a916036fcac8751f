/*
 * Builds the user-settings editor's control tree: it creates every control, suspends layout, sets
 * properties for the shared fields, print and add-in finders and first tab pages, then continues
 * in Part2 to Part4.
 */
#region Namespaces

using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Crownwood.DotNetMagic.Controls;
using FarPoint.Win.Spread;

using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Find;

using Prm.Client.UtilityLibrary;
using ApplicationServer.Interfaces;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.FrameworkBO.ActionsEngine.Dtos;
#endregion

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
	public partial class ControlUserSetting : ControlGenericList, IControlHelp
	{
		/// <summary>
		/// All controls are constructed before any property is set, because the property settings
		/// here and in the Part methods refer to controls such as the labels assigned to Label.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.findFndConfiguration = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
			this.findClinicCenter = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
			this.findAddIn_Vitals = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
			this.findAddIn_Attachment = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
			this.findAddIn_FNC = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
			this.findAddIn_Patient = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
			this.findAddIn_PatientToolbars = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
			this.groupContextReports = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
			this.findContextReports_Patient = new cyviRix.Prm.Client.UI.PrmGeneralControls.Find.FindRelation();
			this.labelContextReports_Patient = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.printToolGroupBox = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
			this.printRPNLabel = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.rpnPrintToolFind = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
			this.opsPrintToolFind = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
			this.printOPSLabel = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.fncPrintToolFind = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
			this.printFNCLabel = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.demographicsPrintToolFind = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
			this.printDemographicsLabel = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.tabControl = new cyviRix.Prm.Client.UI.BaseControls.PrmTabControl();
			this.pageGeneral = new Crownwood.DotNetMagic.Controls.TabPage();
			this.groupBoxPatientHeader = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
			this.findCDSRule = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
			this.checkDisplayAgeYearsMonths = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
			this.homepageGroupBox = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
			this.findHomepageConfig = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
			this.groupStatusBar = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
			this.checkStatusCacheServer = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
			this.checkStatusMasterServer = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
			this.checkStatusJobEngine = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
			this.groupSounds = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
			this.buttonSoundStartup = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
			this.textSoundStartup = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
			this.radioSoundStartupFile = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
			this.prmLabel1 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.radioSoundStartupDefault = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
			this.radioSoundsStartupNone = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
			this.panelGeneralCheckOptions = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
			this.checkSaveToolbarLocally = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
			this.prmCheckBoxHIE = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
			this.checkPatientBarcode = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
			this.showBillingToolbar = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
			this.useReferringProviderCheckBox = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
			this.checkUseOpenCaseByDefault = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
			this.chkBoxPatientPharmacyList = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
			this.enableSpellCheckBox = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
			this.checkMaximizeForms = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
			this.checkVoiceRecording = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
			this.checkAutoCapitalization = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
			this.checkTextAutoComplete = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
			this.checkTryDelete = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
			this.groupDockingStyle = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
			this.radioOffice2007 = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
			this.radioDockingPlain = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
			this.radioDockingStandard = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
			this.radioDockingOffice = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
			this.groupInkInput = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
			this.radioInkNone = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
			this.radioInkMicrosoft = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
			this.radioInkStandard = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
			this.pageColors = new Crownwood.DotNetMagic.Controls.TabPage();
			this.groupBoxPatientInputColors = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
			this.buttonPatientInputForeColor = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
			this.buttonPatientInputColor = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
			this.textPatientInputColor = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
			this.groupBoxRequiredFieldColors = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
			this.buttonRequiredFieldForeColor = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
			this.buttonRequiredFieldColor = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
			this.textRequiredFieldColor = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
			this.groupBoxListSelectionColor = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
			this.listbox = new cyviRix.Prm.Client.UI.BaseControls.PrmSelectListBox();
			this.buttonBorderColor = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
			this.labelWidth = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.numBorderWidth = new cyviRix.Prm.Client.UI.BaseControls.PrmNumericUpDown();
			this.buttonListSelectionForeColor = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
			this.buttonListSelectionColor = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
			this.textListSelectionColor = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
			this.pageClinicalNotes = new Crownwood.DotNetMagic.Controls.TabPage();
			this.chkBoxCopyDxNotes = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
			this.chkBoxHCCCategoryValue = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
			this.appointmentCanceledStrikeOut = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
			this.checkAutoLinkSupervisorToVisit = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
			this.checkOnlyIncludeActiveDx = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
			this.chkBoxPrescribeImperialUnits = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
			this.findKdbConfiguration = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
			this.labelMaxFollowupVisit = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.numMaxFollowUpVisit = new cyviRix.Prm.Client.UI.BaseControls.PrmNumericUpDown();
			this.panelEditorFont = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
			this.findEditorFontSize = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
			this.labelEditor = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.cmbEditorFont = new cyviRix.Prm.Client.UI.BaseControls.PrmComboBox();
			this.chkBoxOpenClassicPlan = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
			this.chkBoxWarnePA = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
			this.checkCopyProcedureNotes = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
			this.groupNoteClosing = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
			this.checkWarnOnCancelNote = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
			this.checkWarnOnRxWorkflowQueue = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
			this.chkBoxShowUnifiedSummary = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
			this.checkProcessHMRulesOnNoteSave = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
			this.checkIncludeEMInMFU = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
			this.prmCheckBoxOBFlowsheetVisitDateSortDir = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
			this.chkBoxIncludeRxCoupons = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
			this.findRVUSchedulde = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
			this.infoButtonURLTextBox = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
			this.infobuttonLabel = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.findVisitSaveAddIn = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
			this.findServiceProcedureAddIn = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
			this.labelFNCMinWidth = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.numericFNCMinWidth = new cyviRix.Prm.Client.UI.BaseControls.PrmNumericUpDown();
			this.findFontSize = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
			this.checkFNCSingleColumn = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
			this.pageClinicalOptions = new Crownwood.DotNetMagic.Controls.TabPage();
			this.findTextControl1 = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
			this.prmGroupBoxSendDocument = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
			this.prmRadioButtonSendTypeFax = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
			this.prmRadioButtonSendTypeDirectMessage = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
			this.groupOPSRPN = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
			this.checkRPNAttachmentsReadOnly = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
			this.prmGroupBoxCPO = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
			this.prmCheckBoxAllowCPO = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
			this.groupICD10 = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
			this.checkShowFollowupDxForInitialToSubsequent = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
			this.pageClinicalNoteTypes = new Crownwood.DotNetMagic.Controls.TabPage();
			this.controlClinicalNoteSetting = new ControlClinicalNoteTypeSettings();
			this.pageAddIn = new Crownwood.DotNetMagic.Controls.TabPage();
			this.findFHIRClientAddIns = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
			this.findTextControlFncCompleteNoteValidator = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
			this.findAppointmentAddIns = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
			this.findSuperbillChargeProcessorAddIn = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
			this.findDesktopAddIns = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
			this.pagePrint = new Crownwood.DotNetMagic.Controls.TabPage();
			this.prmGroupBox3 = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
			this.prmCheckBoxUncheckAll = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
			this.prmCheckBoxVisitReceipt = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
			this.prmCheckBoxEducationForm = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
			this.prmCheckBoxSuperbill = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
			this.prmGroupBox2 = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
			this.prmCheckBoxPrinterDialog = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
			this.pageFormLayout = new Crownwood.DotNetMagic.Controls.TabPage();
			this.controlFormLayout = new ControlUserSettingFormLayout();
			this.pageRxConsent = new Crownwood.DotNetMagic.Controls.TabPage();
			this.findDrugName = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
			this.findAttachmentType = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
			this.findFormattingTemplate = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
			this.pageFormTitle = new Crownwood.DotNetMagic.Controls.TabPage();
			this.spreadFormTitle = new cyviRix.Prm.Client.UI.BaseControls.PrmUserControlSpread();
			this.prmGroupBox1 = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
			this.radioNoInkInput = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
			this.radioMicrosoftInkInput = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
			this.radioStandardInkInput = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
			this.groupSliderStyle = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
			this.radioPlain = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
			this.radioDotNet2005 = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
			this.radioOffice2003 = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
			this.checkTryDeleteBeforeMerge = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
			this.checkBoxAutoCaps = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
			this.checkAutoComplete = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
			this.prmGroupBoxAmbiDetail = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
			this.prmRadioButtonModerateAmbiDetail = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
			this.prmRadioButtonConciseAmbiDetail = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
			this.prmRadioButtonComprehensiveAmbiDetail = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
			((System.ComponentModel.ISupportInitialize)(this._textBoxName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._textExternalID)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._textBoxNotes)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.findFndConfiguration)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.findClinicCenter)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.findAddIn_Vitals)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.findAddIn_Attachment)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.findAddIn_FNC)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.findAddIn_Patient)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.findAddIn_PatientToolbars)).BeginInit();
			this.groupContextReports.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.findContextReports_Patient)).BeginInit();
			this.printToolGroupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.rpnPrintToolFind)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.opsPrintToolFind)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fncPrintToolFind)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.demographicsPrintToolFind)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
			this.tabControl.SuspendLayout();
			this.pageGeneral.SuspendLayout();
			this.groupBoxPatientHeader.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.findCDSRule)).BeginInit();
			this.homepageGroupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.findHomepageConfig)).BeginInit();
			this.groupStatusBar.SuspendLayout();
			this.groupSounds.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.textSoundStartup)).BeginInit();
			this.panelGeneralCheckOptions.SuspendLayout();
			this.groupDockingStyle.SuspendLayout();
			this.groupInkInput.SuspendLayout();
			this.pageColors.SuspendLayout();
			this.groupBoxPatientInputColors.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.textPatientInputColor)).BeginInit();
			this.groupBoxRequiredFieldColors.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.textRequiredFieldColor)).BeginInit();
			this.groupBoxListSelectionColor.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numBorderWidth)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textListSelectionColor)).BeginInit();
			this.pageClinicalNotes.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.findKdbConfiguration)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numMaxFollowUpVisit)).BeginInit();
			this.panelEditorFont.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.findEditorFontSize)).BeginInit();
			this.groupNoteClosing.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.findRVUSchedulde)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.infoButtonURLTextBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.findVisitSaveAddIn)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.findServiceProcedureAddIn)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericFNCMinWidth)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.findFontSize)).BeginInit();
			this.pageClinicalOptions.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.findTextControl1)).BeginInit();
			this.prmGroupBoxSendDocument.SuspendLayout();
			this.groupOPSRPN.SuspendLayout();
			this.prmGroupBoxCPO.SuspendLayout();
			this.groupICD10.SuspendLayout();
			this.pageClinicalNoteTypes.SuspendLayout();
			this.pageAddIn.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.findFHIRClientAddIns)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.findTextControlFncCompleteNoteValidator)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.findAppointmentAddIns)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.findSuperbillChargeProcessorAddIn)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.findDesktopAddIns)).BeginInit();
			this.pagePrint.SuspendLayout();
			this.prmGroupBox3.SuspendLayout();
			this.prmGroupBox2.SuspendLayout();
			this.pageFormLayout.SuspendLayout();
			this.pageRxConsent.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.findDrugName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.findAttachmentType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.findFormattingTemplate)).BeginInit();
			this.pageFormTitle.SuspendLayout();
			this.prmGroupBox1.SuspendLayout();
			this.groupSliderStyle.SuspendLayout();
			this.prmGroupBoxAmbiDetail.SuspendLayout();
			this.SuspendLayout();
			// 
			// _textBoxName
			// 
			this._textBoxName.Location = new System.Drawing.Point(74, 29);
			this._textBoxName.Margin = new System.Windows.Forms.Padding(3);
			this._textBoxName.MaximumSize = new System.Drawing.Size(25600, 18);
			this._textBoxName.Padding = new System.Windows.Forms.Padding(2);
			this._textBoxName.Size = new System.Drawing.Size(641, 18);
			// 
			// _labelName
			// 
			this._labelName.Location = new System.Drawing.Point(4, 31);
			this._labelName.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
			// 
			// _textExternalID
			// 
			this._textExternalID.Location = new System.Drawing.Point(74, 3);
			this._textExternalID.Margin = new System.Windows.Forms.Padding(3);
			this._textExternalID.MaximumSize = new System.Drawing.Size(25600, 18);
			this._textExternalID.Padding = new System.Windows.Forms.Padding(2);
			this._textExternalID.Size = new System.Drawing.Size(96, 18);
			// 
			// _labelID
			// 
			this._labelID.Location = new System.Drawing.Point(4, 4);
			this._labelID.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
			// 
			// _checkBoxInactive
			// 
			this._checkBoxInactive.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
			this._checkBoxInactive.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
			this._checkBoxInactive.Location = new System.Drawing.Point(7, 554);
			this._checkBoxInactive.Margin = new System.Windows.Forms.Padding(3);
			// 
			// _textBoxNotes
			// 
			this._textBoxNotes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this._textBoxNotes.Location = new System.Drawing.Point(47, 510);
			this._textBoxNotes.Margin = new System.Windows.Forms.Padding(3);
			this._textBoxNotes.MaximumSize = new System.Drawing.Size(25600, 25600);
			this._textBoxNotes.Padding = new System.Windows.Forms.Padding(2);
			this._textBoxNotes.Size = new System.Drawing.Size(658, 36);
			// 
			// _labelNotes
			// 
			this._labelNotes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this._labelNotes.Location = new System.Drawing.Point(4, 510);
			this._labelNotes.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
			// 
			// checkUserDefined
			// 
			this.checkUserDefined.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
			this.checkUserDefined.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
			this.checkUserDefined.Location = new System.Drawing.Point(125, 554);
			this.checkUserDefined.Margin = new System.Windows.Forms.Padding(3);
			// 
			// buttonTranslate
			// 
			this.buttonTranslate.FlatAppearance.BorderColor = System.Drawing.Color.White;
			this.buttonTranslate.FlatAppearance.BorderSize = 0;
			this.buttonTranslate.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
			this.buttonTranslate.Location = new System.Drawing.Point(377, 26);
			// 
			// findFndConfiguration
			// 
			this.findFndConfiguration.ActionStateData = null;
			this.findFndConfiguration.ActionStates = null;
			this.findFndConfiguration.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.findFndConfiguration.BackColor = System.Drawing.Color.White;
			this.findFndConfiguration.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.findFndConfiguration.DisplayOrderColumn = null;
			this.findFndConfiguration.FindTableName = "ViewFNDConfiguration";
			this.findFndConfiguration.LabelPosition = ((cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition)(cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelLeft));
			this.findFndConfiguration.LabelText = "FND Config";
			this.findFndConfiguration.LeftSideOffset = 64;
			this.findFndConfiguration.Location = new System.Drawing.Point(5, 10);
			this.findFndConfiguration.MultiSelect = true;
			this.findFndConfiguration.Name = "findFndConfiguration";
			this.findFndConfiguration.Size = new System.Drawing.Size(687, 22);
			this.findFndConfiguration.TabIndex = 14;
			this.findFndConfiguration.ToolTipText = "";
			// 
			// findClinicCenter
			// 
			this.findClinicCenter.ActionStateData = null;
			this.findClinicCenter.ActionStates = null;
			this.findClinicCenter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.findClinicCenter.BackColor = System.Drawing.Color.White;
			this.findClinicCenter.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.findClinicCenter.ColumnName = "ClinicCenterUid";
			this.findClinicCenter.ControlContextKey = "ClinicCenterUid";
			this.findClinicCenter.FindTableName = "ListClinicCenter";
			this.findClinicCenter.LabelPosition = ((cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition)(cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelLeft));
			this.findClinicCenter.LabelText = "Care Team";
			this.findClinicCenter.LeftSideOffset = 64;
			this.findClinicCenter.Location = new System.Drawing.Point(5, 38);
			this.findClinicCenter.Name = "findClinicCenter";
			this.findClinicCenter.Size = new System.Drawing.Size(687, 22);
			this.findClinicCenter.TabIndex = 15;
			this.findClinicCenter.ToolTipText = "";
			// 
			// findAddIn_Vitals
			// 
			this.findAddIn_Vitals.ActionStateData = null;
			this.findAddIn_Vitals.ActionStates = null;
			this.findAddIn_Vitals.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.findAddIn_Vitals.BackColor = System.Drawing.Color.White;
			this.findAddIn_Vitals.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.findAddIn_Vitals.ColumnName = "VitalsAddIns";
			this.findAddIn_Vitals.ControlContextKey = "VitalsAddIns";
			this.findAddIn_Vitals.DisplayOrderColumn = null;
			this.findAddIn_Vitals.FindTableName = "ListAddIn";
			this.findAddIn_Vitals.LabelPosition = ((cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition)(cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelLeft));
			this.findAddIn_Vitals.LabelText = "Vitals Add Ins";
			this.findAddIn_Vitals.LeftSideOffset = 192;
			this.findAddIn_Vitals.Location = new System.Drawing.Point(5, 86);
			this.findAddIn_Vitals.Modified = true;
			this.findAddIn_Vitals.MultiSelect = true;
			this.findAddIn_Vitals.Name = "findAddIn_Vitals";
			this.findAddIn_Vitals.Size = new System.Drawing.Size(687, 23);
			this.findAddIn_Vitals.TabIndex = 55;
			this.findAddIn_Vitals.ToolTipText = "";
			this.findAddIn_Vitals.UseIFindControlData = true;
			// 
			// findAddIn_Attachment
			// 
			this.findAddIn_Attachment.ActionStateData = null;
			this.findAddIn_Attachment.ActionStates = null;
			this.findAddIn_Attachment.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.findAddIn_Attachment.BackColor = System.Drawing.Color.White;
			this.findAddIn_Attachment.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.findAddIn_Attachment.ColumnName = "AttachmentAddIns";
			this.findAddIn_Attachment.ControlContextKey = "AttachmentAddIns";
			this.findAddIn_Attachment.DisplayOrderColumn = null;
			this.findAddIn_Attachment.FindTableName = "ListAddIn";
			this.findAddIn_Attachment.LabelPosition = ((cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition)(cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelLeft));
			this.findAddIn_Attachment.LabelText = "Attachment Add Ins";
			this.findAddIn_Attachment.LeftSideOffset = 192;
			this.findAddIn_Attachment.Location = new System.Drawing.Point(5, 5);
			this.findAddIn_Attachment.Modified = true;
			this.findAddIn_Attachment.MultiSelect = true;
			this.findAddIn_Attachment.Name = "findAddIn_Attachment";
			this.findAddIn_Attachment.Size = new System.Drawing.Size(687, 23);
			this.findAddIn_Attachment.TabIndex = 49;
			this.findAddIn_Attachment.ToolTipText = "";
			this.findAddIn_Attachment.UseIFindControlData = true;
			// 
			// findAddIn_FNC
			// 
			this.findAddIn_FNC.ActionStateData = null;
			this.findAddIn_FNC.ActionStates = null;
			this.findAddIn_FNC.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.findAddIn_FNC.BackColor = System.Drawing.Color.White;
			this.findAddIn_FNC.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.findAddIn_FNC.ColumnName = "NoteAddIns";
			this.findAddIn_FNC.ControlContextKey = "NoteAddIns";
			this.findAddIn_FNC.DisplayOrderColumn = null;
			this.findAddIn_FNC.FindTableName = "ListAddIn";
			this.findAddIn_FNC.LabelPosition = ((cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition)(cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelLeft));
			this.findAddIn_FNC.LabelText = "Note Add Ins";
			this.findAddIn_FNC.LeftSideOffset = 192;
			this.findAddIn_FNC.Location = new System.Drawing.Point(5, 59);
			this.findAddIn_FNC.Modified = true;
			this.findAddIn_FNC.MultiSelect = true;
			this.findAddIn_FNC.Name = "findAddIn_FNC";
			this.findAddIn_FNC.Size = new System.Drawing.Size(687, 23);
			this.findAddIn_FNC.TabIndex = 53;
			this.findAddIn_FNC.ToolTipText = "";
			this.findAddIn_FNC.UseIFindControlData = true;
			// 
			// findAddIn_Patient
			// 
			this.findAddIn_Patient.ActionStateData = null;
			this.findAddIn_Patient.ActionStates = null;
			this.findAddIn_Patient.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.findAddIn_Patient.BackColor = System.Drawing.Color.White;
			this.findAddIn_Patient.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.findAddIn_Patient.ColumnName = "PatientDemographicAddIns";
			this.findAddIn_Patient.ControlContextKey = "PatientDemographicAddIns";
			this.findAddIn_Patient.DisplayOrderColumn = null;
			this.findAddIn_Patient.FindTableName = "ListAddIn";
			this.findAddIn_Patient.LabelPosition = ((cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition)(cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelLeft));
			this.findAddIn_Patient.LabelText = "Patient Demographic Add Ins";
			this.findAddIn_Patient.LeftSideOffset = 192;
			this.findAddIn_Patient.Location = new System.Drawing.Point(5, 32);
			this.findAddIn_Patient.Modified = true;
			this.findAddIn_Patient.MultiSelect = true;
			this.findAddIn_Patient.Name = "findAddIn_Patient";
			this.findAddIn_Patient.Size = new System.Drawing.Size(687, 23);
			this.findAddIn_Patient.TabIndex = 51;
			this.findAddIn_Patient.ToolTipText = "";
			this.findAddIn_Patient.UseIFindControlData = true;
			// 
			// findAddIn_PatientToolbars
			// 
			this.findAddIn_PatientToolbars.ActionStateData = null;
			this.findAddIn_PatientToolbars.ActionStates = null;
			this.findAddIn_PatientToolbars.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.findAddIn_PatientToolbars.BackColor = System.Drawing.Color.White;
			this.findAddIn_PatientToolbars.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.findAddIn_PatientToolbars.ColumnName = "PatientToolbarAddIns";
			this.findAddIn_PatientToolbars.ControlContextKey = "PatientToolbarAddIns";
			this.findAddIn_PatientToolbars.DisplayOrderColumn = null;
			this.findAddIn_PatientToolbars.FindTableName = "ListAddIn";
			this.findAddIn_PatientToolbars.LabelPosition = ((cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition)(cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelLeft));
			this.findAddIn_PatientToolbars.LabelText = "Patient Toolbar Add Ins";
			this.findAddIn_PatientToolbars.LeftSideOffset = 192;
			this.findAddIn_PatientToolbars.Location = new System.Drawing.Point(5, 113);
			this.findAddIn_PatientToolbars.MultiSelect = true;
			this.findAddIn_PatientToolbars.Name = "findAddIn_PatientToolbars";
			this.findAddIn_PatientToolbars.Size = new System.Drawing.Size(687, 23);
			this.findAddIn_PatientToolbars.TabIndex = 56;
			this.findAddIn_PatientToolbars.ToolTipText = "";
			this.findAddIn_PatientToolbars.UseIFindControlData = true;
			// 
			// groupContextReports
			// 
			this.groupContextReports.ActionStateData = null;
			this.groupContextReports.ActionStates = null;
			this.groupContextReports.Controls.Add(this.findContextReports_Patient);
			this.groupContextReports.Controls.Add(this.labelContextReports_Patient);
			this.groupContextReports.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupContextReports.Location = new System.Drawing.Point(3, 133);
			this.groupContextReports.Name = "groupContextReports";
			this.groupContextReports.Size = new System.Drawing.Size(697, 51);
			this.groupContextReports.TabIndex = 63;
			this.groupContextReports.TabStop = false;
			this.groupContextReports.Text = "Context Reports";
			// 
			// findContextReports_Patient
			// 
			this.findContextReports_Patient.ActionStateData = null;
			this.findContextReports_Patient.ActionStates = null;
			this.findContextReports_Patient.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.findContextReports_Patient.BackColor = System.Drawing.Color.White;
			this.findContextReports_Patient.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.findContextReports_Patient.ColumnName = "PatientPrint";
			this.findContextReports_Patient.ControlContextKey = "PatientPrint";
			this.findContextReports_Patient.DisplayOrderColumn = null;
			this.findContextReports_Patient.FindTableName = "ListReport";
			this.findContextReports_Patient.Label = this.labelContextReports_Patient;
			this.findContextReports_Patient.Location = new System.Drawing.Point(133, 18);
			this.findContextReports_Patient.MultiSelect = true;
			this.findContextReports_Patient.Name = "findContextReports_Patient";
			this.findContextReports_Patient.Size = new System.Drawing.Size(560, 23);
			this.findContextReports_Patient.TabIndex = 3;
			this.findContextReports_Patient.ToolTipText = "";
			this.findContextReports_Patient.UseIFindControlData = true;
			// 
			// labelContextReports_Patient
			// 
			this.labelContextReports_Patient.ActionStateData = null;
			this.labelContextReports_Patient.ActionStates = null;
			this.labelContextReports_Patient.AutoSize = true;
			this.labelContextReports_Patient.Location = new System.Drawing.Point(6, 24);
			this.labelContextReports_Patient.Name = "labelContextReports_Patient";
			this.labelContextReports_Patient.Size = new System.Drawing.Size(80, 13);
			this.labelContextReports_Patient.TabIndex = 2;
			this.labelContextReports_Patient.Text = "Patient Reports";
			this.labelContextReports_Patient.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// printToolGroupBox
			// 
			this.printToolGroupBox.ActionStateData = null;
			this.printToolGroupBox.ActionStates = null;
			this.printToolGroupBox.Controls.Add(this.printRPNLabel);
			this.printToolGroupBox.Controls.Add(this.rpnPrintToolFind);
			this.printToolGroupBox.Controls.Add(this.opsPrintToolFind);
			this.printToolGroupBox.Controls.Add(this.printOPSLabel);
			this.printToolGroupBox.Controls.Add(this.fncPrintToolFind);
			this.printToolGroupBox.Controls.Add(this.printFNCLabel);
			this.printToolGroupBox.Controls.Add(this.demographicsPrintToolFind);
			this.printToolGroupBox.Controls.Add(this.printDemographicsLabel);
			this.printToolGroupBox.Dock = System.Windows.Forms.DockStyle.Top;
			this.printToolGroupBox.Location = new System.Drawing.Point(3, 3);
			this.printToolGroupBox.Name = "printToolGroupBox";
			this.printToolGroupBox.Size = new System.Drawing.Size(697, 130);
			this.printToolGroupBox.TabIndex = 62;
			this.printToolGroupBox.TabStop = false;
			this.printToolGroupBox.Text = "Print Tools";
			// 
			// printRPNLabel
			// 
			this.printRPNLabel.ActionStateData = null;
			this.printRPNLabel.ActionStates = null;
			this.printRPNLabel.AutoSize = true;
			this.printRPNLabel.Location = new System.Drawing.Point(6, 103);
			this.printRPNLabel.Name = "printRPNLabel";
			this.printRPNLabel.Size = new System.Drawing.Size(137, 13);
			this.printRPNLabel.TabIndex = 7;
			this.printRPNLabel.Text = "Review Past Notes Toolbar";
			this.printRPNLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// rpnPrintToolFind
			// 
			this.rpnPrintToolFind.ActionStateData = null;
			this.rpnPrintToolFind.ActionStates = null;
			this.rpnPrintToolFind.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.rpnPrintToolFind.BackColor = System.Drawing.Color.White;
			this.rpnPrintToolFind.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.rpnPrintToolFind.ColumnName = "RPNPrint";
			this.rpnPrintToolFind.ControlContextKey = "RPNPrint";
			this.rpnPrintToolFind.DisplayOrderColumn = null;
			this.rpnPrintToolFind.FindTableName = "ListCustomNotePrint";
			this.rpnPrintToolFind.Label = this.printRPNLabel;
			this.rpnPrintToolFind.Location = new System.Drawing.Point(213, 101);
			this.rpnPrintToolFind.MultiSelect = true;
			this.rpnPrintToolFind.Name = "rpnPrintToolFind";
			this.rpnPrintToolFind.Size = new System.Drawing.Size(479, 23);
			this.rpnPrintToolFind.TabIndex = 6;
			this.rpnPrintToolFind.ToolTipText = "";
			this.rpnPrintToolFind.UseIFindControlData = true;
			// 
			// opsPrintToolFind
			// 
			this.opsPrintToolFind.ActionStateData = null;
			this.opsPrintToolFind.ActionStates = null;
			this.opsPrintToolFind.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.opsPrintToolFind.BackColor = System.Drawing.Color.White;
			this.opsPrintToolFind.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.opsPrintToolFind.ColumnName = "OPSPrint";
			this.opsPrintToolFind.ControlContextKey = "OPSPrint";
			this.opsPrintToolFind.DisplayOrderColumn = null;
			this.opsPrintToolFind.FindTableName = "ListCustomNotePrint";
			this.opsPrintToolFind.Label = this.printOPSLabel;
			this.opsPrintToolFind.Location = new System.Drawing.Point(213, 75);
			this.opsPrintToolFind.MultiSelect = true;
			this.opsPrintToolFind.Name = "opsPrintToolFind";
			this.opsPrintToolFind.Size = new System.Drawing.Size(479, 23);
			this.opsPrintToolFind.TabIndex = 5;
			this.opsPrintToolFind.ToolTipText = "";
			this.opsPrintToolFind.UseIFindControlData = true;
			// 
			// printOPSLabel
			// 
			this.printOPSLabel.ActionStateData = null;
			this.printOPSLabel.ActionStates = null;
			this.printOPSLabel.AutoSize = true;
			this.printOPSLabel.Location = new System.Drawing.Point(6, 77);
			this.printOPSLabel.Name = "printOPSLabel";
			this.printOPSLabel.Size = new System.Drawing.Size(140, 13);
			this.printOPSLabel.TabIndex = 4;
			this.printOPSLabel.Text = "One Page Summary Toolbar";
			this.printOPSLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// fncPrintToolFind
			// 
			this.fncPrintToolFind.ActionStateData = null;
			this.fncPrintToolFind.ActionStates = null;
			this.fncPrintToolFind.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.fncPrintToolFind.BackColor = System.Drawing.Color.White;
			this.fncPrintToolFind.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.fncPrintToolFind.ColumnName = "NotePrint";
			this.fncPrintToolFind.ControlContextKey = "NotePrint";
			this.fncPrintToolFind.DisplayOrderColumn = null;
			this.fncPrintToolFind.FindTableName = "ListCustomNotePrint";
			this.fncPrintToolFind.Label = this.printFNCLabel;
			this.fncPrintToolFind.Location = new System.Drawing.Point(213, 48);
			this.fncPrintToolFind.MultiSelect = true;
			this.fncPrintToolFind.Name = "fncPrintToolFind";
			this.fncPrintToolFind.Size = new System.Drawing.Size(479, 23);
			this.fncPrintToolFind.TabIndex = 3;
			this.fncPrintToolFind.ToolTipText = "";
			this.fncPrintToolFind.UseIFindControlData = true;
			// 
			// printFNCLabel
			// 
			this.printFNCLabel.ActionStateData = null;
			this.printFNCLabel.ActionStates = null;
			this.printFNCLabel.AutoSize = true;
			this.printFNCLabel.Location = new System.Drawing.Point(6, 50);
			this.printFNCLabel.Name = "printFNCLabel";
			this.printFNCLabel.Size = new System.Drawing.Size(138, 13);
			this.printFNCLabel.TabIndex = 2;
			this.printFNCLabel.Text = "Full Note Composer Toolbar";
			this.printFNCLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// demographicsPrintToolFind
			// 
			this.demographicsPrintToolFind.ActionStateData = null;
			this.demographicsPrintToolFind.ActionStates = null;
			this.demographicsPrintToolFind.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.demographicsPrintToolFind.BackColor = System.Drawing.Color.White;
			this.demographicsPrintToolFind.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.demographicsPrintToolFind.ColumnName = "PatientDemographicsPrint";
			this.demographicsPrintToolFind.ControlContextKey = "PatientDemographicsPrint";
			this.demographicsPrintToolFind.DisplayOrderColumn = null;
			this.demographicsPrintToolFind.FindTableName = "ListCustomNotePrint";
			this.demographicsPrintToolFind.Label = this.printDemographicsLabel;
			this.demographicsPrintToolFind.Location = new System.Drawing.Point(213, 21);
			this.demographicsPrintToolFind.MultiSelect = true;
			this.demographicsPrintToolFind.Name = "demographicsPrintToolFind";
			this.demographicsPrintToolFind.Size = new System.Drawing.Size(479, 23);
			this.demographicsPrintToolFind.TabIndex = 1;
			this.demographicsPrintToolFind.ToolTipText = "";
			this.demographicsPrintToolFind.UseIFindControlData = true;
			// 
			// printDemographicsLabel
			// 
			this.printDemographicsLabel.ActionStateData = null;
			this.printDemographicsLabel.ActionStates = null;
			this.printDemographicsLabel.AutoSize = true;
			this.printDemographicsLabel.Location = new System.Drawing.Point(6, 23);
			this.printDemographicsLabel.Name = "printDemographicsLabel";
			this.printDemographicsLabel.Size = new System.Drawing.Size(114, 13);
			this.printDemographicsLabel.TabIndex = 0;
			this.printDemographicsLabel.Text = "Demographics Toolbar";
			this.printDemographicsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tabControl
			// 
			this.tabControl.AllowDragReorder = false;
			this.tabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.tabControl.Appearance = Crownwood.DotNetMagic.Controls.VisualAppearance.MultiDocument;
			this.tabControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tabControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tabControl.IDE2005HeaderBorder = true;
			this.tabControl.Location = new System.Drawing.Point(0, 54);
			this.tabControl.Name = "tabControl";
			this.tabControl.OfficeDockSides = false;
			this.tabControl.SelectedIndex = 3;
			this.tabControl.ShowClose = false;
			this.tabControl.ShowDropSelect = false;
			this.tabControl.Size = new System.Drawing.Size(705, 451);
			this.tabControl.Style = Crownwood.DotNetMagic.Common.VisualStyle.IDE;
			this.tabControl.TabIndex = 64;
			this.tabControl.TabPages.AddRange(new Crownwood.DotNetMagic.Controls.TabPage[] {
            this.pageGeneral,
            this.pageColors,
            this.pageClinicalNotes,
            this.pageClinicalOptions,
            this.pageClinicalNoteTypes,
            this.pageAddIn,
            this.pagePrint,
            this.pageFormLayout,
            this.pageRxConsent,
            this.pageFormTitle});
			this.tabControl.TextTips = true;
			// 
			// pageGeneral
			// 
			this.pageGeneral.BackColor = System.Drawing.Color.White;
			this.pageGeneral.Controls.Add(this.groupBoxPatientHeader);
			this.pageGeneral.Controls.Add(this.homepageGroupBox);
			this.pageGeneral.Controls.Add(this.groupStatusBar);
			this.pageGeneral.Controls.Add(this.groupSounds);
			this.pageGeneral.Controls.Add(this.panelGeneralCheckOptions);
			this.pageGeneral.Controls.Add(this.groupDockingStyle);
			this.pageGeneral.Controls.Add(this.groupInkInput);
			this.pageGeneral.InactiveBackColor = System.Drawing.Color.Empty;
			this.pageGeneral.InactiveTextBackColor = System.Drawing.Color.Empty;
			this.pageGeneral.InactiveTextColor = System.Drawing.Color.Empty;
			this.pageGeneral.Location = new System.Drawing.Point(1, 24);
			this.pageGeneral.Name = "pageGeneral";
			this.pageGeneral.Padding = new System.Windows.Forms.Padding(3);
			this.pageGeneral.SelectBackColor = System.Drawing.Color.Empty;
			this.pageGeneral.Selected = false;
			this.pageGeneral.SelectTextBackColor = System.Drawing.Color.Empty;
			this.pageGeneral.SelectTextColor = System.Drawing.Color.Empty;
			this.pageGeneral.Size = new System.Drawing.Size(703, 426);
			this.pageGeneral.TabIndex = 8;
			this.pageGeneral.Title = "General";
			this.pageGeneral.ToolTip = "";
			// 
			// groupBoxPatientHeader
			// 
			this.groupBoxPatientHeader.ActionStateData = null;
			this.groupBoxPatientHeader.ActionStates = null;
			this.groupBoxPatientHeader.Controls.Add(this.findCDSRule);
			this.groupBoxPatientHeader.Controls.Add(this.checkDisplayAgeYearsMonths);
			this.groupBoxPatientHeader.Location = new System.Drawing.Point(3, 340);
			this.groupBoxPatientHeader.Name = "groupBoxPatientHeader";
			this.groupBoxPatientHeader.Size = new System.Drawing.Size(694, 73);
			this.groupBoxPatientHeader.TabIndex = 74;
			this.groupBoxPatientHeader.TabStop = false;
			this.groupBoxPatientHeader.Text = "Patient Header";
			// 
			// findCDSRule
			// 
			this.findCDSRule.ActionStateData = null;
			this.findCDSRule.ActionStates = null;
			this.findCDSRule.BackColor = System.Drawing.Color.White;
			this.findCDSRule.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.findCDSRule.ColumnName = "HMRuleUid";
			this.findCDSRule.ControlContextKey = "HMRuleUid";
			this.findCDSRule.FindTableName = "ListHMRule";
			this.findCDSRule.LabelPosition = ((cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition)(cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelLeft));
			this.findCDSRule.LabelText = "CDS Rule";
			this.findCDSRule.LeftSideOffset = 62;
			this.findCDSRule.Location = new System.Drawing.Point(10, 19);
			this.findCDSRule.Name = "findCDSRule";
			this.findCDSRule.Size = new System.Drawing.Size(657, 22);
			this.findCDSRule.TabIndex = 75;
			this.findCDSRule.ToolTipText = "";
			// 
			// checkDisplayAgeYearsMonths
			// 
			this.checkDisplayAgeYearsMonths.Actions = null;
			this.checkDisplayAgeYearsMonths.ActionStateData = null;
			this.checkDisplayAgeYearsMonths.ActionStates = null;
			this.checkDisplayAgeYearsMonths.AutoSize = true;
			this.checkDisplayAgeYearsMonths.ColumnName = "HomepageDisplayAgeYearsMonths";
			this.checkDisplayAgeYearsMonths.ControlContextKey = "HomepageDisplayAgeYearsMonths";
			this.checkDisplayAgeYearsMonths.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
			this.checkDisplayAgeYearsMonths.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
			this.checkDisplayAgeYearsMonths.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.checkDisplayAgeYearsMonths.Location = new System.Drawing.Point(10, 47);
			this.checkDisplayAgeYearsMonths.Name = "checkDisplayAgeYearsMonths";
			this.checkDisplayAgeYearsMonths.Size = new System.Drawing.Size(156, 17);
			this.checkDisplayAgeYearsMonths.TabIndex = 74;
			this.checkDisplayAgeYearsMonths.Text = "Display age in years/months";
			this.checkDisplayAgeYearsMonths.UseVisualStyleBackColor = true;
			// 
			// homepageGroupBox
			// 
			this.homepageGroupBox.ActionStateData = null;
			this.homepageGroupBox.ActionStates = null;
			this.homepageGroupBox.Controls.Add(this.findHomepageConfig);
			this.homepageGroupBox.Dock = System.Windows.Forms.DockStyle.Top;
			this.homepageGroupBox.Location = new System.Drawing.Point(3, 297);
			this.homepageGroupBox.Name = "homepageGroupBox";
			this.homepageGroupBox.Size = new System.Drawing.Size(697, 43);
			this.homepageGroupBox.TabIndex = 59;
			this.homepageGroupBox.TabStop = false;
			this.homepageGroupBox.Text = "Homepage";
			// 
			// findHomepageConfig
			// 
			this.findHomepageConfig.ActionStateData = null;
			this.findHomepageConfig.ActionStates = null;
			this.findHomepageConfig.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.findHomepageConfig.BackColor = System.Drawing.Color.White;
			this.findHomepageConfig.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.findHomepageConfig.ColumnName = "HomepageConfigurationUid";
			this.findHomepageConfig.ControlContextKey = "HomepageConfigurationUid";
			this.findHomepageConfig.DisplayOrderColumn = null;
			this.findHomepageConfig.FindTableName = "HomepageConfigurationPrm";
			this.findHomepageConfig.LabelPosition = ((cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition)(cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelLeft));
			this.findHomepageConfig.LabelText = "Homepage Configuration";
			this.findHomepageConfig.LeftSideOffset = 132;
			this.findHomepageConfig.Location = new System.Drawing.Point(10, 14);
			this.findHomepageConfig.Modified = true;
			this.findHomepageConfig.Name = "findHomepageConfig";
			this.InitializeComponentPart2();
			this.InitializeComponentPart3();
			this.InitializeComponentPart4();
		}
	}
}
