using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.FNC
{
    partial class ControlPlanClassic
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelVisitNotes = new PrmPanel(this.components);
            this.controlCommentPatientInstruction = new PrmSpellCheckNote();
            this.controlCommentVisit = new PrmSpellCheckNote();
            this.controlCommentPC = new PrmSpellCheckNote();
            this.panelTop = new PrmPanel(this.components);
            this.linkEditPatientRecall = new PrmLinkLabel(this.components);
            this.checkBoxCreatePatientRecall = new PrmCheckBox();
            this.panelReturnVisit = new PrmPanel(this.components);
            this.btnClear1 = new PrmButton(this.components);
            this.rdoYears = new PrmRadioButton();
            this.rdoMonths = new PrmRadioButton();
            this.rdoDays = new PrmRadioButton();
            this.rdoWeeks = new PrmRadioButton();
            this.labelReturnVisit = new PrmLabel();
            this.cobBririrenCond = new FindTextControl();
            this.numReturnNum = new PrmNumericUpDown();
            this.cobSymCond = new FindTextControl();
            this.labelExercise = new PrmLabel();
            this.panelExercise = new PrmPanel(this.components);
            this.btnClear = new PrmButton(this.components);
            this.rdoRecommended = new PrmRadioButton();
            this.rdoRestrictedTo = new PrmRadioButton();
            this.findDiet = new FindTextControl();
            this.labelDiet = new PrmLabel();
            this.findExercise = new FindTextControl();
            this.panelVisitNotes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.controlCommentPatientInstruction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.controlCommentVisit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.controlCommentPC)).BeginInit();
            this.panelTop.SuspendLayout();
            this.panelReturnVisit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cobBririrenCond)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numReturnNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cobSymCond)).BeginInit();
            this.panelExercise.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findDiet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findExercise)).BeginInit();
            this.SuspendLayout();
            // 
            // panelVisitNotes
            // 
            this.panelVisitNotes.Controls.Add(this.controlCommentPatientInstruction);
            this.panelVisitNotes.Controls.Add(this.controlCommentVisit);
            this.panelVisitNotes.Controls.Add(this.controlCommentPC);
            this.panelVisitNotes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelVisitNotes.Location = new System.Drawing.Point(0, 122);
            this.panelVisitNotes.Margin = new System.Windows.Forms.Padding(4);
            this.panelVisitNotes.Name = "panelVisitNotes";
            this.panelVisitNotes.Size = new System.Drawing.Size(885, 453);
            this.panelVisitNotes.TabIndex = 49;
            // 
            // controlCommentPatientInstruction
            // 
            this.controlCommentPatientInstruction.AcceptsReturn = true;
            this.controlCommentPatientInstruction.AllowHorizontalScroll = false;
            this.controlCommentPatientInstruction.AllowModifiedEvent = true;
            this.controlCommentPatientInstruction.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.controlCommentPatientInstruction.BackColor = System.Drawing.Color.White;
            this.controlCommentPatientInstruction.ControlContextKey = null;
            this.controlCommentPatientInstruction.FindTableName = "ListGeneralNote";
            this.controlCommentPatientInstruction.Label = "Pat Instructions";
            this.controlCommentPatientInstruction.LabelPanelWidth = 103;
            this.controlCommentPatientInstruction.Location = new System.Drawing.Point(7, 8);
            this.controlCommentPatientInstruction.LoginName = null;
            this.controlCommentPatientInstruction.MacroService = null;
            this.controlCommentPatientInstruction.Margin = new System.Windows.Forms.Padding(4);
            this.controlCommentPatientInstruction.Modified = false;
            this.controlCommentPatientInstruction.Name = "controlCommentPatientInstruction";
            this.controlCommentPatientInstruction.NoteMaxLength = int.MaxValue;
            this.controlCommentPatientInstruction.NoteType = "PATINST";
            this.controlCommentPatientInstruction.Rtf = "";
            this.controlCommentPatientInstruction.Size = new System.Drawing.Size(869, 152);
            this.controlCommentPatientInstruction.TabIndex = 49;
            this.controlCommentPatientInstruction.TextToBeEdited = null;
            this.controlCommentPatientInstruction.UseRichTextBox = true;
            this.controlCommentPatientInstruction.Leave += new System.EventHandler(this.controlCommentPatientInstruction_Leave);
            // 
            // controlCommentVisit
            // 
            this.controlCommentVisit.AcceptsReturn = true;
            this.controlCommentVisit.AllowHorizontalScroll = false;
            this.controlCommentVisit.AllowModifiedEvent = true;
            this.controlCommentVisit.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.controlCommentVisit.BackColor = System.Drawing.Color.White;
            this.controlCommentVisit.ControlContextKey = null;
            this.controlCommentVisit.FindTableName = "ListGeneralNote";
            this.controlCommentVisit.Label = "Plan";
            this.controlCommentVisit.LabelPanelWidth = 103;
            this.controlCommentVisit.Location = new System.Drawing.Point(7, 168);
            this.controlCommentVisit.LoginName = null;
            this.controlCommentVisit.MacroService = null;
            this.controlCommentVisit.Margin = new System.Windows.Forms.Padding(4);
            this.controlCommentVisit.Modified = false;
            this.controlCommentVisit.Name = "controlCommentVisit";
            this.controlCommentVisit.NoteMaxLength = int.MaxValue;
            this.controlCommentVisit.NoteType = "PLAN";
            this.controlCommentVisit.Rtf = "";
            this.controlCommentVisit.Size = new System.Drawing.Size(869, 120);
            this.controlCommentVisit.TabIndex = 12;
            this.controlCommentVisit.TextToBeEdited = null;
            this.controlCommentVisit.UseRichTextBox = true;
            this.controlCommentVisit.Leave += new System.EventHandler(this.controlCommentVisit_Leave);
            // 
            // controlCommentPC
            // 
            this.controlCommentPC.AcceptsReturn = true;
            this.controlCommentPC.AllowHorizontalScroll = false;
            this.controlCommentPC.AllowModifiedEvent = true;
            this.controlCommentPC.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.controlCommentPC.BackColor = System.Drawing.Color.White;
            this.controlCommentPC.ControlContextKey = null;
            this.controlCommentPC.FindTableName = "ListGeneralNote";
            this.controlCommentPC.Label = "Internal Notes";
            this.controlCommentPC.LabelPanelWidth = 103;
            this.controlCommentPC.Location = new System.Drawing.Point(7, 302);
            this.controlCommentPC.LoginName = null;
            this.controlCommentPC.MacroService = null;
            this.controlCommentPC.Margin = new System.Windows.Forms.Padding(4);
            this.controlCommentPC.Modified = false;
            this.controlCommentPC.Name = "controlCommentPC";
            this.controlCommentPC.NoteMaxLength = int.MaxValue;
            this.controlCommentPC.NoteType = "INTERNALNOTES";
            this.controlCommentPC.Rtf = "";
            this.controlCommentPC.Size = new System.Drawing.Size(869, 144);
            this.controlCommentPC.TabIndex = 47;
            this.controlCommentPC.TextToBeEdited = null;
            this.controlCommentPC.UseRichTextBox = true;
            this.controlCommentPC.Leave += new System.EventHandler(this.controlCommentPC_Leave);
            // 
            // panelTop
            // 
            this.panelTop.ColumnName = "VisitPlanVisitPreferred";
            this.panelTop.ControlContextKey = "VisitPlanVisit";
            this.panelTop.Controls.Add(this.linkEditPatientRecall);
            this.panelTop.Controls.Add(this.checkBoxCreatePatientRecall);
            this.panelTop.Controls.Add(this.panelReturnVisit);
            this.panelTop.Controls.Add(this.labelReturnVisit);
            this.panelTop.Controls.Add(this.cobBririrenCond);
            this.panelTop.Controls.Add(this.numReturnNum);
            this.panelTop.Controls.Add(this.cobSymCond);
            this.panelTop.Controls.Add(this.labelExercise);
            this.panelTop.Controls.Add(this.panelExercise);
            this.panelTop.Controls.Add(this.findDiet);
            this.panelTop.Controls.Add(this.findExercise);
            this.panelTop.Controls.Add(this.labelDiet);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Margin = new System.Windows.Forms.Padding(4);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(885, 122);
            this.panelTop.TabIndex = 48;
            // 
            // linkEditPatientRecall
            // 
            this.linkEditPatientRecall.AutoSize = true;
            this.linkEditPatientRecall.DisabledLinkColor = System.Drawing.Color.Silver;
            this.linkEditPatientRecall.Location = new System.Drawing.Point(110, 35);
            this.linkEditPatientRecall.Name = "linkEditPatientRecall";
            this.linkEditPatientRecall.Size = new System.Drawing.Size(128, 13);
            this.linkEditPatientRecall.TabIndex = 47;
            this.linkEditPatientRecall.TabStop = true;
            this.linkEditPatientRecall.Text = "Create Return Visit Recall";
            this.linkEditPatientRecall.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // checkBoxCreatePatientRecall
            // 
            this.checkBoxCreatePatientRecall.Actions = null;
            this.checkBoxCreatePatientRecall.AutoSize = true;
            this.checkBoxCreatePatientRecall.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.checkBoxCreatePatientRecall.Location = new System.Drawing.Point(93, 35);
            this.checkBoxCreatePatientRecall.Name = "checkBoxCreatePatientRecall";
            this.checkBoxCreatePatientRecall.Size = new System.Drawing.Size(15, 14);
            this.checkBoxCreatePatientRecall.TabIndex = 46;
            this.checkBoxCreatePatientRecall.UseVisualStyleBackColor = true;
            // 
            // panelReturnVisit
            // 
            this.panelReturnVisit.Controls.Add(this.btnClear1);
            this.panelReturnVisit.Controls.Add(this.rdoYears);
            this.panelReturnVisit.Controls.Add(this.rdoMonths);
            this.panelReturnVisit.Controls.Add(this.rdoDays);
            this.panelReturnVisit.Controls.Add(this.rdoWeeks);
            this.panelReturnVisit.Location = new System.Drawing.Point(182, 0);
            this.panelReturnVisit.Margin = new System.Windows.Forms.Padding(4);
            this.panelReturnVisit.Name = "panelReturnVisit";
            this.panelReturnVisit.Size = new System.Drawing.Size(370, 30);
            this.panelReturnVisit.TabIndex = 45;
            this.panelReturnVisit.ModifiedChanged += new System.EventHandler(this.panelReturnVisit_ModifiedChanged);
            // 
            // btnClear1
            // 
            this.btnClear1.AutoSize = true;
            this.btnClear1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClear1.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnClear1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClear1.Image = null;
            this.btnClear1.Location = new System.Drawing.Point(302, 3);
            this.btnClear1.Margin = new System.Windows.Forms.Padding(0);
            this.btnClear1.Name = "btnClear1";
            this.btnClear1.Size = new System.Drawing.Size(64, 26);
            this.btnClear1.TabIndex = 17;
            this.btnClear1.Text = "Clear";
            this.btnClear1.ToolTipText = "Press to clear all \"Return Visit\" values.";
            this.btnClear1.Click += new System.EventHandler(this.btnClear1_Click);
            // 
            // rdoYears
            // 
            this.rdoYears.Actions = null;
            this.rdoYears.AutoSize = true;
            this.rdoYears.AutoUseParentDataObject = false;
            this.rdoYears.ColumnName = "ReturnUnitID";
            this.rdoYears.ColumnValue = "4";
            this.rdoYears.ControlContextKey = "ReturnUnitID";
            this.rdoYears.Location = new System.Drawing.Point(234, 4);
            this.rdoYears.Margin = new System.Windows.Forms.Padding(4);
            this.rdoYears.Name = "rdoYears";
            this.rdoYears.SaveWhenModified = true;
            this.rdoYears.Size = new System.Drawing.Size(58, 18);
            this.rdoYears.TabIndex = 6;
            this.rdoYears.Text = "Years";
            this.rdoYears.Click += new System.EventHandler(this.rdoReturn_Click);
            // 
            // rdoMonths
            // 
            this.rdoMonths.Actions = null;
            this.rdoMonths.AutoSize = true;
            this.rdoMonths.AutoUseParentDataObject = false;
            this.rdoMonths.ColumnName = "ReturnUnitID";
            this.rdoMonths.ColumnValue = "3";
            this.rdoMonths.ControlContextKey = "ReturnUnitID";
            this.rdoMonths.Location = new System.Drawing.Point(152, 4);
            this.rdoMonths.Margin = new System.Windows.Forms.Padding(4);
            this.rdoMonths.Name = "rdoMonths";
            this.rdoMonths.SaveWhenModified = true;
            this.rdoMonths.Size = new System.Drawing.Size(66, 18);
            this.rdoMonths.TabIndex = 5;
            this.rdoMonths.Text = "Months";
            this.rdoMonths.Click += new System.EventHandler(this.rdoReturn_Click);
            // 
            // rdoDays
            // 
            this.rdoDays.Actions = null;
            this.rdoDays.AutoSize = true;
            this.rdoDays.AutoUseParentDataObject = false;
            this.rdoDays.ColumnName = "ReturnUnitID";
            this.rdoDays.ColumnValue = "1";
            this.rdoDays.ControlContextKey = "ReturnUnitID";
            this.rdoDays.Location = new System.Drawing.Point(3, 4);
            this.rdoDays.Margin = new System.Windows.Forms.Padding(4);
            this.rdoDays.Name = "rdoDays";
            this.rdoDays.SaveWhenModified = true;
            this.rdoDays.Size = new System.Drawing.Size(55, 18);
            this.rdoDays.TabIndex = 3;
            this.rdoDays.Text = "Days";
            this.rdoDays.Click += new System.EventHandler(this.rdoReturn_Click);
            // 
            // rdoWeeks
            // 
            this.rdoWeeks.Actions = null;
            this.rdoWeeks.AutoSize = true;
            this.rdoWeeks.AutoUseParentDataObject = false;
            this.rdoWeeks.ColumnName = "ReturnUnitID";
            this.rdoWeeks.ColumnValue = "2";
            this.rdoWeeks.ControlContextKey = "ReturnUnitID";
            this.rdoWeeks.Location = new System.Drawing.Point(72, 4);
            this.rdoWeeks.Margin = new System.Windows.Forms.Padding(4);
            this.rdoWeeks.Name = "rdoWeeks";
            this.rdoWeeks.SaveWhenModified = true;
            this.rdoWeeks.Size = new System.Drawing.Size(65, 18);
            this.rdoWeeks.TabIndex = 4;
            this.rdoWeeks.Text = "Weeks";
            this.rdoWeeks.Click += new System.EventHandler(this.rdoReturn_Click);
            // 
            // labelReturnVisit
            // 
            this.labelReturnVisit.AutoSize = true;
            this.labelReturnVisit.Location = new System.Drawing.Point(4, 7);
            this.labelReturnVisit.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelReturnVisit.Name = "labelReturnVisit";
            this.labelReturnVisit.Size = new System.Drawing.Size(61, 13);
            this.labelReturnVisit.TabIndex = 44;
            this.labelReturnVisit.Text = "Return Visit";
            this.labelReturnVisit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cobBririrenCond
            // 
            this.cobBririrenCond.AutoUseParentDataObject = false;
            this.cobBririrenCond.BackColor = System.Drawing.Color.White;
            this.cobBririrenCond.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.cobBririrenCond.ColumnName = "PlanBririrenConditionUid";
            this.cobBririrenCond.ControlContextKey = "PlanBririrenConditionUid";
            this.cobBririrenCond.DisplayOrderColumn = null;
            this.cobBririrenCond.FindTableName = "ListPlanBririrenCondition";
            this.cobBririrenCond.Location = new System.Drawing.Point(557, 5);
            this.cobBririrenCond.Name = "cobBririrenCond";
            this.cobBririrenCond.SaveWhenModified = true;
            this.cobBririrenCond.Size = new System.Drawing.Size(151, 26);
            this.cobBririrenCond.TabIndex = 8;
            this.cobBririrenCond.ToolTipText = "";
            this.cobBririrenCond.SelectionChanged += new System.EventHandler(this.cobBririrenCond_SelectionChanged);
            // 
            // numReturnNum
            // 
            this.numReturnNum.AllowRollOver = true;
            this.numReturnNum.ColumnName = "ReturnNum";
            this.numReturnNum.ControlContextKey = "ReturnNum";
            this.numReturnNum.IsZeroValidValue = false;
            this.numReturnNum.Location = new System.Drawing.Point(93, 5);
            this.numReturnNum.Margin = new System.Windows.Forms.Padding(4);
            this.numReturnNum.Maximum = new decimal(new int[] {
            90,
            0,
            0,
            0});
            this.numReturnNum.Name = "numReturnNum";
            this.numReturnNum.SaveWhenModified = true;
            this.numReturnNum.Size = new System.Drawing.Size(81, 20);
            this.numReturnNum.TabIndex = 28;
            this.numReturnNum.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numReturnNum.ValueChanged += new System.EventHandler(this.numReturnNum_ValueChanged);
            // 
            // cobSymCond
            // 
            this.cobSymCond.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cobSymCond.AutoUseParentDataObject = false;
            this.cobSymCond.BackColor = System.Drawing.Color.White;
            this.cobSymCond.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.cobSymCond.ColumnName = "PlanSymptomConditionUid";
            this.cobSymCond.ControlContextKey = "PlanSymptomConditionUid";
            this.cobSymCond.DisplayOrderColumn = null;
            this.cobSymCond.FindTableName = "ListPlanSymptomCondition";
            this.cobSymCond.Location = new System.Drawing.Point(716, 5);
            this.cobSymCond.Name = "cobSymCond";
            this.cobSymCond.SaveWhenModified = true;
            this.cobSymCond.Size = new System.Drawing.Size(157, 26);
            this.cobSymCond.TabIndex = 10;
            this.cobSymCond.ToolTipText = "";
            this.cobSymCond.SelectionChanged += new System.EventHandler(this.cobSymCond_SelectionChanged);
            // 
            // labelExercise
            // 
            this.labelExercise.AutoSize = true;
            this.labelExercise.Location = new System.Drawing.Point(4, 64);
            this.labelExercise.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelExercise.Name = "labelExercise";
            this.labelExercise.Size = new System.Drawing.Size(47, 13);
            this.labelExercise.TabIndex = 43;
            this.labelExercise.Text = "Exercise";
            this.labelExercise.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelExercise
            // 
            this.panelExercise.Controls.Add(this.btnClear);
            this.panelExercise.Controls.Add(this.rdoRecommended);
            this.panelExercise.Controls.Add(this.rdoRestrictedTo);
            this.panelExercise.Location = new System.Drawing.Point(93, 57);
            this.panelExercise.Margin = new System.Windows.Forms.Padding(4);
            this.panelExercise.Name = "panelExercise";
            this.panelExercise.Size = new System.Drawing.Size(350, 30);
            this.panelExercise.TabIndex = 29;
            this.panelExercise.ModifiedChanged += new System.EventHandler(this.panelExercise_ModifiedChanged);
            // 
            // btnClear
            // 
            this.btnClear.AutoSize = true;
            this.btnClear.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClear.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClear.Image = null;
            this.btnClear.Location = new System.Drawing.Point(265, 2);
            this.btnClear.Margin = new System.Windows.Forms.Padding(4);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(64, 26);
            this.btnClear.TabIndex = 16;
            this.btnClear.Text = "Clear";
            this.btnClear.ToolTipText = "Press to clear all \"Exercise\" values.";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // rdoRecommended
            // 
            this.rdoRecommended.Actions = null;
            this.rdoRecommended.AutoSize = true;
            this.rdoRecommended.AutoUseParentDataObject = false;
            this.rdoRecommended.ColumnName = "ExcerciseStyleID";
            this.rdoRecommended.ColumnValue = "1";
            this.rdoRecommended.ControlContextKey = "ExcerciseStyleID";
            this.rdoRecommended.Location = new System.Drawing.Point(4, 4);
            this.rdoRecommended.Margin = new System.Windows.Forms.Padding(4);
            this.rdoRecommended.Name = "rdoRecommended";
            this.rdoRecommended.SaveWhenModified = true;
            this.rdoRecommended.Size = new System.Drawing.Size(103, 18);
            this.rdoRecommended.TabIndex = 14;
            this.rdoRecommended.Text = "Recommended";
            // 
            // rdoRestrictedTo
            // 
            this.rdoRestrictedTo.Actions = null;
            this.rdoRestrictedTo.AutoSize = true;
            this.rdoRestrictedTo.AutoUseParentDataObject = false;
            this.rdoRestrictedTo.ColumnName = "ExcerciseStyleID";
            this.rdoRestrictedTo.ColumnValue = "2";
            this.rdoRestrictedTo.ControlContextKey = "ExcerciseStyleID";
            this.rdoRestrictedTo.Location = new System.Drawing.Point(133, 4);
            this.rdoRestrictedTo.Margin = new System.Windows.Forms.Padding(4);
            this.rdoRestrictedTo.Name = "rdoRestrictedTo";
            this.rdoRestrictedTo.SaveWhenModified = true;
            this.rdoRestrictedTo.Size = new System.Drawing.Size(95, 18);
            this.rdoRestrictedTo.TabIndex = 15;
            this.rdoRestrictedTo.Text = "Restricted To";
            // 
            // findDiet
            // 
            this.findDiet.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.findDiet.BackColor = System.Drawing.Color.White;
            this.findDiet.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findDiet.ColumnName = "DietUid";
            this.findDiet.ControlContextKey = "DietUid";
            this.findDiet.DisplayOrderColumn = null;
            this.findDiet.FindTableName = "ListDiet";
            this.findDiet.Label = this.labelDiet;
            this.findDiet.Location = new System.Drawing.Point(93, 94);
            this.findDiet.MultiSelect = true;
            this.findDiet.Name = "findDiet";
            this.findDiet.RelationTable = "VisitDietVisit";
            this.findDiet.SaveWhenModified = true;
            this.findDiet.Size = new System.Drawing.Size(780, 25);
            this.findDiet.TabIndex = 28;
            this.findDiet.ToolTipText = "";
            this.findDiet.SelectionChanged += new System.EventHandler(this.findDiet_SelectionChanged);
            // 
            // labelDiet
            // 
            this.labelDiet.AutoSize = true;
            this.labelDiet.Location = new System.Drawing.Point(4, 94);
            this.labelDiet.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelDiet.Name = "labelDiet";
            this.labelDiet.Size = new System.Drawing.Size(26, 13);
            this.labelDiet.TabIndex = 42;
            this.labelDiet.Text = "Diet";
            this.labelDiet.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findExercise
            // 
            this.findExercise.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.findExercise.BackColor = System.Drawing.Color.White;
            this.findExercise.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findExercise.ColumnName = "ExerciseUid";
            this.findExercise.ControlContextKey = "ExerciseUid";
            this.findExercise.DisplayOrderColumn = null;
            this.findExercise.FindTableName = "ListExercise";
            this.findExercise.Label = this.labelExercise;
            this.findExercise.Location = new System.Drawing.Point(449, 61);
            this.findExercise.MultiSelect = true;
            this.findExercise.Name = "findExercise";
            this.findExercise.RelationTable = "VisitExerciseVisit";
            this.findExercise.SaveWhenModified = true;
            this.findExercise.Size = new System.Drawing.Size(424, 24);
            this.findExercise.TabIndex = 27;
            this.findExercise.ToolTipText = "";
            this.findExercise.SelectionChanged += new System.EventHandler(this.findExercise_SelectionChanged);
            // 
            // ControlPlanClassic
            // 
            this.Controls.Add(this.panelVisitNotes);
            this.Controls.Add(this.panelTop);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "ControlPlanClassic";
            this.Size = new System.Drawing.Size(885, 575);
            this.panelVisitNotes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.controlCommentPatientInstruction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.controlCommentVisit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.controlCommentPC)).EndInit();
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            this.panelReturnVisit.ResumeLayout(false);
            this.panelReturnVisit.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cobBririrenCond)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numReturnNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cobSymCond)).EndInit();
            this.panelExercise.ResumeLayout(false);
            this.panelExercise.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findDiet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findExercise)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private PrmRadioButton rdoDays;
        private PrmRadioButton rdoWeeks;
        private PrmRadioButton rdoMonths;
        private PrmRadioButton rdoYears;
        private FindTextControl cobSymCond;
        private FindTextControl cobBririrenCond;
        private PrmRadioButton rdoRestrictedTo;
        private PrmButton btnClear;
        private PrmRadioButton rdoRecommended;
        private PrmSpellCheckNote controlCommentVisit;
        private PrmNumericUpDown numReturnNum;
        private FindTextControl findExercise;
        private FindTextControl findDiet;
        private PrmPanel panelExercise;
        private PrmLabel labelExercise;
        private PrmLabel labelDiet;
        private PrmLabel labelReturnVisit;
        private PrmSpellCheckNote controlCommentPC;
        private PrmPanel panelTop;
        private PrmPanel panelReturnVisit;
        private PrmPanel panelVisitNotes;
        private PrmButton btnClear1;
        private PrmSpellCheckNote controlCommentPatientInstruction;
        private PrmCheckBox checkBoxCreatePatientRecall;
        private PrmLinkLabel linkEditPatientRecall;
    }
}
