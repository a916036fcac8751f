namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    partial class ControlKdbHpiCategory
    {
        private System.ComponentModel.IContainer components;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.checkAllowWorsen = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.checkAllowUnchange = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.checkAllowResolve = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.checkAllowImprove = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.textDefaultNaturalLanguage = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.labelDefaultNaturalLanguage = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.labelHpiCategoryType = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findHpiCategoryType = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.groupFollowUp = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.findAgeGroup = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.textNaturalLanguage = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.labelNaturalLanguage = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.checkPostiveNegative = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.groupPositiveNegative = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.radioBoldNegative = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.radioBoldPositive = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.labelBold = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.radioBoldNone = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.textNegativePrefix = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.labelNegativePrefix = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.textPositivePrefix = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.labelPositivePrefix = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.checkSingleSelect = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.buttonCopySelection = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.textName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textExternalID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textNotes)).BeginInit();
            this.groupHide.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textHideName)).BeginInit();
            this.panelBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textDefaultNaturalLanguage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findHpiCategoryType)).BeginInit();
            this.groupFollowUp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findAgeGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textNaturalLanguage)).BeginInit();
            this.groupPositiveNegative.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textNegativePrefix)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textPositivePrefix)).BeginInit();
            this.SuspendLayout();
            // 
            // checkInactive
            // 
            this.checkInactive.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
            this.checkInactive.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
            this.checkInactive.Location = new System.Drawing.Point(7, 366);
            // 
            // checkUserDefined
            // 
            this.checkUserDefined.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
            this.checkUserDefined.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
            this.checkUserDefined.Location = new System.Drawing.Point(94, 366);
            // 
            // textName
            // 
            this.textName.Location = new System.Drawing.Point(144, 32);
            this.textName.Size = new System.Drawing.Size(240, 20);
            // 
            // textExternalID
            // 
            this.textExternalID.Location = new System.Drawing.Point(144, 0);
            // 
            // textNotes
            // 
            this.textNotes.Location = new System.Drawing.Point(144, 128);
            this.textNotes.Size = new System.Drawing.Size(240, 40);
            // 
            // groupHide
            // 
            this.groupHide.Location = new System.Drawing.Point(4, 449);
            this.groupHide.Size = new System.Drawing.Size(376, 56);
            // 
            // checkHide
            // 
            this.checkHide.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
            this.checkHide.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
            this.checkHide.Location = new System.Drawing.Point(260, 24);
            // 
            // textHideName
            // 
            this.textHideName.Size = new System.Drawing.Size(186, 22);
            // 
            // labelNotes
            // 
            this.labelNotes.Location = new System.Drawing.Point(8, 128);
            // 
            // panelBase
            // 
            this.panelBase.ColumnName = "HpiCategory";
            this.panelBase.ControlContextKey = "HpiCategory";
            this.panelBase.Controls.Add(this.buttonCopySelection);
            this.panelBase.Controls.Add(this.checkPostiveNegative);
            this.panelBase.Controls.Add(this.textDefaultNaturalLanguage);
            this.panelBase.Controls.Add(this.labelDefaultNaturalLanguage);
            this.panelBase.Controls.Add(this.findHpiCategoryType);
            this.panelBase.Controls.Add(this.labelHpiCategoryType);
            this.panelBase.Controls.Add(this.groupFollowUp);
            this.panelBase.Controls.Add(this.groupPositiveNegative);
            this.panelBase.Size = new System.Drawing.Size(392, 393);
            this.panelBase.Controls.SetChildIndex(this.groupPositiveNegative, 0);
            this.panelBase.Controls.SetChildIndex(this.groupFollowUp, 0);
            this.panelBase.Controls.SetChildIndex(this.labelHpiCategoryType, 0);
            this.panelBase.Controls.SetChildIndex(this.findHpiCategoryType, 0);
            this.panelBase.Controls.SetChildIndex(this.labelDefaultNaturalLanguage, 0);
            this.panelBase.Controls.SetChildIndex(this.textDefaultNaturalLanguage, 0);
            this.panelBase.Controls.SetChildIndex(this.checkUserDefined, 0);
            this.panelBase.Controls.SetChildIndex(this.checkInactive, 0);
            this.panelBase.Controls.SetChildIndex(this.textNotes, 0);
            this.panelBase.Controls.SetChildIndex(this.labelName, 0);
            this.panelBase.Controls.SetChildIndex(this.textExternalID, 0);
            this.panelBase.Controls.SetChildIndex(this.labelExternalID, 0);
            this.panelBase.Controls.SetChildIndex(this.labelNotes, 0);
            this.panelBase.Controls.SetChildIndex(this.textName, 0);
            this.panelBase.Controls.SetChildIndex(this.checkPostiveNegative, 0);
            this.panelBase.Controls.SetChildIndex(this.buttonCopySelection, 0);
            // 
            // buttonClear
            // 
            this.buttonClear.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonClear.FlatAppearance.BorderSize = 0;
            this.buttonClear.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
            this.buttonClear.Location = new System.Drawing.Point(314, 20);
            // 
            // checkAllowWorsen
            // 
            this.checkAllowWorsen.Actions = null;
            this.checkAllowWorsen.AutoSize = true;
            this.checkAllowWorsen.ColumnName = "AllowWorsen";
            this.checkAllowWorsen.ControlContextKey = "AllowWorsen";
            this.checkAllowWorsen.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.checkAllowWorsen.Location = new System.Drawing.Point(198, 47);
            this.checkAllowWorsen.Name = "checkAllowWorsen";
            this.checkAllowWorsen.Size = new System.Drawing.Size(91, 17);
            this.checkAllowWorsen.TabIndex = 39;
            this.checkAllowWorsen.Text = "Allow Worsen";
            // 
            // checkAllowUnchange
            // 
            this.checkAllowUnchange.Actions = null;
            this.checkAllowUnchange.AutoSize = true;
            this.checkAllowUnchange.ColumnName = "AllowUnchange";
            this.checkAllowUnchange.ControlContextKey = "AllowUnchange";
            this.checkAllowUnchange.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.checkAllowUnchange.Location = new System.Drawing.Point(52, 47);
            this.checkAllowUnchange.Name = "checkAllowUnchange";
            this.checkAllowUnchange.Size = new System.Drawing.Size(104, 17);
            this.checkAllowUnchange.TabIndex = 38;
            this.checkAllowUnchange.Text = "Allow Unchange";
            // 
            // checkAllowResolve
            // 
            this.checkAllowResolve.Actions = null;
            this.checkAllowResolve.AutoSize = true;
            this.checkAllowResolve.ColumnName = "AllowResolve";
            this.checkAllowResolve.ControlContextKey = "AllowResolve";
            this.checkAllowResolve.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.checkAllowResolve.Location = new System.Drawing.Point(198, 19);
            this.checkAllowResolve.Name = "checkAllowResolve";
            this.checkAllowResolve.Size = new System.Drawing.Size(93, 17);
            this.checkAllowResolve.TabIndex = 37;
            this.checkAllowResolve.Text = "Allow Resolve";
            // 
            // checkAllowImprove
            // 
            this.checkAllowImprove.Actions = null;
            this.checkAllowImprove.AutoSize = true;
            this.checkAllowImprove.ColumnName = "AllowImprove";
            this.checkAllowImprove.ControlContextKey = "AllowImprove";
            this.checkAllowImprove.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.checkAllowImprove.Location = new System.Drawing.Point(52, 19);
            this.checkAllowImprove.Name = "checkAllowImprove";
            this.checkAllowImprove.Size = new System.Drawing.Size(92, 17);
            this.checkAllowImprove.TabIndex = 36;
            this.checkAllowImprove.Text = "Allow Improve";
            // 
            // textDefaultNaturalLanguage
            // 
            this.textDefaultNaturalLanguage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.textDefaultNaturalLanguage.ColumnName = "NaturalLanguage";
            this.textDefaultNaturalLanguage.ControlContextKey = "NaturalLanguage";
            this.textDefaultNaturalLanguage.Label = this.labelDefaultNaturalLanguage;
            this.textDefaultNaturalLanguage.Location = new System.Drawing.Point(144, 96);
            this.textDefaultNaturalLanguage.Mask = null;
            this.textDefaultNaturalLanguage.MaximumSize = new System.Drawing.Size(32000, 22);
            this.textDefaultNaturalLanguage.Name = "textDefaultNaturalLanguage";
            this.textDefaultNaturalLanguage.OnEnterValue = null;
            this.textDefaultNaturalLanguage.Padding = new System.Windows.Forms.Padding(4);
            this.textDefaultNaturalLanguage.Size = new System.Drawing.Size(240, 20);
            this.textDefaultNaturalLanguage.TabIndex = 35;
            this.textDefaultNaturalLanguage.ToolTipText = "This field is used for putting this term in the textual note";
            // 
            // labelDefaultNaturalLanguage
            // 
            this.labelDefaultNaturalLanguage.AutoSize = true;
            this.labelDefaultNaturalLanguage.Location = new System.Drawing.Point(9, 99);
            this.labelDefaultNaturalLanguage.Name = "labelDefaultNaturalLanguage";
            this.labelDefaultNaturalLanguage.Size = new System.Drawing.Size(129, 13);
            this.labelDefaultNaturalLanguage.TabIndex = 34;
            this.labelDefaultNaturalLanguage.Text = "Default Natural Language";
            this.labelDefaultNaturalLanguage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelHpiCategoryType
            // 
            this.labelHpiCategoryType.AutoSize = true;
            this.labelHpiCategoryType.Location = new System.Drawing.Point(8, 64);
            this.labelHpiCategoryType.Name = "labelHpiCategoryType";
            this.labelHpiCategoryType.Size = new System.Drawing.Size(97, 13);
            this.labelHpiCategoryType.TabIndex = 33;
            this.labelHpiCategoryType.Text = "HPI Category Type";
            this.labelHpiCategoryType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findHpiCategoryType
            // 
            this.findHpiCategoryType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.findHpiCategoryType.BackColor = System.Drawing.Color.White;
            this.findHpiCategoryType.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findHpiCategoryType.ColumnName = "HpiCategoryTypeUid";
            this.findHpiCategoryType.ControlContextKey = "HpiCategoryTypeUid";
            this.findHpiCategoryType.FindTableName = "ListHpiCategoryType";
            this.findHpiCategoryType.Label = this.labelHpiCategoryType;
            this.findHpiCategoryType.Location = new System.Drawing.Point(144, 64);
            this.findHpiCategoryType.Name = "findHpiCategoryType";
            this.findHpiCategoryType.RelationTable = "";
            this.findHpiCategoryType.Size = new System.Drawing.Size(240, 22);
            this.findHpiCategoryType.TabIndex = 32;
            this.findHpiCategoryType.ToolTipText = "";
            // 
            // groupFollowUp
            // 
            this.groupFollowUp.Controls.Add(this.checkAllowUnchange);
            this.groupFollowUp.Controls.Add(this.checkAllowResolve);
            this.groupFollowUp.Controls.Add(this.checkAllowImprove);
            this.groupFollowUp.Controls.Add(this.checkAllowWorsen);
            this.groupFollowUp.Location = new System.Drawing.Point(17, 174);
            this.groupFollowUp.Name = "groupFollowUp";
            this.groupFollowUp.Size = new System.Drawing.Size(359, 75);
            this.groupFollowUp.TabIndex = 40;
            this.groupFollowUp.TabStop = false;
            this.groupFollowUp.Text = "Follow Up";
            // 
            // findAgeGroup
            // 
            this.findAgeGroup.BackColor = System.Drawing.Color.White;
            this.findAgeGroup.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findAgeGroup.ColumnName = "AgeGroupUid";
            this.findAgeGroup.ControlContextKey = "AgeGroupUid";
            this.findAgeGroup.FindTableName = "ListAgeGroup";
            this.findAgeGroup.LabelPosition = cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelLeft;
            this.findAgeGroup.LabelText = "Age Group";
            this.findAgeGroup.LeftSideOffset = 85;
            this.findAgeGroup.Location = new System.Drawing.Point(7, 422);
            this.findAgeGroup.Name = "findAgeGroup";
            this.findAgeGroup.Size = new System.Drawing.Size(248, 23);
            this.findAgeGroup.TabIndex = 29;
            this.findAgeGroup.ToolTipText = "";
            // 
            // textNaturalLanguage
            // 
            this.textNaturalLanguage.ColumnName = "NaturalLanguage";
            this.textNaturalLanguage.ControlContextKey = "NaturalLanguage";
            this.textNaturalLanguage.Label = this.labelNaturalLanguage;
            this.textNaturalLanguage.Location = new System.Drawing.Point(146, 396);
            this.textNaturalLanguage.Mask = null;
            this.textNaturalLanguage.MaximumSize = new System.Drawing.Size(32000, 22);
            this.textNaturalLanguage.Name = "textNaturalLanguage";
            this.textNaturalLanguage.OnEnterValue = null;
            this.textNaturalLanguage.Padding = new System.Windows.Forms.Padding(4);
            this.textNaturalLanguage.Size = new System.Drawing.Size(231, 22);
            this.textNaturalLanguage.TabIndex = 37;
            this.textNaturalLanguage.ToolTipText = "This field is used for putting this term in the textual note";
            // 
            // labelNaturalLanguage
            // 
            this.labelNaturalLanguage.AutoSize = true;
            this.labelNaturalLanguage.Location = new System.Drawing.Point(4, 396);
            this.labelNaturalLanguage.Name = "labelNaturalLanguage";
            this.labelNaturalLanguage.Size = new System.Drawing.Size(136, 13);
            this.labelNaturalLanguage.TabIndex = 36;
            this.labelNaturalLanguage.Text = "Instance Natural Language";
            this.labelNaturalLanguage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // checkPostiveNegative
            // 
            this.checkPostiveNegative.Actions = null;
            this.checkPostiveNegative.AutoSize = true;
            this.checkPostiveNegative.ColumnName = "PositiveNegative";
            this.checkPostiveNegative.ControlContextKey = "PositiveNegative";
            this.checkPostiveNegative.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.checkPostiveNegative.Location = new System.Drawing.Point(29, 255);
            this.checkPostiveNegative.Name = "checkPostiveNegative";
            this.checkPostiveNegative.Size = new System.Drawing.Size(117, 17);
            this.checkPostiveNegative.TabIndex = 40;
            this.checkPostiveNegative.Text = "Positive / Negative";
            this.checkPostiveNegative.CheckedChanged += new System.EventHandler(this.checkPostiveNegative_CheckedChanged);
            // 
            // groupPositiveNegative
            // 
            this.groupPositiveNegative.Controls.Add(this.radioBoldNegative);
            this.groupPositiveNegative.Controls.Add(this.radioBoldPositive);
            this.groupPositiveNegative.Controls.Add(this.labelBold);
            this.groupPositiveNegative.Controls.Add(this.radioBoldNone);
            this.groupPositiveNegative.Controls.Add(this.textNegativePrefix);
            this.groupPositiveNegative.Controls.Add(this.labelNegativePrefix);
            this.groupPositiveNegative.Controls.Add(this.textPositivePrefix);
            this.groupPositiveNegative.Controls.Add(this.labelPositivePrefix);
            this.groupPositiveNegative.Location = new System.Drawing.Point(17, 255);
            this.groupPositiveNegative.Name = "groupPositiveNegative";
            this.groupPositiveNegative.Size = new System.Drawing.Size(359, 105);
            this.groupPositiveNegative.TabIndex = 51;
            this.groupPositiveNegative.TabStop = false;
            // 
            // radioBoldNegative
            // 
            this.radioBoldNegative.Actions = null;
            this.radioBoldNegative.AutoSize = true;
            this.radioBoldNegative.AutoUseParentDataObject = false;
            this.radioBoldNegative.ColumnName = "BoldFinding";
            this.radioBoldNegative.ColumnValue = "2";
            this.radioBoldNegative.ControlContextKey = "BoldFinding";
            this.radioBoldNegative.Location = new System.Drawing.Point(224, 78);
            this.radioBoldNegative.Name = "radioBoldNegative";
            this.radioBoldNegative.Size = new System.Drawing.Size(74, 18);
            this.radioBoldNegative.TabIndex = 7;
            this.radioBoldNegative.TabStop = true;
            this.radioBoldNegative.Text = "Negative";
            this.radioBoldNegative.UseVisualStyleBackColor = true;
            // 
            // radioBoldPositive
            // 
            this.radioBoldPositive.Actions = null;
            this.radioBoldPositive.AutoSize = true;
            this.radioBoldPositive.AutoUseParentDataObject = false;
            this.radioBoldPositive.ColumnName = "BoldFinding";
            this.radioBoldPositive.ColumnValue = "1";
            this.radioBoldPositive.ControlContextKey = "BoldFinding";
            this.radioBoldPositive.Location = new System.Drawing.Point(150, 78);
            this.radioBoldPositive.Name = "radioBoldPositive";
            this.radioBoldPositive.Size = new System.Drawing.Size(68, 18);
            this.radioBoldPositive.TabIndex = 6;
            this.radioBoldPositive.TabStop = true;
            this.radioBoldPositive.Text = "Positive";
            this.radioBoldPositive.UseVisualStyleBackColor = true;
            // 
            // labelBold
            // 
            this.labelBold.AutoSize = true;
            this.labelBold.Location = new System.Drawing.Point(32, 80);
            this.labelBold.Name = "labelBold";
            this.labelBold.Size = new System.Drawing.Size(28, 13);
            this.labelBold.TabIndex = 5;
            this.labelBold.Text = "Bold";
            this.labelBold.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // radioBoldNone
            // 
            this.radioBoldNone.Actions = null;
            this.radioBoldNone.AutoSize = true;
            this.radioBoldNone.AutoUseParentDataObject = false;
            this.radioBoldNone.ColumnName = "BoldFinding";
            this.radioBoldNone.ColumnValue = "0";
            this.radioBoldNone.ControlContextKey = "BoldFinding";
            this.radioBoldNone.Location = new System.Drawing.Point(87, 78);
            this.radioBoldNone.Name = "radioBoldNone";
            this.radioBoldNone.Size = new System.Drawing.Size(57, 18);
            this.radioBoldNone.TabIndex = 4;
            this.radioBoldNone.TabStop = true;
            this.radioBoldNone.Text = "None";
            this.radioBoldNone.UseVisualStyleBackColor = true;
            // 
            // textNegativePrefix
            // 
            this.textNegativePrefix.ColumnName = "NegativePrefix";
            this.textNegativePrefix.ControlContextKey = "NegativePrefix";
            this.textNegativePrefix.Label = this.labelNegativePrefix;
            this.textNegativePrefix.Location = new System.Drawing.Point(128, 46);
            this.textNegativePrefix.MaximumSize = new System.Drawing.Size(32000, 22);
            this.textNegativePrefix.Name = "textNegativePrefix";
            this.textNegativePrefix.Padding = new System.Windows.Forms.Padding(4);
            this.textNegativePrefix.Size = new System.Drawing.Size(225, 22);
            this.textNegativePrefix.TabIndex = 3;
            // 
            // labelNegativePrefix
            // 
            this.labelNegativePrefix.AutoSize = true;
            this.labelNegativePrefix.Location = new System.Drawing.Point(32, 47);
            this.labelNegativePrefix.Name = "labelNegativePrefix";
            this.labelNegativePrefix.Size = new System.Drawing.Size(79, 13);
            this.labelNegativePrefix.TabIndex = 2;
            this.labelNegativePrefix.Text = "Negative Prefix";
            this.labelNegativePrefix.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textPositivePrefix
            // 
            this.textPositivePrefix.ColumnName = "PositivePrefix";
            this.textPositivePrefix.ControlContextKey = "PositivePrefix";
            this.textPositivePrefix.Label = this.labelPositivePrefix;
            this.textPositivePrefix.Location = new System.Drawing.Point(127, 19);
            this.textPositivePrefix.MaximumSize = new System.Drawing.Size(32000, 22);
            this.textPositivePrefix.Name = "textPositivePrefix";
            this.textPositivePrefix.Padding = new System.Windows.Forms.Padding(4);
            this.textPositivePrefix.Size = new System.Drawing.Size(226, 22);
            this.textPositivePrefix.TabIndex = 1;
            // 
            // labelPositivePrefix
            // 
            this.labelPositivePrefix.AutoSize = true;
            this.labelPositivePrefix.Location = new System.Drawing.Point(32, 20);
            this.labelPositivePrefix.Name = "labelPositivePrefix";
            this.labelPositivePrefix.Size = new System.Drawing.Size(73, 13);
            this.labelPositivePrefix.TabIndex = 0;
            this.labelPositivePrefix.Text = "Positive Prefix";
            this.labelPositivePrefix.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // checkSingleSelect
            // 
            this.checkSingleSelect.Actions = null;
            this.checkSingleSelect.AutoSize = true;
            this.checkSingleSelect.ColumnName = "SingleSelect";
            this.checkSingleSelect.ControlContextKey = "SingleSelect";
            this.checkSingleSelect.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.checkSingleSelect.Location = new System.Drawing.Point(257, 426);
            this.checkSingleSelect.Name = "checkSingleSelect";
            this.checkSingleSelect.Size = new System.Drawing.Size(123, 17);
            this.checkSingleSelect.TabIndex = 38;
            this.checkSingleSelect.Text = "Single HPI Selection";
            this.checkSingleSelect.UseVisualStyleBackColor = true;
            // 
            // buttonCopySelection
            // 
            this.buttonCopySelection.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonCopySelection.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonCopySelection.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCopySelection.Image = null;
            this.buttonCopySelection.Location = new System.Drawing.Point(257, 362);
            this.buttonCopySelection.Name = "buttonCopySelection";
            this.buttonCopySelection.Size = new System.Drawing.Size(118, 27);
            this.buttonCopySelection.TabIndex = 52;
            this.buttonCopySelection.Text = "Copy Selection";
            this.buttonCopySelection.UseVisualStyleBackColor = true;
            this.buttonCopySelection.Click += new System.EventHandler(this.buttonCopySelection_Click);
            // 
            // ControlKdbHpiCategory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.Controls.Add(this.checkSingleSelect);
            this.Controls.Add(this.textNaturalLanguage);
            this.Controls.Add(this.labelNaturalLanguage);
            this.Controls.Add(this.findAgeGroup);
            this.Name = "ControlKdbHpiCategory";
            this.Size = new System.Drawing.Size(394, 514);
            this.Controls.SetChildIndex(this.groupHide, 0);
            this.Controls.SetChildIndex(this.findAgeGroup, 0);
            this.Controls.SetChildIndex(this.panelBase, 0);
            this.Controls.SetChildIndex(this.labelNaturalLanguage, 0);
            this.Controls.SetChildIndex(this.textNaturalLanguage, 0);
            this.Controls.SetChildIndex(this.checkSingleSelect, 0);
            ((System.ComponentModel.ISupportInitialize)(this.textName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textExternalID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textNotes)).EndInit();
            this.groupHide.ResumeLayout(false);
            this.groupHide.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textHideName)).EndInit();
            this.panelBase.ResumeLayout(false);
            this.panelBase.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textDefaultNaturalLanguage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findHpiCategoryType)).EndInit();
            this.groupFollowUp.ResumeLayout(false);
            this.groupFollowUp.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findAgeGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textNaturalLanguage)).EndInit();
            this.groupPositiveNegative.ResumeLayout(false);
            this.groupPositiveNegative.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textNegativePrefix)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textPositivePrefix)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox checkAllowUnchange;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox checkAllowResolve;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox checkAllowImprove;
        protected cyviRix.Prm.Client.UI.BaseControls.PrmTextBox textDefaultNaturalLanguage;
        protected cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelDefaultNaturalLanguage;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelHpiCategoryType;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox checkAllowWorsen;
        private cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox groupFollowUp;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findAgeGroup;
        protected cyviRix.Prm.Client.UI.BaseControls.PrmTextBox textNaturalLanguage;
        protected cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelNaturalLanguage;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox checkPostiveNegative;
        private cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox groupPositiveNegative;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton radioBoldNegative;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton radioBoldPositive;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelBold;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton radioBoldNone;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox textNegativePrefix;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelNegativePrefix;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox textPositivePrefix;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelPositivePrefix;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox checkSingleSelect;
        private cyviRix.Prm.Client.UI.BaseControls.PrmButton buttonCopySelection;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findHpiCategoryType;
    }
}
