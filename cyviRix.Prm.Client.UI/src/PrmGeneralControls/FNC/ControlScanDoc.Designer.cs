namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC
{
    partial class ControlScanDoc
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ControlScanDoc));
            this.labelLinkedDocuments = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findVisit = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.findSPSO = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.findReviewer = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.findType = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.findUrgent = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.checkIncludeInSummary = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.checkGenerateApproveAttachmentMessage = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.textDocumentName = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmLabelUrgency = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabel9 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabelReviewer = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabelSPSO = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabelVisit = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabel2 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabelPatient = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findPatient = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.spread = new cyviRix.Prm.Client.UI.BaseControls.PrmSpread();
            this.spdScanDoc_Sheet1 = new FarPoint.Win.Spread.SheetView();
            this.labelDocumentPages = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.btnUpdate = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.frameInfomation = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.controlComment = new cyviRix.Prm.Client.UI.BaseControls.PrmSpellCheckNote();
            this.findResultDate = new cyviRix.Prm.Client.UI.BaseControls.FindDateBox();
            this.prmLabelResultDate = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.panelLinkTo = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
            this.prmLabel3 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.radioLinkToPatient = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.radioLinkToVisit = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.radioLinkToSPSO = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.radioLinkToPatientPhoto = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.radioLinkToDeposit = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.findDeposit = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.prmLabelDeposit = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmButton1 = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.btnImportDir = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.btnImportFile = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.btnSelectNone = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.btnSelectAll = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.prmLinkLabel1 = new cyviRix.Prm.Client.UI.BaseControls.PrmLinkLabel(this.components);
            this.prmButton2 = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.prmButton3 = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.pictureNoPicture = new System.Windows.Forms.PictureBox();
            this.btnSelectMove = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.imageListView = new System.Windows.Forms.ImageList(this.components);
            this.btnUnSelectNone = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.btnUnSelectAll = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.btnUnSelectMove = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.prmCheckedListBox1 = new cyviRix.Prm.Client.UI.BaseControls.PrmSelectListBox();
            this.labelDirectoryName = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.strikeOutButton = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.ControlScanDocImgsFrom = new ControlScanDocImgs();
            this.ControlScanDocImgsTo = new ControlScanDocImgs();
            ((System.ComponentModel.ISupportInitialize)(this.findVisit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findSPSO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findReviewer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findUrgent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textDocumentName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findPatient)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spread)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spdScanDoc_Sheet1)).BeginInit();
            this.frameInfomation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.controlComment)).BeginInit();
            this.panelLinkTo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findDeposit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureNoPicture)).BeginInit();
            this.SuspendLayout();
            // 
            // labelLinkedDocuments
            // 
            this.labelLinkedDocuments.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelLinkedDocuments.AutoSize = true;
            this.labelLinkedDocuments.Location = new System.Drawing.Point(512, 4);
            this.labelLinkedDocuments.Name = "labelLinkedDocuments";
            this.labelLinkedDocuments.Size = new System.Drawing.Size(139, 17);
            this.labelLinkedDocuments.TabIndex = 368;
            this.labelLinkedDocuments.Text = "Attached Documents";
            this.labelLinkedDocuments.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findVisit
            // 
            this.findVisit.BackColor = System.Drawing.SystemColors.Control;
            this.findVisit.ColumnName = "VisitUid";
            this.findVisit.ControlContextKey = "VisitUid";
            this.findVisit.DisplayOrderColumn = null;
            this.findVisit.FindTableName = "ViewFindVisit";
            this.findVisit.Location = new System.Drawing.Point(108, 118);
            this.findVisit.Name = "findVisit";
            this.findVisit.NameColumnName = "VisitDate";
            this.findVisit.Size = new System.Drawing.Size(129, 22);
            this.findVisit.TabIndex = 368;
            this.findVisit.ToolTipText = "";
            this.findVisit.SelectionChanged += new System.EventHandler(this.findVisit_SelectionChanged);
            this.findVisit.ModifiedChanged += new System.EventHandler(this.OnChildModifiedChanged);
            // 
            // findSPSO
            // 
            this.findSPSO.BackColor = System.Drawing.SystemColors.Control;
            this.findSPSO.ColumnName = "ObservationOrderUid";
            this.findSPSO.ControlContextKey = "ObservationOrderUid";
            this.findSPSO.DisplayOrderColumn = null;
            this.findSPSO.FindTableName = "ViewObservationOrder";
            this.findSPSO.Location = new System.Drawing.Point(108, 145);
            this.findSPSO.MultiSelect = true;
            this.findSPSO.Name = "findSPSO";
            this.findSPSO.NameColumnName = "IDDescription";
            this.findSPSO.Size = new System.Drawing.Size(175, 22);
            this.findSPSO.TabIndex = 368;
            this.findSPSO.ToolTipText = "";
            this.findSPSO.SelectionChanged += new System.EventHandler(this.findSPSO_SelectionChanged);
            this.findSPSO.ModifiedChanged += new System.EventHandler(this.OnChildModifiedChanged);
            // 
            // findReviewer
            // 
            this.findReviewer.BackColor = System.Drawing.SystemColors.Control;
            this.findReviewer.DisplayOrderColumn = null;
            this.findReviewer.Enabled = false;
            this.findReviewer.FindTableName = "ViewFindUser";
            this.findReviewer.Location = new System.Drawing.Point(78, 196);
            this.findReviewer.MultiSelect = true;
            this.findReviewer.Name = "findReviewer";
            this.findReviewer.Required = true;
            this.findReviewer.Size = new System.Drawing.Size(177, 22);
            this.findReviewer.TabIndex = 368;
            this.findReviewer.ToolTipText = "";
            // 
            // findType
            // 
            this.findType.BackColor = System.Drawing.SystemColors.Control;
            this.findType.DisplayOrderColumn = null;
            this.findType.FindTableName = "ListAttachmentType";
            this.findType.Location = new System.Drawing.Point(108, 65);
            this.findType.Name = "findType";
            this.findType.Required = true;
            this.findType.Size = new System.Drawing.Size(338, 23);
            this.findType.TabIndex = 15;
            this.findType.ToolTipText = "select an attachment type";
            this.findType.SelectionChanged += new System.EventHandler(this.findType_SelectionChanged);
            // 
            // findUrgent
            // 
            this.findUrgent.BackColor = System.Drawing.SystemColors.Control;
            this.findUrgent.DisplayOrderColumn = null;
            this.findUrgent.Enabled = false;
            this.findUrgent.FindTableName = "ListMessageUrgency";
            this.findUrgent.Location = new System.Drawing.Point(335, 196);
            this.findUrgent.Name = "findUrgent";
            this.findUrgent.Size = new System.Drawing.Size(112, 22);
            this.findUrgent.TabIndex = 368;
            this.findUrgent.ToolTipText = "";
            // 
            // checkIncludeInSummary
            // 
            this.checkIncludeInSummary.AutoSize = true;
            this.checkIncludeInSummary.ColumnName = null;
            this.checkIncludeInSummary.ControlContextKey = null;
            this.checkIncludeInSummary.Location = new System.Drawing.Point(293, 144);
            this.checkIncludeInSummary.Name = "checkIncludeInSummary";
            this.checkIncludeInSummary.SaveWhenModified = true;
            this.checkIncludeInSummary.Size = new System.Drawing.Size(154, 22);
            this.checkIncludeInSummary.TabIndex = 391;
            this.checkIncludeInSummary.Text = "Include in summary";
            this.checkIncludeInSummary.CheckedChanged += new System.EventHandler(this.checkIncludeInSummary_CheckedChanged);
            // 
            // checkGenerateApproveAttachmentMessage
            // 
            this.checkGenerateApproveAttachmentMessage.AutoSize = true;
            this.checkGenerateApproveAttachmentMessage.ColumnName = null;
            this.checkGenerateApproveAttachmentMessage.ControlContextKey = null;
            this.checkGenerateApproveAttachmentMessage.Location = new System.Drawing.Point(cColumnMultipleSPSO, 172);
            this.checkGenerateApproveAttachmentMessage.Name = "checkGenerateApproveAttachmentMessage";
            this.checkGenerateApproveAttachmentMessage.SaveWhenModified = true;
            this.checkGenerateApproveAttachmentMessage.Size = new System.Drawing.Size(268, 22);
            this.checkGenerateApproveAttachmentMessage.TabIndex = 391;
            this.checkGenerateApproveAttachmentMessage.Text = "Create Approve Attachment Message";
            this.checkGenerateApproveAttachmentMessage.CheckedChanged += new System.EventHandler(this.checkGenerateApproveAttachmentMessage_CheckedChanged);
            // 
            // textDocumentName
            // 
            this.textDocumentName.AcceptsReturn = true;
            this.textDocumentName.ColumnName = null;
            this.textDocumentName.ControlContextKey = null;
            this.textDocumentName.Location = new System.Drawing.Point(108, 92);
            this.textDocumentName.Mask = null;
            this.textDocumentName.MaxLength = 50;
            this.textDocumentName.Name = "textDocumentName";
            this.textDocumentName.OnEnterValue = null;
            this.textDocumentName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textDocumentName.Required = true;
            this.textDocumentName.Size = new System.Drawing.Size(338, 20);
            this.textDocumentName.TabIndex = 388;
            this.textDocumentName.TextBoxChanged += new System.EventHandler(this.TextBoxChanged_Click);
            // 
            // prmLabelUrgency
            // 
            this.prmLabelUrgency.AutoSize = true;
            this.prmLabelUrgency.Location = new System.Drawing.Point(268, 197);
            this.prmLabelUrgency.Name = "prmLabelUrgency";
            this.prmLabelUrgency.Size = new System.Drawing.Size(61, 17);
            this.prmLabelUrgency.TabIndex = 387;
            this.prmLabelUrgency.Text = "Urgency";
            this.prmLabelUrgency.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabel9
            // 
            this.prmLabel9.AutoSize = true;
            this.prmLabel9.Location = new System.Drawing.Point(7, 70);
            this.prmLabel9.Name = "prmLabel9";
            this.prmLabel9.Size = new System.Drawing.Size(40, 17);
            this.prmLabel9.TabIndex = 386;
            this.prmLabel9.Text = "Type";
            this.prmLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabelReviewer
            // 
            this.prmLabelReviewer.AutoSize = true;
            this.prmLabelReviewer.Location = new System.Drawing.Point(7, 197);
            this.prmLabelReviewer.Name = "prmLabelReviewer";
            this.prmLabelReviewer.Size = new System.Drawing.Size(66, 17);
            this.prmLabelReviewer.TabIndex = 383;
            this.prmLabelReviewer.Text = "Reviewer";
            this.prmLabelReviewer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabelSPSO
            // 
            this.prmLabelSPSO.AutoSize = true;
            this.prmLabelSPSO.Location = new System.Drawing.Point(7, 149);
            this.prmLabelSPSO.Name = "prmLabelSPSO";
            this.prmLabelSPSO.Size = new System.Drawing.Size(58, 17);
            this.prmLabelSPSO.TabIndex = 382;
            this.prmLabelSPSO.Text = "SP / SO";
            this.prmLabelSPSO.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabelVisit
            // 
            this.prmLabelVisit.AutoSize = true;
            this.prmLabelVisit.Location = new System.Drawing.Point(7, 120);
            this.prmLabelVisit.Name = "prmLabelVisit";
            this.prmLabelVisit.Size = new System.Drawing.Size(68, 17);
            this.prmLabelVisit.TabIndex = 381;
            this.prmLabelVisit.Text = "Visit Date";
            this.prmLabelVisit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabel2
            // 
            this.prmLabel2.AutoSize = true;
            this.prmLabel2.Location = new System.Drawing.Point(7, 95);
            this.prmLabel2.Name = "prmLabel2";
            this.prmLabel2.Size = new System.Drawing.Size(78, 17);
            this.prmLabel2.TabIndex = 379;
            this.prmLabel2.Text = "Doc. Name";
            this.prmLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabelPatient
            // 
            this.prmLabelPatient.AutoSize = true;
            this.prmLabelPatient.Location = new System.Drawing.Point(7, 42);
            this.prmLabelPatient.Name = "prmLabelPatient";
            this.prmLabelPatient.Size = new System.Drawing.Size(91, 17);
            this.prmLabelPatient.TabIndex = 378;
            this.prmLabelPatient.Text = "Patient name";
            this.prmLabelPatient.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findPatient
            // 
            this.findPatient.BackColor = System.Drawing.SystemColors.Control;
            this.findPatient.ColumnName = "PersonUid";
            this.findPatient.ControlContextKey = "PersonUid";
            this.findPatient.DisplayOrderColumn = null;
            this.findPatient.FindTableName = "ViewFindPatient";
            this.findPatient.Location = new System.Drawing.Point(108, 38);
            this.findPatient.Name = "findPatient";
            this.findPatient.NameColumnName = "FullName";
            this.findPatient.Required = true;
            this.findPatient.Size = new System.Drawing.Size(338, 23);
            this.findPatient.TabIndex = 369;
            this.findPatient.ToolTipText = "";
            this.findPatient.SelectionChanged += new System.EventHandler(this.findPatient_SelectionChanged);
            // 
            // spread
            // 
            this.spread.AccessibleDescription = "spread";
            this.spread.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.spread.ColumnSplitBoxPolicy = FarPoint.Win.Spread.SplitBoxPolicy.Never;
            this.spread.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            this.spread.Location = new System.Drawing.Point(509, 24);
            this.spread.Name = "spread";
            this.spread.RowSplitBoxPolicy = FarPoint.Win.Spread.SplitBoxPolicy.Never;
            this.spread.SelectionBlockOptions = FarPoint.Win.Spread.SelectionBlockOptions.Cells;
            this.spread.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.spdScanDoc_Sheet1});
            this.spread.Size = new System.Drawing.Size(453, 100);
            this.spread.SortList = true;
            this.spread.TabIndex = 376;
            this.spread.TextTipPolicy = FarPoint.Win.Spread.TextTipPolicy.Floating;
            this.spread.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            this.spread.CellClick += new FarPoint.Win.Spread.CellClickEventHandler(this.spread_CellClick);
            this.spread.AutoSortingColumn += new FarPoint.Win.Spread.AutoSortingColumnEventHandler(this.spread_AutoSortingColumn);
            this.spread.SetViewportLeftColumn(0, 0, 5);
            this.spread.SetActiveViewport(0, -1, -1);
            // 
            // spdScanDoc_Sheet1
            // 
            this.spdScanDoc_Sheet1.Reset();
            this.spdScanDoc_Sheet1.SheetName = "Sheet1";
            // Formulas and custom names must be loaded with R1C1 reference style
            this.spdScanDoc_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.spdScanDoc_Sheet1.ColumnCount = 12;
            this.spdScanDoc_Sheet1.RowCount = 0;
            this.spdScanDoc_Sheet1.ActiveColumnIndex = -1;
            this.spdScanDoc_Sheet1.ActiveRowIndex = -1;
            this.spdScanDoc_Sheet1.FrozenColumnCount = 5;
            this.spdScanDoc_Sheet1.OperationMode = FarPoint.Win.Spread.OperationMode.ExtendedSelect;
            this.spdScanDoc_Sheet1.RowHeader.Columns.Default.Resizable = false;
            this.spdScanDoc_Sheet1.RowHeader.Visible = false;
            this.spdScanDoc_Sheet1.SelectionPolicy = FarPoint.Win.Spread.Model.SelectionPolicy.Single;
            this.spdScanDoc_Sheet1.SelectionUnit = FarPoint.Win.Spread.Model.SelectionUnit.Row;
            // 
            // labelDocumentPages
            // 
            this.labelDocumentPages.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDocumentPages.AutoSize = true;
            this.labelDocumentPages.Location = new System.Drawing.Point(512, 131);
            this.labelDocumentPages.Name = "labelDocumentPages";
            this.labelDocumentPages.Size = new System.Drawing.Size(116, 17);
            this.labelDocumentPages.TabIndex = 377;
            this.labelDocumentPages.Text = "Document Pages";
            this.labelDocumentPages.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnUpdate
            // 
            this.btnUpdate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUpdate.AutoSize = true;
            this.btnUpdate.Enabled = false;
            this.btnUpdate.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnUpdate.Location = new System.Drawing.Point(886, 126);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnUpdate.Size = new System.Drawing.Size(75, 26);
            this.btnUpdate.TabIndex = 379;
            this.btnUpdate.Text = "&Update";
            this.btnUpdate.UseVisualStyleBackColor = false;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // frameInfomation
            // 
            this.frameInfomation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.frameInfomation.Controls.Add(this.controlComment);
            this.frameInfomation.Controls.Add(this.findResultDate);
            this.frameInfomation.Controls.Add(this.prmLabelResultDate);
            this.frameInfomation.Controls.Add(this.panelLinkTo);
            this.frameInfomation.Controls.Add(this.checkIncludeInSummary);
            this.frameInfomation.Controls.Add(this.checkGenerateApproveAttachmentMessage);
            this.frameInfomation.Controls.Add(this.textDocumentName);
            this.frameInfomation.Controls.Add(this.prmLabelUrgency);
            this.frameInfomation.Controls.Add(this.prmLabel9);
            this.frameInfomation.Controls.Add(this.prmLabelReviewer);
            this.frameInfomation.Controls.Add(this.prmLabelSPSO);
            this.frameInfomation.Controls.Add(this.prmLabelVisit);
            this.frameInfomation.Controls.Add(this.prmLabel2);
            this.frameInfomation.Controls.Add(this.findVisit);
            this.frameInfomation.Controls.Add(this.findSPSO);
            this.frameInfomation.Controls.Add(this.findType);
            this.frameInfomation.Controls.Add(this.findReviewer);
            this.frameInfomation.Controls.Add(this.findUrgent);
            this.frameInfomation.Controls.Add(this.findPatient);
            this.frameInfomation.Controls.Add(this.prmLabelPatient);
            this.frameInfomation.Controls.Add(this.findDeposit);
            this.frameInfomation.Controls.Add(this.prmLabelDeposit);
            this.frameInfomation.ForeColor = System.Drawing.SystemColors.Highlight;
            this.frameInfomation.Location = new System.Drawing.Point(507, 330);
            this.frameInfomation.Name = "frameInfomation";
            this.frameInfomation.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.frameInfomation.Size = new System.Drawing.Size(454, 260);
            this.frameInfomation.TabIndex = 373;
            this.frameInfomation.TabStop = false;
            // 
            // controlComment
            // 
            this.controlComment.AllowModifiedEvent = true;
            this.controlComment.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.controlComment.BackColor = System.Drawing.SystemColors.Control;
            this.controlComment.FindTableName = "ListGeneralNote";
            this.controlComment.Label = "Notes";
            this.controlComment.Location = new System.Drawing.Point(6, 220);
            this.controlComment.LoginName = null;
            this.controlComment.Modified = false;
            this.controlComment.Name = "controlComment";
            this.controlComment.NoteType = "Document_Linking";
            this.controlComment.Size = new System.Drawing.Size(441, 36);
            this.controlComment.TabIndex = 408;
            this.controlComment.UseExpandButton = false;
            // 
            // findResultDate
            // 
            this.findResultDate.Enabled = false;
            this.findResultDate.Location = new System.Drawing.Point(335, 118);
            this.findResultDate.Name = "findResultDate";
            this.findResultDate.Size = new System.Drawing.Size(112, 22);
            this.findResultDate.TabIndex = 406;
            this.findResultDate.SelectionChanged += new System.EventHandler(this.findResultDate_SelectionChanged);
            // 
            // prmLabelResultDate
            // 
            this.prmLabelResultDate.AutoSize = true;
            this.prmLabelResultDate.Location = new System.Drawing.Point(243, 120);
            this.prmLabelResultDate.Name = "prmLabelResultDate";
            this.prmLabelResultDate.Size = new System.Drawing.Size(82, 17);
            this.prmLabelResultDate.TabIndex = 405;
            this.prmLabelResultDate.Text = "Result Date";
            this.prmLabelResultDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelLinkTo
            // 
            this.panelLinkTo.Controls.Add(this.prmLabel3);
            this.panelLinkTo.Controls.Add(this.radioLinkToPatient);
            this.panelLinkTo.Controls.Add(this.radioLinkToVisit);
            this.panelLinkTo.Controls.Add(this.radioLinkToSPSO);
            this.panelLinkTo.Controls.Add(this.radioLinkToPatientPhoto);
            this.panelLinkTo.Controls.Add(this.radioLinkToDeposit);
            this.panelLinkTo.Location = new System.Drawing.Point(8, 13);
            this.panelLinkTo.Name = "panelLinkTo";
            this.panelLinkTo.Size = new System.Drawing.Size(439, 22);
            this.panelLinkTo.TabIndex = 401;
            // 
            // prmLabel3
            // 
            this.prmLabel3.AutoSize = true;
            this.prmLabel3.Location = new System.Drawing.Point(-2, 5);
            this.prmLabel3.Name = "prmLabel3";
            this.prmLabel3.Size = new System.Drawing.Size(64, 17);
            this.prmLabel3.TabIndex = 9;
            this.prmLabel3.Text = "Attach to";
            this.prmLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // radioLinkToPatient
            // 
            this.radioLinkToPatient.AutoSize = true;
            this.radioLinkToPatient.AutoUseParentDataObject = false;
            this.radioLinkToPatient.ColumnName = null;
            this.radioLinkToPatient.ColumnValue = null;
            this.radioLinkToPatient.ControlContextKey = null;
            this.radioLinkToPatient.ForeColor = System.Drawing.SystemColors.ControlText;
            this.radioLinkToPatient.Location = new System.Drawing.Point(199, 2);
            this.radioLinkToPatient.Name = "radioLinkToPatient";
            this.radioLinkToPatient.Size = new System.Drawing.Size(80, 22);
            this.radioLinkToPatient.TabIndex = 5;
            this.radioLinkToPatient.Text = " Patient";
            this.radioLinkToPatient.Click += new System.EventHandler(this.radioLinkToPatient_Click);
            // 
            // radioLinkToVisit
            // 
            this.radioLinkToVisit.AutoSize = true;
            this.radioLinkToVisit.AutoUseParentDataObject = false;
            this.radioLinkToVisit.ColumnName = null;
            this.radioLinkToVisit.ColumnValue = null;
            this.radioLinkToVisit.ControlContextKey = null;
            this.radioLinkToVisit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.radioLinkToVisit.Location = new System.Drawing.Point(294, 2);
            this.radioLinkToVisit.Name = "radioLinkToVisit";
            this.radioLinkToVisit.Size = new System.Drawing.Size(58, 22);
            this.radioLinkToVisit.TabIndex = 6;
            this.radioLinkToVisit.Text = "Visit";
            this.radioLinkToVisit.Click += new System.EventHandler(this.radioLinkToVisit_Click);
            // 
            // radioLinkToSPSO
            // 
            this.radioLinkToSPSO.AutoSize = true;
            this.radioLinkToSPSO.AutoUseParentDataObject = false;
            this.radioLinkToSPSO.ColumnName = null;
            this.radioLinkToSPSO.ColumnValue = null;
            this.radioLinkToSPSO.ControlContextKey = null;
            this.radioLinkToSPSO.ForeColor = System.Drawing.SystemColors.ControlText;
            this.radioLinkToSPSO.Location = new System.Drawing.Point(361, 2);
            this.radioLinkToSPSO.Name = "radioLinkToSPSO";
            this.radioLinkToSPSO.Size = new System.Drawing.Size(74, 22);
            this.radioLinkToSPSO.TabIndex = 7;
            this.radioLinkToSPSO.Text = "SP/SO";
            this.radioLinkToSPSO.Click += new System.EventHandler(this.radioLinkToSPSO_Click);
            // 
            // radioLinkToPatientPhoto
            // 
            this.radioLinkToPatientPhoto.AutoSize = true;
            this.radioLinkToPatientPhoto.AutoUseParentDataObject = false;
            this.radioLinkToPatientPhoto.ColumnName = null;
            this.radioLinkToPatientPhoto.ColumnValue = null;
            this.radioLinkToPatientPhoto.ControlContextKey = null;
            this.radioLinkToPatientPhoto.ForeColor = System.Drawing.SystemColors.ControlText;
            this.radioLinkToPatientPhoto.Location = new System.Drawing.Point(72, 2);
            this.radioLinkToPatientPhoto.Name = "radioLinkToPatientPhoto";
            this.radioLinkToPatientPhoto.Size = new System.Drawing.Size(117, 22);
            this.radioLinkToPatientPhoto.TabIndex = 8;
            this.radioLinkToPatientPhoto.Text = "Patient Photo";
            this.radioLinkToPatientPhoto.Click += new System.EventHandler(this.radioLinkToPatientPhoto_Click);
            // 
            // radioLinkToDeposit
            // 
            this.radioLinkToDeposit.AutoUseParentDataObject = false;
            this.radioLinkToDeposit.ColumnName = null;
            this.radioLinkToDeposit.ColumnValue = null;
            this.radioLinkToDeposit.ControlContextKey = null;
            this.radioLinkToDeposit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.radioLinkToDeposit.Location = new System.Drawing.Point(72, 2);
            this.radioLinkToDeposit.Name = "radioLinkToDeposit";
            this.radioLinkToDeposit.Size = new System.Drawing.Size(92, 20);
            this.radioLinkToDeposit.TabIndex = cColumnMultipleSPSO;
            this.radioLinkToDeposit.Text = "Deposit";
            this.radioLinkToDeposit.Click += new System.EventHandler(this.radioLinkToDeposit_Click);
            // 
            // findDeposit
            // 
            this.findDeposit.BackColor = System.Drawing.SystemColors.Control;
            this.findDeposit.ColumnName = "PersonUid";
            this.findDeposit.ControlContextKey = "PersonUid";
            this.findDeposit.DisplayOrderColumn = null;
            this.findDeposit.FindTableName = "ViewDeposit";
            this.findDeposit.Location = new System.Drawing.Point(108, 38);
            this.findDeposit.Name = "findDeposit";
            this.findDeposit.NameColumnName = "FullName";
            this.findDeposit.Required = true;
            this.findDeposit.Size = new System.Drawing.Size(338, 23);
            this.findDeposit.TabIndex = 409;
            this.findDeposit.ToolTipText = "";
            this.findDeposit.SelectionChanged += new System.EventHandler(this.findDeposit_SelectionChanged);
            // 
            // prmLabelDeposit
            // 
            this.prmLabelDeposit.Location = new System.Drawing.Point(7, 42);
            this.prmLabelDeposit.Name = "prmLabelDeposit";
            this.prmLabelDeposit.Size = new System.Drawing.Size(80, 18);
            this.prmLabelDeposit.TabIndex = 410;
            this.prmLabelDeposit.Text = "Deposit";
            this.prmLabelDeposit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmButton1
            // 
            this.prmButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.prmButton1.Location = new System.Drawing.Point(105, -1);
            this.prmButton1.Name = "prmButton1";
            this.prmButton1.Size = new System.Drawing.Size(22, 23);
            this.prmButton1.TabIndex = 1;
            this.prmButton1.TabStop = false;
            this.prmButton1.Text = "L";
            // 
            // btnImportDir
            // 
            this.btnImportDir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnImportDir.AutoSize = true;
            this.btnImportDir.Location = new System.Drawing.Point(226, 561);
            this.btnImportDir.Name = "btnImportDir";
            this.btnImportDir.Size = new System.Drawing.Size(101, 26);
            this.btnImportDir.TabIndex = 380;
            this.btnImportDir.Text = "Open Folder";
            this.btnImportDir.Click += new System.EventHandler(this.btnImportDir_Click);
            // 
            // btnImportFile
            // 
            this.btnImportFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnImportFile.AutoSize = true;
            this.btnImportFile.Location = new System.Drawing.Point(111, 561);
            this.btnImportFile.Name = "btnImportFile";
            this.btnImportFile.Size = new System.Drawing.Size(101, 26);
            this.btnImportFile.TabIndex = 381;
            this.btnImportFile.Text = "Open Files";
            this.btnImportFile.Click += new System.EventHandler(this.btnImportFile_Click);
            // 
            // btnSelectNone
            // 
            this.btnSelectNone.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSelectNone.Font = new System.Drawing.Font("Wingdings 2", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.btnSelectNone.Location = new System.Drawing.Point(4, 561);
            this.btnSelectNone.Name = "btnSelectNone";
            this.btnSelectNone.Size = new System.Drawing.Size(40, 26);
            this.btnSelectNone.TabIndex = 382;
            this.btnSelectNone.Text = "£";
            this.btnSelectNone.ToolTipText = "Clear All";
            this.btnSelectNone.Click += new System.EventHandler(this.btnSelectNone_Click);
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSelectAll.Font = new System.Drawing.Font("Wingdings 2", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.btnSelectAll.Location = new System.Drawing.Point(50, 561);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(40, 26);
            this.btnSelectAll.TabIndex = 383;
            this.btnSelectAll.Text = "R";
            this.btnSelectAll.ToolTipText = "Select All";
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            // 
            // prmLinkLabel1
            // 
            this.prmLinkLabel1.Location = new System.Drawing.Point(0, 0);
            this.prmLinkLabel1.Name = "prmLinkLabel1";
            this.prmLinkLabel1.Size = new System.Drawing.Size(56, 24);
            this.prmLinkLabel1.TabIndex = 2;
            this.prmLinkLabel1.TabStop = true;
            this.prmLinkLabel1.Text = "Notes";
            this.prmLinkLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // prmButton2
            // 
            this.prmButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.prmButton2.Font = new System.Drawing.Font("Webdings", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.prmButton2.Location = new System.Drawing.Point(73, -1);
            this.prmButton2.Name = "prmButton2";
            this.prmButton2.Size = new System.Drawing.Size(22, 23);
            this.prmButton2.TabIndex = 1;
            this.prmButton2.TabStop = false;
            this.prmButton2.Text = "L";
            // 
            // prmButton3
            // 
            this.prmButton3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.prmButton3.Font = new System.Drawing.Font("Webdings", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.prmButton3.Location = new System.Drawing.Point(105, -1);
            this.prmButton3.Name = "prmButton3";
            this.prmButton3.Size = new System.Drawing.Size(22, 22);
            this.prmButton3.TabIndex = 2;
            this.prmButton3.TabStop = false;
            this.prmButton3.Text = "L";
            this.prmButton3.ToolTipText = "select date from a calendar";
            // 
            // pictureNoPicture
            // 
            this.pictureNoPicture.Image = ((System.Drawing.Image)(resources.GetObject("pictureNoPicture.Image")));
            this.pictureNoPicture.Location = new System.Drawing.Point(100, 300);
            this.pictureNoPicture.Name = "pictureNoPicture";
            this.pictureNoPicture.Size = new System.Drawing.Size(106, 83);
            this.pictureNoPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureNoPicture.TabIndex = 387;
            this.pictureNoPicture.TabStop = false;
            this.pictureNoPicture.Visible = false;
            // 
            // btnSelectMove
            // 
            this.btnSelectMove.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSelectMove.AutoSize = true;
            this.btnSelectMove.Location = new System.Drawing.Point(339, 561);
            this.btnSelectMove.Name = "btnSelectMove";
            this.btnSelectMove.Size = new System.Drawing.Size(154, 26);
            this.btnSelectMove.TabIndex = 388;
            this.btnSelectMove.Text = "Attach Selected Files";
            this.btnSelectMove.Click += new System.EventHandler(this.btnSelectMove_Click);
            // 
            // imageListView
            // 
            this.imageListView.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageListView.ImageSize = new System.Drawing.Size(96, 96);
            this.imageListView.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // btnUnSelectNone
            // 
            this.btnUnSelectNone.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUnSelectNone.Font = new System.Drawing.Font("Wingdings 2", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.btnUnSelectNone.Location = new System.Drawing.Point(509, 307);
            this.btnUnSelectNone.Name = "btnUnSelectNone";
            this.btnUnSelectNone.Size = new System.Drawing.Size(40, 26);
            this.btnUnSelectNone.TabIndex = 389;
            this.btnUnSelectNone.Text = "£";
            this.btnUnSelectNone.ToolTipText = "Clear All";
            this.btnUnSelectNone.Click += new System.EventHandler(this.btnUnSelectNone_Click);
            // 
            // btnUnSelectAll
            // 
            this.btnUnSelectAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUnSelectAll.Font = new System.Drawing.Font("Wingdings 2", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.btnUnSelectAll.Location = new System.Drawing.Point(553, 307);
            this.btnUnSelectAll.Name = "btnUnSelectAll";
            this.btnUnSelectAll.Size = new System.Drawing.Size(40, 26);
            this.btnUnSelectAll.TabIndex = 390;
            this.btnUnSelectAll.Text = "R";
            this.btnUnSelectAll.ToolTipText = "Select All";
            this.btnUnSelectAll.Click += new System.EventHandler(this.btnUnSelectAll_Click);
            // 
            // btnUnSelectMove
            // 
            this.btnUnSelectMove.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUnSelectMove.AutoSize = true;
            this.btnUnSelectMove.Location = new System.Drawing.Point(613, 307);
            this.btnUnSelectMove.Name = "btnUnSelectMove";
            this.btnUnSelectMove.Size = new System.Drawing.Size(159, 26);
            this.btnUnSelectMove.TabIndex = 391;
            this.btnUnSelectMove.Text = "Detach Selected Files";
            this.btnUnSelectMove.Click += new System.EventHandler(this.btnUnSelectMove_Click);
            // 
            // prmCheckedListBox1
            // 
            this.prmCheckedListBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.prmCheckedListBox1.Location = new System.Drawing.Point(82, 4);
            this.prmCheckedListBox1.Margin = new System.Windows.Forms.Padding(4);
            this.prmCheckedListBox1.MinColumnWidth = 100;
            this.prmCheckedListBox1.Name = "prmCheckedListBox1";
            this.prmCheckedListBox1.Size = new System.Drawing.Size(414, 38);
            this.prmCheckedListBox1.TabIndex = 392;
            this.prmCheckedListBox1.UseExpandButton = false;
            // 
            // labelDirectoryName
            // 
            this.labelDirectoryName.AutoSize = true;
            this.labelDirectoryName.Location = new System.Drawing.Point(2, 12);
            this.labelDirectoryName.Name = "labelDirectoryName";
            this.labelDirectoryName.Size = new System.Drawing.Size(73, 17);
            this.labelDirectoryName.TabIndex = 393;
            this.labelDirectoryName.Text = "LinkAction";
            this.labelDirectoryName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // strikeOutButton
            // 
            this.strikeOutButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.strikeOutButton.AutoSize = true;
            this.strikeOutButton.Enabled = false;
            this.strikeOutButton.Location = new System.Drawing.Point(781, 307);
            this.strikeOutButton.Name = "strikeOutButton";
            this.strikeOutButton.Size = new System.Drawing.Size(177, 26);
            this.strikeOutButton.TabIndex = 394;
            this.strikeOutButton.Text = "Strike Out Selected Files";
            this.strikeOutButton.UseVisualStyleBackColor = true;
            this.strikeOutButton.Click += new System.EventHandler(this.strikeOutButton_Click);
            // 
            // ControlScanDocImgsFrom
            // 
            this.ControlScanDocImgsFrom.AllowDrop = true;
            this.ControlScanDocImgsFrom.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ControlScanDocImgsFrom.EventType = null;
            this.ControlScanDocImgsFrom.GetMoveActionIndex = 0;
            this.ControlScanDocImgsFrom.GetMoveActionSeq = 0;
            this.ControlScanDocImgsFrom.ItemsPerRow = 5;
            this.ControlScanDocImgsFrom.Location = new System.Drawing.Point(3, 48);
            this.ControlScanDocImgsFrom.Name = "ControlScanDocImgsFrom";
            this.ControlScanDocImgsFrom.SetMoveActionGuid = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.ControlScanDocImgsFrom.SetMoveActionIndex = 0;
            this.ControlScanDocImgsFrom.SetMoveActionSeq = 0;
            this.ControlScanDocImgsFrom.Size = new System.Drawing.Size(500, 508);
            this.ControlScanDocImgsFrom.TabIndex = 0;
            this.ControlScanDocImgsFrom.TheControlIndex = 0;
            this.ControlScanDocImgsFrom.TheDropActionIndex = 0;
            this.ControlScanDocImgsFrom.TheDropActionSeq = 0;
            // 
            // ControlScanDocImgsTo
            // 
            this.ControlScanDocImgsTo.AllowDrop = true;
            this.ControlScanDocImgsTo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ControlScanDocImgsTo.EventType = null;
            this.ControlScanDocImgsTo.GetMoveActionIndex = 0;
            this.ControlScanDocImgsTo.GetMoveActionSeq = 0;
            this.ControlScanDocImgsTo.ItemsPerRow = 4;
            this.ControlScanDocImgsTo.Location = new System.Drawing.Point(513, 158);
            this.ControlScanDocImgsTo.Name = "ControlScanDocImgsTo";
            this.ControlScanDocImgsTo.SetMoveActionGuid = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.ControlScanDocImgsTo.SetMoveActionIndex = 0;
            this.ControlScanDocImgsTo.SetMoveActionSeq = 0;
            this.ControlScanDocImgsTo.Size = new System.Drawing.Size(444, 144);
            this.ControlScanDocImgsTo.TabIndex = 373;
            this.ControlScanDocImgsTo.TabStop = false;
            this.ControlScanDocImgsTo.TheControlIndex = 1;
            this.ControlScanDocImgsTo.TheDropActionIndex = 0;
            this.ControlScanDocImgsTo.TheDropActionSeq = 0;
            // 
            // ControlScanDoc
            // 
            this.Controls.Add(this.strikeOutButton);
            this.Controls.Add(this.prmCheckedListBox1);
            this.Controls.Add(this.labelDirectoryName);
            this.Controls.Add(this.btnUnSelectMove);
            this.Controls.Add(this.btnUnSelectAll);
            this.Controls.Add(this.btnUnSelectNone);
            this.Controls.Add(this.btnSelectMove);
            this.Controls.Add(this.pictureNoPicture);
            this.Controls.Add(this.btnSelectAll);
            this.Controls.Add(this.btnSelectNone);
            this.Controls.Add(this.btnImportFile);
            this.Controls.Add(this.btnImportDir);
            this.Controls.Add(this.btnUpdate);
            this.Controls.Add(this.labelDocumentPages);
            this.Controls.Add(this.spread);
            this.Controls.Add(this.ControlScanDocImgsFrom);
            this.Controls.Add(this.ControlScanDocImgsTo);
            this.Controls.Add(this.labelLinkedDocuments);
            this.Controls.Add(this.frameInfomation);
            this.Name = "ControlScanDoc";
            this.Size = new System.Drawing.Size(967, 591);
            ((System.ComponentModel.ISupportInitialize)(this.findVisit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findSPSO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findReviewer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findUrgent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textDocumentName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findPatient)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spread)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spdScanDoc_Sheet1)).EndInit();
            this.frameInfomation.ResumeLayout(false);
            this.frameInfomation.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.controlComment)).EndInit();
            this.panelLinkTo.ResumeLayout(false);
            this.panelLinkTo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findDeposit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureNoPicture)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
