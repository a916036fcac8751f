/*
 * Edits one RelDpnGroupOrderAction record. The user picks an action from one of four source
 * tables, the control loads that source's template XML, and the template's properties appear in a
 * grid where each one can be mapped to a node; the choices are written back into the record as map
 * XML. InitDOControl and the main picker's SelectionChanged handler share the same steps: set the
 * matching uid, load OrderActionTemplateXml, switch the layout for the table, then call
 * PopulateMapping to rebuild orderActionMappingList and the grid. A grid button click opens a
 * mapping dialog, then runs SetMapping and PopulateMapping. For the send-document product
 * parameter, a fallback checkbox and picker manage a second record, created or edited in a child
 * context through a nested instance of this control in fallback mode. SaveData deletes or updates
 * that record according to the checkbox before the base save.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Neo.Core;
using Neo.Framework;
using cyviRix.Framework.NeoWrapper;
using cyviRix.Prm.BusinessObject;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
	/// <summary>
	/// Expects DataObject.EO to be a RelDpnGroupOrderAction; most methods cast or as-cast it on
	/// entry.
	/// </summary>
	public class ControlDpnGroupOrderAction : cyviRix.Prm.Client.UI.BaseControls.PrmDOFormEditControl
	{
		/// <summary>
		/// Created in InitDOControl before the first PopulateMapping; that single instance is the
		/// cell type of column 1 on every grid row.
		/// </summary>
		private FarPoint.Win.Spread.CellType.ButtonCellType btn;
		
		protected cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox _checkBoxInactive;
		protected cyviRix.Prm.Client.UI.BaseControls.PrmTextBox _textBoxNotes;
		protected cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelNotes;
		/// <summary>
		/// Hidden by the designer; InitUserDefined shows it only for entities whose map has a
		/// UserDefined property, and UserDefinedCheckBox exposes it only while shown.
		/// </summary>
		protected cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox checkUserDefined;
        /// <summary>
        /// Main action picker over ViewOrderAction; its selection decides which of the four uid
        /// fields on the record is set and which template is loaded.
        /// </summary>
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findTextControlTypeUid;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelOrderAction;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findTextControlHeaderFormattingTemplate;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelHeaderFormattingTemplate;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findTextControlBodyFormattingTemplate;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelBodyFormattingTemplate;
        /// <summary>
        /// Holds four radio buttons bound to OrderActionTime with ColumnValue "0" to "3"; hidden
        /// and cleared in fallback mode, and read by SaveData to copy the time onto a linked
        /// fallback.
        /// </summary>
        private cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox prmGroupBoxOrderActionTime;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton prmRadioButtonCompleteNote;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton prmRadioButtonSaveNote;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton prmRadioButtonCloseNote;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton prmRadioButtonSendOrder;
        /// <summary>
        /// Five-column grid: dpn, mapping button, node path, Single/Multi, and type or find-table
        /// names; rows come only from PopulateMapping.
        /// </summary>
        private cyviRix.Prm.Client.UI.BaseControls.PrmSpread prmSpreadMapOrderAction;
        private SheetView prmSpreadMapOrderAction_Sheet1;
        /// <summary>
        /// Lists message subtypes, filtered through ControlContext to the chosen message type;
        /// shown only in the message-type layout.
        /// </summary>
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findTextControlMessageSubType;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelMessageSubTypeUid;
        /// <summary>
        /// Fallback checkbox; Visible and Enabled are turned on only by
        /// DisplayControls4ListProductParameter for the send-document parameter outside fallback
        /// mode.
        /// </summary>
        protected cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox prmCheckBoxAutoSendWithFailure;
        /// <summary>
        /// Fallback picker over the same ViewOrderAction table as the main picker; its
        /// SelectionChanged creates, replaces or deletes the linked fallback record.
        /// </summary>
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findTextControlFailureOrderAction;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLinkLabel prmLinkLabelFailureOrderAction;
        /// <summary>
        /// Owns the components handed to the group box and link label constructors; disposed in
        /// Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
		
        /// <summary>
        /// When set, a first element equal to "FailureOrderAction" opens this editor as the
        /// fallback editor for another action.
        /// </summary>
        public List<object> args { get; set; }

        /// <summary>
        /// Template of the currently selected source, reused across selections. LoadXml runs only
        /// when the selected uid is non-empty. It starts with no root, so PopulateMapping finds no
        /// properties until a template has been loaded.
        /// </summary>
        private System.Xml.XmlDocument OrderActionTemplateXml = new System.Xml.XmlDocument();
		/// <summary>
		/// One helper per template Property, dpn or not. PopulateMapping rebuilds it, SaveData
		/// validates it, and grid tags hold references to its items, so a rebuild detaches the old
		/// tags.
		/// </summary>
		private List<OrderActionMappingHelper> orderActionMappingList = new List<OrderActionMappingHelper>();
		/// <summary>
		/// True when this instance edits a fallback record; it hides the action-time group and
		/// keeps the fallback checkbox hidden in the product-parameter layout.
		/// </summary>
		private bool EditingFailureOrderAction;
		
        public ControlDpnGroupOrderAction()
        {
            // Must run first, because the lines below move and hide controls that
            // InitializeComponent creates.
            InitializeComponent();

            // The fallback controls are moved onto the rows used by the message subtype and header
            // template controls. DisplayControls4ListProductParameter hides those controls before
            // it can show the fallback ones, so the two sets never appear together.
            prmLinkLabelFailureOrderAction.Location = new System.Drawing.Point(3, 56);
            prmLinkLabelFailureOrderAction.Visible = false;

            findTextControlFailureOrderAction.Location = new System.Drawing.Point(170, 56);
            findTextControlFailureOrderAction.Visible = false;

            // The checkbox takes the message-subtype row; it stays disabled until the
            // send-document layout enables it.
            prmCheckBoxAutoSendWithFailure.Location = new System.Drawing.Point(170, 30);
            prmCheckBoxAutoSendWithFailure.Visible = false;
            prmCheckBoxAutoSendWithFailure.Enabled = false;
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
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
        /// Required method for Designer support - do not use the code editor to modify
        /// the content of this method.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this._checkBoxInactive = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this._textBoxNotes = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this._labelNotes = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.checkUserDefined = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.findTextControlTypeUid = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.prmLabelOrderAction = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findTextControlHeaderFormattingTemplate = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.prmLabelHeaderFormattingTemplate = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findTextControlBodyFormattingTemplate = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.prmLabelBodyFormattingTemplate = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmGroupBoxOrderActionTime = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.prmRadioButtonCloseNote = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.prmRadioButtonSendOrder = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.prmRadioButtonCompleteNote = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.prmRadioButtonSaveNote = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.prmSpreadMapOrderAction = new cyviRix.Prm.Client.UI.BaseControls.PrmSpread();
            this.prmSpreadMapOrderAction_Sheet1 = new FarPoint.Win.Spread.SheetView();
            this.findTextControlMessageSubType = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.prmLabelMessageSubTypeUid = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmCheckBoxAutoSendWithFailure = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.findTextControlFailureOrderAction = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.prmLinkLabelFailureOrderAction = new cyviRix.Prm.Client.UI.BaseControls.PrmLinkLabel(this.components);
            ((System.ComponentModel.ISupportInitialize)(this._textBoxNotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlTypeUid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlHeaderFormattingTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlBodyFormattingTemplate)).BeginInit();
            this.prmGroupBoxOrderActionTime.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.prmSpreadMapOrderAction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmSpreadMapOrderAction_Sheet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlMessageSubType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlFailureOrderAction)).BeginInit();
            this.SuspendLayout();
            // 
            // _checkBoxInactive
            // 
            this._checkBoxInactive.AutoSize = true;
            this._checkBoxInactive.ColumnName = "Inactive";
            this._checkBoxInactive.ControlContextKey = "Inactive";
            this._checkBoxInactive.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this._checkBoxInactive.Location = new System.Drawing.Point(188, 207);
            this._checkBoxInactive.Name = "_checkBoxInactive";
            this._checkBoxInactive.Size = new System.Drawing.Size(64, 17);
            this._checkBoxInactive.TabIndex = 12;
            this._checkBoxInactive.Text = "Inactive";
            // 
            // _textBoxNotes
            // 
            this._textBoxNotes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._textBoxNotes.ColumnName = "Notes";
            this._textBoxNotes.ControlContextKey = "Notes";
            this._textBoxNotes.Label = this._labelNotes;
            this._textBoxNotes.Location = new System.Drawing.Point(170, 134);
            this._textBoxNotes.Mask = null;
            this._textBoxNotes.Multiline = true;
            this._textBoxNotes.Name = "_textBoxNotes";
            this._textBoxNotes.OnEnterValue = null;
            this._textBoxNotes.Size = new System.Drawing.Size(479, 67);
            this._textBoxNotes.TabIndex = 11;
            // 
            // _labelNotes
            // 
            this._labelNotes.AutoSize = true;
            this._labelNotes.Location = new System.Drawing.Point(6, 134);
            this._labelNotes.Name = "_labelNotes";
            this._labelNotes.Size = new System.Drawing.Size(35, 13);
            this._labelNotes.TabIndex = 10;
            this._labelNotes.Text = "Notes";
            this._labelNotes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // checkUserDefined
            // 
            this.checkUserDefined.AutoSize = true;
            this.checkUserDefined.Enabled = false;
            this.checkUserDefined.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.checkUserDefined.Location = new System.Drawing.Point(316, 207);
            this.checkUserDefined.Name = "checkUserDefined";
            this.checkUserDefined.Size = new System.Drawing.Size(88, 17);
            this.checkUserDefined.TabIndex = 13;
            this.checkUserDefined.Text = "User Defined";
            this.checkUserDefined.Visible = false;
            // 
            // findTextControlTypeUid
            // 
            this.findTextControlTypeUid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.findTextControlTypeUid.BackColor = System.Drawing.SystemColors.Control;
            this.findTextControlTypeUid.ColumnName = "";
            this.findTextControlTypeUid.ControlContextKey = "Uid";
            this.findTextControlTypeUid.FindTableName = "ViewOrderAction";
            this.findTextControlTypeUid.Label = this.prmLabelOrderAction;
            this.findTextControlTypeUid.Location = new System.Drawing.Point(169, 3);
            this.findTextControlTypeUid.Name = "findTextControlTypeUid";
            this.findTextControlTypeUid.Required = true;
            this.findTextControlTypeUid.Size = new System.Drawing.Size(478, 20);
            this.findTextControlTypeUid.TabIndex = 1;
            this.findTextControlTypeUid.ToolTipText = "";
            this.findTextControlTypeUid.SelectionChanged += new System.EventHandler(this.findTextControlTypeUid_SelectionChanged);
            // 
            // prmLabelOrderAction
            // 
            this.prmLabelOrderAction.AutoSize = true;
            this.prmLabelOrderAction.Location = new System.Drawing.Point(3, 3);
            this.prmLabelOrderAction.Name = "prmLabelOrderAction";
            this.prmLabelOrderAction.Size = new System.Drawing.Size(37, 13);
            this.prmLabelOrderAction.TabIndex = 0;
            this.prmLabelOrderAction.Text = "Action";
            this.prmLabelOrderAction.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findTextControlHeaderFormattingTemplate
            // 
            this.findTextControlHeaderFormattingTemplate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.findTextControlHeaderFormattingTemplate.BackColor = System.Drawing.SystemColors.Control;
            this.findTextControlHeaderFormattingTemplate.ColumnName = "HeaderFormattingTemplateUid";
            this.findTextControlHeaderFormattingTemplate.ControlContextKey = "HeaderFormattingTemplateUid";
            this.findTextControlHeaderFormattingTemplate.FindTableName = "ListFormattingTemplate";
            this.findTextControlHeaderFormattingTemplate.Location = new System.Drawing.Point(169, 56);
            this.findTextControlHeaderFormattingTemplate.Name = "findTextControlHeaderFormattingTemplate";
            this.findTextControlHeaderFormattingTemplate.Size = new System.Drawing.Size(478, 20);
            this.findTextControlHeaderFormattingTemplate.TabIndex = 5;
            this.findTextControlHeaderFormattingTemplate.ToolTipText = "";
            this.findTextControlHeaderFormattingTemplate.SelectionChanged += new System.EventHandler(this.findTextControlHeaderFormattingTemplate_SelectionChanged);
            // 
            // prmLabelHeaderFormattingTemplate
            // 
            this.prmLabelHeaderFormattingTemplate.AutoSize = true;
            this.prmLabelHeaderFormattingTemplate.Location = new System.Drawing.Point(3, 56);
            this.prmLabelHeaderFormattingTemplate.Name = "prmLabelHeaderFormattingTemplate";
            this.prmLabelHeaderFormattingTemplate.Size = new System.Drawing.Size(141, 13);
            this.prmLabelHeaderFormattingTemplate.TabIndex = 4;
            this.prmLabelHeaderFormattingTemplate.Text = "Header Formatting Template";
            this.prmLabelHeaderFormattingTemplate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findTextControlBodyFormattingTemplate
            // 
            this.findTextControlBodyFormattingTemplate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.findTextControlBodyFormattingTemplate.BackColor = System.Drawing.SystemColors.Control;
            this.findTextControlBodyFormattingTemplate.ColumnName = "BodyFormattingTemplateUid";
            this.findTextControlBodyFormattingTemplate.ControlContextKey = "BodyFormattingTemplateUid";
            this.findTextControlBodyFormattingTemplate.FindTableName = "ListFormattingTemplate";
            this.findTextControlBodyFormattingTemplate.Location = new System.Drawing.Point(169, 82);
            this.findTextControlBodyFormattingTemplate.Name = "findTextControlBodyFormattingTemplate";
            this.findTextControlBodyFormattingTemplate.Size = new System.Drawing.Size(478, 20);
            this.findTextControlBodyFormattingTemplate.TabIndex = 7;
            this.findTextControlBodyFormattingTemplate.ToolTipText = "";
            this.findTextControlBodyFormattingTemplate.SelectionChanged += new System.EventHandler(this.findTextControlBodyFormattingTemplate_SelectionChanged);
            // 
            // prmLabelBodyFormattingTemplate
            // 
            this.prmLabelBodyFormattingTemplate.AutoSize = true;
            this.prmLabelBodyFormattingTemplate.Location = new System.Drawing.Point(3, 82);
            this.prmLabelBodyFormattingTemplate.Name = "prmLabelBodyFormattingTemplate";
            this.prmLabelBodyFormattingTemplate.Size = new System.Drawing.Size(130, 13);
            this.prmLabelBodyFormattingTemplate.TabIndex = 6;
            this.prmLabelBodyFormattingTemplate.Text = "Body Formatting Template";
            this.prmLabelBodyFormattingTemplate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmGroupBoxOrderActionTime
            // 
            this.prmGroupBoxOrderActionTime.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.prmGroupBoxOrderActionTime.Controls.Add(this.prmRadioButtonCloseNote);
            this.prmGroupBoxOrderActionTime.Controls.Add(this.prmRadioButtonSendOrder);
            this.prmGroupBoxOrderActionTime.Controls.Add(this.prmRadioButtonCompleteNote);
            this.prmGroupBoxOrderActionTime.Controls.Add(this.prmRadioButtonSaveNote);
            this.prmGroupBoxOrderActionTime.Location = new System.Drawing.Point(165, 231);
            this.prmGroupBoxOrderActionTime.Name = "prmGroupBoxOrderActionTime";
            this.prmGroupBoxOrderActionTime.Size = new System.Drawing.Size(482, 41);
            this.prmGroupBoxOrderActionTime.TabIndex = 15;
            this.prmGroupBoxOrderActionTime.TabStop = false;
            this.prmGroupBoxOrderActionTime.Text = "Action Time";
            // 
            // prmRadioButtonCloseNote
            // 
            this.prmRadioButtonCloseNote.AutoSize = true;
            this.prmRadioButtonCloseNote.AutoUseParentDataObject = false;
            this.prmRadioButtonCloseNote.ColumnName = "OrderActionTime";
            this.prmRadioButtonCloseNote.ColumnValue = "3";
            this.prmRadioButtonCloseNote.ControlContextKey = "OrderActionTime";
            this.prmRadioButtonCloseNote.Location = new System.Drawing.Point(259, 20);
            this.prmRadioButtonCloseNote.Name = "prmRadioButtonCloseNote";
            this.prmRadioButtonCloseNote.Size = new System.Drawing.Size(83, 18);
            this.prmRadioButtonCloseNote.TabIndex = 2;
            this.prmRadioButtonCloseNote.TabStop = true;
            this.prmRadioButtonCloseNote.Text = "Note Close";
            this.prmRadioButtonCloseNote.UseVisualStyleBackColor = true;
            // 
            // prmRadioButtonSendOrder
            // 
            this.prmRadioButtonSendOrder.AutoSize = true;
            this.prmRadioButtonSendOrder.AutoUseParentDataObject = false;
            this.prmRadioButtonSendOrder.ColumnName = "OrderActionTime";
            this.prmRadioButtonSendOrder.ColumnValue = "2";
            this.prmRadioButtonSendOrder.ControlContextKey = "OrderActionTime";
            this.prmRadioButtonSendOrder.Location = new System.Drawing.Point(129, 20);
            this.prmRadioButtonSendOrder.Name = "prmRadioButtonSendOrder";
            this.prmRadioButtonSendOrder.Size = new System.Drawing.Size(85, 18);
            this.prmRadioButtonSendOrder.TabIndex = 1;
            this.prmRadioButtonSendOrder.TabStop = true;
            this.prmRadioButtonSendOrder.Text = "Send Order";
            this.prmRadioButtonSendOrder.UseVisualStyleBackColor = true;
            // 
            // prmRadioButtonCompleteNote
            // 
            this.prmRadioButtonCompleteNote.AutoSize = true;
            this.prmRadioButtonCompleteNote.AutoUseParentDataObject = false;
            this.prmRadioButtonCompleteNote.ColumnName = "OrderActionTime";
            this.prmRadioButtonCompleteNote.ColumnValue = "1";
            this.prmRadioButtonCompleteNote.ControlContextKey = "OrderActionTime";
            this.prmRadioButtonCompleteNote.Location = new System.Drawing.Point(375, 20);
            this.prmRadioButtonCompleteNote.Name = "prmRadioButtonCompleteNote";
            this.prmRadioButtonCompleteNote.Size = new System.Drawing.Size(101, 18);
            this.prmRadioButtonCompleteNote.TabIndex = 3;
            this.prmRadioButtonCompleteNote.TabStop = true;
            this.prmRadioButtonCompleteNote.Text = "Note Complete";
            this.prmRadioButtonCompleteNote.UseVisualStyleBackColor = true;
            // 
            // prmRadioButtonSaveNote
            // 
            this.prmRadioButtonSaveNote.AutoSize = true;
            this.prmRadioButtonSaveNote.AutoUseParentDataObject = false;
            this.prmRadioButtonSaveNote.ColumnName = "OrderActionTime";
            this.prmRadioButtonSaveNote.ColumnValue = "0";
            this.prmRadioButtonSaveNote.ControlContextKey = "OrderActionTime";
            this.prmRadioButtonSaveNote.Location = new System.Drawing.Point(23, 20);
            this.prmRadioButtonSaveNote.Name = "prmRadioButtonSaveNote";
            this.prmRadioButtonSaveNote.Size = new System.Drawing.Size(82, 18);
            this.prmRadioButtonSaveNote.TabIndex = 0;
            this.prmRadioButtonSaveNote.TabStop = true;
            this.prmRadioButtonSaveNote.Text = "Note Save";
            this.prmRadioButtonSaveNote.UseVisualStyleBackColor = true;
            // 
            // prmSpreadMapOrderAction
            // 
            this.prmSpreadMapOrderAction.AccessibleDescription = "";
            this.prmSpreadMapOrderAction.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.prmSpreadMapOrderAction.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            this.prmSpreadMapOrderAction.Location = new System.Drawing.Point(7, 278);
            this.prmSpreadMapOrderAction.Name = "prmSpreadMapOrderAction";
            this.prmSpreadMapOrderAction.SelectionBlockOptions = ((FarPoint.Win.Spread.SelectionBlockOptions)((FarPoint.Win.Spread.SelectionBlockOptions.Cells | FarPoint.Win.Spread.SelectionBlockOptions.Rows)));
            this.prmSpreadMapOrderAction.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.prmSpreadMapOrderAction_Sheet1});
            this.prmSpreadMapOrderAction.Size = new System.Drawing.Size(640, 139);
            this.prmSpreadMapOrderAction.SortList = true;
            this.prmSpreadMapOrderAction.TabIndex = 16;
            this.prmSpreadMapOrderAction.TextTipPolicy = FarPoint.Win.Spread.TextTipPolicy.Floating;
            this.prmSpreadMapOrderAction.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            this.prmSpreadMapOrderAction.CellClick += new FarPoint.Win.Spread.CellClickEventHandler(this.prmSpreadMapOrderAction_CellClick);
            this.prmSpreadMapOrderAction.SetActiveViewport(0, -1, -1);
            // 
            // prmSpreadMapOrderAction_Sheet1
            // 
            this.prmSpreadMapOrderAction_Sheet1.Reset();
            this.prmSpreadMapOrderAction_Sheet1.SheetName = "Sheet1";
            // Formulas and custom names must be loaded with R1C1 reference style
            this.prmSpreadMapOrderAction_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.prmSpreadMapOrderAction_Sheet1.ColumnCount = 5;
            this.prmSpreadMapOrderAction_Sheet1.RowCount = 0;
            this.prmSpreadMapOrderAction_Sheet1.ActiveColumnIndex = -1;
            this.prmSpreadMapOrderAction_Sheet1.ActiveRowIndex = -1;
            this.prmSpreadMapOrderAction_Sheet1.ColumnHeader.Cells.Get(0, 0).Value = "Property";
            this.prmSpreadMapOrderAction_Sheet1.ColumnHeader.Cells.Get(0, 1).Value = "Select";
            this.prmSpreadMapOrderAction_Sheet1.ColumnHeader.Cells.Get(0, 2).Value = "Dynamic Procedure Note Field Mapping";
            this.prmSpreadMapOrderAction_Sheet1.ColumnHeader.Cells.Get(0, 3).Value = "Select";
            this.prmSpreadMapOrderAction_Sheet1.ColumnHeader.Cells.Get(0, 4).Value = "Mapping Type";
            this.prmSpreadMapOrderAction_Sheet1.Columns.Get(0).Label = "Property";
            this.prmSpreadMapOrderAction_Sheet1.Columns.Get(0).Locked = true;
            this.prmSpreadMapOrderAction_Sheet1.Columns.Get(0).Width = 141F;
            this.prmSpreadMapOrderAction_Sheet1.Columns.Get(1).Label = "Select";
            this.prmSpreadMapOrderAction_Sheet1.Columns.Get(1).Locked = false;
            this.prmSpreadMapOrderAction_Sheet1.Columns.Get(1).Width = 40F;
            this.prmSpreadMapOrderAction_Sheet1.Columns.Get(2).Label = "Dynamic Procedure Note Field Mapping";
            this.prmSpreadMapOrderAction_Sheet1.Columns.Get(2).Locked = true;
            this.prmSpreadMapOrderAction_Sheet1.Columns.Get(2).Width = 400F;
            this.prmSpreadMapOrderAction_Sheet1.Columns.Get(3).Label = "Select";
            this.prmSpreadMapOrderAction_Sheet1.Columns.Get(3).Width = 55F;
            this.prmSpreadMapOrderAction_Sheet1.Columns.Get(4).Label = "Mapping Type";
            this.prmSpreadMapOrderAction_Sheet1.Columns.Get(4).Width = 197F;
            // Formulas and custom names need to be loaded with R1C1 reference style during load time so update reference style after load
            this.prmSpreadMapOrderAction_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            // 
            // findTextControlMessageSubType
            // 
            this.findTextControlMessageSubType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.findTextControlMessageSubType.BackColor = System.Drawing.SystemColors.Control;
            this.findTextControlMessageSubType.ColumnName = "MessageSubTypeUid";
            this.findTextControlMessageSubType.ControlContextKey = "MessageSubTypeUid";
            this.findTextControlMessageSubType.FindTableName = "ListMessageSubType";
            this.findTextControlMessageSubType.Location = new System.Drawing.Point(170, 30);
            this.findTextControlMessageSubType.Name = "findTextControlMessageSubType";
            this.findTextControlMessageSubType.Size = new System.Drawing.Size(477, 20);
            this.findTextControlMessageSubType.TabIndex = 3;
            this.findTextControlMessageSubType.ToolTipText = "";
            // 
            // prmLabelMessageSubTypeUid
            // 
            this.prmLabelMessageSubTypeUid.AutoSize = true;
            this.prmLabelMessageSubTypeUid.Location = new System.Drawing.Point(3, 30);
            this.prmLabelMessageSubTypeUid.Name = "prmLabelMessageSubTypeUid";
            this.prmLabelMessageSubTypeUid.Size = new System.Drawing.Size(96, 13);
            this.prmLabelMessageSubTypeUid.TabIndex = 2;
            this.prmLabelMessageSubTypeUid.Text = "Message SubType";
            this.prmLabelMessageSubTypeUid.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmCheckBoxAutoSendWithFailure
            // 
            this.prmCheckBoxAutoSendWithFailure.AutoSize = true;
            this.prmCheckBoxAutoSendWithFailure.Enabled = false;
            this.prmCheckBoxAutoSendWithFailure.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.prmCheckBoxAutoSendWithFailure.Location = new System.Drawing.Point(141, 149);
            this.prmCheckBoxAutoSendWithFailure.Name = "prmCheckBoxAutoSendWithFailure";
            this.prmCheckBoxAutoSendWithFailure.Size = new System.Drawing.Size(181, 17);
            this.prmCheckBoxAutoSendWithFailure.TabIndex = 14;
            this.prmCheckBoxAutoSendWithFailure.Text = "Action if can’t send electronically";
            this.prmCheckBoxAutoSendWithFailure.Visible = false;
            this.prmCheckBoxAutoSendWithFailure.CheckedChanged += new System.EventHandler(this.prmCheckBoxAutoSendWithFailure_CheckedChanged);
            // 
            // findTextControlFailureOrderAction
            // 
            this.findTextControlFailureOrderAction.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.findTextControlFailureOrderAction.BackColor = System.Drawing.SystemColors.Control;
            this.findTextControlFailureOrderAction.ColumnName = "";
            this.findTextControlFailureOrderAction.ControlContextKey = "Uid";
            this.findTextControlFailureOrderAction.FindTableName = "ViewOrderAction";
            this.findTextControlFailureOrderAction.Location = new System.Drawing.Point(141, 172);
            this.findTextControlFailureOrderAction.Name = "findTextControlFailureOrderAction";
            this.findTextControlFailureOrderAction.RelationTable = "";
            this.findTextControlFailureOrderAction.Size = new System.Drawing.Size(478, 20);
            this.findTextControlFailureOrderAction.TabIndex = 18;
            this.findTextControlFailureOrderAction.ToolTipText = "";
            this.findTextControlFailureOrderAction.SelectionChanged += new System.EventHandler(this.findTextControlFailureOrderAction_SelectionChanged);
            // 
            // prmLinkLabelFailureOrderAction
            // 
            this.prmLinkLabelFailureOrderAction.AutoSize = true;
            this.prmLinkLabelFailureOrderAction.Location = new System.Drawing.Point(6, 179);
            this.prmLinkLabelFailureOrderAction.Name = "prmLinkLabelFailureOrderAction";
            this.prmLinkLabelFailureOrderAction.Size = new System.Drawing.Size(37, 13);
            this.prmLinkLabelFailureOrderAction.TabIndex = 19;
            this.prmLinkLabelFailureOrderAction.TabStop = true;
            this.prmLinkLabelFailureOrderAction.Text = "Action";
            this.prmLinkLabelFailureOrderAction.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.prmLinkLabelFailureOrderAction.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.prmLinkLabelFailureOrderAction_LinkClicked);
            // 
            // ControlDpnGroupOrderAction
            // 
            this.Controls.Add(this.prmLinkLabelFailureOrderAction);
            this.Controls.Add(this.findTextControlFailureOrderAction);
            this.Controls.Add(this.prmCheckBoxAutoSendWithFailure);
            this.Controls.Add(this.prmLabelMessageSubTypeUid);
            this.Controls.Add(this.findTextControlMessageSubType);
            this.Controls.Add(this.prmSpreadMapOrderAction);
            this.Controls.Add(this.prmGroupBoxOrderActionTime);
            this.Controls.Add(this.prmLabelHeaderFormattingTemplate);
            this.Controls.Add(this.findTextControlHeaderFormattingTemplate);
            this.Controls.Add(this.prmLabelBodyFormattingTemplate);
            this.Controls.Add(this.findTextControlBodyFormattingTemplate);
            this.Controls.Add(this.prmLabelOrderAction);
            this.Controls.Add(this.findTextControlTypeUid);
            this.Controls.Add(this.checkUserDefined);
            this.Controls.Add(this._checkBoxInactive);
            this.Controls.Add(this._textBoxNotes);
            this.Controls.Add(this._labelNotes);
            this.Name = "ControlDpnGroupOrderAction";
            this.Size = new System.Drawing.Size(651, 420);
            ((System.ComponentModel.ISupportInitialize)(this._textBoxNotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlTypeUid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlHeaderFormattingTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlBodyFormattingTemplate)).EndInit();
            this.prmGroupBoxOrderActionTime.ResumeLayout(false);
            this.prmGroupBoxOrderActionTime.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.prmSpreadMapOrderAction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmSpreadMapOrderAction_Sheet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlMessageSubType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlFailureOrderAction)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        /// <summary>
        /// Shows checkUserDefined for entities whose entity map has a UserDefined property, and
        /// checks it when the value is 1.
        /// </summary>
        protected virtual void InitUserDefined()
        {
            // Only entity objects have an entity map to inspect.
            if (this.DataObject == null || this.DataObject.IsEntityObject == false) return;

            // The map is looked up by the runtime type of the wrapped GO object, so subclasses get
            // their own map; the cast requires the factory to return an EntityMap.
            EntityMap entityMap = (EntityMap)Neo.Core.ObjectContext.EntityMapFactory.GetMap(this.DataObject.GO.GetType(), true);

            // This visibility is also the switch that UserDefinedCheckBox reads.
            this.checkUserDefined.Visible = entityMap.Contains("UserDefined");
            // The UserDefined property must hold a boxed short, since unboxing to short needs that
            // exact type. The box is checked only for the value 1.
            this.checkUserDefined.Checked = this.checkUserDefined.Visible == true && (short)DataObject.GO.GetProperty("UserDefined") == 1 ? true : false;
        }

        /// <summary>
        /// Sets up the editor for a record: fallback mode from args, then the layout and template
        /// for the record's table, then the mapping grid.
        /// </summary>
        public override void InitDOControl(cyviRix.Prm.Client.Data.PrmDataObject dataObjectParm)
        {
            // The base call comes before InitUserDefined, which reads this.DataObject.
            base.InitDOControl(dataObjectParm);
            this.InitUserDefined();
            // When args is set it must hold at least one non-null element, because
            // args[0].ToString() is read without checks.
            if (args != null)
            {
                // The flag is set only when args is present; otherwise it keeps its default of
                // false.
                this.EditingFailureOrderAction = args[0].ToString() == "FailureOrderAction";
            }
            // Fallback mode is decided before the table switch, because
            // DisplayControls4ListProductParameter below reads EditingFailureOrderAction.
            if (this.EditingFailureOrderAction)
            {
                // A fallback action takes its time from the parent's radio buttons when the parent
                // is saved, so its own time choice is hidden and cleared here.
                this.prmGroupBoxOrderActionTime.Visible = false;
                this.prmRadioButtonCloseNote.Checked = false;
                this.prmRadioButtonCompleteNote.Checked = false;
                this.prmRadioButtonSaveNote.Checked = false;
                this.prmRadioButtonSendOrder.Checked = false;
            }
			// Any other EO type throws InvalidCastException here. Each case selects the stored uid
			// in the picker and loads the referenced entity's template when that uid is non-empty.
			RelDpnGroupOrderAction relDpnGroupOrderAction = (RelDpnGroupOrderAction)dataObjectParm.EO;
			switch (relDpnGroupOrderAction.OrderActionTable)
			{
				case RelDpnGroupOrderAction.OrderActionTables.ListMessageType:
				    this.findTextControlTypeUid.SetSelectedItem(relDpnGroupOrderAction.MessageTypeUid);
				    if (relDpnGroupOrderAction.MessageTypeUid != Guid.Empty)
				    {
                        // LoadXml needs a well-formed template string, or it throws and
                        // initialisation stops before the grid is built.
                        this.OrderActionTemplateXml.LoadXml(relDpnGroupOrderAction.MessageType.OrderActionTemplateXml);
				    }
			        // The patient-referral message type takes the product-parameter layout, which
			        // hides the subtype and template fields and turns the fallback off.
			        if (relDpnGroupOrderAction.MessageTypeUid == SystemGuid.PatientReferralMessageType)
			        {
                        this.DisplayControls4ListProductParameter(relDpnGroupOrderAction);
			        }
			        else
			        {
                        this.prmLabelMessageSubTypeUid.Visible = true;
                        this.prmLabelBodyFormattingTemplate.Visible = true;
                        this.prmLabelHeaderFormattingTemplate.Visible = true;
                        this.findTextControlMessageSubType.Visible = true;
                        this.findTextControlHeaderFormattingTemplate.Visible = true;
                        this.findTextControlBodyFormattingTemplate.Visible = true;
                        // Same clear-then-add filter as the selection handler uses, so a reopened
                        // record keeps its subtype list limited to its own message type.
                        this.findTextControlMessageSubType.ControlContext.Clear();
                        this.findTextControlMessageSubType.ControlContext.Add(nameof(ListMessageSubType.MessageTypeUid), relDpnGroupOrderAction.MessageTypeUid, true, true);

                        // The plain message-type layout does not offer a fallback, so those
                        // controls stay hidden and disabled.
                        this.prmCheckBoxAutoSendWithFailure.Visible = false;
                        this.prmCheckBoxAutoSendWithFailure.Enabled = false;
                        this.prmLinkLabelFailureOrderAction.Visible = false;
                        this.findTextControlFailureOrderAction.Visible = false;
			        }
					break;
				// Fax servers use only the action picker, notes, action time and grid; the
				// subtype, template and fallback controls are hidden.
				case RelDpnGroupOrderAction.OrderActionTables.ListFaxServer:
				    this.findTextControlTypeUid.SetSelectedItem(relDpnGroupOrderAction.FaxServerUid);
				    if (relDpnGroupOrderAction.FaxServerUid != Guid.Empty)
				    {
				        this.OrderActionTemplateXml.LoadXml(relDpnGroupOrderAction.FaxServer.OrderActionTemplateXml);
				    }
                    this.prmLabelMessageSubTypeUid.Visible = false;
                    this.prmLabelBodyFormattingTemplate.Visible = false;
                    this.prmLabelHeaderFormattingTemplate.Visible = false;
                    this.findTextControlMessageSubType.Visible = false;
                    this.findTextControlHeaderFormattingTemplate.Visible = false;
                    this.findTextControlBodyFormattingTemplate.Visible = false;
                    this.prmCheckBoxAutoSendWithFailure.Visible = false;
                    this.prmCheckBoxAutoSendWithFailure.Enabled = false;
                    this.prmLinkLabelFailureOrderAction.Visible = false;
                    this.findTextControlFailureOrderAction.Visible = false;
					break;
				case RelDpnGroupOrderAction.OrderActionTables.ListProductParameter:
				    this.findTextControlTypeUid.SetSelectedItem(relDpnGroupOrderAction.ProductParameterUid);
				    if (relDpnGroupOrderAction.ProductParameterUid != Guid.Empty)
				    {
                        // Product parameters keep their template in XMLValue, not in an
                        // OrderActionTemplateXml property as the other three sources do.
                        this.OrderActionTemplateXml.LoadXml(relDpnGroupOrderAction.ProductParameter.XMLValue);
				    }
				    this.DisplayControls4ListProductParameter(relDpnGroupOrderAction);
					break;
				case RelDpnGroupOrderAction.OrderActionTables.HL7PartnerMessage:
				    this.findTextControlTypeUid.SetSelectedItem(relDpnGroupOrderAction.HL7PartnerMessageUid);
				    if (relDpnGroupOrderAction.HL7PartnerMessageUid != Guid.Empty)
				    {
				        this.OrderActionTemplateXml.LoadXml(relDpnGroupOrderAction.HL7PartnerMessage.OrderActionTemplateXml);
				    }
                    this.prmLabelMessageSubTypeUid.Visible = false;
                    this.prmLabelBodyFormattingTemplate.Visible = false;
                    this.prmLabelHeaderFormattingTemplate.Visible = false;
                    this.findTextControlMessageSubType.Visible = false;
                    this.findTextControlHeaderFormattingTemplate.Visible = false;
                    this.findTextControlBodyFormattingTemplate.Visible = false;
                    this.prmCheckBoxAutoSendWithFailure.Visible = false;
                    this.prmCheckBoxAutoSendWithFailure.Enabled = false;
                    this.prmLinkLabelFailureOrderAction.Visible = false;
                    this.findTextControlFailureOrderAction.Visible = false;
					break;
                // Unlike the named cases, the fallback controls are left alone here; on a freshly
                // built control they are still hidden from the constructor.
                default:
                    this.prmLabelMessageSubTypeUid.Visible = false;
                    this.prmLabelBodyFormattingTemplate.Visible = false;
                    this.prmLabelHeaderFormattingTemplate.Visible = false;
                    this.findTextControlMessageSubType.Visible = false;
                    this.findTextControlHeaderFormattingTemplate.Visible = false;
                    this.findTextControlBodyFormattingTemplate.Visible = false;
                    break;
            }
			// PopulateMapping assigns this button type to column 1 of every row, so it must exist
			// before the call below. All rows share the one instance.
			this.btn = new FarPoint.Win.Spread.CellType.ButtonCellType();
			// The "..." caption marks column 1 as the button that opens the mapping dialog in
			// prmSpreadMapOrderAction_CellClick.
			btn.Text = "...";
			// Runs last, after the switch has loaded OrderActionTemplateXml for the record's
			// source.
			this.PopulateMapping(); 
		}

		/// <summary>
		/// Validates the mapping list, brings the fallback record in line with the checkbox, then
		/// hands off to the base save; returns false without saving when validation fails.
		/// </summary>
		public override bool SaveData(bool bBypassRequiredCheck)
		{
			// Only required properties that carry a dpn are enforced, because only those appear in
			// the grid where a mapping can be chosen. One unmapped row blocks the whole save.
			foreach (OrderActionMappingHelper orderActionMapping in orderActionMappingList)
			{
				if (orderActionMapping.required && !string.IsNullOrEmpty(orderActionMapping.dpn) && orderActionMapping.relDpnGroupDpnNodeUid == Guid.Empty)
				{
					// The check runs before any fallback record is touched, so a failed validation
					// leaves the context unchanged.
					System.Windows.Forms.MessageBox.Show("Mapping must be set for required fields.", "Validation Error.",System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Exclamation);		
					return false;
				}
			}
			
			// With the fallback box unchecked, any linked fallback record is deleted in this
			// control's context and the link is reset before the base save runs.
			if (this.prmCheckBoxAutoSendWithFailure.Checked == false)
			{
				// An EO of another type skips the fallback step entirely.
				RelDpnGroupOrderAction iso = this.DataObject.EO as RelDpnGroupOrderAction;
				if (iso != null && iso.FailureRelDpnGroupOrderActionUid != Guid.Empty)
				{
                    // The lookup and Delete run in this control's Context, not in a child context.
                    RelDpnGroupOrderActionFactory factory = new RelDpnGroupOrderActionFactory(this.Context);
				    // The record is found by key; an empty result means the linked record is
				    // already gone, and the link is still reset below.
				    var result = factory.Find(nameof(RelDpnGroupOrderAction.RelDpnGroupOrderActionUid) + " = {0}", iso.FailureRelDpnGroupOrderActionUid);
				    if (result.Count > 0)
				    {
				        result[0].Delete();
				    }
				    // Clearing the link keeps the saved parent from pointing at the record just
				    // deleted.
				    iso.FailureRelDpnGroupOrderActionUid = Guid.Empty;
				}
			}
			else
			{
				// Checked box: an existing linked fallback gets its time updated; with no link
				// yet, nothing happens here.
				RelDpnGroupOrderAction iso = this.DataObject.EO as RelDpnGroupOrderAction;
				if (iso != null && iso.FailureRelDpnGroupOrderActionUid != Guid.Empty)
				{
                    RelDpnGroupOrderActionFactory factory = new RelDpnGroupOrderActionFactory(this.Context);
				    var result = factory.Find(nameof(RelDpnGroupOrderAction.RelDpnGroupOrderActionUid) + " = {0}", iso.FailureRelDpnGroupOrderActionUid);
				    if (result.Count > 0)
				    {
                        // The fallback's OrderActionTime follows whichever time the parent has
                        // checked. If no radio button is checked, the fallback keeps its stored
                        // time.
                        if (this.prmRadioButtonCloseNote.Checked)
                        {
                            // Each radio button maps to the enum member of the same name, checked
                            // in the order Close, Complete, Save, Send.
                            result[0].OrderActionTime = RelDpnGroupOrderAction.OrderActionTimes.CloseNote;
                        }
                        else if (this.prmRadioButtonCompleteNote.Checked)
                        {
                            result[0].OrderActionTime = RelDpnGroupOrderAction.OrderActionTimes.CompleteNote;
                        }
                        else if (this.prmRadioButtonSaveNote.Checked)
                        {
                            result[0].OrderActionTime = RelDpnGroupOrderAction.OrderActionTimes.SaveNote;
                        }
                        else if (this.prmRadioButtonSendOrder.Checked)
                        {
                            result[0].OrderActionTime = RelDpnGroupOrderAction.OrderActionTimes.SendOrder;
                        }
				    }
				}
			}
			// Runs after the fallback changes, so they are made before the base save.
			return base.SaveData(bBypassRequiredCheck);
		}

		/// <summary>
		/// Exact, case-sensitive match on name. With duplicate names the first wins; null when none
		/// match.
		/// </summary>
		private OrderActionMappingHelper findOrderActionMapping(string name)
		{
			// Linear scan; PopulateMapping calls it once for each Property in the saved map.
			foreach(OrderActionMappingHelper orderActionMapping in orderActionMappingList)
			{
				if(orderActionMapping.name == name)
				{
					return orderActionMapping;
				}
			}
			return null;
		}

		/// <summary>
		/// Writes one helper's node uid into the record's MapOrderActionTemplateXml, adding a
		/// Property element for its name when none exists.
		/// </summary>
		private void SetMapping(OrderActionMappingHelper oam)
		{
			// Works on the live record in this control's context, so the string assigned at the
			// end is a pending change of that record.
			RelDpnGroupOrderAction relDpnGroupOrderAction = (RelDpnGroupOrderAction)this.DataObject.EO;
            RelDpnGroupDpnNodeFactory iodnFactory = new RelDpnGroupDpnNodeFactory(this.Context);
			//Get the xml or create it.
			System.Xml.XmlDocument newDoc = new System.Xml.XmlDocument();
            // With no saved map yet, an empty <OrderAction/> root is started so the first property
            // can be appended.
            if (relDpnGroupOrderAction.MapOrderActionTemplateXml != null)
            {
                newDoc.LoadXml(relDpnGroupOrderAction.MapOrderActionTemplateXml);
            }
            else
            {
                newDoc.LoadXml("<OrderAction/>");
            }

			// An existing Property element is updated in place, so each name appears at most once
			// in the saved map.
			System.Xml.XmlNode propertyNode = newDoc.SelectSingleNode("//OrderAction/Property[@name='" + oam.name + "']");
			//If the property exists just update it, otherwise create it and update it.
			if(propertyNode == null)
			{
				// New elements go under the first OrderAction element; a saved map whose root has
				// another name would leave this null.
				propertyNode = newDoc.SelectSingleNode("//OrderAction");
				// Builds an element like <Property name="X" RelDpnGroupDpnNodeUid="..."/> for a
				// helper named X, attributes in that order.
				System.Xml.XmlNode newNode = newDoc.CreateNode(System.Xml.XmlNodeType.Element, "Property", "");
				System.Xml.XmlAttribute tempAtt = newDoc.CreateAttribute("name");
				tempAtt.Value = oam.name;
				newNode.Attributes.Append(tempAtt);
				tempAtt = newDoc.CreateAttribute("RelDpnGroupDpnNodeUid");
				// An unset mapping is written as Guid.Empty's string form, which PopulateMapping
				// parses back into Guid.Empty.
				if(oam.relDpnGroupDpnNodeUid == Guid.Empty)
				{
					tempAtt.Value = Guid.Empty.ToString();
				}
				else
				{
                    // The uid must name an existing node in the record's context, because the
                    // result is dereferenced; the node's own uid is then written.
                    RelDpnGroupDpnNodeFactory iodnFact = new RelDpnGroupDpnNodeFactory(this.EO.Context);
                    RelDpnGroupDpnNode iodn = iodnFact.FindObject(oam.relDpnGroupDpnNodeUid);
					tempAtt.Value = iodn.RelDpnGroupDpnNodeUid.ToString();
				}
				newNode.Attributes.Append(tempAtt);
				propertyNode.AppendChild(newNode);
			}
			else
			{
				// An existing Property must already carry a RelDpnGroupDpnNodeUid attribute, since
				// its Value is assigned directly.
				if(oam.relDpnGroupDpnNodeUid == Guid.Empty)
				{
					propertyNode.Attributes["RelDpnGroupDpnNodeUid"].Value = Guid.Empty.ToString();
				}
				else
				{
                    RelDpnGroupDpnNodeFactory iodnFact = new RelDpnGroupDpnNodeFactory(this.EO.Context);
                    RelDpnGroupDpnNode iodn = iodnFact.FindObject(oam.relDpnGroupDpnNodeUid);
					propertyNode.Attributes["RelDpnGroupDpnNodeUid"].Value = iodn.RelDpnGroupDpnNodeUid.ToString();
				}
			}
			
			// The whole document is written back as a string on every call. The map therefore
			// lives only in this property of the entity.
			relDpnGroupOrderAction.MapOrderActionTemplateXml = newDoc.OuterXml;
		}
		
		/// <summary>
		/// Rebuilds orderActionMappingList from the loaded template, overlays the saved node uids
		/// from the record's map XML, then redraws the grid with one row per property that has a
		/// dpn.
		/// </summary>
		private void PopulateMapping()
		{
			// Read here but used only in the second pass, to get the saved map string.
			RelDpnGroupOrderAction relDpnGroupOrderAction = (RelDpnGroupOrderAction)this.DataObject.EO;
			
			//Clear out the mapping list.
			this.orderActionMappingList.Clear();
			
			// Resolves FindTable Ids in this control's context.
			ListFindTableFactory lftFactory = new ListFindTableFactory(this.Context);
			//Load up the order action mapping fields.
			System.Xml.XmlNodeList propertyNodeList = this.OrderActionTemplateXml.SelectNodes("//OrderAction/Property");
			// Template order decides list order and so the row order in the grid.
			foreach (System.Xml.XmlNode propertyNode in propertyNodeList)
			{
				OrderActionMappingHelper oam = new OrderActionMappingHelper();
				// A missing dpn leaves null; such properties stay in the list but get no grid row
				// and are skipped by SaveData's required check.
				oam.dpn = propertyNode.Attributes["dpn"] != null ? propertyNode.Attributes["dpn"].Value : null;
				// Every template Property must carry a name attribute; it is the key that joins
				// the template to the saved map.
				oam.name = propertyNode.Attributes["name"].Value;
				// A missing type defaults to "string". required and multiselect are true only for
				// the text "true", compared without case.
				oam.type = propertyNode.Attributes["type"] != null ? propertyNode.Attributes["type"].Value : "string";
				// Example: required="TRUE" gives true, required="yes" gives false.
				oam.required = propertyNode.Attributes["required"] != null && propertyNode.Attributes["required"].Value.ToLower() == "true" ? true : false;
				oam.multiselect = propertyNode.Attributes["multiselect"] != null && propertyNode.Attributes["multiselect"].Value.ToLower() == "true" ? true : false;

				// Only child elements named FindTable are read; any other children are ignored.
				foreach(System.Xml.XmlNode thisNode in propertyNode.ChildNodes)
				{
					if(thisNode.Name == "FindTable")
					{
						// FindTable children are looked up by Id. Ids with no matching
						// ListFindTable are skipped without notice.
						ListFindTable listFindTable = lftFactory.FindFirst("Id={0}", thisNode.Attributes["Id"].Value);
						
						// Null means no ListFindTable has that Id; the property then keeps fewer
						// or no find tables.
						if(listFindTable != null)
						{
							// The collected uids travel with the helper into
							// ControlDpnMapOrderAction.InitParams when its row's button is
							// clicked.
							oam.ListFindTable.Add(listFindTable.FindTableUid);
							// Names are joined in document order. Tables named A and B give "Find
							// Control: A; B".
							if(string.IsNullOrEmpty(oam.ListFindTableName))
							{
								oam.ListFindTableName = "Find Control: " + listFindTable.Name;
							}
							else
							{
								oam.ListFindTableName = oam.ListFindTableName + "; " + listFindTable.Name;
							}
						}
					}
				}

				// Added whether or not FindTable lookups succeeded or a dpn was present.
				this.orderActionMappingList.Add(oam);
			}
			
			RelDpnGroupDpnNodeFactory iodnFactory = new RelDpnGroupDpnNodeFactory(this.Context);
			// With no saved map, every helper keeps the node uid it was created with.
			if(relDpnGroupOrderAction.MapOrderActionTemplateXml != null)
			{
			    var mapXmlDoc = new System.Xml.XmlDocument();
			    // The saved map must be well-formed XML or LoadXml throws and the grid is not
			    // rebuilt.
			    mapXmlDoc.LoadXml(relDpnGroupOrderAction.MapOrderActionTemplateXml);

				// Second pass: the saved map fills in node uids by property name. Names no longer
				// in the template are ignored, and template properties absent from the map keep
				// their default uid.
				propertyNodeList = mapXmlDoc.SelectNodes("//OrderAction/Property");
				foreach (System.Xml.XmlNode propertyNode in propertyNodeList)
				{
					// Saved entries need a name attribute too; an entry without one throws when
					// its Value is read.
					OrderActionMappingHelper oam = this.findOrderActionMapping(propertyNode.Attributes["name"].Value);
					if(oam != null && propertyNode.Attributes["RelDpnGroupDpnNodeUid"] != null)
					{
					    // The attribute must be a valid Guid string, or the Guid constructor
					    // throws.
					    oam.relDpnGroupDpnNodeUid = new Guid(propertyNode.Attributes["RelDpnGroupDpnNodeUid"].Value);
					}
				}
			}
			
			// The old cells are cleared and the row count reset so that a shorter rebuilt list
			// leaves no stale rows behind.
			this.prmSpreadMapOrderAction.ActiveSheet.ClearRange(0 , 0, this.prmSpreadMapOrderAction.ActiveSheet.RowCount, this.prmSpreadMapOrderAction.ActiveSheet.ColumnCount, false);
			// Rows are then added one at a time as visible properties are found.
			this.prmSpreadMapOrderAction.ActiveSheet.RowCount = 0;
			// Starts at -1 so the first increment gives row 0.
			int rowIndex = -1;
			foreach(OrderActionMappingHelper oam in this.orderActionMappingList)
			{
				//Don't list those without an DPN node as I don't know where to map and I've only build the gui for normal dpn mapping.
				if(oam.dpn != null)
				{
					// rowIndex counts only displayed rows, so it differs from the list index once
					// a property without a dpn is skipped. The tag on column 1 carries the helper
					// for that reason.
					rowIndex++; //Move to next row.
					// Grows the sheet by one row per shown property; three dpn properties give
					// RowCount 1, 2, then 3.
					this.prmSpreadMapOrderAction.ActiveSheet.RowCount = rowIndex + 1;
					// Column 0 (Property) shows the dpn text, not the property name.
					this.prmSpreadMapOrderAction.ActiveSheet.SetValue(rowIndex, 0, oam.dpn);
					
					// The helper itself is stored as the tag, so the click handler edits the same
					// object that sits in orderActionMappingList.
					this.prmSpreadMapOrderAction.ActiveSheet.SetTag(rowIndex, 1, oam);
					// Every row points at the one btn instance created in InitDOControl.
					this.prmSpreadMapOrderAction.ActiveSheet.Cells[rowIndex, 1].CellType = btn;
					
					//Find the full dpn node ancestory path.
					string fullDpnNodeName = "";
                    // Looked up in the record's context; when no node is found, the loop below is
                    // skipped and column 2 stays an empty string.
                    RelDpnGroupDpnNodeFactory iodnFact = new RelDpnGroupDpnNodeFactory(this.EO.Context);
                    RelDpnGroupDpnNode iodn = iodnFact.FindObject(oam.relDpnGroupDpnNodeUid);
					// Walks up to the root, prepending each name. Node C under B under A gives
					// "A/B/C". The loop ends when the parent is null.
					while(iodn != null)
					{
						if(fullDpnNodeName != "")
						{
							fullDpnNodeName = "/" + fullDpnNodeName;
						}
						fullDpnNodeName = iodn.Name + fullDpnNodeName;
						iodn = iodn.ParentRelDpnGroupDpnNode;
					}
					
					// Column 2 shows the built path, such as "A/B/C".
					this.prmSpreadMapOrderAction.ActiveSheet.SetValue(rowIndex, 2, fullDpnNodeName);
					// Column 3 shows "Multi" for multiselect properties, otherwise "Single".
					this.prmSpreadMapOrderAction.ActiveSheet.SetValue(rowIndex, 3, oam.multiselect? "Multi" : "Single");
					// Column 4 shows the find-table names when the property has any, otherwise its
					// declared type.
					this.prmSpreadMapOrderAction.ActiveSheet.SetValue(rowIndex, 4, oam.ListFindTable.Count == 0? oam.type : oam.ListFindTableName);
					
					// Only the mapping cell of a required row is tinted; other cells keep the
					// default colour.
					if(oam.required)
					{
						this.prmSpreadMapOrderAction.ActiveSheet.Cells[rowIndex, 2].BackColor = cyviRix.Prm.Client.Data.CurrentUser.RequiredFieldBackColorStatic;
					}
				}
			}
		}

        /// <summary>
        /// Only forwards to the base; no extra load logic runs here.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }

        #region Implements PrmDOUserControl
        public override cyviRix.Prm.Client.UI.BaseControls.PrmTextBox NameTextBox
		{
			// This editor has no name field.
			get { return null; }
		}
		public override cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox UserDefinedCheckBox
		{
			// Returns null while the box is hidden, that is, when the entity has no UserDefined
			// column.
			get { return this.checkUserDefined.Visible == true ? this.checkUserDefined : null; }
		}
        #endregion

		/// <summary>
		/// Exposes the notes box bound to the Notes column.
		/// </summary>
		public cyviRix.Prm.Client.UI.BaseControls.PrmTextBox TextNotes
		{
            get { return this._textBoxNotes; }
		}

        /// <summary>
        /// Handles the user picking or clearing the main action: writes the chosen uid into the
        /// matching field, reloads the template, switches the layout and rebuilds the grid.
        /// </summary>
        private void findTextControlTypeUid_SelectionChanged(object sender, EventArgs e)
        {
            // Set before the type check, so the control reports a change even when the record is
            // not a RelDpnGroupOrderAction.
            this.Modified = true;
            var relDpnGroupOrderAction = this.DataObject.EO as RelDpnGroupOrderAction;
            if (relDpnGroupOrderAction == null) return;

            // Null both when the picker is cleared and when the selected object is not a
            // ViewOrderAction.
            var viewOrderAction = this.findTextControlTypeUid.SelectedEntityObject as ViewOrderAction;
            // A cleared selection empties all four uid fields and returns before PopulateMapping,
            // so the grid keeps its previous rows.
            if (viewOrderAction == null)
            {
                relDpnGroupOrderAction.MessageTypeUid = Guid.Empty;
                relDpnGroupOrderAction.FaxServerUid = Guid.Empty;
                relDpnGroupOrderAction.ProductParameterUid = Guid.Empty;
                relDpnGroupOrderAction.HL7PartnerMessageUid = Guid.Empty;
                this.prmLabelBodyFormattingTemplate.Visible = false;
                this.prmLabelHeaderFormattingTemplate.Visible = false;
                this.findTextControlMessageSubType.Visible = false;
                this.findTextControlHeaderFormattingTemplate.Visible = false;
                this.findTextControlBodyFormattingTemplate.Visible = false;
                this.prmCheckBoxAutoSendWithFailure.Visible = false;
                this.prmCheckBoxAutoSendWithFailure.Enabled = false;
                this.prmLinkLabelFailureOrderAction.Visible = false;
                this.findTextControlFailureOrderAction.Visible = false;
                return;
            }

            // The enum cast goes by underlying value, so the view's table codes must line up with
            // the record's enum.
            relDpnGroupOrderAction.OrderActionTable = (RelDpnGroupOrderAction.OrderActionTables)viewOrderAction.OrderActionTable;

		    // Each branch empties the three other uid fields before setting the chosen one, so at
		    // most one of the four is non-empty at a time.
		    RelDpnGroupOrderAction.OrderActionTables uidType = relDpnGroupOrderAction.OrderActionTable;
            if (uidType == RelDpnGroupOrderAction.OrderActionTables.ListMessageType)
            {
                this.prmCheckBoxAutoSendWithFailure.Visible = false;
                this.prmCheckBoxAutoSendWithFailure.Enabled = false;
                this.prmLinkLabelFailureOrderAction.Visible = false;
                this.findTextControlFailureOrderAction.Visible = false;
                
                relDpnGroupOrderAction.FaxServerUid = Guid.Empty;
                relDpnGroupOrderAction.ProductParameterUid = Guid.Empty;
                relDpnGroupOrderAction.HL7PartnerMessageUid = Guid.Empty;
                // The uid is read from the picker's SelectedGuid rather than from the view object.
                relDpnGroupOrderAction.MessageTypeUid = this.findTextControlTypeUid.SelectedGuid;
                if (relDpnGroupOrderAction.MessageTypeUid != Guid.Empty)
                {
                    this.OrderActionTemplateXml.LoadXml(relDpnGroupOrderAction.MessageType.OrderActionTemplateXml);
                }
                this.prmLabelMessageSubTypeUid.Visible = true;
                this.prmLabelBodyFormattingTemplate.Visible = true;
                this.prmLabelHeaderFormattingTemplate.Visible = true;
                this.findTextControlMessageSubType.Visible = true;
                this.findTextControlHeaderFormattingTemplate.Visible = true;
                this.findTextControlBodyFormattingTemplate.Visible = true;
                // The context is cleared before the filter is added, so subtypes are limited to
                // the current message type only and filters do not stack.
                this.findTextControlMessageSubType.ControlContext.Clear();
                // The filter is keyed on the uid just stored, so the subtype choices follow the
                // new message type.
                this.findTextControlMessageSubType.ControlContext.Add(nameof(ListMessageSubType.MessageTypeUid), relDpnGroupOrderAction.MessageTypeUid, true, true);
                this.findTextControlMessageSubType.LoadData(Guid.Empty);
            }
            else if (uidType == RelDpnGroupOrderAction.OrderActionTables.ListFaxServer)
            {
                this.prmCheckBoxAutoSendWithFailure.Visible = false;
                this.prmCheckBoxAutoSendWithFailure.Enabled = false;
                this.prmLinkLabelFailureOrderAction.Visible = false;
                this.findTextControlFailureOrderAction.Visible = false;

                relDpnGroupOrderAction.MessageTypeUid = Guid.Empty;
                relDpnGroupOrderAction.HL7PartnerMessageUid = Guid.Empty;
                relDpnGroupOrderAction.ProductParameterUid = Guid.Empty;
                relDpnGroupOrderAction.FaxServerUid = this.findTextControlTypeUid.SelectedGuid;
                if (relDpnGroupOrderAction.FaxServerUid != Guid.Empty)
                {
                    this.OrderActionTemplateXml.LoadXml(relDpnGroupOrderAction.FaxServer.OrderActionTemplateXml);
                }
                this.prmLabelMessageSubTypeUid.Visible = false;
                this.prmLabelBodyFormattingTemplate.Visible = false;
                this.prmLabelHeaderFormattingTemplate.Visible = false;
                this.findTextControlMessageSubType.Visible = false;
                this.findTextControlHeaderFormattingTemplate.Visible = false;
                this.findTextControlBodyFormattingTemplate.Visible = false;
            }
            else if (uidType == RelDpnGroupOrderAction.OrderActionTables.ListProductParameter)
            {
                // This branch leaves the fallback controls to
                // DisplayControls4ListProductParameter, which hides them and then decides what to
                // show.
                relDpnGroupOrderAction.MessageTypeUid = Guid.Empty;
                relDpnGroupOrderAction.HL7PartnerMessageUid = Guid.Empty;
                relDpnGroupOrderAction.FaxServerUid = Guid.Empty;
                relDpnGroupOrderAction.ProductParameterUid = this.findTextControlTypeUid.SelectedGuid;
                if (relDpnGroupOrderAction.ProductParameterUid != Guid.Empty)
                {
                    this.OrderActionTemplateXml.LoadXml(relDpnGroupOrderAction.ProductParameter.XMLValue);
                }
                // Called after ProductParameterUid is set, since the layout choice depends on that
                // uid.
                this.DisplayControls4ListProductParameter(relDpnGroupOrderAction);
            }
            else if (uidType == RelDpnGroupOrderAction.OrderActionTables.HL7PartnerMessage)
            {
                this.prmCheckBoxAutoSendWithFailure.Visible = false;
                this.prmCheckBoxAutoSendWithFailure.Enabled = false;
                this.prmLinkLabelFailureOrderAction.Visible = false;
                this.findTextControlFailureOrderAction.Visible = false;

                relDpnGroupOrderAction.MessageTypeUid = Guid.Empty;
                relDpnGroupOrderAction.FaxServerUid = Guid.Empty;
                relDpnGroupOrderAction.ProductParameterUid = Guid.Empty;
                relDpnGroupOrderAction.HL7PartnerMessageUid = this.findTextControlTypeUid.SelectedGuid;
                if (relDpnGroupOrderAction.HL7PartnerMessageUid != Guid.Empty)
                {
                    this.OrderActionTemplateXml.LoadXml(relDpnGroupOrderAction.HL7PartnerMessage.OrderActionTemplateXml);
                }
                this.prmLabelMessageSubTypeUid.Visible = false;
                this.prmLabelBodyFormattingTemplate.Visible = false;
                this.prmLabelHeaderFormattingTemplate.Visible = false;
                this.findTextControlMessageSubType.Visible = false;
                this.findTextControlHeaderFormattingTemplate.Visible = false;
                this.findTextControlBodyFormattingTemplate.Visible = false;
            }
            // Runs after every table branch; a table value matching none of them still repopulates
            // from whatever template is loaded.
            this.PopulateMapping();
        }

        /// <summary>
        /// Layout for product parameters and for the patient-referral message type. It first hides
        /// the subtype, template and fallback controls, then shows the fallback controls only for
        /// the send-document parameter.
        /// </summary>
        private void DisplayControls4ListProductParameter(RelDpnGroupOrderAction relDpnGroupOrderAction)
        {
            this.prmLabelMessageSubTypeUid.Visible = false;
            this.findTextControlMessageSubType.Visible = false;
            this.prmLabelBodyFormattingTemplate.Visible = false;
            this.findTextControlBodyFormattingTemplate.Visible = false;
            this.prmLabelHeaderFormattingTemplate.Visible = false;
            this.findTextControlHeaderFormattingTemplate.Visible = false;
            this.prmCheckBoxAutoSendWithFailure.Visible = false;
            this.prmCheckBoxAutoSendWithFailure.Enabled = false;
            this.prmLinkLabelFailureOrderAction.Visible = false;
            this.findTextControlFailureOrderAction.Visible = false;
            // Only the send-document product parameter offers an electronic-failure fallback.
            // Inside the fallback editor itself the checkbox is hidden, so this editor's fallback
            // cannot be added or removed from there.
            if (relDpnGroupOrderAction.ProductParameterUid == SystemGuid.ProductParameterDPNActionSendDocument)
            {
                if (this.EditingFailureOrderAction)
                {
                    this.prmCheckBoxAutoSendWithFailure.Visible = false;
                    this.prmCheckBoxAutoSendWithFailure.Enabled = false;
                }
                else
                {
                    this.prmCheckBoxAutoSendWithFailure.Visible = true;
                    this.prmCheckBoxAutoSendWithFailure.Enabled = true;
                }
                // A stored link both checks the box and fills the fallback picker from the linked
                // record, using the uid field that matches its table.
                if (relDpnGroupOrderAction.FailureRelDpnGroupOrderActionUid != Guid.Empty)
                {
                    // When the value changes, this also raises
                    // prmCheckBoxAutoSendWithFailure_CheckedChanged, which shows the fallback
                    // controls and marks the control modified.
                    this.prmCheckBoxAutoSendWithFailure.Checked = true;

                    // Looked up in this control's context, the same one SaveData and the fallback
                    // handlers use.
                    RelDpnGroupOrderActionFactory factory = new RelDpnGroupOrderActionFactory(this.Context);
                    var result = factory.Find(nameof(RelDpnGroupOrderAction.RelDpnGroupOrderActionUid) + " = {0}", relDpnGroupOrderAction.FailureRelDpnGroupOrderActionUid);
                    if (result.Count > 0)
                    {
                        var relDpnGroupOrderAction2 = result[0];
                        // The picker is set from the uid field that matches the linked record's
                        // table; a table value outside the four cases leaves the picker unset.
                        switch (relDpnGroupOrderAction2.OrderActionTable)
                        {
                            case RelDpnGroupOrderAction.OrderActionTables.ListMessageType:
                                this.findTextControlFailureOrderAction.SetSelectedItem(relDpnGroupOrderAction2.MessageTypeUid);
                                break;
                            case RelDpnGroupOrderAction.OrderActionTables.ListFaxServer:
                                this.findTextControlFailureOrderAction.SetSelectedItem(relDpnGroupOrderAction2.FaxServerUid);
                                break;
                            case RelDpnGroupOrderAction.OrderActionTables.ListProductParameter:
                                this.findTextControlFailureOrderAction.SetSelectedItem(relDpnGroupOrderAction2.ProductParameterUid);
                                break;
                            case RelDpnGroupOrderAction.OrderActionTables.HL7PartnerMessage:
                                this.findTextControlFailureOrderAction.SetSelectedItem(relDpnGroupOrderAction2.HL7PartnerMessageUid);
                                break;
                        }
                    }
                    // Shown even when the linked record was not found, so the user can choose a
                    // new fallback.
                    this.prmLinkLabelFailureOrderAction.Visible = true;
                    this.findTextControlFailureOrderAction.Visible = true;
                }
                else
                {
                    this.prmCheckBoxAutoSendWithFailure.Checked = false;
                    this.prmLinkLabelFailureOrderAction.Visible = false;
                    this.findTextControlFailureOrderAction.Visible = false;
                }
            }
            else if (relDpnGroupOrderAction.ProductParameterUid == SystemGuid.ProductParameterDPNActionCreateReferral)
            {
                this.prmCheckBoxAutoSendWithFailure.Checked = false;
                this.prmLinkLabelFailureOrderAction.Visible = false;
                this.findTextControlFailureOrderAction.Visible = false;
            }
            else if(relDpnGroupOrderAction.MessageTypeUid == SystemGuid.PatientReferralMessageType)
            {
                this.prmCheckBoxAutoSendWithFailure.Checked = false;
                this.prmLinkLabelFailureOrderAction.Visible = false;
                this.findTextControlFailureOrderAction.Visible = false;
            }
            else
            {
                // Any other product parameter only re-hides the checkbox, which was already hidden
                // above.
                this.prmCheckBoxAutoSendWithFailure.Visible = false;
            }
        }

        /// <summary>
        /// Opens the mapping dialog for a grid row and, on OK, stores the new mapping and redraws
        /// the grid.
        /// </summary>
        private void prmSpreadMapOrderAction_CellClick(object sender, CellClickEventArgs e)
        {
            // Only the button column opens the mapping editor. The editor works on a copy of this
            // action in a child context taken from the parent form.
            if (this.prmSpreadMapOrderAction_Sheet1.RowCount > 0 && e.Column == 1)
            {
                // The child context is disposed when the block ends, so a cancelled dialog
                // discards its edits.
                using (var childContext = this.ParentDOForm.GetChildObjectContext())
                {
                    var relDpnGroupOrderActionFactory = new RelDpnGroupOrderActionFactory(childContext);
                    // The dialog edits a copy of this record loaded by key into the child context,
                    // not the instance bound to this control.
                    var relDpnGroupOrderAction = relDpnGroupOrderActionFactory.FindObject(((RelDpnGroupOrderAction)this.DataObject.EO).RelDpnGroupOrderActionUid);
                    // The tag set by PopulateMapping; null for a cell without one.
                    var dataObj = this.prmSpreadMapOrderAction_Sheet1.GetTag(e.Row, 1) as OrderActionMappingHelper;
                    if (dataObj != null)
                    {
                        var childDataObj = new cyviRix.Prm.Client.Data.PrmDataObject(relDpnGroupOrderAction);
                        var controlDpnMapOrderAction = new ControlDpnMapOrderAction();
                        controlDpnMapOrderAction.InitParams(dataObj);
                        using (var formdpnMapOrderAction = new cyviRix.Prm.Client.UI.BaseControls.FormEdit("Dynamic Procedure Note Action", childDataObj, controlDpnMapOrderAction))
                        {
                            formdpnMapOrderAction.IsResizable = true;
                            if (formdpnMapOrderAction.ShowDialog(this.ParentDOForm.ParentForm) == DialogResult.OK)
                            {
                                // The child context is saved only on OK.
                                childContext.SaveChanges();
                                this.Modified = true;
                                // The updated helper is written into the map XML and the grid is
                                // rebuilt from scratch, so the displayed path reflects the new
                                // node.
                                this.SetMapping(dataObj);
                                // Rebuilding replaces every helper, so the tags on the old rows no
                                // longer belong to the current list.
                                this.PopulateMapping();
                            }
                        }
                    }
                    // Set whether or not a helper was found on the row.
                    e.Cancel = true; // regardless of result, never select cell
                }
            }
        }

        /// <summary>
        /// Example: RootObjectType "Visit" returns true without a message, while any other value,
        /// including a different casing, shows the message and returns false.
        /// </summary>
        private bool IsSupportedFormattingTemplate(ListFormattingTemplate formattingTemplate)
        {
            // No template selected counts as supported.
            if (formattingTemplate == null)
            {
                return true;
            }
            // Only these root object types are accepted. Anything else is rejected with a message.
            var ftType = formattingTemplate.RootObjectType;
            if (ftType == "Visit" || ftType == "Patient" || ftType == "VisitProcedure" || ftType == "ObservationOrder")
            {
                return true;
            }
            System.Windows.Forms.MessageBox.Show("Selected Formatting Template has a Root Object (" + formattingTemplate.RootObjectType + ") that is not supported in procedure notes.  Supported Root Objects: VisitProcedure, ObservationOrder, Visit and Patient", "Unsupported Root Object.", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
            return false;
        }

        /// <summary>
        /// Resolves a picker uid to a formatting template and checks its root type with the
        /// overload above.
        /// </summary>
        private bool IsSupportedFormattingTemplate(Guid uid)
        {
            // The selected uid may belong to the find view. In that case it is swapped for the
            // underlying template uid; otherwise it is used as is.
            ViewFindFormattingTemplateFactory ff = new ViewFindFormattingTemplateFactory(this.Context);
            var ftCombine = ff.FindObject(uid);
            if (ftCombine != null)
            {
                uid = ftCombine.FormattingTemplateUid;
            }
            var formattingTemplateFactory = new ListFormattingTemplateFactory(this.Context);
            // When no template is found, the null result passes through the overload above and
            // counts as supported, so an empty picker passes.
            var formattingTemplate = formattingTemplateFactory.FindObject(uid);
            return IsSupportedFormattingTemplate(formattingTemplate);
        }

        private void findTextControlHeaderFormattingTemplate_SelectionChanged(object sender, EventArgs e)
        {
            // A rejected template is cleared rather than kept.
            if (!IsSupportedFormattingTemplate(this.findTextControlHeaderFormattingTemplate.SelectedGuid))
            {
                // Leaves the header template empty instead of keeping an unsupported choice.
                this.findTextControlHeaderFormattingTemplate.SelectedGuid = Guid.Empty;
            }
        }

        /// <summary>
        /// Applies the same root-type rule to the body template picker.
        /// </summary>
        private void findTextControlBodyFormattingTemplate_SelectionChanged(object sender, EventArgs e)
        {
            if (!IsSupportedFormattingTemplate(this.findTextControlBodyFormattingTemplate.SelectedGuid))
            {
                this.findTextControlBodyFormattingTemplate.SelectedGuid = Guid.Empty;
            }
        }

        /// <summary>
        /// Only toggles the fallback controls and marks the control modified; the linked record is
        /// created by the picker handler and removed by SaveData when the box is unchecked.
        /// </summary>
        private void prmCheckBoxAutoSendWithFailure_CheckedChanged(object sender, EventArgs e)
        {
            if (this.prmCheckBoxAutoSendWithFailure.Checked)
            {
                this.prmLinkLabelFailureOrderAction.Visible = true;
                this.findTextControlFailureOrderAction.Visible = true;
            }
            else
            {
                this.prmLinkLabelFailureOrderAction.Visible = false;
                this.findTextControlFailureOrderAction.Visible = false;
            }
            this.Modified = true;
        }

        /// <summary>
        /// Handles the fallback picker: clearing it deletes the linked record, and a selection
        /// keeps, replaces or creates the fallback record, then opens it in a nested editor.
        /// </summary>
        private void findTextControlFailureOrderAction_SelectionChanged(object sender, EventArgs e)
        {
            // Holds the existing linked record when it is kept, for the edit branch at the end.
            RelDpnGroupOrderAction relDpnGroupOrderAction2 = null;
            var relDpnGroupOrderAction = this.DataObject.EO as RelDpnGroupOrderAction;
            if (relDpnGroupOrderAction == null) return;

            var viewOrderAction = this.findTextControlFailureOrderAction.SelectedEntityObject as ViewOrderAction;
            // Clearing the fallback picker deletes the linked record, unchecks the box and leaves
            // it visible so a fallback can be chosen again.
            if (viewOrderAction == null)
            {
                // Nothing is linked, so clearing the picker needs no further work.
                if (relDpnGroupOrderAction.FailureRelDpnGroupOrderActionUid == Guid.Empty)
                {
                    return;
                }

                RelDpnGroupOrderActionFactory factory = new RelDpnGroupOrderActionFactory(this.Context);
                var result = factory.Find(nameof(RelDpnGroupOrderAction.RelDpnGroupOrderActionUid) + " = {0}", relDpnGroupOrderAction.FailureRelDpnGroupOrderActionUid);
                if (result.Count > 0)
                {
                    relDpnGroupOrderAction2 = result[0];
                    // Deleted in this control's context; the removal is saved with the parent.
                    relDpnGroupOrderAction2.Delete();
                }

                this.prmCheckBoxAutoSendWithFailure.Checked = false;
                // The checkbox stays visible after unchecking, so a fallback can be chosen again.
                this.prmCheckBoxAutoSendWithFailure.Visible = true;
                this.prmLinkLabelFailureOrderAction.Visible = false;
                this.findTextControlFailureOrderAction.Visible = false;
                this.Modified = true;
                return;
            }

            // Example: the link points at record R with MessageTypeUid X. Choosing X keeps R and
            // opens it for editing; choosing Y deletes R, clears the link and creates a new
            // record.
            if (relDpnGroupOrderAction.FailureRelDpnGroupOrderActionUid != Guid.Empty)
            {
                RelDpnGroupOrderActionFactory factory = new RelDpnGroupOrderActionFactory(this.Context);
                var result = factory.Find(nameof(RelDpnGroupOrderAction.RelDpnGroupOrderActionUid) + " = {0}", relDpnGroupOrderAction.FailureRelDpnGroupOrderActionUid);
                if (result.Count > 0)
                {
                    relDpnGroupOrderAction2 = result[0];
                    // The existing fallback is kept only when its MessageTypeUid equals the newly
                    // chosen uid. Otherwise it is deleted and the link cleared, so the branch
                    // below creates a fresh one.
                    if (relDpnGroupOrderAction2.MessageTypeUid != viewOrderAction.Uid)
                    {
                        relDpnGroupOrderAction2.Delete();
                        relDpnGroupOrderAction.FailureRelDpnGroupOrderActionUid = Guid.Empty;
                    }
                }
            }

            if (relDpnGroupOrderAction.FailureRelDpnGroupOrderActionUid == Guid.Empty)
            {
                // The view's table code is passed on and cast to the record's enum in
                // FailureOrderActionNew.
                this.FailureOrderActionNew(viewOrderAction.Uid, viewOrderAction.OrderActionTable);
            }
            else
            {
                this.FailureOrderActionEdit(relDpnGroupOrderAction2);
            }
        }

        /// <summary>
        /// Opens the linked fallback record in the nested editor.
        /// </summary>
        private void prmLinkLabelFailureOrderAction_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // An empty picker or a link that finds no record opens nothing.
            if (string.IsNullOrWhiteSpace(this.findTextControlFailureOrderAction.Text)) return;

            var relDpnGroupOrderAction = this.DataObject.EO as RelDpnGroupOrderAction;
            if (relDpnGroupOrderAction == null) return;

            RelDpnGroupOrderActionFactory factory = new RelDpnGroupOrderActionFactory(this.Context);
            // Found by the stored link, not by the picker text; the text only gates whether the
            // lookup runs.
            var result = factory.Find(nameof(RelDpnGroupOrderAction.RelDpnGroupOrderActionUid) + " = {0}", relDpnGroupOrderAction.FailureRelDpnGroupOrderActionUid);
            if (result.Count == 0)
            {
                return;
            }

            RelDpnGroupOrderAction relDpnGroupOrderAction2 = result[0];

            FailureOrderActionEdit(relDpnGroupOrderAction2);
        }

        /// <summary>
        /// Creates a fallback record in a child context, edits it in a nested instance of this
        /// control in fallback mode, and links it to the parent on OK.
        /// </summary>
        private void FailureOrderActionNew(Guid uid, ViewOrderAction.OrderActionTables uidType)
        {
            var relDpnGroupOrderAction = this.DataObject.EO as RelDpnGroupOrderAction;
            if (relDpnGroupOrderAction == null) return;

            // The child context is built from this control's Context and disposed at the end, so a
            // cancelled dialog leaves no new record behind.
            using (var childContext = ObjectContextFactory.CreateChildContext(this.Context, "ControlDpnGroup"))
            {
                var relDpnGroupOrderActionFactory = new RelDpnGroupOrderActionFactory(childContext);
                // The new record lives only in the child context until SaveChanges below.
                var newRelDpnGroupOrderAction = relDpnGroupOrderActionFactory.CreateObject();
                // The parent is linked to the new object's key only after the child context is
                // saved. The new object lives only in the child context, which is saved only when
                // the dialog returns OK.
                newRelDpnGroupOrderAction.DpnGroupUid = relDpnGroupOrderAction.DpnGroupUid;
                // The chosen uid is stored in MessageTypeUid whatever the table is, and
                // OrderActionTable records which kind it is. The comparison in
                // findTextControlFailureOrderAction_SelectionChanged relies on this field.
                newRelDpnGroupOrderAction.MessageTypeUid = uid;
                // Converted by underlying value from the view's enum to the record's enum.
                newRelDpnGroupOrderAction.OrderActionTable = (RelDpnGroupOrderAction.OrderActionTables)uidType;

                // The nested control's InitDOControl then takes this record through the table
                // switch and the fallback-mode layout.
                var childDataObj = new cyviRix.Prm.Client.Data.PrmDataObject(newRelDpnGroupOrderAction);
                var ctrlTemplate = new ControlDpnGroupOrderAction();
                // The nested editor opens in fallback mode, which hides the time choice and the
                // fallback checkbox.
                ctrlTemplate.args = new List<object>() { "FailureOrderAction" };
                using (var formTemplate = new cyviRix.Prm.Client.UI.BaseControls.FormEdit("Dynamic Procedure Note Action", childDataObj, ctrlTemplate))
                {
                    formTemplate.IsResizable = true;
                    // Modal over the parent form's own parent; only OK continues.
                    if (formTemplate.ShowDialog(this.ParentDOForm.ParentForm) == DialogResult.OK)
                    {
                        childContext.SaveChanges();
                        // The parent's link changes only in this control's context and is stored
                        // when the parent is saved.
                        relDpnGroupOrderAction.FailureRelDpnGroupOrderActionUid = newRelDpnGroupOrderAction.RelDpnGroupOrderActionUid;
                        // Lets the parent form know the record now has a new fallback link.
                        this.Modified = true;
                    }
                }
            }
        }

        /// <summary>
        /// Opens an existing fallback record for editing in a nested editor, saving the child
        /// context on OK.
        /// </summary>
        private void FailureOrderActionEdit(RelDpnGroupOrderAction relDpnGroupOrderAction)
        {
            // The context is created before the null check; the using still disposes it on the
            // early return.
            using (var childContext = ObjectContextFactory.CreateChildContext(this.Context, "ControlDpnGroup"))
            {
                // Returns before any dialog when there is nothing to edit.
                if (relDpnGroupOrderAction == null) return;
                // Reloaded by key into the child context, so edits stay separate from this
                // control's context until OK.
                var childRelDpnGroupOrderAction = new RelDpnGroupOrderActionFactory(childContext).FindObject(relDpnGroupOrderAction.RelDpnGroupOrderActionUid);
                var childDataObj = new cyviRix.Prm.Client.Data.PrmDataObject(childRelDpnGroupOrderAction);
                var ctrlTemplate = new ControlDpnGroupOrderAction();
                // Fallback mode hides the time choice, which SaveData copies from the parent
                // instead.
                ctrlTemplate.args = new List<object>() { "FailureOrderAction" };
                using (var formTemplate = new cyviRix.Prm.Client.UI.BaseControls.FormEdit("Dynamic Procedure Note Action", childDataObj, ctrlTemplate))
                {
                    formTemplate.IsResizable = true;
                    if (formTemplate.ShowDialog(this.ParentDOForm.ParentForm) == DialogResult.OK)
                    {
                        // The link is unchanged; Modified is set so the parent form sees the
                        // change.
                        childContext.SaveChanges();
                        this.Modified = true;
                    }
                }
            }
        }
    }
}
