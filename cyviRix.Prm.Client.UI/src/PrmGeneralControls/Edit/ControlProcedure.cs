/*
 * Edits one procedure record in a tabbed form. Designer-built controls bind most fields by column
 * name, and the overrides here handle what that binding does not cover. InitDOControl tags the two
 * procedure-note pickers, runs the base setup, and then puts claims and revenue-code map-source
 * keys into the parent form's context. LoadData fills the controls binding cannot reach (LOINC,
 * SNOMED, up to four modifiers, drug text, tax options and history-term text), and SetPanelsState
 * swaps the set and standard panels by code type. SaveData checks the set rules, writes modifiers,
 * SNOMED and drug values back, checks the note requirement and the NDC quantity, and then calls
 * base.SaveData.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Linq;

using Neo.Core;
using Neo.Framework;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.Interfaces;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.Mapping;
using cyviRix.Prm.Client.UtilityLibrary;

using cyviRix.FrameworkBO;


namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    /// <summary>
    /// Edit control for one ListProcedure record. It loads modifiers, SNOMED, LOINC, drug and
    /// history-term display from the record, and on save writes modifiers and the drug back and
    /// checks procedure-set rules, the note requirement and the NDC quantity.
    /// </summary>
    public class ControlProcedure : PrmDOFormEditControl
    {
        private PrmLabel _labelCode;
        private PrmTextBox _textBoxCode;
        protected PrmTextBox _textBoxName;
        protected PrmLabel _labelName;
        protected PrmTextBox _textExternalID;
        protected PrmLabel _labelID;
        protected PrmCheckBox _checkBoxInactive;
        protected PrmTextBox _textBoxNotes;
        protected PrmLabel _labelNotes;
        protected PrmCheckBox checkUserDefined;
        private PrmLabel _labelCodeType;
        /// <summary>
        /// Its SelectedGuid decides which panel is shown and whether the image-results box is
        /// allowed. It also decides whether the procedure-set checks in validateProcedureSets
        /// apply. Those checks read the picker's current choice, not the stored value.
        /// </summary>
        private FindTextControl _findTextCodeType;
        private PrmLabel _labelLongDesc;
        private PrmTextBox _textBoxLongDesc;
        private PrmCheckBox _checkBoxIsEMCode;
        private PrmLabel _labelServiceType;
        private FindTextControl _findServiceType;
        private FindTextControl findProcedureGroup;
        private PrmLabel labelProcedureGroup;
        private PrmNumericUpDown numUnit;
        private PrmLabel labelQuantity;
        /// <summary>
        /// This multi-select picker has no ColumnName, so binding does not save it. LoadData fills
        /// it from the four modifier slots, and SaveData writes the items back by position.
        /// </summary>
        private FindTextControl findTextControlModifier1;
        private PrmLabel labelModifier;
        private PrmCheckBox _checkBoxGenerateObservationOrder;
        private PrmCheckBox _checkBoxDefaultDontClaim;
        private PrmGroupBox groupBoxNDCInfo;
        private PrmLabel labelNDCCode;
        /// <summary>
        /// Set from DataObject.GO at the start of LoadData's own work, so it is null until LoadData
        /// has run. LoadData reads codes, modifiers and history terms from it.
        /// </summary>
        private ListProcedure objProcedure;
        private PrmLabel labelMedication;
        private PrmLabel labelNDCUnitMeasure;
        private FindTextControl findNDCUnitMeasure;
        /// <summary>
        /// This picker has no ColumnName. SetupFindMedication shows the stored drug as text, and
        /// SaveData turns a picked item into FDB_MEDID.
        /// </summary>
        private FindTextControl findMedication;
        private PrmTextBox textBoxNCDCode;
        private PrmTextBox _textBoxRevenueCode;
        private PrmLabel labelRevenueCode;
        private PrmPanel cptControlsPanel;
        private PrmGroupBox standardProcedureGroupBox;
        private PrmPanel procedureSetControlsPanel;
        private PrmGroupBox procedureSetGroupBox;
        /// <summary>
        /// Multi-select list of member procedures, stored through the
        /// RelProcedureSetProcedureProcedure relation table and ordered by DisplayOrder.
        /// validateProcedureSets resolves each selected item to check what it is.
        /// </summary>
        private FindTextControl procedureSetFindControl;
        private PrmLabel setLabel;
        private PrmLabel labelServiceSite;
        private FindTextControl findTextControlServiceSite;
        private PrmTextBox textBoxCost;
        private PrmLabel labelCost;
        private PrmTextBox prmTextBoxNDCQuantity;
        private PrmLabel prmLabelNDCQuantity;
        private PrmRadioButton prmRadioButtonNotTaxable;
        private PrmRadioButton prmRadioButtonHealthcareTaxable;
        private PrmRadioButton prmRadioButtonSalesTaxable;
        private PrmGroupBox prmGroupBoxTaxableOption;
        private PrmPanel prmPanel1;
        private PrmRadioButton prmRadioButtonOverrideTaxableOption;
        private PrmRadioButton prmRadioButtonUsePracticeTaxableOption;
        private PrmLabel prmLabelDpnOrdering;
        /// <summary>
        /// Binds the same columns and relation table as findTextControlDpnResulting. Only the
        /// ForResultingProcedures flag added in InitDOControl tells the two lists apart.
        /// </summary>
        private FindTextControl findTextControlDpnOrdering;
        /// <summary>
        /// Holds six tab pages. LoadData may remove the Tax page, which leaves five.
        /// </summary>
        private PrmTabControl prmTabControl1;
        private Crownwood.DotNetMagic.Controls.TabPage tabPage1;
        private Crownwood.DotNetMagic.Controls.TabPage tabPage2;
        /// <summary>
        /// The Tax page. It becomes null once LoadData removes it, so any later use must check for
        /// null first.
        /// </summary>
        private Crownwood.DotNetMagic.Controls.TabPage tabPage3;
        private PrmGroupBox prmGroupBoxDpn;
        private PrmLabel prmLabelDpnResulting;
        private FindTextControl findTextControlDpnResulting;
        private Crownwood.DotNetMagic.Controls.TabPage tabPageProcedureMap;
        private PrmGroupBox prmGroupBox1;
        /// <summary>
        /// Grid on the Insurance Payer Mapping tab. Its keys come from the context entries that
        /// InitMappingTab adds.
        /// </summary>
        private ControlMapSpread controlMapSpread1;
        private PrmGroupBox groupBoxSnomed;
        private FindTextControl findSnomedConceptId;
        private FindTextControl findLOINC;
        private PrmCheckBox checkIncludeInPatientProcedure;
        /// <summary>
        /// Starts hidden. LoadData shows it in the history group picker's place when history terms
        /// are linked to this procedure.
        /// </summary>
        private PrmLabel prmLabelTerm;
        /// <summary>
        /// Hidden by LoadData when history terms are linked. OnLoad adds a CanAcceptCPTOnly entry
        /// to its context at runtime.
        /// </summary>
        private FindTextControl findHistoryGroup;
        private FindTextControl findSnomedConceptId2;
        private PrmCheckBox _checkBoxImageResultsDirectlyAccessible;
        /// <summary>
        /// Its Enabled state follows the Generate Order checkbox. InitDOControl sets the starting
        /// state, and the checkbox handler keeps it in step after that.
        /// </summary>
        private Crownwood.DotNetMagic.Controls.TabPage tabPageOrderDefaults;
        private PrmPanel prmPanelOrderDefaults;
        private ControlProcedureOrderDefaults prmControlProcedureOrderDefaults;
        private PrmGroupBox prmPurchsedService;
        private FindTextControl findMedicalServicesProvider;
        protected PrmLabel lblServiceProvider;
        protected PrmLabel lblPurchasedServiceCharge;
        protected PrmTextBox textBoxPurchasedServiceCharge;
        private PrmCheckBox prmCheckBoxRequireDpn;
        private PrmCheckBox checkSortToBottom;
        private Crownwood.DotNetMagic.Controls.TabPage tabPageRevenueCode;
        private PrmGroupBox prmGroupBoxRevenueCode;
        /// <summary>
        /// Public grid on the Revenue Code Mapping tab. Its keys come from the entries
        /// InitRevenueCodeMappingTab adds.
        /// </summary>
        public ControlMapSpread controlMapSpreadRevenueCode;
        
        /// <summary>
        /// Builds the control tree only. Data is attached later through InitDOControl and LoadData.
        /// </summary>
        public ControlProcedure()
        {
            InitializeComponent();
        }


        /// <summary>
        /// When disposing is true, the designer container is disposed before the base class
        /// disposes the control and its children.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Created in InitializeComponent and passed to the group box and panel constructors.
        /// Dispose checks for null, so a control whose setup never ran can still be disposed.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this._textBoxName = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this._labelName = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._textExternalID = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this._labelID = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._checkBoxInactive = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this._textBoxNotes = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this._labelNotes = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.checkUserDefined = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this._labelCode = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._textBoxCode = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this._labelCodeType = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._findTextCodeType = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this._labelLongDesc = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._textBoxLongDesc = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this._checkBoxIsEMCode = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this._labelServiceType = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._findServiceType = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.findProcedureGroup = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.labelProcedureGroup = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.numUnit = new cyviRix.Prm.Client.UI.BaseControls.PrmNumericUpDown();
            this.labelQuantity = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findTextControlModifier1 = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.labelModifier = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._checkBoxGenerateObservationOrder = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this._checkBoxDefaultDontClaim = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.groupBoxNDCInfo = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.prmTextBoxNDCQuantity = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmLabelNDCQuantity = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.textBoxCost = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.labelCost = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.textBoxNCDCode = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.labelNDCCode = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findNDCUnitMeasure = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.labelNDCUnitMeasure = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findMedication = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.labelMedication = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._textBoxRevenueCode = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.labelRevenueCode = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.cptControlsPanel = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
            this.standardProcedureGroupBox = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.checkSortToBottom = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this._checkBoxImageResultsDirectlyAccessible = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.findHistoryGroup = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.checkIncludeInPatientProcedure = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.labelServiceSite = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findTextControlServiceSite = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.prmLabelTerm = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmGroupBoxTaxableOption = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.prmPanel1 = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
            this.prmRadioButtonSalesTaxable = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.prmRadioButtonNotTaxable = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.prmRadioButtonHealthcareTaxable = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.prmRadioButtonOverrideTaxableOption = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.prmRadioButtonUsePracticeTaxableOption = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.procedureSetControlsPanel = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
            this.procedureSetGroupBox = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.procedureSetFindControl = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.setLabel = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabelDpnOrdering = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findTextControlDpnOrdering = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.prmTabControl1 = new cyviRix.Prm.Client.UI.BaseControls.PrmTabControl();
            this.tabPage1 = new Crownwood.DotNetMagic.Controls.TabPage();
            this.prmGroupBoxDpn = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.prmCheckBoxRequireDpn = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.prmLabelDpnResulting = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findTextControlDpnResulting = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.tabPageOrderDefaults = new Crownwood.DotNetMagic.Controls.TabPage();
            this.prmPanelOrderDefaults = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
            this.prmControlProcedureOrderDefaults = new cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.ControlProcedureOrderDefaults();
            this.tabPage2 = new Crownwood.DotNetMagic.Controls.TabPage();
            this.prmPurchsedService = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.findMedicalServicesProvider = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.lblServiceProvider = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.lblPurchasedServiceCharge = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.textBoxPurchasedServiceCharge = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.groupBoxSnomed = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.findSnomedConceptId2 = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.findLOINC = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.findSnomedConceptId = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.tabPage3 = new Crownwood.DotNetMagic.Controls.TabPage();
            this.tabPageProcedureMap = new Crownwood.DotNetMagic.Controls.TabPage();
            this.prmGroupBox1 = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.controlMapSpread1 = new cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.Mapping.ControlMapSpread();
            this.tabPageRevenueCode = new Crownwood.DotNetMagic.Controls.TabPage();
            this.prmGroupBoxRevenueCode = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.controlMapSpreadRevenueCode = new cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.Mapping.ControlMapSpread();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textExternalID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxNotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findTextCodeType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxLongDesc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findServiceType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findProcedureGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlModifier1)).BeginInit();
            this.groupBoxNDCInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxNDCQuantity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxCost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxNCDCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findNDCUnitMeasure)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findMedication)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxRevenueCode)).BeginInit();
            this.cptControlsPanel.SuspendLayout();
            this.standardProcedureGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findHistoryGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlServiceSite)).BeginInit();
            this.prmGroupBoxTaxableOption.SuspendLayout();
            this.prmPanel1.SuspendLayout();
            this.procedureSetControlsPanel.SuspendLayout();
            this.procedureSetGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.procedureSetFindControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlDpnOrdering)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTabControl1)).BeginInit();
            this.prmTabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.prmGroupBoxDpn.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlDpnResulting)).BeginInit();
            this.tabPageOrderDefaults.SuspendLayout();
            this.prmPanelOrderDefaults.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.prmPurchsedService.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findMedicalServicesProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxPurchasedServiceCharge)).BeginInit();
            this.groupBoxSnomed.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findSnomedConceptId2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findLOINC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findSnomedConceptId)).BeginInit();
            this.tabPage3.SuspendLayout();
            this.tabPageProcedureMap.SuspendLayout();
            this.prmGroupBox1.SuspendLayout();
            this.tabPageRevenueCode.SuspendLayout();
            this.prmGroupBoxRevenueCode.SuspendLayout();
            this.SuspendLayout();
            // 
            // _textBoxName
            // 
            this._textBoxName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._textBoxName.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this._textBoxName.ColumnName = "ShortDescription";
            this._textBoxName.ControlContextKey = "Name";
            this._textBoxName.Label = this._labelName;
            this._textBoxName.Location = new System.Drawing.Point(107, 86);
            this._textBoxName.Margin = new System.Windows.Forms.Padding(2);
            this._textBoxName.Mask = null;
            this._textBoxName.MaximumSize = new System.Drawing.Size(32000, 22);
            this._textBoxName.Name = "_textBoxName";
            this._textBoxName.OnEnterValue = null;
            this._textBoxName.Padding = new System.Windows.Forms.Padding(3);
            this._textBoxName.Required = true;
            this._textBoxName.Size = new System.Drawing.Size(497, 22);
            this._textBoxName.TabIndex = 4;
            // 
            // _labelName
            // 
            this._labelName.AutoSize = true;
            this._labelName.Location = new System.Drawing.Point(4, 90);
            this._labelName.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this._labelName.Name = "_labelName";
            this._labelName.Size = new System.Drawing.Size(88, 13);
            this._labelName.TabIndex = 6;
            this._labelName.Text = "Short Description";
            this._labelName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _textExternalID
            // 
            this._textExternalID.ColumnName = "ExternalID";
            this._textExternalID.ControlContextKey = "ExternalID";
            this._textExternalID.Label = this._labelID;
            this._textExternalID.Location = new System.Drawing.Point(107, 7);
            this._textExternalID.Mask = null;
            this._textExternalID.MaximumSize = new System.Drawing.Size(32000, 22);
            this._textExternalID.Name = "_textExternalID";
            this._textExternalID.OnEnterValue = null;
            this._textExternalID.Padding = new System.Windows.Forms.Padding(3);
            this._textExternalID.Size = new System.Drawing.Size(71, 22);
            this._textExternalID.TabIndex = 0;
            // 
            // _labelID
            // 
            this._labelID.AutoSize = true;
            this._labelID.Location = new System.Drawing.Point(4, 9);
            this._labelID.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this._labelID.Name = "_labelID";
            this._labelID.Size = new System.Drawing.Size(18, 13);
            this._labelID.TabIndex = 4;
            this._labelID.Text = "ID";
            this._labelID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _checkBoxInactive
            // 
            this._checkBoxInactive.Actions = null;
            this._checkBoxInactive.AutoSize = true;
            this._checkBoxInactive.ColumnName = "Inactive";
            this._checkBoxInactive.ControlContextKey = "Inactive";
            this._checkBoxInactive.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this._checkBoxInactive.Location = new System.Drawing.Point(109, 520);
            this._checkBoxInactive.Margin = new System.Windows.Forms.Padding(2);
            this._checkBoxInactive.Name = "_checkBoxInactive";
            this._checkBoxInactive.Size = new System.Drawing.Size(64, 17);
            this._checkBoxInactive.TabIndex = 14;
            this._checkBoxInactive.Text = "Inactive";
            // 
            // _textBoxNotes
            // 
            this._textBoxNotes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._textBoxNotes.ColumnName = "Notes";
            this._textBoxNotes.ControlContextKey = "Notes";
            this._textBoxNotes.Label = this._labelNotes;
            this._textBoxNotes.Location = new System.Drawing.Point(109, 458);
            this._textBoxNotes.Margin = new System.Windows.Forms.Padding(2);
            this._textBoxNotes.Mask = null;
            this._textBoxNotes.MaximumSize = new System.Drawing.Size(32000, 32000);
            this._textBoxNotes.Multiline = true;
            this._textBoxNotes.Name = "_textBoxNotes";
            this._textBoxNotes.OnEnterValue = null;
            this._textBoxNotes.Padding = new System.Windows.Forms.Padding(3);
            this._textBoxNotes.Size = new System.Drawing.Size(496, 56);
            this._textBoxNotes.TabIndex = 12;
            // 
            // _labelNotes
            // 
            this._labelNotes.AutoSize = true;
            this._labelNotes.Location = new System.Drawing.Point(4, 458);
            this._labelNotes.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this._labelNotes.Name = "_labelNotes";
            this._labelNotes.Size = new System.Drawing.Size(35, 13);
            this._labelNotes.TabIndex = 12;
            this._labelNotes.Text = "Notes";
            this._labelNotes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._labelNotes.Click += new System.EventHandler(this._labelNotes_Click);
            // 
            // checkUserDefined
            // 
            this.checkUserDefined.Actions = null;
            this.checkUserDefined.AutoSize = true;
            this.checkUserDefined.Enabled = false;
            this.checkUserDefined.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.checkUserDefined.Location = new System.Drawing.Point(182, 520);
            this.checkUserDefined.Margin = new System.Windows.Forms.Padding(2);
            this.checkUserDefined.Name = "checkUserDefined";
            this.checkUserDefined.Size = new System.Drawing.Size(88, 17);
            this.checkUserDefined.TabIndex = 17;
            this.checkUserDefined.Text = "User Defined";
            this.checkUserDefined.Visible = false;
            // 
            // _labelCode
            // 
            this._labelCode.AutoSize = true;
            this._labelCode.Location = new System.Drawing.Point(4, 36);
            this._labelCode.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this._labelCode.Name = "_labelCode";
            this._labelCode.Size = new System.Drawing.Size(32, 13);
            this._labelCode.TabIndex = 13;
            this._labelCode.Text = "Code";
            this._labelCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _textBoxCode
            // 
            this._textBoxCode.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this._textBoxCode.ColumnName = "Code";
            this._textBoxCode.ControlContextKey = "Code";
            this._textBoxCode.Label = this._labelCode;
            this._textBoxCode.Location = new System.Drawing.Point(107, 33);
            this._textBoxCode.Mask = null;
            this._textBoxCode.MaximumSize = new System.Drawing.Size(32000, 22);
            this._textBoxCode.Name = "_textBoxCode";
            this._textBoxCode.OnEnterValue = null;
            this._textBoxCode.Padding = new System.Windows.Forms.Padding(3);
            this._textBoxCode.Required = true;
            this._textBoxCode.Size = new System.Drawing.Size(80, 22);
            this._textBoxCode.TabIndex = 1;
            // 
            // _labelCodeType
            // 
            this._labelCodeType.AutoSize = true;
            this._labelCodeType.Location = new System.Drawing.Point(207, 36);
            this._labelCodeType.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this._labelCodeType.Name = "_labelCodeType";
            this._labelCodeType.Size = new System.Drawing.Size(59, 13);
            this._labelCodeType.TabIndex = 15;
            this._labelCodeType.Text = "Code Type";
            this._labelCodeType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _findTextCodeType
            // 
            this._findTextCodeType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._findTextCodeType.BackColor = System.Drawing.Color.White;
            this._findTextCodeType.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._findTextCodeType.ColumnName = "ProcedureCodeTypeUid";
            this._findTextCodeType.ControlContextKey = "ProcedureCodeTypeUid";
            this._findTextCodeType.DisplayOrderColumn = null;
            this._findTextCodeType.FindTableName = "ListProcedureCodeType";
            this._findTextCodeType.Label = this._labelCodeType;
            this._findTextCodeType.LabelText = " ";
            this._findTextCodeType.Location = new System.Drawing.Point(274, 31);
            this._findTextCodeType.Name = "_findTextCodeType";
            this._findTextCodeType.NameColumnName = "ProcedureCodeType.Name";
            this._findTextCodeType.Required = true;
            this._findTextCodeType.Size = new System.Drawing.Size(329, 22);
            this._findTextCodeType.TabIndex = 2;
            this._findTextCodeType.ToolTipText = "";
            this._findTextCodeType.SelectionChanged += new System.EventHandler(this._findTextCodeType_SelectionChanged);
            // 
            // _labelLongDesc
            // 
            this._labelLongDesc.AutoSize = true;
            this._labelLongDesc.Location = new System.Drawing.Point(4, 117);
            this._labelLongDesc.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this._labelLongDesc.Name = "_labelLongDesc";
            this._labelLongDesc.Size = new System.Drawing.Size(87, 13);
            this._labelLongDesc.TabIndex = 17;
            this._labelLongDesc.Text = "Long Description";
            this._labelLongDesc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _textBoxLongDesc
            // 
            this._textBoxLongDesc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._textBoxLongDesc.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this._textBoxLongDesc.ColumnName = "LongDescription";
            this._textBoxLongDesc.ControlContextKey = "LongDescription";
            this._textBoxLongDesc.Label = this._labelLongDesc;
            this._textBoxLongDesc.Location = new System.Drawing.Point(107, 114);
            this._textBoxLongDesc.Margin = new System.Windows.Forms.Padding(2);
            this._textBoxLongDesc.Mask = null;
            this._textBoxLongDesc.MaximumSize = new System.Drawing.Size(32000, 22);
            this._textBoxLongDesc.Name = "_textBoxLongDesc";
            this._textBoxLongDesc.OnEnterValue = null;
            this._textBoxLongDesc.Padding = new System.Windows.Forms.Padding(3);
            this._textBoxLongDesc.Required = true;
            this._textBoxLongDesc.Size = new System.Drawing.Size(497, 22);
            this._textBoxLongDesc.TabIndex = 5;
            // 
            // _checkBoxIsEMCode
            // 
            this._checkBoxIsEMCode.Actions = null;
            this._checkBoxIsEMCode.AutoSize = true;
            this._checkBoxIsEMCode.ColumnName = "IsEM";
            this._checkBoxIsEMCode.ControlContextKey = "IsEM";
            this._checkBoxIsEMCode.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this._checkBoxIsEMCode.Location = new System.Drawing.Point(218, 156);
            this._checkBoxIsEMCode.Margin = new System.Windows.Forms.Padding(2);
            this._checkBoxIsEMCode.Name = "_checkBoxIsEMCode";
            this._checkBoxIsEMCode.Size = new System.Drawing.Size(82, 17);
            this._checkBoxIsEMCode.TabIndex = 13;
            this._checkBoxIsEMCode.Text = "E && M Code";
            this._checkBoxIsEMCode.CheckedChanged += new System.EventHandler(this._checkBoxIsEMCode_CheckedChanged);
            // 
            // _labelServiceType
            // 
            this._labelServiceType.Location = new System.Drawing.Point(4, 61);
            this._labelServiceType.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this._labelServiceType.Name = "_labelServiceType";
            this._labelServiceType.Size = new System.Drawing.Size(83, 16);
            this._labelServiceType.TabIndex = 8;
            this._labelServiceType.Text = "Service Type";
            this._labelServiceType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _findServiceType
            // 
            this._findServiceType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._findServiceType.BackColor = System.Drawing.Color.White;
            this._findServiceType.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._findServiceType.ColumnName = "ProcedureServiceTypeUid";
            this._findServiceType.ControlContextKey = "ProcedureServiceTypeUid";
            this._findServiceType.DisplayOrderColumn = null;
            this._findServiceType.FindTableName = "ListProcedureServiceType";
            this._findServiceType.Label = this._labelServiceType;
            this._findServiceType.LabelText = " ";
            this._findServiceType.Location = new System.Drawing.Point(107, 59);
            this._findServiceType.Name = "_findServiceType";
            this._findServiceType.NameColumnName = "ProcedureServiceType.Name";
            this._findServiceType.Size = new System.Drawing.Size(497, 22);
            this._findServiceType.TabIndex = 3;
            this._findServiceType.ToolTipText = "";
            // 
            // findProcedureGroup
            // 
            this.findProcedureGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.findProcedureGroup.BackColor = System.Drawing.Color.White;
            this.findProcedureGroup.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findProcedureGroup.ColumnName = "ProcedureGroupUid";
            this.findProcedureGroup.ControlContextKey = "ProcedureGroupUid";
            this.findProcedureGroup.DisplayOrderColumn = null;
            this.findProcedureGroup.FindTableName = "ListProcedureGroup";
            this.findProcedureGroup.Label = this.labelProcedureGroup;
            this.findProcedureGroup.LabelText = " ";
            this.findProcedureGroup.Location = new System.Drawing.Point(107, 141);
            this.findProcedureGroup.Name = "findProcedureGroup";
            this.findProcedureGroup.Size = new System.Drawing.Size(497, 22);
            this.findProcedureGroup.TabIndex = 6;
            this.findProcedureGroup.ToolTipText = "";
            // 
            // labelProcedureGroup
            // 
            this.labelProcedureGroup.AutoSize = true;
            this.labelProcedureGroup.Location = new System.Drawing.Point(4, 145);
            this.labelProcedureGroup.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelProcedureGroup.Name = "labelProcedureGroup";
            this.labelProcedureGroup.Size = new System.Drawing.Size(88, 13);
            this.labelProcedureGroup.TabIndex = 31;
            this.labelProcedureGroup.Text = "Procedure Group";
            this.labelProcedureGroup.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numUnit
            // 
            this.numUnit.AllowRollOver = true;
            this.numUnit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.numUnit.ColumnName = "Unit";
            this.numUnit.ControlContextKey = "Unit";
            this.numUnit.IsZeroValidValue = false;
            this.numUnit.Location = new System.Drawing.Point(106, 43);
            this.numUnit.Margin = new System.Windows.Forms.Padding(2);
            this.numUnit.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.numUnit.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numUnit.Name = "numUnit";
            this.numUnit.SaveWhenModified = true;
            this.numUnit.Size = new System.Drawing.Size(161, 20);
            this.numUnit.TabIndex = 10;
            this.numUnit.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // labelQuantity
            // 
            this.labelQuantity.AutoSize = true;
            this.labelQuantity.Location = new System.Drawing.Point(7, 43);
            this.labelQuantity.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelQuantity.Name = "labelQuantity";
            this.labelQuantity.Size = new System.Drawing.Size(46, 13);
            this.labelQuantity.TabIndex = 35;
            this.labelQuantity.Text = "Quantity";
            this.labelQuantity.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findTextControlModifier1
            // 
            this.findTextControlModifier1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.findTextControlModifier1.BackColor = System.Drawing.Color.White;
            this.findTextControlModifier1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findTextControlModifier1.DisplayOrderColumn = null;
            this.findTextControlModifier1.FindTableName = "ListProcedureModifier";
            this.findTextControlModifier1.LabelText = " ";
            this.findTextControlModifier1.Location = new System.Drawing.Point(106, 69);
            this.findTextControlModifier1.MultiSelect = true;
            this.findTextControlModifier1.Name = "findTextControlModifier1";
            this.findTextControlModifier1.NameColumnName = "ProcedureModifier1.Modifier";
            this.findTextControlModifier1.Size = new System.Drawing.Size(480, 22);
            this.findTextControlModifier1.TabIndex = 11;
            this.findTextControlModifier1.ToolTipText = "";
            this.findTextControlModifier1.SelectionChanged += new System.EventHandler(this.findTextControlModifier1_SelectionChanged);
            // 
            // labelModifier
            // 
            this.labelModifier.AutoSize = true;
            this.labelModifier.Location = new System.Drawing.Point(7, 69);
            this.labelModifier.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelModifier.Name = "labelModifier";
            this.labelModifier.Size = new System.Drawing.Size(44, 13);
            this.labelModifier.TabIndex = 37;
            this.labelModifier.Text = "Modifier";
            this.labelModifier.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _checkBoxGenerateObservationOrder
            // 
            this._checkBoxGenerateObservationOrder.Actions = null;
            this._checkBoxGenerateObservationOrder.AutoSize = true;
            this._checkBoxGenerateObservationOrder.ColumnName = "GenerateObservationOrder";
            this._checkBoxGenerateObservationOrder.ControlContextKey = "GenerateObservationOrder";
            this._checkBoxGenerateObservationOrder.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this._checkBoxGenerateObservationOrder.Location = new System.Drawing.Point(49, 156);
            this._checkBoxGenerateObservationOrder.Margin = new System.Windows.Forms.Padding(2);
            this._checkBoxGenerateObservationOrder.Name = "_checkBoxGenerateObservationOrder";
            this._checkBoxGenerateObservationOrder.Size = new System.Drawing.Size(99, 17);
            this._checkBoxGenerateObservationOrder.TabIndex = 16;
            this._checkBoxGenerateObservationOrder.Text = "Generate Order";
            this._checkBoxGenerateObservationOrder.CheckedChanged += new System.EventHandler(this._checkBoxGenerateObservationOrder_CheckedChanged);
            // 
            // _checkBoxDefaultDontClaim
            // 
            this._checkBoxDefaultDontClaim.Actions = null;
            this._checkBoxDefaultDontClaim.AutoSize = true;
            this._checkBoxDefaultDontClaim.ColumnName = "DefaultDontClaim";
            this._checkBoxDefaultDontClaim.ControlContextKey = "DefaultDontClaim";
            this._checkBoxDefaultDontClaim.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this._checkBoxDefaultDontClaim.Location = new System.Drawing.Point(319, 156);
            this._checkBoxDefaultDontClaim.Margin = new System.Windows.Forms.Padding(2);
            this._checkBoxDefaultDontClaim.Name = "_checkBoxDefaultDontClaim";
            this._checkBoxDefaultDontClaim.Size = new System.Drawing.Size(140, 17);
            this._checkBoxDefaultDontClaim.TabIndex = 15;
            this._checkBoxDefaultDontClaim.Text = "By Default Do Not Claim";
            // 
            // groupBoxNDCInfo
            // 
            this.groupBoxNDCInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxNDCInfo.Controls.Add(this.prmTextBoxNDCQuantity);
            this.groupBoxNDCInfo.Controls.Add(this.prmLabelNDCQuantity);
            this.groupBoxNDCInfo.Controls.Add(this.textBoxCost);
            this.groupBoxNDCInfo.Controls.Add(this.labelCost);
            this.groupBoxNDCInfo.Controls.Add(this.textBoxNCDCode);
            this.groupBoxNDCInfo.Controls.Add(this.findNDCUnitMeasure);
            this.groupBoxNDCInfo.Controls.Add(this.findMedication);
            this.groupBoxNDCInfo.Controls.Add(this.labelMedication);
            this.groupBoxNDCInfo.Controls.Add(this.labelNDCUnitMeasure);
            this.groupBoxNDCInfo.Controls.Add(this.labelNDCCode);
            this.groupBoxNDCInfo.Location = new System.Drawing.Point(6, 7);
            this.groupBoxNDCInfo.Margin = new System.Windows.Forms.Padding(2);
            this.groupBoxNDCInfo.Name = "groupBoxNDCInfo";
            this.groupBoxNDCInfo.Padding = new System.Windows.Forms.Padding(2);
            this.groupBoxNDCInfo.Size = new System.Drawing.Size(602, 154);
            this.groupBoxNDCInfo.TabIndex = 18;
            this.groupBoxNDCInfo.TabStop = false;
            this.groupBoxNDCInfo.Text = " NDC Information ";
            // 
            // prmTextBoxNDCQuantity
            // 
            this.prmTextBoxNDCQuantity.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.prmTextBoxNDCQuantity.ColumnName = "NDCQuantity";
            this.prmTextBoxNDCQuantity.ControlContextKey = "NDCQuantity";
            this.prmTextBoxNDCQuantity.Label = this.prmLabelNDCQuantity;
            this.prmTextBoxNDCQuantity.Location = new System.Drawing.Point(109, 124);
            this.prmTextBoxNDCQuantity.Margin = new System.Windows.Forms.Padding(2);
            this.prmTextBoxNDCQuantity.MaximumSize = new System.Drawing.Size(32000, 22);
            this.prmTextBoxNDCQuantity.Name = "prmTextBoxNDCQuantity";
            this.prmTextBoxNDCQuantity.Padding = new System.Windows.Forms.Padding(3);
            this.prmTextBoxNDCQuantity.Size = new System.Drawing.Size(484, 22);
            this.prmTextBoxNDCQuantity.TabIndex = 25;
            // 
            // prmLabelNDCQuantity
            // 
            this.prmLabelNDCQuantity.AutoSize = true;
            this.prmLabelNDCQuantity.Location = new System.Drawing.Point(8, 124);
            this.prmLabelNDCQuantity.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.prmLabelNDCQuantity.Name = "prmLabelNDCQuantity";
            this.prmLabelNDCQuantity.Size = new System.Drawing.Size(46, 13);
            this.prmLabelNDCQuantity.TabIndex = 24;
            this.prmLabelNDCQuantity.Text = "Quantity";
            this.prmLabelNDCQuantity.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxCost
            // 
            this.textBoxCost.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxCost.ColumnName = "Cost";
            this.textBoxCost.ControlContextKey = "Cost";
            this.textBoxCost.InputDataFormatting = cyviRix.Prm.Client.UI.BaseControls.InputDataFormattingType.Decimal;
            this.textBoxCost.Label = this.labelCost;
            this.textBoxCost.Location = new System.Drawing.Point(109, 97);
            this.textBoxCost.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxCost.MaximumSize = new System.Drawing.Size(32000, 22);
            this.textBoxCost.Name = "textBoxCost";
            this.textBoxCost.Padding = new System.Windows.Forms.Padding(3);
            this.textBoxCost.Size = new System.Drawing.Size(484, 22);
            this.textBoxCost.TabIndex = 23;
            // 
            // labelCost
            // 
            this.labelCost.AutoSize = true;
            this.labelCost.Location = new System.Drawing.Point(8, 97);
            this.labelCost.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelCost.Name = "labelCost";
            this.labelCost.Size = new System.Drawing.Size(28, 13);
            this.labelCost.TabIndex = 22;
            this.labelCost.Text = "Cost";
            this.labelCost.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxNCDCode
            // 
            this.textBoxNCDCode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxNCDCode.ColumnName = "NDC";
            this.textBoxNCDCode.ControlContextKey = "NDC";
            this.textBoxNCDCode.Label = this.labelNDCCode;
            this.textBoxNCDCode.Location = new System.Drawing.Point(109, 43);
            this.textBoxNCDCode.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxNCDCode.MaximumSize = new System.Drawing.Size(32000, 22);
            this.textBoxNCDCode.Name = "textBoxNCDCode";
            this.textBoxNCDCode.Padding = new System.Windows.Forms.Padding(3);
            this.textBoxNCDCode.Size = new System.Drawing.Size(484, 22);
            this.textBoxNCDCode.TabIndex = 20;
            // 
            // labelNDCCode
            // 
            this.labelNDCCode.AutoSize = true;
            this.labelNDCCode.Location = new System.Drawing.Point(8, 43);
            this.labelNDCCode.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelNDCCode.Name = "labelNDCCode";
            this.labelNDCCode.Size = new System.Drawing.Size(32, 13);
            this.labelNDCCode.TabIndex = 0;
            this.labelNDCCode.Text = "Code";
            this.labelNDCCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findNDCUnitMeasure
            // 
            this.findNDCUnitMeasure.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.findNDCUnitMeasure.BackColor = System.Drawing.Color.White;
            this.findNDCUnitMeasure.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findNDCUnitMeasure.ColumnName = "NDCUnitMeasureUid";
            this.findNDCUnitMeasure.ControlContextKey = "NDCUnitMeasureUid";
            this.findNDCUnitMeasure.DisplayOrderColumn = null;
            this.findNDCUnitMeasure.FindTableName = "NDCUnitMeasure";
            this.findNDCUnitMeasure.Label = this.labelNDCUnitMeasure;
            this.findNDCUnitMeasure.LabelText = " ";
            this.findNDCUnitMeasure.Location = new System.Drawing.Point(109, 70);
            this.findNDCUnitMeasure.Name = "findNDCUnitMeasure";
            this.findNDCUnitMeasure.NameColumnName = "NDCUnitMeasure.Name";
            this.findNDCUnitMeasure.Size = new System.Drawing.Size(484, 22);
            this.findNDCUnitMeasure.TabIndex = 21;
            this.findNDCUnitMeasure.ToolTipText = "";
            // 
            // labelNDCUnitMeasure
            // 
            this.labelNDCUnitMeasure.AutoSize = true;
            this.labelNDCUnitMeasure.Location = new System.Drawing.Point(8, 70);
            this.labelNDCUnitMeasure.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelNDCUnitMeasure.Name = "labelNDCUnitMeasure";
            this.labelNDCUnitMeasure.Size = new System.Drawing.Size(82, 13);
            this.labelNDCUnitMeasure.TabIndex = 2;
            this.labelNDCUnitMeasure.Text = "Unit of Measure";
            this.labelNDCUnitMeasure.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findMedication
            // 
            this.findMedication.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.findMedication.BackColor = System.Drawing.Color.White;
            this.findMedication.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findMedication.DisplayOrderColumn = null;
            this.findMedication.FindTableName = "FindDispensableDrug";
            this.findMedication.Label = this.labelMedication;
            this.findMedication.LabelText = " ";
            this.findMedication.Location = new System.Drawing.Point(109, 16);
            this.findMedication.Name = "findMedication";
            this.findMedication.Size = new System.Drawing.Size(484, 22);
            this.findMedication.TabIndex = 19;
            this.findMedication.ToolTipText = "";
            // 
            // labelMedication
            // 
            this.labelMedication.AutoSize = true;
            this.labelMedication.Location = new System.Drawing.Point(8, 18);
            this.labelMedication.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelMedication.Name = "labelMedication";
            this.labelMedication.Size = new System.Drawing.Size(59, 13);
            this.labelMedication.TabIndex = 3;
            this.labelMedication.Text = "Medication";
            this.labelMedication.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _textBoxRevenueCode
            // 
            this._textBoxRevenueCode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._textBoxRevenueCode.ColumnName = "RevenueCode";
            this._textBoxRevenueCode.ControlContextKey = "RevenueCode";
            this._textBoxRevenueCode.Label = this.labelRevenueCode;
            this._textBoxRevenueCode.Location = new System.Drawing.Point(106, 15);
            this._textBoxRevenueCode.Margin = new System.Windows.Forms.Padding(2);
            this._textBoxRevenueCode.Mask = null;
            this._textBoxRevenueCode.MaximumSize = new System.Drawing.Size(32000, 22);
            this._textBoxRevenueCode.Name = "_textBoxRevenueCode";
            this._textBoxRevenueCode.OnEnterValue = null;
            this._textBoxRevenueCode.Padding = new System.Windows.Forms.Padding(3);
            this._textBoxRevenueCode.Size = new System.Drawing.Size(336, 22);
            this._textBoxRevenueCode.TabIndex = 7;
            // 
            // labelRevenueCode
            // 
            this.labelRevenueCode.AutoSize = true;
            this.labelRevenueCode.Location = new System.Drawing.Point(7, 21);
            this.labelRevenueCode.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelRevenueCode.Name = "labelRevenueCode";
            this.labelRevenueCode.Size = new System.Drawing.Size(79, 13);
            this.labelRevenueCode.TabIndex = 59;
            this.labelRevenueCode.Text = "Revenue Code";
            this.labelRevenueCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cptControlsPanel
            // 
            this.cptControlsPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cptControlsPanel.Controls.Add(this.standardProcedureGroupBox);
            this.cptControlsPanel.Location = new System.Drawing.Point(2, 246);
            this.cptControlsPanel.Margin = new System.Windows.Forms.Padding(2);
            this.cptControlsPanel.Name = "cptControlsPanel";
            this.cptControlsPanel.Size = new System.Drawing.Size(614, 206);
            this.cptControlsPanel.TabIndex = 62;
            // 
            // standardProcedureGroupBox
            // 
            this.standardProcedureGroupBox.Controls.Add(this.checkSortToBottom);
            this.standardProcedureGroupBox.Controls.Add(this._checkBoxImageResultsDirectlyAccessible);
            this.standardProcedureGroupBox.Controls.Add(this.findHistoryGroup);
            this.standardProcedureGroupBox.Controls.Add(this.checkIncludeInPatientProcedure);
            this.standardProcedureGroupBox.Controls.Add(this.labelServiceSite);
            this.standardProcedureGroupBox.Controls.Add(this.findTextControlServiceSite);
            this.standardProcedureGroupBox.Controls.Add(this._checkBoxGenerateObservationOrder);
            this.standardProcedureGroupBox.Controls.Add(this.labelRevenueCode);
            this.standardProcedureGroupBox.Controls.Add(this.labelQuantity);
            this.standardProcedureGroupBox.Controls.Add(this._textBoxRevenueCode);
            this.standardProcedureGroupBox.Controls.Add(this.labelModifier);
            this.standardProcedureGroupBox.Controls.Add(this._checkBoxIsEMCode);
            this.standardProcedureGroupBox.Controls.Add(this._checkBoxDefaultDontClaim);
            this.standardProcedureGroupBox.Controls.Add(this.numUnit);
            this.standardProcedureGroupBox.Controls.Add(this.findTextControlModifier1);
            this.standardProcedureGroupBox.Controls.Add(this.prmLabelTerm);
            this.standardProcedureGroupBox.Location = new System.Drawing.Point(1, 4);
            this.standardProcedureGroupBox.Margin = new System.Windows.Forms.Padding(2);
            this.standardProcedureGroupBox.Name = "standardProcedureGroupBox";
            this.standardProcedureGroupBox.Padding = new System.Windows.Forms.Padding(2);
            this.standardProcedureGroupBox.Size = new System.Drawing.Size(600, 201);
            this.standardProcedureGroupBox.TabIndex = 60;
            this.standardProcedureGroupBox.TabStop = false;
            this.standardProcedureGroupBox.Text = "Standard Procedure";
            // 
            // checkSortToBottom
            // 
            this.checkSortToBottom.Actions = null;
            this.checkSortToBottom.AutoSize = true;
            this.checkSortToBottom.ColumnName = "SortToBottom";
            this.checkSortToBottom.ControlContextKey = "SortToBottom";
            this.checkSortToBottom.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.checkSortToBottom.Location = new System.Drawing.Point(218, 178);
            this.checkSortToBottom.Margin = new System.Windows.Forms.Padding(2);
            this.checkSortToBottom.Name = "checkSortToBottom";
            this.checkSortToBottom.Size = new System.Drawing.Size(93, 17);
            this.checkSortToBottom.TabIndex = 67;
            this.checkSortToBottom.Text = "Sort to Bottom";
            this.checkSortToBottom.UseVisualStyleBackColor = true;
            // 
            // _checkBoxImageResultsDirectlyAccessible
            // 
            this._checkBoxImageResultsDirectlyAccessible.Actions = null;
            this._checkBoxImageResultsDirectlyAccessible.AutoSize = true;
            this._checkBoxImageResultsDirectlyAccessible.ColumnName = "ImageResultsDirectlyAccessible";
            this._checkBoxImageResultsDirectlyAccessible.ControlContextKey = "ImageResultsDirectlyAccessible";
            this._checkBoxImageResultsDirectlyAccessible.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this._checkBoxImageResultsDirectlyAccessible.Location = new System.Drawing.Point(319, 178);
            this._checkBoxImageResultsDirectlyAccessible.Margin = new System.Windows.Forms.Padding(2);
            this._checkBoxImageResultsDirectlyAccessible.Name = "_checkBoxImageResultsDirectlyAccessible";
            this._checkBoxImageResultsDirectlyAccessible.Size = new System.Drawing.Size(185, 17);
            this._checkBoxImageResultsDirectlyAccessible.TabIndex = 66;
            this._checkBoxImageResultsDirectlyAccessible.Text = "Image Results Directly Accessible";
            this._checkBoxImageResultsDirectlyAccessible.UseVisualStyleBackColor = true;
            // 
            // findHistoryGroup
            // 
            this.findHistoryGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.findHistoryGroup.BackColor = System.Drawing.Color.White;
            this.findHistoryGroup.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findHistoryGroup.ColumnName = "HistoryGroupUid";
            this.findHistoryGroup.ControlContextKey = "HistoryGroupUid";
            this.findHistoryGroup.DisplayOrderColumn = null;
            this.findHistoryGroup.FindTableName = "FindProcedureGroupOnly";
            this.findHistoryGroup.LabelPosition = cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelLeft;
            this.findHistoryGroup.LabelText = "History Group";
            this.findHistoryGroup.LeftSideOffset = 100;
            this.findHistoryGroup.Location = new System.Drawing.Point(7, 125);
            this.findHistoryGroup.Name = "findHistoryGroup";
            this.findHistoryGroup.Size = new System.Drawing.Size(578, 22);
            this.findHistoryGroup.TabIndex = 64;
            this.findHistoryGroup.ToolTipText = "History group associated with the procedure";
            // 
            // checkIncludeInPatientProcedure
            // 
            this.checkIncludeInPatientProcedure.Actions = null;
            this.checkIncludeInPatientProcedure.AutoSize = true;
            this.checkIncludeInPatientProcedure.ColumnName = "IncludeInPatientProcedure";
            this.checkIncludeInPatientProcedure.ControlContextKey = "IncludeInPatientProcedure";
            this.checkIncludeInPatientProcedure.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.checkIncludeInPatientProcedure.Location = new System.Drawing.Point(49, 178);
            this.checkIncludeInPatientProcedure.Margin = new System.Windows.Forms.Padding(2);
            this.checkIncludeInPatientProcedure.Name = "checkIncludeInPatientProcedure";
            this.checkIncludeInPatientProcedure.Size = new System.Drawing.Size(161, 17);
            this.checkIncludeInPatientProcedure.TabIndex = 63;
            this.checkIncludeInPatientProcedure.Text = "Include In Patient Procedure";
            this.checkIncludeInPatientProcedure.UseVisualStyleBackColor = true;
            // 
            // labelServiceSite
            // 
            this.labelServiceSite.AutoSize = true;
            this.labelServiceSite.Location = new System.Drawing.Point(7, 97);
            this.labelServiceSite.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelServiceSite.Name = "labelServiceSite";
            this.labelServiceSite.Size = new System.Drawing.Size(64, 13);
            this.labelServiceSite.TabIndex = 61;
            this.labelServiceSite.Text = "Service Site";
            this.labelServiceSite.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findTextControlServiceSite
            // 
            this.findTextControlServiceSite.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.findTextControlServiceSite.BackColor = System.Drawing.Color.White;
            this.findTextControlServiceSite.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findTextControlServiceSite.ColumnName = "ServiceSiteUid";
            this.findTextControlServiceSite.ControlContextKey = "ServiceSiteUid";
            this.findTextControlServiceSite.DisplayOrderColumn = null;
            this.findTextControlServiceSite.FindTableName = "ListServiceSite";
            this.findTextControlServiceSite.Label = this.labelServiceSite;
            this.findTextControlServiceSite.LabelText = " ";
            this.findTextControlServiceSite.Location = new System.Drawing.Point(106, 97);
            this.findTextControlServiceSite.Name = "findTextControlServiceSite";
            this.findTextControlServiceSite.Size = new System.Drawing.Size(480, 22);
            this.findTextControlServiceSite.TabIndex = 60;
            this.findTextControlServiceSite.ToolTipText = "";
            // 
            // prmLabelTerm
            // 
            this.prmLabelTerm.Location = new System.Drawing.Point(106, 102);
            this.prmLabelTerm.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.prmLabelTerm.Name = "prmLabelTerm";
            this.prmLabelTerm.Size = new System.Drawing.Size(381, 20);
            this.prmLabelTerm.TabIndex = 65;
            this.prmLabelTerm.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.prmLabelTerm.Visible = false;
            // 
            // prmGroupBoxTaxableOption
            // 
            this.prmGroupBoxTaxableOption.Controls.Add(this.prmPanel1);
            this.prmGroupBoxTaxableOption.Controls.Add(this.prmRadioButtonOverrideTaxableOption);
            this.prmGroupBoxTaxableOption.Controls.Add(this.prmRadioButtonUsePracticeTaxableOption);
            this.prmGroupBoxTaxableOption.Location = new System.Drawing.Point(9, 2);
            this.prmGroupBoxTaxableOption.Margin = new System.Windows.Forms.Padding(2);
            this.prmGroupBoxTaxableOption.Name = "prmGroupBoxTaxableOption";
            this.prmGroupBoxTaxableOption.Padding = new System.Windows.Forms.Padding(2);
            this.prmGroupBoxTaxableOption.Size = new System.Drawing.Size(223, 158);
            this.prmGroupBoxTaxableOption.TabIndex = 65;
            this.prmGroupBoxTaxableOption.TabStop = false;
            this.prmGroupBoxTaxableOption.Text = "Taxable Option";
            // 
            // prmPanel1
            // 
            this.prmPanel1.Controls.Add(this.prmRadioButtonSalesTaxable);
            this.prmPanel1.Controls.Add(this.prmRadioButtonNotTaxable);
            this.prmPanel1.Controls.Add(this.prmRadioButtonHealthcareTaxable);
            this.prmPanel1.Location = new System.Drawing.Point(18, 66);
            this.prmPanel1.Margin = new System.Windows.Forms.Padding(2);
            this.prmPanel1.Name = "prmPanel1";
            this.prmPanel1.Size = new System.Drawing.Size(146, 74);
            this.prmPanel1.TabIndex = 2;
            // 
            // prmRadioButtonSalesTaxable
            // 
            this.prmRadioButtonSalesTaxable.Actions = null;
            this.prmRadioButtonSalesTaxable.AutoSize = true;
            this.prmRadioButtonSalesTaxable.AutoUseParentDataObject = false;
            this.prmRadioButtonSalesTaxable.ColumnName = "TaxableOption";
            this.prmRadioButtonSalesTaxable.ColumnValue = "1";
            this.prmRadioButtonSalesTaxable.ControlContextKey = "TaxableOption";
            this.prmRadioButtonSalesTaxable.Location = new System.Drawing.Point(2, 2);
            this.prmRadioButtonSalesTaxable.Margin = new System.Windows.Forms.Padding(2);
            this.prmRadioButtonSalesTaxable.Name = "prmRadioButtonSalesTaxable";
            this.prmRadioButtonSalesTaxable.Size = new System.Drawing.Size(98, 18);
            this.prmRadioButtonSalesTaxable.TabIndex = 62;
            this.prmRadioButtonSalesTaxable.TabStop = true;
            this.prmRadioButtonSalesTaxable.Text = "Sales Taxable";
            this.prmRadioButtonSalesTaxable.UseVisualStyleBackColor = true;
            // 
            // prmRadioButtonNotTaxable
            // 
            this.prmRadioButtonNotTaxable.Actions = null;
            this.prmRadioButtonNotTaxable.AutoSize = true;
            this.prmRadioButtonNotTaxable.AutoUseParentDataObject = false;
            this.prmRadioButtonNotTaxable.ColumnName = "TaxableOption";
            this.prmRadioButtonNotTaxable.ColumnValue = "0";
            this.prmRadioButtonNotTaxable.ControlContextKey = "TaxableOption";
            this.prmRadioButtonNotTaxable.Location = new System.Drawing.Point(2, 48);
            this.prmRadioButtonNotTaxable.Margin = new System.Windows.Forms.Padding(2);
            this.prmRadioButtonNotTaxable.Name = "prmRadioButtonNotTaxable";
            this.prmRadioButtonNotTaxable.Size = new System.Drawing.Size(89, 18);
            this.prmRadioButtonNotTaxable.TabIndex = 64;
            this.prmRadioButtonNotTaxable.TabStop = true;
            this.prmRadioButtonNotTaxable.Text = "Not Taxable";
            this.prmRadioButtonNotTaxable.UseVisualStyleBackColor = true;
            // 
            // prmRadioButtonHealthcareTaxable
            // 
            this.prmRadioButtonHealthcareTaxable.Actions = null;
            this.prmRadioButtonHealthcareTaxable.AutoSize = true;
            this.prmRadioButtonHealthcareTaxable.AutoUseParentDataObject = false;
            this.prmRadioButtonHealthcareTaxable.ColumnName = "TaxableOption";
            this.prmRadioButtonHealthcareTaxable.ColumnValue = "2";
            this.prmRadioButtonHealthcareTaxable.ControlContextKey = "TaxableOption";
            this.prmRadioButtonHealthcareTaxable.Location = new System.Drawing.Point(2, 25);
            this.prmRadioButtonHealthcareTaxable.Margin = new System.Windows.Forms.Padding(2);
            this.prmRadioButtonHealthcareTaxable.Name = "prmRadioButtonHealthcareTaxable";
            this.prmRadioButtonHealthcareTaxable.Size = new System.Drawing.Size(124, 18);
            this.prmRadioButtonHealthcareTaxable.TabIndex = 63;
            this.prmRadioButtonHealthcareTaxable.TabStop = true;
            this.prmRadioButtonHealthcareTaxable.Text = "Healthcare Taxable";
            this.prmRadioButtonHealthcareTaxable.UseVisualStyleBackColor = true;
            // 
            // prmRadioButtonOverrideTaxableOption
            // 
            this.prmRadioButtonOverrideTaxableOption.Actions = null;
            this.prmRadioButtonOverrideTaxableOption.AutoSize = true;
            this.prmRadioButtonOverrideTaxableOption.AutoUseParentDataObject = false;
            this.prmRadioButtonOverrideTaxableOption.ColumnName = "UsePracticeTaxableOption";
            this.prmRadioButtonOverrideTaxableOption.ColumnValue = "False";
            this.prmRadioButtonOverrideTaxableOption.ControlContextKey = "UsePracticeTaxableOption";
            this.prmRadioButtonOverrideTaxableOption.Location = new System.Drawing.Point(7, 42);
            this.prmRadioButtonOverrideTaxableOption.Margin = new System.Windows.Forms.Padding(2);
            this.prmRadioButtonOverrideTaxableOption.Name = "prmRadioButtonOverrideTaxableOption";
            this.prmRadioButtonOverrideTaxableOption.Size = new System.Drawing.Size(140, 18);
            this.prmRadioButtonOverrideTaxableOption.TabIndex = 1;
            this.prmRadioButtonOverrideTaxableOption.TabStop = true;
            this.prmRadioButtonOverrideTaxableOption.Text = "Override taxable option";
            this.prmRadioButtonOverrideTaxableOption.UseVisualStyleBackColor = true;
            this.prmRadioButtonOverrideTaxableOption.CheckedChanged += new System.EventHandler(this.prmRadioButtonOverrideTaxableOption_CheckedChanged);
            // 
            // prmRadioButtonUsePracticeTaxableOption
            // 
            this.prmRadioButtonUsePracticeTaxableOption.Actions = null;
            this.prmRadioButtonUsePracticeTaxableOption.AutoSize = true;
            this.prmRadioButtonUsePracticeTaxableOption.AutoUseParentDataObject = false;
            this.prmRadioButtonUsePracticeTaxableOption.ColumnName = "UsePracticeTaxableOption";
            this.prmRadioButtonUsePracticeTaxableOption.ColumnValue = "True";
            this.prmRadioButtonUsePracticeTaxableOption.ControlContextKey = "UsePracticeTaxableOption";
            this.prmRadioButtonUsePracticeTaxableOption.Location = new System.Drawing.Point(7, 19);
            this.prmRadioButtonUsePracticeTaxableOption.Margin = new System.Windows.Forms.Padding(2);
            this.prmRadioButtonUsePracticeTaxableOption.Name = "prmRadioButtonUsePracticeTaxableOption";
            this.prmRadioButtonUsePracticeTaxableOption.Size = new System.Drawing.Size(160, 18);
            this.prmRadioButtonUsePracticeTaxableOption.TabIndex = 0;
            this.prmRadioButtonUsePracticeTaxableOption.TabStop = true;
            this.prmRadioButtonUsePracticeTaxableOption.Text = "Use practice taxable option";
            this.prmRadioButtonUsePracticeTaxableOption.UseVisualStyleBackColor = true;
            this.prmRadioButtonUsePracticeTaxableOption.CheckedChanged += new System.EventHandler(this.prmRadioButtonUsePracticeTaxableOption_CheckedChanged);
            // 
            // procedureSetControlsPanel
            // 
            this.procedureSetControlsPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.procedureSetControlsPanel.Controls.Add(this.procedureSetGroupBox);
            this.procedureSetControlsPanel.Location = new System.Drawing.Point(2, 241);
            this.procedureSetControlsPanel.Margin = new System.Windows.Forms.Padding(2);
            this.procedureSetControlsPanel.Name = "procedureSetControlsPanel";
            this.procedureSetControlsPanel.Size = new System.Drawing.Size(615, 174);
            this.procedureSetControlsPanel.TabIndex = 60;
            this.procedureSetControlsPanel.Visible = false;
            // 
            // procedureSetGroupBox
            // 
            this.procedureSetGroupBox.Controls.Add(this.procedureSetFindControl);
            this.procedureSetGroupBox.Controls.Add(this.setLabel);
            this.procedureSetGroupBox.Location = new System.Drawing.Point(0, 5);
            this.procedureSetGroupBox.Margin = new System.Windows.Forms.Padding(2);
            this.procedureSetGroupBox.Name = "procedureSetGroupBox";
            this.procedureSetGroupBox.Padding = new System.Windows.Forms.Padding(2);
            this.procedureSetGroupBox.Size = new System.Drawing.Size(601, 157);
            this.procedureSetGroupBox.TabIndex = 0;
            this.procedureSetGroupBox.TabStop = false;
            this.procedureSetGroupBox.Text = "Procedure Set";
            // 
            // procedureSetFindControl
            // 
            this.procedureSetFindControl.BackColor = System.Drawing.Color.White;
            this.procedureSetFindControl.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.procedureSetFindControl.ColumnName = "ProcedureInSetUid";
            this.procedureSetFindControl.ControlContextKey = "ProcedureInSetUid";
            this.procedureSetFindControl.DisplayOrderColumn = "DisplayOrder";
            this.procedureSetFindControl.FindTableName = "ListProcedure";
            this.procedureSetFindControl.Label = this.setLabel;
            this.procedureSetFindControl.LabelText = " ";
            this.procedureSetFindControl.Location = new System.Drawing.Point(107, 18);
            this.procedureSetFindControl.MultiSelect = true;
            this.procedureSetFindControl.Name = "procedureSetFindControl";
            this.procedureSetFindControl.RelationTable = "RelProcedureSetProcedureProcedure";
            this.procedureSetFindControl.Size = new System.Drawing.Size(464, 22);
            this.procedureSetFindControl.TabIndex = 1;
            this.procedureSetFindControl.ToolTipText = "";
            // 
            // setLabel
            // 
            this.setLabel.AutoSize = true;
            this.setLabel.Location = new System.Drawing.Point(2, 20);
            this.setLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.setLabel.Name = "setLabel";
            this.setLabel.Size = new System.Drawing.Size(92, 13);
            this.setLabel.TabIndex = 0;
            this.setLabel.Text = "Procedures In Set";
            this.setLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabelDpnOrdering
            // 
            this.prmLabelDpnOrdering.AutoSize = true;
            this.prmLabelDpnOrdering.Location = new System.Drawing.Point(5, 18);
            this.prmLabelDpnOrdering.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.prmLabelDpnOrdering.Name = "prmLabelDpnOrdering";
            this.prmLabelDpnOrdering.Size = new System.Drawing.Size(47, 13);
            this.prmLabelDpnOrdering.TabIndex = 63;
            this.prmLabelDpnOrdering.Text = "Ordering";
            this.prmLabelDpnOrdering.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findTextControlDpnOrdering
            // 
            this.findTextControlDpnOrdering.BackColor = System.Drawing.Color.White;
            this.findTextControlDpnOrdering.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findTextControlDpnOrdering.ColumnName = "RelProcedureDpnUid;DpnGroupUid;UserDefinedTemplateUid";
            this.findTextControlDpnOrdering.ControlContextKey = "RelProcedureDpnUid;DpnGroupUid;UserDefinedTemplateUid";
            this.findTextControlDpnOrdering.FindTableName = "ViewFindDpnAndUdt";
            this.findTextControlDpnOrdering.Label = this.prmLabelDpnOrdering;
            this.findTextControlDpnOrdering.LabelText = " ";
            this.findTextControlDpnOrdering.Location = new System.Drawing.Point(106, 15);
            this.findTextControlDpnOrdering.MultiSelect = true;
            this.findTextControlDpnOrdering.Name = "findTextControlDpnOrdering";
            this.findTextControlDpnOrdering.RelationTable = "RelProcedureDpnProcedure";
            this.findTextControlDpnOrdering.Size = new System.Drawing.Size(283, 22);
            this.findTextControlDpnOrdering.TabIndex = 64;
            this.findTextControlDpnOrdering.ToolTipText = "";
            this.findTextControlDpnOrdering.ModifiedChanged += new System.EventHandler(this.findTextControlDpnResulting_ModifiedChanged);
            // 
            // prmTabControl1
            // 
            this.prmTabControl1.AllowDragReorder = false;
            this.prmTabControl1.Appearance = Crownwood.DotNetMagic.Controls.VisualAppearance.MultiDocument;
            this.prmTabControl1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.prmTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.prmTabControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.prmTabControl1.IDE2005HeaderBorder = true;
            this.prmTabControl1.Location = new System.Drawing.Point(0, 0);
            this.prmTabControl1.Margin = new System.Windows.Forms.Padding(2);
            this.prmTabControl1.Name = "prmTabControl1";
            this.prmTabControl1.OfficeDockSides = false;
            this.prmTabControl1.SelectedIndex = 0;
            this.prmTabControl1.ShowClose = false;
            this.prmTabControl1.ShowDropSelect = false;
            this.prmTabControl1.Size = new System.Drawing.Size(619, 572);
            this.prmTabControl1.Style = Crownwood.DotNetMagic.Common.VisualStyle.Office2003;
            this.prmTabControl1.TabIndex = 65;
            this.prmTabControl1.TabPages.AddRange(new Crownwood.DotNetMagic.Controls.TabPage[] {
            this.tabPage1,
            this.tabPageOrderDefaults,
            this.tabPage2,
            this.tabPage3,
            this.tabPageProcedureMap,
            this.tabPageRevenueCode});
            this.prmTabControl1.TextTips = true;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.White;
            this.tabPage1.Controls.Add(this.prmGroupBoxDpn);
            this.tabPage1.Controls.Add(this.checkUserDefined);
            this.tabPage1.Controls.Add(this._findTextCodeType);
            this.tabPage1.Controls.Add(this._checkBoxInactive);
            this.tabPage1.Controls.Add(this._labelCode);
            this.tabPage1.Controls.Add(this._textBoxNotes);
            this.tabPage1.Controls.Add(this._labelNotes);
            this.tabPage1.Controls.Add(this._textBoxCode);
            this.tabPage1.Controls.Add(this._labelCodeType);
            this.tabPage1.Controls.Add(this._textBoxName);
            this.tabPage1.Controls.Add(this._labelName);
            this.tabPage1.Controls.Add(this._labelLongDesc);
            this.tabPage1.Controls.Add(this._textBoxLongDesc);
            this.tabPage1.Controls.Add(this._textExternalID);
            this.tabPage1.Controls.Add(this._labelID);
            this.tabPage1.Controls.Add(this._labelServiceType);
            this.tabPage1.Controls.Add(this._findServiceType);
            this.tabPage1.Controls.Add(this.labelProcedureGroup);
            this.tabPage1.Controls.Add(this.findProcedureGroup);
            this.tabPage1.Controls.Add(this.cptControlsPanel);
            this.tabPage1.Controls.Add(this.procedureSetControlsPanel);
            this.tabPage1.InactiveBackColor = System.Drawing.Color.Empty;
            this.tabPage1.InactiveTextBackColor = System.Drawing.Color.Empty;
            this.tabPage1.InactiveTextColor = System.Drawing.Color.Empty;
            this.tabPage1.Location = new System.Drawing.Point(1, 24);
            this.tabPage1.Margin = new System.Windows.Forms.Padding(2);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.SelectBackColor = System.Drawing.Color.Empty;
            this.tabPage1.SelectTextBackColor = System.Drawing.Color.Empty;
            this.tabPage1.SelectTextColor = System.Drawing.Color.Empty;
            this.tabPage1.Size = new System.Drawing.Size(617, 547);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Title = "Procedure";
            this.tabPage1.ToolTip = "Procedure";
            // 
            // prmGroupBoxDpn
            // 
            this.prmGroupBoxDpn.Controls.Add(this.prmCheckBoxRequireDpn);
            this.prmGroupBoxDpn.Controls.Add(this.prmLabelDpnResulting);
            this.prmGroupBoxDpn.Controls.Add(this.findTextControlDpnResulting);
            this.prmGroupBoxDpn.Controls.Add(this.findTextControlDpnOrdering);
            this.prmGroupBoxDpn.Controls.Add(this.prmLabelDpnOrdering);
            this.prmGroupBoxDpn.Location = new System.Drawing.Point(2, 168);
            this.prmGroupBoxDpn.Margin = new System.Windows.Forms.Padding(2);
            this.prmGroupBoxDpn.Name = "prmGroupBoxDpn";
            this.prmGroupBoxDpn.Padding = new System.Windows.Forms.Padding(2);
            this.prmGroupBoxDpn.Size = new System.Drawing.Size(601, 73);
            this.prmGroupBoxDpn.TabIndex = 65;
            this.prmGroupBoxDpn.TabStop = false;
            this.prmGroupBoxDpn.Text = "Procedure Note";
            // 
            // prmCheckBoxRequireDpn
            // 
            this.prmCheckBoxRequireDpn.Actions = null;
            this.prmCheckBoxRequireDpn.AutoSize = true;
            this.prmCheckBoxRequireDpn.ColumnName = "RequireDpn";
            this.prmCheckBoxRequireDpn.ControlContextKey = "RequireDpn";
            this.prmCheckBoxRequireDpn.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.prmCheckBoxRequireDpn.Location = new System.Drawing.Point(404, 15);
            this.prmCheckBoxRequireDpn.Margin = new System.Windows.Forms.Padding(2);
            this.prmCheckBoxRequireDpn.Name = "prmCheckBoxRequireDpn";
            this.prmCheckBoxRequireDpn.Size = new System.Drawing.Size(69, 17);
            this.prmCheckBoxRequireDpn.TabIndex = 67;
            this.prmCheckBoxRequireDpn.Text = "Required";
            // 
            // prmLabelDpnResulting
            // 
            this.prmLabelDpnResulting.AutoSize = true;
            this.prmLabelDpnResulting.Location = new System.Drawing.Point(5, 43);
            this.prmLabelDpnResulting.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.prmLabelDpnResulting.Name = "prmLabelDpnResulting";
            this.prmLabelDpnResulting.Size = new System.Drawing.Size(51, 13);
            this.prmLabelDpnResulting.TabIndex = 66;
            this.prmLabelDpnResulting.Text = "Resulting";
            this.prmLabelDpnResulting.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findTextControlDpnResulting
            // 
            this.findTextControlDpnResulting.BackColor = System.Drawing.Color.White;
            this.findTextControlDpnResulting.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findTextControlDpnResulting.ColumnName = "RelProcedureDpnUid;DpnGroupUid;UserDefinedTemplateUid";
            this.findTextControlDpnResulting.ControlContextKey = "RelProcedureDpnUid;DpnGroupUid;UserDefinedTemplateUid";
            this.findTextControlDpnResulting.FindTableName = "ViewFindDpnAndUdt";
            this.findTextControlDpnResulting.Label = this.prmLabelDpnResulting;
            this.findTextControlDpnResulting.LabelText = " ";
            this.findTextControlDpnResulting.Location = new System.Drawing.Point(106, 43);
            this.findTextControlDpnResulting.MultiSelect = true;
            this.findTextControlDpnResulting.Name = "findTextControlDpnResulting";
            this.findTextControlDpnResulting.RelationTable = "RelProcedureDpnProcedure";
            this.findTextControlDpnResulting.Size = new System.Drawing.Size(354, 22);
            this.findTextControlDpnResulting.TabIndex = 65;
            this.findTextControlDpnResulting.ToolTipText = "";
            // 
            // tabPageOrderDefaults
            // 
            this.tabPageOrderDefaults.Controls.Add(this.prmPanelOrderDefaults);
            this.tabPageOrderDefaults.InactiveBackColor = System.Drawing.Color.Empty;
            this.tabPageOrderDefaults.InactiveTextBackColor = System.Drawing.Color.Empty;
            this.tabPageOrderDefaults.InactiveTextColor = System.Drawing.Color.Empty;
            this.tabPageOrderDefaults.Location = new System.Drawing.Point(1, 24);
            this.tabPageOrderDefaults.Margin = new System.Windows.Forms.Padding(2);
            this.tabPageOrderDefaults.Name = "tabPageOrderDefaults";
            this.tabPageOrderDefaults.SelectBackColor = System.Drawing.Color.Empty;
            this.tabPageOrderDefaults.Selected = false;
            this.tabPageOrderDefaults.SelectTextBackColor = System.Drawing.Color.Empty;
            this.tabPageOrderDefaults.SelectTextColor = System.Drawing.Color.Empty;
            this.tabPageOrderDefaults.Size = new System.Drawing.Size(617, 547);
            this.tabPageOrderDefaults.TabIndex = 5;
            this.tabPageOrderDefaults.Title = "Order Defaults";
            this.tabPageOrderDefaults.ToolTip = "Order Defaults";
            // 
            // prmPanelOrderDefaults
            // 
            this.prmPanelOrderDefaults.Controls.Add(this.prmControlProcedureOrderDefaults);
            this.prmPanelOrderDefaults.Dock = System.Windows.Forms.DockStyle.Fill;
            this.prmPanelOrderDefaults.Location = new System.Drawing.Point(0, 0);
            this.prmPanelOrderDefaults.Margin = new System.Windows.Forms.Padding(2);
            this.prmPanelOrderDefaults.Name = "prmPanelOrderDefaults";
            this.prmPanelOrderDefaults.Size = new System.Drawing.Size(617, 547);
            this.prmPanelOrderDefaults.TabIndex = 66;
            // 
            // prmControlProcedureOrderDefaults
            // 
            this.prmControlProcedureOrderDefaults.BackColor = System.Drawing.Color.White;
            this.prmControlProcedureOrderDefaults.Dock = System.Windows.Forms.DockStyle.Fill;
            this.prmControlProcedureOrderDefaults.Location = new System.Drawing.Point(0, 0);
            this.prmControlProcedureOrderDefaults.Margin = new System.Windows.Forms.Padding(2);
            this.prmControlProcedureOrderDefaults.Modified = true;
            this.prmControlProcedureOrderDefaults.Name = "prmControlProcedureOrderDefaults";
            this.prmControlProcedureOrderDefaults.Size = new System.Drawing.Size(617, 547);
            this.prmControlProcedureOrderDefaults.TabIndex = 0;
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.White;
            this.tabPage2.Controls.Add(this.prmPurchsedService);
            this.tabPage2.Controls.Add(this.groupBoxSnomed);
            this.tabPage2.Controls.Add(this.groupBoxNDCInfo);
            this.tabPage2.InactiveBackColor = System.Drawing.Color.Empty;
            this.tabPage2.InactiveTextBackColor = System.Drawing.Color.Empty;
            this.tabPage2.InactiveTextColor = System.Drawing.Color.Empty;
            this.tabPage2.Location = new System.Drawing.Point(1, 24);
            this.tabPage2.Margin = new System.Windows.Forms.Padding(2);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.SelectBackColor = System.Drawing.Color.Empty;
            this.tabPage2.Selected = false;
            this.tabPage2.SelectTextBackColor = System.Drawing.Color.Empty;
            this.tabPage2.SelectTextColor = System.Drawing.Color.Empty;
            this.tabPage2.Size = new System.Drawing.Size(617, 547);
            this.tabPage2.TabIndex = 0;
            this.tabPage2.Title = "NDC/SNOMED/LOINC";
            this.tabPage2.ToolTip = "NDC";
            // 
            // prmPurchsedService
            // 
            this.prmPurchsedService.Controls.Add(this.findMedicalServicesProvider);
            this.prmPurchsedService.Controls.Add(this.lblServiceProvider);
            this.prmPurchsedService.Controls.Add(this.lblPurchasedServiceCharge);
            this.prmPurchsedService.Controls.Add(this.textBoxPurchasedServiceCharge);
            this.prmPurchsedService.Location = new System.Drawing.Point(6, 167);
            this.prmPurchsedService.Margin = new System.Windows.Forms.Padding(2);
            this.prmPurchsedService.Name = "prmPurchsedService";
            this.prmPurchsedService.Padding = new System.Windows.Forms.Padding(2);
            this.prmPurchsedService.Size = new System.Drawing.Size(529, 76);
            this.prmPurchsedService.TabIndex = 146;
            this.prmPurchsedService.TabStop = false;
            this.prmPurchsedService.Text = "Purchased Service / Outside Lab";
            // 
            // findMedicalServicesProvider
            // 
            this.findMedicalServicesProvider.BackColor = System.Drawing.Color.White;
            this.findMedicalServicesProvider.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findMedicalServicesProvider.ColumnName = "MedicalServicesProviderUid";
            this.findMedicalServicesProvider.ControlContextKey = "CorporationUid";
            this.findMedicalServicesProvider.FindTableName = "ViewMedicalServicesProvider";
            this.findMedicalServicesProvider.Label = this.lblServiceProvider;
            this.findMedicalServicesProvider.LabelText = " ";
            this.findMedicalServicesProvider.Location = new System.Drawing.Point(109, 45);
            this.findMedicalServicesProvider.Name = "findMedicalServicesProvider";
            this.findMedicalServicesProvider.Size = new System.Drawing.Size(411, 22);
            this.findMedicalServicesProvider.TabIndex = 81;
            this.findMedicalServicesProvider.ToolTipText = "Purchased Service \\ Outside Labe Service Provider";
            // 
            // lblServiceProvider
            // 
            this.lblServiceProvider.AutoSize = true;
            this.lblServiceProvider.Location = new System.Drawing.Point(8, 50);
            this.lblServiceProvider.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblServiceProvider.Name = "lblServiceProvider";
            this.lblServiceProvider.Size = new System.Drawing.Size(46, 13);
            this.lblServiceProvider.TabIndex = 80;
            this.lblServiceProvider.Text = "Provider";
            this.lblServiceProvider.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblPurchasedServiceCharge
            // 
            this.lblPurchasedServiceCharge.AutoSize = true;
            this.lblPurchasedServiceCharge.Location = new System.Drawing.Point(8, 19);
            this.lblPurchasedServiceCharge.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblPurchasedServiceCharge.Name = "lblPurchasedServiceCharge";
            this.lblPurchasedServiceCharge.Size = new System.Drawing.Size(41, 13);
            this.lblPurchasedServiceCharge.TabIndex = 79;
            this.lblPurchasedServiceCharge.Text = "Charge";
            this.lblPurchasedServiceCharge.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxPurchasedServiceCharge
            // 
            this.textBoxPurchasedServiceCharge.ColumnName = "PurchasedServiceCharge";
            this.textBoxPurchasedServiceCharge.ControlContextKey = "PurchasedServiceCharge";
            this.textBoxPurchasedServiceCharge.InputDataFormatting = cyviRix.Prm.Client.UI.BaseControls.InputDataFormattingType.Decimal;
            this.textBoxPurchasedServiceCharge.Label = this.lblPurchasedServiceCharge;
            this.textBoxPurchasedServiceCharge.Location = new System.Drawing.Point(109, 17);
            this.textBoxPurchasedServiceCharge.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxPurchasedServiceCharge.Mask = null;
            this.textBoxPurchasedServiceCharge.Name = "textBoxPurchasedServiceCharge";
            this.textBoxPurchasedServiceCharge.OnEnterValue = null;
            this.textBoxPurchasedServiceCharge.Padding = new System.Windows.Forms.Padding(3);
            this.textBoxPurchasedServiceCharge.Size = new System.Drawing.Size(104, 22);
            this.textBoxPurchasedServiceCharge.TabIndex = 79;
            // 
            // groupBoxSnomed
            // 
            this.groupBoxSnomed.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxSnomed.Controls.Add(this.findSnomedConceptId2);
            this.groupBoxSnomed.Controls.Add(this.findLOINC);
            this.groupBoxSnomed.Controls.Add(this.findSnomedConceptId);
            this.groupBoxSnomed.Location = new System.Drawing.Point(6, 251);
            this.groupBoxSnomed.Margin = new System.Windows.Forms.Padding(2);
            this.groupBoxSnomed.Name = "groupBoxSnomed";
            this.groupBoxSnomed.Padding = new System.Windows.Forms.Padding(2);
            this.groupBoxSnomed.Size = new System.Drawing.Size(602, 104);
            this.groupBoxSnomed.TabIndex = 36;
            this.groupBoxSnomed.TabStop = false;
            this.groupBoxSnomed.Text = "SNOMED/LOINC";
            // 
            // findSnomedConceptId2
            // 
            this.findSnomedConceptId2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.findSnomedConceptId2.BackColor = System.Drawing.Color.White;
            this.findSnomedConceptId2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findSnomedConceptId2.ColumnName = "DescriptionUid2";
            this.findSnomedConceptId2.ControlContextKey = "DescriptionUid2";
            this.findSnomedConceptId2.FindTableName = "FindSnomedConceptId";
            this.findSnomedConceptId2.LabelPosition = cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelLeft;
            this.findSnomedConceptId2.LabelText = "SNOMED concept ID 2";
            this.findSnomedConceptId2.LeftSideOffset = 159;
            this.findSnomedConceptId2.Location = new System.Drawing.Point(8, 45);
            this.findSnomedConceptId2.Name = "findSnomedConceptId2";
            this.findSnomedConceptId2.NameColumnName = "";
            this.findSnomedConceptId2.Size = new System.Drawing.Size(585, 22);
            this.findSnomedConceptId2.TabIndex = 60;
            this.findSnomedConceptId2.ToolTipText = "";
            this.findSnomedConceptId2.SelectionChanged += new System.EventHandler(this.findSnomedConceptId2_SelectionChanged);
            // 
            // findLOINC
            // 
            this.findLOINC.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.findLOINC.BackColor = System.Drawing.Color.White;
            this.findLOINC.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findLOINC.ColumnName = "LOINCUid";
            this.findLOINC.ControlContextKey = "LOINCUid";
            this.findLOINC.FindTableName = "ListLOINC";
            this.findLOINC.LabelPosition = cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelLeft;
            this.findLOINC.LabelText = "LOINC code";
            this.findLOINC.LeftSideOffset = 159;
            this.findLOINC.Location = new System.Drawing.Point(8, 72);
            this.findLOINC.Name = "findLOINC";
            this.findLOINC.Size = new System.Drawing.Size(585, 22);
            this.findLOINC.TabIndex = 59;
            this.findLOINC.ToolTipText = "";
            // 
            // findSnomedConceptId
            // 
            this.findSnomedConceptId.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.findSnomedConceptId.BackColor = System.Drawing.Color.White;
            this.findSnomedConceptId.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findSnomedConceptId.ColumnName = "DescriptionUid";
            this.findSnomedConceptId.ControlContextKey = "DescriptionUid";
            this.findSnomedConceptId.FindTableName = "FindSnomedConceptId";
            this.findSnomedConceptId.LabelPosition = cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelLeft;
            this.findSnomedConceptId.LabelText = "SNOMED concept ID 1";
            this.findSnomedConceptId.LeftSideOffset = 159;
            this.findSnomedConceptId.Location = new System.Drawing.Point(8, 18);
            this.findSnomedConceptId.Name = "findSnomedConceptId";
            this.findSnomedConceptId.NameColumnName = "";
            this.findSnomedConceptId.Size = new System.Drawing.Size(585, 22);
            this.findSnomedConceptId.TabIndex = 35;
            this.findSnomedConceptId.ToolTipText = "";
            this.findSnomedConceptId.SelectionChanged += new System.EventHandler(this.findSnomedConceptId_SelectionChanged);
            this.findSnomedConceptId.ModifiedChanged += new System.EventHandler(this.findSnomedConceptId_ModifiedChanged);
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.Color.White;
            this.tabPage3.Controls.Add(this.prmGroupBoxTaxableOption);
            this.tabPage3.InactiveBackColor = System.Drawing.Color.Empty;
            this.tabPage3.InactiveTextBackColor = System.Drawing.Color.Empty;
            this.tabPage3.InactiveTextColor = System.Drawing.Color.Empty;
            this.tabPage3.Location = new System.Drawing.Point(1, 24);
            this.tabPage3.Margin = new System.Windows.Forms.Padding(2);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.SelectBackColor = System.Drawing.Color.Empty;
            this.tabPage3.Selected = false;
            this.tabPage3.SelectTextBackColor = System.Drawing.Color.Empty;
            this.tabPage3.SelectTextColor = System.Drawing.Color.Empty;
            this.tabPage3.Size = new System.Drawing.Size(617, 547);
            this.tabPage3.TabIndex = 0;
            this.tabPage3.Title = "Tax";
            this.tabPage3.ToolTip = "Tax";
            // 
            // tabPageProcedureMap
            // 
            this.tabPageProcedureMap.BackColor = System.Drawing.Color.White;
            this.tabPageProcedureMap.Controls.Add(this.prmGroupBox1);
            this.tabPageProcedureMap.InactiveBackColor = System.Drawing.Color.Empty;
            this.tabPageProcedureMap.InactiveTextBackColor = System.Drawing.Color.Empty;
            this.tabPageProcedureMap.InactiveTextColor = System.Drawing.Color.Empty;
            this.tabPageProcedureMap.Location = new System.Drawing.Point(1, 24);
            this.tabPageProcedureMap.Margin = new System.Windows.Forms.Padding(2);
            this.tabPageProcedureMap.Name = "tabPageProcedureMap";
            this.tabPageProcedureMap.SelectBackColor = System.Drawing.Color.Empty;
            this.tabPageProcedureMap.SelectTextBackColor = System.Drawing.Color.Empty;
            this.tabPageProcedureMap.SelectTextColor = System.Drawing.Color.Empty;
            this.tabPageProcedureMap.Size = new System.Drawing.Size(617, 547);
            this.tabPageProcedureMap.TabIndex = 4;
            this.tabPageProcedureMap.Title = "Insurance Payer Mapping";
            this.tabPageProcedureMap.ToolTip = "Page";
            // 
            // prmGroupBox1
            // 
            this.prmGroupBox1.Controls.Add(this.controlMapSpread1);
            this.prmGroupBox1.Location = new System.Drawing.Point(8, 11);
            this.prmGroupBox1.Margin = new System.Windows.Forms.Padding(2);
            this.prmGroupBox1.Name = "prmGroupBox1";
            this.prmGroupBox1.Padding = new System.Windows.Forms.Padding(2);
            this.prmGroupBox1.Size = new System.Drawing.Size(596, 267);
            this.prmGroupBox1.TabIndex = 0;
            this.prmGroupBox1.TabStop = false;
            this.prmGroupBox1.Text = "Procedure Code-Insurance Payer Mapping";
            // 
            // controlMapSpread1
            // 
            this.controlMapSpread1.BackColor = System.Drawing.Color.White;
            this.controlMapSpread1.Location = new System.Drawing.Point(5, 18);
            this.controlMapSpread1.Margin = new System.Windows.Forms.Padding(2);
            this.controlMapSpread1.Name = "controlMapSpread1";
            this.controlMapSpread1.Size = new System.Drawing.Size(587, 239);
            this.controlMapSpread1.TabIndex = 0;
            // 
            // tabPageRevenueCode
            // 
            this.tabPageRevenueCode.Controls.Add(this.prmGroupBoxRevenueCode);
            this.tabPageRevenueCode.InactiveBackColor = System.Drawing.Color.Empty;
            this.tabPageRevenueCode.InactiveTextBackColor = System.Drawing.Color.Empty;
            this.tabPageRevenueCode.InactiveTextColor = System.Drawing.Color.Empty;
            this.tabPageRevenueCode.Location = new System.Drawing.Point(1, 24);
            this.tabPageRevenueCode.Name = "tabPageRevenueCode";
            this.tabPageRevenueCode.SelectBackColor = System.Drawing.Color.Empty;
            this.tabPageRevenueCode.SelectTextBackColor = System.Drawing.Color.Empty;
            this.tabPageRevenueCode.SelectTextColor = System.Drawing.Color.Empty;
            this.tabPageRevenueCode.Size = new System.Drawing.Size(617, 547);
            this.tabPageRevenueCode.TabIndex = 6;
            this.tabPageRevenueCode.Title = "Revenue Code Mapping";
            this.tabPageRevenueCode.ToolTip = "Revenue Code Mapping";
            // 
            // prmGroupBoxRevenueCode
            // 
            this.prmGroupBoxRevenueCode.Controls.Add(this.controlMapSpreadRevenueCode);
            this.prmGroupBoxRevenueCode.Location = new System.Drawing.Point(8, 11);
            this.prmGroupBoxRevenueCode.Margin = new System.Windows.Forms.Padding(2);
            this.prmGroupBoxRevenueCode.Name = "prmGroupBoxRevenueCode";
            this.prmGroupBoxRevenueCode.Padding = new System.Windows.Forms.Padding(2);
            this.prmGroupBoxRevenueCode.Size = new System.Drawing.Size(596, 267);
            this.prmGroupBoxRevenueCode.TabIndex = 1;
            this.prmGroupBoxRevenueCode.TabStop = false;
            this.prmGroupBoxRevenueCode.Text = "Procedure Code-Insurance Payer Mapping";
            // 
            // controlMapSpreadRevenueCode
            // 
            this.controlMapSpreadRevenueCode.BackColor = System.Drawing.Color.White;
            this.controlMapSpreadRevenueCode.Location = new System.Drawing.Point(5, 18);
            this.controlMapSpreadRevenueCode.Margin = new System.Windows.Forms.Padding(2);
            this.controlMapSpreadRevenueCode.Name = "controlMapSpreadRevenueCode";
            this.controlMapSpreadRevenueCode.Size = new System.Drawing.Size(587, 239);
            this.controlMapSpreadRevenueCode.TabIndex = 0;
            // 
            // ControlProcedure
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.prmTabControl1);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "ControlProcedure";
            this.Size = new System.Drawing.Size(619, 572);
            ((System.ComponentModel.ISupportInitialize)(this._textBoxName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textExternalID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxNotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findTextCodeType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxLongDesc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findServiceType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findProcedureGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlModifier1)).EndInit();
            this.groupBoxNDCInfo.ResumeLayout(false);
            this.groupBoxNDCInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxNDCQuantity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxCost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxNCDCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findNDCUnitMeasure)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findMedication)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxRevenueCode)).EndInit();
            this.cptControlsPanel.ResumeLayout(false);
            this.standardProcedureGroupBox.ResumeLayout(false);
            this.standardProcedureGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findHistoryGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlServiceSite)).EndInit();
            this.prmGroupBoxTaxableOption.ResumeLayout(false);
            this.prmGroupBoxTaxableOption.PerformLayout();
            this.prmPanel1.ResumeLayout(false);
            this.prmPanel1.PerformLayout();
            this.procedureSetControlsPanel.ResumeLayout(false);
            this.procedureSetGroupBox.ResumeLayout(false);
            this.procedureSetGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.procedureSetFindControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlDpnOrdering)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTabControl1)).EndInit();
            this.prmTabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.prmGroupBoxDpn.ResumeLayout(false);
            this.prmGroupBoxDpn.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlDpnResulting)).EndInit();
            this.tabPageOrderDefaults.ResumeLayout(false);
            this.prmPanelOrderDefaults.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.prmPurchsedService.ResumeLayout(false);
            this.prmPurchsedService.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findMedicalServicesProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxPurchasedServiceCharge)).EndInit();
            this.groupBoxSnomed.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.findSnomedConceptId2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findLOINC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findSnomedConceptId)).EndInit();
            this.tabPage3.ResumeLayout(false);
            this.tabPageProcedureMap.ResumeLayout(false);
            this.prmGroupBox1.ResumeLayout(false);
            this.tabPageRevenueCode.ResumeLayout(false);
            this.prmGroupBoxRevenueCode.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// The order of steps matters. The context flags go in before base.InitDOControl, and the
        /// two mapping setups run after it because they read DataObject and ParentDOForm.
        /// </summary>
        public override void InitDOControl(PrmDataObject dataObjectParm)
        {
            // Both note pickers bind the same columns and relation table. This flag is the only
            // thing that tells the Ordering list apart from the Resulting list. It is added before
            // base.InitDOControl, so each control's context already holds it when the base
            // initialization runs.
            findTextControlDpnOrdering.ControlContext.Add("ForResultingProcedures", new ControlContextValue(false));
            findTextControlDpnResulting.ControlContext.Add("ForResultingProcedures", new ControlContextValue(true));

            base.InitDOControl(dataObjectParm);

            // Both calls write to ParentDOForm.ControlContext under the same four key names. The
            // claims map source is written first and the revenue-code one second.
            InitMappingTab();
            InitRevenueCodeMappingTab(DataObject.Context);

            // This sets the starting state of the Order Defaults tab from the loaded checkbox. The
            // CheckedChanged handler keeps them in step after that.
            tabPageOrderDefaults.Enabled = _checkBoxGenerateObservationOrder.Checked;
        }

        /// <summary>
        /// Runs after the base load. At runtime it sets the starting focus and the history picker's
        /// context entry.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            if (!DesignMode)
            {
                this.ActiveControl = _textBoxName;
                // This is skipped in the designer, where the find control's context is not set up
                // for runtime.
                findHistoryGroup.ControlContext.Add("CanAcceptCPTOnly", true);
            }
        }

        /// <summary>
        /// Looks up the revenue-code map source through the record's context. If it exists, the
        /// source and target table uids and this procedure's uid go into the parent form's context.
        /// If it is missing, nothing is added and the grid gets no keys.
        /// </summary>
        public void InitRevenueCodeMappingTab(Neo.Core.ObjectContext oc)
        {
            MapSourceFactory f = new MapSourceFactory(DataObject.Context);

            // A null result skips the rest of the method without error.
            MapSource ms = f.FindObject(SystemGuid.MapSource_RevenueCodeMapping);

            if (ms != null)
            {
                this.ParentDOForm.ControlContext.Add("MapSourceUid", SystemGuid.MapSource_RevenueCodeMapping);
                this.ParentDOForm.ControlContext.Add("FindTableFromUid", ms.FindTableFromUid);
                this.ParentDOForm.ControlContext.Add("FindTableToUid", ms.FindTableToUid);
                // Requires DataObject.EO to be a ListProcedure. The mapping grid is keyed to this
                // procedure's uid.
                this.ParentDOForm.ControlContext.Add("FindTableToItemUid", ((ListProcedure)DataObject.EO).ProcedureUid);
            }
        }

        /// <summary>
        /// Does the same steps as InitRevenueCodeMappingTab, but for the claims map source.
        /// InitDOControl calls it first.
        /// </summary>
        private void InitMappingTab()
        {
            MapSourceFactory f = new MapSourceFactory(DataObject.Context);

            MapSource ms = f.FindObject(SystemGuid.MapSource_ClaimsMapping);

            if (ms != null)
            {
                this.ParentDOForm.ControlContext.Add("MapSourceUid", SystemGuid.MapSource_ClaimsMapping);
                this.ParentDOForm.ControlContext.Add("FindTableFromUid", ms.FindTableFromUid);
                this.ParentDOForm.ControlContext.Add("FindTableToUid", ms.FindTableToUid);
                this.ParentDOForm.ControlContext.Add("FindTableToItemUid", ((ListProcedure)DataObject.EO).ProcedureUid);
            }
        }

        /// <summary>
        /// Gives the base class the Short Description box, which is bound to ShortDescription and
        /// marked Required, as the record's name box.
        /// </summary>
        public override PrmTextBox NameTextBox
        {
            get
            {
                return _textBoxName;
            }
        }

        /// <summary>
        /// Callers of this override must allow for a null result.
        /// </summary>
        public override PrmCheckBox UserDefinedCheckBox
        {
            get
            {
                // Returns null while the box is not visible. The designer hides it, and
                // Control.Visible also reads false while any parent is hidden.
                if (checkUserDefined.Visible)
                {
                    return checkUserDefined;
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Public access to the multiline Notes box, which is bound to the Notes column.
        /// </summary>
        public PrmTextBox TextNotes
        {
            get
            {
                return _textBoxNotes;
            }
        }

        /// <summary>
        /// Runs on each change to the modifier picks. It trims the selection to four and rebuilds
        /// the text shown.
        /// </summary>
        private void findTextControlModifier1_SelectionChanged(object sender, EventArgs e)
        {
            if (findTextControlModifier1.Text.Length < 0)
            {
                findTextControlModifier1.SelectedItems.Clear();
                return;
            }

            // The cap of four matches SaveData, which maps selected items 0 to 3 onto
            // ProcedureModifier1Uid to ProcedureModifier4Uid.
            if (findTextControlModifier1.SelectedItems.Count > 4)
            {
                // The message is shown before the trimming, while the extra items are still
                // selected.
                MessageBox.Show("You can only have up to 4 modifiers", "Modifiers limited to four", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                // Items are removed from the end, so the first four picks are kept. For example,
                // with 6 selected, indexes 5 and 4 are removed and 0 to 3 stay.
                for (int i = findTextControlModifier1.SelectedItems.Count - 1; i >= 4; i--)
                {
                    // Each item is removed by its GuidKey, read at the current last index. The
                    // loop runs from the end so the lower indexes do not shift.
                    findTextControlModifier1.SelectedItems.Remove(findTextControlModifier1.SelectedItems.Item(i).GuidKey);
                }

                // This rebuilds the display text from the items that remain, joined by ";". For
                // example, "25;59;LT;RT".
                findTextControlModifier1.Text = "";
                // For example, four remaining items named 25, 59, LT and RT give the text
                // "25;59;LT;RT". The separator is added only after the first name.
                for (int i = 0; i < findTextControlModifier1.SelectedItems.Count; i++)
                {
                    if (findTextControlModifier1.Text.Length > 0)
                    {
                        findTextControlModifier1.Text += ";";
                    }
                    findTextControlModifier1.Text += findTextControlModifier1.SelectedItems.Item(i).Name;
                }
            }
        }

        /// <summary>
        /// LoadData calls this after the modifiers are loaded. It only shows text, so SaveData
        /// keeps the stored FDB_MEDID unless the user picks a drug or clears the text.
        /// </summary>
        private void SetupFindMedication(ListProcedure listProcedure)
        {
            // A MEDID is stored only when FDB_MEDIDNull is non-null. The drug description is shown
            // as text only, with no selected item.
            if (listProcedure.FDB_MEDIDNull != null)
            {
                // The drug is loaded by the record's FDB_MEDID through the record's own context.
                cyviRix.FrameworkBO.Util.RxFDB.DrugItem drugItem = new PrmGeneralControls.FNC.DrugCommon().LoadDispensableDrug(this, listProcedure.FDB_MEDID, 0, string.Empty, listProcedure.Context);
                if (drugItem != null)
                {
                    // A null drugItem leaves the medication text as it was.
                    findMedication.SetText(drugItem.Description);
                }
            }
        }

        /// <summary>
        /// Fills the controls the base binding does not cover. It ends by subscribing the
        /// image-results handler, so that step must stay last.
        /// </summary>
        public override void LoadData()
        {
            base.LoadData();

            // This runs after base.LoadData, so the panels follow the code type stored on this
            // record.
            objProcedure = (ListProcedure)this.DataObject.GO;
            SetPanelsState();

            // An empty LOINCUid leaves the LOINC picker as the base load left it.
            if (objProcedure.LOINCUid != Guid.Empty)
            {
                findLOINC.LoadData(objProcedure.LOINCUid);
            }

            // Load SNOMED concept
            if (objProcedure.DescriptionUid != Guid.Empty)
            {
                // A stored DescriptionUid takes priority. The concept ID lookup below is used only
                // when it is empty.
                findSnomedConceptId.LoadData(objProcedure.DescriptionUid);
            }
            else if (!objProcedure.IsDBNullValue("SnomedConceptID") && !string.IsNullOrEmpty(objProcedure.SnomedConceptID))
            {
                // The fallback finds the first master SNOMED description whose conceptId equals
                // the stored SnomedConceptID. It shows only that description's text and selects no
                // item.
                MasterSnomedDescriptionFactory msdFactory = new MasterSnomedDescriptionFactory(DataObject.Context);
                MasterSnomedDescription msd = msdFactory.FindFirst("conceptId", objProcedure.SnomedConceptID);
                if (msd != null)
                {
                    findSnomedConceptId.Text = MasterSnomedDescription.ConceptIdLongDescription(msd);
                }
            }

            // Modifiers are added in slot order 1 to 4, so each item's index matches the column
            // SaveData writes it back to.
            SelectedItem selectedItem = null;
            // Empty slots add nothing, so the items pack down. For example, if only slot 2 is set,
            // its item sits at index 0, and SaveData writes it back to ProcedureModifier1Uid.
            if (objProcedure.ProcedureModifier1 != null)
            {
                selectedItem = new SelectedItem();
                selectedItem.Name = objProcedure.ProcedureModifier1.Modifier;
                selectedItem.GuidKey = objProcedure.ProcedureModifier1.ProcedureModifierUid;
                findTextControlModifier1.SelectedItems.Add(selectedItem);
            }
            if (objProcedure.ProcedureModifier2 != null)
            {
                selectedItem = new SelectedItem();
                selectedItem.Name = objProcedure.ProcedureModifier2.Modifier;
                selectedItem.GuidKey = objProcedure.ProcedureModifier2.ProcedureModifierUid;
                findTextControlModifier1.SelectedItems.Add(selectedItem);
            }
            if (objProcedure.ProcedureModifier3 != null)
            {
                selectedItem = new SelectedItem();
                selectedItem.Name = objProcedure.ProcedureModifier3.Modifier;
                selectedItem.GuidKey = objProcedure.ProcedureModifier3.ProcedureModifierUid;
                findTextControlModifier1.SelectedItems.Add(selectedItem);
            }
            if (objProcedure.ProcedureModifier4 != null)
            {
                selectedItem = new SelectedItem();
                selectedItem.Name = objProcedure.ProcedureModifier4.Modifier;
                selectedItem.GuidKey = objProcedure.ProcedureModifier4.ProcedureModifierUid;
                findTextControlModifier1.SelectedItems.Add(selectedItem);
            }
            // Shows the items added above in the picker.
            findTextControlModifier1.ShowSelectedItems();

            SetupFindMedication(objProcedure);

            // The practice settings decide whether the tax controls are shown and which tooltip
            // the "use practice" option gets.
            PracticeSettings practiceSettings = PracticeSettings.GetPracticeSettings(DataObject.Context, true);
            // The group box is hidden when tax is not calculated, even though the page holding it
            // is removed just below.
            prmGroupBoxTaxableOption.Visible = practiceSettings.CalculateTax;
            if (practiceSettings.CalculateTax == false)
            {
                using (new PrmCursor(this))
                {
                    // The Tax tab is removed and disposed when the practice does not calculate
                    // tax. After this, tabPage3 is null for the life of this control.
                    prmTabControl1.TabPages.Remove(tabPage3);
                    // After Dispose, the field is set to null so nothing reaches the disposed page
                    // through it.
                    tabPage3.Dispose();
                    tabPage3 = null;
                }
            }

            // The tooltip shows the practice-wide setting that "Use practice taxable option"
            // inherits. Any other Taxability value leaves the tooltip unchanged.
            if (practiceSettings.Taxability == Taxability.HealthcareTaxable)
            {
                // The tooltip tells the user what "Use practice taxable option" resolves to. The
                // stored values themselves are set by the radio buttons' ColumnValue.
                prmRadioButtonUsePracticeTaxableOption.ToolTipText = "Healthcare taxable";
            }
            else if (practiceSettings.Taxability == Taxability.SalesTaxable)
            {
                prmRadioButtonUsePracticeTaxableOption.ToolTipText = "Sales taxable";
            }
            else if (practiceSettings.Taxability == Taxability.NotTaxable)
            {
                prmRadioButtonUsePracticeTaxableOption.ToolTipText = "Not taxable";
            }

            // When history terms are linked, the history group picker is hidden and this label is
            // shown in its place. For example: This procedure code is associated with procedure
            // history term "X" in history group "Y".
            if (objProcedure.RelProcedureHistoryTermProcedureProcedure.Count > 0)
            {
                // This branch runs only when at least one history-term relation exists. Otherwise
                // the picker stays visible and the label stays hidden.
                findHistoryGroup.Visible = false;
                prmLabelTerm.Visible = true;

                // Narrows the linked terms to those whose ProcedureUid is this record's. Only the
                // first match is used for the text.
                IEntityObjectList<RelProcedureHistoryTermProcedure> oneProcedureHistoryTerm = objProcedure.RelProcedureHistoryTermProcedureProcedure.Find("ProcedureUid = {0}", objProcedure.ProcedureUid);

                // If no term name is found, this stays empty and the label ends "procedure history
                // term .".
                string procedureHistoryTermText = "";
                if (oneProcedureHistoryTerm.Count > 0 && oneProcedureHistoryTerm[0].ProcedureHistoryTerm != null)
                {
                    if (!string.IsNullOrEmpty(oneProcedureHistoryTerm[0].ProcedureHistoryTerm.Name))
                    {
                        // The term name is wrapped in double quotes. For example, a term Knee in
                        // group Ortho gives "Knee" in history group "Ortho".
                        procedureHistoryTermText = "\"" + oneProcedureHistoryTerm[0].ProcedureHistoryTerm.Name + "\"";
                    }

                    // HistoryGroup is dereferenced only when HistoryGroupUid is set.
                    if (oneProcedureHistoryTerm[0].ProcedureHistoryTerm.HistoryGroupUid != Guid.Empty
                        && !string.IsNullOrEmpty(oneProcedureHistoryTerm[0].ProcedureHistoryTerm.HistoryGroup.Name))
                    {
                        procedureHistoryTermText += " in history group \"" + oneProcedureHistoryTerm[0].ProcedureHistoryTerm.HistoryGroup.Name + "\"";
                    }
                }

                prmLabelTerm.Text = "This procedure code is associated with procedure history term " + procedureHistoryTermText + ".";
                // The full sentence is repeated as the tooltip, so the user can still read it when
                // the 381-pixel label cuts it off.
                prmLabelTerm.ToolTipText = prmLabelTerm.Text;
            }

            // This is subscribed only after the record has loaded, so setting the stored value
            // does not raise the attestation prompt. SetPanelsState above can still clear the box
            // without a prompt.
            _checkBoxImageResultsDirectlyAccessible.CheckedChanged += new EventHandler(_checkBoxImageResultsDirectlyAccessible_CheckedChanged);
        }

        /// <summary>
        /// Enforces the procedure-set rules. A set cannot be inside another set, and it cannot
        /// contain a set or itself. An existing procedure already used in a performed visit
        /// procedure or a superbill cannot be turned into a set. Shows a message and returns false
        /// on the first rule broken.
        /// </summary>
        private bool validateProcedureSets()
        {
            // The stored record is read through GO. The code type is compared against the picker's
            // current choice.
            ListProcedure listProcedure = (ListProcedure)DataObject.GO;
            // The set rules apply only when the picker shows Procedure Set. Any other type skips
            // straight to the code type change check.
            if (_findTextCodeType.SelectedGuid == SystemGuid.ProcedureCodeType_ProcedureSet)
            {
                // Queries go through a separate context, which is disposed when the check ends.
                using (ObjectContext oc = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
                {
                    RelProcedureSetProcedureFactory factoryProcedureSet = new RelProcedureSetProcedureFactory(oc);
                    // Any relation row that lists this procedure as a member means it is already
                    // inside another set.
                    IEntityObjectList<RelProcedureSetProcedure> sets = factoryProcedureSet.Find("ProcedureInSetUid = {0}", listProcedure.ProcedureUid);
                    if (sets.Count > 0)
                    {
                        MessageBox.Show("A procedure set can not be contained in other procedure sets", "Save Procedure Failed");
                        return false;
                    }
                    else
                    {
                        IViewFindProcedure procedure = null;

                        // Each selected member is resolved through the picker to check its code
                        // type and uid.
                        foreach (SelectedItem si in procedureSetFindControl.SelectedItems)
                        {
                            procedure = procedureSetFindControl.GetEntityObject(si) as IViewFindProcedure;
                            // Selected items that do not resolve to an IViewFindProcedure are
                            // skipped, not rejected.
                            if (procedure != null)
                            {
                                // This rejects a member that is itself a set, and also a set that
                                // lists itself as a member.
                                if (procedure.ProcedureCodeTypeUid == SystemGuid.ProcedureCodeType_ProcedureSet || procedure.ProcedureUid == listProcedure.ProcedureUid)
                                {
                                    MessageBox.Show("A procedure set can not contain other procedure sets", "Save Procedure Failed");
                                    return false;
                                }
                            }
                        }
                    }
                }
            }

            // This check applies only to records that already exist, and only when the code type
            // changes to Procedure Set. A new record, or one that is already a set, skips it.
            if (!listProcedure.IsCreated)
            {
                // IsCreated false is taken as a record that already exists. A code type that has
                // not changed skips the usage check.
                if (listProcedure.ProcedureCodeTypeUid != _findTextCodeType.SelectedGuid)
                {
                    if (_findTextCodeType.SelectedGuid == SystemGuid.ProcedureCodeType_ProcedureSet)
                    {
                        using (ObjectContext oc = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
                        {
                            VisitProcedureFactory visitProcedureFactory = new VisitProcedureFactory(oc);
                            SuperbillProcedureFactory superbillProcedureFactory = new SuperbillProcedureFactory(oc);
                            // One performed visit procedure, or any superbill row, blocks the
                            // change. Visit procedures that were not performed do not.
                            if (visitProcedureFactory.FindFirst("IsPerformed = 1 and ProcedureUid = {0}", listProcedure.ProcedureUid) != null
                                || superbillProcedureFactory.FindFirst("ProcedureUid = {0}", listProcedure.ProcedureUid) != null)
                            {
                                MessageBox.Show("This procedure is already being used in a visit or superbill." + Environment.NewLine + "Code Type can not be modified to Procedure Set.", "Save Procedure Failed");
                                return false;
                            }
                        }
                    }
                }
            }

            // Reached only when no rule failed. The check writes nothing to the record.
            return true;
        }

        /// <summary>
        /// Returns false without calling base.SaveData when the set rules, the note requirement or
        /// the NDC quantity check fails. Otherwise it returns what base.SaveData returns.
        /// bBypassRequiredCheck goes only to the base, so these checks run even when it is true.
        /// </summary>
        public override bool SaveData(bool bBypassRequiredCheck)
        {
            // The set check runs first, so a failure here leaves DataObject unchanged.
            if (!validateProcedureSets())
            {
                return false;
            }

            // Blank text clears the stored concept ID even when no selection event cleared it
            // first. Text loaded from SnomedConceptID alone is not blank, so that value is kept.
            if (string.IsNullOrEmpty((findSnomedConceptId.Text.Trim())))
            {
                this.DataObject.SetProperty("SnomedConceptID", null);
            }

            // The same rule applies to the second concept ID.
            if (string.IsNullOrEmpty((findSnomedConceptId2.Text.Trim())))
            {
                this.DataObject.SetProperty("SnomedConceptID2", null);
            }

            if (string.IsNullOrEmpty((findSnomedConceptId.Text.Trim())))
            {
                this.DataObject.SetProperty("SnomedConceptID", null);
            }

            // The selected items are written by position. Slots with no item are set to null. For
            // example, with 2 selected, Modifier1Uid and Modifier2Uid are set and Modifier3Uid and
            // Modifier4Uid are cleared.
            if (findTextControlModifier1.SelectedItems.Count > 0)
            {
                // Index 0 goes to the first slot. LoadData fills the picker in slot order, and the
                // selection handler caps it at four.
                this.DataObject.SetProperty("ProcedureModifier1Uid", findTextControlModifier1.SelectedItems.Item(0).GuidKey);
            }
            else
            {
                this.DataObject.SetProperty("ProcedureModifier1Uid", null);
            }
            if (findTextControlModifier1.SelectedItems.Count > 1)
            {
                this.DataObject.SetProperty("ProcedureModifier2Uid", findTextControlModifier1.SelectedItems.Item(1).GuidKey);
            }
            else
            {
                this.DataObject.SetProperty("ProcedureModifier2Uid", null);
            }
            if (findTextControlModifier1.SelectedItems.Count > 2)
            {
                this.DataObject.SetProperty("ProcedureModifier3Uid", findTextControlModifier1.SelectedItems.Item(2).GuidKey);
            }
            else
            {
                this.DataObject.SetProperty("ProcedureModifier3Uid", null);
            }
            if (findTextControlModifier1.SelectedItems.Count > 3)
            {
                this.DataObject.SetProperty("ProcedureModifier4Uid", findTextControlModifier1.SelectedItems.Item(3).GuidKey);
            }
            else
            {
                this.DataObject.SetProperty("ProcedureModifier4Uid", null);
            }

            // A picked drug sets FDB_MEDID, and empty text clears it. Text with no selection keeps
            // the stored value. SetupFindMedication leaves the control in that state, because it
            // only sets the description text.
            if (findMedication.SelectedItems.Count > 0)
            {
                // The cast expects the picked item's OtherObject to hold a DrugItem.
                cyviRix.FrameworkBO.Util.RxFDB.DrugItem drugItem = (cyviRix.FrameworkBO.Util.RxFDB.DrugItem)findMedication.SelectedItems.Item(0).OtherObject;
                this.DataObject.SetProperty("FDB_MEDID", drugItem.MEDID);
            }
            else if (string.IsNullOrEmpty(findMedication.Text))
            {
                this.DataObject.SetProperty("FDB_MEDID", null);
            }

            // The checks below run after the property writes above, so those writes stay on
            // DataObject even when they return false.
            string ndcQuantityStr = prmTextBoxNDCQuantity.Text;

            // Only the Ordering list counts here. Resulting notes do not satisfy Required.
            if (prmCheckBoxRequireDpn.Checked && findTextControlDpnOrdering.SelectedGuids.Length == 0)
            {
                // The focus moves to the Ordering picker so the user can fix it straight away.
                MessageBox.Show("Please select at least one Ordering Procedure Note or unselect Required", "Ordering Procedure Note Required", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                findTextControlDpnOrdering.Focus();
                return false;
            }

            double ndcQuantity;
            // Empty text is allowed. The text is parsed with the current culture's rules, and the
            // parsed number is not used.
            if (!String.IsNullOrEmpty(ndcQuantityStr) && !Double.TryParse(ndcQuantityStr, out ndcQuantity))
            {
                // For example, under a culture that uses "." for decimals, "10" and "0.5" pass and
                // "ten" fails.
                MessageBox.Show("Please enter a valid number in the NDC Quantity field.", "NDC Quantity Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                prmTextBoxNDCQuantity.Focus();
                return false;
            }

            // Reached only when every local check passed. The base does the remaining save work
            // with the properties set above.
            return base.SaveData(bBypassRequiredCheck);
        }

        /// <summary>
        /// Any change in the first SNOMED picker marks the whole control as modified, so the form
        /// sees an unsaved edit.
        /// </summary>
        private void findSnomedConceptId_ModifiedChanged(object sender, EventArgs e)
        {
            this.Modified = true;
        }

        /// <summary>
        /// Selection writes go straight to the entity and do not wait for SaveData. SaveData's
        /// blank-text rule can still clear them afterwards.
        /// </summary>
        private void findSnomedConceptId_SelectionChanged(object sender, EventArgs e)
        {
            // The picked item's ExternalId is copied into SnomedConceptID. Clearing the selection
            // nulls it.
            ListProcedure listProcedure = this.DataObject.EO as ListProcedure;
            if (listProcedure != null)
            {
                if (findSnomedConceptId.SelectedItems.Count > 0)
                {
                    listProcedure.SnomedConceptID = findSnomedConceptId.SelectedItems.Item(0).ExternalId;
                }
                else
                {
                    listProcedure.SnomedConceptID = null;
                }
            }
        }

        private void findSnomedConceptId2_SelectionChanged(object sender, EventArgs e)
        {
            // This handler and the one above read EO, while LoadData reads GO. If EO is not a
            // ListProcedure, nothing is written.
            ListProcedure listProcedure = this.DataObject.EO as ListProcedure;
            if (listProcedure != null)
            {
                if (findSnomedConceptId2.SelectedItems.Count > 0)
                {
                    listProcedure.SnomedConceptID2 = findSnomedConceptId2.SelectedItems.Item(0).ExternalId;
                }
                else
                {
                    listProcedure.SnomedConceptID2 = null;
                }
            }
        }

        /// <summary>
        /// Re-applies the panel visibility and the image-results state each time the code type
        /// changes.
        /// </summary>
        private void _findTextCodeType_SelectionChanged(object sender, EventArgs e)
        {
            SetPanelsState();
        }

        /// <summary>
        /// The set panel and the standard procedure panel share the same area on the Procedure tab,
        /// and exactly one is visible.
        /// </summary>
        private void SetPanelsState()
        {
            // The picker's current choice is used, so the panels switch at once when the user
            // changes the type, before any save.
            if (_findTextCodeType.SelectedGuid == SystemGuid.ProcedureCodeType_ProcedureSet)
            {
                procedureSetControlsPanel.Visible = true;
                cptControlsPanel.Visible = false;
            }
            else
            {
                procedureSetControlsPanel.Visible = false;
                cptControlsPanel.Visible = true;
            }

            // Called here so that both the load path and code type changes refresh the
            // image-results box.
            SetCheckBoxImageResultsDirectlyAccessibleState();
        }

        /// <summary>
        /// The three taxable radio buttons sit in prmPanel1, so they form their own exclusive group
        /// apart from the use/override pair. They can be picked only while override is chosen.
        /// </summary>
        private void prmRadioButtonUsePracticeTaxableOption_CheckedChanged(object sender, EventArgs e)
        {
            prmRadioButtonHealthcareTaxable.Enabled = !prmRadioButtonUsePracticeTaxableOption.Checked;
            prmRadioButtonNotTaxable.Enabled = !prmRadioButtonUsePracticeTaxableOption.Checked;
            prmRadioButtonSalesTaxable.Enabled = !prmRadioButtonUsePracticeTaxableOption.Checked;
        }

        /// <summary>
        /// The mirror of the handler above. When the pair flips, both handlers run and set the same
        /// Enabled values.
        /// </summary>
        private void prmRadioButtonOverrideTaxableOption_CheckedChanged(object sender, EventArgs e)
        {
            prmRadioButtonHealthcareTaxable.Enabled = prmRadioButtonOverrideTaxableOption.Checked;
            prmRadioButtonNotTaxable.Enabled = prmRadioButtonOverrideTaxableOption.Checked;
            prmRadioButtonSalesTaxable.Enabled = prmRadioButtonOverrideTaxableOption.Checked;
        }

        private void _labelNotes_Click(object sender, EventArgs e)
        {

        }

        private void findTextControlDpnOrdering_ModifiedChanged(object sender, EventArgs e)
        {

        }

        private void findTextControlDpnResulting_ModifiedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// An E&amp;M code forces "Include In Patient Procedure" off and locks it. Clearing E&amp;M
        /// only unlocks it and does not restore the earlier value.
        /// </summary>
        private void _checkBoxIsEMCode_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking Include In Patient Procedure here raises its own events but does not
            // affect E&M itself.
            if (_checkBoxIsEMCode.Checked)
            {
                checkIncludeInPatientProcedure.Enabled = false;
                checkIncludeInPatientProcedure.Checked = false;
            }
            else
            {
                checkIncludeInPatientProcedure.Enabled = true;
            }
        }

        /// <summary>
        /// Subscribed at the end of LoadData rather than in the designer.
        /// </summary>
        private void _checkBoxImageResultsDirectlyAccessible_CheckedChanged(object sender, EventArgs e)
        {
            // Only checking the box asks for confirmation. Unchecking it is silent.
            if (_checkBoxImageResultsDirectlyAccessible.Checked)
            {
                StringBuilder sb = new StringBuilder();
                sb.Append("By checking 'Image Results Directly Accessible' you are attesting there is a direct link from the patient to view their image results within another system.");
                sb.AppendFormat("{0}{1}Please press OK to confirm.", Environment.NewLine, Environment.NewLine);
                // Anything but OK unchecks the box. That raises CheckedChanged again with Checked
                // false, so the prompt does not repeat.
                if (MessageBox.Show(sb.ToString(), "Image Results Directly Accessible", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
                {
                    _checkBoxImageResultsDirectlyAccessible.Checked = false;
                }
            }
        }

        /// <summary>
        /// Only the Radiology code type may keep "Image Results Directly Accessible". Any other
        /// type clears and locks it. Clearing it does not prompt, because the handler prompts only
        /// on a checked state.
        /// </summary>
        private void SetCheckBoxImageResultsDirectlyAccessibleState()
        {
            // Radiology is the only code type that leaves the box enabled with its value kept.
            if (_findTextCodeType.SelectedGuid == SystemGuid.ProcedureCodeType_Radiology)
            {
                _checkBoxImageResultsDirectlyAccessible.Enabled = true;
            }
            else
            {
                // Checked is cleared before Enabled is turned off. During LoadData this happens
                // before the handler is subscribed, so no prompt appears.
                _checkBoxImageResultsDirectlyAccessible.Checked = false;
                _checkBoxImageResultsDirectlyAccessible.Enabled = false;
            }
        }

        /// <summary>
        /// Keeps the Order Defaults tab enabled only while Generate Order is checked. InitDOControl
        /// sets the starting state.
        /// </summary>
        private void _checkBoxGenerateObservationOrder_CheckedChanged(object sender, EventArgs e)
        {
            tabPageOrderDefaults.Enabled = _checkBoxGenerateObservationOrder.Checked;
        }
    }
}
