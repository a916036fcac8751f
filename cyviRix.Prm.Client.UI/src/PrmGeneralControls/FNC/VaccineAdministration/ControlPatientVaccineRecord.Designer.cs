namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.VaccineAdministration
{
    partial class ControlPatientVaccineRecord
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ControlPatientVaccineRecord));
            this.prmSplitContainer1 = new cyviRix.Prm.Client.UI.BaseControls.Standard.PrmSplitContainer();
            this.prmPanel1 = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
            this.prmButtonScan = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.prmGroupBoxForms = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.prmLabelFormFC = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabelCategory = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabelForm = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabelCTValue = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findTextControlMiscForm = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.findTextControlAdultForm = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.prmRadioButtonPediatric = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.findTextControlPedForm = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.prmRadioButtonMisc = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.prmRadioButtonAdult = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.prmWebBrowserCRX = new cyviRix.Prm.WebBrowser.PrmWebBrowser();
            this.prmPanelSpread = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
            this.prmButtonRequestRecord = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.prmButtonXmitRegistry = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.prmCheckBoxAdminDateShowTime = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.controlVaccineCard1 = new cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.VaccineAdministration.ControlVaccineCard();
            this.prmCheckBoxStrikeOut = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.prmButtonInputHistory = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.prmCheckBoxShowAllGiven = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.prmButtonPrint = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.prmCheckBoxDisplayOnlyAdministered = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.prmControlWarning1 = new cyviRix.Prm.Client.UI.BaseControls.PrmControlWarning();
            this.prmPanel2 = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.prmSplitContainer1)).BeginInit();
            this.prmSplitContainer1.Panel1.SuspendLayout();
            this.prmSplitContainer1.Panel2.SuspendLayout();
            this.prmSplitContainer1.SuspendLayout();
            this.prmPanel1.SuspendLayout();
            this.prmGroupBoxForms.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlMiscForm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlAdultForm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlPedForm)).BeginInit();
            this.prmPanelSpread.SuspendLayout();
            this.prmPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // prmSplitContainer1
            // 
            this.prmSplitContainer1.AnimationDelay = 20;
            this.prmSplitContainer1.AnimationStep = 20;
            this.prmSplitContainer1.BorderStyle3D = System.Windows.Forms.Border3DStyle.Flat;
            this.prmSplitContainer1.Cursor = System.Windows.Forms.Cursors.Default;
            this.prmSplitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.prmSplitContainer1.ExpandParentForm = false;
            this.prmSplitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.prmSplitContainer1.Location = new System.Drawing.Point(0, 0);
            this.prmSplitContainer1.Name = "prmSplitContainer1";
            this.prmSplitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // prmSplitContainer1.Panel1
            // 
            this.prmSplitContainer1.Panel1.Controls.Add(this.prmPanel1);
            this.prmSplitContainer1.Panel1MinSize = 0;
            // 
            // prmSplitContainer1.Panel2
            // 
            this.prmSplitContainer1.Panel2.Controls.Add(this.prmWebBrowserCRX);
            this.prmSplitContainer1.Panel2.Controls.Add(this.prmPanelSpread);
            this.prmSplitContainer1.Size = new System.Drawing.Size(939, 664);
            this.prmSplitContainer1.SplitterDistance = 144;
            this.prmSplitContainer1.SplitterWidth = 8;
            this.prmSplitContainer1.TabIndex = 1;
            this.prmSplitContainer1.UseAnimations = false;
            this.prmSplitContainer1.VisualStyle = cyviRix.Prm.Client.UI.BaseControls.PrmSplitter.VisualStyles.VS2010;
            // 
            // prmPanel1
            // 
            this.prmPanel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.prmPanel1.Controls.Add(this.prmButtonScan);
            this.prmPanel1.Controls.Add(this.prmGroupBoxForms);
            this.prmPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.prmPanel1.Location = new System.Drawing.Point(0, 0);
            this.prmPanel1.Name = "prmPanel1";
            this.prmPanel1.Size = new System.Drawing.Size(939, 144);
            this.prmPanel1.TabIndex = 7;
            // 
            // prmButtonScan
            // 
            this.prmButtonScan.BackColor = System.Drawing.SystemColors.ControlLight;
            this.prmButtonScan.Cursor = System.Windows.Forms.Cursors.Hand;
            this.prmButtonScan.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.prmButtonScan.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.prmButtonScan.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.prmButtonScan.Image = ((System.Drawing.Image)(resources.GetObject("prmButtonScan.Image")));
            this.prmButtonScan.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.prmButtonScan.Location = new System.Drawing.Point(433, 13);
            this.prmButtonScan.Name = "prmButtonScan";
            this.prmButtonScan.Size = new System.Drawing.Size(161, 39);
            this.prmButtonScan.TabIndex = 7;
            this.prmButtonScan.Text = "Barcode Scanning Form";
            this.prmButtonScan.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.prmButtonScan.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.prmButtonScan.ToolTipText = "Click to Open Form for Vaccine Barcode Scanning";
            this.prmButtonScan.UseVisualStyleBackColor = false;
            this.prmButtonScan.Click += new System.EventHandler(this.prmButtonScan_Click);
            // 
            // prmGroupBoxForms
            // 
            this.prmGroupBoxForms.Controls.Add(this.prmLabelFormFC);
            this.prmGroupBoxForms.Controls.Add(this.prmLabelCategory);
            this.prmGroupBoxForms.Controls.Add(this.prmLabelForm);
            this.prmGroupBoxForms.Controls.Add(this.prmLabelCTValue);
            this.prmGroupBoxForms.Controls.Add(this.findTextControlMiscForm);
            this.prmGroupBoxForms.Controls.Add(this.findTextControlAdultForm);
            this.prmGroupBoxForms.Controls.Add(this.prmRadioButtonPediatric);
            this.prmGroupBoxForms.Controls.Add(this.findTextControlPedForm);
            this.prmGroupBoxForms.Controls.Add(this.prmRadioButtonMisc);
            this.prmGroupBoxForms.Controls.Add(this.prmRadioButtonAdult);
            this.prmGroupBoxForms.Location = new System.Drawing.Point(3, 3);
            this.prmGroupBoxForms.Name = "prmGroupBoxForms";
            this.prmGroupBoxForms.Size = new System.Drawing.Size(415, 173);
            this.prmGroupBoxForms.TabIndex = 6;
            this.prmGroupBoxForms.TabStop = false;
            this.prmGroupBoxForms.Text = "Immunization Forms Selection";
            // 
            // prmLabelFormFC
            // 
            this.prmLabelFormFC.AutoSize = true;
            this.prmLabelFormFC.Location = new System.Drawing.Point(103, 23);
            this.prmLabelFormFC.Name = "prmLabelFormFC";
            this.prmLabelFormFC.Size = new System.Drawing.Size(61, 13);
            this.prmLabelFormFC.TabIndex = 16;
            this.prmLabelFormFC.Text = "Form Name";
            this.prmLabelFormFC.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabelCategory
            // 
            this.prmLabelCategory.AutoSize = true;
            this.prmLabelCategory.Location = new System.Drawing.Point(9, 23);
            this.prmLabelCategory.Name = "prmLabelCategory";
            this.prmLabelCategory.Size = new System.Drawing.Size(57, 13);
            this.prmLabelCategory.TabIndex = 15;
            this.prmLabelCategory.Text = "Form Type";
            this.prmLabelCategory.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabelForm
            // 
            this.prmLabelForm.AutoSize = true;
            this.prmLabelForm.Location = new System.Drawing.Point(9, 123);
            this.prmLabelForm.Name = "prmLabelForm";
            this.prmLabelForm.Size = new System.Drawing.Size(105, 13);
            this.prmLabelForm.TabIndex = 10;
            this.prmLabelForm.Text = "XXXXXXXXXXXXXX";
            this.prmLabelForm.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.prmLabelForm.Visible = false;
            // 
            // prmLabelCTValue
            // 
            this.prmLabelCTValue.AutoSize = true;
            this.prmLabelCTValue.Location = new System.Drawing.Point(116, 23);
            this.prmLabelCTValue.Name = "prmLabelCTValue";
            this.prmLabelCTValue.Size = new System.Drawing.Size(0, 13);
            this.prmLabelCTValue.TabIndex = 11;
            this.prmLabelCTValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.prmLabelCTValue.Visible = false;
            // 
            // findTextControlMiscForm
            // 
            this.findTextControlMiscForm.BackColor = System.Drawing.SystemColors.Control;
            this.findTextControlMiscForm.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findTextControlMiscForm.Enabled = false;
            this.findTextControlMiscForm.FindTableName = "ListVaccineAdmin";
            this.findTextControlMiscForm.Location = new System.Drawing.Point(103, 97);
            this.findTextControlMiscForm.Margin = new System.Windows.Forms.Padding(8);
            this.findTextControlMiscForm.Name = "findTextControlMiscForm";
            this.findTextControlMiscForm.NameColumnName = "ListVaccineAdmin.Name";
            this.findTextControlMiscForm.Size = new System.Drawing.Size(217, 24);
            this.findTextControlMiscForm.TabIndex = 14;
            this.findTextControlMiscForm.ToolTipText = "Misc form definitions";
            this.findTextControlMiscForm.SelectionChanged += new System.EventHandler(this.findTextControlMiscForm_SelectionChanged);
            // 
            // findTextControlAdultForm
            // 
            this.findTextControlAdultForm.BackColor = System.Drawing.SystemColors.Control;
            this.findTextControlAdultForm.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findTextControlAdultForm.Enabled = false;
            this.findTextControlAdultForm.FindTableName = "ListVaccineAdmin";
            this.findTextControlAdultForm.Location = new System.Drawing.Point(103, 69);
            this.findTextControlAdultForm.Margin = new System.Windows.Forms.Padding(8);
            this.findTextControlAdultForm.Name = "findTextControlAdultForm";
            this.findTextControlAdultForm.NameColumnName = "ListVaccineAdmin.Name";
            this.findTextControlAdultForm.Size = new System.Drawing.Size(217, 24);
            this.findTextControlAdultForm.TabIndex = 13;
            this.findTextControlAdultForm.ToolTipText = "Adult form definitions";
            this.findTextControlAdultForm.SelectionChanged += new System.EventHandler(this.findTextControlAdultForm_SelectionChanged);
            // 
            // prmRadioButtonPediatric
            // 
            this.prmRadioButtonPediatric.Actions = null;
            this.prmRadioButtonPediatric.AutoSize = true;
            this.prmRadioButtonPediatric.AutoUseParentDataObject = false;
            this.prmRadioButtonPediatric.Location = new System.Drawing.Point(12, 45);
            this.prmRadioButtonPediatric.Name = "prmRadioButtonPediatric";
            this.prmRadioButtonPediatric.Size = new System.Drawing.Size(72, 18);
            this.prmRadioButtonPediatric.TabIndex = 3;
            this.prmRadioButtonPediatric.Text = "Pediatric";
            this.prmRadioButtonPediatric.ToolTipText = "Childhood Vaccines";
            this.prmRadioButtonPediatric.UseVisualStyleBackColor = true;
            this.prmRadioButtonPediatric.CheckedChanged += new System.EventHandler(this.prmRadioButtonPediatric_CheckedChanged);
            // 
            // findTextControlPedForm
            // 
            this.findTextControlPedForm.BackColor = System.Drawing.SystemColors.Control;
            this.findTextControlPedForm.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findTextControlPedForm.Enabled = false;
            this.findTextControlPedForm.FindTableName = "ListVaccineAdmin";
            this.findTextControlPedForm.Location = new System.Drawing.Point(103, 42);
            this.findTextControlPedForm.Margin = new System.Windows.Forms.Padding(8);
            this.findTextControlPedForm.Name = "findTextControlPedForm";
            this.findTextControlPedForm.NameColumnName = "ListVaccineAdmin.Name";
            this.findTextControlPedForm.Size = new System.Drawing.Size(217, 23);
            this.findTextControlPedForm.TabIndex = 12;
            this.findTextControlPedForm.ToolTipText = "Pediatric form definitions";
            this.findTextControlPedForm.SelectionChanged += new System.EventHandler(this.findTextControlPedForm_SelectionChanged);
            // 
            // prmRadioButtonMisc
            // 
            this.prmRadioButtonMisc.Actions = null;
            this.prmRadioButtonMisc.AutoSize = true;
            this.prmRadioButtonMisc.AutoUseParentDataObject = false;
            this.prmRadioButtonMisc.Location = new System.Drawing.Point(12, 99);
            this.prmRadioButtonMisc.Name = "prmRadioButtonMisc";
            this.prmRadioButtonMisc.Size = new System.Drawing.Size(53, 18);
            this.prmRadioButtonMisc.TabIndex = 5;
            this.prmRadioButtonMisc.Text = "Misc";
            this.prmRadioButtonMisc.ToolTipText = "Miscellaneous Vaccines";
            this.prmRadioButtonMisc.UseVisualStyleBackColor = true;
            this.prmRadioButtonMisc.CheckedChanged += new System.EventHandler(this.prmRadioButtonMisc_CheckedChanged);
            // 
            // prmRadioButtonAdult
            // 
            this.prmRadioButtonAdult.Actions = null;
            this.prmRadioButtonAdult.AutoSize = true;
            this.prmRadioButtonAdult.AutoUseParentDataObject = false;
            this.prmRadioButtonAdult.Location = new System.Drawing.Point(12, 72);
            this.prmRadioButtonAdult.Name = "prmRadioButtonAdult";
            this.prmRadioButtonAdult.Size = new System.Drawing.Size(55, 18);
            this.prmRadioButtonAdult.TabIndex = 4;
            this.prmRadioButtonAdult.Text = "Adult";
            this.prmRadioButtonAdult.ToolTipText = "Adult Vaccines";
            this.prmRadioButtonAdult.UseVisualStyleBackColor = true;
            this.prmRadioButtonAdult.CheckedChanged += new System.EventHandler(this.prmRadioButtonAdult_CheckedChanged);
            // 
            // prmWebBrowserCRX
            // 
            this.prmWebBrowserCRX.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.prmWebBrowserCRX.Location = new System.Drawing.Point(5, 441);
            this.prmWebBrowserCRX.Name = "prmWebBrowserCRX";
            this.prmWebBrowserCRX.Size = new System.Drawing.Size(934, 68);
            this.prmWebBrowserCRX.TabIndex = 15;
            this.prmWebBrowserCRX.Visible = false;
            // 
            // prmPanelSpread
            // 
            this.prmPanelSpread.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.prmPanelSpread.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.prmPanelSpread.Controls.Add(this.prmButtonRequestRecord);
            this.prmPanelSpread.Controls.Add(this.prmButtonXmitRegistry);
            this.prmPanelSpread.Controls.Add(this.prmCheckBoxAdminDateShowTime);
            this.prmPanelSpread.Controls.Add(this.controlVaccineCard1);
            this.prmPanelSpread.Controls.Add(this.prmCheckBoxStrikeOut);
            this.prmPanelSpread.Controls.Add(this.prmButtonInputHistory);
            this.prmPanelSpread.Controls.Add(this.prmCheckBoxShowAllGiven);
            this.prmPanelSpread.Controls.Add(this.prmButtonPrint);
            this.prmPanelSpread.Controls.Add(this.prmCheckBoxDisplayOnlyAdministered);
            this.prmPanelSpread.Location = new System.Drawing.Point(0, 0);
            this.prmPanelSpread.Name = "prmPanelSpread";
            this.prmPanelSpread.Size = new System.Drawing.Size(939, 509);
            this.prmPanelSpread.TabIndex = 8;
            // 
            // prmButtonRequestRecord
            // 
            this.prmButtonRequestRecord.Cursor = System.Windows.Forms.Cursors.Hand;
            this.prmButtonRequestRecord.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.prmButtonRequestRecord.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.prmButtonRequestRecord.Image = null;
            this.prmButtonRequestRecord.Location = new System.Drawing.Point(3, 42);
            this.prmButtonRequestRecord.Name = "prmButtonRequestRecord";
            this.prmButtonRequestRecord.Size = new System.Drawing.Size(167, 27);
            this.prmButtonRequestRecord.TabIndex = 14;
            this.prmButtonRequestRecord.Text = "Get record from registry";
            this.prmButtonRequestRecord.ToolTipText = "Request Patient Immunization History from Registry";
            this.prmButtonRequestRecord.UseVisualStyleBackColor = true;
            this.prmButtonRequestRecord.Click += new System.EventHandler(this.prmButtonRequestRecord_Click);
            // 
            // prmButtonXmitRegistry
            // 
            this.prmButtonXmitRegistry.Cursor = System.Windows.Forms.Cursors.Hand;
            this.prmButtonXmitRegistry.Enabled = false;
            this.prmButtonXmitRegistry.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.prmButtonXmitRegistry.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.prmButtonXmitRegistry.Image = null;
            this.prmButtonXmitRegistry.Location = new System.Drawing.Point(3, 42);
            this.prmButtonXmitRegistry.Name = "prmButtonXmitRegistry";
            this.prmButtonXmitRegistry.Size = new System.Drawing.Size(72, 27);
            this.prmButtonXmitRegistry.TabIndex = 13;
            this.prmButtonXmitRegistry.Text = "Send to Registry";
            this.prmButtonXmitRegistry.ToolTipText = "Transmit Patient Immunization History to Registry";
            this.prmButtonXmitRegistry.UseVisualStyleBackColor = true;
            this.prmButtonXmitRegistry.Visible = false;
            this.prmButtonXmitRegistry.Click += new System.EventHandler(this.prmButtonXmitRegistry_Click);
            // 
            // prmCheckBoxAdminDateShowTime
            // 
            this.prmCheckBoxAdminDateShowTime.Actions = null;
            this.prmCheckBoxAdminDateShowTime.AutoSize = true;
            this.prmCheckBoxAdminDateShowTime.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.prmCheckBoxAdminDateShowTime.Location = new System.Drawing.Point(609, 43);
            this.prmCheckBoxAdminDateShowTime.Name = "prmCheckBoxAdminDateShowTime";
            this.prmCheckBoxAdminDateShowTime.Size = new System.Drawing.Size(166, 17);
            this.prmCheckBoxAdminDateShowTime.TabIndex = 12;
            this.prmCheckBoxAdminDateShowTime.Text = "Display Time of Administration";
            this.prmCheckBoxAdminDateShowTime.UseVisualStyleBackColor = true;
            this.prmCheckBoxAdminDateShowTime.CheckedChanged += new System.EventHandler(this.prmCheckBoxAdminDateShowTime_CheckedChanged);
            // 
            // controlVaccineCard1
            // 
            this.controlVaccineCard1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.controlVaccineCard1.AutoScroll = true;
            this.controlVaccineCard1.BackColor = System.Drawing.Color.White;
            this.controlVaccineCard1.Location = new System.Drawing.Point(-2, 78);
            this.controlVaccineCard1.Name = "controlVaccineCard1";
            this.controlVaccineCard1.Size = new System.Drawing.Size(939, 355);
            this.controlVaccineCard1.TabIndex = 11;
            // 
            // prmCheckBoxStrikeOut
            // 
            this.prmCheckBoxStrikeOut.Actions = null;
            this.prmCheckBoxStrikeOut.AutoSize = true;
            this.prmCheckBoxStrikeOut.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.prmCheckBoxStrikeOut.Location = new System.Drawing.Point(187, 43);
            this.prmCheckBoxStrikeOut.Name = "prmCheckBoxStrikeOut";
            this.prmCheckBoxStrikeOut.Size = new System.Drawing.Size(137, 17);
            this.prmCheckBoxStrikeOut.TabIndex = 10;
            this.prmCheckBoxStrikeOut.Text = "Display strikeout entries";
            this.prmCheckBoxStrikeOut.UseVisualStyleBackColor = true;
            this.prmCheckBoxStrikeOut.CheckedChanged += new System.EventHandler(this.prmCheckBoxStrikeOut_CheckedChanged);
            // 
            // prmButtonInputHistory
            // 
            this.prmButtonInputHistory.Cursor = System.Windows.Forms.Cursors.Hand;
            this.prmButtonInputHistory.Enabled = false;
            this.prmButtonInputHistory.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.prmButtonInputHistory.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.prmButtonInputHistory.Image = null;
            this.prmButtonInputHistory.Location = new System.Drawing.Point(86, 8);
            this.prmButtonInputHistory.Name = "prmButtonInputHistory";
            this.prmButtonInputHistory.Size = new System.Drawing.Size(84, 27);
            this.prmButtonInputHistory.TabIndex = 7;
            this.prmButtonInputHistory.Text = "Input History";
            this.prmButtonInputHistory.ToolTipText = "Update immunization history";
            this.prmButtonInputHistory.UseVisualStyleBackColor = true;
            this.prmButtonInputHistory.Click += new System.EventHandler(this.prmButtonInputHistory_Click);
            // 
            // prmCheckBoxShowAllGiven
            // 
            this.prmCheckBoxShowAllGiven.Actions = null;
            this.prmCheckBoxShowAllGiven.AutoSize = true;
            this.prmCheckBoxShowAllGiven.Checked = true;
            this.prmCheckBoxShowAllGiven.CheckState = System.Windows.Forms.CheckState.Checked;
            this.prmCheckBoxShowAllGiven.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.prmCheckBoxShowAllGiven.Location = new System.Drawing.Point(187, 14);
            this.prmCheckBoxShowAllGiven.Name = "prmCheckBoxShowAllGiven";
            this.prmCheckBoxShowAllGiven.Size = new System.Drawing.Size(418, 17);
            this.prmCheckBoxShowAllGiven.TabIndex = 9;
            this.prmCheckBoxShowAllGiven.Text = "Display all immunization history records (including vaccines not defined for this" +
    " card)";
            this.prmCheckBoxShowAllGiven.UseVisualStyleBackColor = true;
            this.prmCheckBoxShowAllGiven.CheckedChanged += new System.EventHandler(this.prmCheckBoxShowAllGiven_CheckedChanged);
            // 
            // prmButtonPrint
            // 
            this.prmButtonPrint.Cursor = System.Windows.Forms.Cursors.Hand;
            this.prmButtonPrint.Enabled = false;
            this.prmButtonPrint.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.prmButtonPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.prmButtonPrint.Image = null;
            this.prmButtonPrint.Location = new System.Drawing.Point(3, 8);
            this.prmButtonPrint.Name = "prmButtonPrint";
            this.prmButtonPrint.Size = new System.Drawing.Size(75, 27);
            this.prmButtonPrint.TabIndex = 6;
            this.prmButtonPrint.Text = "Print";
            this.prmButtonPrint.ToolTipText = "Print current record";
            this.prmButtonPrint.UseVisualStyleBackColor = true;
            this.prmButtonPrint.Click += new System.EventHandler(this.prmButtonPrint_Click);
            // 
            // prmCheckBoxDisplayOnlyAdministered
            // 
            this.prmCheckBoxDisplayOnlyAdministered.Actions = null;
            this.prmCheckBoxDisplayOnlyAdministered.AutoSize = true;
            this.prmCheckBoxDisplayOnlyAdministered.Enabled = false;
            this.prmCheckBoxDisplayOnlyAdministered.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.prmCheckBoxDisplayOnlyAdministered.Location = new System.Drawing.Point(379, 43);
            this.prmCheckBoxDisplayOnlyAdministered.Name = "prmCheckBoxDisplayOnlyAdministered";
            this.prmCheckBoxDisplayOnlyAdministered.Size = new System.Drawing.Size(168, 17);
            this.prmCheckBoxDisplayOnlyAdministered.TabIndex = 7;
            this.prmCheckBoxDisplayOnlyAdministered.Text = "Hide unadministered vaccines";
            this.prmCheckBoxDisplayOnlyAdministered.UseVisualStyleBackColor = true;
            this.prmCheckBoxDisplayOnlyAdministered.CheckedChanged += new System.EventHandler(this.prmCheckBoxDisplayOnlyAdministered_CheckedChanged);
            // 
            // prmControlWarning1
            // 
            this.prmControlWarning1.Dock = System.Windows.Forms.DockStyle.Top;
            this.prmControlWarning1.HideWarnings = false;
            this.prmControlWarning1.Location = new System.Drawing.Point(0, 0);
            this.prmControlWarning1.Margin = new System.Windows.Forms.Padding(4);
            this.prmControlWarning1.Name = "prmControlWarning1";
            this.prmControlWarning1.Size = new System.Drawing.Size(939, 49);
            this.prmControlWarning1.TabIndex = 2;
            this.prmControlWarning1.Visible = true;
            // 
            // prmPanel2
            // 
            this.prmPanel2.Controls.Add(this.prmSplitContainer1);
            this.prmPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.prmPanel2.Location = new System.Drawing.Point(0, 49);
            this.prmPanel2.Name = "prmPanel2";
            this.prmPanel2.Size = new System.Drawing.Size(939, 664);
            this.prmPanel2.TabIndex = 3;
            // 
            // ControlPatientVaccineRecord
            // 
            this.Controls.Add(this.prmPanel2);
            this.Controls.Add(this.prmControlWarning1);
            this.Name = "ControlPatientVaccineRecord";
            this.Size = new System.Drawing.Size(939, 713);
            this.prmSplitContainer1.Panel1.ResumeLayout(false);
            this.prmSplitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.prmSplitContainer1)).EndInit();
            this.prmSplitContainer1.ResumeLayout(false);
            this.prmPanel1.ResumeLayout(false);
            this.prmGroupBoxForms.ResumeLayout(false);
            this.prmGroupBoxForms.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlMiscForm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlAdultForm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlPedForm)).EndInit();
            this.prmPanelSpread.ResumeLayout(false);
            this.prmPanelSpread.PerformLayout();
            this.prmPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private cyviRix.Prm.Client.UI.BaseControls.Standard.PrmSplitContainer prmSplitContainer1;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton prmRadioButtonPediatric;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton prmRadioButtonAdult;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton prmRadioButtonMisc;
        private cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox prmGroupBoxForms;
        private cyviRix.Prm.Client.UI.BaseControls.PrmButton prmButtonPrint;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox prmCheckBoxDisplayOnlyAdministered;
        private cyviRix.Prm.Client.UI.BaseControls.PrmPanel prmPanelSpread;
        private cyviRix.Prm.Client.UI.BaseControls.PrmPanel prmPanel1;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox prmCheckBoxShowAllGiven;
        private cyviRix.Prm.Client.UI.BaseControls.PrmControlWarning prmControlWarning1;
        private cyviRix.Prm.Client.UI.BaseControls.PrmPanel prmPanel2;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelCTValue;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findTextControlPedForm;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelForm;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findTextControlMiscForm;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findTextControlAdultForm;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelFormFC;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelCategory;
        private cyviRix.Prm.Client.UI.BaseControls.PrmButton prmButtonInputHistory;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox prmCheckBoxStrikeOut;
        private ControlVaccineCard controlVaccineCard1;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox prmCheckBoxAdminDateShowTime;
        private cyviRix.Prm.Client.UI.BaseControls.PrmButton prmButtonXmitRegistry;
        private cyviRix.Prm.Client.UI.BaseControls.PrmButton prmButtonScan;
        private cyviRix.Prm.Client.UI.BaseControls.PrmButton prmButtonRequestRecord;
        private cyviRix.Prm.WebBrowser.PrmWebBrowser prmWebBrowserCRX;

        #endregion
    }
}
