/*
 * Builds the detail layout: top fields, a 13-column grid in the middle, and an approval panel at
 * the bottom.
 */
namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.ResultTracking {
  using System;
  
  public partial class ControlResultTrackingDetail : cyviRix.Prm.Client.UI.BaseControls.PrmUserControl {
    
    /// <summary>
    /// The fill-docked middle panel is added first so it takes only the space the top and bottom
    /// panels leave.
    /// </summary>
    private void InitializeComponent() {
        this.components = new System.ComponentModel.Container();
        FarPoint.Win.Spread.CellType.TextCellType textCellType1 = new FarPoint.Win.Spread.CellType.TextCellType();
        FarPoint.Win.Spread.CellType.TextCellType editBaseCellType1 = new FarPoint.Win.Spread.CellType.TextCellType();
        FarPoint.Win.Spread.CellType.TextCellType editBaseCellType2 = new FarPoint.Win.Spread.CellType.TextCellType();
        FarPoint.Win.Spread.CellType.TextCellType editBaseCellType3 = new FarPoint.Win.Spread.CellType.TextCellType();
        FarPoint.Win.Spread.CellType.TextCellType editBaseCellType4 = new FarPoint.Win.Spread.CellType.TextCellType();
        FarPoint.Win.Spread.CellType.TextCellType editBaseCellType5 = new FarPoint.Win.Spread.CellType.TextCellType();
        FarPoint.Win.Spread.CellType.RichTextCellType richTextCellType1 = new FarPoint.Win.Spread.CellType.RichTextCellType();
        FarPoint.Win.Spread.CellType.TextCellType textCellType3 = new FarPoint.Win.Spread.CellType.TextCellType();
        FarPoint.Win.Spread.CellType.HyperLinkCellType hyperLinkCellType1 = new FarPoint.Win.Spread.CellType.HyperLinkCellType();
        FarPoint.Win.Spread.CellType.TextCellType textCellType4 = new FarPoint.Win.Spread.CellType.TextCellType();
        FarPoint.Win.Spread.CellType.ImageCellType imageCellType1 = new FarPoint.Win.Spread.CellType.ImageCellType();
        this.prmButton1 = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
        this._Label29_0 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
        this.lblTemplate = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
        this.prmLabel2 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
        this.prmLabel3 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
        this.prmLabel4 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
        this.findReceivedDate = new cyviRix.Prm.Client.UI.BaseControls.FindDateBox();
        this.prmLabel5 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
        this.findCollectedDate = new cyviRix.Prm.Client.UI.BaseControls.FindDateBox();
        this.prmLabel6 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
        this.findPerformedDate = new cyviRix.Prm.Client.UI.BaseControls.FindDateBox();
        this.findResultedDate = new cyviRix.Prm.Client.UI.BaseControls.FindDateBox();
        this.findTemplate = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
        this.findOrderingProvider = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
        this.findOrderedDate = new cyviRix.Prm.Client.UI.BaseControls.FindDateBox();
        this.gbxResults = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
        this.rbResultAlert = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
        this.rbResultNormal = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
        this.cmdClearResult = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
        this.rbResultAbnormal = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
        this.rbResultCritical = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
        this.spdMain = new cyviRix.Prm.Client.UI.BaseControls.PrmSpread();
        this.spdMain_Sheet1 = new FarPoint.Win.Spread.SheetView();
        this.panelBottom = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
        this.prmButtonComment = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
        this._linkLabelViewMessage = new cyviRix.Prm.Client.UI.BaseControls.PrmLinkLabel(this.components);
        this.lblReviewed = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
        this.lblApprovedBy = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
        this.txtComment = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
        this.findApproveDate = new cyviRix.Prm.Client.UI.BaseControls.FindDateBox();
        this.prmLabel7 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
        this.findApproveProvider = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
        this.ckApproved = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
        this.prmCheckCreateReviewMessage = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
        this.controlMessageApprove1 = new cyviRix.Prm.Client.UI.Messaging.ControlMessageApprove();
        this.prmGroupBox1 = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
        this.lblLab = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
        this.findLab = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
        this.lblAttachmentType = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
        this.findAttachmentType = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
        this.findPhase = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
        this.prmLabel1 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
        this.lblAccessionNumber = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
        this.lblTechnician = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
        this.lblAccessionNumberValue = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
        this.lblTechnicianText = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
        this.lblPerformedText = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
        this.lblReceivedText = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
        this.lblCollectedTxt = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
        this.lblOrderedText = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
        this.lblResultedText = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
        this.lblCase = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
        this.findCase = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
        this.prmLabel8 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
        this.findOrderMapping = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
        this.gbxResultStatus = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
        this.rbResultStatusCorrected = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
        this.rbResultStatusFinal = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
        this.rbResultStatusPreliminary = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
        this.cmdClearResultStatus = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
        this.findResultStatusID = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
        this._linkLabelOrderStatus = new cyviRix.Prm.Client.UI.BaseControls.PrmLinkLabel(this.components);
        this._labelUrgency = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
        this._findUrgency = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
        this.panelTop = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
        this.panelMiddle = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
        this.findTemplate.BeginInit();
        this.findOrderingProvider.BeginInit();
        this.gbxResults.SuspendLayout();
        this.spdMain.BeginInit();
        this.spdMain_Sheet1.BeginInit();
        this.panelBottom.SuspendLayout();
        this.txtComment.BeginInit();
        this.findApproveProvider.BeginInit();
        this.findLab.BeginInit();
        this.findAttachmentType.BeginInit();
        this.findPhase.BeginInit();
        this.findCase.BeginInit();
        this.findOrderMapping.BeginInit();
        this.gbxResultStatus.SuspendLayout();
        this.findResultStatusID.BeginInit();
        this._findUrgency.BeginInit();
        this.panelTop.SuspendLayout();
        this.panelMiddle.SuspendLayout();
        this.SuspendLayout();
        // 
        // prmButton1
        // 
        this.prmButton1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.prmButton1.Cursor = System.Windows.Forms.Cursors.Hand;
        this.prmButton1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.prmButton1.Image = null;
        this.prmButton1.Location = new System.Drawing.Point(105, -1);
        this.prmButton1.Name = "prmButton1";
        this.prmButton1.Size = new System.Drawing.Size(22, 22);
        this.prmButton1.TabIndex = 2;
        this.prmButton1.TabStop = false;
        this.prmButton1.Text = "L";
        this.prmButton1.ToolTipText = "select date from a calendar";
        // 
        // _Label29_0
        // 
        this._Label29_0.AutoSize = true;
        this._Label29_0.Cursor = System.Windows.Forms.Cursors.Default;
        this._Label29_0.Location = new System.Drawing.Point(353, 6);
        this._Label29_0.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
        this._Label29_0.Name = "_Label29_0";
        this._Label29_0.RightToLeft = System.Windows.Forms.RightToLeft.No;
        this._Label29_0.Size = new System.Drawing.Size(45, 13);
        this._Label29_0.TabIndex = 343;
        this._Label29_0.Text = "Ordered";
        this._Label29_0.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // lblTemplate
        // 
        this.lblTemplate.AutoSize = true;
        this.lblTemplate.Cursor = System.Windows.Forms.Cursors.Default;
        this.lblTemplate.Location = new System.Drawing.Point(6, 6);
        this.lblTemplate.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
        this.lblTemplate.Name = "lblTemplate";
        this.lblTemplate.RightToLeft = System.Windows.Forms.RightToLeft.No;
        this.lblTemplate.Size = new System.Drawing.Size(51, 13);
        this.lblTemplate.TabIndex = 345;
        this.lblTemplate.Text = "Template";
        this.lblTemplate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // prmLabel2
        // 
        this.prmLabel2.AutoSize = true;
        this.prmLabel2.Cursor = System.Windows.Forms.Cursors.Default;
        this.prmLabel2.Location = new System.Drawing.Point(6, 112);
        this.prmLabel2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
        this.prmLabel2.Name = "prmLabel2";
        this.prmLabel2.RightToLeft = System.Windows.Forms.RightToLeft.No;
        this.prmLabel2.Size = new System.Drawing.Size(89, 13);
        this.prmLabel2.TabIndex = 347;
        this.prmLabel2.Text = "Ordering Provider";
        this.prmLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // prmLabel3
        // 
        this.prmLabel3.AutoSize = true;
        this.prmLabel3.Cursor = System.Windows.Forms.Cursors.Default;
        this.prmLabel3.Location = new System.Drawing.Point(353, 34);
        this.prmLabel3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
        this.prmLabel3.Name = "prmLabel3";
        this.prmLabel3.RightToLeft = System.Windows.Forms.RightToLeft.No;
        this.prmLabel3.Size = new System.Drawing.Size(51, 13);
        this.prmLabel3.TabIndex = 352;
        this.prmLabel3.Text = "Collected";
        this.prmLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // prmLabel4
        // 
        this.prmLabel4.AutoSize = true;
        this.prmLabel4.Cursor = System.Windows.Forms.Cursors.Default;
        this.prmLabel4.Location = new System.Drawing.Point(353, 58);
        this.prmLabel4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
        this.prmLabel4.Name = "prmLabel4";
        this.prmLabel4.RightToLeft = System.Windows.Forms.RightToLeft.No;
        this.prmLabel4.Size = new System.Drawing.Size(53, 13);
        this.prmLabel4.TabIndex = 354;
        this.prmLabel4.Text = "Received";
        this.prmLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // findReceivedDate
        // 
        this.findReceivedDate.BackColor = System.Drawing.Color.White;
        this.findReceivedDate.BorderStyle = System.Windows.Forms.BorderStyle.None;
        this.findReceivedDate.Location = new System.Drawing.Point(413, 55);
        this.findReceivedDate.Modified = true;
        this.findReceivedDate.Name = "findReceivedDate";
        this.findReceivedDate.Size = new System.Drawing.Size(127, 22);
        this.findReceivedDate.TabIndex = 355;
        this.findReceivedDate.SelectionChanged += new System.EventHandler(this.lab_SelectionChanged);
        // 
        // prmLabel5
        // 
        this.prmLabel5.AutoSize = true;
        this.prmLabel5.Cursor = System.Windows.Forms.Cursors.Default;
        this.prmLabel5.Location = new System.Drawing.Point(353, 85);
        this.prmLabel5.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
        this.prmLabel5.Name = "prmLabel5";
        this.prmLabel5.RightToLeft = System.Windows.Forms.RightToLeft.No;
        this.prmLabel5.Size = new System.Drawing.Size(55, 13);
        this.prmLabel5.TabIndex = 356;
        this.prmLabel5.Text = "Performed";
        this.prmLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // findCollectedDate
        // 
        this.findCollectedDate.BackColor = System.Drawing.Color.White;
        this.findCollectedDate.BorderStyle = System.Windows.Forms.BorderStyle.None;
        this.findCollectedDate.Location = new System.Drawing.Point(413, 30);
        this.findCollectedDate.Modified = true;
        this.findCollectedDate.Name = "findCollectedDate";
        this.findCollectedDate.Size = new System.Drawing.Size(127, 22);
        this.findCollectedDate.TabIndex = 357;
        this.findCollectedDate.SelectionChanged += new System.EventHandler(this.lab_SelectionChanged);
        // 
        // prmLabel6
        // 
        this.prmLabel6.AutoSize = true;
        this.prmLabel6.Cursor = System.Windows.Forms.Cursors.Default;
        this.prmLabel6.Location = new System.Drawing.Point(353, 112);
        this.prmLabel6.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
        this.prmLabel6.Name = "prmLabel6";
        this.prmLabel6.RightToLeft = System.Windows.Forms.RightToLeft.No;
        this.prmLabel6.Size = new System.Drawing.Size(49, 13);
        this.prmLabel6.TabIndex = 358;
        this.prmLabel6.Text = "Resulted";
        this.prmLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // findPerformedDate
        // 
        this.findPerformedDate.BackColor = System.Drawing.Color.White;
        this.findPerformedDate.BorderStyle = System.Windows.Forms.BorderStyle.None;
        this.findPerformedDate.Location = new System.Drawing.Point(413, 83);
        this.findPerformedDate.Margin = new System.Windows.Forms.Padding(6);
        this.findPerformedDate.Modified = true;
        this.findPerformedDate.Name = "findPerformedDate";
        this.findPerformedDate.Size = new System.Drawing.Size(127, 23);
        this.findPerformedDate.TabIndex = 359;
        this.findPerformedDate.SelectionChanged += new System.EventHandler(this.lab_SelectionChanged);
        // 
        // findResultedDate
        // 
        this.findResultedDate.BackColor = System.Drawing.Color.White;
        this.findResultedDate.BorderStyle = System.Windows.Forms.BorderStyle.None;
        this.findResultedDate.Location = new System.Drawing.Point(413, 110);
        this.findResultedDate.Modified = true;
        this.findResultedDate.Name = "findResultedDate";
        this.findResultedDate.Size = new System.Drawing.Size(127, 24);
        this.findResultedDate.TabIndex = 360;
        this.findResultedDate.SelectionChanged += new System.EventHandler(this.findResultedDate_SelectionChanged);
        // 
        // findTemplate
        // 
        this.findTemplate.BackColor = System.Drawing.Color.White;
        this.findTemplate.BorderStyle = System.Windows.Forms.BorderStyle.None;
        this.findTemplate.ColumnName = "ObservationUid";
        this.findTemplate.ControlContextKey = "ObservationUid";
        this.findTemplate.DisplayOrderColumn = null;
        this.findTemplate.FindTableName = "ListObservation";
        this.findTemplate.Label = this.lblTemplate;
        this.findTemplate.LabelText = " ";
        this.findTemplate.Location = new System.Drawing.Point(159, 3);
        this.findTemplate.Name = "findTemplate";
        this.findTemplate.Required = true;
        this.findTemplate.Size = new System.Drawing.Size(179, 22);
        this.findTemplate.TabIndex = 362;
        this.findTemplate.ToolTipText = "";
        this.findTemplate.SelectionChanged += new System.EventHandler(this.findTemplate_SelectionChanged);
        // 
        // findOrderingProvider
        // 
        this.findOrderingProvider.BackColor = System.Drawing.Color.White;
        this.findOrderingProvider.BorderStyle = System.Windows.Forms.BorderStyle.None;
        this.findOrderingProvider.ColumnName = "PersonUid";
        this.findOrderingProvider.ControlContextKey = "PersonUid";
        this.findOrderingProvider.DisplayOrderColumn = null;
        this.findOrderingProvider.FindTableName = "ViewProvider";
        this.findOrderingProvider.LabelText = " ";
        this.findOrderingProvider.Location = new System.Drawing.Point(159, 110);
        this.findOrderingProvider.Name = "findOrderingProvider";
        this.findOrderingProvider.Size = new System.Drawing.Size(179, 22);
        this.findOrderingProvider.TabIndex = 363;
        this.findOrderingProvider.ToolTipText = "";
        this.findOrderingProvider.SelectionChanged += new System.EventHandler(this.findOrderingProvider_SelectionChanged);
        // 
        // findOrderedDate
        // 
        this.findOrderedDate.BackColor = System.Drawing.Color.White;
        this.findOrderedDate.BorderStyle = System.Windows.Forms.BorderStyle.None;
        this.findOrderedDate.Location = new System.Drawing.Point(413, 3);
        this.findOrderedDate.Modified = true;
        this.findOrderedDate.Name = "findOrderedDate";
        this.findOrderedDate.Size = new System.Drawing.Size(127, 23);
        this.findOrderedDate.TabIndex = 364;
        this.findOrderedDate.SelectionChanged += new System.EventHandler(this.lab_SelectionChanged);
        // 
        // gbxResults
        // 
        this.gbxResults.Controls.Add(this.rbResultAlert);
        this.gbxResults.Controls.Add(this.rbResultNormal);
        this.gbxResults.Controls.Add(this.cmdClearResult);
        this.gbxResults.Controls.Add(this.rbResultAbnormal);
        this.gbxResults.Controls.Add(this.rbResultCritical);
        this.gbxResults.Location = new System.Drawing.Point(555, 2);
        this.gbxResults.Margin = new System.Windows.Forms.Padding(2);
        this.gbxResults.Name = "gbxResults";
        this.gbxResults.Padding = new System.Windows.Forms.Padding(2);
        this.gbxResults.Size = new System.Drawing.Size(146, 90);
        this.gbxResults.TabIndex = 365;
        this.gbxResults.TabStop = false;
        this.gbxResults.Text = "Results";
        // 
        // rbResultAlert
        // 
        this.rbResultAlert.Actions = null;
        this.rbResultAlert.AutoSize = true;
        this.rbResultAlert.AutoUseParentDataObject = false;
        this.rbResultAlert.ColumnName = null;
        this.rbResultAlert.ColumnValue = null;
        this.rbResultAlert.ControlContextKey = null;
        this.rbResultAlert.Location = new System.Drawing.Point(7, 32);
        this.rbResultAlert.Margin = new System.Windows.Forms.Padding(2);
        this.rbResultAlert.Name = "rbResultAlert";
        this.rbResultAlert.Size = new System.Drawing.Size(52, 18);
        this.rbResultAlert.TabIndex = 347;
        this.rbResultAlert.Text = "Alert";
        this.rbResultAlert.ModifiedChanged += new System.EventHandler(this.lab_ModifiedChanged);
        // 
        // rbResultNormal
        // 
        this.rbResultNormal.Actions = null;
        this.rbResultNormal.AutoSize = true;
        this.rbResultNormal.AutoUseParentDataObject = false;
        this.rbResultNormal.ColumnName = null;
        this.rbResultNormal.ColumnValue = null;
        this.rbResultNormal.ControlContextKey = null;
        this.rbResultNormal.Location = new System.Drawing.Point(7, 68);
        this.rbResultNormal.Margin = new System.Windows.Forms.Padding(2);
        this.rbResultNormal.Name = "rbResultNormal";
        this.rbResultNormal.Size = new System.Drawing.Size(64, 18);
        this.rbResultNormal.TabIndex = 346;
        this.rbResultNormal.Text = "Normal";
        this.rbResultNormal.ModifiedChanged += new System.EventHandler(this.lab_ModifiedChanged);
        // 
        // cmdClearResult
        // 
        this.cmdClearResult.Cursor = System.Windows.Forms.Cursors.Hand;
        this.cmdClearResult.FlatAppearance.BorderColor = System.Drawing.Color.White;
        this.cmdClearResult.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.cmdClearResult.Image = null;
        this.cmdClearResult.Location = new System.Drawing.Point(90, 12);
        this.cmdClearResult.Margin = new System.Windows.Forms.Padding(2);
        this.cmdClearResult.Name = "cmdClearResult";
        this.cmdClearResult.RightToLeft = System.Windows.Forms.RightToLeft.No;
        this.cmdClearResult.Size = new System.Drawing.Size(46, 22);
        this.cmdClearResult.TabIndex = 345;
        this.cmdClearResult.Text = "Clear";
        this.cmdClearResult.UseVisualStyleBackColor = false;
        this.cmdClearResult.Click += new System.EventHandler(this.cmdClearResult_Click);
        // 
        // rbResultAbnormal
        // 
        this.rbResultAbnormal.Actions = null;
        this.rbResultAbnormal.AutoSize = true;
        this.rbResultAbnormal.AutoUseParentDataObject = false;
        this.rbResultAbnormal.ColumnName = null;
        this.rbResultAbnormal.ColumnValue = null;
        this.rbResultAbnormal.ControlContextKey = null;
        this.rbResultAbnormal.Location = new System.Drawing.Point(7, 50);
        this.rbResultAbnormal.Margin = new System.Windows.Forms.Padding(2);
        this.rbResultAbnormal.Name = "rbResultAbnormal";
        this.rbResultAbnormal.Size = new System.Drawing.Size(75, 18);
        this.rbResultAbnormal.TabIndex = 3;
        this.rbResultAbnormal.Text = "Abnormal";
        this.rbResultAbnormal.ModifiedChanged += new System.EventHandler(this.lab_ModifiedChanged);
        // 
        // rbResultCritical
        // 
        this.rbResultCritical.Actions = null;
        this.rbResultCritical.AutoSize = true;
        this.rbResultCritical.AutoUseParentDataObject = false;
        this.rbResultCritical.ColumnName = null;
        this.rbResultCritical.ColumnValue = null;
        this.rbResultCritical.ControlContextKey = null;
        this.rbResultCritical.Location = new System.Drawing.Point(7, 14);
        this.rbResultCritical.Margin = new System.Windows.Forms.Padding(2);
        this.rbResultCritical.Name = "rbResultCritical";
        this.rbResultCritical.Size = new System.Drawing.Size(62, 18);
        this.rbResultCritical.TabIndex = 2;
        this.rbResultCritical.Text = "Critical";
        this.rbResultCritical.ModifiedChanged += new System.EventHandler(this.lab_ModifiedChanged);
        // 
        // spdMain
        // 
        this.spdMain.AccessibleDescription = "spdMain, Sheet1, Row 0, Column 0, ";
        this.spdMain.BackColor = System.Drawing.Color.White;
        this.spdMain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.spdMain.Dock = System.Windows.Forms.DockStyle.Fill;
        this.spdMain.FocusRenderer = new FarPoint.Win.Spread.DefaultFocusIndicatorRenderer();
        this.spdMain.HorizontalScrollBar.Buttons = new FarPoint.Win.Spread.FpScrollBarButtonCollection("BackwardLineButton,ThumbTrack,ForwardLineButton");
        this.spdMain.HorizontalScrollBar.Name = "";
        this.spdMain.HorizontalScrollBar.Renderer = new FarPoint.Win.Spread.DefaultScrollBarRenderer();
        this.spdMain.HorizontalScrollBar.TabIndex = 4;
        this.spdMain.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
        this.spdMain.Location = new System.Drawing.Point(0, 0);
        this.spdMain.Margin = new System.Windows.Forms.Padding(2);
        this.spdMain.Name = "spdMain";
        this.spdMain.SelectionBlockOptions = FarPoint.Win.Spread.SelectionBlockOptions.Cells;
        this.spdMain.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.spdMain_Sheet1});
        this.spdMain.Size = new System.Drawing.Size(859, 141);
        this.spdMain.Skin = FarPoint.Win.Spread.DefaultSpreadSkins.Classic;
        this.spdMain.SortList = true;
        this.spdMain.TabIndex = 366;
        this.spdMain.TextTipPolicy = FarPoint.Win.Spread.TextTipPolicy.Floating;
        this.spdMain.VerticalScrollBar.Buttons = new FarPoint.Win.Spread.FpScrollBarButtonCollection("BackwardLineButton,ThumbTrack,ForwardLineButton");
        this.spdMain.VerticalScrollBar.Name = "";
        this.spdMain.VerticalScrollBar.Renderer = new FarPoint.Win.Spread.DefaultScrollBarRenderer();
        this.spdMain.VerticalScrollBar.TabIndex = 5;
        this.spdMain.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
        this.spdMain.VisualStyles = FarPoint.Win.VisualStyles.Off;
        this.spdMain.CellClick += new FarPoint.Win.Spread.CellClickEventHandler(this.spdMain_CellClick);
        this.spdMain.Change += new FarPoint.Win.Spread.ChangeEventHandler(this.spdMain_Change);
        this.spdMain.KeyUp += new System.Windows.Forms.KeyEventHandler(this.spdMain_KeyUp);
        // 
        // spdMain_Sheet1
        // 
        this.spdMain_Sheet1.Reset();
        this.spdMain_Sheet1.SheetName = "Sheet1";
        this.spdMain_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
        this.spdMain_Sheet1.ColumnCount = 13;
        this.spdMain_Sheet1.RowCount = 1;
        this.spdMain_Sheet1.AlternatingRows.Get(0).BackColor = System.Drawing.Color.WhiteSmoke;
        this.spdMain_Sheet1.ColumnFooter.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
        this.spdMain_Sheet1.ColumnFooter.DefaultStyle.Parent = "HeaderDefault";
        this.spdMain_Sheet1.ColumnFooterSheetCornerStyle.NoteIndicatorColor = System.Drawing.Color.Red;
        this.spdMain_Sheet1.ColumnFooterSheetCornerStyle.Parent = "CornerDefault";
        this.spdMain_Sheet1.ColumnHeader.Cells.Get(0, 0).Value = "External ID";
        this.spdMain_Sheet1.ColumnHeader.Cells.Get(0, 1).Value = "Description";
        this.spdMain_Sheet1.ColumnHeader.Cells.Get(0, 2).Value = "Value";
        this.spdMain_Sheet1.ColumnHeader.Cells.Get(0, 3).Value = "H / L";
        this.spdMain_Sheet1.ColumnHeader.Cells.Get(0, 4).Value = "Normal (min)";
        this.spdMain_Sheet1.ColumnHeader.Cells.Get(0, 5).Value = "Normal (max)";
        this.spdMain_Sheet1.ColumnHeader.Cells.Get(0, 6).Value = "Unit";
        this.spdMain_Sheet1.ColumnHeader.Cells.Get(0, 7).Value = "Comment";
        this.spdMain_Sheet1.ColumnHeader.Cells.Get(0, 8).Value = "Status";
        this.spdMain_Sheet1.ColumnHeader.Cells.Get(0, 9).Value = "Lab Location";
        this.spdMain_Sheet1.ColumnHeader.Cells.Get(0, 10).Value = "Approved By";
        this.spdMain_Sheet1.ColumnHeader.Cells.Get(0, 11).Value = "LOINC";
        this.spdMain_Sheet1.ColumnHeader.Cells.Get(0, 12).Value = "Info";
        this.spdMain_Sheet1.ColumnHeader.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
        this.spdMain_Sheet1.ColumnHeader.DefaultStyle.Parent = "HeaderDefault";
        this.spdMain_Sheet1.Columns.Get(0).CellType = textCellType1;
        this.spdMain_Sheet1.Columns.Get(0).Label = "External ID";
        this.spdMain_Sheet1.Columns.Get(0).Width = 68F;
        this.spdMain_Sheet1.Columns.Get(1).CellType = textCellType1;
        this.spdMain_Sheet1.Columns.Get(1).Label = "Description";
        this.spdMain_Sheet1.Columns.Get(1).Width = 110F;
        editBaseCellType1.BackgroundImage = new FarPoint.Win.Picture(null, FarPoint.Win.RenderStyle.Normal, System.Drawing.Color.Empty, 0, FarPoint.Win.HorizontalAlignment.Center, FarPoint.Win.VerticalAlignment.Top);
        this.spdMain_Sheet1.Columns.Get(2).CellType = editBaseCellType1;
        this.spdMain_Sheet1.Columns.Get(2).Label = "Value";
        this.spdMain_Sheet1.Columns.Get(2).Width = 68F;
        editBaseCellType2.BackgroundImage = new FarPoint.Win.Picture(null, FarPoint.Win.RenderStyle.Normal, System.Drawing.Color.Empty, 0, FarPoint.Win.HorizontalAlignment.Center, FarPoint.Win.VerticalAlignment.Top);
        this.spdMain_Sheet1.Columns.Get(3).CellType = editBaseCellType2;
        this.spdMain_Sheet1.Columns.Get(3).Label = "H / L";
        this.spdMain_Sheet1.Columns.Get(3).Width = 35F;
        editBaseCellType3.BackgroundImage = new FarPoint.Win.Picture(null, FarPoint.Win.RenderStyle.Normal, System.Drawing.Color.Empty, 0, FarPoint.Win.HorizontalAlignment.Center, FarPoint.Win.VerticalAlignment.Top);
        this.spdMain_Sheet1.Columns.Get(4).CellType = editBaseCellType3;
        this.spdMain_Sheet1.Columns.Get(4).Label = "Normal (min)";
        this.spdMain_Sheet1.Columns.Get(4).Width = 74F;
        editBaseCellType4.BackgroundImage = new FarPoint.Win.Picture(null, FarPoint.Win.RenderStyle.Normal, System.Drawing.Color.Empty, 0, FarPoint.Win.HorizontalAlignment.Center, FarPoint.Win.VerticalAlignment.Top);
        this.spdMain_Sheet1.Columns.Get(5).CellType = editBaseCellType4;
        this.spdMain_Sheet1.Columns.Get(5).Label = "Normal (max)";
        this.spdMain_Sheet1.Columns.Get(5).Width = 77F;
        editBaseCellType5.BackgroundImage = new FarPoint.Win.Picture(null, FarPoint.Win.RenderStyle.Normal, System.Drawing.Color.Empty, 0, FarPoint.Win.HorizontalAlignment.Center, FarPoint.Win.VerticalAlignment.Top);
        this.spdMain_Sheet1.Columns.Get(6).CellType = editBaseCellType5;
        this.spdMain_Sheet1.Columns.Get(6).Label = "Unit";
        this.spdMain_Sheet1.Columns.Get(6).Width = 44F;
        richTextCellType1.Multiline = true;
        this.spdMain_Sheet1.Columns.Get(7).CellType = richTextCellType1;
        this.spdMain_Sheet1.Columns.Get(7).Label = "Comment";
        this.spdMain_Sheet1.Columns.Get(7).Width = 91F;
        this.spdMain_Sheet1.Columns.Get(8).CellType = textCellType3;
        this.spdMain_Sheet1.Columns.Get(8).Label = "Status";
        this.spdMain_Sheet1.Columns.Get(8).Width = 92F;
        this.spdMain_Sheet1.Columns.Get(9).CellType = hyperLinkCellType1;
        this.spdMain_Sheet1.Columns.Get(9).Label = "Lab Location";
        this.spdMain_Sheet1.Columns.Get(9).Width = 70F;
        this.spdMain_Sheet1.Columns.Get(10).CellType = textCellType4;
        this.spdMain_Sheet1.Columns.Get(10).Label = "Approved By";
        this.spdMain_Sheet1.Columns.Get(10).Width = 109F;
        this.spdMain_Sheet1.Columns.Get(11).CellType = textCellType4;
        this.spdMain_Sheet1.Columns.Get(11).Label = "LOINC";
        this.spdMain_Sheet1.Columns.Get(11).Width = 96F;
        imageCellType1.Style = FarPoint.Win.RenderStyle.Normal;
        imageCellType1.TransparencyColor = System.Drawing.Color.Empty;
        imageCellType1.TransparencyTolerance = 0;
        this.spdMain_Sheet1.Columns.Get(12).CellType = imageCellType1;
        this.spdMain_Sheet1.Columns.Get(12).Label = "Info";
        this.spdMain_Sheet1.Columns.Get(12).Width = 44F;
        this.spdMain_Sheet1.GrayAreaBackColor = System.Drawing.Color.White;
        this.spdMain_Sheet1.RowHeader.Columns.Default.Resizable = false;
        this.spdMain_Sheet1.RowHeader.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
        this.spdMain_Sheet1.RowHeader.DefaultStyle.Parent = "RowHeaderDefault";
        this.spdMain_Sheet1.RowHeader.Visible = false;
        this.spdMain_Sheet1.SheetCornerStyle.NoteIndicatorColor = System.Drawing.Color.Red;
        this.spdMain_Sheet1.SheetCornerStyle.Parent = "CornerDefault";
        this.spdMain_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
        // 
        // panelBottom
        // 
        this.panelBottom.AllowModifiedEvent = false;
        this.panelBottom.AutoUseParentDataObject = false;
        this.panelBottom.Controls.Add(this.prmButtonComment);
        this.panelBottom.Controls.Add(this._linkLabelViewMessage);
        this.panelBottom.Controls.Add(this.lblReviewed);
        this.panelBottom.Controls.Add(this.lblApprovedBy);
        this.panelBottom.Controls.Add(this.txtComment);
        this.panelBottom.Controls.Add(this.findApproveDate);
        this.panelBottom.Controls.Add(this.prmLabel7);
        this.panelBottom.Controls.Add(this.findApproveProvider);
        this.panelBottom.Controls.Add(this.ckApproved);
        this.panelBottom.Controls.Add(this.prmCheckCreateReviewMessage);
        this.panelBottom.Controls.Add(this.controlMessageApprove1);
        this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.panelBottom.Location = new System.Drawing.Point(0, 351);
        this.panelBottom.Margin = new System.Windows.Forms.Padding(2);
        this.panelBottom.Name = "panelBottom";
        this.panelBottom.Size = new System.Drawing.Size(859, 175);
        this.panelBottom.TabIndex = 368;
        // 
        // prmButtonComment
        // 
        this.prmButtonComment.Cursor = System.Windows.Forms.Cursors.Hand;
        this.prmButtonComment.FlatAppearance.BorderColor = System.Drawing.Color.White;
        this.prmButtonComment.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
        this.prmButtonComment.Image = null;
        this.prmButtonComment.Location = new System.Drawing.Point(0, 30);
        this.prmButtonComment.Margin = new System.Windows.Forms.Padding(2);
        this.prmButtonComment.Name = "prmButtonComment";
        this.prmButtonComment.Size = new System.Drawing.Size(18, 18);
        this.prmButtonComment.TabIndex = 379;
        this.prmButtonComment.Tag = "Add Comment";
        this.prmButtonComment.Text = "Add Comment";
        this.prmButtonComment.ToolTipText = "Add Comment";
        this.prmButtonComment.UseVisualStyleBackColor = true;
        this.prmButtonComment.Click += new System.EventHandler(this.prmButtonComment_Click);
        // 
        // _linkLabelViewMessage
        // 
        this._linkLabelViewMessage.Location = new System.Drawing.Point(192, 67);
        this._linkLabelViewMessage.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
        this._linkLabelViewMessage.Name = "_linkLabelViewMessage";
        this._linkLabelViewMessage.Size = new System.Drawing.Size(166, 16);
        this._linkLabelViewMessage.TabIndex = 378;
        this._linkLabelViewMessage.TabStop = true;
        this._linkLabelViewMessage.Text = "View Full Review Result Data Message";
        this._linkLabelViewMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this._linkLabelViewMessage.Visible = false;
        this._linkLabelViewMessage.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this._linkLabelViewMessage_LinkClicked);
        // 
        // lblReviewed
        // 
        this.lblReviewed.Actions = null;
        this.lblReviewed.AutoSize = true;
        this.lblReviewed.AutoUseParentDataObject = false;
        this.lblReviewed.BackColor = System.Drawing.SystemColors.Control;
        this.lblReviewed.ColumnName = null;
        this.lblReviewed.ColumnValue = null;
        this.lblReviewed.ControlContextKey = null;
        this.lblReviewed.Cursor = System.Windows.Forms.Cursors.Default;
        this.lblReviewed.ForeColor = System.Drawing.SystemColors.ControlText;
        this.lblReviewed.Location = new System.Drawing.Point(160, 6);
        this.lblReviewed.Margin = new System.Windows.Forms.Padding(2);
        this.lblReviewed.Name = "lblReviewed";
        this.lblReviewed.RightToLeft = System.Windows.Forms.RightToLeft.No;
        this.lblReviewed.Size = new System.Drawing.Size(79, 18);
        this.lblReviewed.TabIndex = 376;
        this.lblReviewed.TabStop = true;
        this.lblReviewed.Text = "Reviewed";
        this.lblReviewed.UseVisualStyleBackColor = false;
        this.lblReviewed.ModifiedChanged += new System.EventHandler(this.lab_ModifiedChanged);
        this.lblReviewed.CheckedChanged += new System.EventHandler(this.lab_SelectionChanged);
        this.lblReviewed.Click += new System.EventHandler(this.lblReviewed_Click);
        // 
        // lblApprovedBy
        // 
        this.lblApprovedBy.Actions = null;
        this.lblApprovedBy.AutoSize = true;
        this.lblApprovedBy.AutoUseParentDataObject = false;
        this.lblApprovedBy.BackColor = System.Drawing.SystemColors.Control;
        this.lblApprovedBy.ColumnName = null;
        this.lblApprovedBy.ColumnValue = null;
        this.lblApprovedBy.ControlContextKey = null;
        this.lblApprovedBy.Cursor = System.Windows.Forms.Cursors.Default;
        this.lblApprovedBy.ForeColor = System.Drawing.SystemColors.ControlText;
        this.lblApprovedBy.Location = new System.Drawing.Point(243, 6);
        this.lblApprovedBy.Margin = new System.Windows.Forms.Padding(2);
        this.lblApprovedBy.Name = "lblApprovedBy";
        this.lblApprovedBy.RightToLeft = System.Windows.Forms.RightToLeft.No;
        this.lblApprovedBy.Size = new System.Drawing.Size(92, 18);
        this.lblApprovedBy.TabIndex = 375;
        this.lblApprovedBy.TabStop = true;
        this.lblApprovedBy.Text = "Approved By";
        this.lblApprovedBy.UseVisualStyleBackColor = false;
        this.lblApprovedBy.ModifiedChanged += new System.EventHandler(this.lab_ModifiedChanged);
        this.lblApprovedBy.CheckedChanged += new System.EventHandler(this.lab_SelectionChanged);
        this.lblApprovedBy.Click += new System.EventHandler(this.lblApprovedBy_Click);
        // 
        // txtComment
        // 
        this.txtComment.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right));
        this.txtComment.ColumnName = null;
        this.txtComment.ControlContextKey = null;
        this.txtComment.Location = new System.Drawing.Point(26, 28);
        this.txtComment.Margin = new System.Windows.Forms.Padding(2);
        this.txtComment.Mask = null;
        this.txtComment.MaximumSize = new System.Drawing.Size(32000, 32000);
        this.txtComment.Multiline = true;
        this.txtComment.Name = "txtComment";
        this.txtComment.OnEnterValue = null;
        this.txtComment.Padding = new System.Windows.Forms.Padding(3);
        this.txtComment.ReadOnly = true;
        this.txtComment.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
        this.txtComment.Size = new System.Drawing.Size(826, 36);
        this.txtComment.TabIndex = 372;
        this.txtComment.ModifiedChanged += new System.EventHandler(this.lab_ModifiedChanged);
        // 
        // findApproveDate
        // 
        this.findApproveDate.BackColor = System.Drawing.Color.White;
        this.findApproveDate.BorderStyle = System.Windows.Forms.BorderStyle.None;
        this.findApproveDate.Location = new System.Drawing.Point(540, 3);
        this.findApproveDate.Margin = new System.Windows.Forms.Padding(6);
        this.findApproveDate.Name = "findApproveDate";
        this.findApproveDate.Size = new System.Drawing.Size(124, 23);
        this.findApproveDate.TabIndex = 354;
        this.findApproveDate.ModifiedChanged += new System.EventHandler(this.lab_ModifiedChanged);
        // 
        // prmLabel7
        // 
        this.prmLabel7.Cursor = System.Windows.Forms.Cursors.Default;
        this.prmLabel7.Location = new System.Drawing.Point(521, 6);
        this.prmLabel7.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
        this.prmLabel7.Name = "prmLabel7";
        this.prmLabel7.RightToLeft = System.Windows.Forms.RightToLeft.No;
        this.prmLabel7.Size = new System.Drawing.Size(19, 13);
        this.prmLabel7.TabIndex = 353;
        this.prmLabel7.Text = "on";
        this.prmLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // findApproveProvider
        // 
        this.findApproveProvider.BackColor = System.Drawing.Color.White;
        this.findApproveProvider.BorderStyle = System.Windows.Forms.BorderStyle.None;
        this.findApproveProvider.DisplayOrderColumn = null;
        this.findApproveProvider.FindTableName = "ViewFindUser";
        this.findApproveProvider.LabelText = " ";
        this.findApproveProvider.Location = new System.Drawing.Point(338, 3);
        this.findApproveProvider.Name = "findApproveProvider";
        this.findApproveProvider.Size = new System.Drawing.Size(173, 22);
        this.findApproveProvider.TabIndex = 349;
        this.findApproveProvider.ToolTipText = "";
        this.findApproveProvider.SelectionChanged += new System.EventHandler(this.findApproveProvider_SelectionChanged);
        // 
        // ckApproved
        // 
        this.ckApproved.Actions = null;
        this.ckApproved.AutoSize = true;
        this.ckApproved.ColumnName = null;
        this.ckApproved.ControlContextKey = null;
        this.ckApproved.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.ckApproved.Location = new System.Drawing.Point(58, 6);
        this.ckApproved.Margin = new System.Windows.Forms.Padding(2);
        this.ckApproved.Name = "ckApproved";
        this.ckApproved.Size = new System.Drawing.Size(83, 17);
        this.ckApproved.TabIndex = 348;
        this.ckApproved.Text = "Approved by";
        this.ckApproved.Visible = false;
        this.ckApproved.ModifiedChanged += new System.EventHandler(this.lab_ModifiedChanged);
        // 
        // prmCheckCreateReviewMessage
        // 
        this.prmCheckCreateReviewMessage.Actions = null;
        this.prmCheckCreateReviewMessage.ColumnName = null;
        this.prmCheckCreateReviewMessage.ControlContextKey = null;
        this.prmCheckCreateReviewMessage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.prmCheckCreateReviewMessage.Location = new System.Drawing.Point(6, 67);
        this.prmCheckCreateReviewMessage.Margin = new System.Windows.Forms.Padding(2);
        this.prmCheckCreateReviewMessage.Name = "prmCheckCreateReviewMessage";
        this.prmCheckCreateReviewMessage.Size = new System.Drawing.Size(173, 16);
        this.prmCheckCreateReviewMessage.TabIndex = 1;
        this.prmCheckCreateReviewMessage.Text = "Create Review Result Data Message";
        this.prmCheckCreateReviewMessage.ModifiedChanged += new System.EventHandler(this.lab_ModifiedChanged);
        this.prmCheckCreateReviewMessage.CheckedChanged += new System.EventHandler(this.prmCheckCreateReviewMessage_CheckedChanged);
        // 
        // controlMessageApprove1
        // 
        this.controlMessageApprove1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
        this.controlMessageApprove1.BackColor = System.Drawing.SystemColors.Control;
        this.controlMessageApprove1.Enabled = false;
        this.controlMessageApprove1.Location = new System.Drawing.Point(6, 90);
        this.controlMessageApprove1.Margin = new System.Windows.Forms.Padding(2);
        this.controlMessageApprove1.Name = "controlMessageApprove1";
        this.controlMessageApprove1.Note = "";
        this.controlMessageApprove1.Size = new System.Drawing.Size(846, 83);
        this.controlMessageApprove1.TabIndex = 377;
        // 
        // prmGroupBox1
        // 
        this.prmGroupBox1.Location = new System.Drawing.Point(0, 0);
        this.prmGroupBox1.Name = "prmGroupBox1";
        this.prmGroupBox1.Size = new System.Drawing.Size(200, 100);
        this.prmGroupBox1.TabIndex = 0;
        this.prmGroupBox1.TabStop = false;
        // 
        // lblLab
        // 
        this.lblLab.AutoSize = true;
        this.lblLab.Cursor = System.Windows.Forms.Cursors.Default;
        this.lblLab.Location = new System.Drawing.Point(6, 34);
        this.lblLab.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
        this.lblLab.Name = "lblLab";
        this.lblLab.RightToLeft = System.Windows.Forms.RightToLeft.No;
        this.lblLab.Size = new System.Drawing.Size(57, 13);
        this.lblLab.TabIndex = 370;
        this.lblLab.Text = "Laboratory";
        this.lblLab.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // findLab
        // 
        this.findLab.BackColor = System.Drawing.Color.White;
        this.findLab.BorderStyle = System.Windows.Forms.BorderStyle.None;
        this.findLab.ColumnName = "LaboratoryUid";
        this.findLab.ControlContextKey = "LaboratoryUid";
        this.findLab.DisplayOrderColumn = null;
        this.findLab.FindTableName = "ListLaboratory";
        this.findLab.Label = this.lblLab;
        this.findLab.LabelText = " ";
        this.findLab.Location = new System.Drawing.Point(159, 30);
        this.findLab.Name = "findLab";
        this.findLab.NameColumnName = "Name";
        this.findLab.Required = true;
        this.findLab.Size = new System.Drawing.Size(179, 22);
        this.findLab.TabIndex = 371;
        this.findLab.ToolTipText = "";
        this.findLab.SelectionChanged += new System.EventHandler(this.findLab_SelectionChanged);
        // 
        // lblAttachmentType
        // 
        this.lblAttachmentType.AutoSize = true;
        this.lblAttachmentType.Cursor = System.Windows.Forms.Cursors.Default;
        this.lblAttachmentType.Location = new System.Drawing.Point(7, 58);
        this.lblAttachmentType.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
        this.lblAttachmentType.Name = "lblAttachmentType";
        this.lblAttachmentType.RightToLeft = System.Windows.Forms.RightToLeft.No;
        this.lblAttachmentType.Size = new System.Drawing.Size(88, 13);
        this.lblAttachmentType.TabIndex = 372;
        this.lblAttachmentType.Text = "Attachment Type";
        this.lblAttachmentType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // findAttachmentType
        // 
        this.findAttachmentType.BackColor = System.Drawing.Color.White;
        this.findAttachmentType.BorderStyle = System.Windows.Forms.BorderStyle.None;
        this.findAttachmentType.DisplayOrderColumn = null;
        this.findAttachmentType.FindTableName = "ListAttachmentType";
        this.findAttachmentType.Label = this.lblAttachmentType;
        this.findAttachmentType.LabelText = " ";
        this.findAttachmentType.Location = new System.Drawing.Point(159, 55);
        this.findAttachmentType.Name = "findAttachmentType";
        this.findAttachmentType.Size = new System.Drawing.Size(179, 22);
        this.findAttachmentType.TabIndex = 373;
        this.findAttachmentType.ToolTipText = "";
        this.findAttachmentType.SelectionChanged += new System.EventHandler(this.findAttachmentType_SelectionChanged);
        // 
        // findPhase
        // 
        this.findPhase.BackColor = System.Drawing.Color.White;
        this.findPhase.BorderStyle = System.Windows.Forms.BorderStyle.None;
        this.findPhase.DisplayOrderColumn = null;
        this.findPhase.Enabled = false;
        this.findPhase.FindTableName = "ViewCaseTypePhaseNoModify";
        this.findPhase.LabelText = " ";
        this.findPhase.Location = new System.Drawing.Point(159, 164);
        this.findPhase.Name = "findPhase";
        this.findPhase.Size = new System.Drawing.Size(179, 22);
        this.findPhase.TabIndex = 374;
        this.findPhase.ToolTipText = "";
        this.findPhase.SelectionChanged += new System.EventHandler(this.findPhase_SelectionChanged);
        // 
        // prmLabel1
        // 
        this.prmLabel1.AutoSize = true;
        this.prmLabel1.Cursor = System.Windows.Forms.Cursors.Default;
        this.prmLabel1.Location = new System.Drawing.Point(6, 169);
        this.prmLabel1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
        this.prmLabel1.Name = "prmLabel1";
        this.prmLabel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
        this.prmLabel1.Size = new System.Drawing.Size(37, 13);
        this.prmLabel1.TabIndex = 375;
        this.prmLabel1.Text = "Phase";
        this.prmLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // lblAccessionNumber
        // 
        this.lblAccessionNumber.AutoSize = true;
        this.lblAccessionNumber.Cursor = System.Windows.Forms.Cursors.Default;
        this.lblAccessionNumber.Location = new System.Drawing.Point(5, 192);
        this.lblAccessionNumber.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
        this.lblAccessionNumber.Name = "lblAccessionNumber";
        this.lblAccessionNumber.RightToLeft = System.Windows.Forms.RightToLeft.No;
        this.lblAccessionNumber.Size = new System.Drawing.Size(96, 13);
        this.lblAccessionNumber.TabIndex = 376;
        this.lblAccessionNumber.Text = "Accession Number";
        this.lblAccessionNumber.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // lblTechnician
        // 
        this.lblTechnician.AutoSize = true;
        this.lblTechnician.Cursor = System.Windows.Forms.Cursors.Default;
        this.lblTechnician.Location = new System.Drawing.Point(348, 192);
        this.lblTechnician.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
        this.lblTechnician.Name = "lblTechnician";
        this.lblTechnician.RightToLeft = System.Windows.Forms.RightToLeft.No;
        this.lblTechnician.Size = new System.Drawing.Size(60, 13);
        this.lblTechnician.TabIndex = 379;
        this.lblTechnician.Text = "Technician";
        this.lblTechnician.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // lblAccessionNumberValue
        // 
        this.lblAccessionNumberValue.Cursor = System.Windows.Forms.Cursors.Default;
        this.lblAccessionNumberValue.Location = new System.Drawing.Point(131, 192);
        this.lblAccessionNumberValue.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
        this.lblAccessionNumberValue.Name = "lblAccessionNumberValue";
        this.lblAccessionNumberValue.RightToLeft = System.Windows.Forms.RightToLeft.No;
        this.lblAccessionNumberValue.Size = new System.Drawing.Size(179, 14);
        this.lblAccessionNumberValue.TabIndex = 380;
        this.lblAccessionNumberValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // lblTechnicianText
        // 
        this.lblTechnicianText.Cursor = System.Windows.Forms.Cursors.Default;
        this.lblTechnicianText.Location = new System.Drawing.Point(411, 192);
        this.lblTechnicianText.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
        this.lblTechnicianText.Name = "lblTechnicianText";
        this.lblTechnicianText.RightToLeft = System.Windows.Forms.RightToLeft.No;
        this.lblTechnicianText.Size = new System.Drawing.Size(102, 16);
        this.lblTechnicianText.TabIndex = 382;
        this.lblTechnicianText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // lblPerformedText
        // 
        this.lblPerformedText.Cursor = System.Windows.Forms.Cursors.Default;
        this.lblPerformedText.Location = new System.Drawing.Point(413, 85);
        this.lblPerformedText.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
        this.lblPerformedText.Name = "lblPerformedText";
        this.lblPerformedText.RightToLeft = System.Windows.Forms.RightToLeft.No;
        this.lblPerformedText.Size = new System.Drawing.Size(102, 16);
        this.lblPerformedText.TabIndex = 383;
        this.lblPerformedText.Text = "label Performed";
        this.lblPerformedText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.lblPerformedText.Visible = false;
        // 
        // lblReceivedText
        // 
        this.lblReceivedText.Cursor = System.Windows.Forms.Cursors.Default;
        this.lblReceivedText.Location = new System.Drawing.Point(413, 57);
        this.lblReceivedText.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
        this.lblReceivedText.Name = "lblReceivedText";
        this.lblReceivedText.RightToLeft = System.Windows.Forms.RightToLeft.No;
        this.lblReceivedText.Size = new System.Drawing.Size(102, 18);
        this.lblReceivedText.TabIndex = 384;
        this.lblReceivedText.Text = "label Received";
        this.lblReceivedText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.lblReceivedText.Visible = false;
        // 
        // lblCollectedTxt
        // 
        this.lblCollectedTxt.Cursor = System.Windows.Forms.Cursors.Default;
        this.lblCollectedTxt.Location = new System.Drawing.Point(413, 31);
        this.lblCollectedTxt.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
        this.lblCollectedTxt.Name = "lblCollectedTxt";
        this.lblCollectedTxt.RightToLeft = System.Windows.Forms.RightToLeft.No;
        this.lblCollectedTxt.Size = new System.Drawing.Size(102, 16);
        this.lblCollectedTxt.TabIndex = 385;
        this.lblCollectedTxt.Text = "label Collected";
        this.lblCollectedTxt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.lblCollectedTxt.Visible = false;
        // 
        // lblOrderedText
        // 
        this.lblOrderedText.Cursor = System.Windows.Forms.Cursors.Default;
        this.lblOrderedText.Location = new System.Drawing.Point(413, 6);
        this.lblOrderedText.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
        this.lblOrderedText.Name = "lblOrderedText";
        this.lblOrderedText.RightToLeft = System.Windows.Forms.RightToLeft.No;
        this.lblOrderedText.Size = new System.Drawing.Size(122, 14);
        this.lblOrderedText.TabIndex = 386;
        this.lblOrderedText.Text = "label ordered";
        this.lblOrderedText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.lblOrderedText.Visible = false;
        // 
        // lblResultedText
        // 
        this.lblResultedText.Cursor = System.Windows.Forms.Cursors.Default;
        this.lblResultedText.Location = new System.Drawing.Point(413, 112);
        this.lblResultedText.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
        this.lblResultedText.Name = "lblResultedText";
        this.lblResultedText.RightToLeft = System.Windows.Forms.RightToLeft.No;
        this.lblResultedText.Size = new System.Drawing.Size(102, 16);
        this.lblResultedText.TabIndex = 387;
        this.lblResultedText.Text = "label ResultText";
        this.lblResultedText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.lblResultedText.Visible = false;
        // 
        // lblCase
        // 
        this.lblCase.AutoSize = true;
        this.lblCase.Cursor = System.Windows.Forms.Cursors.Default;
        this.lblCase.Location = new System.Drawing.Point(6, 139);
        this.lblCase.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
        this.lblCase.Name = "lblCase";
        this.lblCase.RightToLeft = System.Windows.Forms.RightToLeft.No;
        this.lblCase.Size = new System.Drawing.Size(31, 13);
        this.lblCase.TabIndex = 388;
        this.lblCase.Text = "Case";
        this.lblCase.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // findCase
        // 
        this.findCase.BackColor = System.Drawing.Color.White;
        this.findCase.BorderStyle = System.Windows.Forms.BorderStyle.None;
        this.findCase.DisplayOrderColumn = null;
        this.findCase.FindTableName = "PatientCase";
        this.findCase.Label = this.lblCase;
        this.findCase.LabelText = " ";
        this.findCase.Location = new System.Drawing.Point(159, 138);
        this.findCase.Name = "findCase";
        this.findCase.Size = new System.Drawing.Size(179, 22);
        this.findCase.TabIndex = 389;
        this.findCase.ToolTipText = "";
        this.findCase.SelectionChanged += new System.EventHandler(this.findCase_SelectionChanged);
        // 
        // prmLabel8
        // 
        this.prmLabel8.AutoSize = true;
        this.prmLabel8.Cursor = System.Windows.Forms.Cursors.Default;
        this.prmLabel8.Location = new System.Drawing.Point(6, 85);
        this.prmLabel8.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
        this.prmLabel8.Name = "prmLabel8";
        this.prmLabel8.RightToLeft = System.Windows.Forms.RightToLeft.No;
        this.prmLabel8.Size = new System.Drawing.Size(145, 13);
        this.prmLabel8.TabIndex = 391;
        this.prmLabel8.Text = "Outstanding SP/SO Mapping";
        this.prmLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // findOrderMapping
        // 
        this.findOrderMapping.BackColor = System.Drawing.Color.White;
        this.findOrderMapping.BorderStyle = System.Windows.Forms.BorderStyle.None;
        this.findOrderMapping.ColumnName = "ObservationOrderUid";
        this.findOrderMapping.ControlContextKey = "ObservationOrderUid";
        this.findOrderMapping.DisplayOrderColumn = null;
        this.findOrderMapping.FindTableName = "ViewObservationOrder";
        this.findOrderMapping.LabelText = " ";
        this.findOrderMapping.Location = new System.Drawing.Point(159, 83);
        this.findOrderMapping.Name = "findOrderMapping";
        this.findOrderMapping.NameColumnName = "IDDescription";
        this.findOrderMapping.Size = new System.Drawing.Size(179, 22);
        this.findOrderMapping.TabIndex = 390;
        this.findOrderMapping.ToolTipText = "";
        this.findOrderMapping.SelectionChanged += new System.EventHandler(this.findOrderMapping_SelectionChanged);
        // 
        // gbxResultStatus
        // 
        this.gbxResultStatus.Controls.Add(this.rbResultStatusCorrected);
        this.gbxResultStatus.Controls.Add(this.rbResultStatusFinal);
        this.gbxResultStatus.Controls.Add(this.rbResultStatusPreliminary);
        this.gbxResultStatus.Controls.Add(this.cmdClearResultStatus);
        this.gbxResultStatus.Location = new System.Drawing.Point(555, 97);
        this.gbxResultStatus.Margin = new System.Windows.Forms.Padding(2);
        this.gbxResultStatus.Name = "gbxResultStatus";
        this.gbxResultStatus.Padding = new System.Windows.Forms.Padding(2);
        this.gbxResultStatus.Size = new System.Drawing.Size(146, 81);
        this.gbxResultStatus.TabIndex = 392;
        this.gbxResultStatus.TabStop = false;
        this.gbxResultStatus.Text = "Results Status";
        // 
        // rbResultStatusCorrected
        // 
        this.rbResultStatusCorrected.Actions = null;
        this.rbResultStatusCorrected.AutoSize = true;
        this.rbResultStatusCorrected.AutoUseParentDataObject = false;
        this.rbResultStatusCorrected.ColumnName = null;
        this.rbResultStatusCorrected.ColumnValue = null;
        this.rbResultStatusCorrected.ControlContextKey = null;
        this.rbResultStatusCorrected.Location = new System.Drawing.Point(6, 58);
        this.rbResultStatusCorrected.Margin = new System.Windows.Forms.Padding(2);
        this.rbResultStatusCorrected.Name = "rbResultStatusCorrected";
        this.rbResultStatusCorrected.Size = new System.Drawing.Size(77, 18);
        this.rbResultStatusCorrected.TabIndex = 347;
        this.rbResultStatusCorrected.Text = "Corrected";
        this.rbResultStatusCorrected.ModifiedChanged += new System.EventHandler(this.lab_ModifiedChanged);
        // 
        // rbResultStatusFinal
        // 
        this.rbResultStatusFinal.Actions = null;
        this.rbResultStatusFinal.AutoSize = true;
        this.rbResultStatusFinal.AutoUseParentDataObject = false;
        this.rbResultStatusFinal.ColumnName = null;
        this.rbResultStatusFinal.ColumnValue = null;
        this.rbResultStatusFinal.ControlContextKey = null;
        this.rbResultStatusFinal.Location = new System.Drawing.Point(6, 38);
        this.rbResultStatusFinal.Margin = new System.Windows.Forms.Padding(2);
        this.rbResultStatusFinal.Name = "rbResultStatusFinal";
        this.rbResultStatusFinal.Size = new System.Drawing.Size(53, 18);
        this.rbResultStatusFinal.TabIndex = 347;
        this.rbResultStatusFinal.Text = "Final";
        this.rbResultStatusFinal.ModifiedChanged += new System.EventHandler(this.lab_ModifiedChanged);
        // 
        // rbResultStatusPreliminary
        // 
        this.rbResultStatusPreliminary.Actions = null;
        this.rbResultStatusPreliminary.AutoSize = true;
        this.rbResultStatusPreliminary.AutoUseParentDataObject = false;
        this.rbResultStatusPreliminary.ColumnName = null;
        this.rbResultStatusPreliminary.ColumnValue = null;
        this.rbResultStatusPreliminary.ControlContextKey = null;
        this.rbResultStatusPreliminary.Location = new System.Drawing.Point(6, 19);
        this.rbResultStatusPreliminary.Margin = new System.Windows.Forms.Padding(2);
        this.rbResultStatusPreliminary.Name = "rbResultStatusPreliminary";
        this.rbResultStatusPreliminary.Size = new System.Drawing.Size(81, 18);
        this.rbResultStatusPreliminary.TabIndex = 2;
        this.rbResultStatusPreliminary.Text = "Preliminary";
        this.rbResultStatusPreliminary.ModifiedChanged += new System.EventHandler(this.lab_ModifiedChanged);
        // 
        // cmdClearResultStatus
        // 
        this.cmdClearResultStatus.Cursor = System.Windows.Forms.Cursors.Hand;
        this.cmdClearResultStatus.FlatAppearance.BorderColor = System.Drawing.Color.White;
        this.cmdClearResultStatus.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.cmdClearResultStatus.Image = null;
        this.cmdClearResultStatus.Location = new System.Drawing.Point(90, 12);
        this.cmdClearResultStatus.Margin = new System.Windows.Forms.Padding(2);
        this.cmdClearResultStatus.Name = "cmdClearResultStatus";
        this.cmdClearResultStatus.RightToLeft = System.Windows.Forms.RightToLeft.No;
        this.cmdClearResultStatus.Size = new System.Drawing.Size(46, 22);
        this.cmdClearResultStatus.TabIndex = 345;
        this.cmdClearResultStatus.Text = "Clear";
        this.cmdClearResultStatus.UseVisualStyleBackColor = false;
        this.cmdClearResultStatus.Click += new System.EventHandler(this.cmdClearResultStatus_Click);
        // 
        // findResultStatusID
        // 
        this.findResultStatusID.AccessibleRole = System.Windows.Forms.AccessibleRole.ScrollBar;
        this.findResultStatusID.BackColor = System.Drawing.Color.White;
        this.findResultStatusID.BorderStyle = System.Windows.Forms.BorderStyle.None;
        this.findResultStatusID.FindTableName = "ObservationOrderResultStatusTracking";
        this.findResultStatusID.Label = this._linkLabelOrderStatus;
        this.findResultStatusID.LabelText = " ";
        this.findResultStatusID.Location = new System.Drawing.Point(412, 138);
        this.findResultStatusID.Name = "findResultStatusID";
        this.findResultStatusID.Size = new System.Drawing.Size(123, 22);
        this.findResultStatusID.TabIndex = 394;
        this.findResultStatusID.ToolTipText = "";
        this.findResultStatusID.SelectionChanged += new System.EventHandler(this.findResultStatusID_SelectionChanged);
        // 
        // _linkLabelOrderStatus
        // 
        this._linkLabelOrderStatus.Location = new System.Drawing.Point(353, 139);
        this._linkLabelOrderStatus.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
        this._linkLabelOrderStatus.Name = "_linkLabelOrderStatus";
        this._linkLabelOrderStatus.Size = new System.Drawing.Size(56, 13);
        this._linkLabelOrderStatus.TabIndex = 393;
        this._linkLabelOrderStatus.TabStop = true;
        this._linkLabelOrderStatus.Text = "Order Status";
        this._linkLabelOrderStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this._linkLabelOrderStatus.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this._linkLabelOrderStatus_LinkClicked);
        // 
        // _labelUrgency
        // 
        this._labelUrgency.AutoSize = true;
        this._labelUrgency.Location = new System.Drawing.Point(353, 169);
        this._labelUrgency.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
        this._labelUrgency.Name = "_labelUrgency";
        this._labelUrgency.Size = new System.Drawing.Size(47, 13);
        this._labelUrgency.TabIndex = 395;
        this._labelUrgency.Text = "Urgency";
        this._labelUrgency.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // _findUrgency
        // 
        this._findUrgency.BackColor = System.Drawing.Color.White;
        this._findUrgency.BorderStyle = System.Windows.Forms.BorderStyle.None;
        this._findUrgency.ColumnName = "MessageUrgencyUid";
        this._findUrgency.ControlContextKey = "MessageUrgencyUid";
        this._findUrgency.FindTableName = "ListMessageUrgency";
        this._findUrgency.Label = this._labelUrgency;
        this._findUrgency.LabelText = " ";
        this._findUrgency.Location = new System.Drawing.Point(412, 164);
        this._findUrgency.Name = "_findUrgency";
        this._findUrgency.Size = new System.Drawing.Size(123, 22);
        this._findUrgency.TabIndex = 396;
        this._findUrgency.ToolTipText = "";
        // 
        // panelTop
        // 
        this.panelTop.Controls.Add(this.lblTemplate);
        this.panelTop.Controls.Add(this._findUrgency);
        this.panelTop.Controls.Add(this._labelUrgency);
        this.panelTop.Controls.Add(this._linkLabelOrderStatus);
        this.panelTop.Controls.Add(this.findResultStatusID);
        this.panelTop.Controls.Add(this.gbxResultStatus);
        this.panelTop.Controls.Add(this.prmLabel8);
        this.panelTop.Controls.Add(this._Label29_0);
        this.panelTop.Controls.Add(this.findOrderMapping);
        this.panelTop.Controls.Add(this.prmLabel2);
        this.panelTop.Controls.Add(this.findCase);
        this.panelTop.Controls.Add(this.prmLabel3);
        this.panelTop.Controls.Add(this.lblCase);
        this.panelTop.Controls.Add(this.prmLabel4);
        this.panelTop.Controls.Add(this.lblTechnicianText);
        this.panelTop.Controls.Add(this.lblAccessionNumberValue);
        this.panelTop.Controls.Add(this.prmLabel5);
        this.panelTop.Controls.Add(this.lblTechnician);
        this.panelTop.Controls.Add(this.lblAccessionNumber);
        this.panelTop.Controls.Add(this.prmLabel6);
        this.panelTop.Controls.Add(this.prmLabel1);
        this.panelTop.Controls.Add(this.findPhase);
        this.panelTop.Controls.Add(this.findAttachmentType);
        this.panelTop.Controls.Add(this.findTemplate);
        this.panelTop.Controls.Add(this.lblAttachmentType);
        this.panelTop.Controls.Add(this.findOrderingProvider);
        this.panelTop.Controls.Add(this.findLab);
        this.panelTop.Controls.Add(this.lblLab);
        this.panelTop.Controls.Add(this.gbxResults);
        this.panelTop.Controls.Add(this.findReceivedDate);
        this.panelTop.Controls.Add(this.findCollectedDate);
        this.panelTop.Controls.Add(this.findPerformedDate);
        this.panelTop.Controls.Add(this.findResultedDate);
        this.panelTop.Controls.Add(this.findOrderedDate);
        this.panelTop.Controls.Add(this.lblCollectedTxt);
        this.panelTop.Controls.Add(this.lblReceivedText);
        this.panelTop.Controls.Add(this.lblResultedText);
        this.panelTop.Controls.Add(this.lblPerformedText);
        this.panelTop.Controls.Add(this.lblOrderedText);
        this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
        this.panelTop.Location = new System.Drawing.Point(0, 0);
        this.panelTop.Name = "panelTop";
        this.panelTop.Size = new System.Drawing.Size(859, 210);
        this.panelTop.TabIndex = 397;
        // 
        // panelMiddle
        // 
        this.panelMiddle.Controls.Add(this.spdMain);
        this.panelMiddle.Dock = System.Windows.Forms.DockStyle.Fill;
        this.panelMiddle.Location = new System.Drawing.Point(0, 210);
        this.panelMiddle.Name = "panelMiddle";
        this.panelMiddle.Size = new System.Drawing.Size(859, 141);
        this.panelMiddle.TabIndex = 398;
        // 
        // ControlResultTrackingDetail
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
        this.Controls.Add(this.panelMiddle);
        this.Controls.Add(this.panelTop);
        this.Controls.Add(this.panelBottom);
        this.Margin = new System.Windows.Forms.Padding(2);
        this.Name = "ControlResultTrackingDetail";
        this.Size = new System.Drawing.Size(859, 526);
        this.findTemplate.EndInit();
        this.findOrderingProvider.EndInit();
        this.gbxResults.ResumeLayout(false);
        this.gbxResults.PerformLayout();
        this.spdMain.EndInit();
        this.spdMain_Sheet1.EndInit();
        this.panelBottom.ResumeLayout(false);
        this.panelBottom.PerformLayout();
        this.txtComment.EndInit();
        this.findApproveProvider.EndInit();
        this.findLab.EndInit();
        this.findAttachmentType.EndInit();
        this.findPhase.EndInit();
        this.findCase.EndInit();
        this.findOrderMapping.EndInit();
        this.gbxResultStatus.ResumeLayout(false);
        this.gbxResultStatus.PerformLayout();
        this.findResultStatusID.EndInit();
        this._findUrgency.EndInit();
        this.panelTop.ResumeLayout(false);
        this.panelTop.PerformLayout();
        this.panelMiddle.ResumeLayout(false);
        this.ResumeLayout(false);

    }
  }
  }
