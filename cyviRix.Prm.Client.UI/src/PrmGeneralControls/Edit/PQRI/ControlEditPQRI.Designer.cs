namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.PQRI
{
    partial class ControlEditPQRI
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.numToAge = new cyviRix.Prm.Client.UI.BaseControls.PrmNumericUpDown();
            this.numFromAge = new cyviRix.Prm.Client.UI.BaseControls.PrmNumericUpDown();
            this.findGender = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.prmTabControl1 = new cyviRix.Prm.Client.UI.BaseControls.PrmTabControl();
            this.tabPageDenominator = new cyviRix.Prm.Client.UI.BaseControls.PrmTabPage();
            this.groupBoxRecurrence = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.lblRecFrom = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.numRecurFrom = new cyviRix.Prm.Client.UI.BaseControls.PrmNumericUpDown();
            this.findRecTimeType = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.groupBoxDemo = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.groupBoxAgeTo = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.radioButtonToInMonths = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.radioButtonToInYears = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.groupBoxAgeFrom = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.radioButtonFromInMonths = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.radioButtonFromInYears = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.userSpreadDenominator = new cyviRix.Prm.Client.UI.BaseControls.PrmUserControlSpread();
            this.tabPageNumerator = new cyviRix.Prm.Client.UI.BaseControls.PrmTabPage();
            this.userSpreadNumerator = new cyviRix.Prm.Client.UI.BaseControls.PrmUserControlSpread();
            this.findPQRIGroup = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.labelPRQIGroup = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.labelPQRIDiseaseGroup = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findPQRIDDiseaseGroup = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.labelEffectiveDate = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.labelExpirationDate = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findExpirationDate = new cyviRix.Prm.Client.UI.BaseControls.FindDateBox();
            this.findEffectiveDate = new cyviRix.Prm.Client.UI.BaseControls.FindDateBox();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textExternalID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxNotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numToAge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFromAge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findGender)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTabControl1)).BeginInit();
            this.prmTabControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabPageDenominator)).BeginInit();
            this.tabPageDenominator.SuspendLayout();
            this.groupBoxRecurrence.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numRecurFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findRecTimeType)).BeginInit();
            this.groupBoxDemo.SuspendLayout();
            this.groupBoxAgeTo.SuspendLayout();
            this.groupBoxAgeFrom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabPageNumerator)).BeginInit();
            this.tabPageNumerator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findPQRIGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findPQRIDDiseaseGroup)).BeginInit();
            this.SuspendLayout();
            // 
            // _textBoxName
            // 
            this._textBoxName.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Top;
            this._textBoxName.Location = new System.Drawing.Point(57, 37);
            this._textBoxName.Margin = new System.Windows.Forms.Padding(4);
            this._textBoxName.Size = new System.Drawing.Size(365, 25);
            // 
            // _labelName
            // 
            this._labelName.Location = new System.Drawing.Point(5, 37);
            this._labelName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            // 
            // _textExternalID
            // 
            this._textExternalID.Location = new System.Drawing.Point(57, 5);
            this._textExternalID.Margin = new System.Windows.Forms.Padding(4);
            this._textExternalID.Size = new System.Drawing.Size(120, 27);
            // 
            // _labelID
            // 
            this._labelID.Location = new System.Drawing.Point(5, 5);
            this._labelID.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            // 
            // _checkBoxInactive
            // 
            this._checkBoxInactive.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Top;
            this._checkBoxInactive.Location = new System.Drawing.Point(628, 128);
            this._checkBoxInactive.Margin = new System.Windows.Forms.Padding(4);
            // 
            // _textBoxNotes
            // 
            this._textBoxNotes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right) 
            | System.Windows.Forms.AnchorStyles.Top)));
            this._textBoxNotes.Location = new System.Drawing.Point(57, 73);
            this._textBoxNotes.Margin = new System.Windows.Forms.Padding(4);
            this._textBoxNotes.Size = new System.Drawing.Size(822, 48);
            // 
            // _labelNotes
            // 
            this._labelNotes.Location = new System.Drawing.Point(4, 73);
            this._labelNotes.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            // 
            // checkUserDefined
            // 
            this.checkUserDefined.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Top;
            this.checkUserDefined.Location = new System.Drawing.Point(748, 129);
            this.checkUserDefined.Margin = new System.Windows.Forms.Padding(4);
            // 
            // numToAge
            // 
            this.numToAge.AllowRollOver = true;
            this.numToAge.ColumnName = "AgeTo";
            this.numToAge.ControlContextKey = "AgeTo";
            this.numToAge.Location = new System.Drawing.Point(11, 26);
            this.numToAge.Margin = new System.Windows.Forms.Padding(4);
            this.numToAge.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.numToAge.Name = "numToAge";
            this.numToAge.Size = new System.Drawing.Size(68, 27);
            this.numToAge.TabIndex = 19;
            this.numToAge.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // numFromAge
            // 
            this.numFromAge.AllowRollOver = true;
            this.numFromAge.ColumnName = "AgeFrom";
            this.numFromAge.ControlContextKey = "AgeFrom";
            this.numFromAge.Location = new System.Drawing.Point(11, 26);
            this.numFromAge.Margin = new System.Windows.Forms.Padding(4);
            this.numFromAge.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.numFromAge.Name = "numFromAge";
            this.numFromAge.Size = new System.Drawing.Size(68, 27);
            this.numFromAge.TabIndex = 18;
            this.numFromAge.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // findGender
            // 
            this.findGender.BackColor = System.Drawing.SystemColors.Control;
            this.findGender.ColumnName = "GenderUid";
            this.findGender.ControlContextKey = "GenderUid";
            this.findGender.DisplayOrderColumn = null;
            this.findGender.FindTableName = "ListGender";
            this.findGender.IgnoreHandles = new System.IntPtr[0];
            this.findGender.LabelPosition = cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelLeft;
            this.findGender.LabelText = "Gender";
            this.findGender.Location = new System.Drawing.Point(10, 22);
            this.findGender.Margin = new System.Windows.Forms.Padding(4);
            this.findGender.MultiSelect = true;
            this.findGender.Name = "findGender";
            this.findGender.RelationTable = "RelHMRuleGenderPQRIMeasure";
            this.findGender.Size = new System.Drawing.Size(169, 49);
            this.findGender.TabIndex = 20;
            this.findGender.ToolTipText = ""; 
            // 
            // prmTabControl1
            // 
            this.prmTabControl1.AllowDragReorder = false;
            this.prmTabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.prmTabControl1.Appearance = Crownwood.DotNetMagic.Controls.VisualAppearance.MultiDocument;
            this.prmTabControl1.IDE2005HeaderBorder = true;
            this.prmTabControl1.Location = new System.Drawing.Point(4, 161);
            this.prmTabControl1.Margin = new System.Windows.Forms.Padding(4);
            this.prmTabControl1.Name = "prmTabControl1";
            this.prmTabControl1.OfficeDockSides = false;
            this.prmTabControl1.SelectedIndex = 0;
            this.prmTabControl1.ShowClose = false;
            this.prmTabControl1.ShowDropSelect = false;
            this.prmTabControl1.Size = new System.Drawing.Size(879, 329);
            this.prmTabControl1.TabIndex = 22;
            this.prmTabControl1.TabPages.AddRange(new Crownwood.DotNetMagic.Controls.TabPage[] {
            this.tabPageDenominator,
            this.tabPageNumerator});
            this.prmTabControl1.TextTips = true;
            // 
            // tabPageDenominator
            // 
            this.tabPageDenominator.Controls.Add(this.groupBoxRecurrence);
            this.tabPageDenominator.Controls.Add(this.groupBoxDemo);
            this.tabPageDenominator.Controls.Add(this.userSpreadDenominator);
            this.tabPageDenominator.InactiveBackColor = System.Drawing.Color.Empty;
            this.tabPageDenominator.InactiveTextBackColor = System.Drawing.Color.Empty;
            this.tabPageDenominator.InactiveTextColor = System.Drawing.Color.Empty;
            this.tabPageDenominator.Location = new System.Drawing.Point(1, 28);
            this.tabPageDenominator.Margin = new System.Windows.Forms.Padding(4);
            this.tabPageDenominator.Name = "tabPageDenominator";
            this.tabPageDenominator.SelectBackColor = System.Drawing.Color.Empty;
            this.tabPageDenominator.SelectTextBackColor = System.Drawing.Color.Empty;
            this.tabPageDenominator.SelectTextColor = System.Drawing.Color.Empty;
            this.tabPageDenominator.Size = new System.Drawing.Size(877, 300);
            this.tabPageDenominator.TabIndex = 5;
            this.tabPageDenominator.Text = "Denominator";
            this.tabPageDenominator.Title = "Denominator";
            this.tabPageDenominator.ToolTip = "Set measure properties for gender and age";
            this.tabPageDenominator.UseVisualStyleBackColor = false;
            // 
            // groupBoxRecurrence
            // 
            this.groupBoxRecurrence.Controls.Add(this.lblRecFrom);
            this.groupBoxRecurrence.Controls.Add(this.numRecurFrom);
            this.groupBoxRecurrence.Controls.Add(this.findRecTimeType);
            this.groupBoxRecurrence.Location = new System.Drawing.Point(601, 15);
            this.groupBoxRecurrence.Margin = new System.Windows.Forms.Padding(4);
            this.groupBoxRecurrence.Name = "groupBoxRecurrence";
            this.groupBoxRecurrence.Padding = new System.Windows.Forms.Padding(4);
            this.groupBoxRecurrence.Size = new System.Drawing.Size(260, 65);
            this.groupBoxRecurrence.TabIndex = 23;
            this.groupBoxRecurrence.TabStop = false;
            this.groupBoxRecurrence.Text = " Recurrence ";
            // 
            // lblRecFrom
            // 
            this.lblRecFrom.AutoSize = true;
            this.lblRecFrom.Location = new System.Drawing.Point(12, 26);
            this.lblRecFrom.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblRecFrom.Name = "lblRecFrom";
            this.lblRecFrom.Size = new System.Drawing.Size(44, 20);
            this.lblRecFrom.TabIndex = 0;
            this.lblRecFrom.Text = "Every";
            this.lblRecFrom.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numRecurFrom
            // 
            this.numRecurFrom.AllowRollOver = true;
            this.numRecurFrom.ColumnName = "RecurrenceInterval";
            this.numRecurFrom.ControlContextKey = "RecurrenceInterval";
            this.numRecurFrom.Label = this.lblRecFrom;
            this.numRecurFrom.Location = new System.Drawing.Point(68, 26);
            this.numRecurFrom.Margin = new System.Windows.Forms.Padding(4);
            this.numRecurFrom.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.numRecurFrom.Name = "numRecurFrom";
            this.numRecurFrom.Size = new System.Drawing.Size(53, 27);
            this.numRecurFrom.TabIndex = 0;
            this.numRecurFrom.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // findRecTimeType
            // 
            this.findRecTimeType.BackColor = System.Drawing.SystemColors.Control;
            this.findRecTimeType.ColumnName = "RecurTimeTypeUid";
            this.findRecTimeType.ControlContextKey = "RecurTimeTypeUid";
            this.findRecTimeType.DisplayOrderColumn = null;
            this.findRecTimeType.FindTableName = "ListTimeType";
            this.findRecTimeType.Location = new System.Drawing.Point(135, 26);
            this.findRecTimeType.Margin = new System.Windows.Forms.Padding(4);
            this.findRecTimeType.Name = "findRecTimeType";
            this.findRecTimeType.Size = new System.Drawing.Size(111, 27);
            this.findRecTimeType.TabIndex = 2;
            this.findRecTimeType.ToolTipText = ""; 
            // 
            // groupBoxDemo
            // 
            this.groupBoxDemo.Controls.Add(this.groupBoxAgeTo);
            this.groupBoxDemo.Controls.Add(this.groupBoxAgeFrom);
            this.groupBoxDemo.Controls.Add(this.findGender);
            this.groupBoxDemo.Location = new System.Drawing.Point(7, 4);
            this.groupBoxDemo.Margin = new System.Windows.Forms.Padding(4);
            this.groupBoxDemo.Name = "groupBoxDemo";
            this.groupBoxDemo.Padding = new System.Windows.Forms.Padding(4);
            this.groupBoxDemo.Size = new System.Drawing.Size(864, 82);
            this.groupBoxDemo.TabIndex = 22;
            this.groupBoxDemo.TabStop = false;
            this.groupBoxDemo.Text = " Demographics ";
            // 
            // groupBoxAgeTo
            // 
            this.groupBoxAgeTo.Controls.Add(this.radioButtonToInMonths);
            this.groupBoxAgeTo.Controls.Add(this.radioButtonToInYears);
            this.groupBoxAgeTo.Controls.Add(this.numToAge);
            this.groupBoxAgeTo.Location = new System.Drawing.Point(393, 11);
            this.groupBoxAgeTo.Margin = new System.Windows.Forms.Padding(4);
            this.groupBoxAgeTo.Name = "groupBoxAgeTo";
            this.groupBoxAgeTo.Padding = new System.Windows.Forms.Padding(4);
            this.groupBoxAgeTo.Size = new System.Drawing.Size(176, 65);
            this.groupBoxAgeTo.TabIndex = 24;
            this.groupBoxAgeTo.TabStop = false;
            this.groupBoxAgeTo.Text = " Age To ";
            // 
            // radioButtonToInMonths
            // 
            this.radioButtonToInMonths.AutoSize = true;
            this.radioButtonToInMonths.AutoUseParentDataObject = false;
            this.radioButtonToInMonths.Location = new System.Drawing.Point(89, 37);
            this.radioButtonToInMonths.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonToInMonths.Name = "radioButtonToInMonths";
            this.radioButtonToInMonths.Size = new System.Drawing.Size(82, 25);
            this.radioButtonToInMonths.TabIndex = 22;
            this.radioButtonToInMonths.Text = "months";
            this.radioButtonToInMonths.UseVisualStyleBackColor = true;
            // 
            // radioButtonToInYears
            // 
            this.radioButtonToInYears.AutoSize = true;
            this.radioButtonToInYears.AutoUseParentDataObject = false;
            this.radioButtonToInYears.Checked = true;
            this.radioButtonToInYears.Location = new System.Drawing.Point(89, 15);
            this.radioButtonToInYears.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonToInYears.Name = "radioButtonToInYears";
            this.radioButtonToInYears.Size = new System.Drawing.Size(67, 25);
            this.radioButtonToInYears.TabIndex = 21;
            this.radioButtonToInYears.TabStop = true;
            this.radioButtonToInYears.Text = "years";
            this.radioButtonToInYears.UseVisualStyleBackColor = true;
            // 
            // groupBoxAgeFrom
            // 
            this.groupBoxAgeFrom.Controls.Add(this.radioButtonFromInMonths);
            this.groupBoxAgeFrom.Controls.Add(this.radioButtonFromInYears);
            this.groupBoxAgeFrom.Controls.Add(this.numFromAge);
            this.groupBoxAgeFrom.Location = new System.Drawing.Point(206, 11);
            this.groupBoxAgeFrom.Margin = new System.Windows.Forms.Padding(4);
            this.groupBoxAgeFrom.Name = "groupBoxAgeFrom";
            this.groupBoxAgeFrom.Padding = new System.Windows.Forms.Padding(4);
            this.groupBoxAgeFrom.Size = new System.Drawing.Size(176, 65);
            this.groupBoxAgeFrom.TabIndex = 23;
            this.groupBoxAgeFrom.TabStop = false;
            this.groupBoxAgeFrom.Text = " Age From ";
            // 
            // radioButtonFromInMonths
            // 
            this.radioButtonFromInMonths.AutoSize = true;
            this.radioButtonFromInMonths.AutoUseParentDataObject = false;
            this.radioButtonFromInMonths.Location = new System.Drawing.Point(89, 37);
            this.radioButtonFromInMonths.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonFromInMonths.Name = "radioButtonFromInMonths";
            this.radioButtonFromInMonths.Size = new System.Drawing.Size(82, 25);
            this.radioButtonFromInMonths.TabIndex = 22;
            this.radioButtonFromInMonths.Text = "months";
            this.radioButtonFromInMonths.UseVisualStyleBackColor = true;
            // 
            // radioButtonFromInYears
            // 
            this.radioButtonFromInYears.AutoSize = true;
            this.radioButtonFromInYears.AutoUseParentDataObject = false;
            this.radioButtonFromInYears.Checked = true;
            this.radioButtonFromInYears.Location = new System.Drawing.Point(89, 15);
            this.radioButtonFromInYears.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonFromInYears.Name = "radioButtonFromInYears";
            this.radioButtonFromInYears.Size = new System.Drawing.Size(67, 25);
            this.radioButtonFromInYears.TabIndex = 21;
            this.radioButtonFromInYears.TabStop = true;
            this.radioButtonFromInYears.Text = "years";
            this.radioButtonFromInYears.UseVisualStyleBackColor = true;
            // 
            // userSpreadDenominator
            // 
            this.userSpreadDenominator.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.userSpreadDenominator.AutoScroll = true;
            this.userSpreadDenominator.DisplayOrderColumnName = "DisplayOrder";
            this.userSpreadDenominator.EnableDelete = true;
            this.userSpreadDenominator.EnableNew = true;
            this.userSpreadDenominator.IncludeHeader = true;
            this.userSpreadDenominator.Location = new System.Drawing.Point(5, 94);
            this.userSpreadDenominator.Margin = new System.Windows.Forms.Padding(4);
            this.userSpreadDenominator.Name = "userSpreadDenominator";
            this.userSpreadDenominator.RelationColumnName = "PQRIMeasureUid";
            this.userSpreadDenominator.Size = new System.Drawing.Size(867, 203);
            this.userSpreadDenominator.TabIndex = 21;
            // 
            // tabPageNumerator
            // 
            this.tabPageNumerator.Controls.Add(this.userSpreadNumerator);
            this.tabPageNumerator.InactiveBackColor = System.Drawing.Color.Empty;
            this.tabPageNumerator.InactiveTextBackColor = System.Drawing.Color.Empty;
            this.tabPageNumerator.InactiveTextColor = System.Drawing.Color.Empty;
            this.tabPageNumerator.Location = new System.Drawing.Point(1, 28);
            this.tabPageNumerator.Margin = new System.Windows.Forms.Padding(4);
            this.tabPageNumerator.Name = "tabPageNumerator";
            this.tabPageNumerator.SelectBackColor = System.Drawing.Color.Empty;
            this.tabPageNumerator.Selected = false;
            this.tabPageNumerator.SelectTextBackColor = System.Drawing.Color.Empty;
            this.tabPageNumerator.SelectTextColor = System.Drawing.Color.Empty;
            this.tabPageNumerator.Size = new System.Drawing.Size(877, 300);
            this.tabPageNumerator.TabIndex = 4;
            this.tabPageNumerator.Text = "Numerator";
            this.tabPageNumerator.Title = "Numerator";
            this.tabPageNumerator.ToolTip = "Numerator";
            this.tabPageNumerator.UseVisualStyleBackColor = false;
            // 
            // userSpreadNumerator
            // 
            this.userSpreadNumerator.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.userSpreadNumerator.AutoScroll = true;
            this.userSpreadNumerator.DisplayOrderColumnName = "DisplayOrder";
            this.userSpreadNumerator.EnableDelete = true;
            this.userSpreadNumerator.EnableNew = true;
            this.userSpreadNumerator.IncludeHeader = true;
            this.userSpreadNumerator.Location = new System.Drawing.Point(4, 4);
            this.userSpreadNumerator.Margin = new System.Windows.Forms.Padding(4);
            this.userSpreadNumerator.Name = "userSpreadNumerator";
            this.userSpreadNumerator.RelationColumnName = "PQRIMeasureUid";
            this.userSpreadNumerator.Size = new System.Drawing.Size(869, 291);
            this.userSpreadNumerator.TabIndex = 0;
            // 
            // findPQRIGroup
            // 
            this.findPQRIGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right) 
            | System.Windows.Forms.AnchorStyles.Top)));
            this.findPQRIGroup.BackColor = System.Drawing.SystemColors.Control;
            this.findPQRIGroup.ColumnName = "PQRIGroupUid";
            this.findPQRIGroup.ControlContextKey = "PQRIGroupUid";
            this.findPQRIGroup.DisplayOrderColumn = null;
            this.findPQRIGroup.FindTableName = "PQRIGroupAllowNew";
            this.findPQRIGroup.Label = this.labelPRQIGroup;
            this.findPQRIGroup.Location = new System.Drawing.Point(627, 5);
            this.findPQRIGroup.Margin = new System.Windows.Forms.Padding(4);
            this.findPQRIGroup.MultiSelect = true;
            this.findPQRIGroup.Name = "findPQRIGroup";
            this.findPQRIGroup.Required = true;
            this.findPQRIGroup.RelationTable = "RelPQRIMeasurePQRIGroupPQRIMeasure";
            this.findPQRIGroup.Size = new System.Drawing.Size(254, 26);
            this.findPQRIGroup.TabIndex = 23;
            this.findPQRIGroup.ToolTipText = ""; 
            // 
            // labelPRQIGroup
            // 
            this.labelPRQIGroup.AutoSize = true;
            this.labelPRQIGroup.Location = new System.Drawing.Point(449, 5);
            this.labelPRQIGroup.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelPRQIGroup.Name = "labelPRQIGroup";
            this.labelPRQIGroup.Size = new System.Drawing.Size(161, 17);
            this.labelPRQIGroup.TabIndex = 24;
            this.labelPRQIGroup.Text = "PQRS Insurance Carriers";
            this.labelPRQIGroup.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelPQRIDiseaseGroup
            // 
            this.labelPQRIDiseaseGroup.AutoSize = true;
            this.labelPQRIDiseaseGroup.Location = new System.Drawing.Point(449, 37);
            this.labelPQRIDiseaseGroup.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelPQRIDiseaseGroup.Name = "labelPQRIDiseaseGroup";
            this.labelPQRIDiseaseGroup.Size = new System.Drawing.Size(140, 17);
            this.labelPQRIDiseaseGroup.TabIndex = 26;
            this.labelPQRIDiseaseGroup.Text = "PQRS Disease Group";
            this.labelPQRIDiseaseGroup.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findPQRIDDiseaseGroup
            // 
            this.findPQRIDDiseaseGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right) 
            | System.Windows.Forms.AnchorStyles.Top)));
            this.findPQRIDDiseaseGroup.BackColor = System.Drawing.SystemColors.Control;
            this.findPQRIDDiseaseGroup.ColumnName = "PQRIDiseaseGroupUid";
            this.findPQRIDDiseaseGroup.ControlContextKey = "PQRIDiseaseGroupUid";
            this.findPQRIDDiseaseGroup.DisplayOrderColumn = null;
            this.findPQRIDDiseaseGroup.FindTableName = "PQRIDiseaseGroup";
            this.findPQRIDDiseaseGroup.Label = this.labelPQRIDiseaseGroup;
            this.findPQRIDDiseaseGroup.Location = new System.Drawing.Point(627, 37);
            this.findPQRIDDiseaseGroup.Margin = new System.Windows.Forms.Padding(4);
            this.findPQRIDDiseaseGroup.Name = "findPQRIDDiseaseGroup";
            this.findPQRIDDiseaseGroup.NameColumnName = "PQRIDiseaseGroup.Name";
            this.findPQRIDDiseaseGroup.Size = new System.Drawing.Size(255, 26);
            this.findPQRIDDiseaseGroup.TabIndex = 25;
            this.findPQRIDDiseaseGroup.ToolTipText = ""; 
            // 
            // labelEffectiveDate
            // 
            this.labelEffectiveDate.AutoSize = true;
            this.labelEffectiveDate.Location = new System.Drawing.Point(4, 128);
            this.labelEffectiveDate.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelEffectiveDate.Name = "labelEffectiveDate";
            this.labelEffectiveDate.Size = new System.Drawing.Size(96, 17);
            this.labelEffectiveDate.TabIndex = 27;
            this.labelEffectiveDate.Text = "Effective Date";
            this.labelEffectiveDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelExpirationDate
            // 
            this.labelExpirationDate.AutoSize = true;
            this.labelExpirationDate.Location = new System.Drawing.Point(319, 128);
            this.labelExpirationDate.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelExpirationDate.Name = "labelExpirationDate";
            this.labelExpirationDate.Size = new System.Drawing.Size(104, 17);
            this.labelExpirationDate.TabIndex = 28;
            this.labelExpirationDate.Text = "Expiration Date";
            this.labelExpirationDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findExpirationDate
            // 
            this.findExpirationDate.ColumnName = "ExpirationDate";
            this.findExpirationDate.ControlContextKey = "ExpirationDate";
            this.findExpirationDate.Label = this.labelExpirationDate;
            this.findExpirationDate.Location = new System.Drawing.Point(445, 128);
            this.findExpirationDate.Margin = new System.Windows.Forms.Padding(4);
            this.findExpirationDate.Name = "findExpirationDate";
            this.findExpirationDate.Size = new System.Drawing.Size(136, 25);
            this.findExpirationDate.TabIndex = 29;
            // 
            // findEffectiveDate
            // 
            this.findEffectiveDate.ColumnName = "EffectiveDate";
            this.findEffectiveDate.ControlContextKey = "EffectiveDate";
            this.findEffectiveDate.Label = this.labelEffectiveDate;
            this.findEffectiveDate.Location = new System.Drawing.Point(131, 128);
            this.findEffectiveDate.Margin = new System.Windows.Forms.Padding(4);
            this.findEffectiveDate.Name = "findEffectiveDate";
            this.findEffectiveDate.Required = true;
            this.findEffectiveDate.Size = new System.Drawing.Size(136, 25);
            this.findEffectiveDate.TabIndex = 30;
            // 
            // ControlEditPQRI
            // 
            this.Controls.Add(this.findEffectiveDate);
            this.Controls.Add(this.findExpirationDate);
            this.Controls.Add(this.labelExpirationDate);
            this.Controls.Add(this.labelEffectiveDate);
            this.Controls.Add(this.findPQRIDDiseaseGroup);
            this.Controls.Add(this.findPQRIGroup);
            this.Controls.Add(this.prmTabControl1);
            this.Controls.Add(this.labelPQRIDiseaseGroup);
            this.Controls.Add(this.labelPRQIGroup);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "ControlEditPQRI";
            this.Size = new System.Drawing.Size(890, 495);
            this.Controls.SetChildIndex(this.labelPRQIGroup, 0);
            this.Controls.SetChildIndex(this.labelPQRIDiseaseGroup, 0);
            this.Controls.SetChildIndex(this.checkUserDefined, 0);
            this.Controls.SetChildIndex(this._checkBoxInactive, 0);
            this.Controls.SetChildIndex(this._labelNotes, 0);
            this.Controls.SetChildIndex(this._textBoxNotes, 0);
            this.Controls.SetChildIndex(this._labelName, 0);
            this.Controls.SetChildIndex(this._textBoxName, 0);
            this.Controls.SetChildIndex(this._labelID, 0);
            this.Controls.SetChildIndex(this._textExternalID, 0);
            this.Controls.SetChildIndex(this.prmTabControl1, 0);
            this.Controls.SetChildIndex(this.findPQRIGroup, 0);
            this.Controls.SetChildIndex(this.findPQRIDDiseaseGroup, 0);
            this.Controls.SetChildIndex(this.labelEffectiveDate, 0);
            this.Controls.SetChildIndex(this.labelExpirationDate, 0);
            this.Controls.SetChildIndex(this.findExpirationDate, 0);
            this.Controls.SetChildIndex(this.findEffectiveDate, 0);
            ((System.ComponentModel.ISupportInitialize)(this._textBoxName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textExternalID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxNotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numToAge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFromAge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findGender)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTabControl1)).EndInit();
            this.prmTabControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabPageDenominator)).EndInit();
            this.tabPageDenominator.ResumeLayout(false);
            this.groupBoxRecurrence.ResumeLayout(false);
            this.groupBoxRecurrence.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numRecurFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findRecTimeType)).EndInit();
            this.groupBoxDemo.ResumeLayout(false);
            this.groupBoxAgeTo.ResumeLayout(false);
            this.groupBoxAgeTo.PerformLayout();
            this.groupBoxAgeFrom.ResumeLayout(false);
            this.groupBoxAgeFrom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabPageNumerator)).EndInit();
            this.tabPageNumerator.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.findPQRIGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findPQRIDDiseaseGroup)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private cyviRix.Prm.Client.UI.BaseControls.PrmNumericUpDown numToAge;
        private cyviRix.Prm.Client.UI.BaseControls.PrmNumericUpDown numFromAge;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findGender;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTabControl prmTabControl1;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTabPage tabPageNumerator;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTabPage tabPageDenominator;
        private cyviRix.Prm.Client.UI.BaseControls.PrmUserControlSpread userSpreadDenominator;
        private cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox groupBoxDemo;
        private cyviRix.Prm.Client.UI.BaseControls.PrmUserControlSpread userSpreadNumerator;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findPQRIGroup;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelPRQIGroup;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelPQRIDiseaseGroup;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findPQRIDDiseaseGroup;
        private cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox groupBoxRecurrence;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel lblRecFrom;
        private cyviRix.Prm.Client.UI.BaseControls.PrmNumericUpDown numRecurFrom;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findRecTimeType;
        private cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox groupBoxAgeFrom;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton radioButtonFromInYears;
        private cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox groupBoxAgeTo;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton radioButtonToInMonths;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton radioButtonToInYears;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton radioButtonFromInMonths;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelEffectiveDate;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelExpirationDate;
        private BaseControls.FindDateBox findExpirationDate;
        private BaseControls.FindDateBox findEffectiveDate;
    }
}
