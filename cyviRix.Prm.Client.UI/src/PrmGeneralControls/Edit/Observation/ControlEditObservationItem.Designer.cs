namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.Observation
{
    partial class ControlEditObservationItem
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
            this.findControlType = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.checkBoxVitalObservation = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.userSpreadMaxMin = new cyviRix.Prm.Client.UI.BaseControls.PrmUserControlSpread();
            this.groupBoxMaxMin = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.groupBoxDataType = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.radioDateType_Metric = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.radioDataType_DateTime = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.radioDataType_Decimal = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.radioDataType_Integer = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.radioDataType_StringValue = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.findLOINC = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.findSnomedConceptId = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.checkBoxMetrixEntryMode = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.groupValueType = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.radioValueType_Bit = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.radioValueType_DateTime = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.radioValueType_NA = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.radioValueType_Integer = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.radioValueType_Float = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.radioValueType_String = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textExternalID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxNotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findControlType)).BeginInit();
            this.groupBoxMaxMin.SuspendLayout();
            this.groupBoxDataType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findLOINC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findSnomedConceptId)).BeginInit();
            this.groupValueType.SuspendLayout();
            this.SuspendLayout();
            // 
            // _textBoxName
            // 
            this._textBoxName.Location = new System.Drawing.Point(111, 39);
            this._textBoxName.Margin = new System.Windows.Forms.Padding(4);
            this._textBoxName.Size = new System.Drawing.Size(662, 25);
            // 
            // _labelName
            // 
            this._labelName.Location = new System.Drawing.Point(5, 39);
            this._labelName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            // 
            // _textExternalID
            // 
            this._textExternalID.Location = new System.Drawing.Point(111, 5);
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
            this._checkBoxInactive.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this._checkBoxInactive.Location = new System.Drawing.Point(8, 161);
            this._checkBoxInactive.Margin = new System.Windows.Forms.Padding(4);
            // 
            // _textBoxNotes
            // 
            this._textBoxNotes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this._textBoxNotes.Location = new System.Drawing.Point(111, 74);
            this._textBoxNotes.Margin = new System.Windows.Forms.Padding(4);
            this._textBoxNotes.Size = new System.Drawing.Size(292, 80);
            // 
            // _labelNotes
            // 
            this._labelNotes.Location = new System.Drawing.Point(5, 74);
            this._labelNotes.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            // 
            // checkUserDefined
            // 
            this.checkUserDefined.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.checkUserDefined.ColumnName = "UserDefined";
            this.checkUserDefined.ControlContextKey = "UserDefined";
            this.checkUserDefined.Location = new System.Drawing.Point(90, 161);
            this.checkUserDefined.Margin = new System.Windows.Forms.Padding(4);
            // 
            // buttonTranslate
            // 
            this.buttonTranslate.Location = new System.Drawing.Point(781, 39);
            // 
            // findControlType
            // 
            this.findControlType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.findControlType.BackColor = System.Drawing.SystemColors.Control;
            this.findControlType.ColumnName = "ControlTypeUid";
            this.findControlType.ControlContextKey = "ControlTypeUid";
            this.findControlType.FindTableName = "ObservationControls";
            this.findControlType.LabelPosition = cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelLeft;
            this.findControlType.LabelText = "Control Type";
            this.findControlType.LeftSideOffset = 140;
            this.findControlType.Location = new System.Drawing.Point(9, 245);
            this.findControlType.Margin = new System.Windows.Forms.Padding(4);
            this.findControlType.Name = "findControlType";
            this.findControlType.Size = new System.Drawing.Size(806, 27);
            this.findControlType.TabIndex = 14;
            this.findControlType.ToolTipText = "";
            this.findControlType.SelectionChanged += new System.EventHandler(this.findControlType_SelectionChanged);
            // 
            // checkBoxVitalObservation
            // 
            this.checkBoxVitalObservation.Actions = null;
            this.checkBoxVitalObservation.AutoSize = true;
            this.checkBoxVitalObservation.ColumnName = "IsVitals";
            this.checkBoxVitalObservation.ControlContextKey = "IsVitals";
            this.checkBoxVitalObservation.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.checkBoxVitalObservation.Location = new System.Drawing.Point(219, 162);
            this.checkBoxVitalObservation.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxVitalObservation.Name = "checkBoxVitalObservation";
            this.checkBoxVitalObservation.Size = new System.Drawing.Size(138, 21);
            this.checkBoxVitalObservation.TabIndex = 15;
            this.checkBoxVitalObservation.Text = "Vital Observation";
            this.checkBoxVitalObservation.ToolTipText = "When checked the observation can be used as a vital observation.";
            this.checkBoxVitalObservation.UseVisualStyleBackColor = true;
            this.checkBoxVitalObservation.CheckedChanged += new System.EventHandler(this.checkBoxVitalObservation_CheckedChanged);
            // 
            // userSpreadMaxMin
            // 
            this.userSpreadMaxMin.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.userSpreadMaxMin.AutoScroll = true;
            this.userSpreadMaxMin.DisplayOrderColumnName = null;
            this.userSpreadMaxMin.EnableDelete = true;
            this.userSpreadMaxMin.EnableNew = true;
            this.userSpreadMaxMin.Location = new System.Drawing.Point(8, 23);
            this.userSpreadMaxMin.Margin = new System.Windows.Forms.Padding(4);
            this.userSpreadMaxMin.Name = "userSpreadMaxMin";
            this.userSpreadMaxMin.RelationColumnName = "ObservationItemUid";
            this.userSpreadMaxMin.Size = new System.Drawing.Size(791, 234);
            this.userSpreadMaxMin.TabIndex = 22;
            this.userSpreadMaxMin.VaryRowBackgroundColorEvenRows = System.Drawing.SystemColors.InactiveCaption;
            this.userSpreadMaxMin.VaryRowBackgroundColorOddRows = System.Drawing.SystemColors.Control;
            this.userSpreadMaxMin.NewControl += new System.EventHandler<cyviRix.Prm.Client.UI.BaseControls.PrmUserControlSpread.ControlEventArgs>(this.userSpreadMaxMin_NewControl);
            // 
            // groupBoxMaxMin
            // 
            this.groupBoxMaxMin.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxMaxMin.Controls.Add(this.userSpreadMaxMin);
            this.groupBoxMaxMin.Location = new System.Drawing.Point(8, 272);
            this.groupBoxMaxMin.Margin = new System.Windows.Forms.Padding(4);
            this.groupBoxMaxMin.Name = "groupBoxMaxMin";
            this.groupBoxMaxMin.Padding = new System.Windows.Forms.Padding(4);
            this.groupBoxMaxMin.Size = new System.Drawing.Size(807, 268);
            this.groupBoxMaxMin.TabIndex = 23;
            this.groupBoxMaxMin.TabStop = false;
            this.groupBoxMaxMin.Text = " Max/Min ";
            // 
            // groupBoxDataType
            // 
            this.groupBoxDataType.Controls.Add(this.radioDateType_Metric);
            this.groupBoxDataType.Controls.Add(this.radioDataType_DateTime);
            this.groupBoxDataType.Controls.Add(this.radioDataType_Decimal);
            this.groupBoxDataType.Controls.Add(this.radioDataType_Integer);
            this.groupBoxDataType.Controls.Add(this.radioDataType_StringValue);
            this.groupBoxDataType.Location = new System.Drawing.Point(615, 68);
            this.groupBoxDataType.Name = "groupBoxDataType";
            this.groupBoxDataType.Size = new System.Drawing.Size(199, 91);
            this.groupBoxDataType.TabIndex = 24;
            this.groupBoxDataType.TabStop = false;
            this.groupBoxDataType.Text = "Data Type";
            // 
            // radioDateType_Metric
            // 
            this.radioDateType_Metric.Actions = null;
            this.radioDateType_Metric.AutoSize = true;
            this.radioDateType_Metric.AutoUseParentDataObject = false;
            this.radioDateType_Metric.ColumnName = "DataTypeID";
            this.radioDateType_Metric.ColumnValue = "5";
            this.radioDateType_Metric.ControlContextKey = "DataTypeID";
            this.radioDateType_Metric.Location = new System.Drawing.Point(94, 40);
            this.radioDateType_Metric.Name = "radioDateType_Metric";
            this.radioDateType_Metric.Size = new System.Drawing.Size(70, 22);
            this.radioDateType_Metric.TabIndex = 4;
            this.radioDateType_Metric.TabStop = true;
            this.radioDateType_Metric.Text = "Metric";
            this.radioDateType_Metric.UseVisualStyleBackColor = true;
            // 
            // radioDataType_DateTime
            // 
            this.radioDataType_DateTime.Actions = null;
            this.radioDataType_DateTime.AutoSize = true;
            this.radioDataType_DateTime.AutoUseParentDataObject = false;
            this.radioDataType_DateTime.ColumnName = "DataTypeID";
            this.radioDataType_DateTime.ColumnValue = "4";
            this.radioDataType_DateTime.ControlContextKey = "DataTypeID";
            this.radioDataType_DateTime.Location = new System.Drawing.Point(94, 19);
            this.radioDataType_DateTime.Name = "radioDataType_DateTime";
            this.radioDataType_DateTime.Size = new System.Drawing.Size(97, 22);
            this.radioDataType_DateTime.TabIndex = 3;
            this.radioDataType_DateTime.TabStop = true;
            this.radioDataType_DateTime.Text = "Date/Time";
            this.radioDataType_DateTime.UseVisualStyleBackColor = true;
            // 
            // radioDataType_Decimal
            // 
            this.radioDataType_Decimal.Actions = null;
            this.radioDataType_Decimal.AutoSize = true;
            this.radioDataType_Decimal.AutoUseParentDataObject = false;
            this.radioDataType_Decimal.ColumnName = "DataTypeID";
            this.radioDataType_Decimal.ColumnValue = "3";
            this.radioDataType_Decimal.ControlContextKey = "DataTypeID";
            this.radioDataType_Decimal.Location = new System.Drawing.Point(9, 62);
            this.radioDataType_Decimal.Name = "radioDataType_Decimal";
            this.radioDataType_Decimal.Size = new System.Drawing.Size(82, 22);
            this.radioDataType_Decimal.TabIndex = 2;
            this.radioDataType_Decimal.TabStop = true;
            this.radioDataType_Decimal.Text = "Decimal";
            this.radioDataType_Decimal.UseVisualStyleBackColor = true;
            // 
            // radioDataType_Integer
            // 
            this.radioDataType_Integer.Actions = null;
            this.radioDataType_Integer.AutoSize = true;
            this.radioDataType_Integer.AutoUseParentDataObject = false;
            this.radioDataType_Integer.ColumnName = "DataTypeID";
            this.radioDataType_Integer.ColumnValue = "2";
            this.radioDataType_Integer.ControlContextKey = "DataTypeID";
            this.radioDataType_Integer.Location = new System.Drawing.Point(9, 40);
            this.radioDataType_Integer.Name = "radioDataType_Integer";
            this.radioDataType_Integer.Size = new System.Drawing.Size(76, 22);
            this.radioDataType_Integer.TabIndex = 1;
            this.radioDataType_Integer.TabStop = true;
            this.radioDataType_Integer.Text = "Integer";
            this.radioDataType_Integer.UseVisualStyleBackColor = true;
            // 
            // radioDataType_StringValue
            // 
            this.radioDataType_StringValue.Actions = null;
            this.radioDataType_StringValue.AutoSize = true;
            this.radioDataType_StringValue.AutoUseParentDataObject = false;
            this.radioDataType_StringValue.ColumnName = "DataTypeID";
            this.radioDataType_StringValue.ColumnValue = "1";
            this.radioDataType_StringValue.ControlContextKey = "DataTypeID";
            this.radioDataType_StringValue.Location = new System.Drawing.Point(9, 19);
            this.radioDataType_StringValue.Name = "radioDataType_StringValue";
            this.radioDataType_StringValue.Size = new System.Drawing.Size(69, 22);
            this.radioDataType_StringValue.TabIndex = 0;
            this.radioDataType_StringValue.TabStop = true;
            this.radioDataType_StringValue.Text = "String";
            this.radioDataType_StringValue.ToolTipText = "String data type will not graph.";
            this.radioDataType_StringValue.UseVisualStyleBackColor = true;
            // 
            // findLOINC
            // 
            this.findLOINC.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.findLOINC.BackColor = System.Drawing.SystemColors.Control;
            this.findLOINC.ColumnName = "LOINCUid";
            this.findLOINC.ControlContextKey = "LOINCUid";
            this.findLOINC.FindTableName = "ListLOINC";
            this.findLOINC.LabelPosition = cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelLeft;
            this.findLOINC.LabelText = "LOINC code";
            this.findLOINC.LeftSideOffset = 140;
            this.findLOINC.Location = new System.Drawing.Point(9, 191);
            this.findLOINC.Margin = new System.Windows.Forms.Padding(10, 10, 10, 10);
            this.findLOINC.Name = "findLOINC";
            this.findLOINC.Size = new System.Drawing.Size(806, 22);
            this.findLOINC.TabIndex = 50;
            this.findLOINC.ToolTipText = "";
            // 
            // findSnomedConceptId
            // 
            this.findSnomedConceptId.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.findSnomedConceptId.BackColor = System.Drawing.SystemColors.Control;
            this.findSnomedConceptId.ColumnName = "DescriptionUid";
            this.findSnomedConceptId.ControlContextKey = "DescriptionUid";
            this.findSnomedConceptId.FindTableName = "FindSnomedConceptId";
            this.findSnomedConceptId.LabelPosition = cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelLeft;
            this.findSnomedConceptId.LabelText = "SNOMED concept ID";
            this.findSnomedConceptId.LeftSideOffset = 140;
            this.findSnomedConceptId.Location = new System.Drawing.Point(9, 218);
            this.findSnomedConceptId.Margin = new System.Windows.Forms.Padding(10, 10, 10, 10);
            this.findSnomedConceptId.Name = "findSnomedConceptId";
            this.findSnomedConceptId.NameColumnName = "";
            this.findSnomedConceptId.Size = new System.Drawing.Size(806, 24);
            this.findSnomedConceptId.TabIndex = 51;
            this.findSnomedConceptId.ToolTipText = "";
            this.findSnomedConceptId.SelectionChanged += new System.EventHandler(this.findSnomedConceptId_SelectionChanged);
            // 
            // checkBoxMetrixEntryMode
            // 
            this.checkBoxMetrixEntryMode.Actions = null;
            this.checkBoxMetrixEntryMode.AutoSize = true;
            this.checkBoxMetrixEntryMode.ColumnName = "IsVitals";
            this.checkBoxMetrixEntryMode.ControlContextKey = "IsVitals";
            this.checkBoxMetrixEntryMode.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.checkBoxMetrixEntryMode.Location = new System.Drawing.Point(368, 162);
            this.checkBoxMetrixEntryMode.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxMetrixEntryMode.Name = "checkBoxMetrixEntryMode";
            this.checkBoxMetrixEntryMode.Size = new System.Drawing.Size(144, 21);
            this.checkBoxMetrixEntryMode.TabIndex = 52;
            this.checkBoxMetrixEntryMode.Text = "Metric Entry Mode";
            this.checkBoxMetrixEntryMode.ToolTipText = "When checked the observation can be used as a vital observation.";
            this.checkBoxMetrixEntryMode.UseVisualStyleBackColor = true;
            // 
            // groupValueType
            // 
            this.groupValueType.Controls.Add(this.radioValueType_Bit);
            this.groupValueType.Controls.Add(this.radioValueType_DateTime);
            this.groupValueType.Controls.Add(this.radioValueType_NA);
            this.groupValueType.Controls.Add(this.radioValueType_Integer);
            this.groupValueType.Controls.Add(this.radioValueType_Float);
            this.groupValueType.Controls.Add(this.radioValueType_String);
            this.groupValueType.Location = new System.Drawing.Point(415, 68);
            this.groupValueType.Name = "groupValueType";
            this.groupValueType.Size = new System.Drawing.Size(189, 91);
            this.groupValueType.TabIndex = 55;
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
            this.radioValueType_Bit.Location = new System.Drawing.Point(110, 62);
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
            this.radioValueType_DateTime.Location = new System.Drawing.Point(9, 62);
            this.radioValueType_DateTime.Name = "radioValueType_DateTime";
            this.radioValueType_DateTime.Size = new System.Drawing.Size(97, 22);
            this.radioValueType_DateTime.TabIndex = 4;
            this.radioValueType_DateTime.TabStop = true;
            this.radioValueType_DateTime.Text = "Date/Time";
            this.radioValueType_DateTime.UseVisualStyleBackColor = true;
            // 
            // radioValueType_NA
            // 
            this.radioValueType_NA.Actions = null;
            this.radioValueType_NA.AutoSize = true;
            this.radioValueType_NA.AutoUseParentDataObject = false;
            this.radioValueType_NA.ControlContextKey = "DisplayTypeID";
            this.radioValueType_NA.Location = new System.Drawing.Point(9, 19);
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
            this.radioValueType_Integer.Location = new System.Drawing.Point(110, 19);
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
            this.radioValueType_Float.Location = new System.Drawing.Point(110, 40);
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
            this.radioValueType_String.Location = new System.Drawing.Point(9, 40);
            this.radioValueType_String.Name = "radioValueType_String";
            this.radioValueType_String.Size = new System.Drawing.Size(69, 22);
            this.radioValueType_String.TabIndex = 0;
            this.radioValueType_String.TabStop = true;
            this.radioValueType_String.Text = "String";
            this.radioValueType_String.UseVisualStyleBackColor = true;
            // 
            // ControlEditObservationItem
            // 
            this.Controls.Add(this.groupValueType);
            this.Controls.Add(this.checkBoxMetrixEntryMode);
            this.Controls.Add(this.findSnomedConceptId);
            this.Controls.Add(this.findLOINC);
            this.Controls.Add(this.groupBoxDataType);
            this.Controls.Add(this.groupBoxMaxMin);
            this.Controls.Add(this.checkBoxVitalObservation);
            this.Controls.Add(this.findControlType);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "ControlEditObservationItem";
            this.Size = new System.Drawing.Size(826, 549);
            this.Controls.SetChildIndex(this.findControlType, 0);
            this.Controls.SetChildIndex(this.checkBoxVitalObservation, 0);
            this.Controls.SetChildIndex(this.groupBoxMaxMin, 0);
            this.Controls.SetChildIndex(this.groupBoxDataType, 0);
            this.Controls.SetChildIndex(this.findLOINC, 0);
            this.Controls.SetChildIndex(this.findSnomedConceptId, 0);
            this.Controls.SetChildIndex(this.checkBoxMetrixEntryMode, 0);
            this.Controls.SetChildIndex(this.buttonTranslate, 0);
            this.Controls.SetChildIndex(this._checkBoxInactive, 0);
            this.Controls.SetChildIndex(this.checkUserDefined, 0);
            this.Controls.SetChildIndex(this._labelID, 0);
            this.Controls.SetChildIndex(this._textExternalID, 0);
            this.Controls.SetChildIndex(this._labelName, 0);
            this.Controls.SetChildIndex(this._textBoxName, 0);
            this.Controls.SetChildIndex(this._labelNotes, 0);
            this.Controls.SetChildIndex(this._textBoxNotes, 0);
            this.Controls.SetChildIndex(this.groupValueType, 0);
            ((System.ComponentModel.ISupportInitialize)(this._textBoxName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textExternalID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxNotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findControlType)).EndInit();
            this.groupBoxMaxMin.ResumeLayout(false);
            this.groupBoxDataType.ResumeLayout(false);
            this.groupBoxDataType.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findLOINC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findSnomedConceptId)).EndInit();
            this.groupValueType.ResumeLayout(false);
            this.groupValueType.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findControlType;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox checkBoxVitalObservation;
        private cyviRix.Prm.Client.UI.BaseControls.PrmUserControlSpread userSpreadMaxMin;
        private cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox groupBoxMaxMin;
        private cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox groupBoxDataType;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton radioDateType_Metric;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton radioDataType_DateTime;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton radioDataType_Decimal;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton radioDataType_Integer;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton radioDataType_StringValue;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findLOINC;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findSnomedConceptId;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox checkBoxMetrixEntryMode;
        private cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox groupValueType;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton radioValueType_Bit;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton radioValueType_DateTime;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton radioValueType_NA;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton radioValueType_Integer;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton radioValueType_Float;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton radioValueType_String;
    }
}
