/*
 * A WinForms user control that lists the transactions of one credit card settlement batch in a
 * Spread grid, with the batch number, amount total and row count in labels below it. The
 * constructor stores the batch number and batch log ID. InitLayout builds an empty 12-column grid.
 * LoadData then calls GetSettlementHistoryDetail, which fetches rows by batch log ID, rebuilds the
 * grid, fills it and sums the amounts. Clicking a column 0 cell opens the deposit whose ID sits in
 * that cell's Tag. CreateToolStrips must run before DisposeToolStrips, because the latter removes
 * and disposes the strip the former created.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.BaseControls.Spread;
using cyviRix.Prm.Client.UI.PaymentEntry;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.CreditCard;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;


namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Filters
{
    /// <summary>
    /// Shows the transactions of a credit card settlement batch.
    /// </summary>
    public class ControlEasyPaySettlementHistoryDetail : PrmDOUserControl, Prm.Client.Interfaces.IControlToolStrips, Prm.Client.Interfaces.IControlConfiguration
    {
        #region Fields

        private PrmToolStripButton printButton;
        private PrmToolStrip settleHistoryToolStrip;
        /// <summary>
        /// Must match the column indices 0 to 11 that SetupColumns configures; every grid rebuild
        /// sets the sheet to this width before calling SetupColumns.
        /// </summary>
        const int columnCount = 12;
        /// <summary>
        /// Only shown in lblBatchNumber; it is 0 when the control is built through ShowDetails or
        /// the parameterless constructor.
        /// </summary>
        int _batchNO = 0;
        /// <summary>
        /// Key passed to the server call that fetches this batch's transactions.
        /// </summary>
        int _batchLogID = 0;
        int _merchID = 0;

        private System.ComponentModel.IContainer components = null;
        private PrmSpread prmSpread1;
        private FarPoint.Win.Spread.SheetView prmSpread1_Sheet1;
        private PrmLabel prmLabel3;
        private PrmLabel lblAmout;
        private PrmLabel lblBatchNumber;
        private PrmLabel prmLabel2;
        private PrmLabel prmLabel1;
        private PrmLabel lblNumberOfTransactions;

        #endregion

        /// <summary>
        /// Constructor
        /// </summary>
        public ControlEasyPaySettlementHistoryDetail()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Chains to the parameterless constructor, so the designer controls exist before the IDs
        /// are stored.
        /// </summary>
        public ControlEasyPaySettlementHistoryDetail(int batchNO, int batchLogID, int merchID)
            : this()
        {
            _batchNO = batchNO;
            _batchLogID = batchLogID;
            _merchID = merchID;
        }

        /// <summary>
        /// Gives the grid its columns and headers when the control is first laid out, before any
        /// data loads, so an empty sheet already shows them.
        /// </summary>
        protected override void InitLayout()
        {
            base.InitLayout();

            prmSpread1.SuspendLayout();


            prmSpread1.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            prmSpread1.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            prmSpread1.ClearSpread();

            // The column count has to be set before SetupColumns, which indexes columns 0 to 11
            // directly.
            prmSpread1.ActiveSheet.ColumnCount = columnCount;
            SetupColumns();

            prmSpread1.ResumeLayout();
        }

        #region IControlConfiguration

        /// <summary>
        /// Both configuration methods are empty, so this control neither restores nor saves any
        /// layout.
        /// </summary>
        public void LoadConfiguration(string name)
        {
        }

        public void SaveConfiguration(string name)
        {
        }

        #endregion IControlConfiguration

        #region IControlToolStrip

        /// <summary>
        /// Builds a one-button strip whose Print button calls printButton_Click, and adds it to the
        /// top tool strip panel of ParentForm.
        /// </summary>
        public void CreateToolStrips(Prm.Client.Interfaces.IPrmForm parent)
        {
            printButton = new PrmToolStripButton("printButton", "Print", "Print Settlement Details", new EventHandler(printButton_Click), cyviRix.Prm.Client.Data.PrmApplication.ApplicationContext.MenuToolbarImageList.Images[27]);
            printButton.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;

            settleHistoryToolStrip = new PrmToolStrip();
            settleHistoryToolStrip.ImageScalingSize = new System.Drawing.Size(20, 20);
            settleHistoryToolStrip.AutoSize = true;
            settleHistoryToolStrip.Items.AddRange(new ToolStripItem[] { printButton });
            settleHistoryToolStrip.Name = "settleDetailsToolStrip";
            settleHistoryToolStrip.ShowItemToolTips = true;
            settleHistoryToolStrip.TabIndex = 0;

            ParentForm.ToolStripContainer.TopToolStripPanel.Controls.Add(settleHistoryToolStrip);
        }

        /// <summary>
        /// Removes the strip from the same panel CreateToolStrips added it to, then disposes it.
        /// This must not run before CreateToolStrips has assigned settleHistoryToolStrip.
        /// </summary>
        public void DisposeToolStrips(Prm.Client.Interfaces.IPrmForm parentForm)
        {
            ParentForm.ToolStripContainer.TopToolStripPanel.Controls.Remove(settleHistoryToolStrip);
            settleHistoryToolStrip.Dispose();
        }
        #endregion IControlToolStrip

        /// <summary>
        /// Runs the base load first, then rebuilds the grid from the server.
        /// </summary>
        public override void LoadData()
        {
            base.LoadData();

            GetSettlementHistoryDetail();
        }

        #region Build/Layout View

        /// <summary>
        /// Sets sorting, width, alignment, cell type and header text for one column. A TextCellType
        /// is made multiline with word wrap; otherwise a PrmNumberCellType gets zero decimal
        /// places. Only the first matching branch applies.
        /// </summary>
        void SetColumnProperties(int columnIndex, string text, int width, BaseCellType cellType, FarPoint.Win.Spread.CellHorizontalAlignment horizontalAlignment, bool AllowSort)
        {
            prmSpread1.ActiveSheet.Columns[columnIndex].AllowAutoSort = AllowSort;
            prmSpread1.ActiveSheet.Columns[columnIndex].Width = width;
            prmSpread1.ActiveSheet.Columns[columnIndex].HorizontalAlignment = horizontalAlignment;

            if (cellType is TextCellType)
            {
                ((TextCellType)cellType).Multiline = true;
                ((TextCellType)cellType).WordWrap = true;
            }
            else if (cellType is PrmNumberCellType)
            {
                ((PrmNumberCellType)cellType).DecimalPlaces = 0;
            }

            prmSpread1.ActiveSheet.Columns[columnIndex].CellType = cellType;

            // Header row 0 holds the caption, so the sheet needs at least one column header row.
            prmSpread1.ActiveSheet.ColumnHeader.Cells[0, columnIndex].Text = text;
        }

        void SetupColumns()
        {
            // Column 0 gets a hyperlink type here, but GetSettlementHistoryDetail replaces it per
            // cell with its own instance.
            SetColumnProperties(0, "Deposit Ref Num", 120, new PrmHyperLinkCellType(), FarPoint.Win.Spread.CellHorizontalAlignment.Left, true);
            // Full int range with no spin buttons, so any integer ID displays without clamping.
            SetColumnProperties(1, "Tx ID", 80, new PrmNumberCellType()
            {             
                SpinButton = false,
                MinimumValue = int.MinValue, MaximumValue = int.MaxValue                
            }, FarPoint.Win.Spread.CellHorizontalAlignment.Left, true);
            SetColumnProperties(2, "Submitting App", 100, new TextCellType(), FarPoint.Win.Spread.CellHorizontalAlignment.Left, true);
            SetColumnProperties(3, "Seq Num", 120, new PrmNumberCellType()
            {
                SpinButton = false,
                MinimumValue = int.MinValue, 
                MaximumValue = int.MaxValue
            }, FarPoint.Win.Spread.CellHorizontalAlignment.Left, true);
            SetColumnProperties(4, "Tx Status", 80, new TextCellType(), FarPoint.Win.Spread.CellHorizontalAlignment.Left, true);
            SetColumnProperties(5, "Is Locked", 80, new TextCellType(), FarPoint.Win.Spread.CellHorizontalAlignment.Left, true);
            SetColumnProperties(6, "Resp Party Name", 120, new TextCellType(), FarPoint.Win.Spread.CellHorizontalAlignment.Left, true);
            SetColumnProperties(7, "Acct Name", 120, new TextCellType(), FarPoint.Win.Spread.CellHorizontalAlignment.Left, true);
            SetColumnProperties(8, "Acct No", 120, new TextCellType(), FarPoint.Win.Spread.CellHorizontalAlignment.Left, true);
            SetColumnProperties(9, "Amount", 80, new CurrencyCellType(), FarPoint.Win.Spread.CellHorizontalAlignment.Right, true);
            SetColumnProperties(10, "Date", 120, new DateTimeCellType(), FarPoint.Win.Spread.CellHorizontalAlignment.Left, true);
            SetColumnProperties(11, "Card Name", 80, new TextCellType(), FarPoint.Win.Spread.CellHorizontalAlignment.Left, true);
        }

        #endregion

        #region Methods

        /// <summary>
        /// Hands the form type name, a caption, this control's type and the three constructor
        /// arguments to PrmForm.StartThreadedForm. The inner array matches the three-int
        /// constructor, with batch number 0.
        /// </summary>
        public static void ShowDetails(PrmForm owner, int batchLogID, int merchID)
        {
            PrmForm.StartThreadedForm("cyviRix.Prm.Client.UI.BaseControls.FormClose", new object[] { "Credit Card Settlements Details", typeof(ControlEasyPaySettlementHistoryDetail), new object[] { 0, batchLogID, merchID } });
        }

        /// <summary>
        /// Fetches the batch's transactions and either fills one row per transaction and the
        /// summary labels, or shows an empty grid with a message. In both branches the grid is
        /// cleared, resized to columnCount and passed through SetupColumns. SuspendLayout is called
        /// once in each branch and balanced by the ResumeLayout after the using block.
        /// </summary>
        private void GetSettlementHistoryDetail()
        {               
            // Both filter values are passed unchanged to the server call together with the batch
            // log ID.
            string bpdNum = "ALL";
            string rspNum = "ALL"; 
            // Set when any returned row is locked; it stays false for an empty result.
            bool isLocked = false;

            // The wrapper is disposed when the block ends, after the grid is filled.
            using (CreditCardAppServerWrapper serverWrapper = new CreditCardAppServerWrapper())
            {
                TransactionLogResponseType[] ids = serverWrapper.GetSettlementHistoryDetail(_batchLogID, bpdNum, rspNum);

                if (ids != null && ids.Length > 0)
                {
                    // Running total of AMOUNT. For example, rows of 10.50 and 4.25 give 14.75,
                    // shown in lblAmout as currency of the current culture.
                    decimal cSub = 0;

                    prmSpread1.SuspendLayout();
                    prmSpread1.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
                    prmSpread1.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
                    prmSpread1.ClearSpread();
                    prmSpread1.ActiveSheet.ColumnCount = columnCount;                    

                    // Rows must exist before the loop writes Cells[i, …].
                    prmSpread1.ActiveSheet.RowCount = ids.Length;
                    SetupColumns();

                    for (int i = 0; i < ids.Length; i++)
                    {
                        // The deposit UID kept in the Tag is what prmSpread1_CellClick later turns
                        // into a Guid.
                        prmSpread1.ActiveSheet.Cells[i, 0].Tag = ids[i].DEPOSIT_UID;
                        // Each row gets its own hyperlink cell type, because the link text is
                        // stored on the cell type instance. This per-cell type overrides the
                        // column type from SetupColumns.
                        PrmHyperLinkCellType PrmHyperLinkCellType1 = new PrmHyperLinkCellType();
                        prmSpread1.ActiveSheet.Cells[i, 0].CellType = PrmHyperLinkCellType1;
                        PrmHyperLinkCellType1.LinkColor = Color.DarkSlateBlue;

                        if (!String.IsNullOrWhiteSpace(ids[i].DEPOSIT_REFERENCE_NUMBER))
                        {
                            PrmHyperLinkCellType1.Text = ids[i].DEPOSIT_REFERENCE_NUMBER;
                        }
                        else
                        {
                            PrmHyperLinkCellType1.Text = "-n/a-";
                        }
                        // The link covers the whole text. For "-n/a-" that is LinkArea(0, 5).
                        PrmHyperLinkCellType1.LinkArea = new LinkArea(0, PrmHyperLinkCellType1.Text.Length);
                        prmSpread1.ActiveSheet.Cells[i, 0].Text = PrmHyperLinkCellType1.Text;

                        prmSpread1.ActiveSheet.Cells[i, 1].Text = ids[i].ID.ToString();
                        // If converting the submitting-app value fails, the empty catch leaves
                        // payment at its default enum value, and that default is what column 2
                        // shows.
                        CreditCardTransactionHistoryBase.SourceOfPayments payment = default(CreditCardTransactionHistoryBase.SourceOfPayments);
                        try
                        {
                            payment = (CreditCardTransactionHistoryBase.SourceOfPayments)(short)Convert.ToInt32(ids[i].CCTH_APP_SUBMITTING_PAYMENT);
                        }
                        catch{}
                        prmSpread1.ActiveSheet.Cells[i, 2].Text = payment.ToString();
                        prmSpread1.ActiveSheet.Cells[i, 3].Text = ids[i].SEQ_NO.ToString();
                        prmSpread1.ActiveSheet.Cells[i, 4].Text = ids[i].TxSTATUS;
                        if (ids[i].IsLocked)
                        {
                            prmSpread1.ActiveSheet.Cells[i, 5].Text = "LOCKED";
                            prmSpread1.ActiveSheet.Cells[i, 5].ForeColor = Color.Red;
                            isLocked = true;    //if this is true, then there ARE locked items

                        }
                        else
                        {
                            prmSpread1.ActiveSheet.Cells[i, 5].Text = "Not Locked";
                        }

                        // A blank last name, or "not found" in any letter case, shows "Not Found";
                        // otherwise the name is shown as "Last, First".
                        if (String.IsNullOrWhiteSpace(ids[i].RESP_PARTY_LAST_NAME) || ids[i].RESP_PARTY_LAST_NAME.ToUpper() == "NOT FOUND")
                        {
                            prmSpread1.ActiveSheet.Cells[i, 6].Text = "Not Found";
                        }
                        else
                        {
                            prmSpread1.ActiveSheet.Cells[i, 6].Text = ids[i].RESP_PARTY_LAST_NAME + ", " + ids[i].RESP_PARTY_FIRST_NAME;
                        }
                        // No blank check here, so empty account names render as ", ".
                        prmSpread1.ActiveSheet.Cells[i, 7].Text = ids[i].ACCT_LAST_NAME + ", " + ids[i].ACCT_FIRST_NAME;
                        prmSpread1.ActiveSheet.Cells[i, 8].Text = ids[i].ACCT_NO;
                        // The cell text is preformatted with the current culture's currency
                        // format, while the column itself uses CurrencyCellType.
                        prmSpread1.ActiveSheet.Cells[i, 9].Text = ids[i].AMOUNT.ToString("C");
                        prmSpread1.ActiveSheet.Cells[i, 10].Text = ids[i].TXN_DATETIME.ToString("MM/dd/yy hh:mm tt");
                        prmSpread1.ActiveSheet.Cells[i, 11].Text = ids[i].CARD_NAME;
                        cSub += ids[i].AMOUNT;
                    }
                    lblBatchNumber.Text = _batchNO.ToString();
                    lblAmout.Text = cSub.ToString("C");
                    lblNumberOfTransactions.Text = ids.Length.ToString();
                   
                    
                }

                else
                {
                    // In this branch lblBatchNumber and lblAmout keep whatever text they held
                    // before.
                    lblNumberOfTransactions.Text = "No settlement found for that search criteria.";

                    prmSpread1.SuspendLayout();
                    prmSpread1.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
                    prmSpread1.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
                    prmSpread1.ClearSpread();

                    prmSpread1.ActiveSheet.ColumnCount = columnCount;
                    prmSpread1.ActiveSheet.RowCount = 0;
                    SetupColumns();
                }

                // When no row is locked, column 3 is hidden. printButton_Click moves hidden
                // columns to the end before printing.
                if (!isLocked)
                {
                    prmSpread1.ActiveSheet.Columns[3].Visible = false;
                }

            }

            prmSpread1.ResumeLayout();
        }

        #endregion

        #region Events (For Cont.)

        /// <summary>
        /// Header clicks are ignored. Only cells whose type is exactly PrmHyperLinkCellType react,
        /// so in practice that means column 0 after a load.
        /// </summary>
        private void prmSpread1_CellClick(object sender, FarPoint.Win.Spread.CellClickEventArgs e)
        {
            if (e.ColumnHeader || e.RowHeader)
            {
                return;
            }

            int row = e.Row;
            int column = e.Column;

            if (prmSpread1.ActiveSheet.Cells[row, column].CellType != null && prmSpread1.ActiveSheet.Cells[row, column].CellType.GetType() == typeof(PrmHyperLinkCellType))
            {
                // Convert.ToString turns a null Tag into an empty string, so a row without a
                // deposit UID falls through to the warning message.
                string guid = Convert.ToString(prmSpread1.ActiveSheet.Cells[row, column].Tag);
                PrmHyperLinkCellType PrmHyperLinkCellType1 = (PrmHyperLinkCellType)prmSpread1.ActiveSheet.Cells[row, column].CellType;

                if(PrmHyperLinkCellType1 != null && ! String.IsNullOrWhiteSpace(PrmHyperLinkCellType1.Text) && ! String.IsNullOrWhiteSpace(guid))
                {
                    using (PrmCursor c = new cyviRix.Prm.Client.UI.BaseControls.PrmCursor(this))
                    {
                        PrmForm parent = new PrmForm();
                        // new Guid throws FormatException if the Tag text is not GUID-formatted.
                        // The cursor wrapper is disposed even if it does.
                        ControlDepositARP.ModifyDeposit(parent, new Guid(guid), true);
                    }
                }
                else
                {
                    MessageBox.Show("Unable to locate the matching Deposit.", "No Matching Deposit", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }


        #endregion Events

        /// <summary>
        /// Prints the active sheet with a print dialog, a centered title header, page numbering and
        /// 50-unit margins. Printing uses the current contents and sort of the grid.
        /// </summary>
        private void printButton_Click(object sender, EventArgs e)
        {
            using (PrmCursor c = new cyviRix.Prm.Client.UI.BaseControls.PrmCursor(this))
            {
                string documentTitle = "Settlement History Search Results";

                PrintInfo PrintInfo1 = new PrintInfo();
                PrintInfo1.ShowPrintDialog = true;
                PrintInfo1.JobName = documentTitle;
                // Spread header and footer control codes: "/c" centers the text, and "/p" and
                // "/pc" insert the page number and page count, so the footer reads like "2 of 5".
                PrintInfo1.Header = "/c" + "/fb1" + documentTitle;
                PrintInfo1.Footer = "/c" + "/p" + " of " + "/pc";
                PrintInfo1.Margin.Top = 50;
                PrintInfo1.Margin.Bottom = 50;
                PrintInfo1.Margin.Left = 50;
                PrintInfo1.Margin.Right = 50;
                PrintInfo1.Margin.Header = 25;
                PrintInfo1.Margin.Footer = 25;
                PrintInfo1.UseSmartPrint = true;
                PrintInfo1.BestFitCols = false;

                prmSpread1.ActiveSheet.PrintInfo = PrintInfo1;

                FarPoint.Win.Spread.SheetView sheet = prmSpread1.ActiveSheet;

                // Walks from the last column down to 0, so a column moved to the end is not
                // visited again. Each hidden column is pushed to the far right before the sheet is
                // printed.
                for (int i = sheet.Columns.Count - 1; i >= 0; --i)
                {
                    if (!sheet.Columns[i].Visible)
                    {
                        sheet.MoveColumn(i, sheet.Columns.Count - 1, true);
                    }
                }
                prmSpread1.PrintSheet(sheet);
            }
        }

        #region Component Designer generated code

        /// <summary>
        /// InitializeComponent leaves components null, so in practice only the base disposal runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the grid and the six labels and anchors the grid to all four sides. The labels
        /// are anchored to the bottom left so they stay under the grid as the control resizes. It
        /// also wires the CellClick handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.prmSpread1 = new PrmSpread();
            this.prmSpread1_Sheet1 = new FarPoint.Win.Spread.SheetView();
            this.prmLabel3 = new PrmLabel();
            this.lblAmout = new PrmLabel();
            this.lblBatchNumber = new PrmLabel();
            this.prmLabel2 = new PrmLabel();
            this.prmLabel1 = new PrmLabel();
            this.lblNumberOfTransactions = new PrmLabel();
            ((System.ComponentModel.ISupportInitialize)(this.prmSpread1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmSpread1_Sheet1)).BeginInit();
            this.SuspendLayout();
            // 
            // prmSpread1
            // 
            this.prmSpread1.AccessibleDescription = "prmSpread1, Sheet1, Row 0, Column 0, ";
            this.prmSpread1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.prmSpread1.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            this.prmSpread1.Location = new System.Drawing.Point(2, 3);
            this.prmSpread1.Name = "prmSpread1";
            this.prmSpread1.SelectionBlockOptions = FarPoint.Win.Spread.SelectionBlockOptions.Cells;
            this.prmSpread1.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.prmSpread1_Sheet1});
            this.prmSpread1.Size = new System.Drawing.Size(838, 242);
            this.prmSpread1.SortList = true;
            this.prmSpread1.TabIndex = 461;
            this.prmSpread1.TextTipPolicy = FarPoint.Win.Spread.TextTipPolicy.Floating;
            this.prmSpread1.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            this.prmSpread1.CellClick += new FarPoint.Win.Spread.CellClickEventHandler(this.prmSpread1_CellClick);
            // 
            // prmSpread1_Sheet1
            // 
            this.prmSpread1_Sheet1.Reset();
            this.prmSpread1_Sheet1.SheetName = "Sheet1";
            this.prmSpread1_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.prmSpread1_Sheet1.ColumnFooterSheetCornerStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.prmSpread1_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            // 
            // prmLabel3
            // 
            this.prmLabel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.prmLabel3.AutoSize = true;
            this.prmLabel3.Location = new System.Drawing.Point(12, 317);
            this.prmLabel3.Name = "prmLabel3";
            this.prmLabel3.Size = new System.Drawing.Size(120, 13);
            this.prmLabel3.TabIndex = 460;
            this.prmLabel3.Text = "Number of Transactions";
            this.prmLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAmout
            // 
            this.lblAmout.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblAmout.AutoSize = true;
            this.lblAmout.Location = new System.Drawing.Point(153, 289);
            this.lblAmout.Name = "lblAmout";
            this.lblAmout.Size = new System.Drawing.Size(47, 13);
            this.lblAmout.TabIndex = 459;
            this.lblAmout.Text = "lblAmout";
            this.lblAmout.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblBatchNumber
            // 
            this.lblBatchNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblBatchNumber.AutoSize = true;
            this.lblBatchNumber.Location = new System.Drawing.Point(153, 257);
            this.lblBatchNumber.Name = "lblBatchNumber";
            this.lblBatchNumber.Size = new System.Drawing.Size(82, 13);
            this.lblBatchNumber.TabIndex = 458;
            this.lblBatchNumber.Text = "lblBatchNumber";
            this.lblBatchNumber.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabel2
            // 
            this.prmLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.prmLabel2.AutoSize = true;
            this.prmLabel2.Location = new System.Drawing.Point(12, 288);
            this.prmLabel2.Name = "prmLabel2";
            this.prmLabel2.Size = new System.Drawing.Size(46, 13);
            this.prmLabel2.TabIndex = 457;
            this.prmLabel2.Text = "Amount ";
            this.prmLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabel1
            // 
            this.prmLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.prmLabel1.AutoSize = true;
            this.prmLabel1.Location = new System.Drawing.Point(12, 257);
            this.prmLabel1.Name = "prmLabel1";
            this.prmLabel1.Size = new System.Drawing.Size(78, 13);
            this.prmLabel1.TabIndex = 456;
            this.prmLabel1.Text = "Batch Number ";
            this.prmLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblNumberOfTransactions
            // 
            this.lblNumberOfTransactions.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblNumberOfTransactions.Location = new System.Drawing.Point(153, 321);
            this.lblNumberOfTransactions.Name = "lblNumberOfTransactions";
            this.lblNumberOfTransactions.Size = new System.Drawing.Size(174, 13);
            this.lblNumberOfTransactions.TabIndex = 455;
            this.lblNumberOfTransactions.Text = " lblNumberOfTransactions";
            this.lblNumberOfTransactions.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ControlEasyPaySettlementHistoryDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.prmSpread1);
            this.Controls.Add(this.prmLabel3);
            this.Controls.Add(this.lblAmout);
            this.Controls.Add(this.lblBatchNumber);
            this.Controls.Add(this.prmLabel2);
            this.Controls.Add(this.prmLabel1);
            this.Controls.Add(this.lblNumberOfTransactions);
            this.Name = "ControlEasyPaySettlementHistoryDetail";
            this.Size = new System.Drawing.Size(843, 344);
            ((System.ComponentModel.ISupportInitialize)(this.prmSpread1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmSpread1_Sheet1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion


    }
}
