namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.VaccineAdministration
{
    using cyviRix.Prm.Client.UI.BaseControls;

    partial class ControlVaccineAdmin
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        System.ComponentModel.IContainer components;
        private PrmGroupBox prmGroupBoxVaccines;
        private FindTextControl findTextControlClinicCenter;
        private ControlVaccineAdminUserSpread prmUserControlSpread1;
        private PrmLabel lblCareTeam;
        private FindTextControl findTextControlHeaderFooter;
        private PrmGroupBox prmGroupBoxPrinting;
        private PrmLabel lblPrinting;
        private PrmLabel prmLabelOrderSuggestion;
        private PrmLabel prmLabel1;
        private PrmRadioButton prmRadioButtonMisc;
        private PrmRadioButton prmRadioButtonAdult;
        private PrmRadioButton prmRadioButtonPed;
        private FindTextControl findTextControlPrintCols;
        private PrmLabel prmLabelPrintCols;
        private BaseControls.FindTextControl findTextControlDisplayCols;
        private BaseControls.PrmLabel prmLabelDisplayCols;
        private BaseControls.PrmButton prmButtonPreview;
        protected PrmCheckBox checkUserDefined;
        protected PrmCheckBox _checkBoxInactive;
        protected PrmTextBox _textBoxNotes;
        protected PrmLabel _labelNotes;
        protected PrmTextBox _textBoxName;
        protected PrmLabel _labelName;
        protected PrmTextBox _textExternalID;
        protected PrmLabel _labelID;
        private BaseControls.PrmPanel prmPanel1;
        private BaseControls.PrmControlWarning controlWarning;
        private PrmButton prmButtonValidate;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if disposing; otherwise, false.</param>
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
            this.prmGroupBoxVaccines = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.prmButtonValidate = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.prmLabel1 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmRadioButtonMisc = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.prmRadioButtonAdult = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.prmRadioButtonPed = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.prmLabelOrderSuggestion = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.lblCareTeam = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmUserControlSpread1 = new cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.VaccineAdministration.ControlVaccineAdminUserSpread();
            this.findTextControlClinicCenter = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.prmButtonPreview = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.findTextControlHeaderFooter = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.lblPrinting = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmGroupBoxPrinting = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.findTextControlDisplayCols = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.prmLabelDisplayCols = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findTextControlPrintCols = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.prmLabelPrintCols = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.checkUserDefined = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this._checkBoxInactive = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this._textBoxNotes = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this._labelNotes = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._textBoxName = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this._labelName = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._textExternalID = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this._labelID = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmPanel1 = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
            this.controlWarning = new cyviRix.Prm.Client.UI.BaseControls.PrmControlWarning();
            this.prmGroupBoxVaccines.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlClinicCenter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlHeaderFooter)).BeginInit();
            this.prmGroupBoxPrinting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlDisplayCols)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlPrintCols)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxNotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textExternalID)).BeginInit();
            this.prmPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // prmGroupBoxVaccines
            // 
            this.prmGroupBoxVaccines.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.prmGroupBoxVaccines.Controls.Add(this.prmButtonValidate);
            this.prmGroupBoxVaccines.Controls.Add(this.prmLabel1);
            this.prmGroupBoxVaccines.Controls.Add(this.prmRadioButtonMisc);
            this.prmGroupBoxVaccines.Controls.Add(this.prmRadioButtonAdult);
            this.prmGroupBoxVaccines.Controls.Add(this.prmRadioButtonPed);
            this.prmGroupBoxVaccines.Controls.Add(this.prmLabelOrderSuggestion);
            this.prmGroupBoxVaccines.Controls.Add(this.lblCareTeam);
            this.prmGroupBoxVaccines.Controls.Add(this.prmUserControlSpread1);
            this.prmGroupBoxVaccines.Controls.Add(this.findTextControlClinicCenter);
            this.prmGroupBoxVaccines.Location = new System.Drawing.Point(5, 243);
            this.prmGroupBoxVaccines.Name = "prmGroupBoxVaccines";
            this.prmGroupBoxVaccines.Size = new System.Drawing.Size(823, 422);
            this.prmGroupBoxVaccines.TabIndex = 1;
            this.prmGroupBoxVaccines.TabStop = false;
            this.prmGroupBoxVaccines.Text = "Vaccines To Administer";
            // 
            // prmButtonValidate
            // 
            this.prmButtonValidate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.prmButtonValidate.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.prmButtonValidate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.prmButtonValidate.Image = null;
            this.prmButtonValidate.Location = new System.Drawing.Point(394, 83);
            this.prmButtonValidate.Name = "prmButtonValidate";
            this.prmButtonValidate.Size = new System.Drawing.Size(75, 22);
            this.prmButtonValidate.TabIndex = 15;
            this.prmButtonValidate.Text = "Validate";
            this.prmButtonValidate.ToolTipText = "Validate configuration of each vaccine to be administered";
            this.prmButtonValidate.UseVisualStyleBackColor = true;
            this.prmButtonValidate.Click += new System.EventHandler(this.prmButtonValidate_Click);
            // 
            // prmLabel1
            // 
            this.prmLabel1.AutoSize = true;
            this.prmLabel1.Location = new System.Drawing.Point(13, 56);
            this.prmLabel1.Name = "prmLabel1";
            this.prmLabel1.Size = new System.Drawing.Size(207, 13);
            this.prmLabel1.TabIndex = 13;
            this.prmLabel1.Text = "Vaccines in this definition are classified as:";
            this.prmLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmRadioButtonMisc
            // 
            this.prmRadioButtonMisc.Actions = null;
            this.prmRadioButtonMisc.AutoSize = true;
            this.prmRadioButtonMisc.AutoUseParentDataObject = false;
            this.prmRadioButtonMisc.Location = new System.Drawing.Point(491, 53);
            this.prmRadioButtonMisc.Name = "prmRadioButtonMisc";
            this.prmRadioButtonMisc.Size = new System.Drawing.Size(122, 18);
            this.prmRadioButtonMisc.TabIndex = 12;
            this.prmRadioButtonMisc.TabStop = true;
            this.prmRadioButtonMisc.Text = "Misc Age Vaccines";
            this.prmRadioButtonMisc.UseVisualStyleBackColor = true;
            this.prmRadioButtonMisc.CheckedChanged += new System.EventHandler(this.prmRadioButtonMisc_CheckedChanged);
            // 
            // prmRadioButtonAdult
            // 
            this.prmRadioButtonAdult.Actions = null;
            this.prmRadioButtonAdult.AutoSize = true;
            this.prmRadioButtonAdult.AutoUseParentDataObject = false;
            this.prmRadioButtonAdult.Location = new System.Drawing.Point(374, 53);
            this.prmRadioButtonAdult.Name = "prmRadioButtonAdult";
            this.prmRadioButtonAdult.Size = new System.Drawing.Size(102, 18);
            this.prmRadioButtonAdult.TabIndex = 11;
            this.prmRadioButtonAdult.TabStop = true;
            this.prmRadioButtonAdult.Text = "Adult Vaccines";
            this.prmRadioButtonAdult.UseVisualStyleBackColor = true;
            this.prmRadioButtonAdult.CheckedChanged += new System.EventHandler(this.prmRadioButtonAdult_CheckedChanged);
            // 
            // prmRadioButtonPed
            // 
            this.prmRadioButtonPed.Actions = null;
            this.prmRadioButtonPed.AutoSize = true;
            this.prmRadioButtonPed.AutoUseParentDataObject = false;
            this.prmRadioButtonPed.Location = new System.Drawing.Point(240, 53);
            this.prmRadioButtonPed.Name = "prmRadioButtonPed";
            this.prmRadioButtonPed.Size = new System.Drawing.Size(119, 18);
            this.prmRadioButtonPed.TabIndex = 10;
            this.prmRadioButtonPed.TabStop = true;
            this.prmRadioButtonPed.Text = "Pediatric Vaccines";
            this.prmRadioButtonPed.UseVisualStyleBackColor = true;
            this.prmRadioButtonPed.CheckedChanged += new System.EventHandler(this.prmRadioButtonPed_CheckedChanged);
            // 
            // prmLabelOrderSuggestion
            // 
            this.prmLabelOrderSuggestion.AutoSize = true;
            this.prmLabelOrderSuggestion.Location = new System.Drawing.Point(13, 87);
            this.prmLabelOrderSuggestion.Name = "prmLabelOrderSuggestion";
            this.prmLabelOrderSuggestion.Size = new System.Drawing.Size(356, 13);
            this.prmLabelOrderSuggestion.TabIndex = 5;
            this.prmLabelOrderSuggestion.Text = "Order the vaccines in the chronological order they should be administered.";
            this.prmLabelOrderSuggestion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCareTeam
            // 
            this.lblCareTeam.AutoSize = true;
            this.lblCareTeam.Location = new System.Drawing.Point(14, 29);
            this.lblCareTeam.Name = "lblCareTeam";
            this.lblCareTeam.Size = new System.Drawing.Size(180, 13);
            this.lblCareTeam.TabIndex = 4;
            this.lblCareTeam.Text = "Care Team(s) associated with this list";
            this.lblCareTeam.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmUserControlSpread1
            // 
            this.prmUserControlSpread1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.prmUserControlSpread1.AutoScroll = true;
            this.prmUserControlSpread1.BackColor = System.Drawing.Color.White;
            this.prmUserControlSpread1.DisplayOrderColumnName = "DisplayOrder";
            this.prmUserControlSpread1.EnableDelete = true;
            this.prmUserControlSpread1.EnableNew = true;
            this.prmUserControlSpread1.EntityObjectType = typeof(cyviRix.Prm.BusinessObject.VaccineAdminItem);
            this.prmUserControlSpread1.IncludeHeader = true;
            this.prmUserControlSpread1.Location = new System.Drawing.Point(9, 111);
            this.prmUserControlSpread1.Name = "prmUserControlSpread1";
            this.prmUserControlSpread1.RelationColumnName = "VaccineAdminUid";
            this.prmUserControlSpread1.Size = new System.Drawing.Size(806, 293);
            this.prmUserControlSpread1.TabIndex = 0;
            this.prmUserControlSpread1.UserControlFQN = "cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.VaccineAdministration.ControlVaccineAdm" +
    "inItem";
            this.prmUserControlSpread1.UserControlType = typeof(cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.VaccineAdministration.ControlVaccineAdminItem);
            this.prmUserControlSpread1.VaryRowBackgroundColorEvenRows = System.Drawing.SystemColors.InactiveCaption;
            this.prmUserControlSpread1.VaryRowBackgroundColorOddRows = System.Drawing.SystemColors.Control;
            this.prmUserControlSpread1.ModifiedChanged += new System.EventHandler(this.prmUserControlSpread1_ModifiedChanged);
            // 
            // findTextControlClinicCenter
            // 
            this.findTextControlClinicCenter.BackColor = System.Drawing.Color.White;
            this.findTextControlClinicCenter.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findTextControlClinicCenter.ColumnName = "ClinicCenterUid";
            this.findTextControlClinicCenter.ControlContextKey = "ClinicCenterUid";
            this.findTextControlClinicCenter.DisplayOrderColumn = null;
            this.findTextControlClinicCenter.FindTableName = "ListClinicCenter";
            this.findTextControlClinicCenter.Label = this.lblCareTeam;
            this.findTextControlClinicCenter.Location = new System.Drawing.Point(208, 25);
            this.findTextControlClinicCenter.MultiSelect = true;
            this.findTextControlClinicCenter.Name = "findTextControlClinicCenter";
            this.findTextControlClinicCenter.NameColumnName = "ListClinicCenter.Name";
            this.findTextControlClinicCenter.RelationTable = "RelVaccineAdminClinicCenterVaccineAdmin";
            this.findTextControlClinicCenter.SearchButtonToolTipText = "Cera Team Owner";
            this.findTextControlClinicCenter.Size = new System.Drawing.Size(308, 22);
            this.findTextControlClinicCenter.TabIndex = 2;
            this.findTextControlClinicCenter.ToolTipText = "Care Team\'s vaccine selections";
            this.findTextControlClinicCenter.SelectionChanged += new System.EventHandler(this.findTextControlClinicCenter_SelectionChanged);
            // 
            // prmButtonPreview
            // 
            this.prmButtonPreview.Cursor = System.Windows.Forms.Cursors.Hand;
            this.prmButtonPreview.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.prmButtonPreview.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.prmButtonPreview.Image = null;
            this.prmButtonPreview.Location = new System.Drawing.Point(523, 44);
            this.prmButtonPreview.Name = "prmButtonPreview";
            this.prmButtonPreview.Size = new System.Drawing.Size(75, 22);
            this.prmButtonPreview.TabIndex = 14;
            this.prmButtonPreview.Text = "Preview Form";
            this.prmButtonPreview.ToolTipText = "Preview vaccines listed on this form";
            this.prmButtonPreview.UseVisualStyleBackColor = true;
            this.prmButtonPreview.Click += new System.EventHandler(this.prmButtonPreview_Click);
            // 
            // findTextControlHeaderFooter
            // 
            this.findTextControlHeaderFooter.BackColor = System.Drawing.Color.White;
            this.findTextControlHeaderFooter.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findTextControlHeaderFooter.ColumnName = "VaccineAdminHeaderInfoUid";
            this.findTextControlHeaderFooter.ControlContextKey = "VaccineAdminHeaderInfoUid";
            this.findTextControlHeaderFooter.DisplayOrderColumn = null;
            this.findTextControlHeaderFooter.FindTableName = "ListVaccineAdminHeaderInfo";
            this.findTextControlHeaderFooter.Label = this.lblPrinting;
            this.findTextControlHeaderFooter.Location = new System.Drawing.Point(260, 19);
            this.findTextControlHeaderFooter.Name = "findTextControlHeaderFooter";
            this.findTextControlHeaderFooter.NameColumnName = "VaccineAdminHeaderInfo.Name";
            this.findTextControlHeaderFooter.Size = new System.Drawing.Size(250, 22);
            this.findTextControlHeaderFooter.TabIndex = 5;
            this.findTextControlHeaderFooter.ToolTipText = "";
            this.findTextControlHeaderFooter.SelectionChanged += new System.EventHandler(this.findTextControlHeaderFooter_SelectionChanged);
            // 
            // lblPrinting
            // 
            this.lblPrinting.AutoSize = true;
            this.lblPrinting.Location = new System.Drawing.Point(13, 23);
            this.lblPrinting.Name = "lblPrinting";
            this.lblPrinting.Size = new System.Drawing.Size(230, 13);
            this.lblPrinting.TabIndex = 7;
            this.lblPrinting.Text = "Select a default Header-Footer for printed forms";
            this.lblPrinting.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmGroupBoxPrinting
            // 
            this.prmGroupBoxPrinting.Controls.Add(this.prmButtonPreview);
            this.prmGroupBoxPrinting.Controls.Add(this.findTextControlDisplayCols);
            this.prmGroupBoxPrinting.Controls.Add(this.prmLabelDisplayCols);
            this.prmGroupBoxPrinting.Controls.Add(this.findTextControlPrintCols);
            this.prmGroupBoxPrinting.Controls.Add(this.prmLabelPrintCols);
            this.prmGroupBoxPrinting.Controls.Add(this.lblPrinting);
            this.prmGroupBoxPrinting.Controls.Add(this.findTextControlHeaderFooter);
            this.prmGroupBoxPrinting.Location = new System.Drawing.Point(6, 127);
            this.prmGroupBoxPrinting.Name = "prmGroupBoxPrinting";
            this.prmGroupBoxPrinting.Size = new System.Drawing.Size(608, 107);
            this.prmGroupBoxPrinting.TabIndex = 7;
            this.prmGroupBoxPrinting.TabStop = false;
            this.prmGroupBoxPrinting.Text = "Printing/Display";
            // 
            // findTextControlDisplayCols
            // 
            this.findTextControlDisplayCols.BackColor = System.Drawing.Color.White;
            this.findTextControlDisplayCols.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findTextControlDisplayCols.ColumnName = "DisplayColsUid";
            this.findTextControlDisplayCols.ControlContextKey = "DisplayColsUid";
            this.findTextControlDisplayCols.DisplayOrderColumn = "DisplayOrder";
            this.findTextControlDisplayCols.FindTableName = "ListMisc";
            this.findTextControlDisplayCols.Label = this.prmLabelDisplayCols;
            this.findTextControlDisplayCols.Location = new System.Drawing.Point(261, 75);
            this.findTextControlDisplayCols.MultiSelect = true;
            this.findTextControlDisplayCols.Name = "findTextControlDisplayCols";
            this.findTextControlDisplayCols.NameColumnName = "";
            this.findTextControlDisplayCols.RelationTable = "RelVaccineDisplayColsVaccineAdmin";
            this.findTextControlDisplayCols.Size = new System.Drawing.Size(250, 22);
            this.findTextControlDisplayCols.TabIndex = 11;
            this.findTextControlDisplayCols.ToolTipText = "Columns to show when displaying the vaccine card";
            this.findTextControlDisplayCols.SelectionChanged += new System.EventHandler(this.findTextControlDisplayCols_SelectionChanged);
            // 
            // prmLabelDisplayCols
            // 
            this.prmLabelDisplayCols.AutoSize = true;
            this.prmLabelDisplayCols.Location = new System.Drawing.Point(13, 79);
            this.prmLabelDisplayCols.Name = "prmLabelDisplayCols";
            this.prmLabelDisplayCols.Size = new System.Drawing.Size(229, 13);
            this.prmLabelDisplayCols.TabIndex = 10;
            this.prmLabelDisplayCols.Text = "Select columns to show when displaying a form";
            this.prmLabelDisplayCols.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findTextControlPrintCols
            // 
            this.findTextControlPrintCols.BackColor = System.Drawing.Color.White;
            this.findTextControlPrintCols.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findTextControlPrintCols.ColumnName = "PrintColsUid";
            this.findTextControlPrintCols.ControlContextKey = "PrintColsUid";
            this.findTextControlPrintCols.DisplayOrderColumn = "DisplayOrder";
            this.findTextControlPrintCols.FindTableName = "ListMisc";
            this.findTextControlPrintCols.Label = this.prmLabelPrintCols;
            this.findTextControlPrintCols.Location = new System.Drawing.Point(260, 47);
            this.findTextControlPrintCols.MultiSelect = true;
            this.findTextControlPrintCols.Name = "findTextControlPrintCols";
            this.findTextControlPrintCols.NameColumnName = "";
            this.findTextControlPrintCols.RelationTable = "RelVaccinePrintColsVaccineAdmin";
            this.findTextControlPrintCols.Size = new System.Drawing.Size(250, 22);
            this.findTextControlPrintCols.TabIndex = 9;
            this.findTextControlPrintCols.ToolTipText = "Columns to show when prinitng a vaccine card";
            this.findTextControlPrintCols.SelectionChanged += new System.EventHandler(this.findTextControlPrintCols_SelectionChanged);
            // 
            // prmLabelPrintCols
            // 
            this.prmLabelPrintCols.AutoSize = true;
            this.prmLabelPrintCols.Location = new System.Drawing.Point(13, 51);
            this.prmLabelPrintCols.Name = "prmLabelPrintCols";
            this.prmLabelPrintCols.Size = new System.Drawing.Size(185, 13);
            this.prmLabelPrintCols.TabIndex = 8;
            this.prmLabelPrintCols.Text = "Select columns to show when printing";
            this.prmLabelPrintCols.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // checkUserDefined
            // 
            this.checkUserDefined.Actions = null;
            this.checkUserDefined.AutoSize = true;
            this.checkUserDefined.ColumnName = "UserDefined";
            this.checkUserDefined.ControlContextKey = "UserDefined";
            this.checkUserDefined.Enabled = false;
            this.checkUserDefined.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkUserDefined.Location = new System.Drawing.Point(96, 97);
            this.checkUserDefined.Name = "checkUserDefined";
            this.checkUserDefined.Size = new System.Drawing.Size(85, 17);
            this.checkUserDefined.TabIndex = 21;
            this.checkUserDefined.Text = "User Defined";
            // 
            // _checkBoxInactive
            // 
            this._checkBoxInactive.Actions = null;
            this._checkBoxInactive.AutoSize = true;
            this._checkBoxInactive.ColumnName = "Inactive";
            this._checkBoxInactive.ControlContextKey = "Inactive";
            this._checkBoxInactive.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._checkBoxInactive.Location = new System.Drawing.Point(7, 97);
            this._checkBoxInactive.Name = "_checkBoxInactive";
            this._checkBoxInactive.Size = new System.Drawing.Size(61, 17);
            this._checkBoxInactive.TabIndex = 17;
            this._checkBoxInactive.Text = "Inactive";
            this._checkBoxInactive.CheckedChanged += new System.EventHandler(this._checkBoxInactive_CheckedChanged);
            // 
            // _textBoxNotes
            // 
            this._textBoxNotes.ColumnName = "Notes";
            this._textBoxNotes.ControlContextKey = "Notes";
            this._textBoxNotes.Label = this._labelNotes;
            this._textBoxNotes.Location = new System.Drawing.Point(57, 54);
            this._textBoxNotes.Mask = null;
            this._textBoxNotes.MaximumSize = new System.Drawing.Size(32000, 32000);
            this._textBoxNotes.Multiline = true;
            this._textBoxNotes.Name = "_textBoxNotes";
            this._textBoxNotes.OnEnterValue = null;
            this._textBoxNotes.Padding = new System.Windows.Forms.Padding(4);
            this._textBoxNotes.Size = new System.Drawing.Size(253, 38);
            this._textBoxNotes.TabIndex = 16;
            this._textBoxNotes.TextBoxChanged += new System.EventHandler(this._textBoxNotes_TextBoxChanged);
            // 
            // _labelNotes
            // 
            this._labelNotes.AutoSize = true;
            this._labelNotes.Location = new System.Drawing.Point(6, 61);
            this._labelNotes.Name = "_labelNotes";
            this._labelNotes.Size = new System.Drawing.Size(35, 13);
            this._labelNotes.TabIndex = 20;
            this._labelNotes.Text = "Notes";
            this._labelNotes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _textBoxName
            // 
            this._textBoxName.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this._textBoxName.ColumnName = "Name";
            this._textBoxName.ControlContextKey = "Name";
            this._textBoxName.Label = this._labelName;
            this._textBoxName.Location = new System.Drawing.Point(56, 31);
            this._textBoxName.Mask = null;
            this._textBoxName.MaximumSize = new System.Drawing.Size(32000, 22);
            this._textBoxName.Name = "_textBoxName";
            this._textBoxName.OnEnterValue = null;
            this._textBoxName.Padding = new System.Windows.Forms.Padding(4);
            this._textBoxName.Required = true;
            this._textBoxName.Size = new System.Drawing.Size(255, 22);
            this._textBoxName.TabIndex = 15;
            this._textBoxName.TextBoxChanged += new System.EventHandler(this._textBoxName_TextBoxChanged);
            // 
            // _labelName
            // 
            this._labelName.AutoSize = true;
            this._labelName.Location = new System.Drawing.Point(6, 33);
            this._labelName.Name = "_labelName";
            this._labelName.Size = new System.Drawing.Size(35, 13);
            this._labelName.TabIndex = 19;
            this._labelName.Text = "Name";
            this._labelName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _textExternalID
            // 
            this._textExternalID.ColumnName = "ExternalID";
            this._textExternalID.ControlContextKey = "ExternalID";
            this._textExternalID.Label = this._labelID;
            this._textExternalID.Location = new System.Drawing.Point(56, 5);
            this._textExternalID.Mask = null;
            this._textExternalID.MaximumSize = new System.Drawing.Size(32000, 22);
            this._textExternalID.Name = "_textExternalID";
            this._textExternalID.OnEnterValue = null;
            this._textExternalID.Padding = new System.Windows.Forms.Padding(4);
            this._textExternalID.Size = new System.Drawing.Size(110, 22);
            this._textExternalID.TabIndex = 14;
            // 
            // _labelID
            // 
            this._labelID.AutoSize = true;
            this._labelID.Location = new System.Drawing.Point(6, 5);
            this._labelID.Name = "_labelID";
            this._labelID.Size = new System.Drawing.Size(18, 13);
            this._labelID.TabIndex = 18;
            this._labelID.Text = "ID";
            this._labelID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmPanel1
            // 
            this.prmPanel1.Controls.Add(this.prmGroupBoxPrinting);
            this.prmPanel1.Controls.Add(this.checkUserDefined);
            this.prmPanel1.Controls.Add(this._checkBoxInactive);
            this.prmPanel1.Controls.Add(this.prmGroupBoxVaccines);
            this.prmPanel1.Controls.Add(this._textBoxNotes);
            this.prmPanel1.Controls.Add(this._labelID);
            this.prmPanel1.Controls.Add(this._labelNotes);
            this.prmPanel1.Controls.Add(this._textExternalID);
            this.prmPanel1.Controls.Add(this._textBoxName);
            this.prmPanel1.Controls.Add(this._labelName);
            this.prmPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.prmPanel1.Location = new System.Drawing.Point(0, 43);
            this.prmPanel1.Name = "prmPanel1";
            this.prmPanel1.Size = new System.Drawing.Size(843, 673);
            this.prmPanel1.TabIndex = 22;
            // 
            // controlWarning
            // 
            this.controlWarning.Dock = System.Windows.Forms.DockStyle.Top;
            this.controlWarning.HideWarnings = false;
            this.controlWarning.Location = new System.Drawing.Point(0, 0);
            this.controlWarning.Name = "controlWarning";
            this.controlWarning.Size = new System.Drawing.Size(843, 43);
            this.controlWarning.TabIndex = 23;
            this.controlWarning.Visible = true;
            // 
            // ControlVaccineAdmin
            // 
            this.Controls.Add(this.prmPanel1);
            this.Controls.Add(this.controlWarning);
            this.IsFormResizable = true;
            this.Name = "ControlVaccineAdmin";
            this.Size = new System.Drawing.Size(843, 716);
            this.ModifiedChanged += new System.EventHandler(this.ControlVaccineAdmin_ModifiedChanged);
            this.prmGroupBoxVaccines.ResumeLayout(false);
            this.prmGroupBoxVaccines.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlClinicCenter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlHeaderFooter)).EndInit();
            this.prmGroupBoxPrinting.ResumeLayout(false);
            this.prmGroupBoxPrinting.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlDisplayCols)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlPrintCols)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxNotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textExternalID)).EndInit();
            this.prmPanel1.ResumeLayout(false);
            this.prmPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
