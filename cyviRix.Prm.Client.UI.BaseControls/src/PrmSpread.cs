/*
 * Extends the FarPoint FpSpread grid with the application's shared behaviour: colours and skin,
 * single-column click sorting, row-height and column-width sizing, per-user column-width storage,
 * print-preview cleanup and disposal of cell types. Layout and painting are bracketed by a counter
 * that the SuspendLayout/ResumeLayout pair and the PrmSuspendLayout scopes change, and WndProc
 * reads that counter to skip some messages. Cell clicks go through OnCellClick, which sorts when a
 * header is clicked and then posts this class's CellClick event to the message queue. Keyboard
 * handling in ProcessDialogKey sends Escape and Return to the parent form's cancel and accept
 * buttons. Teardown runs through ClearSheetRows and ClearSheetColumns, called by Dispose,
 * ClearRows and ClearSpread.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using FarPoint.Win;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.Model;
using cyviRix.Prm.Client.UI;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UtilityLibrary;
using cyviRix.Prm.BusinessObject.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls.Spread;
using FarPoint.Win.Spread.CellType;
using System.Linq;

namespace cyviRix.Prm.Client.UI.BaseControls
{
    public class PrmSpread : FpSpread
    {
        #region declarations

        /// <summary>
        /// Set only while ProcessDialogKey passes a Tab or Shift+Tab to the base class, and cleared
        /// in its finally block, so it reads true only for code that runs inside that base call.
        /// </summary>
        protected bool _tabKeyPressed;
        protected bool _enableDeleteItem;

        /// <summary>
        /// Nesting depth of layout suspension; incremented by SuspendLayout, decremented by the
        /// ResumeLayout overloads but never below zero, and checked by WndProc.
        /// </summary>
        protected int _suspendPaintCnt;
        /// <summary>
        /// Ensures the styling block in OnVisibleChanged runs at most once; InitLayout sets it
        /// first, so when InitLayout has run, that block is skipped.
        /// </summary>
        private bool initRun = false;
        protected SelectionStyleType selectionStyle = SelectionStyleType.None;
        
        /// <summary>
        /// Preview objects captured by spreadReview_PrintPreviewShowing during a PrintSheet call,
        /// so that PrintSheet can dispose them once the base print returns.
        /// </summary>
        private PrintPreviewControl printPreviewControl;
        private PrintPreviewDialog printPreviewDialog;

        public bool TabKeyPressed
        {
            get { return _tabKeyPressed; }
        }
        #endregion

        #region protected delegates

        protected delegate void OnButtonClickedDelegate(EditorNotifyEventArgs e);

        #endregion

        #region Constructor
        public PrmSpread()
            : base()
        {

        }
        #endregion

        #region IDispose
        /// <summary>
        /// Before the base disposal, every sheet has its row and column cell types disposed
        /// (suspend=false, since the control is being torn down), is reset and removed, and every
        /// CellClick subscriber is detached so that no handler keeps a reference to this control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (!IsDisposed && disposing)
            {
                if (Sheets.Count > 0)
                {
                    for (int i = 0; i < Sheets.Count; ++i)
                    {
                        this.ClearSheetRows(Sheets[i], false);
                        this.ClearSheetColumns(Sheets[i], false);
                        Sheets[i].Reset();
                    }
                }

                Sheets.Clear();

                if (CellClick != null)
                {
                    foreach (Delegate del in CellClick.GetInvocationList())
                    {
                        CellClick -= (CellClickEventHandler)del;
                    }
                }
            }
            base.Dispose(disposing);
        }
        #endregion

        #region event processing

        /// <summary>
        /// Raised by OnCellClick through BeginInvoke, so subscribers run after the click, and any
        /// header sort, has finished.
        /// </summary>
        public event CellClickEventHandler CellClick;

        /// <summary>
        /// Target of the posted call in OnCellClick; it runs later on the UI thread's message queue
        /// and forwards the original sender and arguments.
        /// </summary>
        private void DelayCellClick(Object sender, FarPoint.Win.Spread.CellClickEventArgs e)
        {
            CellClick(sender, e);
        }

        /// <summary>
        /// Backing field of SortList; when false, header clicks still update sort indicators but
        /// rows are not reordered.
        /// </summary>
        bool sortList = true;
        protected override void OnEnterCell(EnterCellEventArgs e)
        {
            base.OnEnterCell(e);
        }

        protected override void OnLeaveCell(LeaveCellEventArgs e)
        {
            base.OnLeaveCell(e);
        }

        protected override void OnButtonClicked(EditorNotifyEventArgs e)
        {
            // The base button handling is posted to run after the current editor notification
            // completes rather than inside it. A lambda calls the base: Mono's DynamicInvoke of a delegate made
            // from base.OnButtonClicked dispatches virtually, back to this override, which posts itself forever.
            BeginInvoke(new Action(() => base.OnButtonClicked(e)));
        }

        /// <summary>
        /// Parse errors from cell editing are cancelled before the base handler sees them.
        /// </summary>
        protected override void OnError(ErrorEventArgs e)
        {
            if (e.EditError == FarPoint.Win.Spread.EditError.ParseError)
                e.Cancel = true;
            base.OnError(e);
        }

        /// <summary>
        /// Clicks beyond the last column return early, before any column lookup, so no indexer is
        /// reached with an out-of-range index.
        /// </summary>
        protected override void OnCellClick(CellClickEventArgs e)
        {
            if (e.Column > ActiveSheet.Columns.Count - 1)
            {
                //this was causing issues in diabetic management
                return;
            }
            // The indicator is saved before the base click handling and restored right after it,
            // so only the logic below decides what the indicator becomes.
            SortIndicator oldIndicator = ActiveSheet.Columns[e.Column].SortIndicator;

            base.OnCellClick(e);

            ActiveSheet.Columns[e.Column].SortIndicator = oldIndicator;

            if (e.ColumnHeader && ActiveSheet.Columns[e.Column].AllowAutoSort)
            {
                // Only one column shows a sort indicator at a time: every other column is reset to
                // None.
                for (int i = 0; i < ActiveSheet.Columns.Count; ++i)
                {
                    if (e.Column != i)
                    {
                        ActiveSheet.Columns[i].SortIndicator = SortIndicator.None;
                    }
                }

                // A column with no indicator is set to Ascending and sorted ascending. A column
                // already marked has removeSort set, which inverts the direction taken from its
                // indicator: Ascending sorts descending, Descending sorts ascending. The indicator
                // itself is not changed in that branch.
                bool removeSort = false;
                if (ActiveSheet.Columns[e.Column].SortIndicator == SortIndicator.None)
                {
                    ActiveSheet.Columns[e.Column].SortIndicator = SortIndicator.Ascending;
                }
                else
                {
                    removeSort = true;
                }

                bool sortAscending = ActiveSheet.Columns[e.Column].SortIndicator == SortIndicator.Ascending;
                if (removeSort)
                    sortAscending = !sortAscending;

                if ( SortList )
                    ActiveSheet.SortRows(e.Column, sortAscending, true);
            }

            // The event is posted rather than raised inline, so handlers see the sorted rows and
            // run outside the current mouse processing.
            if ((CellClick != null))
            {
                BeginInvoke(new CellClickEventHandler(DelayCellClick), new object[] { this, e });
            }
        }

        #endregion

        #region InitLayout

        /// <summary>
        /// Applies background, scroll-bar, text-tip and skin settings the first time the control
        /// becomes visible without InitLayout having run. Gray-area and alternating-row colours are
        /// reapplied to the active sheet on every visibility change.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);

            if (!initRun)
            {
                //hack: property setting for background were not taking under the initlayout method
                BackColor = UIStandard.BackgroundColor;
                VerticalScrollBarPolicy = ScrollBarPolicy.AsNeeded;
                HorizontalScrollBarPolicy = ScrollBarPolicy.AsNeeded;
                TextTipPolicy = TextTipPolicy.Fixed;
                SetSkin( );

                //sine due to closed event being excuted when changeing parent, 
                //we must set initRun after checking to run the logic below when
                //moving control from parent to parent.
                initRun = true;
            }

            if (ActiveSheet != null)
            {
                ActiveSheet.GrayAreaBackColor = UIStandard.BackgroundColor;
                ActiveSheet.AlternatingRows.Get( UIStandard.SpreadAlternatingRow ).BackColor = UIStandard.SpreadAlternatingColor;
            }
        }

        /// <summary>
        /// Starts from the Classic skin and gives column headers a one-pixel line border in the
        /// header border colour, drawn on one side only.
        /// </summary>
        private void SetSkin( )
        {
            Skin = FarPoint.Win.Spread.DefaultSpreadSkins.Classic;

            LineBorder border = new LineBorder( UIStandard.SpreadHeaderBorderColor, 1, false, false, false, true );
            Skin.ColumnHeaderDefaultStyle.Border = border;
        }
        /// <summary>
        /// Marks initialization done before the base call, so OnVisibleChanged will not repeat this
        /// styling.
        /// </summary>
        protected override void InitLayout()
        {
            initRun = true;
            base.InitLayout();

            //hack
            //for some reason custom control didn't like a framework class being
            //used as spread child, until you click on a UI Builder component
            //no child controls would display.  This forced refreshing didn't work
            //Spread's InitLayout flow.  So reset is called directly as a hack.
            BackColor = UIStandard.BackgroundColor;

            SheetView view = ActiveSheet;

            // At run time a sheet arriving with more than 10 rows is emptied of rows and columns;
            // 11 rows triggers the reset, 10 rows keep their contents.
            if ( !Utility.IsDesignMode && view != null && view.RowCount > 10 )
            {
                //force a reset
                view.RowCount = 0;
                view.ColumnCount = 0;
            }

            VerticalScrollBarPolicy = ScrollBarPolicy.AsNeeded;
            HorizontalScrollBarPolicy = ScrollBarPolicy.AsNeeded;
            TextTipPolicy = TextTipPolicy.Fixed;
            SetSkin( );

            if ( ActiveSheet != null )
            {
                ActiveSheet.GrayAreaBackColor = UIStandard.BackgroundColor;
                ActiveSheet.AlternatingRows.Get( UIStandard.SpreadAlternatingRow ).BackColor = UIStandard.SpreadAlternatingColor;
            }

            if ( DesignMode )
                SetActiveSheetDefaultStyle();

            BorderStyle = BorderStyle.FixedSingle;
        }
        #region InitLayout support
        /// <summary>
        /// Called only from InitLayout in design mode; derived grids can override it to change
        /// design-time selection defaults.
        /// </summary>
        protected virtual void SetActiveSheetDefaultStyle()
        {
            SelectionBlockOptions = SelectionBlockOptions.Cells;
        }
        #endregion

        #endregion

        protected void SetFocus()
        {
            Focus();
        }

        /// <summary>
        /// These methods hide rather than override Control.SuspendLayout/ResumeLayout, so only
        /// calls made through a PrmSpread reference change the paint counter.
        /// </summary>
        public void SuspendLayout()
        {
            _suspendPaintCnt++;
            base.SuspendLayout();
        }

        public void ResumeLayout()
        {
            if (_suspendPaintCnt > 0)
            {
                _suspendPaintCnt--;
            }
            base.ResumeLayout();
        }

        /// <summary>
        /// Decrements the counter in the same way as the parameterless overload, but skips the base
        /// call once the control is disposed.
        /// </summary>
        public void ResumeLayout(bool performLayout)
        {
            if (_suspendPaintCnt > 0)
            {
                _suspendPaintCnt--;
            }

            if (!IsDisposed)
            {
                base.ResumeLayout(performLayout);
            }
        }

        /// <summary>
        /// While the suspend counter is above zero, messages with Msg 15 are answered with result 1
        /// and not passed to the base. Exceptions from base processing are shown modelessly and not
        /// rethrown.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            if (this != null)
            {
                if (m.Msg == 15)
                {
                    if (_suspendPaintCnt > 0)
                    {
                        m.Result = new IntPtr(1);
                        return;
                    }
                }
                try
                {
                    base.WndProc(ref m);
                }
                catch (Exception ex)
                {
                    string tmpStr = string.Empty;

                    // Reading Name is wrapped on its own, so a failure there still produces a
                    // message to display together with the original exception.
                    try
                    {
                        tmpStr = "WndProc PRMSpread control \"" + Name + "\"";
                    }
                    catch (Exception e)
                    {
                        tmpStr = "WndProc PRMSpread unable to get control name error: " + e.Message;
                    }
                    ExceptionUI.DisplayModelessException(new Exception(tmpStr, ex));
                }
            }
        }

        /// <summary>
        /// The handler is attached only for the duration of the base print call, so the preview
        /// control and dialog created for this call are captured and then disposed. The fields are
        /// cleared first, so only objects from this call are disposed.
        /// </summary>
        public void PrintSheet(int sheet)
        {
            printPreviewControl = null;
            printPreviewDialog = null;

            PrintPreviewShowing += new PrintPreviewShowingEventHandler( spreadReview_PrintPreviewShowing );

            base.PrintSheet(sheet);

            PrintPreviewShowing -= new PrintPreviewShowingEventHandler( spreadReview_PrintPreviewShowing );

            if (printPreviewControl != null)
            {
                printPreviewControl.Dispose();
                printPreviewControl = null;
            }

            if (printPreviewDialog != null)
            {
                printPreviewDialog.Dispose();
                printPreviewDialog = null;
            }

        }

        /// <summary>
        /// Same capture-and-dispose sequence as the index overload, applied to a sheet passed by
        /// reference.
        /// </summary>
        public void PrintSheet(SheetView sheet)
        {
            printPreviewControl = null;
            printPreviewDialog = null;

            PrintPreviewShowing += new PrintPreviewShowingEventHandler(spreadReview_PrintPreviewShowing);

            base.PrintSheet(sheet);

            PrintPreviewShowing -= new PrintPreviewShowingEventHandler(spreadReview_PrintPreviewShowing);

            if (printPreviewControl != null)
            {
                printPreviewControl.Dispose();
                printPreviewControl = null;
            }

            if (printPreviewDialog != null)
            {
                printPreviewDialog.Dispose();
                printPreviewDialog = null;
            }
        }

        private void spreadReview_PrintPreviewShowing(object sender, PrintPreviewShowingEventArgs e)
        {
            printPreviewControl = e.PreviewControl;
            printPreviewDialog = e.PreviewDialog;
        }

        /// <summary>
        /// Returns ActiveSheet from Spread. This is method here so that that the protected ActiveSheet property 
        /// can be accessed
        /// </summary>
        /// <returns></returns>
        public SheetView QAActiveSheet()
        {
            return ActiveSheet;
        }

        /// <summary>
        /// Arguments are one-based: negatives are rejected, then both are decremented, so (1, 1)
        /// activates and clicks cell 0,0 through OnCellClick, including its sort and CellClick
        /// logic.
        /// </summary>
        public void QAClickCell(int row, int column)
        {
            if (row < 0 || column < 0)
            {
                return;
            }

            row--;
            column--;

            ActiveSheet.ActiveRowIndex = row;
            ActiveSheet.ActiveColumnIndex = column;

            CellClickEventArgs e = new CellClickEventArgs(GetRootWorkbook().GetActiveWorkbook(), 
                row, column, 0, 0, MouseButtons.Left, false, false);
            OnCellClick(e);
        }

        /// <summary>
        /// When using a hyperlink cell type, the cell cannot be click through Click method becuase its mousedown
        /// returns a cancel result.  This method allows the cell to be clicked through code
        /// </summary>
        public void ClickActiveCell()
        {
            SheetView sheet = ActiveSheet;
            // Only clicks when the active indices fall inside the sheet; the click goes through
            // OnCellClick, so header sorting and the posted CellClick event behave as for a mouse
            // click.
            if (sheet.ActiveRowIndex < sheet.RowCount && sheet.ActiveColumnIndex < sheet.ColumnCount)
            {
                CellClickEventArgs e = new CellClickEventArgs(GetRootWorkbook().GetActiveWorkbook(), 
                    sheet.ActiveRowIndex, sheet.ActiveColumnIndex, 0, 0, MouseButtons.Left, false, false);

                this.OnCellClick(e);
            }
        }

        /// <summary>
        /// Allows caller to determine whether mouse over spread shows hyperlink text.
        /// </summary>
        /// <returns></returns>
        public bool IsHyperLinkText()
        {
            // Compares cursor handles, so the result is true only while the control shows the
            // standard hand cursor.
            if ( this.Cursor.Handle == Cursors.Hand.Handle )
                return true;
            return false;
        }

        /// <summary>
        /// True when the hand cursor is showing, or when the cell's own cell type, or its column's
        /// when the cell has none, is a HyperLinkCellType.
        /// </summary>
        public bool IsHyperLinkText(int row, int col)
        {
            if ( this.Cursor.Handle == Cursors.Hand.Handle )
                return true;
           
            
            ICellType cellType = ActiveSheet.Cells[ row, col ].CellType;
            if ( cellType == null )
                cellType = ActiveSheet.Columns[ col ].CellType;
            if ( cellType as HyperLinkCellType != null )
                return true;
           

            return false;
        }

        /// <summary>
        /// Reads each column's width from the current user's settings under the given name and a
        /// key "_Column" plus the column index (column 3 uses "_Column3"). Empty settings leave
        /// that width unchanged; values must parse as integers.
        /// </summary>
        public void LoadConfiguration(string name)
        {
            using (new PrmSuspendLayout(this))
            {

                SheetView sheet = ActiveSheet;

                for (int i = 0; i < sheet.ColumnCount; ++i)
                {
                    //save it to the component property (ex: PatientsSearch_MRN)
                    string componentProperty = ((ICurrentUserBase)PrmApplication.ApplicationContext.CurrentUser).GetSetting(name, "_Column" + i.ToString());
                    if (!Uty.IsStringEmpty(componentProperty))
                    {
                        //we use the same value that CustomControlSetting uses
                        int columnWidth = Convert.ToInt32(componentProperty);
                        sheet.Columns[i].Width = columnWidth;
                    }
                }

            }
        }

        /// <summary>
        /// Writes the width of every column, hidden ones included, under the same keys that
        /// LoadConfiguration reads.
        /// </summary>
        public void SaveConfiguration(string name)
        {
            SheetView sheet = ActiveSheet;

            for (int i = 0; i < sheet.ColumnCount; ++i)
            {
                //save it to the component property (ex: PatientsSearch_MRN)
                //we use the same value that CustomControlSetting uses
                ((ICurrentUserBase)PrmApplication.ApplicationContext.CurrentUser).SetSetting(name, "_Column" + i.ToString(), sheet.Columns[i].Width.ToString());
            }
        }
        
        #region SetPreferredRowHeights and methods to set width

        /// <summary>
        /// Every data row, and optionally every row-header row, gets its preferred height truncated
        /// to int with a floor of 20: a preferred 14.7 becomes 20, 33.9 becomes 33.
        /// </summary>
        public void SetPreferredRowHeight(bool includeHeaders = false)
        {
            if (ActiveSheet != null)
            {
                using (new PrmSuspendLayout(this))
                {
                    if ( includeHeaders )
                    {
                        for ( int row = 0; row < ActiveSheet.RowHeader.Rows.Count; ++row )
                        {
                            ActiveSheet.RowHeader.Rows[ row ].Height = ( float )Uty.Max( 20, ( int )ActiveSheet.GetPreferredRowHeight( row, false) ) ;
                        }
                    }

                    for ( int row = 0; row < ActiveSheet.RowCount; ++row )
                    {
                        ActiveSheet.Rows[ row ].Height = ( float )Uty.Max( 20, ( int )ActiveSheet.GetPreferredRowHeight( row ) );
                    }
                }
                
            }
        }

        /// <summary>
        /// Gives dynamicColumn the width left after the other visible columns, counting from column
        /// 0 or 1 depending on startWithColumnZero, minus the scroll bar and 8 pixels. Example:
        /// Width 500, other columns 300, minimumWidth 50, scroll bar 17 gives max(50, 200 - 25) =
        /// 175. A remainder of 40 gives max(50, 50 - 25) = 50. The result never drops below 10.
        /// </summary>
        public void ResizeActiveSheet(int dynamicColumn, int minimumWidth, bool startWithColumnZero)
        {

            using (new PrmSuspendLayout(this))
            {
                SheetView sheet = ActiveSheet;

                int range = startWithColumnZero ? 0 : 1;

                if (sheet == null)
                {
                    return;
                }

                if (dynamicColumn >= sheet.ColumnCount)
                {
                    return;
                }

                int static_columns_width = 0;

                for (int i = range; i < sheet.ColumnCount; ++i)
                {
                    if (i == dynamicColumn)
                        continue;

                    if (sheet.Columns[i].Visible == false)
                        continue;

                    static_columns_width += (int)sheet.Columns[i].Width;

                }

                int new_width = this.Width - static_columns_width;
                sheet.Columns[dynamicColumn].Width = (int)Math.Max(Math.Max(10, minimumWidth), Math.Max(minimumWidth, new_width) - SystemInformation.VerticalScrollBarWidth - 8);
            }

        }

        /// <summary>
        /// Returns the default row height unless the cell's own text or rich-text cell type, or
        /// else its column's, has word wrap on. In that case the text is measured at the column
        /// width less 10 (at least 10), and half the control font's point size is added. Example:
        /// default 20, measured 45, 8.25pt gives 45 + 4 = 49.
        /// </summary>
        private int CalculatePreferredHeight(int row, int column)
        {
            SheetView worksheet = ActiveSheet;
            Cell cell = worksheet.Cells[row, column];

            TextCellType tct = null;
            RichTextCellType rct = null;
            if (cell.CellType != null)
            {
                tct = cell.CellType as TextCellType;
                rct = cell.CellType as RichTextCellType;
            }
            else
            {
                tct = worksheet.Columns[column].CellType as TextCellType;
                rct = worksheet.Columns[column].CellType as RichTextCellType;
            }

            int requiredHeight = (int)worksheet.Rows.Default.Height;

            //check wordwrap
            if ((tct != null && tct.WordWrap) || (rct != null && rct.WordWrap))
            {
                //if we are wordwrapping,
                //resize row as needed
                //determine width of cell in consideration of the wordwrap
                //and column width other than the one considered
                string text = cell.Text;

                int width = (int)cell.Column.Width - 10;
                width = Math.Max(10, width);

                // The sheet's default row font is used when set; otherwise the control's font is
                // used for measuring.
                Font font = worksheet.Rows.Default.Font == null ? this.Font : worksheet.Rows.Default.Font;
                //NOTE: do not use the fp measure string, it seems to return taller
                //heights that are needed.
                Size flagSize = TextRenderer.MeasureText(text, font, new Size(width, 20),
                    TextFormatFlags.ExternalLeading | TextFormatFlags.WordBreak );

                requiredHeight = Uty.Max( ( int )worksheet.Rows.Default.Height, flagSize.Height + ( int )( Font.SizeInPoints / 2 ) );
            }
            return requiredHeight;
        }
        /// <summary>
        /// Sets the row straight to the one cell's computed height, so this overload can also
        /// shrink the row.
        /// </summary>
        public void SetPreferredRowHeight(int row, int column)
        {
            using (new PrmSuspendLayout(this))
            {
                ActiveSheet.Rows[row].Height = CalculatePreferredHeight(row, column);
            }
        }

        /// <summary>
        /// Starts from the row's current height and takes the maximum over visible, non-zero-width
        /// columns, so this overload only ever grows a row.
        /// </summary>
        public void SetPreferredRowHeight(int row)
        {

            using (new PrmSuspendLayout(this))
            {
                SheetView worksheet = ActiveSheet;

                double preferredHeight = worksheet.Rows[row].Height;

                int cellHeight;

                for (int column = 0; column < worksheet.ColumnCount; ++column)
                {
                    if (worksheet.Columns[column].Visible && worksheet.Columns[column].Width != 0)
                    {

                        cellHeight = CalculatePreferredHeight(row, column);

                        if (cellHeight > preferredHeight)
                        {
                            preferredHeight = cellHeight;
                        }
                    }
                }
                worksheet.Rows[row].Height = (float)preferredHeight;
            }
        }
        #endregion

        /// <summary>
        /// Raises leave and enter notifications around the active-cell change, as keyboard
        /// navigation would. Focus is posted so it is applied after the current message has been
        /// handled.
        /// </summary>
        public virtual void SetCellFocus(int row, int col)
        {
            SheetView worksheet = ActiveSheet;
            Cell cell = worksheet.ActiveCell;
            using (SpreadView view = new SpreadView(this))
            {
                OnLeaveCell(new LeaveCellEventArgs(view, cell.Row.Index, cell.Column.Index, row, col));
                worksheet.SetActiveCell(row, col);
                OnEnterCell(new EnterCellEventArgs(view, row, col));
                BeginInvoke(new MethodInvoker(SetFocus));
            }
        }

        /// <summary>
        /// Scrolls the least distance needed to bring the active cell into view.
        /// </summary>
        public void EnsureActiveCellVisible()
        {
            if (ActiveSheet.ActiveCell != null)
            {
                ShowActiveCell(VerticalPosition.Nearest, HorizontalPosition.Nearest);
            }
        }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            // F12 writes each column's index, label, width and visibility to the log at warning
            // level.
            if (keyData == Keys.F12)
            {
                foreach (Column col in ActiveSheet.Columns)
                {
                    logger.Warn("Column " + col.Index + ": " + col.Label + 
                        " width=" + col.Width + 
                        " visible=" + col.Visible);
                }
            }
            else if (keyData == Keys.Escape)
            {
                Form form = ControlUtility.FindParentControl<Form>(this);
                if (form != null)
                {
                    if (form.CancelButton != null)
                    {
                        form.CancelButton.PerformClick();
                    }
                }
            }
            else if (keyData == Keys.Return)
            {
                Form form = ControlUtility.FindParentControl<Form>(this);
                if (form != null)
                {
                    if (form.AcceptButton != null)
                    {
                        form.AcceptButton.PerformClick();
                    }
                }
            }

            try
            {
                _tabKeyPressed = false;
                if (keyData == Keys.Tab)
                {
                    _tabKeyPressed = true;
                }
                else if (keyData == (Keys.Tab | Keys.Shift))
                {
                    _tabKeyPressed = true;
                }

                return base.ProcessDialogKey(keyData);
            }
            catch (NullReferenceException)
            {
                if (this.IsDisposed)
                    return false;
                else
                    throw;
            }
            finally
            {
                _tabKeyPressed = false;
            }
        }

        #region SelectionStyle
        /// <summary>
        /// Define whether spread is designed as a ListBox, which allows
        /// single selection or mutliple selection.
        /// </summary>
        [System.ComponentModel.DefaultValue(SelectionStyleType.None)]
        [System.ComponentModel.Category(" Dralano")]
        public SelectionStyleType SelectionStyle
        {
            get { return selectionStyle; }
            // Both ListBox styles hide the row header and select whole rows in extended mode; the
            // multiple style then widens the policy to MultiRange. Setting None changes only the
            // stored value, and earlier settings stay as they are. Sheet settings are applied only
            // when a sheet is active.
            set
            {
                selectionStyle = value;

                if (value == SelectionStyleType.ListBox_SingleSelection ||
                    value == SelectionStyleType.ListBox_MultipleSelection)
                {
                    RowSplitBoxPolicy = SplitBoxPolicy.Always;
                    SelectionBlockOptions = SelectionBlockOptions.Columns;
                    if (ActiveSheet != null)
                    {
                        ActiveSheet.AlternatingRows.Get(UIStandard.SpreadAlternatingRow).BackColor = UIStandard.SpreadAlternatingColor;
                        ActiveSheet.GrayAreaBackColor = UIStandard.BackgroundColor;

                        ActiveSheet.OperationMode = OperationMode.ExtendedSelect;
                        ActiveSheet.RowHeader.Visible = false;
                        ActiveSheet.SelectionPolicy = SelectionPolicy.Single;
                        ActiveSheet.SelectionUnit = SelectionUnit.Row;
                    }
                }

                if (ActiveSheet != null && value == SelectionStyleType.ListBox_MultipleSelection)
                {
                    ActiveSheet.SelectionPolicy = SelectionPolicy.MultiRange;
                }
            }
        }

        public enum SelectionStyleType
        {
            None,
            ListBox_SingleSelection,
            ListBox_MultipleSelection
        }

        /// <summary>
        /// Checked by OnCellClick before calling SortRows on a header click.
        /// </summary>
        public bool SortList
        {
            get
            {
                return this.sortList;
            }
            set
            {
                this.sortList = value;
            }
        }
        #endregion SelectionStyle
        #region getCellType

        /// <summary>
        /// Resolves the effective cell type: the cell's own when set, else the column's, which can
        /// also be null.
        /// </summary>
        public ICellType GetCellType(int row, int col)
        {
            SheetView worksheet = ActiveSheet;
            ICellType celltype = worksheet.Cells[row, col].CellType;
            if (celltype == null)
                celltype = worksheet.Columns[col].CellType;

            return celltype;
        }
        #endregion getCellType 
        #region SetSizableColumnWidth
        /// <summary>
        /// Sets column size to consume remaining width.
        /// </summary>
        /// <param name="noteColumn"></param>
        /// <param name="minWidth"></param>
        public int SetSizableColumnWidth(int noteColumn, int minWidth)
        {

            using (new PrmSuspendLayout(this))
            {

                SheetView worksheet = ActiveSheet;
                if (noteColumn == -1 || noteColumn >= worksheet.ColumnCount)
                    return -1;

                float width = base.Width;
                int noteIconWidth = 32;

                width = width - noteIconWidth;
                for (int i = 0; i < worksheet.ColumnCount; i++)
                    if (i != noteColumn)
                        width -= worksheet.Columns[i].Width;

                width = Uty.Max(minWidth, (int)width);
                worksheet.Columns[noteColumn].Width = width;
                return (int)width; ;
            }
        }

        #endregion
        #region clear
        /// <summary>
        /// Clears and disposes of all columns.
        /// </summary>
        public void ClearSheetColumns(SheetView sheet, bool suspend = true)
        {
            if (sheet == null)
                return;

            if (sheet.Columns == null)
                return;

            // Created inside the try and disposed in finally, so the layout suspension is released
            // even if a cell type's Dispose throws.
            PrmSuspendLayout suspendLayout = null;

            try
            {
                if (suspend)
                    suspendLayout = new PrmSuspendLayout(this);
                
                for (int column = 0; column < sheet.Columns.Count; column++)
                {
                    PrmColumnFindControl findControl = sheet.Columns[column].CellType as PrmColumnFindControl;
                    if ( findControl != null )
                    {
                        findControl.Dispose();
                        sheet.Columns[column].CellType = null;
                    }
                    else
                    {
                        PrmCellFindDate findDate = sheet.Columns[column].CellType as PrmCellFindDate;
                        if ( findDate != null )
                        {
                            findDate.Dispose();
                            sheet.Columns[column].CellType = null;
                        }
                        else
                        {
                            IDisposable disposer = sheet.Columns[column].CellType as IDisposable;
                            if ( disposer != null )
                            {
                                disposer.Dispose();
                                sheet.Columns[column].CellType = null;
                            }
                            else
                            {
                                sheet.Columns[column].CellType = null;
                            }
                        }
                    }
                }
            }
            finally
            {
                if ( suspendLayout != null )
                    suspendLayout.Dispose();
            }
        }

        /// <summary>
        /// Clears and disposes of all rows.
        /// </summary>
        public void ClearSheetRows(SheetView sheet, bool suspend = true)
        {
            if ( sheet == null )
                return;

            if (sheet.Columns == null)
                return;

            PrmSuspendLayout suspendLayout = null;
            try
            {
                if ( suspend ) 
                    suspendLayout = new PrmSuspendLayout(this);

                for (int row = 0; row < sheet.RowCount; row++)
                {

                    for (int column = 0; column < sheet.Columns.Count; column++)
                    {
                        PrmSingleCellFindControl findControl = sheet.Cells[row, column].CellType as PrmSingleCellFindControl;
                        if ( findControl != null )
                        {
                            findControl.Dispose();
                            sheet.Cells[ row, column ].CellType = null;
                            sheet.Cells[ row, column ].Tag = null;
                        }
                        else
                        {
                            IDisposable disposer = sheet.Cells[ row, column ].CellType as IDisposable;
                            if ( disposer != null )
                            {
                                disposer.Dispose();
                                sheet.Cells[ row, column ].CellType = null;
                                sheet.Cells[ row, column ].Tag = null;
                            }
                            else
                            {
                                sheet.Cells[ row, column ].CellType = null;
                                sheet.Cells[ row, column ].Tag = null;
                            }
                        }
                    }
                }
            }
            finally
            {
                if (suspendLayout != null)
                    suspendLayout.Dispose();
            }
        }

        /// <summary>
        /// Removes data and rows but keeps columns and their cell types, so the layout can be
        /// refilled.
        /// </summary>
        public void ClearRows()
        {
            using (new PrmSuspendLayout(this))
            {
                SheetView sheet = ActiveSheet;
                ClearSheetRows(ActiveSheet);
                if (sheet != null)
                {
                    sheet.ClearRange(0, 0, sheet.RowCount, sheet.ColumnCount, false);
                    sheet.RowCount = 0;
                }
            }
        }

        /// <summary>
        /// Full reset of the active sheet: cell types and rows first, then column cell types and
        /// columns, all under one layout suspension.
        /// </summary>
        public void ClearSpread()
        {
            using (new PrmSuspendLayout(this))
            {
                SheetView sheet = ActiveSheet;
                this.ClearSheetRows(sheet);
                sheet.ClearRange(0, 0, sheet.RowCount, sheet.ColumnCount, false);


                sheet.RowCount = 0;
                this.ClearSheetColumns(sheet);
                sheet.ColumnCount = 0;
            }
        }
        #endregion clear

        /// <summary>
        /// Shared by all instances: the logger used by the F12 column dump, and the lock used by
        /// CreateSpread.
        /// </summary>
        protected static log4net.ILog logger = cyviRix.Framework.Util.Logging.MyLogger;
        protected static object lockObject = new object();

        /// <summary>
        /// Definition for Factory to create a spread.  Must do this if creating
        /// a thread for a dialog assuming PRM Spread into your dialog.  This MUST BE
        /// done in the primary GUI thread.
        /// </summary>
        /// <returns></returns>
        public static PrmSpread CreateSpread()
        {
            lock ( lockObject )
            {
                return new PrmSpread();
            }
        }
    }

}
