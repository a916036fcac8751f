/*
 * Lists credit card settlement batches for a date range in a five-column spread, opens a detail
 * dialog when a batch's hyperlink cell is clicked, and prints the sheet from a tool strip button.
 * LoadData seeds the range to the last 30 days and enables the search button, which starts out
 * disabled, so a search can only run after LoadData. searchButton_Click passes both dates to
 * GetSettlementHistory, which rebuilds the grid from the service results and stores each row's
 * settlement ID in its first cell's Tag for prmSpread1_CellClick to read. CreateToolStrips puts
 * the print strip on the owning form, and DisposeToolStrips takes it off again.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using cyviRix.Prm.Client.UI.BaseControls;
using FarPoint.Win.Spread.CellType;
using FarPoint.Win.Spread;
using cyviRix.Prm.Client.UI.BaseControls.Spread;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.CreditCard;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Filters {
    public partial class ControlEasyPaySettlementHistory : PrmDOUserControl, IControlToolStrips, IControlConfiguration {
        /// <summary>
        /// Column count of the grid; it must cover indexes 0 to 4, which SetupColumns and the row
        /// fill loop in GetSettlementHistory both use.
        /// </summary>
        const int columnCount = 5;

        /// <summary>
        /// Set only in CreateToolStrips, together with settleHistoryToolStrip.
        /// </summary>
        PrmToolStripButton printButton;

        /// <summary>
        /// DisposeToolStrips relies on this having been created by CreateToolStrips first.
        /// </summary>
        PrmToolStrip settleHistoryToolStrip;

        #region Constructors
        public ControlEasyPaySettlementHistory() {
            InitializeComponent();
        }
        #endregion

        #region Events
        public override void LoadData() {
            base.LoadData();

            // The default range is the 30 days ending now, with the time of day kept on both ends:
            // at 14:00 now, the from date is 30 days earlier at 14:00.
            fromDateBox.DateTimeValue = DateTime.Now - new TimeSpan(30, 0, 0, 0); ;
            toDateBox.DateTimeValue = DateTime.Now; 
            // The designer creates the button disabled, so it becomes usable only here, after both
            // date boxes hold values.
            searchButton.Enabled = true;
        }

        // Configurations
        public void LoadConfiguration(string name) {

        }

        public void SaveConfiguration(string name) {

        }

        // ToolStrips
        public void CreateToolStrips(IPrmForm parent) {
            // Clicking runs printButton_Click, which prints the spread's active sheet.
            this.printButton = new PrmToolStripButton("printButton", "Print", "Print Settlement Details", new EventHandler(printButton_Click), PrmApplication.ApplicationContext.MenuToolbarImageList.Images[27]);
            printButton.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            // 
            // settleHistoryToolStrip
            // 
            this.settleHistoryToolStrip = new PrmToolStrip();
            this.settleHistoryToolStrip.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.settleHistoryToolStrip.AutoSize = true; 
            this.settleHistoryToolStrip.Items.AddRange(new ToolStripItem[] {
            this.printButton});
            this.settleHistoryToolStrip.Name = "settleDetailsToolStrip";
            this.settleHistoryToolStrip.ShowItemToolTips = true;
            this.settleHistoryToolStrip.TabIndex = 0;

            // The strip goes onto the owning form's top panel rather than into this control, so it
            // has to be removed explicitly in DisposeToolStrips.
            ParentForm.ToolStripContainer.TopToolStripPanel.Controls.Add(this.settleHistoryToolStrip);
        }

        public void DisposeToolStrips(IPrmForm parentForm) {
            // It is taken out of the panel before it is disposed.
            ParentForm.ToolStripContainer.TopToolStripPanel.Controls.Remove(this.settleHistoryToolStrip);
            settleHistoryToolStrip.Dispose();
        }
        #endregion

        #region Methods
        /// <summary>
        /// Builds the empty grid with its headers, so the column layout is visible before any
        /// search.
        /// </summary>
        protected override void InitLayout() {
            base.InitLayout();

            prmSpread1.SuspendLayout();          
            prmSpread1.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            prmSpread1.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            prmSpread1.ClearSpread();
            this.prmSpread1.ActiveSheet.ColumnCount = columnCount;

            SetupColumns();

            prmSpread1.ResumeLayout();
        }

        /// <summary>
        /// Text cells get multiline word wrap and number cells get zero decimal places. Currency
        /// cells are left as given. The header caption goes into column header row 0.
        /// </summary>
        private void SetColumnProperties(int columnIndex, string text, int width, BaseCellType cellType, CellHorizontalAlignment horizontalAlignment, bool AllowSort) {
            prmSpread1.ActiveSheet.Columns[columnIndex].AllowAutoSort = AllowSort;
            prmSpread1.ActiveSheet.Columns[columnIndex].Width = width;
            prmSpread1.ActiveSheet.Columns[columnIndex].HorizontalAlignment = horizontalAlignment;
            if (cellType is TextCellType) {
                ((TextCellType)cellType).Multiline = true;
                ((TextCellType)cellType).WordWrap = true;
            } else if (cellType is PrmNumberCellType) {
                ((PrmNumberCellType)cellType).DecimalPlaces = 0;
            } else if (cellType is CurrencyCellType) {
            }

            prmSpread1.ActiveSheet.Columns[columnIndex].CellType = cellType;
            prmSpread1.ActiveSheet.ColumnHeader.Cells[0, columnIndex].Text = text;
        }

        private void SetupColumns() {
            // Column 0 starts with a hyperlink type. Each filled row later gets its own hyperlink
            // with text in GetSettlementHistory.
            SetColumnProperties(0, "Batch Number", 100, new PrmHyperLinkCellType(), CellHorizontalAlignment.Left, true);
            SetColumnProperties(1, "Amount", 80, new CurrencyCellType(), CellHorizontalAlignment.Right, true);
            // The full int range with no spin buttons keeps transaction counts from being clamped.
            SetColumnProperties(2, "Num of Trans", 100, new PrmNumberCellType() { SpinButton = false, MinimumValue = int.MinValue, MaximumValue = int.MaxValue }, CellHorizontalAlignment.Left, true);
            SetColumnProperties(3, "Created On", 120, new DateTimeCellType(), CellHorizontalAlignment.Left, true);
            SetColumnProperties(4, "Status", 80, new TextCellType(), CellHorizontalAlignment.Left, true);
        }

        /// <summary>
        /// The batch id argument is fixed at "ALL", so only the two dates vary between searches.
        /// </summary>
        private void GetSettlementHistory(DateTime fromDateTime, DateTime toDateTime) {
            string batchid = "ALL";
            using (CreditCardAppServerWrapper wrapper = new CreditCardAppServerWrapper()) {
                BatchSettleLogResponseType[] results = wrapper.GetSettlementHistory(batchid, fromDateTime, toDateTime);

                // A null or empty result both take the else branch, which leaves a zero-row grid
                // that still has headers.
                if (results != null && results.Length > 0) {
                    responseLabel.Text = "Found " + results.Length.ToString() + " settlement records.";

                    prmSpread1.SuspendLayout();
                    prmSpread1.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
                    prmSpread1.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
                    // Every search rebuilds the grid. The row count is set to exactly the number
                    // of results, and the columns are set up again after ClearSpread.
                    prmSpread1.ClearSpread();
                    prmSpread1.ActiveSheet.ColumnCount = columnCount;
                    prmSpread1.ActiveSheet.RowCount = results.Length;

                    SetupColumns();

                    for (int i = 0; i < results.Length; i++) {
                        // prmSpread1_CellClick reads this Tag back as the settlement ID.
                        prmSpread1.ActiveSheet.Cells[i, 0].Tag = results[i].ID;

                        // Each row gets its own hyperlink cell type because the link text lives on
                        // the cell type, and the click handler reads the batch number from it. For
                        // BatchNO 1234, the text is "1234" and LinkArea(0, 4) covers all of it.
                        PrmHyperLinkCellType hyperlink = new PrmHyperLinkCellType();
                        prmSpread1.ActiveSheet.Cells[i, 0].CellType = hyperlink;
                        hyperlink.LinkColor = Color.DarkSlateBlue;
                        hyperlink.Text = results[i].BatchNO.ToString();
                        hyperlink.LinkArea = new LinkArea(0, hyperlink.Text.Length);

                        prmSpread1.ActiveSheet.Cells[i, 0].Text = results[i].BatchNO.ToString();
                        // The "F" format gives fixed-point with the culture's default decimals; in
                        // en-US, 1500 becomes "1500.00".
                        prmSpread1.ActiveSheet.Cells[i, 1].Text = results[i].BatchAmt.ToString("F");
                        prmSpread1.ActiveSheet.Cells[i, 2].Text = results[i].BatchRecs.ToString();
                        // H is the 24-hour hour, so a 2:07:09 PM time prints as "14:07:09 PM"
                        // after the date.
                        prmSpread1.ActiveSheet.Cells[i, 3].Text = results[i].CreatedOn.ToString("MM/dd/yy H:mm:ss tt");
                        // The comparison ignores case, so "A" or "a" shows Approved, and any other
                        // code, null included, shows Not Approved.
                        prmSpread1.ActiveSheet.Cells[i, 4].Text = string.Compare(results[i].Code, "A", true) == 0 ? "Approved" : "Not Approved";
                    }

                    prmSpread1.ResumeLayout();

                } else {
                    responseLabel.Text = "No settlement found for that search criteria.";

                    prmSpread1.SuspendLayout();
                    prmSpread1.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
                    prmSpread1.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
                    prmSpread1.ClearSpread();
                    prmSpread1.ActiveSheet.ColumnCount = columnCount;
                    prmSpread1.ActiveSheet.RowCount = 0;

                    SetupColumns();

                    prmSpread1.ResumeLayout();                    
                }            
            }              
        }
        #endregion

        private void prmSpread1_CellClick(object sender, CellClickEventArgs e) {
            // Clicks on column or row headers never open details.
            if (e.ColumnHeader || e.RowHeader) {
                return;
            }

            int rowIndex = e.Row;
            int columnIndex = e.Column;

            // Only cells whose type is exactly PrmHyperLinkCellType open details; a subclass would
            // not match.
            if (prmSpread1.ActiveSheet.Cells[rowIndex, columnIndex].CellType != null && prmSpread1.ActiveSheet.Cells[rowIndex, columnIndex].CellType.GetType() == typeof(PrmHyperLinkCellType)) {
                using (new PrmCursor(this)) {
                    // SET UP / RUN THE SETTLE DETAIL FORM
                    PrmHyperLinkCellType cell = (PrmHyperLinkCellType)prmSpread1.ActiveSheet.Cells[rowIndex, columnIndex].CellType;          
                    // The batch number comes back from the link text set during the search, and
                    // the settlement ID from the cell's Tag.
                    int batchNum = Convert.ToInt32(cell.Text);
                    int settleID = Convert.ToInt32(prmSpread1.ActiveSheet.Cells[rowIndex, columnIndex].Tag);
                    // These three values go, in this order, into the argument array FormClose
                    // receives along with the detail control type.
                    int isParent = 1;
     
                    using (FormClose detailForm = new FormClose("Settlement History Detail", typeof(ControlEasyPaySettlementHistoryDetail), new object[] { batchNum, settleID, isParent })) {
                        detailForm.ShowInTaskbar = true;
                        // The dialog is modal, and its result is not used.
                        DialogResult dr = detailForm.ShowDialog();
                    }
                }
            } 
        }

        private void searchButton_Click(object sender, EventArgs e) {
            // The search runs inside a PrmCursor for this control, which is released when the
            // block ends.
            using (new PrmCursor(this)) {
                GetSettlementHistory(fromDateBox.DateTimeValue, toDateBox.DateTimeValue); 
            }
        }

        private void printButton_Click(object sender, EventArgs e) {
            using (new PrmCursor(this)) {
                string reportTitle = @"Settlement History Search Results";
                PrintInfo printInfo = new PrintInfo();
                printInfo.ShowPrintDialog = true;
                printInfo.JobName = reportTitle;
                // These are Spread print codes: /c centers, /fb1 turns bold on, /p is the current
                // page and /pc the page count, so the footer reads like "3 of 7".
                printInfo.Header = string.Format("/c/fb1{0}", reportTitle);
                printInfo.Footer = "/c/p of /pc";
                printInfo.Margin.Top = 50;
                printInfo.Margin.Bottom = 50;
                printInfo.Margin.Left = 50;
                printInfo.Margin.Right = 50;
                printInfo.Margin.Header = 25;
                printInfo.Margin.Footer = 25;
                printInfo.UseSmartPrint = true;
                printInfo.BestFitCols = false;
                prmSpread1.ActiveSheet.PrintInfo = printInfo;

                FarPoint.Win.Spread.SheetView sheetView = this.prmSpread1.ActiveSheet;

                // Hidden columns are moved to the end. Walking from the right means each move only
                // shifts columns that were already checked.
                for (int i = sheetView.Columns.Count - 1; i >= 0; i--) {
                    if (!sheetView.Columns[i].Visible) {
                        sheetView.MoveColumn(i, sheetView.Columns.Count - 1, true);
                    }
                }

                prmSpread1.PrintSheet(sheetView);
            }

        }

        public static void ShowDetails(PrmForm owner) {
            // The form opens only when this service check passes; otherwise the call does nothing.
            // When it opens, it starts on its own thread by type name, with an empty argument
            // array for this control.
            bool serviceAvailable = CreditCardAppServerWrapper.IsServiceAvailable(true);

            if (serviceAvailable) {
                PrmForm.StartThreadedForm("cyviRix.Prm.Client.UI.BaseControls.FormClose", new object[] { "Credit Card Settlements", typeof(ControlEasyPaySettlementHistory), new object[0] });
            }
        }
    }
}
