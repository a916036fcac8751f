/*
 * Drives the account edit screen. LoadData binds the account, fills the period spread, and for
 * each period creates one insurance panel and one insurance-order panel, both named by the period
 * Uid. Clicking a spread row brings that period's two panels to the front. Period dialogs edit a
 * child object context, and syncAccountPeriods copies dates and account type back into the
 * account's own periods. Insurance add, move and remove handlers change DisplayOrder in the data
 * object's context, record the affected periods in accountPeriodInsuranceOrderChanged and rebuild
 * the panels. SaveData writes portal link changes, runs its checks in a fixed order, recomputes
 * financials for affected superbills, shifts reordered DisplayOrders and queues an audit command.
 */
using System;
 using System.Collections.Generic;
 using System.Drawing;
 using System.Windows.Forms;
 using FarPoint.Win.Spread;
 using FarPoint.Win.Spread.CellType;
 using cyviRix.Framework.Exceptions;
 using cyviRix.Framework.Reporting;
 using cyviRix.Prm.BusinessObject;
 using cyviRix.Prm.BusinessObject.Interfaces;
 using cyviRix.Prm.Client.Data;
 using cyviRix.Prm.Client.Interfaces;
 using cyviRix.Prm.Client.UI.Account;
 using cyviRix.Prm.Client.UI.BaseControls;
 using cyviRix.Prm.Client.UI.Mobile.RoutingClasses.Identity;
 using cyviRix.Prm.Client.UI.PrmGeneralControls;
 using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit;
 using cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.eRx;
 using cyviRix.Prm.Client.UI.PrmGeneralControls.Filters;
 using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc;
 using cyviRix.Prm.Client.UI.PrmGeneralForms.Edit;
 using cyviRix.Prm.Client.UtilityLibrary;
 using Neo.Core;
 using Neo.Framework;
 using Neo.Database;
 using cyviRix.Framework.Xml;

namespace cyviRix.Prm.Client.UI
{
    /// <summary>
    /// The account edit screen covers the responsible party and portal access, dated periods with
    /// ordered insurances, Rx benefits and linked superbills. Saving validates these and recomputes
    /// affected bills.
    /// </summary>
    public class ControlAccount : PrmDOUserControl, IControlConfiguration
    {
        /// <summary>
        /// Built in PrmDOForm_CreateMenuStrips, not in InitializeComponent. It holds the File and
        /// View items and is placed on the parent form's top tool strip panel.
        /// </summary>
        protected PrmMenuStrip mainMenu;
        protected PrmToolStripMenuItem menuFile;
        protected PrmToolStripMenuItem menuExit;
        protected PrmToolStripMenuItem menuView;
        protected PrmToolStripMenuItem menuShowGraphic;
        /// <summary>
        /// Created in PrmDOForm_CreateToolStrips, not in InitializeComponent. LoadData, the
        /// responsible party handler, the menu handlers and the configuration methods all call into
        /// it, so they expect the form to have raised CreateToolStrips first.
        /// </summary>
        protected ControlSelectGraphicNote controlSelectGraphicNote;
        /// <summary>
        /// Set by the account constructor, or taken from the form's data object in OnLoad. LoadData
        /// may replace it with a new person account, so other members always read it through this
        /// field.
        /// </summary>
        protected BusinessObject.Account _account;
        /// <summary>
        /// Set in LoadData. It is true when the patient has at least one PatienteRxEligibility row,
        /// and only then is the finder's check icon configured.
        /// </summary>
        private bool _hasEligibilityData;
        /// <summary>
        /// Read in LoadData from the practicesettings/UseFormulary element, defaulting to false.
        /// False hides the formulary group box.
        /// </summary>
        private bool _useFormulary;

        /// <summary>
        /// Hidden column that holds each row's period Guid. Handlers read it to find the period.
        /// </summary>
        private const int ACCOUNT_PERIOD_UID_COLUMN = 0;

        /// <summary>
        /// Columns 1 and 2 hold display text, not dates. Each is either a short date string or
        /// "Past" or "None" for a null value, and the cell click handler reads that text back.
        /// </summary>
        private const int ACCOUNT_PERIOD_EFFECTIVE_DATE_COLUMN = 1;

        private const int ACCOUNT_PERIOD_EXPIRATION_DATE_COLUMN = 2;

        /// <summary>
        /// Columns 3 to 6 show the related object's Name, or an empty string when its Uid is empty.
        /// </summary>
        private const int ACCOUNT_PERIOD_ACCOUNT_TYPE_COLUMN = 3;

        private const int ACCOUNT_PERIOD_FUND_TYPE_COLUMN = 4;

        private const int ACCOUNT_PERIOD_ELIGIBILITY_FUND_COLUMN = 5;

        private const int ACCOUNT_PERIOD_REGION_COLUMN = 6;

        /// <summary>
        /// Present only when the GARVIVEX license adds the eighth column.
        /// </summary>
        private const int ACCOUNT_PERIOD_PAYERPLANSET_COLUMN = 7;

        /// <summary>
        /// Left offset of each period's insurance panel inside the insurance group box.
        /// createAccountInsurancePanel also uses it as the left offset of every insurance panel and
        /// as the top offset of the first one.
        /// </summary>
        private const int ACCOUNT_INSURANCE_START_LOCATION_X = 4;

        /// <summary>
        /// Top offset of each period's insurance panel, which leaves room for the title label,
        /// superbill link and buttons above it. It is also subtracted when the panel height is
        /// computed.
        /// </summary>
        private const int ACCOUNT_INSURANCE_START_LOCATION_Y = 44;

        
        private System.ComponentModel.IContainer components;

        protected PrmGroupBox _groupBoxResponsibleParty;
        protected FindTextControl _findAccountResponsibleParty;
        protected PrmLabel _labelRelationshipToInsured;
        protected PrmLabel _labelResponsibleParty;
        protected FindTextControl _findTextRelationshipToResponsibleParty;
        
        protected PrmPanel panelIns;
        protected PrmGroupBox _groupBoxAccountPeriod;
        protected PrmButton _buttonModifyAccountPeriod;
        protected PrmSpread _spreadAccountPeriod;
        protected SheetView _spreadSheetAccountPeriod;
        protected PrmButton _buttonRemoveAccountPeriod;
        protected PrmButton _buttonAddAccountPeriod;
        protected PrmLabel labelExternalID;
        protected PrmTextBox textBoxExternalID;
        protected PrmTextBox _textBoxName;
        protected PrmLabel _labelName;
        protected PrmCheckBox _checkBoxMainAccount;
        protected PrmGroupBox prmGroupBoxFormulary;

        protected PrmGroupBox _groupBoxAccountInsurance;
        protected PrmButton _buttonAddInsurance;
        protected PrmLabel _labelAccountInsuranceTitle;
        protected PrmCheckBox _checkBoxResponsiblePartyWebAccess;
        protected PrmButton buttonWeb;
        protected PrmLabel lblCoverageType;
        protected FindTextControl findTextCoverageType;
        private PrmButton prmButtonFormularyEligibilty;
        private FindTextControl findTextControlEligibilityCoverage;
        private PrmPanel prmPanel1;
        private PrmControlWarning prmControlWarning1;
        protected PrmPanel prmPanelInsuranceOrder;
        private PrmButton prmButtonEligibility;
        private PrmLinkLabel _lblSuperbills;
        /// <summary>
        /// Set in LoadData when the current user has a nonzero license count for CHCMODULE. When
        /// true, the spread gets the payer plan set column and SaveData checks the payor plan set
        /// on today's period.
        /// </summary>
        protected bool isGARVIVEX = false;
        protected PrmCheckBox _checkBoxIgnorePatientAge;
        protected PrmButton buttonIdentity;
        private PrmLabel prmLabel1;

        /// <summary>
        /// Updated on every cell click on a period row, real or simulated by
        /// loadAccountPeriodSpread. The Eligibility button opens the dialog for this period.
        /// </summary>
        private Guid _selectedAccountPeriodGuid = Guid.Empty;
        /// <summary>
        /// Period Uids whose insurance order changed, renumbered in SaveData.
        /// </summary>
        protected List<Guid> accountPeriodInsuranceOrderChanged = new List<Guid>();
        /// <summary>
        /// The person or corporation Guid of the responsible party as last applied to subscribers.
        /// </summary>
        protected Guid responsiblePartyUid = Guid.Empty;
        private delegate void SetEligibilityResultsCallback(string text);
        private delegate void SetEligibilityLastCheckedDateCallback(string text);
        private delegate void SetEligibilityStatusCallback(string text, bool bAppend);
        /// <summary>
        /// Carries an object context, a caller object and a message ID through three settable
        /// properties.
        /// </summary>
        internal class EligibilityThrdData
        {
            private ObjectContext _objContext;
            private object _callerObj;
            private string _messageID;
            public EligibilityThrdData()
            {
            
            }

            public ObjectContext ObjContext { get { return _objContext; } set { _objContext = value; } }
            public string MessageID { get { return _messageID; } set { _messageID = value; } }
            public object CallerObj { get { return _callerObj; } set { _callerObj = value; } }
        }
        /// <summary>
        /// Filled only by the account constructor. setSuperbillsLink restores this color whenever
        /// no financial changes are pending.
        /// </summary>
        private Color? _superbillLinkLabelDefaultColor = null;

        /// <summary>
        /// Superbill Uids linked to the period last shown. setSuperbillsLink replaces the list on
        /// every period refresh, and the link click opens these superbills.
        /// </summary>
        private List<Guid> _superbillUids = new List<Guid>();

        /// <summary>
        /// Created by CreateEnrollmentToolbar and replaced when an insurance control reports an
        /// enrollment clearinghouse. It is disposed in Dispose.
        /// </summary>
        protected EnrollmentToolStrip _enrollmentToolStrip;

        /// <summary>
        /// Leaves _account null. OnLoad then takes the account from the parent form's data object.
        /// </summary>
        public ControlAccount()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Binds the given account and sets the two portal check boxes from the stored link between
        /// the responsible person and the patient. The account must already have a responsible
        /// party and a person, since both are read here.
        /// </summary>
        public ControlAccount(BusinessObject.Account account)
        {
            InitializeComponent();
            _account = account;

            var personWebDataStore = new global::FrameworkBO.Util.PatientPortal.RelPatientPersonWebRepository(_account.Context);
            var patientPersonWeb = personWebDataStore.Get(_account.AccountResponsibleParty.PersonUid, _account.Person.PersonUid);
            // The box is checked only when an active portal link exists. Ignore Patient Age is
            // then enabled and loaded from that link.
            _checkBoxResponsiblePartyWebAccess.Checked = patientPersonWeb != null && patientPersonWeb.Inactive == RelPatientPersonWeb.Inactives.False;
            if (_checkBoxResponsiblePartyWebAccess.Checked)
            {
                _checkBoxIgnorePatientAge.Enabled = true;
                _checkBoxIgnorePatientAge.Checked = patientPersonWeb != null && patientPersonWeb.IgnoreAge;
            }
            else
            {
                _checkBoxIgnorePatientAge.Enabled = false;
                _checkBoxIgnorePatientAge.Checked = false;
            }

            // The default link color is captured so it can be restored after the red highlight.
            _superbillLinkLabelDefaultColor = _lblSuperbills.LinkColor;
        }

        /// <summary>
        /// The enrollment toolbar and designer components are disposed only when disposing is true.
        /// The base class runs in both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_enrollmentToolStrip != null)
                {
                    _enrollmentToolStrip.Dispose();
                }
                if (components != null)
                {
                    components.Dispose();
                }
                // Detaches the update handler that LoadData attached to the account.
                base.DetachEntityObjectUpdateEventHandler();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Designer layout. It wires most of the handlers used below, including the spread
        /// CellClick, the find-control SelectionChanged handlers and the button clicks. The period
        /// sheet starts with seven columns and no rows, and column 0 is hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            FarPoint.Win.Spread.DefaultFocusIndicatorRenderer defaultFocusIndicatorRenderer1 = new FarPoint.Win.Spread.DefaultFocusIndicatorRenderer();
            FarPoint.Win.Spread.DefaultScrollBarRenderer defaultScrollBarRenderer1 = new FarPoint.Win.Spread.DefaultScrollBarRenderer();
            FarPoint.Win.Spread.DefaultScrollBarRenderer defaultScrollBarRenderer2 = new FarPoint.Win.Spread.DefaultScrollBarRenderer();
            this.prmControlWarning1 = new BaseControls.PrmControlWarning();
            this.menuFile = new cyviRix.Prm.Client.UI.BaseControls.PrmToolStripMenuItem();
            this.menuExit = new cyviRix.Prm.Client.UI.BaseControls.PrmToolStripMenuItem();
            this.menuView = new cyviRix.Prm.Client.UI.BaseControls.PrmToolStripMenuItem();
            this.menuShowGraphic = new cyviRix.Prm.Client.UI.BaseControls.PrmToolStripMenuItem();
            this._groupBoxResponsibleParty = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.prmLabel1 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.buttonIdentity = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this._checkBoxIgnorePatientAge = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.buttonWeb = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this._checkBoxResponsiblePartyWebAccess = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this._findAccountResponsibleParty = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this._labelRelationshipToInsured = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._labelResponsibleParty = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._findTextRelationshipToResponsibleParty = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.panelIns = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
            this.lblCoverageType = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findTextCoverageType = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.labelExternalID = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.textBoxExternalID = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this._textBoxName = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this._labelName = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._checkBoxMainAccount = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this._groupBoxAccountPeriod = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this._buttonModifyAccountPeriod = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this._spreadAccountPeriod = new cyviRix.Prm.Client.UI.BaseControls.PrmSpread();
            this._spreadSheetAccountPeriod = new FarPoint.Win.Spread.SheetView();
            this._buttonRemoveAccountPeriod = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this._buttonAddAccountPeriod = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.prmGroupBoxFormulary = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.findTextControlEligibilityCoverage = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.prmButtonFormularyEligibilty = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this._groupBoxAccountInsurance = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this._lblSuperbills = new cyviRix.Prm.Client.UI.BaseControls.PrmLinkLabel(this.components);
            this.prmButtonEligibility = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this._buttonAddInsurance = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this._labelAccountInsuranceTitle = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmPanelInsuranceOrder = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
            this.prmPanel1 = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
            this._groupBoxResponsibleParty.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._findAccountResponsibleParty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findTextRelationshipToResponsibleParty)).BeginInit();
            this.panelIns.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findTextCoverageType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxExternalID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxName)).BeginInit();
            this._groupBoxAccountPeriod.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._spreadAccountPeriod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._spreadSheetAccountPeriod)).BeginInit();
            this.prmGroupBoxFormulary.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlEligibilityCoverage)).BeginInit();
            this._groupBoxAccountInsurance.SuspendLayout();
            this.prmPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // prmControlWarning1
            // 
            this.prmControlWarning1.Dock = System.Windows.Forms.DockStyle.Top;
            this.prmControlWarning1.HideWarnings = false;
            this.prmControlWarning1.Location = new System.Drawing.Point(0, 0);
            this.prmControlWarning1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.prmControlWarning1.Name = "prmControlWarning1";
            this.prmControlWarning1.Size = new System.Drawing.Size(750, 10);
            this.prmControlWarning1.TabIndex = 80;
            this.prmControlWarning1.Visible = true;
            // 
            // menuFile
            // 
            this.menuFile.Description = "exit menu item";
            this.menuFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuExit});
            this.menuFile.Index = 0;
            this.menuFile.Name = "menuFile";
            this.menuFile.Size = new System.Drawing.Size(35, 20);
            this.menuFile.Text = "&File";
            // 
            // menuExit
            // 
            this.menuExit.Description = "exit without saving";
            this.menuExit.Index = 0;
            this.menuExit.Name = "menuExit";
            this.menuExit.Size = new System.Drawing.Size(93, 22);
            this.menuExit.Text = "E&xit";
            this.menuExit.Click += new System.EventHandler(this.menuExit_Click);
            // 
            // menuView
            // 
            this.menuView.Description = "view options";
            this.menuView.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuShowGraphic});
            this.menuView.Index = 0;
            this.menuView.Name = "menuView";
            this.menuView.Size = new System.Drawing.Size(41, 20);
            this.menuView.Text = "&View";
            // 
            // menuShowGraphic
            // 
            this.menuShowGraphic.Description = "Uncheck to hide select attachment tab";
            this.menuShowGraphic.Index = 0;
            this.menuShowGraphic.Name = "menuShowGraphic";
            this.menuShowGraphic.Size = new System.Drawing.Size(220, 22);
            this.menuShowGraphic.Text = "Show select attachment tab";
            this.menuShowGraphic.Click += new System.EventHandler(this.menuShowGraphic_Click);
            // 
            // _groupBoxResponsibleParty
            // 
            this._groupBoxResponsibleParty.ActionStateData = null;
            this._groupBoxResponsibleParty.ActionStates = null;
            this._groupBoxResponsibleParty.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._groupBoxResponsibleParty.Controls.Add(this.prmLabel1);
            this._groupBoxResponsibleParty.Controls.Add(this.buttonIdentity);
            this._groupBoxResponsibleParty.Controls.Add(this._checkBoxIgnorePatientAge);
            this._groupBoxResponsibleParty.Controls.Add(this.buttonWeb);
            this._groupBoxResponsibleParty.Controls.Add(this._checkBoxResponsiblePartyWebAccess);
            this._groupBoxResponsibleParty.Controls.Add(this._findAccountResponsibleParty);
            this._groupBoxResponsibleParty.Controls.Add(this._labelResponsibleParty);
            this._groupBoxResponsibleParty.Controls.Add(this._findTextRelationshipToResponsibleParty);
            this._groupBoxResponsibleParty.Controls.Add(this._labelRelationshipToInsured);
            this._groupBoxResponsibleParty.Location = new System.Drawing.Point(439, 3);
            this._groupBoxResponsibleParty.Name = "_groupBoxResponsibleParty";
            this._groupBoxResponsibleParty.Size = new System.Drawing.Size(303, 275);
            this._groupBoxResponsibleParty.TabIndex = 10;
            this._groupBoxResponsibleParty.TabStop = false;
            this._groupBoxResponsibleParty.Text = "Responsible Party";
            // 
            // prmLabel1
            // 
            this.prmLabel1.ActionStateData = null;
            this.prmLabel1.ActionStates = null;
            this.prmLabel1.AutoSize = true;
            this.prmLabel1.Location = new System.Drawing.Point(10, 157);
            this.prmLabel1.MaximumSize = new System.Drawing.Size(235, 40);
            this.prmLabel1.Name = "prmLabel1";
            this.prmLabel1.Size = new System.Drawing.Size(215, 40);
            this.prmLabel1.TabIndex = 54;
            this.prmLabel1.Text = "Please ensure that the birth date and email address are filled to register as a u" +
    "ser.  User setup instructions will be sent to the email address.";
            this.prmLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // buttonIdentity
            // 
            this.buttonIdentity.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonIdentity.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonIdentity.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonIdentity.Image = null;
            this.buttonIdentity.Location = new System.Drawing.Point(13, 200);
            this.buttonIdentity.Name = "buttonIdentity";
            this.buttonIdentity.Size = new System.Drawing.Size(135, 27);
            this.buttonIdentity.TabIndex = 48;
            this.buttonIdentity.Text = "Register MFA";
            this.buttonIdentity.UseVisualStyleBackColor = true;
            this.buttonIdentity.Click += new System.EventHandler(this.buttonIdentity_Click);
            // 
            // _checkBoxIgnorePatientAge
            // 
            this._checkBoxIgnorePatientAge.Actions = null;
            this._checkBoxIgnorePatientAge.ActionStateData = null;
            this._checkBoxIgnorePatientAge.ActionStates = null;
            this._checkBoxIgnorePatientAge.AutoSize = true;
            this._checkBoxIgnorePatientAge.ControlContextKey = "IgnorePatientAge";
            this._checkBoxIgnorePatientAge.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this._checkBoxIgnorePatientAge.Location = new System.Drawing.Point(13, 132);
            this._checkBoxIgnorePatientAge.Name = "_checkBoxIgnorePatientAge";
            this._checkBoxIgnorePatientAge.Size = new System.Drawing.Size(114, 17);
            this._checkBoxIgnorePatientAge.TabIndex = 46;
            this._checkBoxIgnorePatientAge.Text = "Ignore Patient Age";
            this._checkBoxIgnorePatientAge.UseVisualStyleBackColor = false;
            this._checkBoxIgnorePatientAge.CheckedChanged += new System.EventHandler(this.OnChildModifiedChanged);
            // 
            // buttonWeb
            // 
            this.buttonWeb.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonWeb.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonWeb.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonWeb.Image = null;
            this.buttonWeb.Location = new System.Drawing.Point(154, 200);
            this.buttonWeb.Name = "buttonWeb";
            this.buttonWeb.Size = new System.Drawing.Size(144, 27);
            this.buttonWeb.TabIndex = 45;
            this.buttonWeb.Text = "Create Web Account (Old)";
            this.buttonWeb.UseVisualStyleBackColor = true;
            this.buttonWeb.Click += new System.EventHandler(this.buttonWeb_Click);
            // 
            // _checkBoxResponsiblePartyWebAccess
            // 
            this._checkBoxResponsiblePartyWebAccess.Actions = null;
            this._checkBoxResponsiblePartyWebAccess.ActionStateData = null;
            this._checkBoxResponsiblePartyWebAccess.ActionStates = null;
            this._checkBoxResponsiblePartyWebAccess.AutoSize = true;
            this._checkBoxResponsiblePartyWebAccess.ControlContextKey = "ResponsiblePartyWebAccess";
            this._checkBoxResponsiblePartyWebAccess.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this._checkBoxResponsiblePartyWebAccess.Location = new System.Drawing.Point(13, 110);
            this._checkBoxResponsiblePartyWebAccess.Name = "_checkBoxResponsiblePartyWebAccess";
            this._checkBoxResponsiblePartyWebAccess.Size = new System.Drawing.Size(189, 17);
            this._checkBoxResponsiblePartyWebAccess.TabIndex = 39;
            this._checkBoxResponsiblePartyWebAccess.Text = "Allow Web Access to Patient Data";
            this._checkBoxResponsiblePartyWebAccess.UseVisualStyleBackColor = false;
            this._checkBoxResponsiblePartyWebAccess.CheckedChanged += new System.EventHandler(this.checkBoxResponsiblePartyWebAccess_CheckedChanged);
            // 
            // _findAccountResponsibleParty
            // 
            this._findAccountResponsibleParty.ActionStateData = null;
            this._findAccountResponsibleParty.ActionStates = null;
            this._findAccountResponsibleParty.BackColor = System.Drawing.Color.White;
            this._findAccountResponsibleParty.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._findAccountResponsibleParty.ColumnName = "AccountResponsiblePartyUid";
            this._findAccountResponsibleParty.ControlContextKey = "AccountResponsiblePartyUid";
            this._findAccountResponsibleParty.DisplayOrderColumn = null;
            this._findAccountResponsibleParty.FindTableName = "ViewResponsibleParty";
            this._findAccountResponsibleParty.Label = this._labelRelationshipToInsured;
            this._findAccountResponsibleParty.LabelText = " ";
            this._findAccountResponsibleParty.Location = new System.Drawing.Point(25, 36);
            this._findAccountResponsibleParty.Name = "_findAccountResponsibleParty";
            this._findAccountResponsibleParty.NameColumnName = "ViewResponsibleParty.Name";
            this._findAccountResponsibleParty.Required = true;
            this._findAccountResponsibleParty.Size = new System.Drawing.Size(265, 22);
            this._findAccountResponsibleParty.TabIndex = 38;
            this._findAccountResponsibleParty.ToolTipText = "";
            this._findAccountResponsibleParty.SelectionChanged += new System.EventHandler(this._findAccountResponsibleParty_SelectionChanged);
            // 
            // _labelRelationshipToInsured
            // 
            this._labelRelationshipToInsured.ActionStateData = null;
            this._labelRelationshipToInsured.ActionStates = null;
            this._labelRelationshipToInsured.AutoSize = true;
            this._labelRelationshipToInsured.Location = new System.Drawing.Point(6, 63);
            this._labelRelationshipToInsured.Name = "_labelRelationshipToInsured";
            this._labelRelationshipToInsured.Size = new System.Drawing.Size(165, 13);
            this._labelRelationshipToInsured.TabIndex = 35;
            this._labelRelationshipToInsured.Text = "Relationship to Responsible Party";
            this._labelRelationshipToInsured.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelResponsibleParty
            // 
            this._labelResponsibleParty.ActionStateData = null;
            this._labelResponsibleParty.ActionStates = null;
            this._labelResponsibleParty.AutoSize = true;
            this._labelResponsibleParty.Location = new System.Drawing.Point(6, 19);
            this._labelResponsibleParty.Name = "_labelResponsibleParty";
            this._labelResponsibleParty.Size = new System.Drawing.Size(92, 13);
            this._labelResponsibleParty.TabIndex = 37;
            this._labelResponsibleParty.Text = "Responsible Party";
            this._labelResponsibleParty.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _findTextRelationshipToResponsibleParty
            // 
            this._findTextRelationshipToResponsibleParty.ActionStateData = null;
            this._findTextRelationshipToResponsibleParty.ActionStates = null;
            this._findTextRelationshipToResponsibleParty.BackColor = System.Drawing.Color.White;
            this._findTextRelationshipToResponsibleParty.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._findTextRelationshipToResponsibleParty.ColumnName = "ResponsiblePartyRelationshipUid";
            this._findTextRelationshipToResponsibleParty.ControlContextKey = "ResponsiblePartyRelationshipUid";
            this._findTextRelationshipToResponsibleParty.DisplayOrderColumn = null;
            this._findTextRelationshipToResponsibleParty.FindTableName = "ListRelationship";
            this._findTextRelationshipToResponsibleParty.Label = this._labelRelationshipToInsured;
            this._findTextRelationshipToResponsibleParty.LabelText = " ";
            this._findTextRelationshipToResponsibleParty.Location = new System.Drawing.Point(25, 82);
            this._findTextRelationshipToResponsibleParty.Name = "_findTextRelationshipToResponsibleParty";
            this._findTextRelationshipToResponsibleParty.NameColumnName = "ResponsiblePartyRelationship.Name";
            this._findTextRelationshipToResponsibleParty.Required = true;
            this._findTextRelationshipToResponsibleParty.SaveWhenModified = true;
            this._findTextRelationshipToResponsibleParty.Size = new System.Drawing.Size(265, 22);
            this._findTextRelationshipToResponsibleParty.TabIndex = 36;
            this._findTextRelationshipToResponsibleParty.ToolTipText = "";
            this._findTextRelationshipToResponsibleParty.SelectionChanged += new System.EventHandler(this._findTextRelationshipToResponsibleParty_SelectionChanged);
            // 
            // panelIns
            // 
            this.panelIns.ActionStateData = null;
            this.panelIns.ActionStates = null;
            this.panelIns.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelIns.Controls.Add(this.lblCoverageType);
            this.panelIns.Controls.Add(this.findTextCoverageType);
            this.panelIns.Controls.Add(this.labelExternalID);
            this.panelIns.Controls.Add(this.textBoxExternalID);
            this.panelIns.Controls.Add(this._textBoxName);
            this.panelIns.Controls.Add(this._labelName);
            this.panelIns.Controls.Add(this._checkBoxMainAccount);
            this.panelIns.Location = new System.Drawing.Point(3, 6);
            this.panelIns.Name = "panelIns";
            this.panelIns.Size = new System.Drawing.Size(430, 108);
            this.panelIns.TabIndex = 11;
            // 
            // lblCoverageType
            // 
            this.lblCoverageType.ActionStateData = null;
            this.lblCoverageType.ActionStates = null;
            this.lblCoverageType.AutoSize = true;
            this.lblCoverageType.Location = new System.Drawing.Point(3, 85);
            this.lblCoverageType.Name = "lblCoverageType";
            this.lblCoverageType.Size = new System.Drawing.Size(80, 13);
            this.lblCoverageType.TabIndex = 17;
            this.lblCoverageType.Text = "Coverage Type";
            this.lblCoverageType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findTextCoverageType
            // 
            this.findTextCoverageType.ActionStateData = null;
            this.findTextCoverageType.ActionStates = null;
            this.findTextCoverageType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.findTextCoverageType.BackColor = System.Drawing.Color.White;
            this.findTextCoverageType.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findTextCoverageType.ColumnName = "CoverageTypeUid";
            this.findTextCoverageType.ControlContextKey = "CoverageTypeUid";
            this.findTextCoverageType.DisplayOrderColumn = null;
            this.findTextCoverageType.FindTableName = "ListCoverageType";
            this.findTextCoverageType.LabelText = " ";
            this.findTextCoverageType.Location = new System.Drawing.Point(113, 82);
            this.findTextCoverageType.Name = "findTextCoverageType";
            this.findTextCoverageType.Size = new System.Drawing.Size(312, 22);
            this.findTextCoverageType.TabIndex = 16;
            this.findTextCoverageType.ToolTipText = "";
            // 
            // labelExternalID
            // 
            this.labelExternalID.ActionStateData = null;
            this.labelExternalID.ActionStates = null;
            this.labelExternalID.AutoSize = true;
            this.labelExternalID.Location = new System.Drawing.Point(3, 2);
            this.labelExternalID.Name = "labelExternalID";
            this.labelExternalID.Size = new System.Drawing.Size(59, 13);
            this.labelExternalID.TabIndex = 13;
            this.labelExternalID.Text = "External ID";
            this.labelExternalID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxExternalID
            // 
            this.textBoxExternalID.ActionStateData = null;
            this.textBoxExternalID.ActionStates = null;
            this.textBoxExternalID.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxExternalID.CharacterCasing = BaseControls.CharacterCasing.Upper;
            this.textBoxExternalID.ColumnName = "ExternalID";
            this.textBoxExternalID.ControlContextKey = "ExternalID";
            this.textBoxExternalID.Label = this.labelExternalID;
            this.textBoxExternalID.Location = new System.Drawing.Point(113, 2);
            this.textBoxExternalID.Mask = null;
            this.textBoxExternalID.MaximumSize = new System.Drawing.Size(32000, 22);
            this.textBoxExternalID.Name = "textBoxExternalID";
            this.textBoxExternalID.OnEnterValue = null;
            this.textBoxExternalID.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.textBoxExternalID.Size = new System.Drawing.Size(154, 22);
            this.textBoxExternalID.TabIndex = 12;
            this.textBoxExternalID.ModifiedChanged += new System.EventHandler(this.OnChildModifiedChanged);
            this.textBoxExternalID.Enter += new System.EventHandler(this.textBoxExternalID_Enter);
            this.textBoxExternalID.Leave += new System.EventHandler(this.textBoxExternalID_Leave);
            // 
            // _textBoxName
            // 
            this._textBoxName.ActionStateData = null;
            this._textBoxName.ActionStates = null;
            this._textBoxName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._textBoxName.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this._textBoxName.ColumnName = "Name";
            this._textBoxName.ControlContextKey = "Name";
            this._textBoxName.Label = this._labelName;
            this._textBoxName.Location = new System.Drawing.Point(113, 30);
            this._textBoxName.Mask = null;
            this._textBoxName.MaximumSize = new System.Drawing.Size(32000, 22);
            this._textBoxName.Name = "_textBoxName";
            this._textBoxName.OnEnterValue = null;
            this._textBoxName.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this._textBoxName.Required = true;
            this._textBoxName.Size = new System.Drawing.Size(312, 22);
            this._textBoxName.TabIndex = 9;
            // 
            // _labelName
            // 
            this._labelName.ActionStateData = null;
            this._labelName.ActionStates = null;
            this._labelName.AutoSize = true;
            this._labelName.Location = new System.Drawing.Point(3, 27);
            this._labelName.Name = "_labelName";
            this._labelName.Size = new System.Drawing.Size(35, 13);
            this._labelName.TabIndex = 10;
            this._labelName.Text = "Name";
            this._labelName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _checkBoxMainAccount
            // 
            this._checkBoxMainAccount.Actions = null;
            this._checkBoxMainAccount.ActionStateData = null;
            this._checkBoxMainAccount.ActionStates = null;
            this._checkBoxMainAccount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._checkBoxMainAccount.AutoSize = true;
            this._checkBoxMainAccount.ColumnName = "IsMain";
            this._checkBoxMainAccount.ControlContextKey = "IsMain";
            this._checkBoxMainAccount.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this._checkBoxMainAccount.Location = new System.Drawing.Point(308, 3);
            this._checkBoxMainAccount.Name = "_checkBoxMainAccount";
            this._checkBoxMainAccount.Size = new System.Drawing.Size(92, 17);
            this._checkBoxMainAccount.TabIndex = 11;
            this._checkBoxMainAccount.Text = "Main Account";
            this._checkBoxMainAccount.CheckedChanged += new System.EventHandler(this.OnChildModifiedChanged);
            // 
            // _groupBoxAccountPeriod
            // 
            this._groupBoxAccountPeriod.ActionStateData = null;
            this._groupBoxAccountPeriod.ActionStates = null;
            this._groupBoxAccountPeriod.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._groupBoxAccountPeriod.Controls.Add(this._buttonModifyAccountPeriod);
            this._groupBoxAccountPeriod.Controls.Add(this._spreadAccountPeriod);
            this._groupBoxAccountPeriod.Controls.Add(this._buttonRemoveAccountPeriod);
            this._groupBoxAccountPeriod.Controls.Add(this._buttonAddAccountPeriod);
            this._groupBoxAccountPeriod.Location = new System.Drawing.Point(1, 117);
            this._groupBoxAccountPeriod.Name = "_groupBoxAccountPeriod";
            this._groupBoxAccountPeriod.Size = new System.Drawing.Size(432, 111);
            this._groupBoxAccountPeriod.TabIndex = 3;
            this._groupBoxAccountPeriod.TabStop = false;
            this._groupBoxAccountPeriod.Text = "Account Periods";
            // 
            // _buttonModifyAccountPeriod
            // 
            this._buttonModifyAccountPeriod.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._buttonModifyAccountPeriod.Cursor = System.Windows.Forms.Cursors.Hand;
            this._buttonModifyAccountPeriod.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this._buttonModifyAccountPeriod.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._buttonModifyAccountPeriod.Image = null;
            this._buttonModifyAccountPeriod.Location = new System.Drawing.Point(361, 52);
            this._buttonModifyAccountPeriod.Name = "_buttonModifyAccountPeriod";
            this._buttonModifyAccountPeriod.Size = new System.Drawing.Size(66, 22);
            this._buttonModifyAccountPeriod.TabIndex = 2;
            this._buttonModifyAccountPeriod.Text = "Modify";
            this._buttonModifyAccountPeriod.Click += new System.EventHandler(this._buttonModifyAccountPeriod_Click);
            // 
            // _spreadAccountPeriod
            // 
            this._spreadAccountPeriod.AccessibleDescription = "_spreadAccountPeriod";
            this._spreadAccountPeriod.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._spreadAccountPeriod.BackColor = System.Drawing.Color.White;
            this._spreadAccountPeriod.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._spreadAccountPeriod.ColumnSplitBoxPolicy = FarPoint.Win.Spread.SplitBoxPolicy.Never;
            this._spreadAccountPeriod.FocusRenderer = defaultFocusIndicatorRenderer1;
            this._spreadAccountPeriod.HorizontalScrollBar.Buttons = new FarPoint.Win.Spread.FpScrollBarButtonCollection("BackwardLineButton,ThumbTrack,ForwardLineButton");
            this._spreadAccountPeriod.HorizontalScrollBar.Name = "";
            this._spreadAccountPeriod.HorizontalScrollBar.Renderer = defaultScrollBarRenderer1;
            this._spreadAccountPeriod.HorizontalScrollBar.TabIndex = 2;
            this._spreadAccountPeriod.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            this._spreadAccountPeriod.Location = new System.Drawing.Point(12, 18);
            this._spreadAccountPeriod.Name = "_spreadAccountPeriod";
            this._spreadAccountPeriod.RowSplitBoxPolicy = FarPoint.Win.Spread.SplitBoxPolicy.Never;
            this._spreadAccountPeriod.SelectionBlockOptions = FarPoint.Win.Spread.SelectionBlockOptions.Cells;
            this._spreadAccountPeriod.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this._spreadSheetAccountPeriod});
            this._spreadAccountPeriod.Size = new System.Drawing.Size(344, 90);
            this._spreadAccountPeriod.Skin = FarPoint.Win.Spread.DefaultSpreadSkins.Classic;
            this._spreadAccountPeriod.SortList = true;
            this._spreadAccountPeriod.TabIndex = 0;
            this._spreadAccountPeriod.TextTipPolicy = FarPoint.Win.Spread.TextTipPolicy.Floating;
            this._spreadAccountPeriod.VerticalScrollBar.Buttons = new FarPoint.Win.Spread.FpScrollBarButtonCollection("BackwardLineButton,ThumbTrack,ForwardLineButton");
            this._spreadAccountPeriod.VerticalScrollBar.Name = "";
            this._spreadAccountPeriod.VerticalScrollBar.Renderer = defaultScrollBarRenderer2;
            this._spreadAccountPeriod.VerticalScrollBar.TabIndex = 3;
            this._spreadAccountPeriod.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            this._spreadAccountPeriod.VisualStyles = FarPoint.Win.VisualStyles.Off;
            this._spreadAccountPeriod.CellClick += new FarPoint.Win.Spread.CellClickEventHandler(this._spreadAccountPeriod_CellClick);
            // 
            // _spreadSheetAccountPeriod
            // 
            this._spreadSheetAccountPeriod.Reset();
            this._spreadSheetAccountPeriod.SheetName = "Sheet1";
            // Formulas and custom names must be loaded with R1C1 reference style
            this._spreadSheetAccountPeriod.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this._spreadSheetAccountPeriod.ColumnCount = 7;
            this._spreadSheetAccountPeriod.RowCount = 0;
            this._spreadSheetAccountPeriod.ActiveColumnIndex = -1;
            this._spreadSheetAccountPeriod.ActiveRowIndex = -1;
            this._spreadSheetAccountPeriod.AlternatingRows.Get(0).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(248)))), ((int)(((byte)(251)))));
            this._spreadSheetAccountPeriod.ColumnFooter.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this._spreadSheetAccountPeriod.ColumnFooter.DefaultStyle.Parent = "HeaderDefault";
            this._spreadSheetAccountPeriod.ColumnFooterSheetCornerStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this._spreadSheetAccountPeriod.ColumnFooterSheetCornerStyle.Parent = "CornerDefault";
            this._spreadSheetAccountPeriod.ColumnHeader.Cells.Get(0, 1).Value = "Start Date";
            this._spreadSheetAccountPeriod.ColumnHeader.Cells.Get(0, 2).Value = "End Date";
            this._spreadSheetAccountPeriod.ColumnHeader.Cells.Get(0, 3).Value = "Account Type";
            this._spreadSheetAccountPeriod.ColumnHeader.Cells.Get(0, 4).Value = "Fund Type";
            this._spreadSheetAccountPeriod.ColumnHeader.Cells.Get(0, 5).Value = "Eligibility Fund";
            this._spreadSheetAccountPeriod.ColumnHeader.Cells.Get(0, 6).Value = "Region";
            this._spreadSheetAccountPeriod.ColumnHeader.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this._spreadSheetAccountPeriod.ColumnHeader.DefaultStyle.Parent = "HeaderDefault";
            this._spreadSheetAccountPeriod.Columns.Get(0).Visible = false;
            this._spreadSheetAccountPeriod.Columns.Get(1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this._spreadSheetAccountPeriod.Columns.Get(1).Label = "Start Date";
            this._spreadSheetAccountPeriod.Columns.Get(1).Width = 90F;
            this._spreadSheetAccountPeriod.Columns.Get(2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this._spreadSheetAccountPeriod.Columns.Get(2).Label = "End Date";
            this._spreadSheetAccountPeriod.Columns.Get(2).Width = 100F;
            this._spreadSheetAccountPeriod.Columns.Get(3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this._spreadSheetAccountPeriod.Columns.Get(3).Label = "Account Type";
            this._spreadSheetAccountPeriod.Columns.Get(3).Width = 100F;
            this._spreadSheetAccountPeriod.Columns.Get(4).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this._spreadSheetAccountPeriod.Columns.Get(4).Label = "Fund Type";
            this._spreadSheetAccountPeriod.Columns.Get(4).Width = 100F;
            this._spreadSheetAccountPeriod.Columns.Get(5).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this._spreadSheetAccountPeriod.Columns.Get(5).Label = "Eligibility Fund";
            this._spreadSheetAccountPeriod.Columns.Get(5).Width = 100F;
            this._spreadSheetAccountPeriod.Columns.Get(6).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this._spreadSheetAccountPeriod.Columns.Get(6).Label = "Region";
            this._spreadSheetAccountPeriod.Columns.Get(6).Width = 100F;
            this._spreadSheetAccountPeriod.GrayAreaBackColor = System.Drawing.Color.White;
            this._spreadSheetAccountPeriod.OperationMode = FarPoint.Win.Spread.OperationMode.ExtendedSelect;
            this._spreadSheetAccountPeriod.RowHeader.Columns.Default.Resizable = false;
            this._spreadSheetAccountPeriod.RowHeader.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this._spreadSheetAccountPeriod.RowHeader.DefaultStyle.Parent = "RowHeaderDefault";
            this._spreadSheetAccountPeriod.RowHeader.Visible = false;
            this._spreadSheetAccountPeriod.SelectionPolicy = FarPoint.Win.Spread.Model.SelectionPolicy.MultiRange;
            this._spreadSheetAccountPeriod.SelectionUnit = FarPoint.Win.Spread.Model.SelectionUnit.Row;
            this._spreadSheetAccountPeriod.SheetCornerStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this._spreadSheetAccountPeriod.SheetCornerStyle.Parent = "CornerDefault";
            this._spreadSheetAccountPeriod.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            // 
            // _buttonRemoveAccountPeriod
            // 
            this._buttonRemoveAccountPeriod.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._buttonRemoveAccountPeriod.Cursor = System.Windows.Forms.Cursors.Hand;
            this._buttonRemoveAccountPeriod.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this._buttonRemoveAccountPeriod.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._buttonRemoveAccountPeriod.Image = null;
            this._buttonRemoveAccountPeriod.Location = new System.Drawing.Point(361, 84);
            this._buttonRemoveAccountPeriod.Name = "_buttonRemoveAccountPeriod";
            this._buttonRemoveAccountPeriod.Size = new System.Drawing.Size(66, 22);
            this._buttonRemoveAccountPeriod.TabIndex = 3;
            this._buttonRemoveAccountPeriod.Text = "Delete";
            this._buttonRemoveAccountPeriod.Click += new System.EventHandler(this._buttonRemoveAccountPeriod_Click);
            // 
            // _buttonAddAccountPeriod
            // 
            this._buttonAddAccountPeriod.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._buttonAddAccountPeriod.Cursor = System.Windows.Forms.Cursors.Hand;
            this._buttonAddAccountPeriod.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this._buttonAddAccountPeriod.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._buttonAddAccountPeriod.Image = null;
            this._buttonAddAccountPeriod.Location = new System.Drawing.Point(361, 20);
            this._buttonAddAccountPeriod.Name = "_buttonAddAccountPeriod";
            this._buttonAddAccountPeriod.Size = new System.Drawing.Size(66, 22);
            this._buttonAddAccountPeriod.TabIndex = 1;
            this._buttonAddAccountPeriod.Text = "New";
            this._buttonAddAccountPeriod.Click += new System.EventHandler(this._buttonAddAccountPeriod_Click);
            // 
            // prmGroupBoxFormulary
            // 
            this.prmGroupBoxFormulary.ActionStateData = null;
            this.prmGroupBoxFormulary.ActionStates = null;
            this.prmGroupBoxFormulary.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.prmGroupBoxFormulary.Controls.Add(this.findTextControlEligibilityCoverage);
            this.prmGroupBoxFormulary.Controls.Add(this.prmButtonFormularyEligibilty);
            this.prmGroupBoxFormulary.Location = new System.Drawing.Point(1, 226);
            this.prmGroupBoxFormulary.Name = "prmGroupBoxFormulary";
            this.prmGroupBoxFormulary.Size = new System.Drawing.Size(741, 53);
            this.prmGroupBoxFormulary.TabIndex = 76;
            this.prmGroupBoxFormulary.TabStop = false;
            this.prmGroupBoxFormulary.Text = "Formulary";
            // 
            // findTextControlEligibilityCoverage
            // 
            this.findTextControlEligibilityCoverage.ActionStateData = null;
            this.findTextControlEligibilityCoverage.ActionStates = null;
            this.findTextControlEligibilityCoverage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.findTextControlEligibilityCoverage.BackColor = System.Drawing.Color.White;
            this.findTextControlEligibilityCoverage.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findTextControlEligibilityCoverage.ColumnName = "PatienteRxEligibilityUid";
            this.findTextControlEligibilityCoverage.ControlContextKey = "PatienteRxEligibilityUid";
            this.findTextControlEligibilityCoverage.FindTableName = "PatienteRxEligibility";
            this.findTextControlEligibilityCoverage.Location = new System.Drawing.Point(10, 19);
            this.findTextControlEligibilityCoverage.Name = "findTextControlEligibilityCoverage";
            this.findTextControlEligibilityCoverage.NameColumnName = "PatienteRxEligibility.Name";
            this.findTextControlEligibilityCoverage.SaveWhenModified = true;
            this.findTextControlEligibilityCoverage.Size = new System.Drawing.Size(294, 22);
            this.findTextControlEligibilityCoverage.TabIndex = 11;
            this.findTextControlEligibilityCoverage.ToolTipText = "";
            this.findTextControlEligibilityCoverage.SelectionChanged += new System.EventHandler(this.findTextControlEligibilityCoverage_SelectionChanged);
            // 
            // prmButtonFormularyEligibilty
            // 
            this.prmButtonFormularyEligibilty.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.prmButtonFormularyEligibilty.Cursor = System.Windows.Forms.Cursors.Hand;
            this.prmButtonFormularyEligibilty.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.prmButtonFormularyEligibilty.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.prmButtonFormularyEligibilty.Image = null;
            this.prmButtonFormularyEligibilty.Location = new System.Drawing.Point(312, 19);
            this.prmButtonFormularyEligibilty.Name = "prmButtonFormularyEligibilty";
            this.prmButtonFormularyEligibilty.Size = new System.Drawing.Size(90, 23);
            this.prmButtonFormularyEligibilty.TabIndex = 3;
            this.prmButtonFormularyEligibilty.Text = "Rx Benefits";
            this.prmButtonFormularyEligibilty.UseVisualStyleBackColor = true;
            this.prmButtonFormularyEligibilty.Click += new System.EventHandler(this.prmButtonFormularyEligibilty_Click);
            // 
            // _groupBoxAccountInsurance
            // 
            this._groupBoxAccountInsurance.ActionStateData = null;
            this._groupBoxAccountInsurance.ActionStates = null;
            this._groupBoxAccountInsurance.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._groupBoxAccountInsurance.Controls.Add(this._lblSuperbills);
            this._groupBoxAccountInsurance.Controls.Add(this.prmButtonEligibility);
            this._groupBoxAccountInsurance.Controls.Add(this._buttonAddInsurance);
            this._groupBoxAccountInsurance.Controls.Add(this._labelAccountInsuranceTitle);
            this._groupBoxAccountInsurance.Location = new System.Drawing.Point(3, 334);
            this._groupBoxAccountInsurance.Name = "_groupBoxAccountInsurance";
            this._groupBoxAccountInsurance.Size = new System.Drawing.Size(741, 219);
            this._groupBoxAccountInsurance.TabIndex = 77;
            this._groupBoxAccountInsurance.TabStop = false;
            this._groupBoxAccountInsurance.Text = "Account Insurances";
            // 
            // _lblSuperbills
            // 
            this._lblSuperbills.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._lblSuperbills.AutoSize = true;
            this._lblSuperbills.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._lblSuperbills.Location = new System.Drawing.Point(424, 16);
            this._lblSuperbills.Name = "_lblSuperbills";
            this._lblSuperbills.Size = new System.Drawing.Size(82, 13);
            this._lblSuperbills.TabIndex = 80;
            this._lblSuperbills.TabStop = true;
            this._lblSuperbills.Text = "Superbills (X)";
            this._lblSuperbills.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._lblSuperbills.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this._lblSuperbills_LinkClicked);
            // 
            // prmButtonEligibility
            // 
            this.prmButtonEligibility.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.prmButtonEligibility.Cursor = System.Windows.Forms.Cursors.Hand;
            this.prmButtonEligibility.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.prmButtonEligibility.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.prmButtonEligibility.Image = null;
            this.prmButtonEligibility.Location = new System.Drawing.Point(540, 13);
            this.prmButtonEligibility.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.prmButtonEligibility.Name = "prmButtonEligibility";
            this.prmButtonEligibility.Size = new System.Drawing.Size(79, 22);
            this.prmButtonEligibility.TabIndex = 79;
            this.prmButtonEligibility.Text = "Eligibility";
            this.prmButtonEligibility.UseVisualStyleBackColor = true;
            this.prmButtonEligibility.Click += new System.EventHandler(this.prmButtonEligibility_Click);
            // 
            // _buttonAddInsurance
            // 
            this._buttonAddInsurance.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._buttonAddInsurance.Cursor = System.Windows.Forms.Cursors.Hand;
            this._buttonAddInsurance.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this._buttonAddInsurance.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._buttonAddInsurance.Image = null;
            this._buttonAddInsurance.Location = new System.Drawing.Point(625, 13);
            this._buttonAddInsurance.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this._buttonAddInsurance.Name = "_buttonAddInsurance";
            this._buttonAddInsurance.Size = new System.Drawing.Size(109, 22);
            this._buttonAddInsurance.TabIndex = 1;
            this._buttonAddInsurance.Text = "Add Insurance";
            this._buttonAddInsurance.Click += new System.EventHandler(this._buttonAddInsurance_Click);
            // 
            // _labelAccountInsuranceTitle
            // 
            this._labelAccountInsuranceTitle.ActionStateData = null;
            this._labelAccountInsuranceTitle.ActionStates = null;
            this._labelAccountInsuranceTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._labelAccountInsuranceTitle.Location = new System.Drawing.Point(12, 16);
            this._labelAccountInsuranceTitle.Name = "_labelAccountInsuranceTitle";
            this._labelAccountInsuranceTitle.Size = new System.Drawing.Size(406, 23);
            this._labelAccountInsuranceTitle.TabIndex = 0;
            this._labelAccountInsuranceTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmPanelInsuranceOrder
            // 
            this.prmPanelInsuranceOrder.ActionStateData = null;
            this.prmPanelInsuranceOrder.ActionStates = null;
            this.prmPanelInsuranceOrder.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.prmPanelInsuranceOrder.Location = new System.Drawing.Point(3, 284);
            this.prmPanelInsuranceOrder.Name = "prmPanelInsuranceOrder";
            this.prmPanelInsuranceOrder.Size = new System.Drawing.Size(739, 45);
            this.prmPanelInsuranceOrder.TabIndex = 78;
            // 
            // prmPanel1
            // 
            this.prmPanel1.ActionStateData = null;
            this.prmPanel1.ActionStates = null;
            this.prmPanel1.Controls.Add(this._groupBoxResponsibleParty);
            this.prmPanel1.Controls.Add(this.prmPanelInsuranceOrder);
            this.prmPanel1.Controls.Add(this._groupBoxAccountPeriod);
            this.prmPanel1.Controls.Add(this._groupBoxAccountInsurance);
            this.prmPanel1.Controls.Add(this.prmGroupBoxFormulary);
            this.prmPanel1.Controls.Add(this.panelIns);
            this.prmPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.prmPanel1.Location = new System.Drawing.Point(0, 10);
            this.prmPanel1.Name = "prmPanel1";
            this.prmPanel1.Size = new System.Drawing.Size(750, 576);
            this.prmPanel1.TabIndex = 79;
            // 
            // ControlAccount
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.prmPanel1);
            this.Controls.Add(this.prmControlWarning1);
            this.Name = "ControlAccount";
            this.Size = new System.Drawing.Size(750, 586);
            this._groupBoxResponsibleParty.ResumeLayout(false);
            this._groupBoxResponsibleParty.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._findAccountResponsibleParty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findTextRelationshipToResponsibleParty)).EndInit();
            this.panelIns.ResumeLayout(false);
            this.panelIns.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findTextCoverageType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxExternalID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxName)).EndInit();
            this._groupBoxAccountPeriod.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._spreadAccountPeriod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._spreadSheetAccountPeriod)).EndInit();
            this.prmGroupBoxFormulary.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlEligibilityCoverage)).EndInit();
            this._groupBoxAccountInsurance.ResumeLayout(false);
            this._groupBoxAccountInsurance.PerformLayout();
            this.prmPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Returns the insurance controls of every period, not only the one in front, so subscriber
        /// and relationship updates reach insurances in hidden periods too.
        /// </summary>
        protected List<ControlAccountInsurance> GetControlAccountInsurance()
        {
            var cai = new List<ControlAccountInsurance>();
            // Walks three levels: the group box, then one panel per period, then one panel per
            // insurance, then the insurance control. Controls placed at any other depth are not
            // returned.
            foreach (Control control in _groupBoxAccountInsurance.Controls)
            {
                PrmPanel pnlAcctPd = control as PrmPanel;
                // Only panels that have children are walked. The title label, superbill link and
                // buttons in the same group box fail the type test and are skipped.
                if (pnlAcctPd != null && pnlAcctPd.Controls.Count > 0)
                {
                    foreach (Control ctl0 in control.Controls)
                    {
                        foreach (Control ctl1 in ctl0.Controls)
                        {
                            var ctl = ctl1 as ControlAccountInsurance;
                            if (ctl != null)
                            {
                                cai.Add(ctl);
                            }
                        }
                    }
                }
            }
            return cai;
        }

        /// <summary>
        /// Set the Insurance Subscriber on the account insurances that referenced the previous responsible party.
        /// </summary>
        /// <param name="oldUid"></param>
        /// <param name="personUid"></param>
        /// <param name="corporationUid"></param>
        protected void UpdateInsuranceSubscriber(Guid oldUid, Guid personUid, Guid corporationUid)
        {
            // Records whether the Yes/No prompt has been shown. The prompt appears only if at
            // least one insurance matches the old party.
            bool promptedUser = false;
            foreach (var ctl in GetControlAccountInsurance())
            {
                var pip = ctl.AccountInsurance.PersonInsurancePlan;
                // Matches insurances whose subscriber was the old responsible party, either as a
                // person or as a corporation.
                if (pip.PersonUid == oldUid || pip.CorporationUid == oldUid)
                {
                    // The user is asked once. Answering No leaves every matching insurance
                    // unchanged.
                    if (!promptedUser)
                    {
                        if (MessageBox.Show("The responsible party for this account has been changed.  Do you wish to change the Insurance Subscriber information at this time?", "Insurance Subscriber", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.No)
                        {
                            return;
                        }
                        promptedUser = true;
                    }
                    // Both Uids of the new party are passed, so the subscriber can be set whether
                    // the party is a person or a corporation.
                    ctl.SetInsuredSubscriber(personUid, corporationUid);
                }

            }
        }

        /// <summary>
        /// Runs when a responsible party is picked. It disables the old party's portal link, stores
        /// the new party, defaults the relationship, offers to move matching subscribers, and then
        /// sets the web-access controls for a person, a corporation or no party. Steps that read
        /// the old party must come before the assignment of the new Uid.
        /// </summary>
        private void _findAccountResponsibleParty_SelectionChanged(object sender, EventArgs e)
        {
            // Captured before it changes below, so a change of party can be detected afterwards.
            var originalResponsiblePartyUid = responsiblePartyUid;
            using (new PrmCursor(this))
            {
                #region Disable Prior Portal Relationship
                // The old party's portal link is disabled before the new party is stored. This
                // needs the previous AccountResponsibleParty, so it must run first.
                var personWebDataStore = new global::FrameworkBO.Util.PatientPortal.RelPatientPersonWebRepository(_account.Context);
                if (_account.AccountResponsibleParty != null)
                {
                    var previousPatientPersonWeb = personWebDataStore.DisableRelationship(_account.AccountResponsibleParty.PersonUid, _account.Person.PersonUid, RelPatientPersonWeb.Inactives.Deactivated_From_RP);
                    if (previousPatientPersonWeb != null)
                    {
                        // The disabling edit is stamped with the current user.
                        previousPatientPersonWeb.LastModifiedByUid = PrmApplication.RuntimeContext.CurrentUserGuid;
                    }
                }
                #endregion

                // From here on, AccountResponsibleParty refers to the newly selected party.
                _account.AccountResponsiblePartyUid = _findAccountResponsibleParty.SelectedGuid;

                if (_account.AccountResponsiblePartyUid != Guid.Empty)
                {
                    // The relationship defaults to Self when the patient is responsible and
                    // Employee for a corporation. Otherwise it is left as it was.
                    if (_account.AccountResponsibleParty.PersonUid == _account.PersonUid)
                    {
                        _findTextRelationshipToResponsibleParty.SetSelectedItem(SystemGuid.Relationship_Self);
                    }
                    else if (_account.AccountResponsibleParty.CorporationUid != Guid.Empty)
                    {
                        _findTextRelationshipToResponsibleParty.SetSelectedItem(SystemGuid.Relationship_Employee);
                    }
                }

                // Subscribers are updated only when the chosen party differs from the previous
                // one, as either a person or a corporation.
                if (_findAccountResponsibleParty.SelectedGuid != Guid.Empty && 
                    _account.AccountResponsibleParty.PersonUid != responsiblePartyUid && _account.AccountResponsibleParty.CorporationUid != responsiblePartyUid)
                {
                    // responsiblePartyUid changes only on this path, so it keeps its old value
                    // when the party is cleared. Example: it holds person A and corporation C is
                    // chosen. C's PersonUid is empty and its CorporationUid is C, and both differ
                    // from A. Insurances subscribed by A are then offered to move to C, and
                    // responsiblePartyUid becomes C. Choosing A again skips this block.
                    UpdateInsuranceSubscriber(responsiblePartyUid, _account.AccountResponsibleParty.PersonUid, _account.AccountResponsibleParty.CorporationUid);
                    responsiblePartyUid = _account.AccountResponsibleParty.PersonUid != Guid.Empty ? _account.AccountResponsibleParty.PersonUid :  _account.AccountResponsibleParty.CorporationUid;
                }

                // Reloads the attachment panel after the party change.
                controlSelectGraphicNote.LoadDataAndUI();

                // A new party starts without web access. Below, the box is re-checked from that
                // party's existing active portal link.
                if (originalResponsiblePartyUid != responsiblePartyUid)
                {
                    _checkBoxResponsiblePartyWebAccess.SetChecked(false, true);
                }

                if (_account.AccountResponsibleParty != null
                    && _account.AccountResponsibleParty.Person != null)  // Person is Responsible Party, not Corporation or null
                {
                    _checkBoxResponsiblePartyWebAccess.Visible = true;
                    _checkBoxIgnorePatientAge.Visible = true;
                    buttonWeb.Visible = true;

                    // The portal link key is the pair of responsible person and patient.
                    var personWeb = personWebDataStore.Get(_account.AccountResponsibleParty.PersonUid, _account.Person.PersonUid);
                    if (originalResponsiblePartyUid != responsiblePartyUid)
                    {
                        // The box is recomputed only for a newly chosen party. Reselecting the
                        // same party keeps the user's unsaved choice.
                        _checkBoxResponsiblePartyWebAccess.Checked = (personWeb != null && personWeb.Inactive == RelPatientPersonWeb.Inactives.False);
                    }
                    // The button text depends on the responsible person's own PersonWeb record,
                    // which is separate from the patient link read above.
                    var personWebFactory = new PersonWebFactory(_account.Context);
                    var personWeb2 = personWebFactory.FindObject(_account.AccountResponsibleParty.PersonUid);
                    if (personWeb2 != null)
                    {
                        if (personWeb2.PatientWebAccess)
                        {
                            buttonWeb.Text = "Reset Web Account";
                        }
                        else
                        {
                            buttonWeb.Text = "Activate Web Account";
                        }
                    }
                    else
                    {
                        buttonWeb.Text = "Create Web Account";
                    }
                }
                else if (_account.AccountResponsibleParty != null
                    && _account.AccountResponsibleParty.Corporation != null) // Corporation is Responsible Party, not person or null
                {
                    _checkBoxResponsiblePartyWebAccess.Visible = false;
                    _checkBoxIgnorePatientAge.Visible = false;
                    buttonWeb.Visible = false;
                    // A corporate party may bring along an active Worker's Compensation plan from
                    // that employer.
                    SelectedEmployerAsResponsibleParty();
                }
                else
                {
                    _checkBoxResponsiblePartyWebAccess.Visible = false;
                    _checkBoxIgnorePatientAge.Visible = false;
                    buttonWeb.Visible = false;
                }



            }
        }

        /// <summary>
        /// Looks up the employer insurance plans of the corporate responsible party and offers to
        /// add the first one active today to the period in the active spread row.
        /// </summary>
        private void SelectedEmployerAsResponsibleParty()
        {
            var relEmployerInsurancePlanFactory = new RelEmployerInsurancePlanFactory(DataObject.Context);

            // Only plans tied to the responsible party's corporation Uid are fetched.
            var relEmployerInsurancePlanList = relEmployerInsurancePlanFactory.Find("CorporationUid = {0}", _account.AccountResponsibleParty.CorporationUid);

            if (relEmployerInsurancePlanList.Count > 0)
            {
                // sort by EffectiveDate
                relEmployerInsurancePlanList.Sort("EffectiveDate", SortDirection.Descending);

                RelEmployerInsurancePlan workCmpPln = null;

                // Plans are sorted newest effective date first, so the first plan active today
                // wins. A missing effective date counts as open in the past, and a missing
                // expiration date counts as open in the future. Expiration must be strictly after
                // today.
                foreach (var planObj in relEmployerInsurancePlanList)
                {
                    if (planObj.IsDBNullValue("EffectiveDate") && planObj.IsDBNullValue("ExpirationDate"))
                    {
                        workCmpPln = planObj;
                        break;
                    }
                    if (planObj.IsDBNullValue("EffectiveDate") && !planObj.IsDBNullValue("ExpirationDate")
                        && planObj.ExpirationDate > DateTime.Today)
                    {
                        workCmpPln = planObj;
                        break;
                    }
                    if (!planObj.IsDBNullValue("EffectiveDate") && planObj.EffectiveDate <= DateTime.Today
                        && planObj.IsDBNullValue("ExpirationDate"))
                    {
                        workCmpPln = planObj;
                        break;
                    }
                    // Example: two open-ended plans, one effective yesterday and one effective
                    // last month. The descending sort puts yesterday's plan first, so that plan is
                    // chosen.
                    if (!planObj.IsDBNullValue("EffectiveDate") && planObj.EffectiveDate <= DateTime.Today
                        && !planObj.IsDBNullValue("ExpirationDate") && planObj.ExpirationDate > DateTime.Today)
                    {
                        workCmpPln = planObj;
                        break;
                    }
                }

                // InsurancePlan is checked for null, but InsuranceCarrier and its Corporation are
                // dereferenced in the message without a check.
                if (workCmpPln != null && workCmpPln.InsurancePlan != null)
                {
                    // The message names the carrier's corporation and the plan, separated by a
                    // slash.
                    string strMsg = "There is a currently effective Worker's Compensation Insurance (" + workCmpPln.InsurancePlan.InsuranceCarrier.Corporation.Name
                        + "/" + workCmpPln.InsurancePlan.Name + ") associated with the selected employer. ";
                    strMsg += "Do you want to add it to your account insurance list?";

                    // No leaves the insurances unchanged. Yes appends the plan to the period in
                    // the active spread row.
                    if (MessageBox.Show(strMsg, "Confirm Insurance Add", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                    {
                        Guid accountTypeUid = Guid.Empty;
                        // The account type comes from the carrier or the plan depending on the
                        // plan flag. It is passed along to AppendInsurance, which does not use it
                        // in the code shown here.
                        if (workCmpPln.InsurancePlan.UseInsuranceCarrierAccountType)
                        {
                            accountTypeUid = workCmpPln.InsurancePlan.InsuranceCarrier.AccountTypeUid;
                        }
                        else
                        {
                            accountTypeUid = workCmpPln.InsurancePlan.AccountTypeUid;
                        }
                        AppendInsurance(workCmpPln.InsurancePlanUid, accountTypeUid);
                    }
                }
            }
        }

        /// <summary>
        /// Overload used by Add Insurance. The empty plan Guid gives an insurance with no
        /// PersonInsurancePlan.
        /// </summary>
        private void AppendInsurance(Guid insurancePlanUid)
        {
            AppendInsurance(insurancePlanUid, Guid.Empty);
        }
        
        /// <summary>
        /// Creates an AccountInsurance after the highest DisplayOrder of the active period,
        /// optionally with a new PersonInsurancePlan for the plan, and then reloads the spread so
        /// its panel appears.
        /// </summary>
        private void AppendInsurance(Guid insurancePlanUid, Guid accountTypeUid)
        {
            // Do not proceed if there are no account periods selected
            if (_spreadSheetAccountPeriod.RowCount == 0)
            {
                return;
            }
            // The insurance is added to the period in the active spread row, not necessarily the
            // one clicked last.
            Guid activeAccountPeriodUid = (Guid)_spreadSheetAccountPeriod.Cells[_spreadSheetAccountPeriod.ActiveRowIndex, ACCOUNT_PERIOD_UID_COLUMN].Value;

            // The period is fetched from the data object's context, so the new insurance belongs
            // to the account being edited and not to a child context.
            var gof = new AccountPeriodFactory(DataObject.Context);
            AccountPeriod accountPeriod = gof.FindObject(activeAccountPeriodUid);

            var accountInsuranceList = accountPeriod.AccountInsuranceAccountPeriod.GetSortedList("DisplayOrder", SortDirection.Descending);

            int displayOrder = 0;
            if (accountInsuranceList.Count > 0)
            {
                // The list is sorted descending, so element 0 holds the highest DisplayOrder. With
                // orders 1, 2, 3 the new insurance gets 4. With no insurances it gets 1.
                displayOrder = (int)accountInsuranceList[0].GetProperty("DisplayOrder");
            }

            var newAccountInsuranceUid = Guid.NewGuid();
            var gofa = new AccountInsuranceFactory(DataObject.Context);
            // Each new insurance gets a fresh Uid, which later names its panel.
            AccountInsurance accountInsurance = gofa.CreateObject(newAccountInsuranceUid);
            accountInsurance.AccountPeriod = accountPeriod;
            
            #region Set PIP Data
            // When the plan Guid is empty, the insurance has no PersonInsurancePlan and the user
            // fills it in later in its control.
            if (insurancePlanUid != System.Guid.Empty)
            {
                PersonInsurancePlanFactory pipFactory = new PersonInsurancePlanFactory(DataObject.Context);
                PersonInsurancePlan pip = pipFactory.CreateObject(System.Guid.NewGuid());
                accountInsurance.PersonInsurancePlan = pip;
                accountInsurance.PersonInsurancePlan.InsurancePlanUid = insurancePlanUid;
            }
            #endregion

            accountInsurance.DisplayOrder = displayOrder + 1;

            // Marks the screen modified so the new insurance is saved.
            Modified = true;

            // Reloading creates the panel for the new insurance and keeps the same period
            // selected.
            loadAccountPeriodSpread(_account.AccountPeriodAccount.GetSortedList("EffectiveDate", SortDirection.Descending), activeAccountPeriodUid);
        }

        /// <summary>
        /// Handler for the parent form's CreateMenuStrips event, subscribed in OnLoad.
        /// </summary>
        private void PrmDOForm_CreateMenuStrips(object sender, EventArgs e)
        {
            mainMenu = new PrmMenuStrip();
            mainMenu.Dock = DockStyle.None;
            mainMenu.GripStyle = ToolStripGripStyle.Hidden;
            mainMenu.Items.AddRange(new ToolStripItem[] {
                this.menuFile,
                this.menuView});
            mainMenu.Location = new System.Drawing.Point(0, 0);
            mainMenu.Name = "mainMenu";
            mainMenu.Size = new System.Drawing.Size(756, 24);
            mainMenu.TabIndex = 7;
            mainMenu.Text = "PrmMainMenu";
            mainMenu.MenuActivate += new System.EventHandler(this.prmMainMenu_MenuActivate);

            // Adding the menu to the top tool strip panel and setting MainMenuStrip puts the File
            // and View menus on the parent form.
            ParentDOForm.ToolStripContainer.TopToolStripPanel.Controls.Add(mainMenu);
            ParentDOForm.MainMenuStrip = mainMenu;

            // The enrollment toolbar needs the parent form, so it is created with the menus.
            CreateEnrollmentToolbar();
        }

        /// <summary>
        /// Handler for CreateToolStrips, subscribed in OnLoad. The attachment control it builds
        /// follows the form's read-only state and marks the screen modified when it changes.
        /// </summary>
        private void PrmDOForm_CreateToolStrips(object sender, EventArgs e)
        {
            controlSelectGraphicNote = new ControlSelectGraphicNote();
            controlSelectGraphicNote.ReadOnly = ParentDOForm.IsReadOnly;
            controlSelectGraphicNote.Changed += new System.EventHandler(this.controlSelectGraphicNote_Changed);
            controlSelectGraphicNote.AttachSliderToForm(ParentDOForm, null);
        }

        /// <summary>
        /// Nothing is created without a parent form or an account.
        /// </summary>
        private void CreateEnrollmentToolbar()
        {
            if (ParentForm == null)
            {
                return;
            }
            if (_account != null)
            {
                _enrollmentToolStrip = EnrollmentToolStrip.AddEnrollmentToolStrip(ParentForm, _account);
            }
        }

        /// <summary>
        /// Toggles the check mark first, then shows or hides the docked attachment content to match
        /// it.
        /// </summary>
        private void menuShowGraphic_Click(object sender, EventArgs e)
        {
            menuShowGraphic.Checked = !menuShowGraphic.Checked;
            if (menuShowGraphic.Checked)
            {
                ((PrmForm)ParentDOForm).ToolStripContainer.DockingManager.ShowContent(controlSelectGraphicNote.DockingContent);
            }
            else
            {
                ((PrmForm)ParentDOForm).ToolStripContainer.DockingManager.HideContent(controlSelectGraphicNote.DockingContent);
            }
        }

        private void menuExit_Click(object sender, EventArgs e)
        {
            // Exit clicks the form's cancel button, so it follows the same path as Cancel.
            if (ParentDOForm is FormEdit form)
            {
                if (form.CancelButton != null)
                {
                    form.CancelButton.PerformClick();
                }
            }
        }

        private void prmMainMenu_MenuActivate(object sender, EventArgs e)
        {
            // Keeps the check mark in step with the attachment panel, which can also be closed
            // from the panel.
            menuShowGraphic.Checked = controlSelectGraphicNote.DockingContent.Visible;
        }

        private void controlSelectGraphicNote_Changed(object sender, System.EventArgs e)
        {
            Modified = true;
        }

        /// <summary>
        /// Called only when GetOrCreatePersonWeb creates a new PersonWeb for the Patient access
        /// type.
        /// </summary>
        private static void ProcessPersonWebForPatient(PersonWeb personWeb, bool responsiblePartyWebAccess = false, Guid? patientUid = null)
        {
            // A new patient web account must set credentials. When responsible party access is
            // requested, the link to the patient is also created and activated.
            personWeb.RequireNew = true;
            personWeb.PatientWebAccess = true;

            var personWebDataStore = new global::FrameworkBO.Util.PatientPortal.RelPatientPersonWebRepository(personWeb.Context);
            // The patient link is made only when access is requested and patientUid has a value.
            if (responsiblePartyWebAccess && patientUid != null)
            {
                var personWeb1 =  personWebDataStore.CreateActivateRelationship(personWeb.PersonUid, (Guid)patientUid);
                personWeb1.LastModifiedByUid = PrmApplication.RuntimeContext.CurrentUserGuid;
            }
        }

        /// <summary>
        /// Called only when a new FacilityPortal PersonWeb is created.
        /// </summary>
        private static void ProcessPersonWebForFacilityPortal(PersonWeb personWeb)
        {
            personWeb.RequireNew = true;
            personWeb.FacilityPortalWebAccess = true;
            var userName = "";
            // If the person already has PRM user credentials, those are used. The password is
            // cleared and no new credentials are required.
            if (personWeb.UsePrmUserCredentials(out userName))
            {
                personWeb.UserName = userName;
                personWeb.Password = null;
                personWeb.RequireNew = false;
            }
        }

        /// <summary>
        /// Finds the PersonWeb keyed by the person Uid. When none exists, it creates one and
        /// initializes it for the requested access type.
        /// </summary>
        private static PersonWeb GetOrCreatePersonWeb(ObjectContext objectContext, Guid personUid, WebAccessTypeEnum webAccessType, bool responsiblePartyWebAccess = false, Guid? patientUid = null)
        {
            var personWebFactory = new PersonWebFactory(objectContext);
            var personWeb = personWebFactory.FindObject(personUid);

            // Only newly created records are initialized. An existing PersonWeb is returned
            // unchanged.
            if (personWeb == null)
            {
                // The new record is keyed by the same person Uid that the lookup used.
                personWeb = personWebFactory.CreateObject(personUid);
                switch (webAccessType)
                {
                    case WebAccessTypeEnum.Patient:
                        ProcessPersonWebForPatient(personWeb, responsiblePartyWebAccess, patientUid);
                        break;
                    case WebAccessTypeEnum.FacilityPortal:
                        ProcessPersonWebForFacilityPortal(personWeb);
                        break;
                    default:
                        // Only the Patient and FacilityPortal access types are handled.
                        throw new DeveloperException("WebAccessTypeEnum only Supports Patient and FacilityPortal");
                }
            }

            return personWeb;
        }

        /// <summary>
        /// Returns whether the caller should treat the web account as accepted. Records using PRM
        /// credentials need only an OK, and other records open the edit dialog unless onlyEditIfNew
        /// skips it.
        /// </summary>
        private static bool EditPersonWeb(PrmUserControlBase control, PersonWeb personWeb, bool onlyEditIfNew = false)
        {
            // The parameterless overload is used here. The facility portal setup uses the out
            // overload to read the user name.
            if (personWeb.UsePrmUserCredentials())
            {
                var dlgResult = MessageBox.Show("PRM User password established in Windows.  OK to continue?", "Person Web Account", MessageBoxButtons.OKCancel);
                return (dlgResult == DialogResult.OK);
            }
            else
            {
                // With onlyEditIfNew, a record that already has both a user name and a password
                // skips the dialog and counts as accepted.
                if (onlyEditIfNew &&
                    personWeb.UserName != null &&
                    personWeb.Password != null)
                {
                    return true;
                }

                try
                {
                    using (var form = new FormResponsiblePartyWeb(new PrmDataObject(personWeb)))
                    {
                        if (personWeb.FacilityPortalWebAccess)
                        {
                            form.HelpName = "FacilityPortalWeb";
                        }

                        // Any result other than OK falls through to the false return.
                        if (form.ShowDialog(control.ParentForm) == DialogResult.OK)
                        {
                            return true;
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Errors from the dialog are reported, and the edit counts as not accepted.
                    PrmApplication.ApplicationContext.RaiseUnhandledException(control, ex, false);
                }
            }
            return false;
        }

        /// <summary>
        /// Selects which initialization GetOrCreatePersonWeb applies to a newly created record.
        /// </summary>
        internal enum WebAccessTypeEnum { Patient, FacilityPortal }

        /// <summary>
        /// Validates the portal, finds or creates the PersonWeb and lets the user edit it. It is
        /// internal static, so it works from any PrmUserControlBase and context.
        /// </summary>
        internal static PersonWeb ManageWebAccount(PrmUserControlBase control, ObjectContext objectContext,
            Guid personUid, WebAccessTypeEnum webAccessType, bool responsiblePartyWebAccess = false, Guid? patientUid = null, bool onlyEditIfNew = false)
        {
            // If portal validation fails, nothing is created and null is returned.
            if (!PrmApplication.ApplicationContext.ValidatePortal(control.ParentForm))
            {
                return null;
            }

            // An existing record reaches the editor as it is. Only a new one gets the access-type
            // setup.
            var personWeb = GetOrCreatePersonWeb(objectContext, personUid, webAccessType, responsiblePartyWebAccess, patientUid);
            // With onlyEditIfNew, callers can skip the dialog when credentials already exist.
            var ok = EditPersonWeb(control, personWeb, onlyEditIfNew);

            // Null means cancelled or not allowed. Callers treat it as "do nothing".
            if (ok == false)
            {
                return null;
            }
            else
            {
                return personWeb;
            }
        }

        /// <summary>
        /// Creates or edits the responsible person's patient web account. For a new record, the
        /// current web-access check box decides whether the patient link is also activated.
        /// </summary>
        private void buttonWeb_Click(object sender, EventArgs e)
        {
            var personWeb = ManageWebAccount(
                this,
                _account.Context,
                _account.AccountResponsibleParty.PersonUid,
                WebAccessTypeEnum.Patient,
                _checkBoxResponsiblePartyWebAccess.Checked,
                _account.AccountResponsibleParty.PersonUid
                );

            if (personWeb == null)
            {
                return;
            }

            Modified = true;
            // Reflects the access state after editing. Modified is set so the changes are saved
            // with the account.
            buttonWeb.Text = personWeb.PatientWebAccess ? "Reset Web Account" : "Activate Web Account";
        }

        /// <summary>
        /// Refills the period spread from the list and creates any missing order and insurance
        /// panels for each period. It selects the row whose Uid matches selectedGuid and sets the
        /// button states. Callers pass lists sorted by EffectiveDate descending, so row order
        /// follows that sort.
        /// </summary>
        private void loadAccountPeriodSpread(IEntityObjectList<AccountPeriod> accountPeriodList, Guid selectedGuid)
        {
            // Layout is suspended while rows and panels are rebuilt and resumed at the end.
            SuspendLayout();
        
            SheetView sheet = _spreadSheetAccountPeriod;

            // Setting RowCount first keeps the loop index aligned with the list index.
            sheet.RowCount = accountPeriodList.Count;

            if (sheet.RowCount == 0)
            {
                _buttonModifyAccountPeriod.Enabled = false;
                _buttonRemoveAccountPeriod.Enabled = false;
                _buttonAddInsurance.Enabled = false;
                using (var e = new SpreadView(_spreadAccountPeriod))
                {
                    // With no rows, a click on row 0 falls into the out-of-range branch and clears
                    // the insurance title.
                    _spreadAccountPeriod_CellClick(this, new CellClickEventArgs(e, 0, 0, 0, 0, MouseButtons.Left, false, false));
                }
                return;
            }

            // Clears the old row selection before the active row is re-selected below.
            sheet.RemoveSelection(0, 0, sheet.RowCount, 1);

            // Falls back to row 0 when selectedGuid matches no period, including Guid.Empty.
            int activeRow;
            activeRow = 0;

            // update the spread values
            for (int i = 0; i < sheet.RowCount; i++)
            {
                var accountPeriod = accountPeriodList[i];

                // set the active row equal to the selected guid.
                if (selectedGuid == accountPeriod.AccountPeriodUid)
                {
                    activeRow = i;
                    sheet.ActiveRowIndex = i;
                }

                sheet.Cells[i, ACCOUNT_PERIOD_UID_COLUMN].Value = accountPeriod.AccountPeriodUid;

                if (accountPeriod.IsDBNullValue("EffectiveDate"))
                {
                    // A null effective date is shown as "Past" and a null expiration date as
                    // "None". The click handler relies on "None" to display "Future".
                    sheet.Cells[i, ACCOUNT_PERIOD_EFFECTIVE_DATE_COLUMN].Value = "Past";
                }
                else
                {
                    // The "d" format gives the current culture's short date pattern.
                    sheet.Cells[i, ACCOUNT_PERIOD_EFFECTIVE_DATE_COLUMN].Value = accountPeriod.EffectiveDate.ToString("d");
                }
                if (accountPeriod.IsDBNullValue("ExpirationDate"))
                {
                    sheet.Cells[i, ACCOUNT_PERIOD_EXPIRATION_DATE_COLUMN].Value = "None";
                }
                else
                {
                    sheet.Cells[i, ACCOUNT_PERIOD_EXPIRATION_DATE_COLUMN].Value = accountPeriod.ExpirationDate.ToString("d");
                }

                // A related name is read only when its Uid is set, so an empty Uid never loads a
                // related object.
                sheet.Cells[i, ACCOUNT_PERIOD_ACCOUNT_TYPE_COLUMN].Value = accountPeriod.AccountTypeUid != Guid.Empty ? accountPeriod.AccountType.Name : string.Empty;
                sheet.Cells[i, ACCOUNT_PERIOD_FUND_TYPE_COLUMN].Value = accountPeriod.FundTypeUid != Guid.Empty ? accountPeriod.FundType.Name : string.Empty;
                sheet.Cells[i, ACCOUNT_PERIOD_ELIGIBILITY_FUND_COLUMN].Value = accountPeriod.EligibilityFundUid != Guid.Empty ? accountPeriod.EligibilityFund.Name : string.Empty;
                sheet.Cells[i, ACCOUNT_PERIOD_REGION_COLUMN].Value = accountPeriod.RegionUid != Guid.Empty ? accountPeriod.Region.Name : string.Empty;
                if (isGARVIVEX)
                {
                    sheet.Cells[i, ACCOUNT_PERIOD_PAYERPLANSET_COLUMN].Value = accountPeriod.PayorPlanSetUid != Guid.Empty ? accountPeriod.PayorPlanSet.Name : string.Empty;
                }

                // Panels are created only when missing, so repeated loads reuse the existing
                // controls.
                createInsuranceOrderPanel(accountPeriod);
                createAccountInsurancePanel(accountPeriod, accountPeriod.AccountInsuranceAccountPeriod.GetSortedList("DisplayOrder", SortDirection.Ascending));
            }

            // Selects one cell in column 0 of the active row. Because the selection unit is Row,
            // the whole row shows as selected.
            sheet.AddSelection(activeRow, 0, 1, 1);

            // Alternate accounts cannot add or change periods or insurances from here.
            _buttonAddAccountPeriod.Enabled = !_account.IsAlternateAccount();
            _buttonModifyAccountPeriod.Enabled = !_account.IsAlternateAccount();
            _buttonAddInsurance.Enabled = !_account.IsAlternateAccount();
            // A single period can never be removed, whatever the account kind.
            if (sheet.RowCount == 1)
            {
                _buttonRemoveAccountPeriod.Enabled = false;
            }
            else
            {
                _buttonRemoveAccountPeriod.Enabled = !_account.IsAlternateAccount();
            }

            using (var e = new SpreadView(_spreadAccountPeriod))
            {
                // Simulates a click so the title, superbill link and front panels follow the
                // active row.
                _spreadAccountPeriod_CellClick(this, new CellClickEventArgs(e, activeRow, 0, 0, 0, MouseButtons.Left, false, false));
            }
        
            ResumeLayout();
        }

        /// <summary>
        /// Searches only the given collection, not nested controls, and returns the first control
        /// whose name matches exactly, or null.
        /// </summary>
        private Control findControl(Control.ControlCollection controls, string name)
        {
            foreach (Control control in controls)
            {
                if (control.Name == name)
                {
                    return control;
                }
            }
            return null;
        }

        /// <summary>
        /// Makes sure the period panel exists. It then creates a panel holding buttons and an
        /// insurance control for each insurance not yet shown, repositions existing panels by list
        /// index, and sets the move and remove buttons. The list must be sorted by DisplayOrder
        /// ascending for the positions and the first and last rules to match the order.
        /// </summary>
        private void createAccountInsurancePanel(AccountPeriod accountPeriod, IEntityObjectList<AccountInsurance> accountInsuranceList)
        {
            // Each period has one scrolling panel named by its Uid, and each insurance panel
            // inside it is named by the insurance Uid. Other code finds these panels by those
            // names.
            var panel1 = (PrmPanel)(findControl(_groupBoxAccountInsurance.Controls, accountPeriod.AccountPeriodUid.ToString()));
            if (panel1 == null)
            {
                panel1 = new PrmPanel();
                panel1.Name = accountPeriod.AccountPeriodUid.ToString();
                panel1.AutoScroll = true;
                panel1.Location = new System.Drawing.Point(ACCOUNT_INSURANCE_START_LOCATION_X,
                                                       ACCOUNT_INSURANCE_START_LOCATION_Y);
                // Example: with the group box at 741 by 219, the panel is 741 - 20 = 721 wide and
                // 219 - 44 - 10 = 165 high.
                panel1.Size = new System.Drawing.Size(_groupBoxAccountInsurance.Size.Width - 20,
                                                        _groupBoxAccountInsurance.Size.Height - ACCOUNT_INSURANCE_START_LOCATION_Y - 10 );
                panel1.Anchor =
                    ((System.Windows.Forms.AnchorStyles) ((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                    | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));

                _groupBoxAccountInsurance.Controls.Add(panel1);
            }

            int c;
            {
                c = accountInsuranceList.Count;
                for (int i = 0; i < c; i++)
                {
                    var accountInsurance = accountInsuranceList[i];
                    ControlAccountInsuranceButtons controlButtons;

                    // The buttons control is named with a "caib" prefix so it does not collide
                    // with the insurance control, which uses the bare Uid.
                    string nameButton = "caib" + accountInsurance.AccountInsuranceUid.ToString();

                    // Insurance panels are looked up by Uid only inside this period's panel.
                    var panel2 = (PrmPanel)(findControl(panel1.Controls, accountInsurance.AccountInsuranceUid.ToString()));
                    if (panel2 == null)
                    {
                        // The buttons control carries the insurance Uid and passes it back through
                        // its move and remove events.
                        controlButtons = new ControlAccountInsuranceButtons(accountInsurance.AccountInsuranceUid);
                        controlButtons.Name = nameButton;

                        controlButtons.Location = new System.Drawing.Point(4, 4);

                        // The handlers are attached once, when the panel is created. Later
                        // rebuilds take the other branch and never attach them again, so each
                        // click runs its handler once.
                        controlButtons._moveDown += new MoveDownEventHandler(caib__moveDown);
                        controlButtons._moveUp += new MoveUpEventHandler(caib__moveUp);
                        controlButtons._remove += new RemoveEventHandler(caib__remove);

                        // Create New Account Insurance Control
                        var controlAccountInsurance = new ControlAccountInsurance { AutoUseParentDataObject = false };
                        controlAccountInsurance.Name = accountInsurance.AccountInsuranceUid.ToString();
                        // The insurance control sits directly under the buttons control, 6 pixels
                        // from the left.
                        controlAccountInsurance.Location = new System.Drawing.Point(6, controlButtons.Location.Y + controlButtons.Size.Height);

                        // The attachment and enrollment events are also subscribed only on
                        // creation.
                        controlAccountInsurance.AccountAttachmentChanged += newControlAccountInsurance_AccountAttachmentChanged;
                        controlAccountInsurance.EnrollmentClearinghousePresent += newControlAccountInsurance_EnrollmentClearinghousePresent;

                        // Required field rules are applied before data is bound.
                        DOControlUtility.SetRequiredFields(controlAccountInsurance, "ControlAccountInsurance");

                        // Create Panel to Hold Account Insurance Control and controlButtons
                        panel2 = new PrmPanel();
                        panel2.Name = accountInsurance.AccountInsuranceUid.ToString();
                        // The panel is 8 pixels wider than the insurance control and tall enough
                        // to hold the buttons and the insurance control stacked.
                        panel2.Size = new System.Drawing.Size(controlAccountInsurance.Size.Width + 8, 
                                                                controlAccountInsurance.Location.Y + controlAccountInsurance.Size.Height);
                        // Panels stack by index. With panel height H, the panel at index i has its
                        // top at 4 + H * i. For example, H = 200 gives tops of 4, 204 and 404.
                        panel2.Location = new System.Drawing.Point(ACCOUNT_INSURANCE_START_LOCATION_X, 
                                                                  ACCOUNT_INSURANCE_START_LOCATION_X + (panel2.Size.Height * i));
                        panel2.Paint += new PaintEventHandler(this.InsurancePlanPanel_Paint);
                        panel2.Controls.Add(controlButtons);
                        panel2.Controls.Add(controlAccountInsurance);

                        panel1.Controls.Add(panel2);

                        // The control is bound only after its panel is in the tree, and LoadData
                        // then fills it from the insurance.
                        PrmDataObject pdo = new PrmDataObject(accountInsurance);
                        controlAccountInsurance.InitDOControl(pdo);
                        controlAccountInsurance.LoadData();

                        controlAccountInsurance.InsuranceCardLabel.Enabled = true;
                    }
                    else
                    {
                        // Existing panels are repositioned by their new index after a reorder or
                        // delete, using the same formula as for new panels.
                        panel2.Location = new System.Drawing.Point(ACCOUNT_INSURANCE_START_LOCATION_X, ACCOUNT_INSURANCE_START_LOCATION_X + (panel2.Size.Height * i));
                        // The existing buttons control is found again by its "caib" name. Both
                        // move buttons are re-enabled and then narrowed below for the first, last,
                        // master and alternate cases.
                        controlButtons = (ControlAccountInsuranceButtons)(findControl(panel2.Controls, nameButton));
                        controlButtons.MoveDownEnable = true;
                        controlButtons.MoveUpEnable = true;
                    }
                    // The header shows the insurance's DisplayOrder, not its list index.
                    controlButtons.setHeader(accountInsurance.DisplayOrder);
                    // if this is first, always disable move up
                    if (i == 0)
                    {
                        controlButtons.MoveUpEnable = false;
                    }
                    // if this is last, always disable move down
                    if ((i + 1) == c)
                    {
                        controlButtons.MoveDownEnable = false;
                    }
                    // Disable account period/ insurance movement and deletion for Alternate and Master
                    if (accountInsurance.AccountPeriod.IsAlternateAccountPeriod() ||
                        accountInsurance.AccountPeriod.IsMasterAccountPeriod())
                    {
                        controlButtons.MoveUpEnable = false;
                        controlButtons.MoveDownEnable = false;
                        controlButtons.RemoveEnable = false;
                    }
                }
            }
            SetSuperbillsLinkAndButtonInsuranceEnableBasedUponAccountPeriod(accountPeriod);
            // Rebinds this control so the new child controls join the data object.
            InitDOControl(DataObject);
        }

        /// <summary>
        /// Refreshes the superbill link text and the Add Insurance button for the given period.
        /// </summary>
        private void SetSuperbillsLinkAndButtonInsuranceEnableBasedUponAccountPeriod(AccountPeriod accountPeriod)
        {
            setSuperbillsLink(accountPeriod);
            setButtonEnable(accountPeriod);
        }

        /// <summary>
        /// Any exception leaves the label and the Uid list as they were.
        /// </summary>
        private void setSuperbillsLink(AccountPeriod accountPeriod)
        {
            try
            {
                this._superbillUids = accountPeriod.GetAssociatedSuperbillUidList();
                var tmpDir = new Dictionary<Guid, string>();
                // The dictionary is filled with superbills affected by the period's pending
                // changes, and only its count is used.
                accountPeriod.HasChangesWithFinancialImpact(tmpDir);
                var dirty = tmpDir.Count > 0;
                if (dirty)
                {
                    // In red, the text shows linked superbills over those with pending financial
                    // changes. For example, "Superbills (5/2)" means 5 linked and 2 affected.
                    this._lblSuperbills.Text = $"Superbills ({this._superbillUids.Count}/{tmpDir.Count})";
                    this._lblSuperbills.LinkColor = Color.Red;
                }
                else
                {
                    this._lblSuperbills.Text = $"Superbills ({this._superbillUids.Count})";
                    this._lblSuperbills.LinkColor = _superbillLinkLabelDefaultColor.Value;
                }
            }
            catch
            {
            }
        }

        private void setButtonEnable(AccountPeriod accountPeriod)
        {
            // Insurances cannot be added to master or alternate periods.
            this._buttonAddInsurance.Enabled = !accountPeriod.IsMasterAccountPeriod() && !accountPeriod.IsAlternateAccountPeriod();
        }

        private void _lblSuperbills_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // There is nothing to open when no superbills are linked.
            if (this._superbillUids.Count == 0)
            {
                MessageBox.Show("No Superbills");
                return;
            }            
            // The Uid list is passed under the SuperbillList key, along with the patient's person
            // Uid.
            var hashTable = new System.Collections.Hashtable();
            hashTable.Add("SuperbillList", this._superbillUids);
            ControlSuperbillFilter.TrackSuperbillForPatientWithContext(
                this.ParentForm,
                hashTable,
                this._account.PersonUid);
        }

        private void createInsuranceOrderPanel(AccountPeriod ap)
        {
            // One order panel per period, created once and named by the period Uid.
            var panel3 = (PrmPanel)(findControl(prmPanelInsuranceOrder.Controls, ap.AccountPeriodUid.ToString()));
            if (panel3 == null)
            {
                panel3 = new PrmPanel();
                panel3.Name = ap.AccountPeriodUid.ToString();
                panel3.AutoScroll = true;
                panel3.Location = new System.Drawing.Point(0, 1);
                panel3.Size = new System.Drawing.Size(prmPanelInsuranceOrder.Size.Width - 1,
                                                    prmPanelInsuranceOrder.Size.Height - 1);
                panel3.Anchor =
                    ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                    | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
                prmPanelInsuranceOrder.Controls.Add(panel3);
                // Get Account Period Insurance Type Code control
                var insuranceTypeCode = new ControlInsuranceTypeCode { AutoUseParentDataObject = false };
                insuranceTypeCode.Name = ap.AccountPeriodUid.ToString() + "InsuranceTypeCode";
                insuranceTypeCode.Location = new System.Drawing.Point(0, 1);
                panel3.Controls.Add(insuranceTypeCode);
                PrmDataObject pdo = new PrmDataObject(ap);
                insuranceTypeCode.InitDOControl(pdo);
                insuranceTypeCode.LoadData();
            }
        }

        /// <summary>
        /// For each period of toAccount, copies EffectiveDate, ExpirationDate and AccountTypeUid
        /// from the period with the same Uid in fromAccount. A null source value is written as
        /// null, and no other fields are copied.
        /// </summary>
        private void syncAccountPeriods(BusinessObject.Account fromAccount, BusinessObject.Account toAccount)
        {
            // A target with no periods is left unchanged.
            if (toAccount.AccountPeriodAccount.Count == 0)
            {
                return;
            }
            for (int i = 0; i < toAccount.AccountPeriodAccount.Count; ++i)
            {
                // Each period in the target account must exist in the source account. FindUnique
                // is expected to return a match, and its result is used without a null check.
                AccountPeriod fromAccountPeriod = fromAccount.AccountPeriodAccount.FindUnique("AccountPeriodUid = {0}", toAccount.AccountPeriodAccount[i].AccountPeriodUid);

                if (fromAccountPeriod.IsDBNullValue("EffectiveDate"))
                {
                    // Null source values are written through SetProperty, so the target also reads
                    // as DB null.
                    toAccount.AccountPeriodAccount[i].SetProperty("EffectiveDate", null);
                }
                else
                {
                    toAccount.AccountPeriodAccount[i].EffectiveDate = fromAccountPeriod.EffectiveDate;
                }
                if (fromAccountPeriod.IsDBNullValue("ExpirationDate"))
                {
                    toAccount.AccountPeriodAccount[i].SetProperty("ExpirationDate", null);
                }
                else
                {
                    toAccount.AccountPeriodAccount[i].ExpirationDate = fromAccountPeriod.ExpirationDate;
                }
                if (fromAccountPeriod.IsDBNullValue("AccountTypeUid"))
                {
                    toAccount.AccountPeriodAccount[i].SetProperty("AccountTypeUid", null);
                }
                else
                {
                    toAccount.AccountPeriodAccount[i].AccountTypeUid = fromAccountPeriod.AccountTypeUid;
                }
            }
        }

        /// <summary>
        /// Returns the account currently bound, which LoadData may have replaced.
        /// </summary>
        public BusinessObject.Account Account
        {
            get
            {
                return _account;
            }
        }

        /// <summary>
        /// Attached to the account in LoadData and detached in Dispose. It takes no action on
        /// column changes.
        /// </summary>
        private void _account_Updated(object sender, System.Data.DataColumnChangeEventArgs e)
        {
        }

        /// <summary>
        /// Creates a period in a child context with today as its effective date and edits it in a
        /// dialog. On OK it merges the period back, optionally copies the previous period's
        /// insurances, and reloads the spread with the new period selected.
        /// </summary>
        private void _buttonAddAccountPeriod_Click(object sender, EventArgs e)
        {
            Guid newUid = Guid.NewGuid();
            
            // The child context is disposed by the using block after DetachChildContext has run.
            using (var childObjectContext = ParentDOForm.GetChildObjectContext())
            {
                var gof = new AccountPeriodFactory(childObjectContext);
                AccountPeriod accountPeriod = gof.CreateObject(newUid);
                // The period is linked to the account by Uid inside the child context.
                accountPeriod.AccountUid = _account.AccountUid;
                // initialize the effective date to today
                accountPeriod.EffectiveDate = DateTime.Today;

                // CreateControl builds the period editor by its name.
                var u = (ControlAccountPeriod)CreateControl("ControlAccountPeriod");

                using (var formEdit = new BaseControls.FormEdit("Account Period", new PrmDataObject(accountPeriod), u))
                {
                    if (formEdit.ShowDialog(this.Parent) == System.Windows.Forms.DialogResult.OK)
                    {
                        // The dialog edited a child context, so dates and account type are copied
                        // back into the account's own periods by Uid.
                        syncAccountPeriods(accountPeriod.Account, _account);
                        #region If there was a previous account period, copy account insurance information to the new account period.
                        // After syncAccountPeriods the new period is in _account. Sorted
                        // descending, index 0 is the newest, so index 1 is treated as the previous
                        // period. This assumes the new period has the latest effective date.
                        var accountPeriods = _account.AccountPeriodAccount.GetSortedList("EffectiveDate", SortDirection.Descending);
                        if (accountPeriods.Count > 1)
                        {
                            var previousAp = accountPeriods[1];
                            if (previousAp.AccountInsuranceAccountPeriod.Count > 0)
                            {
                                if (MessageBox.Show(this.ParentForm, "Do you want to copy the insurance information from the previous period to this new period?", "Confirm Copying Insurance"
                                    , MessageBoxButtons.YesNo) == DialogResult.Yes)
                                {
                                    // The account type is copied before the second sync so that
                                    // _account picks it up.
                                    accountPeriod.AccountTypeUid = previousAp.AccountTypeUid;
                                    syncAccountPeriods(accountPeriod.Account, _account);
                                    // Each insurance and its PersonInsurancePlan are cloned into
                                    // the new period. The clone keeps the plan and subscriber but
                                    // drops all eligibility results, so the new period starts
                                    // unverified.
                                    for (var i = previousAp.AccountInsuranceAccountPeriod.Count - 1; i >= 0; i--)
                                    {
                                        var newAccountInsurance = (AccountInsurance)
                                                                  previousAp.AccountInsuranceAccountPeriod[i].Clone();
                                        // The cloned insurance is moved to the new period by
                                        // pointing its period Uid at the new period's Uid.
                                        newAccountInsurance.AccountPeriodUid = newUid;
                                        var personInsurancePlan = (PersonInsurancePlan)previousAp.AccountInsuranceAccountPeriod[i].PersonInsurancePlan.Clone();
                                        // The cloned plan has its own Uid, and the cloned
                                        // insurance is pointed at it.
                                        newAccountInsurance.PersonInsurancePlanUid = personInsurancePlan.PersonInsurancePlanUid;
                                        personInsurancePlan.EligibilityStatusUid = Guid.Empty;
                                        personInsurancePlan.EligibilityCoverageLevelUid = Guid.Empty;
                                        personInsurancePlan.InNetworkCoinsuranceNull = null;
                                        personInsurancePlan.InNetworkDeductibleNull = null;
                                        personInsurancePlan.InNetworkMetNull = null;
                                        personInsurancePlan.InNetworkRemainingNull = null;
                                        personInsurancePlan.OutNetworkCoinsuranceNull = null;
                                        personInsurancePlan.OutNetworkDeductibleNull = null;
                                        personInsurancePlan.OutNetworkMetNull = null;
                                        personInsurancePlan.OutNetworkRemainingNull = null;
                                        personInsurancePlan.EligibilityEffectiveDate = NeoDate.Null;
                                        personInsurancePlan.EligibilityExpirationDate = NeoDate.Null;
                                        personInsurancePlan.EligibilityVerificationDateTimeNull = null;
                                        personInsurancePlan.EligibilityNotes = null;
                                    }
                                }
                            }
                        }
                        #endregion

                        // The list sorted before the copy is reused to refill the spread, with the
                        // new period selected.
                        loadAccountPeriodSpread(accountPeriods, newUid);

                        Modified = true;
                    }
                    // The child context is detached whether the dialog was accepted or cancelled.
                    ParentDOForm.DetachChildContext(childObjectContext);
                }
            }
        }

        /// <summary>
        /// Edits the active period in a child context. On OK it merges the dates and account type
        /// back into the account, reloads the spread and warns about any uncovered superbill dates.
        /// </summary>
        private void _buttonModifyAccountPeriod_Click(object sender, EventArgs e)
        {
            SheetView sheet = _spreadSheetAccountPeriod;
            int i = sheet.ActiveRowIndex;

            // Guards against a negative or out-of-range active row, such as when the sheet is
            // empty.
            if (sheet.RowCount <= i)
            {
                return;
            }
            // Get the selected uid
            Guid uid = (Guid)sheet.Cells[i, ACCOUNT_PERIOD_UID_COLUMN].Value;

            using (var childObjectContext = ParentDOForm.GetChildObjectContext())
            {
                var gof = new AccountPeriodFactory(childObjectContext);
                // The dialog edits this child-context copy, not the account's own period.
                AccountPeriod accountPeriod = gof.FindObject(uid);

                // Get AccountPeriod from original ObjectContext and update the effective and expiration dates
                var gofOrigin = new AccountPeriodFactory(_account.Context);
                // The child context may hold stale dates, so the dates are refreshed from the main
                // context before editing. Null dates stay null.
                var effectiveDateOriginal = gofOrigin.FindObject(uid);
                if (effectiveDateOriginal.IsDBNullValue("EffectiveDate"))
                {
                    accountPeriod.SetProperty    ("EffectiveDate", null);
                }
                else
                {
                    accountPeriod.EffectiveDate = effectiveDateOriginal.EffectiveDate;
                }
                if (effectiveDateOriginal.IsDBNullValue("ExpirationDate"))
                {
                    accountPeriod.SetProperty("ExpirationDate", null);
                }
                else
                {
                    accountPeriod.ExpirationDate = effectiveDateOriginal.ExpirationDate;
                }

                var u = (ControlAccountPeriod)CreateControl("ControlAccountPeriod");

                using (var formEdit = new BaseControls.FormEdit("Account Period", new PrmDataObject(accountPeriod), u))
                {
                    if (formEdit.ShowDialog(this.Parent) == System.Windows.Forms.DialogResult.OK)
                    {
                        syncAccountPeriods(accountPeriod.Account, _account);
                        // refresh the spread in case the account type changed
                        loadAccountPeriodSpread(_account.AccountPeriodAccount.GetSortedList("EffectiveDate", SortDirection.Descending), uid);
                        Modified = true;
                        // The result is not used here. It only warns right away, and SaveData
                        // checks again.
                        validateAccountPeriodRange();
                    }
                    ParentDOForm.DetachChildContext(childObjectContext);
                }
            }
        }

        /// <summary>
        /// Checks that the overall span of all period dates covers the account's superbill service
        /// dates, with null period dates treated as open-ended. It warns and returns false when the
        /// span falls short.
        /// </summary>
        private bool validateAccountPeriodRange()
        {
            // With no superbill date range row for the account there is nothing to cover, so the
            // check passes.
            var roAccountSuperbillServiceDateRange = new ViewAccountSuperbillServiceDateRangeFactory(_account.Context).FindObject(_account.AccountUid);
            if (roAccountSuperbillServiceDateRange == null)
            {
                return true;
            }

            // If superbills exist but no period does, the check fails without showing a message.
            if (_account.AccountPeriodAccount.Count == 0)
            {
                return false;
            }

            if (!roAccountSuperbillServiceDateRange.MinSuperbillServiceDateStart.HasValue && !roAccountSuperbillServiceDateRange.MaxSuperbillServiceDateEnd.HasValue)
            {
                return true;
            }
            
            // Final Results
            var finalStartDate = 
                !roAccountSuperbillServiceDateRange.MinSuperbillServiceDateStart.HasValue
                ? new NeoDate(DateTime.MinValue)
                : roAccountSuperbillServiceDateRange.MinSuperbillServiceDateStart;
            // A missing service start or end is widened to the extreme date, so only an open-ended
            // period can then cover it.
            var finalEndDate = 
                !roAccountSuperbillServiceDateRange.MaxSuperbillServiceDateEnd.HasValue
                ? new NeoDate(DateTime.MaxValue)
                : roAccountSuperbillServiceDateRange.MaxSuperbillServiceDateEnd;

            // Temp Values
            var startDate = new NeoDate(DateTime.MaxValue);
            // The accumulators start inverted, so the first period with dates sets both bounds.
            var endDate = new NeoDate(DateTime.MinValue);

            foreach (var accountPeriod in _account.AccountPeriodAccount)
            {
                if (!accountPeriod.EffectiveDate.HasValue)
                {
                    startDate = new NeoDate(DateTime.MinValue);
                }
                else if (accountPeriod.EffectiveDate < startDate)
                {
                    startDate = accountPeriod.EffectiveDate;
                }

                if (!accountPeriod.ExpirationDate.HasValue)
                {
                    endDate = new NeoDate(DateTime.MaxValue);
                }
                else if (accountPeriod.ExpirationDate > endDate)
                {
                    // Example: one period runs from ten days ago to five days ago and another from
                    // four days ago with no end. The span becomes ten days ago to the maximum
                    // date, so superbills dated from eight days ago to today are covered.
                    endDate = accountPeriod.ExpirationDate;
                }
            }
            // This only compares the overall min and max, so gaps between periods are not
            // detected. For example, periods Jan–Mar and Jul–Dec cover superbills dated Feb–Nov.
            if (finalStartDate < startDate || finalEndDate > endDate)
            {
                // The message shows the superbill span, not the part left uncovered.
                var str = finalStartDate.ToShortDateString() + " to " + finalEndDate.ToShortDateString();
                MessageBox.Show("There are one or more financial transactions (" + str + ") not covered by an Account Period.", "Effective Date Range Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Confirms, deletes the active period, removes its two panels and reloads the spread,
        /// selecting the row above the deleted one.
        /// </summary>
        private void _buttonRemoveAccountPeriod_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Do you really want to delete this account period?", "Confirm Account Period Delete", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
            {
                SheetView sheet = _spreadSheetAccountPeriod;
                // Do not delete if there is only one row (1 account Period is required.)
                if (sheet.RowCount == 1)
                {
                    MessageBox.Show("At least one account period is required to be associated with an account.", "Account Period Delete Not Allowed", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // Delete is also disabled so the single remaining period cannot be targeted
                    // again.
                    _buttonRemoveAccountPeriod.Enabled = false;
                    return;
                }
                int i = sheet.ActiveRowIndex;

                // Do not delete if there are no account period rows
                if (sheet.RowCount <= i)
                {
                    _buttonModifyAccountPeriod.Enabled = false;
                    _buttonRemoveAccountPeriod.Enabled = false;
                    if (sheet.RowCount <= 0)
                    {
                        _buttonAddInsurance.Enabled = false;
                    }
                    return;
                }
                // Get the selected uid
                Guid uid = (Guid)sheet.Cells[i, ACCOUNT_PERIOD_UID_COLUMN].Value;

                // Get the account period object and mark it for deletion
                var gof = new AccountPeriodFactory(DataObject.Context);
                // The period is taken from the data object's context, so the delete applies to the
                // account being edited.
                AccountPeriod accountPeriod = gof.FindObject(uid);
                try
                {
                    // Delete may throw when the period cannot be removed. The message is shown and
                    // the spread stays unchanged.
                    accountPeriod.Delete();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Error Removing Account Period");
                    return;
                }
                // Called after the delete so the remaining periods are recomputed before the
                // panels and spread are rebuilt.
                _account.ProcessAccountPeriods();

                string name = uid.ToString();

                // Get the account insurance panel and remove it
                var panel1 = (PrmPanel)(findControl(_groupBoxAccountInsurance.Controls, name));
                _groupBoxAccountInsurance.Controls.Remove(panel1);

                // Get the account period insurance order panel and remove it
                var panel3 = (PrmPanel)(findControl(prmPanelInsuranceOrder.Controls, name));
                prmPanelInsuranceOrder.Controls.Remove(panel3);

                // Reload the account period spread, preserving the row with
                // the same index as the row before the delete
                Guid newUid = System.Guid.Empty;
                // Selects the row above the deleted one. If the first row was deleted, row 0 is
                // selected, which is the next period once reloaded. If the Guid is empty,
                // loadAccountPeriodSpread falls back to row 0.
                if (i > 0)
                {
                    // The Uid is read before the reload, while the sheet still holds the old rows.
                    // Example: deleting the third of four rows selects the period that was in the
                    // second row.
                    newUid = (Guid)sheet.Cells[i - 1, 0].Value;
                }
                else if (sheet.RowCount > 1)
                {
                    newUid = (Guid)sheet.Cells[0, 0].Value;
                }

                loadAccountPeriodSpread(_account.AccountPeriodAccount.GetSortedList("EffectiveDate", SortDirection.Descending), newUid);
                Modified = true;

                // After the reload, a single remaining row disables Delete, and no rows disables
                // all period and insurance buttons.
                if (sheet.RowCount <= 1)
                {
                    if (sheet.RowCount == 1)
                    {
                        _buttonRemoveAccountPeriod.Enabled = false;
                    }
                    else
                    {
                        _buttonModifyAccountPeriod.Enabled = false;
                        _buttonRemoveAccountPeriod.Enabled = false;
                        _buttonAddInsurance.Enabled = false;
                    }
                }

            }
        }

        /// <summary>
        /// Shows the clicked period. It sets the title from the displayed dates, refreshes the
        /// superbill link and the Add Insurance button, and brings the period's panels to the
        /// front. Column header clicks are ignored.
        /// </summary>
        private void _spreadAccountPeriod_CellClick(object sender, CellClickEventArgs e)
        {
            if (e.ColumnHeader)
            {
                return;
            }
            SheetView sheet = _spreadSheetAccountPeriod;

            if (sheet.RowCount <= e.Row)
            {
                // Rows at or beyond RowCount only clear the title. The selected period, link and
                // panels keep their previous state.
                _labelAccountInsuranceTitle.Text = "";
                return;
            }
            Guid uid = (Guid)sheet.Cells[e.Row, 0].Value;
            // The period is looked up in the control's Context, and the variable named account
            // holds an AccountPeriod.
            var aps = new AccountPeriodFactory(Context);
            var account = aps.FindObject(uid);
            _selectedAccountPeriodGuid = uid;

            // The dates are read back as displayed text. A period with no dates gets the title
            // "Effective Period: Past to Future".
            string start = ((object)sheet.Cells[e.Row, 1].Value).ToString();
            string end = ((object)sheet.Cells[e.Row, 2].Value).ToString();

            // Reads the display text written by loadAccountPeriodSpread, so these two strings must
            // stay in step.
            if (end == "None")
            {
                end = "Future";
            }

            _labelAccountInsuranceTitle.Text = "Effective Period: " + start + " to " + end;



            SetSuperbillsLinkAndButtonInsuranceEnableBasedUponAccountPeriod(account);
            // The period and order panels are named by the period Uid. Bringing them to the front
            // makes them the visible set.
            findControl(_groupBoxAccountInsurance.Controls, uid.ToString()).BringToFront();
            findControl(prmPanelInsuranceOrder.Controls, uid.ToString()).BringToFront();
        }

        private void _buttonAddInsurance_Click(object sender, EventArgs e)
        {
            AppendInsurance(Guid.Empty);
        }

        /// <summary>
        /// Moves the insurance one place down and rebuilds its period's panels in the new order.
        /// </summary>
        private void caib__moveDown(object sender, Guid AccountInsuranceUid)
        {
            // The insurance is found in the data object's context, the same context that SaveData
            // renumbers.
            var gofa = new AccountInsuranceFactory(DataObject.Context);
            AccountInsurance acctInsurance = gofa.FindObject(AccountInsuranceUid);
            // true moves up and false moves down. Either way the period is recorded so that
            // SaveData can renumber it.
            acctInsurance.MoveDisplayOrder(false);
            if (!accountPeriodInsuranceOrderChanged.Contains(acctInsurance.AccountPeriodUid))
            {
                accountPeriodInsuranceOrderChanged.Add(acctInsurance.AccountPeriodUid);
            }
            Modified = true;
            // The panels are rebuilt from a list sorted ascending again, which moves them to their
            // new positions and updates headers and move buttons.
            createAccountInsurancePanel(acctInsurance.AccountPeriod, acctInsurance.AccountPeriod.AccountInsuranceAccountPeriod.GetSortedList("DisplayOrder", SortDirection.Ascending));
        }

        /// <summary>
        /// Same as the move-down handler, with the direction flag set to true.
        /// </summary>
        private void caib__moveUp(object sender, Guid AccountInsuranceUid)
        {
            var gofa = new AccountInsuranceFactory(DataObject.Context);
            AccountInsurance acctInsurance = gofa.FindObject(AccountInsuranceUid);
            acctInsurance.MoveDisplayOrder(true);
            if (!accountPeriodInsuranceOrderChanged.Contains(acctInsurance.AccountPeriodUid))
            {
                accountPeriodInsuranceOrderChanged.Add(acctInsurance.AccountPeriodUid);
            }
            Modified = true;
            createAccountInsurancePanel(acctInsurance.AccountPeriod, acctInsurance.AccountPeriod.AccountInsuranceAccountPeriod.GetSortedList("DisplayOrder", SortDirection.Ascending));
        }

        /// <summary>
        /// Confirms, then either deletes the insurance and its panel or explains why the delete was
        /// refused.
        /// </summary>
        private void caib__remove(object sender, Guid AccountInsuranceUid)
        {
            if (MessageBox.Show("Do you really want to delete this account insurance?", "Confirm Account Insurance Delete", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
            {
                string message = "";

                var factory = new AccountInsuranceFactory(DataObject.Context);
                var accountInsurance = factory.FindObject(AccountInsuranceUid);
                // The period Uid and object are taken before Delete, so they are still available
                // to rebuild the panels afterwards.
                Guid accountPeriodUid = accountInsurance.AccountPeriodUid;
                AccountPeriod accountPeriod = accountInsurance.AccountPeriod;

                string nameP = accountPeriodUid.ToString();
                // The period panel is looked up before the delete, while the insurance is still
                // attached to its period.
                var panelAcctPd = (PrmPanel)(findControl(_groupBoxAccountInsurance.Controls, nameP));
                
                string nameC = accountInsurance.AccountInsuranceUid.ToString();

                // The insurance panel is found inside its period panel by the insurance Uid.
                var panelAcctIns = (PrmPanel)(findControl(panelAcctPd.Controls, nameC));
                
                // Delete returns false with a reason when the insurance cannot be removed. The
                // user is then pointed to a new period.
                if (accountInsurance.Delete(out message))
                {
                    SuspendLayout();

                    panelAcctPd.Controls.Remove(panelAcctIns);

                    // Properly dispose the panel
                    for (var i = panelAcctIns.Controls.Count - 1; i >= 0; i--)
                    {
                        panelAcctIns.Controls[i].Dispose();
                    }
                    panelAcctIns.Controls.Clear();
                    panelAcctIns.Dispose();
                    Modified = true;

                    // The remaining panels are rebuilt to close the gap and refresh the move
                    // button states.
                    createAccountInsurancePanel(accountPeriod, accountPeriod.AccountInsuranceAccountPeriod.GetSortedList("DisplayOrder", SortDirection.Ascending));
                    ResumeLayout();
                }
                else
                {
                    // The reason returned by Delete comes first, followed by the advice to start a
                    // new period.
                    message = message + " It cannot be deleted. You must start a new Account Period in order to accommodate the insurance change.";
                    MessageBox.Show(message, "Cannot be deleted", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        /// <summary>
        /// Draws a two-line separator across the top of each insurance panel, inset 8 pixels on the
        /// left and 16 on the right. Example: a 700-wide panel gets lines from x 8 to x 684 at y 0
        /// and y 1.
        /// </summary>
        private void InsurancePlanPanel_Paint(object sender, PaintEventArgs e)
        {
            const int panelBorderWidth = 8;
            Pen activePen = new Pen(Color.FromKnownColor(KnownColor.ActiveBorder), 1);
            Pen workingPen = new Pen(Color.FromKnownColor(KnownColor.ControlLightLight), 1);
            float startX = panelBorderWidth;
            float startY = 0;

            var pnl = (PrmPanel)sender;
            float endX = pnl.Size.Width - (panelBorderWidth * 2);

            e.Graphics.DrawLine(activePen, startX, startY, endX, startY);
            startY += 1;
            e.Graphics.DrawLine(workingPen, startX, startY, endX, startY);
        }

        private void textBoxExternalID_Enter(object sender, EventArgs e)
        {
            // "(Auto ID)" is a placeholder. It is cleared on entry and put back on leave when the
            // box is empty.
            if (textBoxExternalID.Text == "(Auto ID)")
            {
                textBoxExternalID.Text = "";
            }
        }

        private void textBoxExternalID_Leave(object sender, EventArgs e)
        {
            if (textBoxExternalID.Text == "")
            {
                textBoxExternalID.Text = "(Auto ID)";
                // The placeholder is display text only. An empty box stores an empty ExternalID.
                _account.ExternalID = "";
            }
        }

        /// <summary>
        /// Refreshes the attachment panel when an insurance control reports an attachment change.
        /// </summary>
        private void newControlAccountInsurance_AccountAttachmentChanged(object sender, EventArgs e)
        {
            controlSelectGraphicNote.Refresh();
        }

        /// <summary>
        /// Builds an enrollment toolbar for the reported carrier Uid and stores it in
        /// _enrollmentToolStrip.
        /// </summary>
        void newControlAccountInsurance_EnrollmentClearinghousePresent(object sender, EventArgs e)
        {
            var ea = (ControlAccountInsurance.EnrollmentEventArgs)e;
            _enrollmentToolStrip =
                EnrollmentToolStrip.AddEnrollmentToolStrip(ParentForm, _account, ea.InsuranceCarrierUid);
        }



        private void _findTextRelationshipToResponsibleParty_SelectionChanged(object sender, EventArgs e)
        {
            // Clearing the relationship leaves the insurances unchanged.
            if (_findTextRelationshipToResponsibleParty.SelectedGuid == Guid.Empty)
            {
                return;
            }

            // Relationships are pushed to insurances only while the account has a responsible
            // party.
            if (_account.AccountResponsiblePartyUid != Guid.Empty)
            {
                foreach (var ctl in GetControlAccountInsurance())
                {
                    var pip = ctl.AccountInsurance.PersonInsurancePlan;
                    // Only insurances whose subscriber is the current responsible party get the
                    // new relationship. Empty Guids never match.
                    if ((pip.PersonUid != Guid.Empty && pip.PersonUid == _account.AccountResponsibleParty.PersonUid) ||
                        (pip.CorporationUid != Guid.Empty && pip.CorporationUid == _account.AccountResponsibleParty.CorporationUid))
                    {
                        ctl.SetRelationship(_findTextRelationshipToResponsibleParty.SelectedGuid);
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes to the form events before base loading, resolves _account and rebinds the
        /// form to a data object wrapping it, so the base load sees the resolved account.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            var form = ParentDOForm;
            if (form != null)
            {
                // These handlers build the menus and the attachment panel when the form raises the
                // events.
                form.CreateMenuStrips += PrmDOForm_CreateMenuStrips;
                form.CreateToolStrips += PrmDOForm_CreateToolStrips;

                // When the parameterless constructor was used, the account comes from the form's
                // data object.
                if (_account == null && form.DataObject != null && form.DataObject.GO != null)
                {
                    _account = form.DataObject.GO as BusinessObject.Account;
                }

                // The form's data object is replaced with a new wrapper around _account.
                form.ChangeDataObject(new PrmDataObject(_account));
            }

            //super
            base.OnLoad(e);

            //late-bound event support
            //post
            if (form != null)
            {
                // Subscribed after the base load so the caption handler runs only on later
                // completions.
                form.DoneLoadingFormData += PrmDOForm_DoneLoadingFormData;
            }
        }

        /// <summary>
        /// Sets the form caption from the patient's Caption after form data has finished loading.
        /// </summary>
        void PrmDOForm_DoneLoadingFormData(object sender, EventArgs e)
        {
            ParentDOForm.SetCaption("Account", _account.Person.Caption);
        }

        private void clearSuperbillAccountInsuranceFromContext(ObjectContext objectContext)
        {
            var i = objectContext;
            // The superbill views are removed from this context and every parent context, so the
            // insurance panels do not read cached rows.
            while (i != null)
            {
                i.RemoveTable("ViewSuperbillAccountInsurance_All", false);
                i.RemoveTable("ViewSuperbillAccountInsurance", false);
                i = i.ParentContext;
            }
        }

        /// <summary>
        /// Loads the whole screen. It sets the license flag, clears cached superbill views,
        /// rebuilds a new account that has no person, binds the attachment panel and eligibility
        /// finder, runs base loading, and fills the spread and panels. It then sets the formulary
        /// and web controls, records the responsible party and clears Modified.
        /// resetChangesInInsurancePlan also calls it after rolling back the context.
        /// </summary>
        public override void LoadData()
        {
            // The extra spread column and payer plan set values depend on this flag, so it must be
            // set before the spread loads.
            isGARVIVEX = ((ICurrentUserBase)PrmApplication.ApplicationContext.CurrentUser).GetLicenseCount("CHCMODULE") > 0;
            this.clearSuperbillAccountInsuranceFromContext(_account.Context);

            // A newly created account without a person is rebuilt from the PersonUid or PatientUid
            // in the form context. Loading fails if neither is present.
            if (_account.PersonUid == Guid.Empty && _account.IsCreated)
            {
                object controlContext = null;
                if (ParentDOForm.ControlContext.Contains("PersonUid"))
                {
                    controlContext = ParentDOForm.ControlContext["PersonUid"];
                }
                if (controlContext == null)
                {
                    if (ParentDOForm.ControlContext.Contains("PatientUid"))
                    {
                        controlContext = ParentDOForm.ControlContext["PatientUid"];
                    }
                }
                if (controlContext == null)
                {
                    throw new DeveloperException("The account wasn't created correctly and no PersonUid or PatientUid ControlContext");
                }
                // Context entries may be wrapped in ControlContextValue, so the wrapper is
                // unwrapped before the cast to Guid.
                var personUid = (Guid)(controlContext is ControlContextValue
                                           ? ((ControlContextValue)controlContext).Value
                                           : controlContext);
                
                // The account is replaced by a new person account in the same context, and the
                // later steps use this replacement.
                _account = BusinessObject.Account.NewPersonAccount(personUid, _account.Context);
            }

            // The attachment panel is keyed by the account Uid and the responsible party Uid
            // present at load time.
            controlSelectGraphicNote.InitData(_account.Context, UDFAttachmentGroup.AttachmentContextTypes.Account,
                _account.AccountUid, _account.AccountResponsiblePartyUid);


            // These entries give the eligibility finder the patient and the account's current
            // eligibility record.
            findTextControlEligibilityCoverage.ControlContext.Add("PatientUid", _account.PersonUid);

            findTextControlEligibilityCoverage.ControlContext.Add("PatienteRxEligibility",
                                                                  _account.PatienteRxEligibilityUid);

            // Base loading binds the controls, which can raise change events, so Modified is reset
            // at the end.
            base.LoadData();

            if (isGARVIVEX)
            {
                // Column 7 exists only in this mode, which is why the payer plan set cell is
                // written only when isGARVIVEX is set.
                _spreadSheetAccountPeriod.ColumnCount = 8;
                _spreadSheetAccountPeriod.Columns.Get(7).HorizontalAlignment =
                    FarPoint.Win.Spread.CellHorizontalAlignment.Center;
                _spreadSheetAccountPeriod.Columns.Get(7).Label = "Payer Plan Set";
                _spreadSheetAccountPeriod.Columns.Get(7).Width = 125F;
            }

            // Guid.Empty selects the first row of the descending sort.
            loadAccountPeriodSpread(_account.AccountPeriodAccount.GetSortedList("EffectiveDate", SortDirection.Descending), Guid.Empty);

            // An empty external ID shows the placeholder that the Enter and Leave handlers manage.
            if (textBoxExternalID.Text == "")
            {
                textBoxExternalID.Text = "(Auto ID)";
            }

            // The practice setting is read as a bool, with false as the default.
            _useFormulary = XmlUtil.GetElementValue<bool>(((ICurrentUserBase)PrmApplication.ApplicationContext.CurrentUser).GetElement("practicesettings/UseFormulary", false),false);

            if (!_useFormulary)
            {
                // The group is only hidden here. When the setting is on, it keeps the visibility
                // the designer gave it.
                this.prmGroupBoxFormulary.Visible = false;
            }

            #region Initialize eligibiltiy controls
            // Remove formulary message if there are no eligibility records
            var eligibilityQueryResults = new PatienteRxEligibilityFactory(_account.Context).Find("PatientUid = {0}", _account.PersonUid);
            _hasEligibilityData = eligibilityQueryResults.Count>0;
            // The warnings come from the account's current eligibility record, not from the query
            // result.
            setFormularyWarnings();
            if (_hasEligibilityData)
            {
                // The check icon appears only when the patient has more than one eligibility
                // record to choose from.
                this.findTextControlEligibilityCoverage.ShowCheckIcon = eligibilityQueryResults.Count > 1;
            }
            #endregion

            
            #region Initialize Patient Web controls
            // The web-access controls appear only when the responsible party is a person. The
            // button text is chosen by the same rule as in the selection handler.
            if (_account.AccountResponsiblePartyUid != Guid.Empty
                && _account.AccountResponsibleParty.Person != null) // Person is Responsible Party, not Corporation or null
            {
                _checkBoxResponsiblePartyWebAccess.Visible = true;
                _checkBoxIgnorePatientAge.Visible = true;
                buttonWeb.Visible = true;

                PersonWebFactory personWebFactory = new PersonWebFactory(_account.Context);
                PersonWeb personWeb = personWebFactory.FindObject(_account.AccountResponsibleParty.PersonUid);
                if (personWeb != null)
                {
                    if (personWeb.PatientWebAccess)
                    {
                        buttonWeb.Text = "Reset Web Account";
                    }
                    else
                    {
                        buttonWeb.Text = "Activate Web Account";
                    }
                }
                else
                {
                    buttonWeb.Text = "Create Web Account";
                }
            }
            else
            {
                _checkBoxResponsiblePartyWebAccess.Visible = false;
                _checkBoxIgnorePatientAge.Visible = false;
                buttonWeb.Visible = false;
            }
            #endregion

            // The handler attached here is detached in Dispose.
            AttachEntityObjectUpdateEventHandler(_account, _account_Updated);

            if (_account.AccountResponsiblePartyUid == Guid.Empty)
            {
                responsiblePartyUid = Guid.Empty;
            }
            else
            {
                // Keeps the person Guid, or the corporation Guid for a corporate responsible
                // party. The selection handler uses this as the old subscriber to match.
                responsiblePartyUid = _account.AccountResponsibleParty.PersonUid != Guid.Empty ? _account.AccountResponsibleParty.PersonUid :  _account.AccountResponsibleParty.CorporationUid;
            }

            controlSelectGraphicNote.LoadDataAndUI();

            // Loading sets controls and raises change events, so both flags are cleared to leave
            // the screen unmodified.
            prmPanel1.Modified = false;
            Modified = false;
            // Alternate accounts keep their name and main flag read-only.
            _textBoxName.Enabled = !_account.IsAlternateAccount();
            _checkBoxMainAccount.Enabled = !_account.IsAlternateAccount();

        }

        /// <summary>
        /// Warns and returns false at the first master-period insurance whose plan change conflicts
        /// with its alternate account. Otherwise it returns true.
        /// </summary>
        private bool ValidateForChangesInAccountInsuranceToAlternateTargeted()
        {
            foreach (var accountPeriod in _account.AccountPeriodAccount)
            {
                if (accountPeriod.IsMasterAccountPeriod())
                {
                    // Only master periods are checked. One insurance whose plan was changed after
                    // creating an alternate account blocks the save.
                    foreach (AccountInsurance a in accountPeriod.AccountInsuranceAccountPeriod)
                    {
                        if (a.WasAlternateInsuranceSetOnPrimaryWithInsurancePlan())
                        {
                            var response = MessageBox.Show(ParentForm,
                                                           "You have changed the insurance payer/plan on an Account Insurance that has generated an Alternate Account. This is not allowed (Need Wording Change). "
                                                           , "Insurance Changed On Alt", MessageBoxButtons.OK,
                                                           MessageBoxIcon.Warning);
                            return false;
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Determine if an account insurance plan has changed and require a new account period.
        /// </summary>
        /// <returns></returns>
        private bool validateForChangesInInsurancePlan()
        {
            // don't display the message if the account
            // is new.
            if (_account.IsCreated)
            {
                return true;
            }

            // Stops at the first period with a changed insurance plan.
            bool result = false;
            foreach (var accountPeriod in _account.AccountPeriodAccount)
            {
                if (accountPeriod.HasChangesInInsurancePlan())
                {
                    result = true;
                    break;
                }
            }

            if (result)
            {
                // No is the default button. Yes keeps the changes and lets the save continue.
                DialogResult response = MessageBox.Show(ParentForm, "You have changed the insurance payer/plan on the current effective period. Often, this type of change indicates a new effective period. Select No to return to the Account window to create a new effective period. Select Yes to save your changes to the current effective period."
                    , "Insurance Changed", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);

                if (response == DialogResult.No)
                {
                    resetChangesInInsurancePlan();
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Called only when the user answers No in validateForChangesInInsurancePlan.
        /// </summary>
        private void resetChangesInInsurancePlan()
        {
            ((PrmButton)ParentForm.AcceptButton).Enabled = false;
            var dc = _account.Context;
            // RejectChanges rolls back the whole account context, not just the insurance plans.
            // The accept button is disabled first.
            dc.RejectChanges();
            // LoadData rebuilds the spread and panels from the rolled-back data and clears
            // Modified.
            LoadData();
        }

        /// <summary>
        /// Writes portal link changes, then runs the base save and each check in a fixed order,
        /// returning false at the first failure. After that it shifts reordered insurances and
        /// queues the audit command. It returns true only when every step passes.
        /// </summary>
        public override bool SaveData(bool bBypassRequiredCheck)
        {
            // Portal relationship changes are written to the account context before validation. If
            // a later check fails, they stay pending in the context.
            if (_checkBoxResponsiblePartyWebAccess.Modified || _checkBoxIgnorePatientAge.Modified)
            {
                var personWebDataStore = new global::FrameworkBO.Util.PatientPortal.RelPatientPersonWebRepository(_account.Context);

                // Checked creates or reactivates the responsible person's link to the patient.
                // Unchecked disables it with the Deactivated_From_RP reason.
                if (_checkBoxResponsiblePartyWebAccess.Checked)
                {
                    var personWeb = personWebDataStore.CreateActivateRelationship(_account.AccountResponsibleParty.PersonUid, _account.PersonUid);
                    personWeb.LastModifiedByUid = PrmApplication.RuntimeContext.CurrentUserGuid;
                }
                else
                {
                    var personWeb = personWebDataStore.DisableRelationship(_account.AccountResponsibleParty.PersonUid, _account.PersonUid, RelPatientPersonWeb.Inactives.Deactivated_From_RP);
                    if (personWeb != null)
                    {
                        personWeb.LastModifiedByUid = PrmApplication.RuntimeContext.CurrentUserGuid;
                    }
                }

                // Process Age bypass before login is allowed
                if (_checkBoxIgnorePatientAge.Modified)
                {
                    // The link is fetched again after the create or disable above, so IgnoreAge is
                    // written to its current state.
                    var personWeb = personWebDataStore.Get(_account.AccountResponsibleParty.PersonUid, _account.PersonUid);
                    if (personWeb != null)
                    {
                        personWeb.IgnoreAge = _checkBoxIgnorePatientAge.Checked;
                        personWeb.LastModifiedByUid = PrmApplication.RuntimeContext.CurrentUserGuid;
                    }
                }
            }

            // The base save runs with the required check bypassed, and ValidateRequired runs
            // later, after the insurance prompts.
            if (!base.SaveData(true))
            {
                return false;
            }

            // Alternate conflicts are checked before the plan-change prompt, so a blocked save
            // never shows that prompt.
            if (!this.ValidateForChangesInAccountInsuranceToAlternateTargeted())
            {
                return false;
            }

            // Answering No discards all unsaved changes in the context and reloads the control.
            if (!validateForChangesInInsurancePlan())
            {
                return false;
            }

            if (!ValidateRequired())
            {
                return false;
            }

            if (!validateAccountPeriodRange())
            {
                return false;
            }

            // Financials are recomputed only after every validation has passed.
            if (!saveDataLoopThroughAccountInsurance())
            {
                return false;
            }


            // Checked only when the coverage type was changed to a non-empty value. Any other
            // account of the same person with that type blocks the save.
            if (findTextCoverageType.Modified && findTextCoverageType.SelectedGuid != Guid.Empty)
            {
                var gofc = new AccountFactory(_account.Context);

                // The AuditAccountCoverageTypes fetch gets the person, the new coverage type and
                // this account's Uid. Any row returned is another account of that person with the
                // same type.
                var accounts = gofc.FetchEntityList("AuditAccountCoverageTypes",
                    "@PersonUid", _account.PersonUid, 
                    "@CoverageTypeUid", findTextCoverageType.SelectedGuid, 
                    "@AccountUid", _account.AccountUid
                        );

                if (accounts.Count > 0)
                {
                    // Only the first duplicate account is named in the message.
                    var duplicateAccount = accounts[0];
                    MessageBox.Show("Duplicate Coverage with Account \"" + duplicateAccount.Name + "\" not allowed.", findTextCoverageType.SelectedName.ToString().Trim() + " Coverage Type", MessageBoxButtons.OK);
                    findTextCoverageType.Focus();
                    return false;
                }
            }

            // Holds each period at most once, because the move handlers check Contains before
            // adding.
            if (accountPeriodInsuranceOrderChanged.Count > 0)
            {
                var gofap = new AccountPeriodFactory(_account.Context);
                foreach (Guid uid in accountPeriodInsuranceOrderChanged)
                {
                    AccountPeriod accountPeriod = gofap.FindObject(uid);
                    // Periods and insurances deleted or detached since the move are skipped.
                    if (!(accountPeriod.IsDeleted || accountPeriod.IsDetached))
                    {
                        foreach (var acctInsurance in accountPeriod.AccountInsuranceAccountPeriod)
                        {
                            if (!(acctInsurance.IsDeleted || acctInsurance.IsDetached))
                            {
                                // Every live insurance in a period whose order was changed is
                                // shifted up by 100, so relative order is kept. For example,
                                // orders 1, 2, 3 become 101, 102, 103. Deleted or detached periods
                                // and insurances are skipped.
                                acctInsurance.DisplayOrder = acctInsurance.DisplayOrder + 100;
                            }
                        }
                    }
                }
            }

            // Require the Payor Plan Set for a sliding fee insurance carrier if an account period exists.
            if (isGARVIVEX)
            {
                // Only the period covering today is checked.
                var accountPeriod = _account.GetAccountPeriod(DateTime.Today);
                if (accountPeriod != null && accountPeriod.AccountInsuranceAccountPeriod.Count > 0)
                {
                    // The lowest DisplayOrder is treated as the primary insurance for the period
                    // that covers today.
                    var accountInsurance = accountPeriod.AccountInsuranceAccountPeriod.GetSortedList("DisplayOrder")[0];
                    if (accountInsurance != null
                        && accountInsurance.PersonInsurancePlanUid != Guid.Empty
                        && accountInsurance.PersonInsurancePlan.InsurancePlanUid != Guid.Empty)
                    {
                        // The plan is read from the context's table as the Garvivex plan type,
                        // which exposes SFCarrier.
                        var insurancePlan = accountInsurance.Context.GetObjectFromTable<GarvivexInsurancePlan>(accountInsurance.PersonInsurancePlan.InsurancePlanUid);
                        // A sliding fee primary payer requires a Payor Plan Set on today's period.
                        // With no period for today, nothing is checked.
                        if (insurancePlan != null
                            && insurancePlan.SFCarrier && accountPeriod.PayorPlanSetUid == Guid.Empty)
                        {
                            MessageBox.Show(this, "You must enter a Payor Plan Set since the primary insurance payer is a sliding fee payor", "Required Field");
                            return false;
                        }
                    }
                }
            }

            // Audit Other Accounts because main account changed.
            // Do this after everything is complete that could make Financial Audit results dirty.
            var AuditAccountPeriodsCmd = new Neo.Database.DbObjectContextCommand("exec AR_AuditAccountPeriods @AccountUid");
            // The stored procedure is queued on the form's context commands, so it runs when the
            // form saves, not here.
            AuditAccountPeriodsCmd.AddParameter("@AccountUid", _account.AccountUid);

            // Queued last, after every step that could leave financial audit results out of date.
            this.ParentDOForm.ObjectContext.DataStoreCommands.Add(AuditAccountPeriodsCmd);

            return true;
        }

        /// <summary>
        /// Finds superbills affected by unsaved financial changes and recomputes them, logging each
        /// step to a workflow audit. It returns false only when a recompute result is outside the
        /// two allowed ones. An exception is logged and the method still returns true.
        /// </summary>
        private bool saveDataLoopThroughAccountInsurance()
        {
            foreach (var accountPeriod in _account.AccountPeriodAccount)
            {
                // Alternate periods are synced before financial impact is measured, so their
                // changes are included in the superbill list.
                accountPeriod.SyncAlternateAccountPeriods();
            }

            // Helper passed to RecomputeFinancials, with this control as its first argument and an
            // empty Uid.
            var HelperInfo = new RecomputeSyncHelper(this, Guid.Empty, false, null);

            var result = ControlSuperbillProcedureFilterBase.RecomputeFinancialsResult.Undefined;
            var audit = WorkflowLog.Create("Save Account Changes (Evaluate For Financial Changes)");
            bool Exception = false;
            try
            {
                Dictionary<Guid, string> superbillUidsPending;
                // The audit log records the steps of the financial-impact check.
                if (_account.HasChangesWithFinancialImpact(out superbillUidsPending, audit))
                {
                    // Only the superbill Uids are used, and the dictionary's string values are
                    // ignored.
                    var targetedList = new List<Guid>();
                    foreach (var it in superbillUidsPending)
                    {
                        { targetedList.Add(it.Key); }
                    }
                    if (targetedList.Count > 0)
                    {
                        result = ControlSuperbillProcedureFilterBase.RecomputeFinancials(_account.Context, targetedList, _account.PersonUid, HelperInfo, AllowWarningOnDateRange: true, NoRecomputeMessageBox: null, audit: audit);
                        // The result is logged before the return, and the finally block reads it
                        // to choose where the log is written.
                        audit.Add(string.Format("RecomputeFinancialsResult = {0}", result.ToString()), true);
                        // The save may continue only when the recompute made no changes or only
                        // reported that changes were not saved. Any other result stops the save.
                        return (result == ControlSuperbillProcedureFilterBase.RecomputeFinancialsResult.ChangesNotSavedMessageOnly || result == ControlSuperbillProcedureFilterBase.RecomputeFinancialsResult.NoChanges);
                    }
                    else
                    { audit.Add("No PotentiallyAffectedSuperbills Found", true); }
                }
                else
                { audit.Add("No Account Changes Found", true); }
            }
            catch (Exception ex)
            {
                // The flag sends the finally block down the exception path. The method still
                // returns true afterwards.
                Exception = true;
                audit.Add(ex.Message, true);
                audit.Add(ex.StackTrace, true);
            }
            finally
            {
                // On failure the log is written in a separate default context and saved
                // immediately, so it survives even if the account changes are never saved. On
                // success it goes into the account context and is saved with the account.
                if (Exception || result == ControlSuperbillProcedureFilterBase.RecomputeFinancialsResult.Exception)
                {
                    using (var OC = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
                    {
                        var wargs = new WorkflowAuditWriteArgs()
                        {
                            WorkflowDescription = "Save Account Changes (Exception)"
                            ,
                            WorkflowLog = audit
                        };
                        BusinessObject.AuditWorkflowLog.WriteWorkflowAuditWithSafeSave(OC, wargs);
                        // SaveChanges(true) on the separate context commits the log right away.
                        OC.SaveChanges(true);
                    }
                }
                else
                {
                    var wargs = new WorkflowAuditWriteArgs()
                    {
                        WorkflowDescription = "Save Account Changes"
                        ,
                        WorkflowLog = audit
                    };
                    // Written to the account context, so it is stored only when that context is
                    // saved.
                    BusinessObject.AuditWorkflowLog.WriteWorkflowAuditWithSafeSave(_account.Context, wargs);
                }
            }
            return true;
        }

        private void setFormularyWarnings()
        {
            // Both keys are removed on every call, so only the warnings that still apply are
            // shown.
            prmControlWarning1.WarningList.RemoveWarning("FormularyExpired");
            prmControlWarning1.WarningList.RemoveWarning("FormularyClock");
            // Both warnings are removed first so that a change in selection clears stale ones.
            if (_account != null && _account.PatienteRxEligibility != null)
            {
                // Coverage counts as expired only when it has an expiration date that is already
                // past.
                if (!_account.PatienteRxEligibility.IsDBNullValue("ExpirationDate") && _account.PatienteRxEligibility.ExpirationDate < DateTime.Now)
                {
                    prmControlWarning1.WarningList.AddWarning("FormularyExpired", "Patient Rx Benefit coverage has expired");
                }

                // The clock warning uses the last download time, and its text comes from
                // ListeRxStatus.
                if (_account.PatienteRxEligibility.LastDownloadedDateTimeNull != null && ListeRxMessageType.IsRxEligibilityExpired(Context,_account.PatienteRxEligibility.LastDownloadedDateTime))
                {
                    prmControlWarning1.WarningList.AddWarning("FormularyClock", ListeRxStatus.RxEligibilityExpired(base.Context));
                }
            }
        }

        /// <summary>
        /// Lets the host form be resized.
        /// </summary>
        public override bool IsFormResizable => true;

        private void DisplayEligibilityCheckingInProgress()
        {
            MessageBox.Show("Unable to exit. Eligibility checking is still in progress!", "Eligibility Check In Progress", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        private void findTextFormularyOrg_SelectionChanged(object sender, EventArgs e)
        {
            Modified = true;
        }

        /// <summary>
        /// Opens the Rx benefits dialog for the account. On OK it saves the child context, marks
        /// the screen modified, and sets the finder to the account's eligibility record or clears
        /// it.
        /// </summary>
        private void prmButtonFormularyEligibilty_Click(object sender, EventArgs e)
        {
            using (var childObjectContext = ParentDOForm.GetChildObjectContext())
            {
                if (_account != null && _account.PatienteRxEligibility != null)
                {
                    // The selected coverage is applied only when the account already has one.
                    _account.PatienteRxEligibilityUid = findTextControlEligibilityCoverage.SelectedGuid;
                }

                using (var eligibilityControl = new PrmGeneralControls.FNC.eRx.ControleRxPatientEligibility())
                {
                    // The dialog binds to the account itself through a new data object and is
                    // titled with the patient's last and first name.
                    using (var dlg = new BaseControls.FormEdit("Display Rx Benefits Coverage For " + _account.Person.LastName + ", " + _account.Person.FirstName, new PrmDataObject(_account), eligibilityControl, "Display Rx Benefits Coverage"))
                    {
                        if (dlg.ShowDialog(Parent) == DialogResult.OK)
                        {
                            // The dialog changes are saved in the child context, and Modified is
                            // set so the parent saves too.
                            childObjectContext.SaveChanges(true);
                            Modified = true;

                            if (_account != null && _account.PatienteRxEligibility != null)
                            {
                                findTextControlEligibilityCoverage.SelectedGuid = _account.PatienteRxEligibility.PatienteRxEligibilityUid;
                            }
                            else
                            {
                                findTextControlEligibilityCoverage.Clear();
                            }
                        }
                        // Detach runs whether the dialog was accepted or cancelled.
                        ParentDOForm.DetachChildContext(childObjectContext);
                    }
                }
            }
        }

        /// <summary>
        /// Stores the choice on the account, refreshes the expired and clock warnings and marks the
        /// screen modified.
        /// </summary>
        private void findTextControlEligibilityCoverage_SelectionChanged(object sender, EventArgs e)
        {
            _account.PatienteRxEligibilityUid = findTextControlEligibilityCoverage.SelectedGuid;
            setFormularyWarnings();
            Modified = true;
        }

        /// <summary>
        /// Shared handler for child controls whose edits should mark the screen modified.
        /// </summary>
        private void OnChildModifiedChanged(object sender, EventArgs e)
        {
            Modified = true;
        }

        /// <summary>
        /// Opens the eligibility editor for the period last clicked and saves its changes through a
        /// child context.
        /// </summary>
        private void prmButtonEligibility_Click(object sender, EventArgs e)
        {
            // Does nothing until a period has been clicked.
            if (_selectedAccountPeriodGuid != Guid.Empty)
            {
                using (new PrmCursor(this.ParentForm))
                {
                    using (var childObjectContext = ((PrmDOForm)ParentForm).GetChildObjectContext())
                    {
                        var factory = new AccountPeriodFactory(childObjectContext);
                        // The period is loaded in a child context, so the dialog's edits stay
                        // separate until OK.
                        var duplicate = factory.FindObject(_selectedAccountPeriodGuid);
                        if (duplicate != null)
                        {
                            using (var formEdit = new FormEdit("Account Eligibility", new PrmDataObject(duplicate), new ControlAccountPeriodEligibilityEdit()))
                            {
                                if (formEdit.ShowDialog(ParentForm) == System.Windows.Forms.DialogResult.OK)
                                {
                                    // The child context is detached only when OK is pressed.
                                    childObjectContext.SaveChanges(true);
                                    ((PrmDOForm)ParentForm).DetachChildContext(childObjectContext);
                                    Modified = true;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Attachment panel layout is loaded and saved by name through the panel itself.
        /// </summary>
        public void LoadConfiguration(string name)
        {
            controlSelectGraphicNote.LoadConfiguration(name);
        }

        public void SaveConfiguration(string name)
        {
            controlSelectGraphicNote.SaveConfiguration(name);
        }

        /// <summary>
        /// Marks the screen modified first, then sets the dependent Ignore Patient Age box.
        /// </summary>
        private void checkBoxResponsiblePartyWebAccess_CheckedChanged(object sender, EventArgs e)
        {
            OnChildModifiedChanged(sender, e);
            // Ignore Patient Age applies only with web access. Unchecking web access also clears
            // it.
            if (_checkBoxResponsiblePartyWebAccess.Checked)
            {
                _checkBoxIgnorePatientAge.Enabled = true;
            }
            else
            {
                _checkBoxIgnorePatientAge.Enabled = false;
                _checkBoxIgnorePatientAge.Checked = false;
            }
        }

        /// <summary>
        /// Registers the responsible person for the mobile identity portal. After portal
        /// validation, it saves a web account with an email user name in a sibling context and
        /// opens the registration view.
        /// </summary>
        private void buttonIdentity_Click(object sender, EventArgs e)
        {

            if (!PrmApplication.ApplicationContext.ValidatePortal(ParentForm))
            {
                return;
            }

            // The web account is edited in a sibling context so it is saved apart from the
            // account.
            using (var tmpObjectContext = this._account.Context.CreateSiblingContext())
            {
                var personWeb = GetOrCreatePersonWeb(tmpObjectContext, 
                                                     _account.AccountResponsibleParty.PersonUid, 
                                                     WebAccessTypeEnum.Patient, 
                                                     _checkBoxResponsiblePartyWebAccess.Checked, 
                                                     _account.AccountResponsibleParty.PersonUid);
                if (personWeb == null)
                {
                    return;
                }
                // Email1 is preferred as the user name and Email2 is the fallback. With neither,
                // the user name is left as it was.
                if (!string.IsNullOrEmpty(personWeb.Person.Email1))
                {
                    // Example: with Email1 empty and Email2 set, the user name becomes Email2.
                    personWeb.UserName = personWeb.Person.Email1;
                } else if (!string.IsNullOrEmpty(personWeb.Person.Email2))
                {
                    personWeb.UserName = personWeb.Person.Email2; ;
                }

                tmpObjectContext.SaveChangesAsync(true);
            }
            // The flag passed to LaunchView is true only when the responsible party is the
            // patient.
            if (_account.AccountResponsibleParty.PersonUid == _account.PersonUid)
            {
                // Both calls pass the responsible person's Uid, and only the flag differs.
                MobileIdentityPortalUserRegistration.LaunchView(this.ParentForm, _account.AccountResponsibleParty.PersonUid, true);
            }
            else
            {
                MobileIdentityPortalUserRegistration.LaunchView(this.ParentForm, _account.AccountResponsibleParty.PersonUid, false);
            }
            // Marked modified so the account is saved after registration.
            Modified = true;
        }
    }
}
