/*
 * Shows and edits one observation item and its laboratory link inside a WinForms user control.
 * Init fills the text boxes, check boxes, find controls and value-type radio buttons from two
 * relation objects, or resets them for a new item. The caller then reads the entered values back
 * through the public properties. Three Guid fields hold the item, laboratory and LOINC
 * identifiers: the find controls' SelectionChanged handlers copy the user's choice into them, and
 * the LaboratoryUid and LOINCUid properties return those fields rather than reading the find
 * controls. A non-empty description makes the laboratory field required.
 */
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;
using Neo.Core;
using Neo.Framework;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.FNC.ResultTracking
{
    /// <summary>
    /// Edits one observation item together with its laboratory link, and exposes the entered values
    /// through properties for the caller to save.
    /// </summary>
    public class ControlObservationItem : PrmUserControl
    {
        #region Private Const

        private const int cTYPE_EMDEON = 1;
        private const string cSTRING_CLEARINGHOUSE = "ClearingHouse";

        #endregion

        #region PRM Controls..      
      #endregion       
        private PrmCheckBox ckInactive;
        private PrmLabel prmLabel1;
        private PrmLabel lblTemplate;
        private PrmTextBox txtName;
        private PrmLabel prmLabel3;
        private PrmLabel prmLabel4;
        private PrmLabel prmLabel5;
        /// <summary>
        /// Min, Max and Unit are plain text boxes; their properties pass the typed text through
        /// without parsing, so a value like "abc" reaches the caller as it is.
        /// </summary>
        private PrmTextBox txtMin;
        private PrmTextBox txtMax;
        private PrmTextBox txtUnit;
        /// <summary>
        /// Looks up rows in the ListLaboratory table, as set in InitializeComponent; the choice
        /// shown here reaches LaboratoryUid only through findLab_SelectionChanged, Init or
        /// mSetDefaultLab.
        /// </summary>
        private FindTextControl findLab;
        private PrmLabel prmLabel6;
        private PrmTextBox txtNotes;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Null until Init stores it. mSetDefaultLab queries laboratories through it and is called
        /// only from Init, after the assignment.
        /// </summary>
        private Neo.Core.ObjectContext mobjObjectContext;
        private FindTextControl findLOINC;
        private PrmLabel prmLabel2;
        private PrmCheckBox prmCheckBoxOptional;
        private PrmTextBox txtExternalID;
        private PrmLabel lblExternalID;
        /// <summary>
        /// Holds the six value-type radio buttons that ValueTypeID reads and Init sets.
        /// </summary>
        private PrmGroupBox groupValueType;
        private PrmRadioButton radioValueType_DateTime;
        private PrmRadioButton radioValueType_NA;
        private PrmRadioButton radioValueType_Integer;
        private PrmRadioButton radioValueType_Float;
        private PrmRadioButton radioValueType_String;
        private PrmRadioButton radioValueType_Bit;
        /// <summary>
        /// Guid.Empty stands for a new item. InitializeControl resets it and Init copies it from
        /// the relation, so the caller can save back to the same item.
        /// </summary>
        private Guid mobjObservationItemUid = Guid.Empty;
        /// <summary>
        /// Guid.Empty means no laboratory. InitializeControl does not reset it, so a laboratory
        /// survives a reset, and mSetDefaultLab only runs while it is still empty.
        /// </summary>
        private Guid mobjLaboratoryUid = Guid.Empty;
        /// <summary>
        /// Written by Init, by findLOINC_SelectionChanged and by the LOINCUid setter; the only
        /// place it goes back to Guid.Empty is Init's new-item branch.
        /// </summary>
        private Guid mobjLOINCUid = Guid.Empty;
        #region Constructors
        /// <summary>
        /// InitializeControl must run after InitializeComponent because it writes to the controls
        /// created there.
        /// </summary>
        public ControlObservationItem()
        {
            InitializeComponent();
            InitializeControl();
        }
        #endregion
        #region Dispose
        /// <summary>
        /// Disposing the components container also covers groupValueType, which was created with
        /// that container as its argument; base.Dispose then handles the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ckInactive = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.prmLabel1 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.lblTemplate = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.txtName = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmLabel3 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabel4 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabel5 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.txtMin = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.txtMax = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.txtUnit = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.findLab = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.prmLabel6 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.txtNotes = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.findLOINC = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.prmLabel2 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmCheckBoxOptional = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.txtExternalID = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.lblExternalID = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.groupValueType = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.radioValueType_Bit = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.radioValueType_DateTime = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.radioValueType_NA = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.radioValueType_Integer = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.radioValueType_Float = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.radioValueType_String = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.txtName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findLab)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findLOINC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExternalID)).BeginInit();
            this.groupValueType.SuspendLayout();
            this.SuspendLayout();
            // 
            // ckInactive
            // 
            this.ckInactive.Actions = null;
            this.ckInactive.AutoSize = true;
            this.ckInactive.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.ckInactive.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ckInactive.Location = new System.Drawing.Point(95, 181);
            this.ckInactive.Name = "ckInactive";
            this.ckInactive.Size = new System.Drawing.Size(78, 21);
            this.ckInactive.TabIndex = 36;
            this.ckInactive.Text = "Inactive";
            // 
            // prmLabel1
            // 
            this.prmLabel1.AutoSize = true;
            this.prmLabel1.Location = new System.Drawing.Point(3, 87);
            this.prmLabel1.Name = "prmLabel1";
            this.prmLabel1.Size = new System.Drawing.Size(77, 17);
            this.prmLabel1.TabIndex = 35;
            this.prmLabel1.Text = "Laboratory";
            this.prmLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTemplate
            // 
            this.lblTemplate.AutoSize = true;
            this.lblTemplate.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTemplate.Location = new System.Drawing.Point(3, 58);
            this.lblTemplate.Name = "lblTemplate";
            this.lblTemplate.Size = new System.Drawing.Size(79, 17);
            this.lblTemplate.TabIndex = 34;
            this.lblTemplate.Text = "Description";
            this.lblTemplate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(95, 58);
            this.txtName.Mask = null;
            this.txtName.MaximumSize = new System.Drawing.Size(32000, 22);
            this.txtName.Name = "txtName";
            this.txtName.OnEnterValue = null;
            this.txtName.Padding = new System.Windows.Forms.Padding(4);
            this.txtName.Size = new System.Drawing.Size(168, 22);
            this.txtName.TabIndex = 37;
            this.txtName.ModifiedChanged += new System.EventHandler(this.txtName_ModifiedChanged);
            // 
            // prmLabel3
            // 
            this.prmLabel3.AutoSize = true;
            this.prmLabel3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.prmLabel3.Location = new System.Drawing.Point(269, 31);
            this.prmLabel3.Name = "prmLabel3";
            this.prmLabel3.Size = new System.Drawing.Size(85, 17);
            this.prmLabel3.TabIndex = 40;
            this.prmLabel3.Text = "Normal(min)";
            this.prmLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabel4
            // 
            this.prmLabel4.AutoSize = true;
            this.prmLabel4.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.prmLabel4.Location = new System.Drawing.Point(269, 61);
            this.prmLabel4.Name = "prmLabel4";
            this.prmLabel4.Size = new System.Drawing.Size(88, 17);
            this.prmLabel4.TabIndex = 41;
            this.prmLabel4.Text = "Normal(max)";
            this.prmLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabel5
            // 
            this.prmLabel5.AutoSize = true;
            this.prmLabel5.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.prmLabel5.Location = new System.Drawing.Point(269, 87);
            this.prmLabel5.Name = "prmLabel5";
            this.prmLabel5.Size = new System.Drawing.Size(33, 17);
            this.prmLabel5.TabIndex = 42;
            this.prmLabel5.Text = "Unit";
            this.prmLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtMin
            // 
            this.txtMin.ColumnName = null;
            this.txtMin.ControlContextKey = null;
            this.txtMin.Location = new System.Drawing.Point(361, 29);
            this.txtMin.Mask = null;
            this.txtMin.MaximumSize = new System.Drawing.Size(32000, 22);
            this.txtMin.Name = "txtMin";
            this.txtMin.OnEnterValue = null;
            this.txtMin.Padding = new System.Windows.Forms.Padding(4);
            this.txtMin.Size = new System.Drawing.Size(160, 22);
            this.txtMin.TabIndex = 43;
            // 
            // txtMax
            // 
            this.txtMax.ColumnName = null;
            this.txtMax.ControlContextKey = null;
            this.txtMax.Location = new System.Drawing.Point(361, 58);
            this.txtMax.Mask = null;
            this.txtMax.MaximumSize = new System.Drawing.Size(32000, 22);
            this.txtMax.Name = "txtMax";
            this.txtMax.OnEnterValue = null;
            this.txtMax.Padding = new System.Windows.Forms.Padding(4);
            this.txtMax.Size = new System.Drawing.Size(160, 22);
            this.txtMax.TabIndex = 44;
            // 
            // txtUnit
            // 
            this.txtUnit.Location = new System.Drawing.Point(361, 87);
            this.txtUnit.Mask = null;
            this.txtUnit.MaximumSize = new System.Drawing.Size(32000, 22);
            this.txtUnit.Name = "txtUnit";
            this.txtUnit.OnEnterValue = null;
            this.txtUnit.Padding = new System.Windows.Forms.Padding(4);
            this.txtUnit.Size = new System.Drawing.Size(160, 22);
            this.txtUnit.TabIndex = 45;
            // 
            // findLab
            // 
            this.findLab.BackColor = System.Drawing.Color.White;
            this.findLab.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findLab.FindTableName = "ListLaboratory";
            this.findLab.Location = new System.Drawing.Point(95, 87);
            this.findLab.Name = "findLab";
            this.findLab.Size = new System.Drawing.Size(168, 24);
            this.findLab.TabIndex = 46;
            this.findLab.ToolTipText = "";
            this.findLab.SelectionChanged += new System.EventHandler(this.findLab_SelectionChanged);
            // 
            // prmLabel6
            // 
            this.prmLabel6.AutoSize = true;
            this.prmLabel6.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.prmLabel6.Location = new System.Drawing.Point(3, 115);
            this.prmLabel6.Name = "prmLabel6";
            this.prmLabel6.Size = new System.Drawing.Size(45, 17);
            this.prmLabel6.TabIndex = 47;
            this.prmLabel6.Text = "Notes";
            this.prmLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtNotes
            // 
            this.txtNotes.Location = new System.Drawing.Point(95, 115);
            this.txtNotes.Mask = null;
            this.txtNotes.MaximumSize = new System.Drawing.Size(32000, 22);
            this.txtNotes.Name = "txtNotes";
            this.txtNotes.OnEnterValue = null;
            this.txtNotes.Padding = new System.Windows.Forms.Padding(4);
            this.txtNotes.Size = new System.Drawing.Size(426, 22);
            this.txtNotes.TabIndex = 48;
            // 
            // findLOINC
            // 
            this.findLOINC.BackColor = System.Drawing.Color.White;
            this.findLOINC.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findLOINC.FindTableName = "ListLOINC";
            this.findLOINC.Location = new System.Drawing.Point(95, 29);
            this.findLOINC.Name = "findLOINC";
            this.findLOINC.Size = new System.Drawing.Size(168, 23);
            this.findLOINC.TabIndex = 49;
            this.findLOINC.ToolTipText = "";
            this.findLOINC.SelectionChanged += new System.EventHandler(this.findLOINC_SelectionChanged);
            // 
            // prmLabel2
            // 
            this.prmLabel2.AutoSize = true;
            this.prmLabel2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.prmLabel2.Location = new System.Drawing.Point(3, 29);
            this.prmLabel2.Name = "prmLabel2";
            this.prmLabel2.Size = new System.Drawing.Size(86, 17);
            this.prmLabel2.TabIndex = 50;
            this.prmLabel2.Text = "LOINC Code";
            this.prmLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmCheckBoxOptional
            // 
            this.prmCheckBoxOptional.Actions = null;
            this.prmCheckBoxOptional.AutoSize = true;
            this.prmCheckBoxOptional.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.prmCheckBoxOptional.Location = new System.Drawing.Point(6, 3);
            this.prmCheckBoxOptional.Name = "prmCheckBoxOptional";
            this.prmCheckBoxOptional.Size = new System.Drawing.Size(250, 21);
            this.prmCheckBoxOptional.TabIndex = 51;
            this.prmCheckBoxOptional.Text = "Set to indicate if the test is optional";
            this.prmCheckBoxOptional.UseVisualStyleBackColor = true;
            // 
            // txtExternalID
            // 
            this.txtExternalID.Label = this.lblExternalID;
            this.txtExternalID.Location = new System.Drawing.Point(95, 144);
            this.txtExternalID.Mask = null;
            this.txtExternalID.MaximumSize = new System.Drawing.Size(32000, 22);
            this.txtExternalID.Name = "txtExternalID";
            this.txtExternalID.OnEnterValue = null;
            this.txtExternalID.Padding = new System.Windows.Forms.Padding(4);
            this.txtExternalID.Size = new System.Drawing.Size(168, 22);
            this.txtExternalID.TabIndex = 52;
            // 
            // lblExternalID
            // 
            this.lblExternalID.AutoSize = true;
            this.lblExternalID.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblExternalID.Location = new System.Drawing.Point(3, 144);
            this.lblExternalID.Name = "lblExternalID";
            this.lblExternalID.Size = new System.Drawing.Size(76, 17);
            this.lblExternalID.TabIndex = 53;
            this.lblExternalID.Text = "External ID";
            this.lblExternalID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupValueType
            // 
            this.groupValueType.Controls.Add(this.radioValueType_Bit);
            this.groupValueType.Controls.Add(this.radioValueType_DateTime);
            this.groupValueType.Controls.Add(this.radioValueType_NA);
            this.groupValueType.Controls.Add(this.radioValueType_Integer);
            this.groupValueType.Controls.Add(this.radioValueType_Float);
            this.groupValueType.Controls.Add(this.radioValueType_String);
            this.groupValueType.Location = new System.Drawing.Point(272, 139);
            this.groupValueType.Name = "groupValueType";
            this.groupValueType.Size = new System.Drawing.Size(285, 72);
            this.groupValueType.TabIndex = 54;
            this.groupValueType.TabStop = false;
            this.groupValueType.Text = "Value Type";
            // 
            // radioValueType_Bit
            // 
            this.radioValueType_Bit.Actions = null;
            this.radioValueType_Bit.AutoSize = true;
            this.radioValueType_Bit.AutoUseParentDataObject = false;
            this.radioValueType_Bit.ColumnValue = "4";
            this.radioValueType_Bit.ControlContextKey = "DisplayTypeID";
            this.radioValueType_Bit.Location = new System.Drawing.Point(174, 43);
            this.radioValueType_Bit.Name = "radioValueType_Bit";
            this.radioValueType_Bit.Size = new System.Drawing.Size(48, 22);
            this.radioValueType_Bit.TabIndex = 5;
            this.radioValueType_Bit.TabStop = true;
            this.radioValueType_Bit.Text = "Bit";
            this.radioValueType_Bit.UseVisualStyleBackColor = true;
            // 
            // radioValueType_DateTime
            // 
            this.radioValueType_DateTime.Actions = null;
            this.radioValueType_DateTime.AutoSize = true;
            this.radioValueType_DateTime.AutoUseParentDataObject = false;
            this.radioValueType_DateTime.ColumnValue = "4";
            this.radioValueType_DateTime.ControlContextKey = "DisplayTypeID";
            this.radioValueType_DateTime.Location = new System.Drawing.Point(174, 19);
            this.radioValueType_DateTime.Name = "radioValueType_DateTime";
            this.radioValueType_DateTime.Size = new System.Drawing.Size(105, 22);
            this.radioValueType_DateTime.TabIndex = 4;
            this.radioValueType_DateTime.TabStop = true;
            this.radioValueType_DateTime.Text = "Date / Time";
            this.radioValueType_DateTime.UseVisualStyleBackColor = true;
            // 
            // radioValueType_NA
            // 
            this.radioValueType_NA.Actions = null;
            this.radioValueType_NA.AutoSize = true;
            this.radioValueType_NA.AutoUseParentDataObject = false;
            this.radioValueType_NA.ControlContextKey = "DisplayTypeID";
            this.radioValueType_NA.Location = new System.Drawing.Point(21, 19);
            this.radioValueType_NA.Name = "radioValueType_NA";
            this.radioValueType_NA.Size = new System.Drawing.Size(55, 22);
            this.radioValueType_NA.TabIndex = 3;
            this.radioValueType_NA.TabStop = true;
            this.radioValueType_NA.Text = "N/A";
            this.radioValueType_NA.UseVisualStyleBackColor = true;
            // 
            // radioValueType_Integer
            // 
            this.radioValueType_Integer.Actions = null;
            this.radioValueType_Integer.AutoSize = true;
            this.radioValueType_Integer.AutoUseParentDataObject = false;
            this.radioValueType_Integer.ColumnValue = "1";
            this.radioValueType_Integer.ControlContextKey = "DisplayTypeID";
            this.radioValueType_Integer.Location = new System.Drawing.Point(93, 19);
            this.radioValueType_Integer.Name = "radioValueType_Integer";
            this.radioValueType_Integer.Size = new System.Drawing.Size(76, 22);
            this.radioValueType_Integer.TabIndex = 2;
            this.radioValueType_Integer.TabStop = true;
            this.radioValueType_Integer.Text = "Integer";
            this.radioValueType_Integer.UseVisualStyleBackColor = true;
            // 
            // radioValueType_Float
            // 
            this.radioValueType_Float.Actions = null;
            this.radioValueType_Float.AutoSize = true;
            this.radioValueType_Float.AutoUseParentDataObject = false;
            this.radioValueType_Float.ColumnValue = "2";
            this.radioValueType_Float.ControlContextKey = "DisplayTypeID";
            this.radioValueType_Float.Location = new System.Drawing.Point(93, 43);
            this.radioValueType_Float.Name = "radioValueType_Float";
            this.radioValueType_Float.Size = new System.Drawing.Size(63, 22);
            this.radioValueType_Float.TabIndex = 1;
            this.radioValueType_Float.TabStop = true;
            this.radioValueType_Float.Text = "Float";
            this.radioValueType_Float.UseVisualStyleBackColor = true;
            // 
            // radioValueType_String
            // 
            this.radioValueType_String.Actions = null;
            this.radioValueType_String.AutoSize = true;
            this.radioValueType_String.AutoUseParentDataObject = false;
            this.radioValueType_String.ColumnValue = "0";
            this.radioValueType_String.ControlContextKey = "DisplayTypeID";
            this.radioValueType_String.Location = new System.Drawing.Point(21, 43);
            this.radioValueType_String.Name = "radioValueType_String";
            this.radioValueType_String.Size = new System.Drawing.Size(69, 22);
            this.radioValueType_String.TabIndex = 0;
            this.radioValueType_String.TabStop = true;
            this.radioValueType_String.Text = "String";
            this.radioValueType_String.UseVisualStyleBackColor = true;
            // 
            // ControlObservationItem
            // 
            this.Controls.Add(this.groupValueType);
            this.Controls.Add(this.lblExternalID);
            this.Controls.Add(this.txtExternalID);
            this.Controls.Add(this.prmCheckBoxOptional);
            this.Controls.Add(this.prmLabel2);
            this.Controls.Add(this.findLOINC);
            this.Controls.Add(this.txtNotes);
            this.Controls.Add(this.prmLabel6);
            this.Controls.Add(this.findLab);
            this.Controls.Add(this.txtUnit);
            this.Controls.Add(this.txtMax);
            this.Controls.Add(this.txtMin);
            this.Controls.Add(this.prmLabel5);
            this.Controls.Add(this.prmLabel4);
            this.Controls.Add(this.prmLabel3);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.ckInactive);
            this.Controls.Add(this.prmLabel1);
            this.Controls.Add(this.lblTemplate);
            this.Name = "ControlObservationItem";
            this.Size = new System.Drawing.Size(560, 218);
            ((System.ComponentModel.ISupportInitialize)(this.txtName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findLab)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findLOINC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExternalID)).EndInit();
            this.groupValueType.ResumeLayout(false);
            this.groupValueType.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #region Public Methods
        /// <summary>
        /// Init the control with objects
        /// </summary>
        /// <param name="objObjectContext"></param>
        /// <param name="objRelObservationObservationItem"></param>
        /// <param name="objRelObservationItemLaboratory"></param>
        public void Init(ObjectContext objObjectContext, RelObservationObservationItem objRelObservationObservationItem, RelObservationItemLaboratory objRelObservationItemLaboratory)
        {
            #region Variables..  
            // Kept for mSetDefaultLab, which queries laboratories through this context.
            this.mobjObjectContext = objObjectContext;
            ListProductParameterFactory objListProductParameterFactory = new ListProductParameterFactory(mobjObjectContext);
            ListProductParameter objListProductParameter = null;
            objListProductParameter = objListProductParameterFactory.FindFirst("ParameterName = {0}", cSTRING_CLEARINGHOUSE);
            #endregion

            #region New/Update case..
            // A null relation means a new item. The fields are reset, but mobjLaboratoryUid is
            // not, so a laboratory chosen earlier is kept and the default is tried only when none
            // is set. The LOINC code is always cleared.
            if (objRelObservationObservationItem == null)
            {
                this.InitializeControl();
                if (this.mobjLaboratoryUid.Equals(Guid.Empty))
                {
                    mSetDefaultLab();
                }

                // The control and the Guid are cleared together so that LOINCUid cannot return a
                // code left over from an item shown earlier.
                this.findLOINC.Clear();
                this.mobjLOINCUid = Guid.Empty;

                return;
            }

            // From here on the control shows an existing item, and its Guid is kept for the
            // caller's save.
            this.mobjObservationItemUid = objRelObservationObservationItem.ObservationItemUid;
            this.txtName.Text = objRelObservationObservationItem.ObservationItem.Name;          
            this.txtExternalID.Text = objRelObservationObservationItem.ObservationItem.ExternalID;        

            // A description makes the laboratory required. The same rule is applied in
            // txtName_ModifiedChanged and the Description setter, so keep all three in step.
            if (this.txtName.Text.Length > 0)
            {
                this.findLab.Required = true;
            }
            else
            {
                this.findLab.Required = false;
            }

            // When Inactive is null in the database, the checkbox keeps whatever state it already
            // had.
            if (objRelObservationObservationItem.ObservationItem.IsDBNullValue("Inactive") != true)
            {
                this.ckInactive.Checked = objRelObservationObservationItem.ObservationItem.Inactive;
            }

            // The item's Measurement field is shown in the Unit box, and the Unit property returns
            // it.
            this.txtUnit.Text = objRelObservationObservationItem.ObservationItem.Measurement;

            this.txtNotes.Text = objRelObservationObservationItem.ObservationItem.Notes;

            
            // Without a laboratory relation, the laboratory Guid, Min and Max keep their previous
            // values.
            if (objRelObservationItemLaboratory != null)
            {
                // Storing the Guid here makes the fallback check below see a laboratory, so
                // mSetDefaultLab is skipped whenever a relation is given.
                this.mobjLaboratoryUid = objRelObservationItemLaboratory.LaboratoryUid;
                this.findLab.Text = objRelObservationItemLaboratory.Laboratory.Name;
                findLab.LoadData(mobjLaboratoryUid);

                // The stored strings are shown unchanged; for example, a StringMin of "3.5"
                // appears as "3.5" in txtMin, and Min returns that same text.
                this.txtMin.Text = objRelObservationItemLaboratory.StringMin;
                this.txtMax.Text = objRelObservationItemLaboratory.StringMax;
            }

            // If there is still no laboratory after loading, fall back to the sole laboratory, if
            // there is one.
            if (mobjLaboratoryUid.Equals(Guid.Empty))
            {
                mSetDefaultLab();
            }

            // The Guid field is set before LoadData, so LOINCUid matches the loaded item even if
            // the user never touches the find control.
            this.mobjLOINCUid = objRelObservationObservationItem.ObservationItem.LOINCUid;
            this.prmCheckBoxOptional.Checked = objRelObservationObservationItem.Optional;
            findLOINC.LoadData(mobjLOINCUid);

            // The value type is read only when a laboratory relation is given. Otherwise the radio
            // selection is left as it was.
            if (objRelObservationItemLaboratory != null)
            {
                // A null value type is shown as N/A.
                if (objRelObservationItemLaboratory.ObservationItem.ValueTypeIDNull == null)
                {
                    radioValueType_NA.SetChecked(true, false);                    
                }
                else if (objRelObservationItemLaboratory.ObservationItem.ValueTypeID == ListObservationItem.ValueTypeIDs.Bit)
                {
                    radioValueType_Bit.SetChecked(true, false);                    
                }
                else if (objRelObservationItemLaboratory.ObservationItem.ValueTypeID == ListObservationItem.ValueTypeIDs.Datetime)
                {
                    radioValueType_DateTime.SetChecked(true, false);                    
                }
                else if (objRelObservationItemLaboratory.ObservationItem.ValueTypeID == ListObservationItem.ValueTypeIDs.Float)
                {
                    radioValueType_Float.SetChecked(true, false);                    
                }
                else if (objRelObservationItemLaboratory.ObservationItem.ValueTypeID == ListObservationItem.ValueTypeIDs.Integer)
                {
                    radioValueType_Integer.SetChecked(true, false);                    
                }
                else if (objRelObservationItemLaboratory.ObservationItem.ValueTypeID == ListObservationItem.ValueTypeIDs.String)
                {
                    radioValueType_String.SetChecked(true, false);                    
                }
                else
                {
                    // Any value not matched above, including NA itself, is shown as N/A.
                    radioValueType_NA.SetChecked(true, false);
                }
            }
            #endregion
        }
        #endregion

        #region EventHandlers..
        /// <summary>
        /// Laboratory selection changed event 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void findLab_SelectionChanged(object sender, EventArgs e)
        {
            // The Guid fields, not the find controls, are what LaboratoryUid and LOINCUid return,
            // so each selection change must copy the chosen Guid here.
            this.mobjLaboratoryUid = this.findLab.SelectedGuid;
        }

        /// <summary>
        /// LOINC selection changed event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void findLOINC_SelectionChanged(object sender, EventArgs e)
        {
            this.mobjLOINCUid = this.findLOINC.SelectedGuid;
        }
        #endregion

        /// <summary>
        /// Initialize Control..
        /// </summary>
        public void InitializeControl()
        {
            // Called from the constructor and from Init for a new item. It blanks the text boxes
            // and check boxes but leaves the laboratory and LOINC Guids and the find controls'
            // text alone.
            this.mobjObservationItemUid = Guid.Empty;
            this.txtName.Text = "";
            this.txtExternalID.Text = "";
            this.txtMax.Text = "";
            this.txtMin.Text = "";
            this.txtUnit.Text = "";
            this.txtNotes.Text = "";

            // TabIndex creation.
            this.txtName.TabIndex = 1;
            // These tab indexes are set at run time and replace the designer values.
            this.findLab.TabIndex = 2;
            this.txtMin.TabIndex = 3;
            this.txtMax.TabIndex = 4;
            this.txtUnit.TabIndex = 5;
            this.ckInactive.TabIndex = 6;
            this.txtNotes.TabIndex = 7;
            this.txtExternalID.TabIndex = 8;

            this.ckInactive.Checked = false;
            // An empty description does not require a laboratory.
            this.findLab.Required = false;
            this.prmCheckBoxOptional.Checked = false;
            // After a reset, the value type shows N/A.
            this.radioValueType_NA.Checked = true;
        }

        /// <summary>
        /// Fills in a laboratory only when none is set yet and exactly one laboratory exists. With
        /// zero or several to choose from, the field stays empty and the user must pick one.
        /// </summary>
        private void mSetDefaultLab()
        {
            if (mobjLaboratoryUid.Equals(Guid.Empty) == false)
            {
                return;
            }

            // Every laboratory is loaded just to count them. The outcome depends only on whether
            // exactly one row comes back.
            ListLaboratoryFactory objListLaboratoryFactory = new ListLaboratoryFactory(mobjObjectContext);
            IEntityObjectList<ListLaboratory> objLaboratoryList = objListLaboratoryFactory.FindAllObjects();

            if (objLaboratoryList == null)
            {
                return;
            }

            // A null list, an empty list or more than one laboratory all leave mobjLaboratoryUid
            // at Guid.Empty.
            if (objLaboratoryList.Count <= 0 || objLaboratoryList.Count > 1)
            {
                return;
            }

            // With exactly one laboratory, its Guid is written directly, so LaboratoryUid is
            // correct without relying on the selection event; the name and LoadData bring the find
            // control into line with it.
            mobjLaboratoryUid = objLaboratoryList[0].LaboratoryUid;
            this.findLab.Text = objLaboratoryList[0].Name;
            findLab.LoadData(mobjLaboratoryUid);
        }

        /// <summary>
        /// Runs on txtName's ModifiedChanged event and applies the description rule. For example,
        /// typing "Glucose" marks the laboratory as required, and clearing the box back to empty
        /// removes that.
        /// </summary>
        private void txtName_ModifiedChanged(object sender, EventArgs e)
        {
            if (this.txtName.Text.Length > 0)
            {
                findLab.Required = true;
            }
            else
            {
                findLab.Required = false;
            }
        }

        #region Public Properties
        /// <summary>
        /// Setting the description applies the laboratory-required rule directly instead of relying
        /// on the text box change event.
        /// </summary>
        public string Description
        {
            get { return this.txtName.Text; }
            set
            {
                // The rule is checked on the text after assignment, so a null value is judged by
                // what the text box then reports.
                this.txtName.Text = value;

                if (this.txtName.Text.Length > 0)
                {
                    findLab.Required = true;
                }
                else
                {
                    findLab.Required = false;
                }
            }
        }

        public string ExternalID
        {
            get { return this.txtExternalID.Text; }
            set { this.txtExternalID.Text = value; }
        }

        /// <summary>
        /// Read by the caller to tell a new item (Guid.Empty after InitializeControl) from an
        /// existing one loaded by Init.
        /// </summary>
        public Guid ObservationItemUid
        {
            get { return this.mobjObservationItemUid; }
            set { this.mobjObservationItemUid = value; }
        }

        /// <summary>
        /// Setting this changes only the stored Guid. The find control keeps showing its current
        /// text.
        /// </summary>
        public Guid LaboratoryUid
        {
            get { return this.mobjLaboratoryUid; }
            set { this.mobjLaboratoryUid = value; }
        }

        public string Laboratory
        {
            // Returns the find control's display text, which is filled by Init, mSetDefaultLab or
            // the user's selection.
            get { return this.findLab.Text; }
            set { this.findLab.Text = ""; }
        }

        public bool Inactive
        {
            get { return this.ckInactive.Checked; }
            set { this.ckInactive.Checked = value; }
        }

        public string Min
        {
            get { return this.txtMin.Text; }
            set { this.txtMin.Text = value; }
        }

        public string Max
        {
            get { return this.txtMax.Text; }
            set { this.txtMax.Text = value; }
        }

        public string Unit
        {
            get { return this.txtUnit.Text; }
            set { this.txtUnit.Text = value; }
        }

        public bool Optional
        {
            get { return this.prmCheckBoxOptional.Checked; }
            set { this.prmCheckBoxOptional.Checked = value; }
        }

        public string Notes
        {
            get { return this.txtNotes.Text; }
            set { this.txtNotes.Text = value; }
        }

        public Guid LOINCUid
        {
            // Setting this does not reload findLOINC, so the control may still show the previous
            // code.
            get { return this.mobjLOINCUid; }
            set { this.mobjLOINCUid = value; }
        }

        /// <summary>
        /// Get ObservationItem.ValueTypeID based on select radio button
        /// </summary>
        /// <returns>ValueTypeID</returns>
        public ListObservationItemBase.ValueTypeIDs? ValueTypeID
        {
            // The buttons are tested in a fixed order: Float, Integer, DateTime, String, then Bit,
            // and the first checked one wins. When none of these is checked, as after a reset that
            // leaves N/A selected, the result is NA. Every branch returns a value, so the nullable
            // result is never null here.
            get
            {
                if (radioValueType_Float.Checked)
                {
                    return ListObservationItem.ValueTypeIDs.Float;
                }
                else if (radioValueType_Integer.Checked)
                {
                    return ListObservationItem.ValueTypeIDs.Integer;
                }
                else if (radioValueType_DateTime.Checked)
                {
                    return ListObservationItem.ValueTypeIDs.Datetime;
                }
                else if (radioValueType_String.Checked)
                {
                    return ListObservationItem.ValueTypeIDs.String;
                }

                else if (radioValueType_Bit.Checked)
                {
                    return ListObservationItem.ValueTypeIDs.Bit;
                }
                else
                {
                    return ListObservationItem.ValueTypeIDs.NA;
                }
            }
        }
        #endregion
    }
}
