using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.BaseControls.Standard;

namespace cyviRix.Prm.Client.UI.PaymentEntry
{
    partial class ControlCOBClaimDetail
    {
        private System.ComponentModel.IContainer components;
        private PrmSplitContainer prmSplitContainer1;
        private PrmLabel prmLabelPatientResponsibleAmount;
        private PrmTextBox _PatientResponsibleAmount;
        private PrmLabel prmLabelPerDayLimitAmount;
        private PrmTextBox _PerDayLimitAmount;
        private PrmLabel prmLabelDiscountAmount;
        private PrmTextBox _DiscountAmount;
        private PrmGroupBox prmGBOutpatientAdjudication;
        private PrmLabel prmLabelNonpayableProfessionalComponentAmount;
        private PrmTextBox _NonpayableProfessionalComponentAmount;
        private PrmLabel prmLabelReimbursementRate;
        private PrmTextBox _ReimbursementRate;
        private PrmTextBox _ESRDAmount;
        private PrmLabel prmLabelESRD;
        private PrmLabel prmLabelMonetaryAmount;
        private PrmTextBox _HCPCSPayableAmount;
        private FindTextControl _findMOARemarkCode;
        private PrmLabel prmLabelRemarkCodes;
        private PrmGroupBox prmGBClaimAdjustments;
        private PrmSpreadSingleSheetNeo COBClaimAdjustments2;
        private ControlCOBCalculator controlCOBCalculator1;
        private PrmGroupBox gbCOBCalculator;
        private PrmTextBox txtICN;
        private PrmLabel lblICN;
        private PrmLabel lblAdjudicationDate;
        private FindDateBox dbAdjudicationDate;
        private PrmGroupBox prmGroupBox1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.prmSplitContainer1 = new PrmSplitContainer();
            this.gbCOBCalculator = new PrmGroupBox(this.components);
            this.controlCOBCalculator1 = new ControlCOBCalculator();
            this.prmGroupBox1 = new PrmGroupBox(this.components);
            this.prmLabelPerDayLimitAmount = new PrmLabel();
            this.prmLabelDiscountAmount = new PrmLabel();
            this._DiscountAmount = new PrmTextBox();
            this._PatientResponsibleAmount = new PrmTextBox();
            this.prmLabelPatientResponsibleAmount = new PrmLabel();
            this._PerDayLimitAmount = new PrmTextBox();
            this.prmGBOutpatientAdjudication = new PrmGroupBox(this.components);
            this._NonpayableProfessionalComponentAmount = new PrmTextBox();
            this._ReimbursementRate = new PrmTextBox();
            this._ESRDAmount = new PrmTextBox();
            this._HCPCSPayableAmount = new PrmTextBox();
            this._findMOARemarkCode = new FindTextControl();
            this.prmLabelReimbursementRate = new PrmLabel();
            this.prmLabelMonetaryAmount = new PrmLabel();
            this.prmLabelRemarkCodes = new PrmLabel();
            this.prmLabelESRD = new PrmLabel();
            this.prmLabelNonpayableProfessionalComponentAmount = new PrmLabel();
            this.prmGBClaimAdjustments = new PrmGroupBox(this.components);
            this.txtICN = new PrmTextBox();
            this.lblICN = new PrmLabel();
            this.lblAdjudicationDate = new PrmLabel();
            this.dbAdjudicationDate = new FindDateBox();
            this.COBClaimAdjustments2 = new PrmSpreadSingleSheetNeo();
            this.prmSplitContainer1.Panel1.SuspendLayout();
            this.prmSplitContainer1.Panel2.SuspendLayout();
            this.prmSplitContainer1.SuspendLayout();
            this.gbCOBCalculator.SuspendLayout();
            this.prmGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._DiscountAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._PatientResponsibleAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._PerDayLimitAmount)).BeginInit();
            this.prmGBOutpatientAdjudication.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._NonpayableProfessionalComponentAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ReimbursementRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ESRDAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._HCPCSPayableAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findMOARemarkCode)).BeginInit();
            this.prmGBClaimAdjustments.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtICN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.COBClaimAdjustments2)).BeginInit();
            this.SuspendLayout();
            // 
            // prmSplitContainer1
            // 
            this.prmSplitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.prmSplitContainer1.AnimationDelay = 20;
            this.prmSplitContainer1.AnimationStep = 20;
            this.prmSplitContainer1.BorderStyle3D = System.Windows.Forms.Border3DStyle.Flat;
            this.prmSplitContainer1.Cursor = System.Windows.Forms.Cursors.Default;
            this.prmSplitContainer1.ExpandParentForm = false;
            this.prmSplitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.prmSplitContainer1.Location = new System.Drawing.Point(3, 4);
            this.prmSplitContainer1.Name = "prmSplitContainer1";
            // 
            // prmSplitContainer1.Panel1
            // 
            this.prmSplitContainer1.Panel1.AutoScroll = true;
            this.prmSplitContainer1.Panel1.Controls.Add(this.gbCOBCalculator);
            this.prmSplitContainer1.Panel1MinSize = 0;
            // 
            // prmSplitContainer1.Panel2
            // 
            this.prmSplitContainer1.Panel2.AutoScroll = true;
            this.prmSplitContainer1.Panel2.Controls.Add(this.prmGroupBox1);
            this.prmSplitContainer1.Panel2.Controls.Add(this.prmGBOutpatientAdjudication);
            this.prmSplitContainer1.Panel2.Controls.Add(this.prmGBClaimAdjustments);
            this.prmSplitContainer1.Size = new System.Drawing.Size(963, 330);
            this.prmSplitContainer1.SplitterDistance = 507;
            this.prmSplitContainer1.SplitterWidth = 8;
            this.prmSplitContainer1.TabIndex = 465;
            this.prmSplitContainer1.UseAnimations = false;
            this.prmSplitContainer1.VisualStyle = PrmSplitter.VisualStyles.Office2003;
            // 
            // gbCOBCalculator
            // 
            this.gbCOBCalculator.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbCOBCalculator.Controls.Add(this.controlCOBCalculator1);
            this.gbCOBCalculator.Location = new System.Drawing.Point(3, 5);
            this.gbCOBCalculator.Name = "gbCOBCalculator";
            this.gbCOBCalculator.Size = new System.Drawing.Size(500, 318);
            this.gbCOBCalculator.TabIndex = 460;
            this.gbCOBCalculator.TabStop = false;
            this.gbCOBCalculator.Text = "COB Calculator";
            // 
            // controlCOBCalculator1
            // 
            this.controlCOBCalculator1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.controlCOBCalculator1.Location = new System.Drawing.Point(6, 11);
            this.controlCOBCalculator1.Margin = new System.Windows.Forms.Padding(0);
            this.controlCOBCalculator1.Name = "controlCOBCalculator1";
            this.controlCOBCalculator1.Size = new System.Drawing.Size(491, 156);
            this.controlCOBCalculator1.TabIndex = 0;
            this.controlCOBCalculator1.TransactionSBPQuickEntryChange += new ControlCOBCalculator.TransactionSBPQuickEntryModifiedChanged(this.controlCOBCalculator_TransactionSBPQuickEntryChange);
            this.controlCOBCalculator1.TransactionSBPQuickEntryWarning += new ControlCOBCalculator.TransactionSBPQuickEntryWarningChanged(this.controlCOBCalculator_TransactionSBPQuickEntryWarning);
            // 
            // prmGroupBox1
            // 
            this.prmGroupBox1.Controls.Add(this.prmLabelPerDayLimitAmount);
            this.prmGroupBox1.Controls.Add(this.prmLabelDiscountAmount);
            this.prmGroupBox1.Controls.Add(this._DiscountAmount);
            this.prmGroupBox1.Controls.Add(this._PatientResponsibleAmount);
            this.prmGroupBox1.Controls.Add(this.prmLabelPatientResponsibleAmount);
            this.prmGroupBox1.Controls.Add(this._PerDayLimitAmount);
            this.prmGroupBox1.Location = new System.Drawing.Point(248, 188);
            this.prmGroupBox1.Name = "prmGroupBox1";
            this.prmGroupBox1.Size = new System.Drawing.Size(190, 135);
            this.prmGroupBox1.TabIndex = 472;
            this.prmGroupBox1.TabStop = false;
            this.prmGroupBox1.Text = "Other Information";
            // 
            // prmLabelPerDayLimitAmount
            // 
            this.prmLabelPerDayLimitAmount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.prmLabelPerDayLimitAmount.Location = new System.Drawing.Point(6, 39);
            this.prmLabelPerDayLimitAmount.Name = "prmLabelPerDayLimitAmount";
            this.prmLabelPerDayLimitAmount.Size = new System.Drawing.Size(115, 20);
            this.prmLabelPerDayLimitAmount.TabIndex = 469;
            this.prmLabelPerDayLimitAmount.Text = "Per Day Limit Amount";
            this.prmLabelPerDayLimitAmount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.prmLabelPerDayLimitAmount.ToolTipText = "Per Day Limit Amount";
            // 
            // prmLabelDiscountAmount
            // 
            this.prmLabelDiscountAmount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.prmLabelDiscountAmount.Location = new System.Drawing.Point(6, 15);
            this.prmLabelDiscountAmount.Name = "prmLabelDiscountAmount";
            this.prmLabelDiscountAmount.Size = new System.Drawing.Size(99, 20);
            this.prmLabelDiscountAmount.TabIndex = 467;
            this.prmLabelDiscountAmount.Text = "Discount Amount";
            this.prmLabelDiscountAmount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.prmLabelDiscountAmount.ToolTipText = "Discount Amount";
            // 
            // _DiscountAmount
            // 
            this._DiscountAmount.AutoSize = false;
            this._DiscountAmount.ColumnName = "DiscountAmount";
            this._DiscountAmount.ControlContextKey = "DiscountAmount";
            this._DiscountAmount.InputDataFormatting = InputDataFormattingType.Money;
            this._DiscountAmount.Location = new System.Drawing.Point(127, 15);
            this._DiscountAmount.Mask = null;
            this._DiscountAmount.Name = "_DiscountAmount";
            this._DiscountAmount.OnEnterValue = null;
            this._DiscountAmount.Size = new System.Drawing.Size(55, 20);
            this._DiscountAmount.TabIndex = 466;
            this._DiscountAmount.ToolTipText = "Discount Amount";
            // 
            // _PatientResponsibleAmount
            // 
            this._PatientResponsibleAmount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this._PatientResponsibleAmount.AutoSize = false;
            this._PatientResponsibleAmount.ColumnName = "PatientResponsibleAmount";
            this._PatientResponsibleAmount.ControlContextKey = "PatientResponsibleAmount";
            this._PatientResponsibleAmount.InputDataFormatting = InputDataFormattingType.Money;
            this._PatientResponsibleAmount.Location = new System.Drawing.Point(127, 62);
            this._PatientResponsibleAmount.Mask = null;
            this._PatientResponsibleAmount.Name = "_PatientResponsibleAmount";
            this._PatientResponsibleAmount.OnEnterValue = null;
            this._PatientResponsibleAmount.Size = new System.Drawing.Size(55, 20);
            this._PatientResponsibleAmount.TabIndex = 470;
            this._PatientResponsibleAmount.ToolTipText = "Per Day Limit Amount";
            // 
            // prmLabelPatientResponsibleAmount
            // 
            this.prmLabelPatientResponsibleAmount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.prmLabelPatientResponsibleAmount.Location = new System.Drawing.Point(6, 62);
            this.prmLabelPatientResponsibleAmount.Name = "prmLabelPatientResponsibleAmount";
            this.prmLabelPatientResponsibleAmount.Size = new System.Drawing.Size(115, 30);
            this.prmLabelPatientResponsibleAmount.TabIndex = 471;
            this.prmLabelPatientResponsibleAmount.Text = "Patient Responsibility Amount";
            this.prmLabelPatientResponsibleAmount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.prmLabelPatientResponsibleAmount.ToolTipText = "Patient Responsibility - Actual";
            // 
            // _PerDayLimitAmount
            // 
            this._PerDayLimitAmount.AutoSize = false;
            this._PerDayLimitAmount.ColumnName = "PerDayLimitAmount";
            this._PerDayLimitAmount.ControlContextKey = "PerDayLimitAmount";
            this._PerDayLimitAmount.InputDataFormatting = InputDataFormattingType.Money;
            this._PerDayLimitAmount.Location = new System.Drawing.Point(127, 39);
            this._PerDayLimitAmount.Mask = null;
            this._PerDayLimitAmount.Name = "_PerDayLimitAmount";
            this._PerDayLimitAmount.OnEnterValue = null;
            this._PerDayLimitAmount.Size = new System.Drawing.Size(55, 20);
            this._PerDayLimitAmount.TabIndex = 468;
            this._PerDayLimitAmount.ToolTipText = "Per Day Limit Amount";
            // 
            // prmGBOutpatientAdjudication
            // 
            this.prmGBOutpatientAdjudication.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.prmGBOutpatientAdjudication.Controls.Add(this._NonpayableProfessionalComponentAmount);
            this.prmGBOutpatientAdjudication.Controls.Add(this._ReimbursementRate);
            this.prmGBOutpatientAdjudication.Controls.Add(this._ESRDAmount);
            this.prmGBOutpatientAdjudication.Controls.Add(this._HCPCSPayableAmount);
            this.prmGBOutpatientAdjudication.Controls.Add(this._findMOARemarkCode);
            this.prmGBOutpatientAdjudication.Controls.Add(this.prmLabelReimbursementRate);
            this.prmGBOutpatientAdjudication.Controls.Add(this.prmLabelMonetaryAmount);
            this.prmGBOutpatientAdjudication.Controls.Add(this.prmLabelRemarkCodes);
            this.prmGBOutpatientAdjudication.Controls.Add(this.prmLabelESRD);
            this.prmGBOutpatientAdjudication.Controls.Add(this.prmLabelNonpayableProfessionalComponentAmount);
            this.prmGBOutpatientAdjudication.Location = new System.Drawing.Point(9, 188);
            this.prmGBOutpatientAdjudication.Name = "prmGBOutpatientAdjudication";
            this.prmGBOutpatientAdjudication.Size = new System.Drawing.Size(233, 135);
            this.prmGBOutpatientAdjudication.TabIndex = 465;
            this.prmGBOutpatientAdjudication.TabStop = false;
            this.prmGBOutpatientAdjudication.Text = "Medicare Outpatient Adjudication";
            // 
            // _NonpayableProfessionalComponentAmount
            // 
            this._NonpayableProfessionalComponentAmount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this._NonpayableProfessionalComponentAmount.ColumnName = "NonpayableProfessionalComponentAmount";
            this._NonpayableProfessionalComponentAmount.ControlContextKey = "NonpayableProfessionalComponentAmount";
            this._NonpayableProfessionalComponentAmount.Cursor = System.Windows.Forms.Cursors.Default;
            this._NonpayableProfessionalComponentAmount.InputDataFormatting = InputDataFormattingType.Money;
            this._NonpayableProfessionalComponentAmount.Location = new System.Drawing.Point(133, 108);
            this._NonpayableProfessionalComponentAmount.MaxLength = 10;
            this._NonpayableProfessionalComponentAmount.Name = "_NonpayableProfessionalComponentAmount";
            this._NonpayableProfessionalComponentAmount.Size = new System.Drawing.Size(89, 20);
            this._NonpayableProfessionalComponentAmount.TabIndex = 452;
            this._NonpayableProfessionalComponentAmount.ToolTipText = "Nonpayable Professional Component Amount";
            // 
            // _ReimbursementRate
            // 
            this._ReimbursementRate.ColumnName = "ReimbursementRate";
            this._ReimbursementRate.ControlContextKey = "ReimbursementRate";
            this._ReimbursementRate.Location = new System.Drawing.Point(133, 15);
            this._ReimbursementRate.MaxLength = 10;
            this._ReimbursementRate.Name = "_ReimbursementRate";
            this._ReimbursementRate.Size = new System.Drawing.Size(89, 20);
            this._ReimbursementRate.TabIndex = 12;
            // 
            // _ESRDAmount
            // 
            this._ESRDAmount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this._ESRDAmount.ColumnName = "ESRDPaymentAmount";
            this._ESRDAmount.ControlContextKey = "ESRDPaymentAmount";
            this._ESRDAmount.Cursor = System.Windows.Forms.Cursors.Default;
            this._ESRDAmount.InputDataFormatting = InputDataFormattingType.Money;
            this._ESRDAmount.Location = new System.Drawing.Point(133, 85);
            this._ESRDAmount.MaxLength = 10;
            this._ESRDAmount.Name = "_ESRDAmount";
            this._ESRDAmount.Size = new System.Drawing.Size(89, 20);
            this._ESRDAmount.TabIndex = 450;
            this._ESRDAmount.ToolTipText = "End Stage Renal Disease (ESRD) Amount";
            // 
            // _HCPCSPayableAmount
            // 
            this._HCPCSPayableAmount.ColumnName = "HCPCSPayableAmount";
            this._HCPCSPayableAmount.ControlContextKey = "HCPCSPayableAmount";
            this._HCPCSPayableAmount.InputDataFormatting = InputDataFormattingType.Money;
            this._HCPCSPayableAmount.Location = new System.Drawing.Point(133, 39);
            this._HCPCSPayableAmount.MaxLength = 10;
            this._HCPCSPayableAmount.Name = "_HCPCSPayableAmount";
            this._HCPCSPayableAmount.Size = new System.Drawing.Size(89, 20);
            this._HCPCSPayableAmount.TabIndex = 14;
            this._HCPCSPayableAmount.ToolTipText = "Health Care Financing Administration Common Procedural Coding System (HCPCS) payable amount";
            // 
            // _findMOARemarkCode
            // 
            this._findMOARemarkCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this._findMOARemarkCode.BackColor = System.Drawing.SystemColors.Control;
            this._findMOARemarkCode.ColumnName = "MOARemarkCode1Uid;MOARemarkCode2Uid;MOARemarkCode3Uid;MOARemarkCode4Uid;MOARemarkCode5Uid";
            this._findMOARemarkCode.ControlContextKey = "MOARemarkCode1Uid;MOARemarkCode2Uid;MOARemarkCode3Uid;MOARemarkCode4Uid;MOARemarkCode5Uid";
            this._findMOARemarkCode.DisplayOrderColumn = null;
            this._findMOARemarkCode.FindTableName = "ViewERARemarkCode";
            this._findMOARemarkCode.Location = new System.Drawing.Point(133, 62);
            this._findMOARemarkCode.MultiSelect = true;
            this._findMOARemarkCode.Name = "_findMOARemarkCode";
            this._findMOARemarkCode.NameColumnName = "MOARemarkCode1.Code;MOARemarkCode2.Code;MOARemarkCode3.Code;MOARemarkCode4.Code;MOARemarkCode5.Code";
            this._findMOARemarkCode.Size = new System.Drawing.Size(89, 20);
            this._findMOARemarkCode.TabIndex = 448;
            this._findMOARemarkCode.ToolTipText = "Remittance Remark Codes (1-5)";
            // 
            // prmLabelReimbursementRate
            // 
            this.prmLabelReimbursementRate.Location = new System.Drawing.Point(5, 15);
            this.prmLabelReimbursementRate.Name = "prmLabelReimbursementRate";
            this.prmLabelReimbursementRate.Size = new System.Drawing.Size(117, 20);
            this.prmLabelReimbursementRate.TabIndex = 13;
            this.prmLabelReimbursementRate.Text = "Reimbursement Rate";
            this.prmLabelReimbursementRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabelMonetaryAmount
            // 
            this.prmLabelMonetaryAmount.Location = new System.Drawing.Point(5, 39);
            this.prmLabelMonetaryAmount.Name = "prmLabelMonetaryAmount";
            this.prmLabelMonetaryAmount.Size = new System.Drawing.Size(90, 20);
            this.prmLabelMonetaryAmount.TabIndex = 15;
            this.prmLabelMonetaryAmount.Text = "HCPCS Amount";
            this.prmLabelMonetaryAmount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.prmLabelMonetaryAmount.ToolTipText = "Health Care Financing Administration Common Procedural Coding System (HCPCS) payable amount";
            // 
            // prmLabelRemarkCodes
            // 
            this.prmLabelRemarkCodes.Location = new System.Drawing.Point(5, 62);
            this.prmLabelRemarkCodes.Name = "prmLabelRemarkCodes";
            this.prmLabelRemarkCodes.Size = new System.Drawing.Size(95, 20);
            this.prmLabelRemarkCodes.TabIndex = 449;
            this.prmLabelRemarkCodes.Text = "Remark Code(s)";
            this.prmLabelRemarkCodes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.prmLabelRemarkCodes.ToolTipText = "Remittance Remark Code";
            // 
            // prmLabelESRD
            // 
            this.prmLabelESRD.Location = new System.Drawing.Point(5, 85);
            this.prmLabelESRD.Name = "prmLabelESRD";
            this.prmLabelESRD.Size = new System.Drawing.Size(90, 20);
            this.prmLabelESRD.TabIndex = 451;
            this.prmLabelESRD.Text = "ESRD Amount";
            this.prmLabelESRD.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.prmLabelESRD.ToolTipText = "End Stage Renal Disease (ESRD) Amount";
            // 
            // prmLabelNonpayableProfessionalComponentAmount
            // 
            this.prmLabelNonpayableProfessionalComponentAmount.Location = new System.Drawing.Point(5, 108);
            this.prmLabelNonpayableProfessionalComponentAmount.Name = "prmLabelNonpayableProfessionalComponentAmount";
            this.prmLabelNonpayableProfessionalComponentAmount.Size = new System.Drawing.Size(117, 20);
            this.prmLabelNonpayableProfessionalComponentAmount.TabIndex = 453;
            this.prmLabelNonpayableProfessionalComponentAmount.Text = "Professional Amount";
            this.prmLabelNonpayableProfessionalComponentAmount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.prmLabelNonpayableProfessionalComponentAmount.ToolTipText = "Nonpayable Professional Component Amount";
            // 
            // prmGBClaimAdjustments
            // 
            this.prmGBClaimAdjustments.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.prmGBClaimAdjustments.Controls.Add(this.txtICN);
            this.prmGBClaimAdjustments.Controls.Add(this.lblICN);
            this.prmGBClaimAdjustments.Controls.Add(this.lblAdjudicationDate);
            this.prmGBClaimAdjustments.Controls.Add(this.dbAdjudicationDate);
            this.prmGBClaimAdjustments.Controls.Add(this.COBClaimAdjustments2);
            this.prmGBClaimAdjustments.Location = new System.Drawing.Point(9, 5);
            this.prmGBClaimAdjustments.Name = "prmGBClaimAdjustments";
            this.prmGBClaimAdjustments.Size = new System.Drawing.Size(438, 175);
            this.prmGBClaimAdjustments.TabIndex = 464;
            this.prmGBClaimAdjustments.TabStop = false;
            this.prmGBClaimAdjustments.Text = "Claim Level Adjustments";
            // 
            // txtICN
            // 
            this.txtICN.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.txtICN.AutoSize = false;
            this.txtICN.ColumnName = "ICN";
            this.txtICN.ControlContextKey = "ICN";
            this.txtICN.Label = this.lblICN;
            this.txtICN.Location = new System.Drawing.Point(38, 19);
            this.txtICN.Mask = null;
            this.txtICN.MaxLength = 30;
            this.txtICN.Name = "txtICN";
            this.txtICN.OnEnterValue = null;
            this.txtICN.Size = new System.Drawing.Size(184, 20);
            this.txtICN.TabIndex = 457;
            this.txtICN.ToolTipText = "Claim Original Reference Number (ICN/DCN)";
            // 
            // lblICN
            // 
            this.lblICN.Location = new System.Drawing.Point(6, 19);
            this.lblICN.Name = "lblICN";
            this.lblICN.Size = new System.Drawing.Size(63, 20);
            this.lblICN.TabIndex = 456;
            this.lblICN.Text = "ICN";
            this.lblICN.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblICN.ToolTipText = "Claim Original Reference Number (ICN/DCN)";
            // 
            // lblAdjudicationDate
            // 
            this.lblAdjudicationDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblAdjudicationDate.Location = new System.Drawing.Point(228, 19);
            this.lblAdjudicationDate.Name = "lblAdjudicationDate";
            this.lblAdjudicationDate.Size = new System.Drawing.Size(97, 20);
            this.lblAdjudicationDate.TabIndex = 459;
            this.lblAdjudicationDate.Text = "Adjudication Date";
            this.lblAdjudicationDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblAdjudicationDate.ToolTipText = "Claim Adjudication Payment Date";
            // 
            // dbAdjudicationDate
            // 
            this.dbAdjudicationDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dbAdjudicationDate.BackColor = System.Drawing.SystemColors.Control;
            this.dbAdjudicationDate.ColumnName = "AdjudicationDate";
            this.dbAdjudicationDate.ControlContextKey = "AdjudicationDate";
            this.dbAdjudicationDate.Cursor = System.Windows.Forms.Cursors.Default;
            this.dbAdjudicationDate.Label = this.lblAdjudicationDate;
            this.dbAdjudicationDate.Location = new System.Drawing.Point(324, 18);
            this.dbAdjudicationDate.Name = "dbAdjudicationDate";
            this.dbAdjudicationDate.Size = new System.Drawing.Size(108, 22);
            this.dbAdjudicationDate.TabIndex = 458;
            this.dbAdjudicationDate.ToolTipText = "Claim Adjudication Payment Date";
            // 
            // COBClaimAdjustments2
            // 
            this.COBClaimAdjustments2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.COBClaimAdjustments2.AutoSize = true;
            this.COBClaimAdjustments2.ColumnDefinitionName = "COBClaimAdjustments";
            this.COBClaimAdjustments2.ControlContextKey = "COBClaimAdjustments";
            this.COBClaimAdjustments2.EditModePermanent = false;
            this.COBClaimAdjustments2.Location = new System.Drawing.Point(9, 46);
            this.COBClaimAdjustments2.Margin = new System.Windows.Forms.Padding(4);
            this.COBClaimAdjustments2.Name = "COBClaimAdjustments2";
            this.COBClaimAdjustments2.RowCount = 10;
            this.COBClaimAdjustments2.Size = new System.Drawing.Size(420, 123);
            this.COBClaimAdjustments2.TabIndex = 11;
            this.COBClaimAdjustments2.TextTipPolicy = FarPoint.Win.Spread.TextTipPolicy.Floating;
            // 
            // ControlCOBClaimDetail
            // 
            this.AutoScroll = true;
            this.Controls.Add(this.prmSplitContainer1);
            this.Name = "ControlCOBClaimDetail";
            this.Size = new System.Drawing.Size(966, 337);
            this.prmSplitContainer1.Panel1.ResumeLayout(false);
            this.prmSplitContainer1.Panel2.ResumeLayout(false);
            this.prmSplitContainer1.ResumeLayout(false);
            this.gbCOBCalculator.ResumeLayout(false);
            this.prmGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._DiscountAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._PatientResponsibleAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._PerDayLimitAmount)).EndInit();
            this.prmGBOutpatientAdjudication.ResumeLayout(false);
            this.prmGBOutpatientAdjudication.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._NonpayableProfessionalComponentAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ReimbursementRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ESRDAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._HCPCSPayableAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findMOARemarkCode)).EndInit();
            this.prmGBClaimAdjustments.ResumeLayout(false);
            this.prmGBClaimAdjustments.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtICN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.COBClaimAdjustments2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
