namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.Surescripts
{
    public partial class ControlSurescriptsProviderEdit
    {
        private cyviRix.Prm.Client.UI.BaseControls.PrmTabControl prmTabControl1;
        private Crownwood.DotNetMagic.Controls.TabPage tabPageGeneral;
        private cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox prmGroupBoxIdentification;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLinkLabel prmLinkLabelSpecialty;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findTextControlProviderDirectorySpecialtyCode;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLinkLabel prmLinkLabelMainAddress;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox prmTextBoxProviderDirectoryPrefix;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelProviderDirectoryPrefix;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox prmTextBoxProviderDirectoryFirstName;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelProviderDirectoryFirstName;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelProviderDirectoryMiddleName;
        private ControlAddress controlAddressProviderAddress;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox prmTextBoxProviderDirectoryMiddleName;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox prmTextBoxProviderDirectorySuffix;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelProviderDirectorySuffix;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox prmTextBoxProviderDirectoryLastName;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelProviderDirectoryLastName;
        private cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox prmGroupBoxProviderDirectorySpecialtyID;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton prmRadioButtonProviderDirectoryDoctor;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton prmRadioButtonProviderDirectoryResident;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton prmRadioButtonProviderDirectoryNP;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton prmRadioButtonProviderDirectoryPA;
        private cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox groupBoxContact;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLinkLabel prmLinkLabelPhone5;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLinkLabel prmLinkLabelPhone6;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelFax;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelMainPhone;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLinkLabel prmLinkLabelFax;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLinkLabel prmLinkLabelPhone3;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLinkLabel prmLinkLabelMainPhone;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLinkLabel prmLinkLabelPhone4;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox textEmail1;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLinkLabel prmLinkLabelEmail;
        private ControlPhone controlPhone3;
        private ControlPhone controlPhone4;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelPhoneType;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelPhone;
        private ControlPhone controlPhoneFax;
        private ControlPhone controlPhone5;
        private ControlPhone controlPhone6;
        private Crownwood.DotNetMagic.Controls.TabPage tabPageIdentifiers;
        private cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox prmGroupBoxProviderDirectoryIdentifiers;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLinkLabel prmLinkLabelREMSHealthcareProviderEnrollmentID;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox prmTextBoxProviderDirectoryREMSHealthcareProviderEnrollmentID;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLinkLabel prmLinkLabelMutuallyDefined;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLinkLabel prmLinkLabelHIN;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLinkLabel prmLinkLabelStateControlSubstanceNumber;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLinkLabel prmLinkLabelData2000WaiverID;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLinkLabel prmLinkLabelSocialSecurity;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLinkLabel prmLinkLabelMedicaidNumber;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLinkLabel prmLinkLabelMedicareNumber;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLinkLabel prmLinkLabelUPIN;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLinkLabel prmLinkLabelCertificateToPrescribe;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLinkLabel prmLinkLabelStateLicenseNumber;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLinkLabel prmLinkLabelDEA;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLinkLabel prmLinkLabelNPI;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox prmTextBoxProviderDirectoryMutuallyDefined;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox prmTextBoxProviderDirectoryHIN;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox prmTextBoxProviderDirectoryStateControlSubstanceNumber;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox prmTextBoxProviderDirectoryData2000WaiverID;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox prmTextBoxProviderDirectorySocialSecurity;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox prmTextBoxProviderDirectoryMedicaidNumber;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox prmTextBoxProviderDirectoryMedicareNumber;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox prmTextBoxProviderDirectoryUPIN;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox prmTextBoxProviderDirectoryCertificateToPrescribe;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox prmTextBoxProviderDirectoryStateLicenseNumber;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox prmTextBoxProviderDirectoryDEANumber;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox prmTextBoxProviderDirectoryNPI;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox prmTextBoxOrganizationId;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelOrganizationId;
        private Crownwood.DotNetMagic.Controls.TabPage tabPageServices;
        private cyviRix.Prm.Client.UI.BaseControls.PrmButton prmButtonAddEPCSDevice;
        private cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.DirectMail.ControlDirectAddressEdit controlDirectAddressEdit;
        private cyviRix.Prm.Client.UI.BaseControls.PrmButton prmButtonEnableEPCS;
        private cyviRix.Prm.Client.UI.BaseControls.PrmButton prmButtonRevokeEPCS;
        private cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox prmGroupBoxProviderDirectoryServiceLevel;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox prmCheckBoxDefaultLocationServiceLevel;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox prmCheckBoxProviderDirectoryInactive;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox prmCheckBoxProviderDirectoryDirectAddress;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox prmCheckBoxProviderDirectoryEPCS;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox prmCheckBoxProviderDirectoryEPA;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox prmCheckBoxProviderDirectorySPO;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox prmCheckBoxProviderDirectoryPatMedBenefitCheck;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox prmCheckBoxProviderDirectoryRxFill;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox prmCheckBoxProviderDirectoryCancelRx;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox prmCheckBoxProviderDirectoryChangeRx;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox prmCheckBoxProviderDirectoryRefillRx;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox prmCheckBoxProviderDirectoryNewRx;
        private Crownwood.DotNetMagic.Controls.TabPage tabPageClinicalDelegateSecurity;
        private cyviRix.Prm.Client.UI.BaseControls.PrmButton buttonCopyClinicalDelegateSecurity;
        private cyviRix.Prm.Client.UI.BaseControls.PrmSpreadSingleSheetNeo spreadClinicalDelegateSecurityList;
        private cyviRix.Prm.Client.UI.BaseControls.PrmUserControlSpread clinicalDelegateSecuritySpread;
        private cyviRix.Prm.Client.UI.BaseControls.PrmButton prmButtonAddDEAEPCSGold;
        private cyviRix.Prm.Client.UI.BaseControls.PrmButton prmButtonLogicalAccessControlEPCSGold;
        private cyviRix.Prm.Client.UI.BaseControls.PrmButton prmButtonPOBLoginEPCSGold;
        private cyviRix.Prm.Client.UI.BaseControls.PrmPanel prmPanelEPCSLegacy;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelEPCSLegacy;
        private cyviRix.Prm.Client.UI.BaseControls.PrmButton prmButtonInviteEPCSGold;
        private cyviRix.Prm.Client.UI.BaseControls.PrmPanel prmPanelEPCSGold;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelEPCSGold;
        private ControlPhone controlPhoneMain;
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.prmTabControl1 = new cyviRix.Prm.Client.UI.BaseControls.PrmTabControl();
            this.tabPageGeneral = new Crownwood.DotNetMagic.Controls.TabPage();
            this.prmGroupBoxIdentification = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.prmLinkLabelSpecialty = new cyviRix.Prm.Client.UI.BaseControls.PrmLinkLabel(this.components);
            this.findTextControlProviderDirectorySpecialtyCode = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.prmLinkLabelMainAddress = new cyviRix.Prm.Client.UI.BaseControls.PrmLinkLabel(this.components);
            this.prmTextBoxProviderDirectoryPrefix = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmLabelProviderDirectoryPrefix = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmTextBoxProviderDirectoryFirstName = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmLabelProviderDirectoryFirstName = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabelProviderDirectoryMiddleName = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.controlAddressProviderAddress = new ControlAddress();
            this.prmTextBoxProviderDirectoryMiddleName = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmTextBoxProviderDirectorySuffix = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmLabelProviderDirectorySuffix = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmTextBoxProviderDirectoryLastName = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmLabelProviderDirectoryLastName = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmGroupBoxProviderDirectorySpecialtyID = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.prmRadioButtonProviderDirectoryDoctor = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.prmRadioButtonProviderDirectoryResident = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.prmRadioButtonProviderDirectoryNP = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.prmRadioButtonProviderDirectoryPA = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.groupBoxContact = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.prmLinkLabelPhone5 = new cyviRix.Prm.Client.UI.BaseControls.PrmLinkLabel(this.components);
            this.prmLinkLabelPhone6 = new cyviRix.Prm.Client.UI.BaseControls.PrmLinkLabel(this.components);
            this.prmLabelFax = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabelMainPhone = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLinkLabelFax = new cyviRix.Prm.Client.UI.BaseControls.PrmLinkLabel(this.components);
            this.prmLinkLabelPhone3 = new cyviRix.Prm.Client.UI.BaseControls.PrmLinkLabel(this.components);
            this.prmLinkLabelMainPhone = new cyviRix.Prm.Client.UI.BaseControls.PrmLinkLabel(this.components);
            this.prmLinkLabelPhone4 = new cyviRix.Prm.Client.UI.BaseControls.PrmLinkLabel(this.components);
            this.textEmail1 = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmLinkLabelEmail = new cyviRix.Prm.Client.UI.BaseControls.PrmLinkLabel(this.components);
            this.controlPhone3 = new ControlPhone();
            this.controlPhone4 = new ControlPhone();
            this.labelPhoneType = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.labelPhone = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.controlPhoneFax = new ControlPhone();
            this.controlPhone5 = new ControlPhone();
            this.controlPhone6 = new ControlPhone();
            this.tabPageIdentifiers = new Crownwood.DotNetMagic.Controls.TabPage();
            this.prmGroupBoxProviderDirectoryIdentifiers = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.prmLinkLabelREMSHealthcareProviderEnrollmentID = new cyviRix.Prm.Client.UI.BaseControls.PrmLinkLabel(this.components);
            this.prmTextBoxProviderDirectoryREMSHealthcareProviderEnrollmentID = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmLinkLabelMutuallyDefined = new cyviRix.Prm.Client.UI.BaseControls.PrmLinkLabel(this.components);
            this.prmLinkLabelHIN = new cyviRix.Prm.Client.UI.BaseControls.PrmLinkLabel(this.components);
            this.prmLinkLabelStateControlSubstanceNumber = new cyviRix.Prm.Client.UI.BaseControls.PrmLinkLabel(this.components);
            this.prmLinkLabelData2000WaiverID = new cyviRix.Prm.Client.UI.BaseControls.PrmLinkLabel(this.components);
            this.prmLinkLabelSocialSecurity = new cyviRix.Prm.Client.UI.BaseControls.PrmLinkLabel(this.components);
            this.prmLinkLabelMedicaidNumber = new cyviRix.Prm.Client.UI.BaseControls.PrmLinkLabel(this.components);
            this.prmLinkLabelMedicareNumber = new cyviRix.Prm.Client.UI.BaseControls.PrmLinkLabel(this.components);
            this.prmLinkLabelUPIN = new cyviRix.Prm.Client.UI.BaseControls.PrmLinkLabel(this.components);
            this.prmLinkLabelCertificateToPrescribe = new cyviRix.Prm.Client.UI.BaseControls.PrmLinkLabel(this.components);
            this.prmLinkLabelStateLicenseNumber = new cyviRix.Prm.Client.UI.BaseControls.PrmLinkLabel(this.components);
            this.prmLinkLabelDEA = new cyviRix.Prm.Client.UI.BaseControls.PrmLinkLabel(this.components);
            this.prmLinkLabelNPI = new cyviRix.Prm.Client.UI.BaseControls.PrmLinkLabel(this.components);
            this.prmTextBoxProviderDirectoryMutuallyDefined = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmTextBoxProviderDirectoryHIN = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmTextBoxProviderDirectoryStateControlSubstanceNumber = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmTextBoxProviderDirectoryData2000WaiverID = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmTextBoxProviderDirectorySocialSecurity = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmTextBoxProviderDirectoryMedicaidNumber = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmTextBoxProviderDirectoryMedicareNumber = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmTextBoxProviderDirectoryUPIN = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmTextBoxProviderDirectoryCertificateToPrescribe = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmTextBoxProviderDirectoryStateLicenseNumber = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmTextBoxProviderDirectoryDEANumber = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmTextBoxProviderDirectoryNPI = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmTextBoxOrganizationId = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmLabelOrganizationId = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.tabPageServices = new Crownwood.DotNetMagic.Controls.TabPage();
            this.prmButtonAddEPCSDevice = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.controlDirectAddressEdit = new cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.DirectMail.ControlDirectAddressEdit();
            this.prmButtonEnableEPCS = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.prmButtonRevokeEPCS = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.prmGroupBoxProviderDirectoryServiceLevel = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.prmCheckBoxDefaultLocationServiceLevel = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.prmCheckBoxProviderDirectoryInactive = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.prmCheckBoxProviderDirectoryDirectAddress = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.prmCheckBoxProviderDirectoryEPCS = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.prmCheckBoxProviderDirectoryEPA = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.prmCheckBoxProviderDirectorySPO = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.prmCheckBoxProviderDirectoryPatMedBenefitCheck = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.prmCheckBoxProviderDirectoryRxFill = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.prmCheckBoxProviderDirectoryCancelRx = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.prmCheckBoxProviderDirectoryChangeRx = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.prmCheckBoxProviderDirectoryRefillRx = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.prmCheckBoxProviderDirectoryNewRx = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.tabPageClinicalDelegateSecurity = new Crownwood.DotNetMagic.Controls.TabPage();
            this.buttonCopyClinicalDelegateSecurity = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.spreadClinicalDelegateSecurityList = new cyviRix.Prm.Client.UI.BaseControls.PrmSpreadSingleSheetNeo();
            this.clinicalDelegateSecuritySpread = new cyviRix.Prm.Client.UI.BaseControls.PrmUserControlSpread();
            this.prmButtonAddDEAEPCSGold = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.prmButtonLogicalAccessControlEPCSGold = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.prmButtonPOBLoginEPCSGold = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.prmPanelEPCSLegacy = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
            this.prmLabelEPCSLegacy = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmButtonInviteEPCSGold = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.prmPanelEPCSGold = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
            this.prmLabelEPCSGold = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.controlPhoneMain = new ControlPhone();
            ((System.ComponentModel.ISupportInitialize)(this.prmTabControl1)).BeginInit();
            this.prmTabControl1.SuspendLayout();
            this.tabPageGeneral.SuspendLayout();
            this.prmGroupBoxIdentification.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlProviderDirectorySpecialtyCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxProviderDirectoryPrefix)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxProviderDirectoryFirstName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxProviderDirectoryMiddleName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxProviderDirectorySuffix)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxProviderDirectoryLastName)).BeginInit();
            this.prmGroupBoxProviderDirectorySpecialtyID.SuspendLayout();
            this.groupBoxContact.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEmail1)).BeginInit();
            this.tabPageIdentifiers.SuspendLayout();
            this.prmGroupBoxProviderDirectoryIdentifiers.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxProviderDirectoryREMSHealthcareProviderEnrollmentID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxProviderDirectoryMutuallyDefined)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxProviderDirectoryHIN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxProviderDirectoryStateControlSubstanceNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxProviderDirectoryData2000WaiverID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxProviderDirectorySocialSecurity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxProviderDirectoryMedicaidNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxProviderDirectoryMedicareNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxProviderDirectoryUPIN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxProviderDirectoryCertificateToPrescribe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxProviderDirectoryStateLicenseNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxProviderDirectoryDEANumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxProviderDirectoryNPI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxOrganizationId)).BeginInit();
            this.tabPageServices.SuspendLayout();
            this.prmGroupBoxProviderDirectoryServiceLevel.SuspendLayout();
            this.tabPageClinicalDelegateSecurity.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spreadClinicalDelegateSecurityList)).BeginInit();
            this.prmPanelEPCSLegacy.SuspendLayout();
            this.prmPanelEPCSGold.SuspendLayout();
            this.SuspendLayout();
            // 
            // prmTabControl1
            // 
            this.prmTabControl1.AllowDragReorder = false;
            this.prmTabControl1.Appearance = Crownwood.DotNetMagic.Controls.VisualAppearance.MultiDocument;
            this.prmTabControl1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.prmTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.prmTabControl1.IDE2005HeaderBorder = true;
            this.prmTabControl1.Location = new System.Drawing.Point(0, 0);
            this.prmTabControl1.Name = "prmTabControl1";
            this.prmTabControl1.OfficeDockSides = false;
            this.prmTabControl1.SelectedIndex = 1;
            this.prmTabControl1.ShowClose = false;
            this.prmTabControl1.ShowDropSelect = false;
            this.prmTabControl1.Size = new System.Drawing.Size(867, 521);
            this.prmTabControl1.Style = Crownwood.DotNetMagic.Common.VisualStyle.VS2012Light;
            this.prmTabControl1.TabIndex = 75;
            this.prmTabControl1.TabPages.AddRange(new Crownwood.DotNetMagic.Controls.TabPage[] {
            this.tabPageGeneral,
            this.tabPageIdentifiers,
            this.tabPageServices,
            this.tabPageClinicalDelegateSecurity});
            this.prmTabControl1.TextTips = true;
            // 
            // tabPageGeneral
            // 
            this.tabPageGeneral.BackColor = System.Drawing.Color.White;
            this.tabPageGeneral.Controls.Add(this.prmGroupBoxIdentification);
            this.tabPageGeneral.Controls.Add(this.prmGroupBoxProviderDirectorySpecialtyID);
            this.tabPageGeneral.Controls.Add(this.groupBoxContact);
            this.tabPageGeneral.InactiveBackColor = System.Drawing.Color.Empty;
            this.tabPageGeneral.InactiveTextBackColor = System.Drawing.Color.Empty;
            this.tabPageGeneral.InactiveTextColor = System.Drawing.Color.Empty;
            this.tabPageGeneral.Location = new System.Drawing.Point(1, 24);
            this.tabPageGeneral.Name = "tabPageGeneral";
            this.tabPageGeneral.SelectBackColor = System.Drawing.Color.Empty;
            this.tabPageGeneral.Selected = false;
            this.tabPageGeneral.SelectTextBackColor = System.Drawing.Color.Empty;
            this.tabPageGeneral.SelectTextColor = System.Drawing.Color.Empty;
            this.tabPageGeneral.Size = new System.Drawing.Size(865, 496);
            this.tabPageGeneral.TabIndex = 0;
            this.tabPageGeneral.Title = "General";
            this.tabPageGeneral.ToolTip = "General";
            // 
            // prmGroupBoxIdentification
            // 
            this.prmGroupBoxIdentification.Controls.Add(this.prmLinkLabelSpecialty);
            this.prmGroupBoxIdentification.Controls.Add(this.findTextControlProviderDirectorySpecialtyCode);
            this.prmGroupBoxIdentification.Controls.Add(this.prmLinkLabelMainAddress);
            this.prmGroupBoxIdentification.Controls.Add(this.prmTextBoxProviderDirectoryPrefix);
            this.prmGroupBoxIdentification.Controls.Add(this.prmTextBoxProviderDirectoryFirstName);
            this.prmGroupBoxIdentification.Controls.Add(this.prmLabelProviderDirectoryMiddleName);
            this.prmGroupBoxIdentification.Controls.Add(this.controlAddressProviderAddress);
            this.prmGroupBoxIdentification.Controls.Add(this.prmTextBoxProviderDirectoryMiddleName);
            this.prmGroupBoxIdentification.Controls.Add(this.prmTextBoxProviderDirectorySuffix);
            this.prmGroupBoxIdentification.Controls.Add(this.prmTextBoxProviderDirectoryLastName);
            this.prmGroupBoxIdentification.Controls.Add(this.prmLabelProviderDirectoryFirstName);
            this.prmGroupBoxIdentification.Controls.Add(this.prmLabelProviderDirectoryLastName);
            this.prmGroupBoxIdentification.Controls.Add(this.prmLabelProviderDirectorySuffix);
            this.prmGroupBoxIdentification.Controls.Add(this.prmLabelProviderDirectoryPrefix);
            this.prmGroupBoxIdentification.Location = new System.Drawing.Point(20, 14);
            this.prmGroupBoxIdentification.Name = "prmGroupBoxIdentification";
            this.prmGroupBoxIdentification.Size = new System.Drawing.Size(665, 207);
            this.prmGroupBoxIdentification.TabIndex = 0;
            this.prmGroupBoxIdentification.TabStop = false;
            this.prmGroupBoxIdentification.Text = "Provider";
            // 
            // prmLinkLabelSpecialty
            // 
            this.prmLinkLabelSpecialty.AutoSize = true;
            this.prmLinkLabelSpecialty.Location = new System.Drawing.Point(9, 168);
            this.prmLinkLabelSpecialty.Name = "prmLinkLabelSpecialty";
            this.prmLinkLabelSpecialty.Size = new System.Drawing.Size(54, 15);
            this.prmLinkLabelSpecialty.TabIndex = 10;
            this.prmLinkLabelSpecialty.TabStop = true;
            this.prmLinkLabelSpecialty.Text = "Specialty";
            this.prmLinkLabelSpecialty.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.prmLinkLabelSpecialty.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.prmLinkLabelSpecialty_LinkClicked);
            // 
            // findTextControlProviderDirectorySpecialtyCode
            // 
            this.findTextControlProviderDirectorySpecialtyCode.BackColor = System.Drawing.Color.White;
            this.findTextControlProviderDirectorySpecialtyCode.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findTextControlProviderDirectorySpecialtyCode.ColumnName = "SpecialtyUid";
            this.findTextControlProviderDirectorySpecialtyCode.ControlContextKey = "SpecialtyUid";
            this.findTextControlProviderDirectorySpecialtyCode.FindTableName = "ListSpecialty";
            this.findTextControlProviderDirectorySpecialtyCode.Location = new System.Drawing.Point(71, 168);
            this.findTextControlProviderDirectorySpecialtyCode.Name = "findTextControlProviderDirectorySpecialtyCode";
            this.findTextControlProviderDirectorySpecialtyCode.Size = new System.Drawing.Size(168, 22);
            this.findTextControlProviderDirectorySpecialtyCode.TabIndex = 11;
            this.findTextControlProviderDirectorySpecialtyCode.ToolTipText = "";
            this.findTextControlProviderDirectorySpecialtyCode.SelectionChanged += new System.EventHandler(this.findTextControlProviderDirectorySpecialtyCode_SelectionChanged);
            // 
            // prmLinkLabelMainAddress
            // 
            this.prmLinkLabelMainAddress.AutoSize = true;
            this.prmLinkLabelMainAddress.Location = new System.Drawing.Point(247, 26);
            this.prmLinkLabelMainAddress.Name = "prmLinkLabelMainAddress";
            this.prmLinkLabelMainAddress.Size = new System.Drawing.Size(79, 15);
            this.prmLinkLabelMainAddress.TabIndex = 12;
            this.prmLinkLabelMainAddress.TabStop = true;
            this.prmLinkLabelMainAddress.Text = "Main Address";
            this.prmLinkLabelMainAddress.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.prmLinkLabelMainAddress.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.prmLinkLabelMainAddress_LinkClicked);
            // 
            // prmTextBoxProviderDirectoryPrefix
            // 
            this.prmTextBoxProviderDirectoryPrefix.ColumnName = "Prefix";
            this.prmTextBoxProviderDirectoryPrefix.ControlContextKey = "Prefix";
            this.prmTextBoxProviderDirectoryPrefix.Label = this.prmLabelProviderDirectoryPrefix;
            this.prmTextBoxProviderDirectoryPrefix.Location = new System.Drawing.Point(71, 26);
            this.prmTextBoxProviderDirectoryPrefix.MaximumSize = new System.Drawing.Size(32000, 22);
            this.prmTextBoxProviderDirectoryPrefix.MaxLength = 10;
            this.prmTextBoxProviderDirectoryPrefix.Name = "prmTextBoxProviderDirectoryPrefix";
            this.prmTextBoxProviderDirectoryPrefix.Padding = new System.Windows.Forms.Padding(3);
            this.prmTextBoxProviderDirectoryPrefix.Size = new System.Drawing.Size(161, 22);
            this.prmTextBoxProviderDirectoryPrefix.TabIndex = 1;
            // 
            // prmLabelProviderDirectoryPrefix
            // 
            this.prmLabelProviderDirectoryPrefix.AutoSize = true;
            this.prmLabelProviderDirectoryPrefix.Location = new System.Drawing.Point(9, 26);
            this.prmLabelProviderDirectoryPrefix.Name = "prmLabelProviderDirectoryPrefix";
            this.prmLabelProviderDirectoryPrefix.Size = new System.Drawing.Size(30, 15);
            this.prmLabelProviderDirectoryPrefix.TabIndex = 0;
            this.prmLabelProviderDirectoryPrefix.Text = "Title";
            this.prmLabelProviderDirectoryPrefix.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmTextBoxProviderDirectoryFirstName
            // 
            this.prmTextBoxProviderDirectoryFirstName.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.prmTextBoxProviderDirectoryFirstName.ColumnName = "FirstName";
            this.prmTextBoxProviderDirectoryFirstName.ControlContextKey = "FirstName";
            this.prmTextBoxProviderDirectoryFirstName.Label = this.prmLabelProviderDirectoryFirstName;
            this.prmTextBoxProviderDirectoryFirstName.Location = new System.Drawing.Point(71, 56);
            this.prmTextBoxProviderDirectoryFirstName.MaximumSize = new System.Drawing.Size(32000, 22);
            this.prmTextBoxProviderDirectoryFirstName.MaxLength = 35;
            this.prmTextBoxProviderDirectoryFirstName.Name = "prmTextBoxProviderDirectoryFirstName";
            this.prmTextBoxProviderDirectoryFirstName.Padding = new System.Windows.Forms.Padding(3);
            this.prmTextBoxProviderDirectoryFirstName.Required = true;
            this.prmTextBoxProviderDirectoryFirstName.Size = new System.Drawing.Size(161, 22);
            this.prmTextBoxProviderDirectoryFirstName.TabIndex = 3;
            // 
            // prmLabelProviderDirectoryFirstName
            // 
            this.prmLabelProviderDirectoryFirstName.AutoSize = true;
            this.prmLabelProviderDirectoryFirstName.Location = new System.Drawing.Point(10, 56);
            this.prmLabelProviderDirectoryFirstName.Name = "prmLabelProviderDirectoryFirstName";
            this.prmLabelProviderDirectoryFirstName.Size = new System.Drawing.Size(29, 15);
            this.prmLabelProviderDirectoryFirstName.TabIndex = 2;
            this.prmLabelProviderDirectoryFirstName.Text = "First";
            this.prmLabelProviderDirectoryFirstName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabelProviderDirectoryMiddleName
            // 
            this.prmLabelProviderDirectoryMiddleName.AutoSize = true;
            this.prmLabelProviderDirectoryMiddleName.Location = new System.Drawing.Point(10, 86);
            this.prmLabelProviderDirectoryMiddleName.Name = "prmLabelProviderDirectoryMiddleName";
            this.prmLabelProviderDirectoryMiddleName.Size = new System.Drawing.Size(44, 15);
            this.prmLabelProviderDirectoryMiddleName.TabIndex = 4;
            this.prmLabelProviderDirectoryMiddleName.Text = "Middle";
            this.prmLabelProviderDirectoryMiddleName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // controlAddressProviderAddress
            // 
            this.controlAddressProviderAddress.BackColor = System.Drawing.Color.White;
            this.controlAddressProviderAddress.ColumnName = "Address";
            this.controlAddressProviderAddress.ControlContextKey = "Address";
            this.controlAddressProviderAddress.Location = new System.Drawing.Point(332, 26);
            this.controlAddressProviderAddress.Name = "controlAddressProviderAddress";
            this.controlAddressProviderAddress.PhoneNumberTextBox = null;
            this.controlAddressProviderAddress.Required = true;
            this.controlAddressProviderAddress.Size = new System.Drawing.Size(327, 164);
            this.controlAddressProviderAddress.TabIndex = 0;
            this.controlAddressProviderAddress.ModifiedChanged += new System.EventHandler(this.controlAddressProviderAddress_ModifiedChanged);
            // 
            // prmTextBoxProviderDirectoryMiddleName
            // 
            this.prmTextBoxProviderDirectoryMiddleName.ColumnName = "MiddleName";
            this.prmTextBoxProviderDirectoryMiddleName.ControlContextKey = "MiddleName";
            this.prmTextBoxProviderDirectoryMiddleName.Label = this.prmLabelProviderDirectoryMiddleName;
            this.prmTextBoxProviderDirectoryMiddleName.Location = new System.Drawing.Point(71, 86);
            this.prmTextBoxProviderDirectoryMiddleName.MaximumSize = new System.Drawing.Size(32000, 22);
            this.prmTextBoxProviderDirectoryMiddleName.MaxLength = 35;
            this.prmTextBoxProviderDirectoryMiddleName.Name = "prmTextBoxProviderDirectoryMiddleName";
            this.prmTextBoxProviderDirectoryMiddleName.Padding = new System.Windows.Forms.Padding(3);
            this.prmTextBoxProviderDirectoryMiddleName.Size = new System.Drawing.Size(161, 22);
            this.prmTextBoxProviderDirectoryMiddleName.TabIndex = 5;
            // 
            // prmTextBoxProviderDirectorySuffix
            // 
            this.prmTextBoxProviderDirectorySuffix.ColumnName = "Suffix";
            this.prmTextBoxProviderDirectorySuffix.ControlContextKey = "Suffix";
            this.prmTextBoxProviderDirectorySuffix.Label = this.prmLabelProviderDirectorySuffix;
            this.prmTextBoxProviderDirectorySuffix.Location = new System.Drawing.Point(71, 140);
            this.prmTextBoxProviderDirectorySuffix.MaximumSize = new System.Drawing.Size(32000, 22);
            this.prmTextBoxProviderDirectorySuffix.MaxLength = 10;
            this.prmTextBoxProviderDirectorySuffix.Name = "prmTextBoxProviderDirectorySuffix";
            this.prmTextBoxProviderDirectorySuffix.Padding = new System.Windows.Forms.Padding(3);
            this.prmTextBoxProviderDirectorySuffix.Size = new System.Drawing.Size(161, 22);
            this.prmTextBoxProviderDirectorySuffix.TabIndex = 9;
            // 
            // prmLabelProviderDirectorySuffix
            // 
            this.prmLabelProviderDirectorySuffix.AutoSize = true;
            this.prmLabelProviderDirectorySuffix.Location = new System.Drawing.Point(10, 140);
            this.prmLabelProviderDirectorySuffix.Name = "prmLabelProviderDirectorySuffix";
            this.prmLabelProviderDirectorySuffix.Size = new System.Drawing.Size(36, 15);
            this.prmLabelProviderDirectorySuffix.TabIndex = 8;
            this.prmLabelProviderDirectorySuffix.Text = "Suffix";
            this.prmLabelProviderDirectorySuffix.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmTextBoxProviderDirectoryLastName
            // 
            this.prmTextBoxProviderDirectoryLastName.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.prmTextBoxProviderDirectoryLastName.ColumnName = "LastName";
            this.prmTextBoxProviderDirectoryLastName.ControlContextKey = "LastName";
            this.prmTextBoxProviderDirectoryLastName.Label = this.prmLabelProviderDirectoryLastName;
            this.prmTextBoxProviderDirectoryLastName.Location = new System.Drawing.Point(71, 113);
            this.prmTextBoxProviderDirectoryLastName.MaximumSize = new System.Drawing.Size(32000, 22);
            this.prmTextBoxProviderDirectoryLastName.MaxLength = 35;
            this.prmTextBoxProviderDirectoryLastName.Name = "prmTextBoxProviderDirectoryLastName";
            this.prmTextBoxProviderDirectoryLastName.Padding = new System.Windows.Forms.Padding(3);
            this.prmTextBoxProviderDirectoryLastName.Required = true;
            this.prmTextBoxProviderDirectoryLastName.Size = new System.Drawing.Size(161, 22);
            this.prmTextBoxProviderDirectoryLastName.TabIndex = 7;
            // 
            // prmLabelProviderDirectoryLastName
            // 
            this.prmLabelProviderDirectoryLastName.AutoSize = true;
            this.prmLabelProviderDirectoryLastName.Location = new System.Drawing.Point(10, 113);
            this.prmLabelProviderDirectoryLastName.Name = "prmLabelProviderDirectoryLastName";
            this.prmLabelProviderDirectoryLastName.Size = new System.Drawing.Size(28, 15);
            this.prmLabelProviderDirectoryLastName.TabIndex = 6;
            this.prmLabelProviderDirectoryLastName.Text = "Last";
            this.prmLabelProviderDirectoryLastName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmGroupBoxProviderDirectorySpecialtyID
            // 
            this.prmGroupBoxProviderDirectorySpecialtyID.Controls.Add(this.prmRadioButtonProviderDirectoryDoctor);
            this.prmGroupBoxProviderDirectorySpecialtyID.Controls.Add(this.prmRadioButtonProviderDirectoryResident);
            this.prmGroupBoxProviderDirectorySpecialtyID.Controls.Add(this.prmRadioButtonProviderDirectoryNP);
            this.prmGroupBoxProviderDirectorySpecialtyID.Controls.Add(this.prmRadioButtonProviderDirectoryPA);
            this.prmGroupBoxProviderDirectorySpecialtyID.Location = new System.Drawing.Point(691, 15);
            this.prmGroupBoxProviderDirectorySpecialtyID.Name = "prmGroupBoxProviderDirectorySpecialtyID";
            this.prmGroupBoxProviderDirectorySpecialtyID.Size = new System.Drawing.Size(161, 140);
            this.prmGroupBoxProviderDirectorySpecialtyID.TabIndex = 1;
            this.prmGroupBoxProviderDirectorySpecialtyID.TabStop = false;
            this.prmGroupBoxProviderDirectorySpecialtyID.Text = "Specialty";
            // 
            // prmRadioButtonProviderDirectoryDoctor
            // 
            this.prmRadioButtonProviderDirectoryDoctor.Actions = null;
            this.prmRadioButtonProviderDirectoryDoctor.AutoSize = true;
            this.prmRadioButtonProviderDirectoryDoctor.AutoUseParentDataObject = false;
            this.prmRadioButtonProviderDirectoryDoctor.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.prmRadioButtonProviderDirectoryDoctor.Location = new System.Drawing.Point(18, 19);
            this.prmRadioButtonProviderDirectoryDoctor.Name = "prmRadioButtonProviderDirectoryDoctor";
            this.prmRadioButtonProviderDirectoryDoctor.Size = new System.Drawing.Size(61, 19);
            this.prmRadioButtonProviderDirectoryDoctor.TabIndex = 0;
            this.prmRadioButtonProviderDirectoryDoctor.Text = "Doctor";
            this.prmRadioButtonProviderDirectoryDoctor.UseVisualStyleBackColor = true;
            // 
            // prmRadioButtonProviderDirectoryResident
            // 
            this.prmRadioButtonProviderDirectoryResident.Actions = null;
            this.prmRadioButtonProviderDirectoryResident.AutoSize = true;
            this.prmRadioButtonProviderDirectoryResident.AutoUseParentDataObject = false;
            this.prmRadioButtonProviderDirectoryResident.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.prmRadioButtonProviderDirectoryResident.Location = new System.Drawing.Point(18, 85);
            this.prmRadioButtonProviderDirectoryResident.Name = "prmRadioButtonProviderDirectoryResident";
            this.prmRadioButtonProviderDirectoryResident.Size = new System.Drawing.Size(70, 19);
            this.prmRadioButtonProviderDirectoryResident.TabIndex = 3;
            this.prmRadioButtonProviderDirectoryResident.Text = "Resident";
            this.prmRadioButtonProviderDirectoryResident.UseVisualStyleBackColor = true;
            // 
            // prmRadioButtonProviderDirectoryNP
            // 
            this.prmRadioButtonProviderDirectoryNP.Actions = null;
            this.prmRadioButtonProviderDirectoryNP.AutoSize = true;
            this.prmRadioButtonProviderDirectoryNP.AutoUseParentDataObject = false;
            this.prmRadioButtonProviderDirectoryNP.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.prmRadioButtonProviderDirectoryNP.Location = new System.Drawing.Point(18, 63);
            this.prmRadioButtonProviderDirectoryNP.Name = "prmRadioButtonProviderDirectoryNP";
            this.prmRadioButtonProviderDirectoryNP.Size = new System.Drawing.Size(120, 19);
            this.prmRadioButtonProviderDirectoryNP.TabIndex = 2;
            this.prmRadioButtonProviderDirectoryNP.Text = "Nurse Practitioner";
            this.prmRadioButtonProviderDirectoryNP.UseVisualStyleBackColor = true;
            // 
            // prmRadioButtonProviderDirectoryPA
            // 
            this.prmRadioButtonProviderDirectoryPA.Actions = null;
            this.prmRadioButtonProviderDirectoryPA.AutoSize = true;
            this.prmRadioButtonProviderDirectoryPA.AutoUseParentDataObject = false;
            this.prmRadioButtonProviderDirectoryPA.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.prmRadioButtonProviderDirectoryPA.Location = new System.Drawing.Point(18, 41);
            this.prmRadioButtonProviderDirectoryPA.Name = "prmRadioButtonProviderDirectoryPA";
            this.prmRadioButtonProviderDirectoryPA.Size = new System.Drawing.Size(125, 19);
            this.prmRadioButtonProviderDirectoryPA.TabIndex = 1;
            this.prmRadioButtonProviderDirectoryPA.Text = "Physician Assistant";
            this.prmRadioButtonProviderDirectoryPA.UseVisualStyleBackColor = true;
            // 
            // groupBoxContact
            // 
            this.groupBoxContact.Controls.Add(this.prmLinkLabelPhone5);
            this.groupBoxContact.Controls.Add(this.prmLinkLabelPhone6);
            this.groupBoxContact.Controls.Add(this.prmLabelFax);
            this.groupBoxContact.Controls.Add(this.prmLabelMainPhone);
            this.groupBoxContact.Controls.Add(this.prmLinkLabelFax);
            this.groupBoxContact.Controls.Add(this.prmLinkLabelPhone3);
            this.groupBoxContact.Controls.Add(this.prmLinkLabelMainPhone);
            this.groupBoxContact.Controls.Add(this.prmLinkLabelPhone4);
            this.groupBoxContact.Controls.Add(this.textEmail1);
            this.groupBoxContact.Controls.Add(this.prmLinkLabelEmail);
            this.groupBoxContact.Controls.Add(this.controlPhone3);
            this.groupBoxContact.Controls.Add(this.controlPhone4);
            this.groupBoxContact.Controls.Add(this.labelPhoneType);
            this.groupBoxContact.Controls.Add(this.labelPhone);
            this.groupBoxContact.Controls.Add(this.controlPhoneMain);
            this.groupBoxContact.Controls.Add(this.controlPhoneFax);
            this.groupBoxContact.Controls.Add(this.controlPhone5);
            this.groupBoxContact.Controls.Add(this.controlPhone6);
            this.groupBoxContact.Location = new System.Drawing.Point(20, 227);
            this.groupBoxContact.Name = "groupBoxContact";
            this.groupBoxContact.Size = new System.Drawing.Size(768, 241);
            this.groupBoxContact.TabIndex = 2;
            this.groupBoxContact.TabStop = false;
            this.groupBoxContact.Text = " &Contact information ";
            // 
            // prmLinkLabelPhone5
            // 
            this.prmLinkLabelPhone5.AutoSize = true;
            this.prmLinkLabelPhone5.Location = new System.Drawing.Point(9, 176);
            this.prmLinkLabelPhone5.Name = "prmLinkLabelPhone5";
            this.prmLinkLabelPhone5.Size = new System.Drawing.Size(50, 15);
            this.prmLinkLabelPhone5.TabIndex = 14;
            this.prmLinkLabelPhone5.TabStop = true;
            this.prmLinkLabelPhone5.Text = "Phone 4";
            this.prmLinkLabelPhone5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.prmLinkLabelPhone5.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.prmLabelPhone4_LinkClicked);
            // 
            // prmLinkLabelPhone6
            // 
            this.prmLinkLabelPhone6.AutoSize = true;
            this.prmLinkLabelPhone6.Location = new System.Drawing.Point(9, 209);
            this.prmLinkLabelPhone6.Name = "prmLinkLabelPhone6";
            this.prmLinkLabelPhone6.Size = new System.Drawing.Size(50, 15);
            this.prmLinkLabelPhone6.TabIndex = 16;
            this.prmLinkLabelPhone6.TabStop = true;
            this.prmLinkLabelPhone6.Text = "Phone 5";
            this.prmLinkLabelPhone6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.prmLinkLabelPhone6.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.prmLabelPhone5_LinkClicked);
            // 
            // prmLabelFax
            // 
            this.prmLabelFax.AutoSize = true;
            this.prmLabelFax.Location = new System.Drawing.Point(465, 125);
            this.prmLabelFax.Name = "prmLabelFax";
            this.prmLabelFax.Size = new System.Drawing.Size(24, 15);
            this.prmLabelFax.TabIndex = 13;
            this.prmLabelFax.Text = "Fax";
            this.prmLabelFax.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.prmLabelFax.Visible = false;
            // 
            // prmLabelMainPhone
            // 
            this.prmLabelMainPhone.AutoSize = true;
            this.prmLabelMainPhone.Location = new System.Drawing.Point(465, 95);
            this.prmLabelMainPhone.Name = "prmLabelMainPhone";
            this.prmLabelMainPhone.Size = new System.Drawing.Size(71, 15);
            this.prmLabelMainPhone.TabIndex = 12;
            this.prmLabelMainPhone.Text = "Main Phone";
            this.prmLabelMainPhone.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.prmLabelMainPhone.Visible = false;
            // 
            // prmLinkLabelFax
            // 
            this.prmLinkLabelFax.AutoSize = true;
            this.prmLinkLabelFax.Location = new System.Drawing.Point(9, 80);
            this.prmLinkLabelFax.Name = "prmLinkLabelFax";
            this.prmLinkLabelFax.Size = new System.Drawing.Size(24, 15);
            this.prmLinkLabelFax.TabIndex = 4;
            this.prmLinkLabelFax.TabStop = true;
            this.prmLinkLabelFax.Text = "Fax";
            this.prmLinkLabelFax.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.prmLinkLabelFax.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.prmLabelFax_LinkClicked);
            // 
            // prmLinkLabelPhone3
            // 
            this.prmLinkLabelPhone3.AutoSize = true;
            this.prmLinkLabelPhone3.Location = new System.Drawing.Point(9, 113);
            this.prmLinkLabelPhone3.Name = "prmLinkLabelPhone3";
            this.prmLinkLabelPhone3.Size = new System.Drawing.Size(50, 15);
            this.prmLinkLabelPhone3.TabIndex = 6;
            this.prmLinkLabelPhone3.TabStop = true;
            this.prmLinkLabelPhone3.Text = "Phone 2";
            this.prmLinkLabelPhone3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.prmLinkLabelPhone3.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.prmLabelPhone2_LinkClicked);
            // 
            // prmLinkLabelMainPhone
            // 
            this.prmLinkLabelMainPhone.AutoSize = true;
            this.prmLinkLabelMainPhone.Location = new System.Drawing.Point(9, 46);
            this.prmLinkLabelMainPhone.Name = "prmLinkLabelMainPhone";
            this.prmLinkLabelMainPhone.Size = new System.Drawing.Size(71, 15);
            this.prmLinkLabelMainPhone.TabIndex = 2;
            this.prmLinkLabelMainPhone.TabStop = true;
            this.prmLinkLabelMainPhone.Text = "Main Phone";
            this.prmLinkLabelMainPhone.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.prmLinkLabelMainPhone.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.prmLabelPhone1_LinkClicked);
            // 
            // prmLinkLabelPhone4
            // 
            this.prmLinkLabelPhone4.AutoSize = true;
            this.prmLinkLabelPhone4.Location = new System.Drawing.Point(9, 145);
            this.prmLinkLabelPhone4.Name = "prmLinkLabelPhone4";
            this.prmLinkLabelPhone4.Size = new System.Drawing.Size(50, 15);
            this.prmLinkLabelPhone4.TabIndex = 8;
            this.prmLinkLabelPhone4.TabStop = true;
            this.prmLinkLabelPhone4.Text = "Phone 3";
            this.prmLinkLabelPhone4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.prmLinkLabelPhone4.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.prmLabelPhone3_LinkClicked);
            // 
            // textEmail1
            // 
            this.textEmail1.ColumnName = "Email";
            this.textEmail1.ControlContextKey = "Email";
            this.textEmail1.Location = new System.Drawing.Point(415, 42);
            this.textEmail1.Mask = null;
            this.textEmail1.MaximumSize = new System.Drawing.Size(32000, 22);
            this.textEmail1.Name = "textEmail1";
            this.textEmail1.OnEnterValue = null;
            this.textEmail1.Padding = new System.Windows.Forms.Padding(3);
            this.textEmail1.Size = new System.Drawing.Size(335, 22);
            this.textEmail1.TabIndex = 11;
            this.textEmail1.TextBoxChanged += new System.EventHandler(this.textEmail1_TextBoxChanged);
            // 
            // prmLinkLabelEmail
            // 
            this.prmLinkLabelEmail.AutoSize = true;
            this.prmLinkLabelEmail.Location = new System.Drawing.Point(364, 46);
            this.prmLinkLabelEmail.Name = "prmLinkLabelEmail";
            this.prmLinkLabelEmail.Size = new System.Drawing.Size(45, 15);
            this.prmLinkLabelEmail.TabIndex = 10;
            this.prmLinkLabelEmail.TabStop = true;
            this.prmLinkLabelEmail.Text = "Email 1";
            this.prmLinkLabelEmail.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.prmLinkLabelEmail.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.prmLabelEmail_LinkClicked);
            // 
            // controlPhone3
            // 
            this.controlPhone3.BackColor = System.Drawing.Color.White;
            this.controlPhone3.ColumnName = "Phone3";
            this.controlPhone3.ControlContextKey = "Phone3";
            this.controlPhone3.Location = new System.Drawing.Point(100, 109);
            this.controlPhone3.Margin = new System.Windows.Forms.Padding(4);
            this.controlPhone3.Name = "controlPhone3";
            this.controlPhone3.NeverShowInkButton = false;
            this.controlPhone3.RequireBothPhoneTextAndType = true;
            this.controlPhone3.Required = false;
            this.controlPhone3.RequiredLabel = "Phone 3";
            this.controlPhone3.Size = new System.Drawing.Size(226, 23);
            this.controlPhone3.TabIndex = 7;
            // 
            // controlPhone4
            // 
            this.controlPhone4.BackColor = System.Drawing.Color.White;
            this.controlPhone4.ColumnName = "Phone4";
            this.controlPhone4.ControlContextKey = "Phone4";
            this.controlPhone4.Location = new System.Drawing.Point(100, 142);
            this.controlPhone4.Margin = new System.Windows.Forms.Padding(4);
            this.controlPhone4.Name = "controlPhone4";
            this.controlPhone4.NeverShowInkButton = false;
            this.controlPhone4.RequireBothPhoneTextAndType = true;
            this.controlPhone4.Required = false;
            this.controlPhone4.RequiredLabel = "Phone 4";
            this.controlPhone4.Size = new System.Drawing.Size(226, 23);
            this.controlPhone4.TabIndex = 9;
            // 
            // labelPhoneType
            // 
            this.labelPhoneType.AutoSize = true;
            this.labelPhoneType.Location = new System.Drawing.Point(247, 20);
            this.labelPhoneType.Name = "labelPhoneType";
            this.labelPhoneType.Size = new System.Drawing.Size(69, 15);
            this.labelPhoneType.TabIndex = 1;
            this.labelPhoneType.Text = "Phone Type";
            this.labelPhoneType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelPhone
            // 
            this.labelPhone.AutoSize = true;
            this.labelPhone.Location = new System.Drawing.Point(103, 20);
            this.labelPhone.Name = "labelPhone";
            this.labelPhone.Size = new System.Drawing.Size(88, 15);
            this.labelPhone.TabIndex = 0;
            this.labelPhone.Text = "Phone Number";
            this.labelPhone.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // controlPhoneFax
            // 
            this.controlPhoneFax.BackColor = System.Drawing.Color.White;
            this.controlPhoneFax.ColumnName = "Phone2";
            this.controlPhoneFax.ControlContextKey = "Phone2";
            this.controlPhoneFax.Label = this.prmLabelFax;
            this.controlPhoneFax.Location = new System.Drawing.Point(100, 76);
            this.controlPhoneFax.Margin = new System.Windows.Forms.Padding(4);
            this.controlPhoneFax.Name = "controlPhoneFax";
            this.controlPhoneFax.NeverShowInkButton = false;
            this.controlPhoneFax.RequireBothPhoneTextAndType = true;
            this.controlPhoneFax.Required = true;
            this.controlPhoneFax.RequiredLabel = "Phone 2";
            this.controlPhoneFax.Size = new System.Drawing.Size(226, 23);
            this.controlPhoneFax.TabIndex = 5;
            // 
            // controlPhone5
            // 
            this.controlPhone5.BackColor = System.Drawing.Color.White;
            this.controlPhone5.ColumnName = "Phone5";
            this.controlPhone5.ControlContextKey = "Phone5";
            this.controlPhone5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.controlPhone5.Location = new System.Drawing.Point(100, 174);
            this.controlPhone5.Margin = new System.Windows.Forms.Padding(4);
            this.controlPhone5.Name = "controlPhone5";
            this.controlPhone5.NeverShowInkButton = false;
            this.controlPhone5.RequireBothPhoneTextAndType = true;
            this.controlPhone5.Required = false;
            this.controlPhone5.RequiredLabel = "Phone 5";
            this.controlPhone5.Size = new System.Drawing.Size(226, 23);
            this.controlPhone5.TabIndex = 15;
            // 
            // controlPhone6
            // 
            this.controlPhone6.BackColor = System.Drawing.Color.White;
            this.controlPhone6.ColumnName = "Phone6";
            this.controlPhone6.ControlContextKey = "Phone6";
            this.controlPhone6.Location = new System.Drawing.Point(100, 207);
            this.controlPhone6.Margin = new System.Windows.Forms.Padding(4);
            this.controlPhone6.Name = "controlPhone6";
            this.controlPhone6.NeverShowInkButton = false;
            this.controlPhone6.RequireBothPhoneTextAndType = true;
            this.controlPhone6.Required = false;
            this.controlPhone6.RequiredLabel = "Phone 6";
            this.controlPhone6.Size = new System.Drawing.Size(226, 23);
            this.controlPhone6.TabIndex = 17;
            // 
            // tabPageIdentifiers
            // 
            this.tabPageIdentifiers.BackColor = System.Drawing.Color.White;
            this.tabPageIdentifiers.Controls.Add(this.prmGroupBoxProviderDirectoryIdentifiers);
            this.tabPageIdentifiers.Controls.Add(this.prmTextBoxOrganizationId);
            this.tabPageIdentifiers.Controls.Add(this.prmLabelOrganizationId);
            this.tabPageIdentifiers.InactiveBackColor = System.Drawing.Color.Empty;
            this.tabPageIdentifiers.InactiveTextBackColor = System.Drawing.Color.Empty;
            this.tabPageIdentifiers.InactiveTextColor = System.Drawing.Color.Empty;
            this.tabPageIdentifiers.Location = new System.Drawing.Point(1, 24);
            this.tabPageIdentifiers.Name = "tabPageIdentifiers";
            this.tabPageIdentifiers.SelectBackColor = System.Drawing.Color.Empty;
            this.tabPageIdentifiers.SelectTextBackColor = System.Drawing.Color.Empty;
            this.tabPageIdentifiers.SelectTextColor = System.Drawing.Color.Empty;
            this.tabPageIdentifiers.Size = new System.Drawing.Size(865, 496);
            this.tabPageIdentifiers.TabIndex = 5;
            this.tabPageIdentifiers.Title = "Identifiers";
            this.tabPageIdentifiers.ToolTip = "Identifiers";
            // 
            // prmGroupBoxProviderDirectoryIdentifiers
            // 
            this.prmGroupBoxProviderDirectoryIdentifiers.Controls.Add(this.prmLinkLabelREMSHealthcareProviderEnrollmentID);
            this.prmGroupBoxProviderDirectoryIdentifiers.Controls.Add(this.prmTextBoxProviderDirectoryREMSHealthcareProviderEnrollmentID);
            this.prmGroupBoxProviderDirectoryIdentifiers.Controls.Add(this.prmLinkLabelMutuallyDefined);
            this.prmGroupBoxProviderDirectoryIdentifiers.Controls.Add(this.prmLinkLabelHIN);
            this.prmGroupBoxProviderDirectoryIdentifiers.Controls.Add(this.prmLinkLabelStateControlSubstanceNumber);
            this.prmGroupBoxProviderDirectoryIdentifiers.Controls.Add(this.prmLinkLabelData2000WaiverID);
            this.prmGroupBoxProviderDirectoryIdentifiers.Controls.Add(this.prmLinkLabelSocialSecurity);
            this.prmGroupBoxProviderDirectoryIdentifiers.Controls.Add(this.prmLinkLabelMedicaidNumber);
            this.prmGroupBoxProviderDirectoryIdentifiers.Controls.Add(this.prmLinkLabelMedicareNumber);
            this.prmGroupBoxProviderDirectoryIdentifiers.Controls.Add(this.prmLinkLabelUPIN);
            this.prmGroupBoxProviderDirectoryIdentifiers.Controls.Add(this.prmLinkLabelCertificateToPrescribe);
            this.prmGroupBoxProviderDirectoryIdentifiers.Controls.Add(this.prmLinkLabelStateLicenseNumber);
            this.prmGroupBoxProviderDirectoryIdentifiers.Controls.Add(this.prmLinkLabelDEA);
            this.prmGroupBoxProviderDirectoryIdentifiers.Controls.Add(this.prmLinkLabelNPI);
            this.prmGroupBoxProviderDirectoryIdentifiers.Controls.Add(this.prmTextBoxProviderDirectoryMutuallyDefined);
            this.prmGroupBoxProviderDirectoryIdentifiers.Controls.Add(this.prmTextBoxProviderDirectoryHIN);
            this.prmGroupBoxProviderDirectoryIdentifiers.Controls.Add(this.prmTextBoxProviderDirectoryStateControlSubstanceNumber);
            this.prmGroupBoxProviderDirectoryIdentifiers.Controls.Add(this.prmTextBoxProviderDirectoryData2000WaiverID);
            this.prmGroupBoxProviderDirectoryIdentifiers.Controls.Add(this.prmTextBoxProviderDirectorySocialSecurity);
            this.prmGroupBoxProviderDirectoryIdentifiers.Controls.Add(this.prmTextBoxProviderDirectoryMedicaidNumber);
            this.prmGroupBoxProviderDirectoryIdentifiers.Controls.Add(this.prmTextBoxProviderDirectoryMedicareNumber);
            this.prmGroupBoxProviderDirectoryIdentifiers.Controls.Add(this.prmTextBoxProviderDirectoryUPIN);
            this.prmGroupBoxProviderDirectoryIdentifiers.Controls.Add(this.prmTextBoxProviderDirectoryCertificateToPrescribe);
            this.prmGroupBoxProviderDirectoryIdentifiers.Controls.Add(this.prmTextBoxProviderDirectoryStateLicenseNumber);
            this.prmGroupBoxProviderDirectoryIdentifiers.Controls.Add(this.prmTextBoxProviderDirectoryDEANumber);
            this.prmGroupBoxProviderDirectoryIdentifiers.Controls.Add(this.prmTextBoxProviderDirectoryNPI);
            this.prmGroupBoxProviderDirectoryIdentifiers.Location = new System.Drawing.Point(8, 3);
            this.prmGroupBoxProviderDirectoryIdentifiers.Name = "prmGroupBoxProviderDirectoryIdentifiers";
            this.prmGroupBoxProviderDirectoryIdentifiers.Size = new System.Drawing.Size(671, 223);
            this.prmGroupBoxProviderDirectoryIdentifiers.TabIndex = 63;
            this.prmGroupBoxProviderDirectoryIdentifiers.TabStop = false;
            // 
            // prmLinkLabelREMSHealthcareProviderEnrollmentID
            // 
            this.prmLinkLabelREMSHealthcareProviderEnrollmentID.AutoSize = true;
            this.prmLinkLabelREMSHealthcareProviderEnrollmentID.Location = new System.Drawing.Point(382, 131);
            this.prmLinkLabelREMSHealthcareProviderEnrollmentID.Name = "prmLinkLabelREMSHealthcareProviderEnrollmentID";
            this.prmLinkLabelREMSHealthcareProviderEnrollmentID.Size = new System.Drawing.Size(51, 15);
            this.prmLinkLabelREMSHealthcareProviderEnrollmentID.TabIndex = 19;
            this.prmLinkLabelREMSHealthcareProviderEnrollmentID.TabStop = true;
            this.prmLinkLabelREMSHealthcareProviderEnrollmentID.Tag = "REMS Healthcare Provider Enrollment ID";
            this.prmLinkLabelREMSHealthcareProviderEnrollmentID.Text = "REMS ID";
            this.prmLinkLabelREMSHealthcareProviderEnrollmentID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmTextBoxProviderDirectoryREMSHealthcareProviderEnrollmentID
            // 
            this.prmTextBoxProviderDirectoryREMSHealthcareProviderEnrollmentID.ColumnName = "REMSHealthcareProviderEnrollmentID";
            this.prmTextBoxProviderDirectoryREMSHealthcareProviderEnrollmentID.ControlContextKey = "REMSHealthcareProviderEnrollmentID";
            this.prmTextBoxProviderDirectoryREMSHealthcareProviderEnrollmentID.Location = new System.Drawing.Point(465, 131);
            this.prmTextBoxProviderDirectoryREMSHealthcareProviderEnrollmentID.MaximumSize = new System.Drawing.Size(32000, 22);
            this.prmTextBoxProviderDirectoryREMSHealthcareProviderEnrollmentID.MaxLength = 35;
            this.prmTextBoxProviderDirectoryREMSHealthcareProviderEnrollmentID.Name = "prmTextBoxProviderDirectoryREMSHealthcareProviderEnrollmentID";
            this.prmTextBoxProviderDirectoryREMSHealthcareProviderEnrollmentID.Padding = new System.Windows.Forms.Padding(3);
            this.prmTextBoxProviderDirectoryREMSHealthcareProviderEnrollmentID.Size = new System.Drawing.Size(182, 22);
            this.prmTextBoxProviderDirectoryREMSHealthcareProviderEnrollmentID.TabIndex = 20;
            // 
            // prmLinkLabelMutuallyDefined
            // 
            this.prmLinkLabelMutuallyDefined.AutoSize = true;
            this.prmLinkLabelMutuallyDefined.Location = new System.Drawing.Point(382, 158);
            this.prmLinkLabelMutuallyDefined.Name = "prmLinkLabelMutuallyDefined";
            this.prmLinkLabelMutuallyDefined.Size = new System.Drawing.Size(78, 15);
            this.prmLinkLabelMutuallyDefined.TabIndex = 23;
            this.prmLinkLabelMutuallyDefined.TabStop = true;
            this.prmLinkLabelMutuallyDefined.Text = "Mutually Def.";
            this.prmLinkLabelMutuallyDefined.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.prmLinkLabelMutuallyDefined.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.prmLinkLabelMutuallyDefined_LinkClicked);
            // 
            // prmLinkLabelHIN
            // 
            this.prmLinkLabelHIN.AutoSize = true;
            this.prmLinkLabelHIN.Location = new System.Drawing.Point(383, 104);
            this.prmLinkLabelHIN.Name = "prmLinkLabelHIN";
            this.prmLinkLabelHIN.Size = new System.Drawing.Size(28, 15);
            this.prmLinkLabelHIN.TabIndex = 15;
            this.prmLinkLabelHIN.TabStop = true;
            this.prmLinkLabelHIN.Tag = "HIN";
            this.prmLinkLabelHIN.Text = "HIN";
            this.prmLinkLabelHIN.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.prmLinkLabelHIN.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.prmLinkLabelHIN_LinkClicked);
            // 
            // prmLinkLabelStateControlSubstanceNumber
            // 
            this.prmLinkLabelStateControlSubstanceNumber.AutoSize = true;
            this.prmLinkLabelStateControlSubstanceNumber.Location = new System.Drawing.Point(9, 131);
            this.prmLinkLabelStateControlSubstanceNumber.Name = "prmLinkLabelStateControlSubstanceNumber";
            this.prmLinkLabelStateControlSubstanceNumber.Size = new System.Drawing.Size(60, 15);
            this.prmLinkLabelStateControlSubstanceNumber.TabIndex = 17;
            this.prmLinkLabelStateControlSubstanceNumber.TabStop = true;
            this.prmLinkLabelStateControlSubstanceNumber.Tag = "State Control Substance Number";
            this.prmLinkLabelStateControlSubstanceNumber.Text = "State CS #";
            this.prmLinkLabelStateControlSubstanceNumber.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.prmLinkLabelStateControlSubstanceNumber.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.prmLinkLabelStateControlSubstanceNumber_LinkClicked);
            // 
            // prmLinkLabelData2000WaiverID
            // 
            this.prmLinkLabelData2000WaiverID.AutoSize = true;
            this.prmLinkLabelData2000WaiverID.Location = new System.Drawing.Point(10, 158);
            this.prmLinkLabelData2000WaiverID.Name = "prmLinkLabelData2000WaiverID";
            this.prmLinkLabelData2000WaiverID.Size = new System.Drawing.Size(55, 15);
            this.prmLinkLabelData2000WaiverID.TabIndex = 21;
            this.prmLinkLabelData2000WaiverID.TabStop = true;
            this.prmLinkLabelData2000WaiverID.Tag = "Data 2000 Waiver ID";
            this.prmLinkLabelData2000WaiverID.Text = "NADEAN";
            this.prmLinkLabelData2000WaiverID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.prmLinkLabelData2000WaiverID.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.prmLinkLabelData2000WaiverID_LinkClicked);
            // 
            // prmLinkLabelSocialSecurity
            // 
            this.prmLinkLabelSocialSecurity.AutoSize = true;
            this.prmLinkLabelSocialSecurity.Location = new System.Drawing.Point(10, 186);
            this.prmLinkLabelSocialSecurity.Name = "prmLinkLabelSocialSecurity";
            this.prmLinkLabelSocialSecurity.Size = new System.Drawing.Size(28, 15);
            this.prmLinkLabelSocialSecurity.TabIndex = 25;
            this.prmLinkLabelSocialSecurity.TabStop = true;
            this.prmLinkLabelSocialSecurity.Text = "SSN";
            this.prmLinkLabelSocialSecurity.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.prmLinkLabelSocialSecurity.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.prmLinkLabelSocialSecurity_LinkClicked);
            // 
            // prmLinkLabelMedicaidNumber
            // 
            this.prmLinkLabelMedicaidNumber.AutoSize = true;
            this.prmLinkLabelMedicaidNumber.Location = new System.Drawing.Point(384, 51);
            this.prmLinkLabelMedicaidNumber.Name = "prmLinkLabelMedicaidNumber";
            this.prmLinkLabelMedicaidNumber.Size = new System.Drawing.Size(66, 15);
            this.prmLinkLabelMedicaidNumber.TabIndex = 7;
            this.prmLinkLabelMedicaidNumber.TabStop = true;
            this.prmLinkLabelMedicaidNumber.Text = "Medicaid #";
            this.prmLinkLabelMedicaidNumber.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.prmLinkLabelMedicaidNumber.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.prmLinkLabelMedicaidNumber_LinkClicked);
            // 
            // prmLinkLabelMedicareNumber
            // 
            this.prmLinkLabelMedicareNumber.AutoSize = true;
            this.prmLinkLabelMedicareNumber.Location = new System.Drawing.Point(384, 23);
            this.prmLinkLabelMedicareNumber.Name = "prmLinkLabelMedicareNumber";
            this.prmLinkLabelMedicareNumber.Size = new System.Drawing.Size(66, 15);
            this.prmLinkLabelMedicareNumber.TabIndex = 3;
            this.prmLinkLabelMedicareNumber.TabStop = true;
            this.prmLinkLabelMedicareNumber.Text = "Medicare #";
            this.prmLinkLabelMedicareNumber.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.prmLinkLabelMedicareNumber.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.prmLinkLabelMedicareNumber_LinkClicked);
            // 
            // prmLinkLabelUPIN
            // 
            this.prmLinkLabelUPIN.AutoSize = true;
            this.prmLinkLabelUPIN.Location = new System.Drawing.Point(384, 78);
            this.prmLinkLabelUPIN.Name = "prmLinkLabelUPIN";
            this.prmLinkLabelUPIN.Size = new System.Drawing.Size(34, 15);
            this.prmLinkLabelUPIN.TabIndex = 11;
            this.prmLinkLabelUPIN.TabStop = true;
            this.prmLinkLabelUPIN.Text = "UPIN";
            this.prmLinkLabelUPIN.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.prmLinkLabelUPIN.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.prmLinkLabelUPIN_LinkClicked);
            // 
            // prmLinkLabelCertificateToPrescribe
            // 
            this.prmLinkLabelCertificateToPrescribe.AutoSize = true;
            this.prmLinkLabelCertificateToPrescribe.Location = new System.Drawing.Point(9, 104);
            this.prmLinkLabelCertificateToPrescribe.Name = "prmLinkLabelCertificateToPrescribe";
            this.prmLinkLabelCertificateToPrescribe.Size = new System.Drawing.Size(29, 15);
            this.prmLinkLabelCertificateToPrescribe.TabIndex = 13;
            this.prmLinkLabelCertificateToPrescribe.TabStop = true;
            this.prmLinkLabelCertificateToPrescribe.Tag = "Certificate To Prescribe";
            this.prmLinkLabelCertificateToPrescribe.Text = "CTP";
            this.prmLinkLabelCertificateToPrescribe.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.prmLinkLabelCertificateToPrescribe.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.prmLinkLabelCertificateToPrescribe_LinkClicked);
            // 
            // prmLinkLabelStateLicenseNumber
            // 
            this.prmLinkLabelStateLicenseNumber.AutoSize = true;
            this.prmLinkLabelStateLicenseNumber.Location = new System.Drawing.Point(9, 77);
            this.prmLinkLabelStateLicenseNumber.Name = "prmLinkLabelStateLicenseNumber";
            this.prmLinkLabelStateLicenseNumber.Size = new System.Drawing.Size(64, 15);
            this.prmLinkLabelStateLicenseNumber.TabIndex = 9;
            this.prmLinkLabelStateLicenseNumber.TabStop = true;
            this.prmLinkLabelStateLicenseNumber.Text = "State Lic. #";
            this.prmLinkLabelStateLicenseNumber.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.prmLinkLabelStateLicenseNumber.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.prmLinkLabelStateLicenseNumber_LinkClicked);
            // 
            // prmLinkLabelDEA
            // 
            this.prmLinkLabelDEA.AutoSize = true;
            this.prmLinkLabelDEA.Location = new System.Drawing.Point(9, 50);
            this.prmLinkLabelDEA.Name = "prmLinkLabelDEA";
            this.prmLinkLabelDEA.Size = new System.Drawing.Size(29, 15);
            this.prmLinkLabelDEA.TabIndex = 5;
            this.prmLinkLabelDEA.TabStop = true;
            this.prmLinkLabelDEA.Text = "DEA";
            this.prmLinkLabelDEA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.prmLinkLabelDEA.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.prmLinkLabelDEA_LinkClicked);
            // 
            // prmLinkLabelNPI
            // 
            this.prmLinkLabelNPI.AutoSize = true;
            this.prmLinkLabelNPI.Location = new System.Drawing.Point(10, 23);
            this.prmLinkLabelNPI.Name = "prmLinkLabelNPI";
            this.prmLinkLabelNPI.Size = new System.Drawing.Size(26, 15);
            this.prmLinkLabelNPI.TabIndex = 1;
            this.prmLinkLabelNPI.TabStop = true;
            this.prmLinkLabelNPI.Text = "NPI";
            this.prmLinkLabelNPI.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.prmLinkLabelNPI.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.prmLinkLabelNPI_LinkClicked);
            // 
            // prmTextBoxProviderDirectoryMutuallyDefined
            // 
            this.prmTextBoxProviderDirectoryMutuallyDefined.ColumnName = "MutuallyDefined";
            this.prmTextBoxProviderDirectoryMutuallyDefined.ControlContextKey = "MutuallyDefined";
            this.prmTextBoxProviderDirectoryMutuallyDefined.Location = new System.Drawing.Point(465, 158);
            this.prmTextBoxProviderDirectoryMutuallyDefined.MaximumSize = new System.Drawing.Size(32000, 22);
            this.prmTextBoxProviderDirectoryMutuallyDefined.MaxLength = 35;
            this.prmTextBoxProviderDirectoryMutuallyDefined.Name = "prmTextBoxProviderDirectoryMutuallyDefined";
            this.prmTextBoxProviderDirectoryMutuallyDefined.Padding = new System.Windows.Forms.Padding(3);
            this.prmTextBoxProviderDirectoryMutuallyDefined.Size = new System.Drawing.Size(182, 22);
            this.prmTextBoxProviderDirectoryMutuallyDefined.TabIndex = 24;
            this.prmTextBoxProviderDirectoryMutuallyDefined.TextBoxChanged += new System.EventHandler(this.prmTextBoxProviderDirectoryMutuallyDefined_TextBoxChanged);
            // 
            // prmTextBoxProviderDirectoryHIN
            // 
            this.prmTextBoxProviderDirectoryHIN.ColumnName = "HIN";
            this.prmTextBoxProviderDirectoryHIN.ControlContextKey = "HIN";
            this.prmTextBoxProviderDirectoryHIN.Location = new System.Drawing.Point(465, 104);
            this.prmTextBoxProviderDirectoryHIN.MaximumSize = new System.Drawing.Size(32000, 22);
            this.prmTextBoxProviderDirectoryHIN.MaxLength = 35;
            this.prmTextBoxProviderDirectoryHIN.Name = "prmTextBoxProviderDirectoryHIN";
            this.prmTextBoxProviderDirectoryHIN.Padding = new System.Windows.Forms.Padding(3);
            this.prmTextBoxProviderDirectoryHIN.Size = new System.Drawing.Size(182, 22);
            this.prmTextBoxProviderDirectoryHIN.TabIndex = 16;
            this.prmTextBoxProviderDirectoryHIN.TextBoxChanged += new System.EventHandler(this.prmTextBoxProviderDirectoryHIN_TextBoxChanged);
            // 
            // prmTextBoxProviderDirectoryStateControlSubstanceNumber
            // 
            this.prmTextBoxProviderDirectoryStateControlSubstanceNumber.ColumnName = "StateControlSubstanceNumber";
            this.prmTextBoxProviderDirectoryStateControlSubstanceNumber.ControlContextKey = "StateControlSubstanceNumber";
            this.prmTextBoxProviderDirectoryStateControlSubstanceNumber.Location = new System.Drawing.Point(94, 131);
            this.prmTextBoxProviderDirectoryStateControlSubstanceNumber.MaximumSize = new System.Drawing.Size(32000, 22);
            this.prmTextBoxProviderDirectoryStateControlSubstanceNumber.MaxLength = 35;
            this.prmTextBoxProviderDirectoryStateControlSubstanceNumber.Name = "prmTextBoxProviderDirectoryStateControlSubstanceNumber";
            this.prmTextBoxProviderDirectoryStateControlSubstanceNumber.Padding = new System.Windows.Forms.Padding(3);
            this.prmTextBoxProviderDirectoryStateControlSubstanceNumber.Size = new System.Drawing.Size(182, 22);
            this.prmTextBoxProviderDirectoryStateControlSubstanceNumber.TabIndex = 18;
            this.prmTextBoxProviderDirectoryStateControlSubstanceNumber.TextBoxChanged += new System.EventHandler(this.prmTextBoxProviderDirectoryStateControlSubstanceNumber_TextBoxChanged);
            // 
            // prmTextBoxProviderDirectoryData2000WaiverID
            // 
            this.prmTextBoxProviderDirectoryData2000WaiverID.ColumnName = "Data2000WaiverID";
            this.prmTextBoxProviderDirectoryData2000WaiverID.ControlContextKey = "Data2000WaiverID";
            this.prmTextBoxProviderDirectoryData2000WaiverID.Location = new System.Drawing.Point(94, 158);
            this.prmTextBoxProviderDirectoryData2000WaiverID.MaximumSize = new System.Drawing.Size(32000, 22);
            this.prmTextBoxProviderDirectoryData2000WaiverID.MaxLength = 35;
            this.prmTextBoxProviderDirectoryData2000WaiverID.Name = "prmTextBoxProviderDirectoryData2000WaiverID";
            this.prmTextBoxProviderDirectoryData2000WaiverID.Padding = new System.Windows.Forms.Padding(3);
            this.prmTextBoxProviderDirectoryData2000WaiverID.Size = new System.Drawing.Size(182, 22);
            this.prmTextBoxProviderDirectoryData2000WaiverID.TabIndex = 22;
            this.prmTextBoxProviderDirectoryData2000WaiverID.TextBoxChanged += new System.EventHandler(this.prmTextBoxProviderDirectoryData2000WaiverID_TextBoxChanged);
            // 
            // prmTextBoxProviderDirectorySocialSecurity
            // 
            this.prmTextBoxProviderDirectorySocialSecurity.ColumnName = "SocialSecurity";
            this.prmTextBoxProviderDirectorySocialSecurity.ControlContextKey = "SocialSecurity";
            this.prmTextBoxProviderDirectorySocialSecurity.Location = new System.Drawing.Point(94, 186);
            this.prmTextBoxProviderDirectorySocialSecurity.MaximumSize = new System.Drawing.Size(32000, 22);
            this.prmTextBoxProviderDirectorySocialSecurity.MaxLength = 35;
            this.prmTextBoxProviderDirectorySocialSecurity.Name = "prmTextBoxProviderDirectorySocialSecurity";
            this.prmTextBoxProviderDirectorySocialSecurity.Padding = new System.Windows.Forms.Padding(3);
            this.prmTextBoxProviderDirectorySocialSecurity.Size = new System.Drawing.Size(182, 22);
            this.prmTextBoxProviderDirectorySocialSecurity.TabIndex = 26;
            this.prmTextBoxProviderDirectorySocialSecurity.TextBoxChanged += new System.EventHandler(this.prmTextBoxProviderDirectorySocialSecurity_TextBoxChanged);
            // 
            // prmTextBoxProviderDirectoryMedicaidNumber
            // 
            this.prmTextBoxProviderDirectoryMedicaidNumber.ColumnName = "MedicaidNumber";
            this.prmTextBoxProviderDirectoryMedicaidNumber.ControlContextKey = "MedicaidNumber";
            this.prmTextBoxProviderDirectoryMedicaidNumber.Location = new System.Drawing.Point(465, 50);
            this.prmTextBoxProviderDirectoryMedicaidNumber.MaximumSize = new System.Drawing.Size(32000, 22);
            this.prmTextBoxProviderDirectoryMedicaidNumber.MaxLength = 35;
            this.prmTextBoxProviderDirectoryMedicaidNumber.Name = "prmTextBoxProviderDirectoryMedicaidNumber";
            this.prmTextBoxProviderDirectoryMedicaidNumber.Padding = new System.Windows.Forms.Padding(3);
            this.prmTextBoxProviderDirectoryMedicaidNumber.Size = new System.Drawing.Size(182, 22);
            this.prmTextBoxProviderDirectoryMedicaidNumber.TabIndex = 8;
            this.prmTextBoxProviderDirectoryMedicaidNumber.TextBoxChanged += new System.EventHandler(this.prmTextBoxProviderDirectoryMedicaidNumber_TextBoxChanged);
            // 
            // prmTextBoxProviderDirectoryMedicareNumber
            // 
            this.prmTextBoxProviderDirectoryMedicareNumber.ColumnName = "MedicareNumber";
            this.prmTextBoxProviderDirectoryMedicareNumber.ControlContextKey = "MedicareNumber";
            this.prmTextBoxProviderDirectoryMedicareNumber.Location = new System.Drawing.Point(465, 23);
            this.prmTextBoxProviderDirectoryMedicareNumber.MaximumSize = new System.Drawing.Size(32000, 22);
            this.prmTextBoxProviderDirectoryMedicareNumber.MaxLength = 35;
            this.prmTextBoxProviderDirectoryMedicareNumber.Name = "prmTextBoxProviderDirectoryMedicareNumber";
            this.prmTextBoxProviderDirectoryMedicareNumber.Padding = new System.Windows.Forms.Padding(3);
            this.prmTextBoxProviderDirectoryMedicareNumber.Size = new System.Drawing.Size(182, 22);
            this.prmTextBoxProviderDirectoryMedicareNumber.TabIndex = 4;
            this.prmTextBoxProviderDirectoryMedicareNumber.TextBoxChanged += new System.EventHandler(this.prmTextBoxProviderDirectoryMedicareNumber_TextBoxChanged);
            // 
            // prmTextBoxProviderDirectoryUPIN
            // 
            this.prmTextBoxProviderDirectoryUPIN.ColumnName = "UPIN";
            this.prmTextBoxProviderDirectoryUPIN.ControlContextKey = "UPIN";
            this.prmTextBoxProviderDirectoryUPIN.Location = new System.Drawing.Point(465, 78);
            this.prmTextBoxProviderDirectoryUPIN.MaximumSize = new System.Drawing.Size(32000, 22);
            this.prmTextBoxProviderDirectoryUPIN.MaxLength = 35;
            this.prmTextBoxProviderDirectoryUPIN.Name = "prmTextBoxProviderDirectoryUPIN";
            this.prmTextBoxProviderDirectoryUPIN.Padding = new System.Windows.Forms.Padding(3);
            this.prmTextBoxProviderDirectoryUPIN.Size = new System.Drawing.Size(182, 22);
            this.prmTextBoxProviderDirectoryUPIN.TabIndex = 12;
            this.prmTextBoxProviderDirectoryUPIN.TextBoxChanged += new System.EventHandler(this.prmTextBoxProviderDirectoryUPIN_TextBoxChanged);
            // 
            // prmTextBoxProviderDirectoryCertificateToPrescribe
            // 
            this.prmTextBoxProviderDirectoryCertificateToPrescribe.ColumnName = "CertificateToPrescribe";
            this.prmTextBoxProviderDirectoryCertificateToPrescribe.ControlContextKey = "CertificateToPrescribe";
            this.prmTextBoxProviderDirectoryCertificateToPrescribe.Location = new System.Drawing.Point(94, 104);
            this.prmTextBoxProviderDirectoryCertificateToPrescribe.MaximumSize = new System.Drawing.Size(32000, 22);
            this.prmTextBoxProviderDirectoryCertificateToPrescribe.MaxLength = 35;
            this.prmTextBoxProviderDirectoryCertificateToPrescribe.Name = "prmTextBoxProviderDirectoryCertificateToPrescribe";
            this.prmTextBoxProviderDirectoryCertificateToPrescribe.Padding = new System.Windows.Forms.Padding(3);
            this.prmTextBoxProviderDirectoryCertificateToPrescribe.Size = new System.Drawing.Size(182, 22);
            this.prmTextBoxProviderDirectoryCertificateToPrescribe.TabIndex = 14;
            this.prmTextBoxProviderDirectoryCertificateToPrescribe.TextBoxChanged += new System.EventHandler(this.prmTextBoxProviderDirectoryCertificateToPrescribe_TextBoxChanged);
            // 
            // prmTextBoxProviderDirectoryStateLicenseNumber
            // 
            this.prmTextBoxProviderDirectoryStateLicenseNumber.ColumnName = "StateLicenseNumber";
            this.prmTextBoxProviderDirectoryStateLicenseNumber.ControlContextKey = "StateLicenseNumber";
            this.prmTextBoxProviderDirectoryStateLicenseNumber.Location = new System.Drawing.Point(94, 77);
            this.prmTextBoxProviderDirectoryStateLicenseNumber.MaximumSize = new System.Drawing.Size(32000, 22);
            this.prmTextBoxProviderDirectoryStateLicenseNumber.MaxLength = 25;
            this.prmTextBoxProviderDirectoryStateLicenseNumber.Name = "prmTextBoxProviderDirectoryStateLicenseNumber";
            this.prmTextBoxProviderDirectoryStateLicenseNumber.Padding = new System.Windows.Forms.Padding(3);
            this.prmTextBoxProviderDirectoryStateLicenseNumber.Size = new System.Drawing.Size(182, 22);
            this.prmTextBoxProviderDirectoryStateLicenseNumber.TabIndex = 10;
            this.prmTextBoxProviderDirectoryStateLicenseNumber.TextBoxChanged += new System.EventHandler(this.prmTextBoxProviderDirectoryStateLicenseNumber_TextBoxChanged);
            // 
            // prmTextBoxProviderDirectoryDEANumber
            // 
            this.prmTextBoxProviderDirectoryDEANumber.ColumnName = "DEANumber";
            this.prmTextBoxProviderDirectoryDEANumber.ControlContextKey = "DEANumber";
            this.prmTextBoxProviderDirectoryDEANumber.Location = new System.Drawing.Point(94, 50);
            this.prmTextBoxProviderDirectoryDEANumber.MaximumSize = new System.Drawing.Size(32000, 22);
            this.prmTextBoxProviderDirectoryDEANumber.MaxLength = 35;
            this.prmTextBoxProviderDirectoryDEANumber.Name = "prmTextBoxProviderDirectoryDEANumber";
            this.prmTextBoxProviderDirectoryDEANumber.Padding = new System.Windows.Forms.Padding(3);
            this.prmTextBoxProviderDirectoryDEANumber.Size = new System.Drawing.Size(182, 22);
            this.prmTextBoxProviderDirectoryDEANumber.TabIndex = 6;
            this.prmTextBoxProviderDirectoryDEANumber.TextBoxChanged += new System.EventHandler(this.prmTextBoxProviderDirectoryDEANumber_TextBoxChanged);
            // 
            // prmTextBoxProviderDirectoryNPI
            // 
            this.prmTextBoxProviderDirectoryNPI.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.prmTextBoxProviderDirectoryNPI.ColumnName = "NPI";
            this.prmTextBoxProviderDirectoryNPI.ControlContextKey = "NPI";
            this.prmTextBoxProviderDirectoryNPI.Location = new System.Drawing.Point(94, 23);
            this.prmTextBoxProviderDirectoryNPI.MaximumSize = new System.Drawing.Size(32000, 22);
            this.prmTextBoxProviderDirectoryNPI.MaxLength = 10;
            this.prmTextBoxProviderDirectoryNPI.Name = "prmTextBoxProviderDirectoryNPI";
            this.prmTextBoxProviderDirectoryNPI.Padding = new System.Windows.Forms.Padding(3);
            this.prmTextBoxProviderDirectoryNPI.Required = true;
            this.prmTextBoxProviderDirectoryNPI.Size = new System.Drawing.Size(182, 22);
            this.prmTextBoxProviderDirectoryNPI.TabIndex = 2;
            this.prmTextBoxProviderDirectoryNPI.ToolTipText = "NPI";
            this.prmTextBoxProviderDirectoryNPI.TextBoxChanged += new System.EventHandler(this.prmTextBoxProviderDirectoryNPI_TextBoxChanged);
            // 
            // prmTextBoxOrganizationId
            // 
            this.prmTextBoxOrganizationId.ColumnName = "OrganizationID";
            this.prmTextBoxOrganizationId.ControlContextKey = "OrganizationID";
            this.prmTextBoxOrganizationId.Label = this.prmLabelOrganizationId;
            this.prmTextBoxOrganizationId.Location = new System.Drawing.Point(102, 248);
            this.prmTextBoxOrganizationId.MaximumSize = new System.Drawing.Size(32000, 22);
            this.prmTextBoxOrganizationId.Name = "prmTextBoxOrganizationId";
            this.prmTextBoxOrganizationId.Padding = new System.Windows.Forms.Padding(3);
            this.prmTextBoxOrganizationId.ReadOnly = true;
            this.prmTextBoxOrganizationId.Size = new System.Drawing.Size(216, 22);
            this.prmTextBoxOrganizationId.TabIndex = 5;
            // 
            // prmLabelOrganizationId
            // 
            this.prmLabelOrganizationId.AutoSize = true;
            this.prmLabelOrganizationId.Location = new System.Drawing.Point(5, 251);
            this.prmLabelOrganizationId.Name = "prmLabelOrganizationId";
            this.prmLabelOrganizationId.Size = new System.Drawing.Size(85, 15);
            this.prmLabelOrganizationId.TabIndex = 7;
            this.prmLabelOrganizationId.Text = "OrganizationId";
            this.prmLabelOrganizationId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tabPageServices
            // 
            this.tabPageServices.BackColor = System.Drawing.Color.White;
            this.tabPageServices.Controls.Add(this.prmPanelEPCSGold);
            this.tabPageServices.Controls.Add(this.prmPanelEPCSLegacy);
            this.tabPageServices.Controls.Add(this.controlDirectAddressEdit);
            this.tabPageServices.Controls.Add(this.prmGroupBoxProviderDirectoryServiceLevel);
            this.tabPageServices.InactiveBackColor = System.Drawing.Color.Empty;
            this.tabPageServices.InactiveTextBackColor = System.Drawing.Color.Empty;
            this.tabPageServices.InactiveTextColor = System.Drawing.Color.Empty;
            this.tabPageServices.Location = new System.Drawing.Point(1, 24);
            this.tabPageServices.Name = "tabPageServices";
            this.tabPageServices.SelectBackColor = System.Drawing.Color.Empty;
            this.tabPageServices.Selected = false;
            this.tabPageServices.SelectTextBackColor = System.Drawing.Color.Empty;
            this.tabPageServices.SelectTextColor = System.Drawing.Color.Empty;
            this.tabPageServices.Size = new System.Drawing.Size(865, 496);
            this.tabPageServices.TabIndex = 6;
            this.tabPageServices.Title = "Services";
            this.tabPageServices.ToolTip = "Services";
            // 
            // prmButtonAddEPCSDevice
            // 
            this.prmButtonAddEPCSDevice.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.prmButtonAddEPCSDevice.Cursor = System.Windows.Forms.Cursors.Hand;
            this.prmButtonAddEPCSDevice.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.prmButtonAddEPCSDevice.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.prmButtonAddEPCSDevice.Image = null;
            this.prmButtonAddEPCSDevice.Location = new System.Drawing.Point(84, 71);
            this.prmButtonAddEPCSDevice.Name = "prmButtonAddEPCSDevice";
            this.prmButtonAddEPCSDevice.Size = new System.Drawing.Size(132, 27);
            this.prmButtonAddEPCSDevice.TabIndex = 75;
            this.prmButtonAddEPCSDevice.Text = "Add EPCS Devices";
            this.prmButtonAddEPCSDevice.UseVisualStyleBackColor = true;
            this.prmButtonAddEPCSDevice.Click += new System.EventHandler(this.prmButtonAddEPCSDevice_Click);
            // 
            // controlDirectAddressEdit
            // 
            this.controlDirectAddressEdit.BackColor = System.Drawing.Color.White;
            this.controlDirectAddressEdit.Location = new System.Drawing.Point(20, 348);
            this.controlDirectAddressEdit.Name = "controlDirectAddressEdit";
            this.controlDirectAddressEdit.Size = new System.Drawing.Size(660, 89);
            this.controlDirectAddressEdit.TabIndex = 20;
            // 
            // prmButtonEnableEPCS
            // 
            this.prmButtonEnableEPCS.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.prmButtonEnableEPCS.Cursor = System.Windows.Forms.Cursors.Hand;
            this.prmButtonEnableEPCS.Enabled = false;
            this.prmButtonEnableEPCS.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.prmButtonEnableEPCS.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.prmButtonEnableEPCS.Image = null;
            this.prmButtonEnableEPCS.Location = new System.Drawing.Point(84, 36);
            this.prmButtonEnableEPCS.Name = "prmButtonEnableEPCS";
            this.prmButtonEnableEPCS.Size = new System.Drawing.Size(132, 27);
            this.prmButtonEnableEPCS.TabIndex = 73;
            this.prmButtonEnableEPCS.Text = "Grant EPCS Rights";
            this.prmButtonEnableEPCS.UseVisualStyleBackColor = true;
            this.prmButtonEnableEPCS.Visible = false;
            this.prmButtonEnableEPCS.Click += new System.EventHandler(this.prmButtonEnableEPCS_Click);
            // 
            // prmButtonRevokeEPCS
            // 
            this.prmButtonRevokeEPCS.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.prmButtonRevokeEPCS.Cursor = System.Windows.Forms.Cursors.Hand;
            this.prmButtonRevokeEPCS.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.prmButtonRevokeEPCS.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.prmButtonRevokeEPCS.Image = null;
            this.prmButtonRevokeEPCS.Location = new System.Drawing.Point(84, 36);
            this.prmButtonRevokeEPCS.Name = "prmButtonRevokeEPCS";
            this.prmButtonRevokeEPCS.Size = new System.Drawing.Size(132, 27);
            this.prmButtonRevokeEPCS.TabIndex = 74;
            this.prmButtonRevokeEPCS.Text = "Revoke EPCS Rights";
            this.prmButtonRevokeEPCS.UseVisualStyleBackColor = true;
            this.prmButtonRevokeEPCS.Visible = false;
            this.prmButtonRevokeEPCS.Click += new System.EventHandler(this.prmButtonRevokeEPCS_Click);
            // 
            // prmGroupBoxProviderDirectoryServiceLevel
            // 
            this.prmGroupBoxProviderDirectoryServiceLevel.Controls.Add(this.prmCheckBoxDefaultLocationServiceLevel);
            this.prmGroupBoxProviderDirectoryServiceLevel.Controls.Add(this.prmCheckBoxProviderDirectoryInactive);
            this.prmGroupBoxProviderDirectoryServiceLevel.Controls.Add(this.prmCheckBoxProviderDirectoryDirectAddress);
            this.prmGroupBoxProviderDirectoryServiceLevel.Controls.Add(this.prmCheckBoxProviderDirectoryEPCS);
            this.prmGroupBoxProviderDirectoryServiceLevel.Controls.Add(this.prmCheckBoxProviderDirectoryEPA);
            this.prmGroupBoxProviderDirectoryServiceLevel.Controls.Add(this.prmCheckBoxProviderDirectorySPO);
            this.prmGroupBoxProviderDirectoryServiceLevel.Controls.Add(this.prmCheckBoxProviderDirectoryPatMedBenefitCheck);
            this.prmGroupBoxProviderDirectoryServiceLevel.Controls.Add(this.prmCheckBoxProviderDirectoryRxFill);
            this.prmGroupBoxProviderDirectoryServiceLevel.Controls.Add(this.prmCheckBoxProviderDirectoryCancelRx);
            this.prmGroupBoxProviderDirectoryServiceLevel.Controls.Add(this.prmCheckBoxProviderDirectoryChangeRx);
            this.prmGroupBoxProviderDirectoryServiceLevel.Controls.Add(this.prmCheckBoxProviderDirectoryRefillRx);
            this.prmGroupBoxProviderDirectoryServiceLevel.Controls.Add(this.prmCheckBoxProviderDirectoryNewRx);
            this.prmGroupBoxProviderDirectoryServiceLevel.Location = new System.Drawing.Point(20, 12);
            this.prmGroupBoxProviderDirectoryServiceLevel.Name = "prmGroupBoxProviderDirectoryServiceLevel";
            this.prmGroupBoxProviderDirectoryServiceLevel.Size = new System.Drawing.Size(224, 303);
            this.prmGroupBoxProviderDirectoryServiceLevel.TabIndex = 64;
            this.prmGroupBoxProviderDirectoryServiceLevel.TabStop = false;
            this.prmGroupBoxProviderDirectoryServiceLevel.Text = "Service Level";
            // 
            // prmCheckBoxDefaultLocationServiceLevel
            // 
            this.prmCheckBoxDefaultLocationServiceLevel.Actions = null;
            this.prmCheckBoxDefaultLocationServiceLevel.AutoSize = true;
            this.prmCheckBoxDefaultLocationServiceLevel.ColumnName = "IsDefaultLocationServiceLevel";
            this.prmCheckBoxDefaultLocationServiceLevel.ControlContextKey = "IsDefaultLocationServiceLevel";
            this.prmCheckBoxDefaultLocationServiceLevel.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.prmCheckBoxDefaultLocationServiceLevel.Location = new System.Drawing.Point(29, 254);
            this.prmCheckBoxDefaultLocationServiceLevel.Name = "prmCheckBoxDefaultLocationServiceLevel";
            this.prmCheckBoxDefaultLocationServiceLevel.Size = new System.Drawing.Size(113, 19);
            this.prmCheckBoxDefaultLocationServiceLevel.TabIndex = 8;
            this.prmCheckBoxDefaultLocationServiceLevel.Text = "Default Location";
            this.prmCheckBoxDefaultLocationServiceLevel.UseVisualStyleBackColor = true;
            // 
            // prmCheckBoxProviderDirectoryInactive
            // 
            this.prmCheckBoxProviderDirectoryInactive.Actions = null;
            this.prmCheckBoxProviderDirectoryInactive.AutoSize = true;
            this.prmCheckBoxProviderDirectoryInactive.ColumnName = "Inactive";
            this.prmCheckBoxProviderDirectoryInactive.ControlContextKey = "Inactive";
            this.prmCheckBoxProviderDirectoryInactive.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.prmCheckBoxProviderDirectoryInactive.Location = new System.Drawing.Point(9, 25);
            this.prmCheckBoxProviderDirectoryInactive.Name = "prmCheckBoxProviderDirectoryInactive";
            this.prmCheckBoxProviderDirectoryInactive.Size = new System.Drawing.Size(67, 19);
            this.prmCheckBoxProviderDirectoryInactive.TabIndex = 2;
            this.prmCheckBoxProviderDirectoryInactive.Text = "Inactive";
            this.prmCheckBoxProviderDirectoryInactive.UseVisualStyleBackColor = true;
            this.prmCheckBoxProviderDirectoryInactive.CheckedChanged += new System.EventHandler(this.prmCheckBoxProviderDirectoryInactive_CheckedChanged);
            // 
            // prmCheckBoxProviderDirectoryDirectAddress
            // 
            this.prmCheckBoxProviderDirectoryDirectAddress.Actions = null;
            this.prmCheckBoxProviderDirectoryDirectAddress.AutoSize = true;
            this.prmCheckBoxProviderDirectoryDirectAddress.ColumnName = "IsDirectMailEnabled";
            this.prmCheckBoxProviderDirectoryDirectAddress.ControlContextKey = "IsDirectMailEnabled";
            this.prmCheckBoxProviderDirectoryDirectAddress.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.prmCheckBoxProviderDirectoryDirectAddress.Location = new System.Drawing.Point(29, 233);
            this.prmCheckBoxProviderDirectoryDirectAddress.Name = "prmCheckBoxProviderDirectoryDirectAddress";
            this.prmCheckBoxProviderDirectoryDirectAddress.Size = new System.Drawing.Size(102, 19);
            this.prmCheckBoxProviderDirectoryDirectAddress.TabIndex = 7;
            this.prmCheckBoxProviderDirectoryDirectAddress.Text = "Direct Address";
            this.prmCheckBoxProviderDirectoryDirectAddress.UseVisualStyleBackColor = true;
            this.prmCheckBoxProviderDirectoryDirectAddress.CheckedChanged += new System.EventHandler(this.prmCheckBoxProviderDirectoryDirectAddress_CheckedChanged);
            // 
            // prmCheckBoxProviderDirectoryEPCS
            // 
            this.prmCheckBoxProviderDirectoryEPCS.Actions = null;
            this.prmCheckBoxProviderDirectoryEPCS.AutoSize = true;
            this.prmCheckBoxProviderDirectoryEPCS.ColumnName = "IsEPCSEnabled";
            this.prmCheckBoxProviderDirectoryEPCS.ControlContextKey = "IsEPCSEnabled";
            this.prmCheckBoxProviderDirectoryEPCS.Enabled = false;
            this.prmCheckBoxProviderDirectoryEPCS.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.prmCheckBoxProviderDirectoryEPCS.Location = new System.Drawing.Point(29, 132);
            this.prmCheckBoxProviderDirectoryEPCS.Name = "prmCheckBoxProviderDirectoryEPCS";
            this.prmCheckBoxProviderDirectoryEPCS.Size = new System.Drawing.Size(53, 19);
            this.prmCheckBoxProviderDirectoryEPCS.TabIndex = 3;
            this.prmCheckBoxProviderDirectoryEPCS.Text = "EPCS";
            this.prmCheckBoxProviderDirectoryEPCS.UseVisualStyleBackColor = true;
            this.prmCheckBoxProviderDirectoryEPCS.CheckedChanged += new System.EventHandler(this.prmCheckBoxProviderDirectoryEPCS_CheckedChanged);
            // 
            // prmCheckBoxProviderDirectoryEPA
            // 
            this.prmCheckBoxProviderDirectoryEPA.Actions = null;
            this.prmCheckBoxProviderDirectoryEPA.AutoSize = true;
            this.prmCheckBoxProviderDirectoryEPA.ColumnName = "IsEPAEnabled";
            this.prmCheckBoxProviderDirectoryEPA.ControlContextKey = "IsEPAEnabled";
            this.prmCheckBoxProviderDirectoryEPA.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.prmCheckBoxProviderDirectoryEPA.Location = new System.Drawing.Point(29, 152);
            this.prmCheckBoxProviderDirectoryEPA.Name = "prmCheckBoxProviderDirectoryEPA";
            this.prmCheckBoxProviderDirectoryEPA.Size = new System.Drawing.Size(46, 19);
            this.prmCheckBoxProviderDirectoryEPA.TabIndex = 4;
            this.prmCheckBoxProviderDirectoryEPA.Text = "ePA";
            this.prmCheckBoxProviderDirectoryEPA.UseVisualStyleBackColor = true;
            this.prmCheckBoxProviderDirectoryEPA.CheckedChanged += new System.EventHandler(this.prmCheckBoxProviderDirectoryEPA_CheckedChanged);
            // 
            // prmCheckBoxProviderDirectorySPO
            // 
            this.prmCheckBoxProviderDirectorySPO.Actions = null;
            this.prmCheckBoxProviderDirectorySPO.AutoSize = true;
            this.prmCheckBoxProviderDirectorySPO.ColumnName = "IsSPOEnabled";
            this.prmCheckBoxProviderDirectorySPO.ControlContextKey = "IsSPOEnabled";
            this.prmCheckBoxProviderDirectorySPO.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.prmCheckBoxProviderDirectorySPO.Location = new System.Drawing.Point(29, 172);
            this.prmCheckBoxProviderDirectorySPO.Name = "prmCheckBoxProviderDirectorySPO";
            this.prmCheckBoxProviderDirectorySPO.Size = new System.Drawing.Size(45, 19);
            this.prmCheckBoxProviderDirectorySPO.TabIndex = 11;
            this.prmCheckBoxProviderDirectorySPO.Text = "SPE";
            this.prmCheckBoxProviderDirectorySPO.UseVisualStyleBackColor = true;
            this.prmCheckBoxProviderDirectorySPO.CheckedChanged += new System.EventHandler(this.prmCheckBoxProviderDirectorySPO_CheckedChanged);
            // 
            // prmCheckBoxProviderDirectoryPatMedBenefitCheck
            // 
            this.prmCheckBoxProviderDirectoryPatMedBenefitCheck.Actions = null;
            this.prmCheckBoxProviderDirectoryPatMedBenefitCheck.AutoSize = true;
            this.prmCheckBoxProviderDirectoryPatMedBenefitCheck.ColumnName = "IsPatMedBenefitCheckEnabled";
            this.prmCheckBoxProviderDirectoryPatMedBenefitCheck.ControlContextKey = "IsPatMedBenefitCheckEnabled";
            this.prmCheckBoxProviderDirectoryPatMedBenefitCheck.Enabled = false;
            this.prmCheckBoxProviderDirectoryPatMedBenefitCheck.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.prmCheckBoxProviderDirectoryPatMedBenefitCheck.Location = new System.Drawing.Point(29, 193);
            this.prmCheckBoxProviderDirectoryPatMedBenefitCheck.Name = "prmCheckBoxProviderDirectoryPatMedBenefitCheck";
            this.prmCheckBoxProviderDirectoryPatMedBenefitCheck.Size = new System.Drawing.Size(137, 19);
            this.prmCheckBoxProviderDirectoryPatMedBenefitCheck.TabIndex = 5;
            this.prmCheckBoxProviderDirectoryPatMedBenefitCheck.Text = "PatMedBenefitCheck";
            this.prmCheckBoxProviderDirectoryPatMedBenefitCheck.UseVisualStyleBackColor = true;
            this.prmCheckBoxProviderDirectoryPatMedBenefitCheck.CheckedChanged += new System.EventHandler(this.prmCheckBoxProviderDirectoryPatMedBenefitCheck_CheckedChanged);
            // 
            // prmCheckBoxProviderDirectoryRxFill
            // 
            this.prmCheckBoxProviderDirectoryRxFill.Actions = null;
            this.prmCheckBoxProviderDirectoryRxFill.AutoSize = true;
            this.prmCheckBoxProviderDirectoryRxFill.ColumnName = "IsRxFillEnabled";
            this.prmCheckBoxProviderDirectoryRxFill.ControlContextKey = "IsRxFillEnabled";
            this.prmCheckBoxProviderDirectoryRxFill.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.prmCheckBoxProviderDirectoryRxFill.Location = new System.Drawing.Point(29, 213);
            this.prmCheckBoxProviderDirectoryRxFill.Name = "prmCheckBoxProviderDirectoryRxFill";
            this.prmCheckBoxProviderDirectoryRxFill.Size = new System.Drawing.Size(56, 19);
            this.prmCheckBoxProviderDirectoryRxFill.TabIndex = 10;
            this.prmCheckBoxProviderDirectoryRxFill.Text = "Rx Fill";
            this.prmCheckBoxProviderDirectoryRxFill.UseVisualStyleBackColor = true;
            this.prmCheckBoxProviderDirectoryRxFill.CheckedChanged += new System.EventHandler(this.prmCheckBoxProviderDirectoryRxFill_CheckedChanged);
            // 
            // prmCheckBoxProviderDirectoryCancelRx
            // 
            this.prmCheckBoxProviderDirectoryCancelRx.Actions = null;
            this.prmCheckBoxProviderDirectoryCancelRx.AutoSize = true;
            this.prmCheckBoxProviderDirectoryCancelRx.ColumnName = "IsCancelRxEnabled";
            this.prmCheckBoxProviderDirectoryCancelRx.ControlContextKey = "IsCancelRxEnabled";
            this.prmCheckBoxProviderDirectoryCancelRx.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.prmCheckBoxProviderDirectoryCancelRx.Location = new System.Drawing.Point(29, 111);
            this.prmCheckBoxProviderDirectoryCancelRx.Name = "prmCheckBoxProviderDirectoryCancelRx";
            this.prmCheckBoxProviderDirectoryCancelRx.Size = new System.Drawing.Size(77, 19);
            this.prmCheckBoxProviderDirectoryCancelRx.TabIndex = 10;
            this.prmCheckBoxProviderDirectoryCancelRx.Text = "Cancel Rx";
            this.prmCheckBoxProviderDirectoryCancelRx.UseVisualStyleBackColor = true;
            this.prmCheckBoxProviderDirectoryCancelRx.CheckedChanged += new System.EventHandler(this.prmCheckBoxProviderDirectoryCancelRx_CheckedChanged);
            // 
            // prmCheckBoxProviderDirectoryChangeRx
            // 
            this.prmCheckBoxProviderDirectoryChangeRx.Actions = null;
            this.prmCheckBoxProviderDirectoryChangeRx.AutoSize = true;
            this.prmCheckBoxProviderDirectoryChangeRx.ColumnName = "IsChangeRxEnabled";
            this.prmCheckBoxProviderDirectoryChangeRx.ControlContextKey = "IsChangeRxEnabled";
            this.prmCheckBoxProviderDirectoryChangeRx.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.prmCheckBoxProviderDirectoryChangeRx.Location = new System.Drawing.Point(29, 91);
            this.prmCheckBoxProviderDirectoryChangeRx.Name = "prmCheckBoxProviderDirectoryChangeRx";
            this.prmCheckBoxProviderDirectoryChangeRx.Size = new System.Drawing.Size(82, 19);
            this.prmCheckBoxProviderDirectoryChangeRx.TabIndex = 9;
            this.prmCheckBoxProviderDirectoryChangeRx.Text = "Change Rx";
            this.prmCheckBoxProviderDirectoryChangeRx.UseVisualStyleBackColor = true;
            this.prmCheckBoxProviderDirectoryChangeRx.CheckedChanged += new System.EventHandler(this.prmCheckBoxProviderDirectoryChangeRx_CheckedChanged);
            // 
            // prmCheckBoxProviderDirectoryRefillRx
            // 
            this.prmCheckBoxProviderDirectoryRefillRx.Actions = null;
            this.prmCheckBoxProviderDirectoryRefillRx.AutoSize = true;
            this.prmCheckBoxProviderDirectoryRefillRx.ColumnName = "IsRefillRxEnabled";
            this.prmCheckBoxProviderDirectoryRefillRx.ControlContextKey = "IsRefillRxEnabled";
            this.prmCheckBoxProviderDirectoryRefillRx.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.prmCheckBoxProviderDirectoryRefillRx.Location = new System.Drawing.Point(29, 71);
            this.prmCheckBoxProviderDirectoryRefillRx.Name = "prmCheckBoxProviderDirectoryRefillRx";
            this.prmCheckBoxProviderDirectoryRefillRx.Size = new System.Drawing.Size(67, 19);
            this.prmCheckBoxProviderDirectoryRefillRx.TabIndex = 2;
            this.prmCheckBoxProviderDirectoryRefillRx.Text = "Refill Rx";
            this.prmCheckBoxProviderDirectoryRefillRx.UseVisualStyleBackColor = true;
            this.prmCheckBoxProviderDirectoryRefillRx.CheckedChanged += new System.EventHandler(this.prmCheckBoxProviderDirectoryRefillRx_CheckedChanged);
            // 
            // prmCheckBoxProviderDirectoryNewRx
            // 
            this.prmCheckBoxProviderDirectoryNewRx.Actions = null;
            this.prmCheckBoxProviderDirectoryNewRx.AutoSize = true;
            this.prmCheckBoxProviderDirectoryNewRx.ColumnName = "IsNewRxEnabled";
            this.prmCheckBoxProviderDirectoryNewRx.ControlContextKey = "IsNewRxEnabled";
            this.prmCheckBoxProviderDirectoryNewRx.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.prmCheckBoxProviderDirectoryNewRx.Location = new System.Drawing.Point(29, 50);
            this.prmCheckBoxProviderDirectoryNewRx.Name = "prmCheckBoxProviderDirectoryNewRx";
            this.prmCheckBoxProviderDirectoryNewRx.Size = new System.Drawing.Size(65, 19);
            this.prmCheckBoxProviderDirectoryNewRx.TabIndex = 1;
            this.prmCheckBoxProviderDirectoryNewRx.Text = "New Rx";
            this.prmCheckBoxProviderDirectoryNewRx.UseVisualStyleBackColor = true;
            this.prmCheckBoxProviderDirectoryNewRx.CheckedChanged += new System.EventHandler(this.prmCheckBoxProviderDirectoryNewRx_CheckedChanged);
            // 
            // tabPageClinicalDelegateSecurity
            // 
            this.tabPageClinicalDelegateSecurity.Controls.Add(this.buttonCopyClinicalDelegateSecurity);
            this.tabPageClinicalDelegateSecurity.Controls.Add(this.spreadClinicalDelegateSecurityList);
            this.tabPageClinicalDelegateSecurity.Controls.Add(this.clinicalDelegateSecuritySpread);
            this.tabPageClinicalDelegateSecurity.InactiveBackColor = System.Drawing.Color.Empty;
            this.tabPageClinicalDelegateSecurity.InactiveTextBackColor = System.Drawing.Color.Empty;
            this.tabPageClinicalDelegateSecurity.InactiveTextColor = System.Drawing.Color.Empty;
            this.tabPageClinicalDelegateSecurity.Location = new System.Drawing.Point(1, 24);
            this.tabPageClinicalDelegateSecurity.Name = "tabPageClinicalDelegateSecurity";
            this.tabPageClinicalDelegateSecurity.SelectBackColor = System.Drawing.Color.Empty;
            this.tabPageClinicalDelegateSecurity.Selected = false;
            this.tabPageClinicalDelegateSecurity.SelectTextBackColor = System.Drawing.Color.Empty;
            this.tabPageClinicalDelegateSecurity.SelectTextColor = System.Drawing.Color.Empty;
            this.tabPageClinicalDelegateSecurity.Size = new System.Drawing.Size(865, 496);
            this.tabPageClinicalDelegateSecurity.TabIndex = 7;
            this.tabPageClinicalDelegateSecurity.Title = "Clinical Delegate Security";
            this.tabPageClinicalDelegateSecurity.ToolTip = "Clinical Delegate Security";
            // 
            // buttonCopyClinicalDelegateSecurity
            // 
            this.buttonCopyClinicalDelegateSecurity.AutoSize = true;
            this.buttonCopyClinicalDelegateSecurity.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonCopyClinicalDelegateSecurity.Enabled = false;
            this.buttonCopyClinicalDelegateSecurity.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonCopyClinicalDelegateSecurity.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCopyClinicalDelegateSecurity.Image = null;
            this.buttonCopyClinicalDelegateSecurity.Location = new System.Drawing.Point(16, 141);
            this.buttonCopyClinicalDelegateSecurity.Name = "buttonCopyClinicalDelegateSecurity";
            this.buttonCopyClinicalDelegateSecurity.Size = new System.Drawing.Size(231, 27);
            this.buttonCopyClinicalDelegateSecurity.TabIndex = 19;
            this.buttonCopyClinicalDelegateSecurity.Text = "Set Same Security for like items";
            this.buttonCopyClinicalDelegateSecurity.Visible = false;
            // 
            // spreadClinicalDelegateSecurityList
            // 
            this.spreadClinicalDelegateSecurityList.AccessibleDescription = "";
            this.spreadClinicalDelegateSecurityList.AutoUseParentDataObject = false;
            this.spreadClinicalDelegateSecurityList.BackColor = System.Drawing.Color.White;
            this.spreadClinicalDelegateSecurityList.ColumnDefinitionName = "securitysecuritygroup";
            this.spreadClinicalDelegateSecurityList.Dock = System.Windows.Forms.DockStyle.Top;
            this.spreadClinicalDelegateSecurityList.EditModePermanent = false;
            this.spreadClinicalDelegateSecurityList.Location = new System.Drawing.Point(0, 0);
            this.spreadClinicalDelegateSecurityList.Margin = new System.Windows.Forms.Padding(5);
            this.spreadClinicalDelegateSecurityList.Name = "spreadClinicalDelegateSecurityList";
            this.spreadClinicalDelegateSecurityList.RowCount = 10;
            this.spreadClinicalDelegateSecurityList.SaveWhenModified = true;
            this.spreadClinicalDelegateSecurityList.Size = new System.Drawing.Size(865, 133);
            this.spreadClinicalDelegateSecurityList.TabIndex = 18;
            this.spreadClinicalDelegateSecurityList.TextTipPolicy = FarPoint.Win.Spread.TextTipPolicy.Floating;
            this.spreadClinicalDelegateSecurityList.CellClick += new FarPoint.Win.Spread.CellClickEventHandler(this.spreadClinicalDelegateSecurityList_CellClick);
            // 
            // clinicalDelegateSecuritySpread
            // 
            this.clinicalDelegateSecuritySpread.AutoScroll = true;
            this.clinicalDelegateSecuritySpread.BackColor = System.Drawing.Color.White;
            this.clinicalDelegateSecuritySpread.DisplayOrderColumnName = null;
            this.clinicalDelegateSecuritySpread.EnableDelete = true;
            this.clinicalDelegateSecuritySpread.EnableNew = true;
            this.clinicalDelegateSecuritySpread.EntityObjectType = typeof(cyviRix.Prm.BusinessObject.SecurityUserGroup);
            this.clinicalDelegateSecuritySpread.IncludeHeader = true;
            this.clinicalDelegateSecuritySpread.Location = new System.Drawing.Point(16, 173);
            this.clinicalDelegateSecuritySpread.Name = "clinicalDelegateSecuritySpread";
            this.clinicalDelegateSecuritySpread.RelationColumnName = null;
            this.clinicalDelegateSecuritySpread.Size = new System.Drawing.Size(781, 313);
            this.clinicalDelegateSecuritySpread.TabIndex = 20;
            this.clinicalDelegateSecuritySpread.UserControlFQN = "cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.SecurityControl";
            this.clinicalDelegateSecuritySpread.UserControlType = typeof(SecurityControl);
            this.clinicalDelegateSecuritySpread.VaryRowBackgroundColorEvenRows = System.Drawing.SystemColors.InactiveCaption;
            this.clinicalDelegateSecuritySpread.VaryRowBackgroundColorOddRows = System.Drawing.SystemColors.Control;
            // 
            // prmButtonAddDEAEPCSGold
            // 
            this.prmButtonAddDEAEPCSGold.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.prmButtonAddDEAEPCSGold.Cursor = System.Windows.Forms.Cursors.Hand;
            this.prmButtonAddDEAEPCSGold.Enabled = false;
            this.prmButtonAddDEAEPCSGold.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.prmButtonAddDEAEPCSGold.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.prmButtonAddDEAEPCSGold.Image = null;
            this.prmButtonAddDEAEPCSGold.Location = new System.Drawing.Point(84, 40);
            this.prmButtonAddDEAEPCSGold.Name = "prmButtonAddDEAEPCSGold";
            this.prmButtonAddDEAEPCSGold.Size = new System.Drawing.Size(123, 27);
            this.prmButtonAddDEAEPCSGold.TabIndex = 79;
            this.prmButtonAddDEAEPCSGold.Text = "Add DEA";
            this.prmButtonAddDEAEPCSGold.UseVisualStyleBackColor = true;
            this.prmButtonAddDEAEPCSGold.Visible = false;
            this.prmButtonAddDEAEPCSGold.Click += new System.EventHandler(this.prmButtonAddDEAEPCSGold_Click);
            // 
            // prmButtonLogicalAccessControlEPCSGold
            // 
            this.prmButtonLogicalAccessControlEPCSGold.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.prmButtonLogicalAccessControlEPCSGold.Cursor = System.Windows.Forms.Cursors.Hand;
            this.prmButtonLogicalAccessControlEPCSGold.Enabled = false;
            this.prmButtonLogicalAccessControlEPCSGold.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.prmButtonLogicalAccessControlEPCSGold.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.prmButtonLogicalAccessControlEPCSGold.Image = null;
            this.prmButtonLogicalAccessControlEPCSGold.Location = new System.Drawing.Point(65, 31);
            this.prmButtonLogicalAccessControlEPCSGold.Name = "prmButtonLogicalAccessControlEPCSGold";
            this.prmButtonLogicalAccessControlEPCSGold.Size = new System.Drawing.Size(142, 27);
            this.prmButtonLogicalAccessControlEPCSGold.TabIndex = 78;
            this.prmButtonLogicalAccessControlEPCSGold.Text = "Logical Access Control";
            this.prmButtonLogicalAccessControlEPCSGold.UseVisualStyleBackColor = true;
            this.prmButtonLogicalAccessControlEPCSGold.Visible = false;
            this.prmButtonLogicalAccessControlEPCSGold.Click += new System.EventHandler(this.prmButtonLogicalAccessControlEPCSGold_Click);
            // 
            // prmButtonPOBLoginEPCSGold
            // 
            this.prmButtonPOBLoginEPCSGold.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.prmButtonPOBLoginEPCSGold.Cursor = System.Windows.Forms.Cursors.Hand;
            this.prmButtonPOBLoginEPCSGold.Enabled = false;
            this.prmButtonPOBLoginEPCSGold.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.prmButtonPOBLoginEPCSGold.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.prmButtonPOBLoginEPCSGold.Image = null;
            this.prmButtonPOBLoginEPCSGold.Location = new System.Drawing.Point(65, 31);
            this.prmButtonPOBLoginEPCSGold.Name = "prmButtonPOBLoginEPCSGold";
            this.prmButtonPOBLoginEPCSGold.Size = new System.Drawing.Size(142, 27);
            this.prmButtonPOBLoginEPCSGold.TabIndex = 78;
            this.prmButtonPOBLoginEPCSGold.Text = "Prescriber Onboarding";
            this.prmButtonPOBLoginEPCSGold.UseVisualStyleBackColor = true;
            this.prmButtonPOBLoginEPCSGold.Visible = false;
            this.prmButtonPOBLoginEPCSGold.Click += new System.EventHandler(this.prmButtonPOBLoginEPCSGold_Click);
            // 
            // prmPanelEPCSLegacy
            // 
            this.prmPanelEPCSLegacy.ActionStateData = null;
            this.prmPanelEPCSLegacy.ActionStates = null;
            this.prmPanelEPCSLegacy.Controls.Add(this.prmLabelEPCSLegacy);
            this.prmPanelEPCSLegacy.Controls.Add(this.prmButtonEnableEPCS);
            this.prmPanelEPCSLegacy.Controls.Add(this.prmButtonAddEPCSDevice);
            this.prmPanelEPCSLegacy.Controls.Add(this.prmButtonRevokeEPCS);
            this.prmPanelEPCSLegacy.Location = new System.Drawing.Point(446, 178);
            this.prmPanelEPCSLegacy.Name = "prmPanelEPCSLegacy";
            this.prmPanelEPCSLegacy.Size = new System.Drawing.Size(234, 142);
            this.prmPanelEPCSLegacy.TabIndex = 76;
            this.prmPanelEPCSLegacy.Visible = false;
            // 
            // prmLabelEPCSLegacy
            // 
            this.prmLabelEPCSLegacy.ActionStateData = null;
            this.prmLabelEPCSLegacy.ActionStates = null;
            this.prmLabelEPCSLegacy.AutoSize = true;
            this.prmLabelEPCSLegacy.Location = new System.Drawing.Point(4, 4);
            this.prmLabelEPCSLegacy.Name = "prmLabelEPCSLegacy";
            this.prmLabelEPCSLegacy.Size = new System.Drawing.Size(74, 15);
            this.prmLabelEPCSLegacy.TabIndex = 76;
            this.prmLabelEPCSLegacy.Text = "Legacy EPCS";
            this.prmLabelEPCSLegacy.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.prmLabelEPCSLegacy.Visible = false;
            // 
            // prmButtonInviteEPCSGold
            // 
            this.prmButtonInviteEPCSGold.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.prmButtonInviteEPCSGold.Cursor = System.Windows.Forms.Cursors.Hand;
            this.prmButtonInviteEPCSGold.Enabled = false;
            this.prmButtonInviteEPCSGold.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.prmButtonInviteEPCSGold.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.prmButtonInviteEPCSGold.Image = null;
            this.prmButtonInviteEPCSGold.Location = new System.Drawing.Point(84, 31);
            this.prmButtonInviteEPCSGold.Name = "prmButtonInviteEPCSGold";
            this.prmButtonInviteEPCSGold.Size = new System.Drawing.Size(123, 27);
            this.prmButtonInviteEPCSGold.TabIndex = 77;
            this.prmButtonInviteEPCSGold.Text = "Invite";
            this.prmButtonInviteEPCSGold.UseVisualStyleBackColor = true;
            this.prmButtonInviteEPCSGold.Visible = false;
            this.prmButtonInviteEPCSGold.Click += new System.EventHandler(this.prmButtonInviteEPCSGold_Click);
            // 
            // prmPanelEPCSGold
            // 
            this.prmPanelEPCSGold.ActionStateData = null;
            this.prmPanelEPCSGold.ActionStates = null;
            this.prmPanelEPCSGold.Controls.Add(this.prmButtonAddDEAEPCSGold);
            this.prmPanelEPCSGold.Controls.Add(this.prmButtonPOBLoginEPCSGold);
            this.prmPanelEPCSGold.Controls.Add(this.prmButtonLogicalAccessControlEPCSGold);
            this.prmPanelEPCSGold.Controls.Add(this.prmLabelEPCSGold);
            this.prmPanelEPCSGold.Controls.Add(this.prmButtonInviteEPCSGold);
            this.prmPanelEPCSGold.Location = new System.Drawing.Point(446, 12);
            this.prmPanelEPCSGold.Name = "prmPanelEPCSGold";
            this.prmPanelEPCSGold.Size = new System.Drawing.Size(234, 132);
            this.prmPanelEPCSGold.TabIndex = 78;
            this.prmPanelEPCSGold.Visible = false;
            // 
            // prmLabelEPCSGold
            // 
            this.prmLabelEPCSGold.ActionStateData = null;
            this.prmLabelEPCSGold.ActionStates = null;
            this.prmLabelEPCSGold.AutoSize = true;
            this.prmLabelEPCSGold.Location = new System.Drawing.Point(4, 8);
            this.prmLabelEPCSGold.Name = "prmLabelEPCSGold";
            this.prmLabelEPCSGold.Size = new System.Drawing.Size(62, 15);
            this.prmLabelEPCSGold.TabIndex = 77;
            this.prmLabelEPCSGold.Text = "EPCS Gold";
            this.prmLabelEPCSGold.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.prmLabelEPCSGold.Visible = false;
            // 
            // controlPhoneMain
            // 
            this.controlPhoneMain.BackColor = System.Drawing.Color.White;
            this.controlPhoneMain.ColumnName = "Phone1";
            this.controlPhoneMain.ControlContextKey = "Phone1";
            this.controlPhoneMain.Label = this.prmLabelMainPhone;
            this.controlPhoneMain.Location = new System.Drawing.Point(100, 43);
            this.controlPhoneMain.Name = "controlPhoneMain";
            this.controlPhoneMain.NeverShowInkButton = false;
            this.controlPhoneMain.RequireBothPhoneTextAndType = true;
            this.controlPhoneMain.Required = true;
            this.controlPhoneMain.RequiredLabel = "Phone 1";
            this.controlPhoneMain.Size = new System.Drawing.Size(226, 23);
            this.controlPhoneMain.TabIndex = 3;
            // 
            // ControlSurescriptsProviderEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.Controls.Add(this.prmTabControl1);
            this.Name = "ControlSurescriptsProviderEdit";
            this.Size = new System.Drawing.Size(867, 521);
            ((System.ComponentModel.ISupportInitialize)(this.prmTabControl1)).EndInit();
            this.prmTabControl1.ResumeLayout(false);
            this.tabPageGeneral.ResumeLayout(false);
            this.prmGroupBoxIdentification.ResumeLayout(false);
            this.prmGroupBoxIdentification.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlProviderDirectorySpecialtyCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxProviderDirectoryPrefix)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxProviderDirectoryFirstName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxProviderDirectoryMiddleName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxProviderDirectorySuffix)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxProviderDirectoryLastName)).EndInit();
            this.prmGroupBoxProviderDirectorySpecialtyID.ResumeLayout(false);
            this.prmGroupBoxProviderDirectorySpecialtyID.PerformLayout();
            this.groupBoxContact.ResumeLayout(false);
            this.groupBoxContact.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEmail1)).EndInit();
            this.tabPageIdentifiers.ResumeLayout(false);
            this.tabPageIdentifiers.PerformLayout();
            this.prmGroupBoxProviderDirectoryIdentifiers.ResumeLayout(false);
            this.prmGroupBoxProviderDirectoryIdentifiers.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxProviderDirectoryREMSHealthcareProviderEnrollmentID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxProviderDirectoryMutuallyDefined)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxProviderDirectoryHIN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxProviderDirectoryStateControlSubstanceNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxProviderDirectoryData2000WaiverID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxProviderDirectorySocialSecurity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxProviderDirectoryMedicaidNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxProviderDirectoryMedicareNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxProviderDirectoryUPIN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxProviderDirectoryCertificateToPrescribe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxProviderDirectoryStateLicenseNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxProviderDirectoryDEANumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxProviderDirectoryNPI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxOrganizationId)).EndInit();
            this.tabPageServices.ResumeLayout(false);
            this.prmGroupBoxProviderDirectoryServiceLevel.ResumeLayout(false);
            this.prmGroupBoxProviderDirectoryServiceLevel.PerformLayout();
            this.tabPageClinicalDelegateSecurity.ResumeLayout(false);
            this.tabPageClinicalDelegateSecurity.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spreadClinicalDelegateSecurityList)).EndInit();
            this.prmPanelEPCSLegacy.ResumeLayout(false);
            this.prmPanelEPCSLegacy.PerformLayout();
            this.prmPanelEPCSGold.ResumeLayout(false);
            this.prmPanelEPCSGold.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
