/*
 * An edit control for a user-defined template record. It binds name, external ID, notes, inactive
 * flag, control group and procedure codes to data columns, and lists the controls of a control
 * group in a read-only three-column grid. The user composes procedure note text whose {name}
 * macros refer to those controls. InitDOControl must run before LoadData: it takes the template
 * from the data object, creates a separate default object context and group factory, and decides
 * whether the template is new, which later chooses between the selected group and the template's
 * stored group. Validate and Preview parse the text into controlArray, check that braces balance
 * and that each macro names a control in the group, and Preview shows a dialog on a child-context
 * copy that carries the unsaved text.
 */
namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
	#region Using Directives
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Text;
	using System.Windows.Forms;
	using Neo.Framework;


	using cyviRix.Prm.BusinessObject;
	using cyviRix.Prm.Client.Data;
	using cyviRix.Prm.Client.UI.BaseControls;
	using cyviRix.Prm.Client.UI.PrmGeneralForms.Misc;
	#endregion

	public class ControlUserDefinedTemplate : PrmDOFormEditControl
	{
		#region Constants

		/// <summary>
		/// Header texts for the grid's three columns; COL0_HDR_LABEL also serves as the bound
		/// column and context key of the name text box and as the name column searched by the
		/// control-group find control.
		/// </summary>
		private const string COL0_HDR_LABEL = "Name";
		private const string COL1_HDR_LABEL = "Label";
		private const string COL2_HDR_LABEL = "Type";
		/// <summary>
		/// Column count set by SpreadLayout; it matches the three members of COLS.
		/// </summary>
		private const int MAXCOLS           = 3;

		private const string PREVIEW_REQUIREDFIELDS_ERR ="Preview Error - All required fields must be defined before previewing!";
		private const string PREVIEW_PROCNOTEINVALID_ERR="Preview Error - Procedure Note Text is invalid!  Validate before previewing.";
		private const string PREVIEWCAPTION             ="Preview Procedure Note";

        #endregion

        #region Variables

        #region Components

        private PrmTextBox        prmTextboxName;
		private PrmTextBox        prmTextBoxExternalID;
		private PrmTextBox        prmTextBoxNotes;
		private PrmLabel          labelExternalID;
		private PrmLabel          labelTemplate;
		private PrmLabel          labelNotes;
		private System.ComponentModel.IContainer components;
		private FarPoint.Win.Spread.SheetView spread_Sheet1;
		private PrmSpread         spread;
		private PrmGroupBox       prmGroupBoxPresentation;
		private PrmButton         prmButtonValidate;
		private PrmLabel          prmLabelPresentationInstruct;
        private ListUserDefinedTemplate udTemplate;
		private PrmTextBox        prmTextBoxLayout;
		private PrmLabel          labelProcedureNoteText;
		private PrmButton         prmButtonPreview;
		private PrmCheckBox       prmCheckBoxInactive;
		private PrmLabel          prmLabelQuestionControls;
		private FindTextControl   prmFindTextControlUserDefinedControlGroup;

		#endregion Components

		/// <summary>
		/// Macro names taken from the note text by ParseLayout, each being the text between a '{'
		/// and the next '}'; cleared at the start of every parse and read afterwards by
		/// ValidateMacros.
		/// </summary>
		private ArrayList         controlArray;
		/// <summary>
		/// Set once in InitDOControl: true when the template's uid is not found in defObjContext,
		/// in which case controls come from the group currently selected rather than the template's
		/// saved group.
		/// </summary>
		private bool              bTemplateIsNew;
		/// <summary>
		/// Context created in InitDOControl for lookups apart from the data object's own context;
		/// disposed in Dispose.
		/// </summary>
		private Neo.Core.ObjectContext defObjContext;
		private PrmLabel          prmLabelUserDefinedControlGroup;
		private PrmLabel          prmLabelProcedureCode;
		private FindTextControl   findTextControlProcedureCodes;
		/// <summary>
		/// Group factory over defObjContext used by PopulateSpread; ValidateControls replaces it
		/// with a new instance on each call.
		/// </summary>
		private ListUserDefinedControlGroupFactory udcgFact;

		#endregion Variables


		#region Constructors

		public ControlUserDefinedTemplate()
		{
			InitializeComponent();
			// ParseLayout clears and fills this list, so it has to exist before any validation
			// runs.
			controlArray = new ArrayList();
			this.prmLabelPresentationInstruct.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			// The note-text box gets its label only here, as the designer code links no label to
			// it.
			prmTextBoxNotes.Label = labelNotes;
			prmTextBoxLayout.Label = labelProcedureNoteText;
		}
		#endregion Constructors

		#region Methods

		protected override void Dispose( bool disposing )
		{
			// The object context is disposed only on this branch, so only when designer components
			// exist.
			if (disposing && components != null)
			{
			if(defObjContext != null)
			{
				defObjContext.Dispose();
			}
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ControlUserDefinedTemplate));
			this.prmTextboxName = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
			this.labelTemplate = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.prmTextBoxExternalID = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
			this.labelExternalID = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.prmTextBoxNotes = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
			this.labelNotes = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.spread_Sheet1 = new FarPoint.Win.Spread.SheetView();
			this.spread = new cyviRix.Prm.Client.UI.BaseControls.PrmSpread();
			this.prmGroupBoxPresentation = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
			this.prmButtonPreview = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
			this.labelProcedureNoteText = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.prmTextBoxLayout = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
			this.prmLabelPresentationInstruct = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.prmButtonValidate = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
			this.prmCheckBoxInactive = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
			this.prmLabelQuestionControls = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.prmFindTextControlUserDefinedControlGroup = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
			this.prmLabelUserDefinedControlGroup = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.prmLabelProcedureCode = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.findTextControlProcedureCodes = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
			((System.ComponentModel.ISupportInitialize)(this.prmTextboxName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.prmTextBoxExternalID)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.prmTextBoxNotes)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spread_Sheet1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spread)).BeginInit();
			this.prmGroupBoxPresentation.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.prmTextBoxLayout)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.prmFindTextControlUserDefinedControlGroup)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.findTextControlProcedureCodes)).BeginInit();
			this.SuspendLayout();
			//
			//prmTextboxName
			//
			this.prmTextboxName.ColumnName = COL0_HDR_LABEL;
			this.prmTextboxName.ControlContextKey = COL0_HDR_LABEL;
			this.prmTextboxName.Label = this.labelTemplate;
			this.prmTextboxName.Location = new System.Drawing.Point(160, 32);
			this.prmTextboxName.Mask = null;
			this.prmTextboxName.Name = "prmTextboxName";
			this.prmTextboxName.OnEnterValue = null;
			this.prmTextboxName.Required = true;
			this.prmTextboxName.SaveWhenModified = true;
			this.prmTextboxName.Size = new System.Drawing.Size(264, 24);
			this.prmTextboxName.TabIndex = 4;
			//
			//labelTemplate
			//
			this.labelTemplate.AutoSize = true;
			this.labelTemplate.Location = new System.Drawing.Point(8, 32);
			this.labelTemplate.Name = "labelTemplate";
			this.labelTemplate.Size = new System.Drawing.Size(82, 13);
			this.labelTemplate.TabIndex = 3;
			this.labelTemplate.Text = "&Template Name";
			this.labelTemplate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			//prmTextBoxExternalID
			//
			this.prmTextBoxExternalID.ColumnName = "ExternalID";
			this.prmTextBoxExternalID.ControlContextKey = "ExternalID";
			this.prmTextBoxExternalID.Label = this.labelExternalID;
			this.prmTextBoxExternalID.Location = new System.Drawing.Point(160, 8);
			this.prmTextBoxExternalID.Mask = null;
			this.prmTextBoxExternalID.Name = "prmTextBoxExternalID";
			this.prmTextBoxExternalID.SaveWhenModified = true;
			this.prmTextBoxExternalID.Size = new System.Drawing.Size(96, 24);
			this.prmTextBoxExternalID.TabIndex = 2;
			//
			//labelExternalID
			//
			this.labelExternalID.AutoSize = true;
			this.labelExternalID.Location = new System.Drawing.Point(8, 8);
			this.labelExternalID.Name = "labelExternalID";
			this.labelExternalID.Size = new System.Drawing.Size(59, 13);
			this.labelExternalID.TabIndex = 1;
			this.labelExternalID.Text = "E&xternal ID";
			this.labelExternalID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			//prmTextBoxNotes
			//
			this.prmTextBoxNotes.ColumnName = "Notes";
			this.prmTextBoxNotes.ControlContextKey = "Notes";
			this.prmTextBoxNotes.Label = this.labelNotes;
			this.prmTextBoxNotes.Location = new System.Drawing.Point(160, 56);
			this.prmTextBoxNotes.Mask = null;
			this.prmTextBoxNotes.Name = "prmTextBoxNotes";
			this.prmTextBoxNotes.OnEnterValue = null;
			this.prmTextBoxNotes.SaveWhenModified = true;
			this.prmTextBoxNotes.Size = new System.Drawing.Size(368, 24);
			this.prmTextBoxNotes.TabIndex = 6;
			//
			//labelNotes
			//
			this.labelNotes.AutoSize = true;
			this.labelNotes.Location = new System.Drawing.Point(8, 56);
			this.labelNotes.Name = "labelNotes";
			this.labelNotes.Size = new System.Drawing.Size(35, 13);
			this.labelNotes.TabIndex = 5;
			this.labelNotes.Text = "&Notes";
			this.labelNotes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// spread_Sheet1
			// 
			this.spread_Sheet1.Reset();
			this.spread_Sheet1.SheetName = "Sheet1";
			// Formulas and custom names must be loaded with R1C1 reference style
			this.spread_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
			this.spread_Sheet1.ColumnCount = 3;
			this.spread_Sheet1.RowCount = 0;
			this.spread_Sheet1.ActiveColumnIndex = -1;
			this.spread_Sheet1.ActiveRowIndex = -1;
			this.spread_Sheet1.ColumnFooter.Columns.Default.Visible = true;
			this.spread_Sheet1.ColumnHeader.Cells.Get(0, 0).Value = COL0_HDR_LABEL;
			this.spread_Sheet1.ColumnHeader.Cells.Get(0, 1).Value = COL1_HDR_LABEL;
			this.spread_Sheet1.ColumnHeader.Cells.Get(0, 2).Value = COL2_HDR_LABEL;
			this.spread_Sheet1.ColumnHeader.Columns.Default.Visible = true;
			this.spread_Sheet1.Columns.Default.Visible = true;
			this.spread_Sheet1.Columns.Get(0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
			this.spread_Sheet1.Columns.Get(0).Label = COL0_HDR_LABEL;
			this.spread_Sheet1.Columns.Get(0).Locked = true;
			this.spread_Sheet1.Columns.Get(0).Width = 206F;
			this.spread_Sheet1.Columns.Get(1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
			this.spread_Sheet1.Columns.Get(1).Label = COL1_HDR_LABEL;
			this.spread_Sheet1.Columns.Get(1).Locked = true;
			this.spread_Sheet1.Columns.Get(1).Width = 161F;
			this.spread_Sheet1.Columns.Get(2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
			this.spread_Sheet1.Columns.Get(2).Label = COL2_HDR_LABEL;
			this.spread_Sheet1.Columns.Get(2).Locked = true;
			this.spread_Sheet1.Columns.Get(2).Width = 147F;
			this.spread_Sheet1.DefaultStyle.Locked = true;
			this.spread_Sheet1.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
			this.spread_Sheet1.DefaultStyle.Parent = "DataAreaDefault";
			this.spread_Sheet1.HorizontalGridLine = new FarPoint.Win.Spread.GridLine(FarPoint.Win.Spread.GridLineType.None);
			this.spread_Sheet1.OperationMode = FarPoint.Win.Spread.OperationMode.ReadOnly;
			this.spread_Sheet1.RowHeader.AutoText = FarPoint.Win.Spread.HeaderAutoText.Blank;
			this.spread_Sheet1.RowHeader.DefaultStyle.Locked = true;
			this.spread_Sheet1.RowHeader.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
			this.spread_Sheet1.RowHeader.DefaultStyle.Parent = "HeaderDefault";
			this.spread_Sheet1.RowHeader.VerticalGridLine = new FarPoint.Win.Spread.GridLine(FarPoint.Win.Spread.GridLineType.None);
			this.spread_Sheet1.RowHeader.Visible = false;
			this.spread_Sheet1.SelectionPolicy = FarPoint.Win.Spread.Model.SelectionPolicy.Single;
			this.spread_Sheet1.SelectionUnit = FarPoint.Win.Spread.Model.SelectionUnit.Row;
			this.spread_Sheet1.VerticalGridLine = new FarPoint.Win.Spread.GridLine(FarPoint.Win.Spread.GridLineType.None);
			this.spread_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
			//
			//spread
			//
			this.spread.AccessibleDescription = "";
			this.spread.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
			this.spread.Location = new System.Drawing.Point(8, 203);
			this.spread.Name = "spread";
			this.spread.SelectionBlockOptions = FarPoint.Win.Spread.SelectionBlockOptions.Cells;
			this.spread.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
        this.spread_Sheet1});
			this.spread.Size = new System.Drawing.Size(611, 87);
			this.spread.SortList = true;
			this.spread.TabIndex = 12;
			this.spread.TabStop = false;
			this.spread.TextTipPolicy = FarPoint.Win.Spread.TextTipPolicy.Floating;
			this.spread.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
			this.spread.CellClick += new FarPoint.Win.Spread.CellClickEventHandler(this.spread_CellClick);
			this.spread.SetActiveViewport(0, -1, -1);

			//prmGroupBoxPresentation
			//
			this.prmGroupBoxPresentation.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
				| System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right));
			this.prmGroupBoxPresentation.Controls.Add(this.prmButtonPreview);
			this.prmGroupBoxPresentation.Controls.Add(this.labelProcedureNoteText);
			this.prmGroupBoxPresentation.Controls.Add(this.prmTextBoxLayout);
			this.prmGroupBoxPresentation.Controls.Add(this.prmLabelPresentationInstruct);
			this.prmGroupBoxPresentation.Controls.Add(this.prmButtonValidate);
			this.prmGroupBoxPresentation.Location = new System.Drawing.Point(7, 295);
			this.prmGroupBoxPresentation.Name = "prmGroupBoxPresentation";
			this.prmGroupBoxPresentation.Size = new System.Drawing.Size(613, 356);
			this.prmGroupBoxPresentation.TabIndex = 12;
			this.prmGroupBoxPresentation.TabStop = false;
			this.prmGroupBoxPresentation.Text = "&Procedure Note Layout";
			//
			//prmButtonPreview
			//
			this.prmButtonPreview.Location = new System.Drawing.Point(408, 152);
			this.prmButtonPreview.Name = "prmButtonPreview";
			this.prmButtonPreview.Size = new System.Drawing.Size(79, 22);
			this.prmButtonPreview.TabIndex = 3;
			this.prmButtonPreview.Text = "P&review";
			this.prmButtonPreview.ToolTipText = "Preview the template";
			this.prmButtonPreview.Click += new System.EventHandler(this.prmButtonPreview_Click);
			//
			//labelProcedureNoteText
			//
			this.labelProcedureNoteText.AutoSize = true;
			this.labelProcedureNoteText.Location = new System.Drawing.Point(7, 156);
			this.labelProcedureNoteText.Name = "labelProcedureNoteText";
			this.labelProcedureNoteText.Size = new System.Drawing.Size(106, 13);
			this.labelProcedureNoteText.TabIndex = 1;
			this.labelProcedureNoteText.Text = "Procedure Note Text";
			this.labelProcedureNoteText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			//prmTextBoxLayout
			//
			this.prmTextBoxLayout.AcceptsReturn = true;
			this.prmTextBoxLayout.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
				| System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right));
			this.prmTextBoxLayout.ColumnName = "Layout";
			this.prmTextBoxLayout.ControlContextKey = "Layout";
			this.prmTextBoxLayout.Location = new System.Drawing.Point(6, 183);
			this.prmTextBoxLayout.Mask = null;
			this.prmTextBoxLayout.Multiline = true;
			this.prmTextBoxLayout.Name = "prmTextBoxLayout";
			this.prmTextBoxLayout.OnEnterValue = null;
			this.prmTextBoxLayout.Required = true;
			this.prmTextBoxLayout.Size = new System.Drawing.Size(597, 165);
			this.prmTextBoxLayout.TabIndex = 2;
			this.prmTextBoxLayout.TextBoxChanged += new System.EventHandler(this.prmTextBoxLayout_TextBoxChanged);
			//
			//prmLabelPresentationInstruct
			//
			this.prmLabelPresentationInstruct.Location = new System.Drawing.Point(8, 15);
			this.prmLabelPresentationInstruct.Name = "prmLabelPresentationInstruct";
			this.prmLabelPresentationInstruct.Size = new System.Drawing.Size(593, 135);
			this.prmLabelPresentationInstruct.TabIndex = 0;
			this.prmLabelPresentationInstruct.Text = resources.GetString("prmLabelPresentationInstruct.Text");
			this.prmLabelPresentationInstruct.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			//prmButtonValidate
			//
			this.prmButtonValidate.Location = new System.Drawing.Point(498, 152);
			this.prmButtonValidate.Name = "prmButtonValidate";
			this.prmButtonValidate.Size = new System.Drawing.Size(79, 22);
			this.prmButtonValidate.TabIndex = 4;
			this.prmButtonValidate.Text = "&Validate";
			this.prmButtonValidate.ToolTipText = "Validate the Procedure Note Text for correctness.";
			this.prmButtonValidate.Click += new System.EventHandler(this.prmButtonValidate_Click);
			//
			//prmCheckBoxInactive
			//
			this.prmCheckBoxInactive.AutoSize = true;
			this.prmCheckBoxInactive.ColumnName = "Inactive";
			this.prmCheckBoxInactive.ControlContextKey = "Inactive";
			this.prmCheckBoxInactive.Location = new System.Drawing.Point(11, 145);
			this.prmCheckBoxInactive.Name = "prmCheckBoxInactive";
			this.prmCheckBoxInactive.SaveWhenModified = true;
			this.prmCheckBoxInactive.Size = new System.Drawing.Size(70, 18);
			this.prmCheckBoxInactive.TabIndex = 11;
			this.prmCheckBoxInactive.Text = "&Inactive";
			//
			//prmLabelQuestionControls
			//
			this.prmLabelQuestionControls.AutoSize = true;
			this.prmLabelQuestionControls.Location = new System.Drawing.Point(8, 179);
			this.prmLabelQuestionControls.Name = "prmLabelQuestionControls";
			this.prmLabelQuestionControls.Size = new System.Drawing.Size(461, 13);
			this.prmLabelQuestionControls.TabIndex = 13;
			this.prmLabelQuestionControls.Text = "User Defined Controls (click on a row to auto insert a macro into the Procedure N" +
    "ote Text below)";
			this.prmLabelQuestionControls.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			//prmFindTextControlUserDefinedControlGroup
			//
			this.prmFindTextControlUserDefinedControlGroup.BackColor = System.Drawing.SystemColors.Control;
			this.prmFindTextControlUserDefinedControlGroup.ColumnName = "UserDefinedControlGroupUid";
			this.prmFindTextControlUserDefinedControlGroup.ControlContextKey = "UserDefinedControlGroupUid";
			this.prmFindTextControlUserDefinedControlGroup.FindTableName = "ListUserDefinedControlGroup";
			this.prmFindTextControlUserDefinedControlGroup.Location = new System.Drawing.Point(160, 86);
			this.prmFindTextControlUserDefinedControlGroup.Name = "prmFindTextControlUserDefinedControlGroup";
			this.prmFindTextControlUserDefinedControlGroup.NameColumnName = COL0_HDR_LABEL;
			this.prmFindTextControlUserDefinedControlGroup.Required = true;
			this.prmFindTextControlUserDefinedControlGroup.SaveWhenModified = true;
			this.prmFindTextControlUserDefinedControlGroup.Size = new System.Drawing.Size(368, 20);
			this.prmFindTextControlUserDefinedControlGroup.TabIndex = 20;
			this.prmFindTextControlUserDefinedControlGroup.ToolTipText = "";
			this.prmFindTextControlUserDefinedControlGroup.SelectionChanged += new System.EventHandler(this.prmFindTextControlUserDefinedControlGroup_SelectionChanged);
			//
			//prmLabelUserDefinedControlGroup
			//
			this.prmLabelUserDefinedControlGroup.AutoSize = true;
			this.prmLabelUserDefinedControlGroup.Location = new System.Drawing.Point(8, 86);
			this.prmLabelUserDefinedControlGroup.Name = "prmLabelUserDefinedControlGroup";
			this.prmLabelUserDefinedControlGroup.Size = new System.Drawing.Size(137, 13);
			this.prmLabelUserDefinedControlGroup.TabIndex = 21;
			this.prmLabelUserDefinedControlGroup.Text = "User Defined Control Group";
			this.prmLabelUserDefinedControlGroup.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			//prmLabelProcedureCode
			//
			this.prmLabelProcedureCode.AutoSize = true;
			this.prmLabelProcedureCode.Location = new System.Drawing.Point(8, 117);
			this.prmLabelProcedureCode.Name = "prmLabelProcedureCode";
			this.prmLabelProcedureCode.Size = new System.Drawing.Size(89, 13);
			this.prmLabelProcedureCode.TabIndex = 22;
			this.prmLabelProcedureCode.Text = "Procedure Codes";
			this.prmLabelProcedureCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			//findTextControlProcedureCodes
			//
			this.findTextControlProcedureCodes.BackColor = System.Drawing.SystemColors.Control;
			this.findTextControlProcedureCodes.ColumnName = "ProcedureUid";
			this.findTextControlProcedureCodes.ControlContextKey = "ProcedureUid";
			this.findTextControlProcedureCodes.FindTableName = "ListProcedure";
			this.findTextControlProcedureCodes.Label = this.prmLabelProcedureCode;
			this.findTextControlProcedureCodes.Location = new System.Drawing.Point(160, 117);
			this.findTextControlProcedureCodes.MultiSelect = true;
			this.findTextControlProcedureCodes.Name = "findTextControlProcedureCodes";
			this.findTextControlProcedureCodes.NameColumnName = "Code";
			this.findTextControlProcedureCodes.RelationTable = "RelProcedureDpnUserDefinedTemplate";
			this.findTextControlProcedureCodes.Size = new System.Drawing.Size(368, 20);
			this.findTextControlProcedureCodes.TabIndex = 23;
			this.findTextControlProcedureCodes.ToolTipText = "";
			//
			//ControlUserDefinedTemplate
			//
			this.Controls.Add(this.findTextControlProcedureCodes);
			this.Controls.Add(this.prmLabelProcedureCode);
			this.Controls.Add(this.prmLabelUserDefinedControlGroup);
			this.Controls.Add(this.prmFindTextControlUserDefinedControlGroup);
			this.Controls.Add(this.prmLabelQuestionControls);
			this.Controls.Add(this.prmCheckBoxInactive);
			this.Controls.Add(this.spread);
			this.Controls.Add(this.prmGroupBoxPresentation);
			this.Controls.Add(this.labelNotes);
			this.Controls.Add(this.labelTemplate);
			this.Controls.Add(this.labelExternalID);
			this.Controls.Add(this.prmTextBoxNotes);
			this.Controls.Add(this.prmTextBoxExternalID);
			this.Controls.Add(this.prmTextboxName);
			this.Name = "ControlUserDefinedTemplate";
			this.Size = new System.Drawing.Size(629, 651);
			((System.ComponentModel.ISupportInitialize)(this.prmTextboxName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.prmTextBoxExternalID)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.prmTextBoxNotes)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spread_Sheet1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spread)).EndInit();
			this.prmGroupBoxPresentation.ResumeLayout(false);
			this.prmGroupBoxPresentation.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.prmTextBoxLayout)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.prmFindTextControlUserDefinedControlGroup)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.findTextControlProcedureCodes)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		/// <summary>
		/// Grid column indexes for control name, label and type, in the order of the header
		/// constants.
		/// </summary>
		private enum COLS
		{
			NAME_COL = 0,
			LABEL_COL = 1,
			TYPE_COL = 2
		};

		/// <summary>
		/// Sets a column's alignment and header label and stops it from sorting itself when its
		/// header is clicked.
		/// </summary>
		private void ColumnLayout(FarPoint.Win.Spread.Column col, string colLabel, FarPoint.Win.Spread.CellHorizontalAlignment orientation)
		{
			col.HorizontalAlignment = orientation;
			col.AllowAutoSort = false;
			col.Label = colLabel;
		}

		/// <summary>
		/// Called from InitDOControl: fixes the grid at MAXCOLS left-aligned columns with visible
		/// headers, with no horizontal scrollbar and a vertical scrollbar always shown.
		/// </summary>
		private void SpreadLayout()
		{
			this.spread.ActiveSheet.ColumnCount = MAXCOLS;
			ColumnLayout(this.spread.ActiveSheet.Columns[(int)COLS.NAME_COL], COL0_HDR_LABEL, FarPoint.Win.Spread.CellHorizontalAlignment.Left);
			ColumnLayout(this.spread.ActiveSheet.Columns[(int)COLS.LABEL_COL], COL1_HDR_LABEL, FarPoint.Win.Spread.CellHorizontalAlignment.Left);
			ColumnLayout(this.spread.ActiveSheet.Columns[(int)COLS.TYPE_COL], COL2_HDR_LABEL, FarPoint.Win.Spread.CellHorizontalAlignment.Left);
			this.spread.ActiveSheet.ColumnHeader.Visible = true;
			this.spread.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
			this.spread.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Always;
		}

		/// <summary>
		/// Empties every cell, then sizes the grid to the number of controls in the template's
		/// saved group, or zero rows when it has none; LoadControlList later resets the row count
		/// from the list it actually loads.
		/// </summary>
		private void InitSpread()
		{
			this.spread.ActiveSheet.ClearRange(0, 0, spread.ActiveSheet.RowCount, spread.ActiveSheet.ColumnCount, false);
			if (this.udTemplate.UserDefinedControlGroup != null)
			{
				this.spread.ActiveSheet.RowCount = this.udTemplate.UserDefinedControlGroup.ListUserDefinedControlUserDefinedControlGroup.Count;
			}
			else
			{
				this.spread.ActiveSheet.RowCount = 0;
			}
		}

		/// <summary>
		/// Writes one row per control in list order. A control with no control type gets three red
		/// cells and an empty type column; for example, with three controls where the second lacks
		/// a type, the grid has 3 rows and row 1 is red. A null or empty list leaves the grid as
		/// InitSpread set it.
		/// </summary>
		private void LoadControlList(Neo.Core.IEntityObjectList<ListUserDefinedControl> ctrlList)
		{
			if (ctrlList != null
				&& ctrlList.Count > 0)
			{
				int iRow = 0;
				// Load the control table
				this.spread.ActiveSheet.RowCount = (int)ctrlList.Count;
				foreach (ListUserDefinedControl udTemplateControlGroup in ctrlList)
				{
					this.spread.ActiveSheet.SetValue((int)iRow, (int)COLS.NAME_COL, udTemplateControlGroup.Name);
					this.spread.ActiveSheet.SetValue((int)iRow, (int)COLS.LABEL_COL, udTemplateControlGroup.Label);
					if(udTemplateControlGroup.ControlType != null)
					{
					this.spread.ActiveSheet.SetValue((int)iRow, (int)COLS.TYPE_COL, udTemplateControlGroup.ControlType.Name);
					}
					else
					{
						this.spread.ActiveSheet.Cells[(int)iRow, (int)COLS.NAME_COL].BackColor = System.Drawing.Color.Red;
						this.spread.ActiveSheet.Cells[(int)iRow, (int)COLS.LABEL_COL].BackColor = System.Drawing.Color.Red;
						this.spread.ActiveSheet.Cells[(int)iRow, (int)COLS.TYPE_COL].BackColor = System.Drawing.Color.Red;
					}
					iRow++;
				}
			}
		}

		/// <summary>
		/// Returns true when no template with this uid exists in defObjContext, that is, it has not
		/// been stored yet.
		/// </summary>
		private bool IsTemplateNew(Guid uid)
		{
			bool bRC = false;

			ListUserDefinedTemplateFactory udTempFact = new ListUserDefinedTemplateFactory(defObjContext);
			ListUserDefinedTemplate udTemplate = udTempFact.FindFirst("UserDefinedTemplateUid={0}", uid);
			bRC = (udTemplate == null) ? true : false;
			return(bRC);
		}

		/// <summary>
		/// Returns without touching the grid while no group is selected (empty guid). Controls are
		/// sorted by SortOrder ascending, so grid rows follow that order.
		/// </summary>
		private void PopulateSpread()
		{
			Neo.Core.IEntityObjectList<ListUserDefinedControl> ctrlList = null;

			if (prmFindTextControlUserDefinedControlGroup.SelectedGuid == System.Guid.Empty)
			{
				return;
			}

			this.InitSpread();

			if (bTemplateIsNew == true)
			{
				// A new template has no stored group yet, so the group is looked up by the find
				// control's current selection.
				ListUserDefinedControlGroup udcg = udcgFact.FindFirst("UserDefinedControlGroupUid={0}", prmFindTextControlUserDefinedControlGroup.SelectedGuid);
				if (udcg != null)
				{
					ctrlList = udcg.ListUserDefinedControlUserDefinedControlGroup.GetSortedList("SortOrder", Neo.Core.SortDirection.Ascending);
					if (ctrlList != null
						&& ctrlList.Count > 0)
					{
						this.LoadControlList(ctrlList);
					}
				}
			}
			else
			{
				// An existing template lists its saved group's controls, even if the find control
				// shows another group.
				ctrlList = udTemplate.UserDefinedControlGroup.ListUserDefinedControlUserDefinedControlGroup.GetSortedList("SortOrder", Neo.Core.SortDirection.Ascending);
				if (ctrlList != null
					&& ctrlList.Count > 0)
				{
					this.LoadControlList(ctrlList);
				}
			}
		}

	/// <summary>
	/// Looks up the selected group again and adds one line per control lacking a control type;
	/// returns true when every control has a type or when the selected group is not found.
	/// </summary>
	private bool ValidateControls(out string errMsg)
	{
			StringBuilder sbErrMsg = new StringBuilder();
			bool bRC = true;

			udcgFact = new ListUserDefinedControlGroupFactory(this.defObjContext);
			ListUserDefinedControlGroup udcg = udcgFact.FindFirst("UserDefinedControlGroupUid={0}", prmFindTextControlUserDefinedControlGroup.SelectedGuid);
			if (udcg != null)
			{
				Neo.Core.IEntityObjectList<ListUserDefinedControl> ctrlList = udcg.ListUserDefinedControlUserDefinedControlGroup.GetSortedList("SortOrder", Neo.Core.SortDirection.Ascending);
				if (ctrlList != null)
				{
					int iCount = 1;
					foreach (ListUserDefinedControl udc in ctrlList)
					{
						if(udc != null && udc.ControlType == null)
						{
							sbErrMsg.Append("Control '" + udc.Name + "' does not have a Control Type defined.\n");
							bRC = false;
						}
						iCount++;
					}
				}
			}
			errMsg = sbErrMsg.ToString();
			return bRC;
	}

			private void InsertInSpread(ListUserDefinedControl ctrl)
			{
				if(ctrl.SortOrder < spread_Sheet1.RowCount)
				{
					this.spread.ActiveSheet.SetValue((int)ctrl.SortOrder, (int)COLS.NAME_COL, ctrl.Name);
					this.spread.ActiveSheet.SetValue((int)ctrl.SortOrder, (int)COLS.LABEL_COL, ctrl.Label);
					this.spread.ActiveSheet.SetValue((int)ctrl.SortOrder, (int)COLS.TYPE_COL, ctrl.ControlType.Name);
				}
			}

/// <summary>
/// Outcomes of parsing and checking the note text; HandleValidation maps each one to a message.
/// </summary>
private enum MACRO_RESULT
{
	MACRO_NO_ERROR = 0,
	MACRO_NONE_DEFINED,
	MACRO_BRACE_ERROR,
	MACRO_INVALID
};

	/// <summary>
	/// Parses first; only a clean parse goes on to check each extracted name against the group.
	/// Each unmatched name is added to macros as "{name}" followed by two tabs and a newline, and
	/// the result turns into MACRO_INVALID. Other parse results are returned unchanged with macros
	/// left empty.
	/// </summary>
	private MACRO_RESULT ValidateMacros(out string macros)
	{
		bool bMacroFound = false;
		StringBuilder sbMacro = new StringBuilder();
		macros = "";

		MACRO_RESULT eResult = ParseLayout();

		switch(eResult)
		{
			case MACRO_RESULT.MACRO_NO_ERROR: //this is the main one.  See this for macro operations.
				IEnumerator arrayEnum = controlArray.GetEnumerator();
				while (arrayEnum.MoveNext())
				{
					string controlKeyString = (string)arrayEnum.Current;
					//find matching key in the UD Control Group

					if(this.bTemplateIsNew)
					{
						// For a new template the selected group is looked up again for every macro
						// in the list.
						ListUserDefinedControlGroupFactory udcgFact = new ListUserDefinedControlGroupFactory(this.defObjContext);
						ListUserDefinedControlGroup udcg = udcgFact.FindFirst("UserDefinedControlGroupUid={0}", prmFindTextControlUserDefinedControlGroup.SelectedGuid);
						bMacroFound = FindMatchingControl(controlKeyString, udcg);
					}
					else
					{
						bMacroFound = FindMatchingControl(controlKeyString, this.udTemplate.UserDefinedControlGroup);
					}

					if (!bMacroFound)
					{
						sbMacro.Append("{");
						sbMacro.Append(controlKeyString);
						sbMacro.Append("}");
						sbMacro.Append("\t\t\n");
					}
				}
				if (sbMacro.Length > 0)
				{
					macros = sbMacro.ToString();
					eResult = MACRO_RESULT.MACRO_INVALID;
				}
				break;
			case MACRO_RESULT.MACRO_BRACE_ERROR:
				break;
		} // end switch
		return(eResult);
	}

	/// <summary>
	/// Compares names case-insensitively by upper-casing both sides; returns false for a null group
	/// or when no control name matches.
	/// </summary>
	private bool FindMatchingControl(string keyStr, ListUserDefinedControlGroup udcg)
	{
		bool bRC = false;
		if (udcg == null)
		{
			return bRC;
		}
		foreach (ListUserDefinedControl udcgCtrl in udcg.ListUserDefinedControlUserDefinedControlGroup)
		{
			string name = udcgCtrl.Name;
			if (name.ToUpper() == keyStr.ToUpper())
			{
				bRC = true;
				break;
			}
		}
		return bRC;
	}

	/// <summary>
	/// Single pass over the note text. Outside a macro only '{' counts: it raises lbCnt and starts
	/// collecting. Inside, characters are collected until '}', which stores the name, raises rbCnt
	/// and ends the macro; so a '}' outside a macro is ignored. Example: "a {X} b {Y" gives lbCnt
	/// 2, rbCnt 1 and a brace error with controlArray holding X; "{X}{Y}" gives [X, Y] and no
	/// error. Empty text gives MACRO_NONE_DEFINED.
	/// </summary>
	private MACRO_RESULT ParseLayout()
	{
		int lbCnt = 0;
		int rbCnt = 0;
		MACRO_RESULT eResult = MACRO_RESULT.MACRO_NO_ERROR;
		StringBuilder sbMacro = new StringBuilder();
		bool bInMacro = false;
		this.controlArray.Clear();

		if (this.prmTextBoxLayout.Text.Length == 0)
		{
			eResult = MACRO_RESULT.MACRO_NONE_DEFINED;
		}
		else
		{
			for (int iPos = 0; iPos < this.prmTextBoxLayout.Text.Length; iPos++)
			{
				if (bInMacro == true)
				{
					if (this.prmTextBoxLayout.Text[iPos] == '}')
					{
						controlArray.Add(sbMacro.ToString());
						sbMacro.Remove(0, sbMacro.Length);
						bInMacro = false;
						rbCnt++;
					}
					else
					{
						sbMacro.Append(this.prmTextBoxLayout.Text[iPos]);
					}
				}
				else
				{
					if (this.prmTextBoxLayout.Text[iPos] == '{')
					{
						lbCnt++;
						bInMacro = true;
					}
				}
			}

			// Text without any braces is valid; a '{' that is never closed leaves rbCnt short of
			// lbCnt and yields a brace error.
			if (lbCnt > 0
				&& rbCnt > 0)
			{
				if (lbCnt == rbCnt)
				{
					eResult = MACRO_RESULT.MACRO_NO_ERROR;
				}
				else
				{
					eResult = MACRO_RESULT.MACRO_BRACE_ERROR;
				}
			}
			else if (lbCnt == 0
				&& rbCnt == 0)
			{
				eResult = MACRO_RESULT.MACRO_NO_ERROR;
			}
			else
			{
				eResult = MACRO_RESULT.MACRO_BRACE_ERROR;
			}
		}
		return(eResult);
	}

		#region DOFormEditControl Implementation

		/// <summary>
		/// Order matters: the base call sets DataObject, and the context and factory must exist
		/// before IsTemplateNew and later lookups use them.
		/// </summary>
		public override void InitDOControl(PrmDataObject dataObjectParm)
		{
			base.InitDOControl(dataObjectParm);

			udTemplate = (ListUserDefinedTemplate) DataObject.GO;

			defObjContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext();

			udcgFact = new ListUserDefinedControlGroupFactory(defObjContext);

			bTemplateIsNew = IsTemplateNew(udTemplate.UserDefinedTemplateUid);
			SpreadLayout();
		}

		public override void LoadData()
		{
			//explicitly do not mark as loaded, we are borrowing procedure code for preview
			DataObject.Context.MarkAllAsLoaded = false;
			base.LoadData();

			// Runs after the base load so the group find control already holds its bound value.
			// Configuration errors are reported with a stop icon only when the template has a
			// saved group, though ValidateControls inspects the selected one.
			this.PopulateSpread();
			string sErrmsg;
			if(this.udTemplate.UserDefinedControlGroup != null
				&& !this.ValidateControls(out sErrmsg))
			{
				System.Windows.Forms.MessageBox.Show(sErrmsg.ToString(), "User Defined Control Group Configuration Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
			}

		}
		#endregion DOFormEditControl Implementation


        /// <summary>
        /// Reloads the grid whenever a different control group is chosen.
        /// </summary>
        private void prmFindTextControlUserDefinedControlGroup_SelectionChanged(object sender, EventArgs e)
        {
            this.PopulateSpread();
        }

		/// <summary>
		/// Runs the macro check and shows a message for the outcome only when asked; returning the
		/// result lets Preview check silently.
		/// </summary>
		private MACRO_RESULT HandleValidation(bool bShowPopUp)
		{
			string macros;
			MACRO_RESULT eResult = this.ValidateMacros(out macros);

			switch (eResult)
			{
				case MACRO_RESULT.MACRO_BRACE_ERROR:
					if (bShowPopUp)
					{
						MessageBox.Show("Missing or unmatched braces for macros were detected in the Procedure Note Text!",  "Macro Validation");
					}
					break;
				case MACRO_RESULT.MACRO_INVALID:
					if (bShowPopUp)
					{
						MessageBox.Show( String.Format("The following Procedure Note Text macros are invalid:\n{0}", macros),  "Macro Validation");
					}
					break;
				case MACRO_RESULT.MACRO_NO_ERROR:
					if (bShowPopUp)
					{
						MessageBox.Show("Procedure Note Text is valid.", "Macro Validation");
					}
					break;
				case MACRO_RESULT.MACRO_NONE_DEFINED:
					if (bShowPopUp)
					{
						MessageBox.Show("No Procedure Note Text is defined!", "Macro Validation");
					}
					break;
			}
			return eResult;
		}

		private void prmButtonValidate_Click(object sender, EventArgs e)
		{
			this.HandleValidation(true);
		}

		/// <summary>
		/// Missing control types only warn; the preview opens only when the note text is fully
		/// valid. The template is fetched again in a child context of the parent form and given the
		/// current text, so the dialog shows unsaved edits; the child context is disposed after the
		/// dialog closes.
		/// </summary>
		private void prmButtonPreview_Click(object sender, EventArgs e)
		{
			string sErrMsg1;
			if(!this.ValidateControls(out sErrMsg1))
			{
				System.Windows.Forms.MessageBox.Show("Configuration errors may prevent controls from being previewed in the Procedure Note:\n" + sErrMsg1, "Preview Warning", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
			}
			if (this.HandleValidation(false) == MACRO_RESULT.MACRO_NO_ERROR)
			{
				using (var childObjContext = this.ParentDOForm.GetChildObjectContext())
				{
					ListUserDefinedTemplateFactory udTempFact = new ListUserDefinedTemplateFactory(childObjContext);
					ListUserDefinedTemplate udTemplatePreview = udTempFact.FindObject(this.udTemplate.UserDefinedTemplateUid);
					udTemplatePreview.Layout = this.prmTextBoxLayout.Text;
					PrmDataObject dataObject = null;
					dataObject = new PrmDataObject(udTemplatePreview);
					using (FormUserDefinedTemplate f = new FormUserDefinedTemplate(dataObject))
					{
						if(udTemplatePreview.RelProcedureDpnUserDefinedTemplate != null
							&& udTemplatePreview.RelProcedureDpnUserDefinedTemplate.Count > 0)
						{
							// The first related procedure of the edited template is passed to the
							// preview form's control context.
							f.ControlContext.Add("ProcedureUid", this.udTemplate.RelProcedureDpnUserDefinedTemplate[0].ProcedureUid);
						}
						f.ShowDialog(this.ParentForm);
					}
				}
			}
			else
			{
				MessageBox.Show(PREVIEW_PROCNOTEINVALID_ERR, PREVIEWCAPTION);
			}
		}

		/// <summary>
		/// Clicking any cell of a row appends that row's name as a macro, separated from existing
		/// text by a space; e.g. text "Result:" and a click on row "BP" give "Result: {BP}".
		/// </summary>
		private void spread_CellClick(object sender, FarPoint.Win.Spread.CellClickEventArgs e)
		{
				if (spread_Sheet1.RowCount > 0)
				{
					StringBuilder sbLayout = new StringBuilder();
					if (this.prmTextBoxLayout.TextBox.Text != "")
					{
						sbLayout.Append(this.prmTextBoxLayout.TextBox.Text +" ");
					}
					string ctlType =  (string)this.spread.ActiveSheet.GetValue(e.Row, (int)COLS.TYPE_COL);
					sbLayout.Append("{"  +  (string)this.spread.ActiveSheet.GetValue(e.Row, (int)COLS.NAME_COL)    +  "}");

					this.prmTextBoxLayout.TextBox.Text = sbLayout.ToString();
				}
		}

		/// <summary>
		/// Preview and Validate are enabled only while the note text is not empty.
		/// </summary>
		private void prmTextBoxLayout_TextBoxChanged(object sender, EventArgs e)
		{
			if (prmTextBoxLayout.TextBox.Text == "")
			{
				prmButtonPreview.Enabled = false;
				prmButtonValidate.Enabled = false;
			}
			else
			{
				prmButtonPreview.Enabled = true;
				prmButtonValidate.Enabled = true;
			}
		}

		/// <summary>
		/// Enables the grid and layout area, clears the note text and the grid, marks both fields
		/// required, then reloads the grid from the current selection.
		/// </summary>
		private void SelectTemplateGroup()
		{
				prmLabelQuestionControls.Enabled = true;
				this.spread.Enabled = true;
				this.prmGroupBoxPresentation.Enabled =true;
				this.prmTextBoxLayout.Required = true;
				this.prmTextBoxLayout.Text= "";
				this.spread.ActiveSheet.ClearRange(0, 0, this.spread.ActiveSheet.RowCount, this.spread.ActiveSheet.ColumnCount, false);
				this.prmFindTextControlUserDefinedControlGroup.Required = true;
				this.PopulateSpread();
		}

    private void prmRdioButtonControlGroup_CheckedChanged(object sender, EventArgs e)
    {
        this.SelectTemplateGroup();
    }

		#endregion Methods


		#region Properties

		public override PrmTextBox NameTextBox
		{
			get { return prmTextboxName; }
		}

		public override PrmCheckBox UserDefinedCheckBox
		{
			// Supplies no user-defined check box to the base form.
			get { return null; }
		}
		/// <summary>
		/// After the base save, Layout is written to the object explicitly, storing null when the
		/// text is empty.
		/// </summary>
		public override bool SaveData(bool bBypassRequiredCheck)
		{
			bool bRC = base.SaveData(bBypassRequiredCheck);

			DataObject.GO.SetProperty("Layout", (prmTextBoxLayout.Text == "") ? null : prmTextBoxLayout.Text);

			return bRC;
		}
		#endregion Properties
	}
}
