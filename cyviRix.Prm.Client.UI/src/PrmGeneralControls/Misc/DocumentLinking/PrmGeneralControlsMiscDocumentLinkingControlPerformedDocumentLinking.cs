/*
 * Shows document-linking details in a single-select grid, one row per DocumentLinkingDetail, with
 * the detail object kept as the Tag of that row's Description cell. Callers add or refresh a row
 * with UpdateDetail, matched by DetailInstance, and drop rows with RemoveRow or ClearDetailList.
 * UpdateDetail raises HasDetailChanged only when it appends a row, RemoveRow only when it finds
 * one, and ClearDetailList every time. A click on a row raises DetailItemChanged with its detail,
 * and LoopDetail raises LoopedDetailItem for each tagged row from top to bottom. Column positions
 * are assigned and the columns are built in OnLoad.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using cyviRix.Prm.Client.UI.BaseControls;
using Crownwood.DotNetMagic.Docking;
using Crownwood.DotNetMagic.Common;
using FarPoint.Win.Spread;
using cyviRix.Prm.Client.Interfaces;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.DocumentLinking
{
    [System.ComponentModel.DesignTimeVisible(false)]
    public partial class ControlPerformedDocumentLinking : PrmUserControl, IFNCSliderBase, IControl
    {
        #region Constructor
        public ControlPerformedDocumentLinking()
        {
            InitializeComponent();
        }
        #endregion

        #region Variable Declaration

        /// <summary>
        /// Minimum width passed to ResizeActiveSheet together with the Description column, both on
        /// resize and after each UpdateDetail.
        /// </summary>
        const int noteMinWidth = 50;
        /// <summary>
        /// True only while OnDetailItemChanged raises DetailItemChanged. While it is set,
        /// UpdateDetail returns at once, so a handler that passes the clicked detail straight back
        /// to UpdateDetail leaves the grid and its selection as they are.
        /// </summary>
        bool noUpates;

        #region Column Numbers

        /// <summary>
        /// Holds the grid index of each logical column, assigned in SetupDefaultSpread as AttachTo
        /// 0, Description 1 and PageCount 2. Until that runs, every field is zero.
        /// </summary>
        private struct ColumnNumbers
        {
            public int Description;
            public int AttachTo;
            public int PageCount;
            public int Delete;
        }

        private ColumnNumbers columnNumbers;

        #endregion

        #endregion

        #region Properties

        public int ImageIndex { get { return 13; } }
        public State State { get { return State.DockLeft; } }

        #endregion

        #region Loading Controls

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Skipped in the designer, where the sheet keeps the one-row, one-column layout set in
            // InitializeComponent.
            if (!DesignMode)
            {
                SetupDefaultSpread();
            }
        }

        #endregion

        #region Events

        #region Resize

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);

            if (!DesignMode)
            {
                spreadDetail.ResizeActiveSheet(columnNumbers.Description, noteMinWidth, true);
            }
        }

        #endregion

        #region Detail Updated

        public event EventHandler<EventLinkingDocuemntDetailArgs> DetailItemChanged;
        public event EventHandler<EventLinkingDocuemntDetailArgs> LoopedDetailItem;

        #endregion

        #region Detail Changed

        public event EventHandler<EventArgs> HasDetailChanged;

        #endregion

        #endregion


        #region Functions


        #region GetWidth

        /// <summary>
		/// Measure column width based on text size
		/// </summary>
        protected virtual int GetWidth(string name)
        {
            int w = 0;
            // Measures the text plus one extra "@" character in the grid's font and truncates the
            // result to int, so the width carries about one character of padding beyond the text.
            // The Graphics object is disposed after the single measurement.
            using (Graphics gr = this.CreateGraphics())
                w = (int)gr.MeasureString(name + "@", this.spreadDetail.Font).Width;
            return w;
        }

        #endregion

        #region SetupDefaultSpread

        private void SetupDefaultSpread()
        {
            columnNumbers.Description = 1;
            columnNumbers.AttachTo = 0;
            columnNumbers.PageCount = 2;
            columnNumbers.Delete = 3;

            spreadDetail.ScrollTipPolicy = ScrollTipPolicy.Off;
            spreadDetail.ScrollBarTrackPolicy = ScrollBarTrackPolicy.Off;
            spreadDetail.ColumnSplitBoxPolicy = SplitBoxPolicy.Never;
            spreadDetail.HorizontalScrollBarPolicy = ScrollBarPolicy.AsNeeded;
            spreadDetail.VerticalScrollBarPolicy = ScrollBarPolicy.AsNeeded;
            spreadDetail.RowSplitBoxPolicy = SplitBoxPolicy.Never;
            spreadDetail.SelectionBlockOptions = SelectionBlockOptions.Rows;


            // Sets rows and columns to zero first, so the designer's placeholder cell and any
            // earlier layout are gone before the three columns are built.
            spreadDetail.ActiveSheet.RowCount = 0;
            spreadDetail.ActiveSheet.ColumnCount = 0;
            spreadDetail.ActiveSheet.AutoGenerateColumns = true;
            spreadDetail.ActiveSheet.OperationMode = OperationMode.RowMode;
            spreadDetail.ActiveSheet.RowHeader.AutoText = HeaderAutoText.Blank;
            spreadDetail.ActiveSheet.RowHeader.Visible = false;
            spreadDetail.ActiveSheet.SelectionPolicy = FarPoint.Win.Spread.Model.SelectionPolicy.Single;
            spreadDetail.ActiveSheet.SelectionUnit = FarPoint.Win.Spread.Model.SelectionUnit.Row;

            // Creates three columns, indices 0 to 2, as laid out in columnNumbers.
            spreadDetail.ActiveSheet.ColumnCount = 3;
            string title = "Description";
            spreadDetail.ActiveSheet.ColumnHeader.Cells[0, columnNumbers.Description].Text = title;
            spreadDetail.ActiveSheet.Columns[columnNumbers.Description].Width = 175f;
            spreadDetail.ActiveSheet.Columns[columnNumbers.Description].Resizable = true;
            spreadDetail.ActiveSheet.Columns[columnNumbers.Description].AllowAutoSort = false;


            title = "Attach to";
            spreadDetail.ActiveSheet.ColumnHeader.Cells[0, columnNumbers.AttachTo].Text = title;
            // Sized from a fixed sample text rather than from its title, so the width follows that
            // sample's measured length.
            spreadDetail.ActiveSheet.Columns[columnNumbers.AttachTo].Width = GetWidth("Patient Phote");
            spreadDetail.ActiveSheet.Columns[columnNumbers.AttachTo].Resizable = false;
            spreadDetail.ActiveSheet.Columns[columnNumbers.AttachTo].AllowAutoSort = false;

            title = "Page(s)";
            spreadDetail.ActiveSheet.ColumnHeader.Cells[0, columnNumbers.PageCount].Text = title;
            spreadDetail.ActiveSheet.Columns[columnNumbers.PageCount].Width = GetWidth(title);
            spreadDetail.ActiveSheet.Columns[columnNumbers.PageCount].Resizable = false;
            spreadDetail.ActiveSheet.Columns[columnNumbers.PageCount].AllowAutoSort = false;
        }


        #endregion

        #region Cell Click

        private void spreadDetail_CellClick(object sender, FarPoint.Win.Spread.CellClickEventArgs e)
        {
            // Header clicks and clicks on an empty grid raise nothing. A row whose Description
            // cell has no DocumentLinkingDetail tag is also ignored below.
            if (e.RowHeader || e.ColumnHeader || spreadDetail.ActiveSheet.RowCount <= 0)
                return;

            DocumentLinkingDetail selectedDocumentLinkingDetail = spreadDetail.ActiveSheet.Cells[e.Row, columnNumbers.Description].Tag as DocumentLinkingDetail;
            if (selectedDocumentLinkingDetail != null)
            {
                this.OnDetailItemChanged(selectedDocumentLinkingDetail);
            }
        }

        #endregion

        #region Event Action

        protected void OnDetailItemChanged(DocumentLinkingDetail documentLinkingDetail)
        {
            // Set before the raise and cleared after it, so the flag covers every handler
            // subscribed to DetailItemChanged.
            noUpates = true;
            if (DetailItemChanged != null)
                DetailItemChanged(this, new EventLinkingDocuemntDetailArgs(documentLinkingDetail));
            noUpates = false;
        }

        protected void OnLoopedDetailItem(DocumentLinkingDetail documentLinkingDetail)
        {
            if (LoopedDetailItem != null)
            {
                LoopedDetailItem(this, new EventLinkingDocuemntDetailArgs(documentLinkingDetail));
            }
        }

        protected void OnHasDetailChanged()
        {
            if (HasDetailChanged != null)
                HasDetailChanged(this, EventArgs.Empty);
        }

        #endregion


        #region UpdateDetail

        public void UpdateDetail(DocumentLinkingDetail documentLinkingDetail)
        {
            if (noUpates)
                return;
            using (new PrmSuspendLayout(spreadDetail))
            {
                // Searches the rows in order for the one whose tagged detail has the same
                // DetailInstance, and -1 means none matched. For example, with three rows and no
                // match, RowCount grows to 4, the new row index is 3 and HasDetailChanged fires. A
                // match instead overwrites that row's cells without raising the event.
                int rowNumber = -1;
                for (int i = 0; i < spreadDetail.ActiveSheet.RowCount; i++)
                {
                    DocumentLinkingDetail docDetail = spreadDetail.ActiveSheet.Cells[i, columnNumbers.Description].Tag as DocumentLinkingDetail;
                    if (docDetail != null && documentLinkingDetail.DetailInstance == docDetail.DetailInstance)
                    {
                        rowNumber = i;
                        break;
                    }
                }

                if (rowNumber == -1)
                {
                    spreadDetail.ActiveSheet.RowCount += 1;
                    rowNumber = spreadDetail.ActiveSheet.RowCount - 1;
                    this.OnHasDetailChanged();
                }

                // The tag is replaced by the passed object, so a different object with the same
                // DetailInstance takes over the row.
                spreadDetail.ActiveSheet.Cells[rowNumber, columnNumbers.Description].Tag = documentLinkingDetail;
                spreadDetail.ActiveSheet.Cells[rowNumber, columnNumbers.Description].Text = (string.IsNullOrEmpty(documentLinkingDetail.Description)) ? "" : documentLinkingDetail.Description;
                // Shows the enum name with underscores turned into spaces, so Patient_Photo
                // becomes "Patient Photo" and SP_SO becomes "SP SO".
                spreadDetail.ActiveSheet.Cells[rowNumber, columnNumbers.AttachTo].Text = documentLinkingDetail.AttachTo.ToString().Replace("_", " ");
                spreadDetail.ActiveSheet.Cells[rowNumber, columnNumbers.PageCount].Text = documentLinkingDetail.PageCount.ToString();
                spreadDetail.ResizeActiveSheet(columnNumbers.Description, noteMinWidth, true);
                // Leaves a single selection: the updated row, selected through its cell in column
                // 1, one row by one column.
                spreadDetail.ActiveSheet.ClearSelection();
                spreadDetail.ActiveSheet.AddSelection(rowNumber, 1, 1, 1);
            }
        }
        #endregion

        #region RemoveRow

        /// <summary>
        /// Removes only the first row whose tagged detail has the given DetailInstance and then
        /// raises HasDetailChanged. With no match, nothing changes and no event is raised.
        /// </summary>
        public void RemoveRow(Guid detailInstance)
        {
            using (new PrmSuspendLayout(spreadDetail))
            {
                // find detail
                for (int i = 0; i < spreadDetail.ActiveSheet.RowCount; i++)
                {
                    DocumentLinkingDetail documentLinkingDetail = spreadDetail.ActiveSheet.Cells[i, columnNumbers.Description].Tag as DocumentLinkingDetail;
                    if (documentLinkingDetail != null && detailInstance == documentLinkingDetail.DetailInstance)
                    {
                        spreadDetail.ActiveSheet.RemoveRows(i, 1);
                        this.OnHasDetailChanged();
                        break;
                    }
                }
            }
        }
        #endregion

        #region LoopDetail

        /// <summary>
        /// Raises LoopedDetailItem once for each tagged row, top to bottom, so a listener receives
        /// every detail currently in the grid.
        /// </summary>
        public void LoopDetail()
        {
            for (int i = 0; i < spreadDetail.ActiveSheet.RowCount; i++)
            {
                DocumentLinkingDetail documentLinkingDetail = spreadDetail.ActiveSheet.Cells[i, columnNumbers.Description].Tag as DocumentLinkingDetail;
                if (documentLinkingDetail != null)
                {
                    OnLoopedDetailItem(documentLinkingDetail);
                }
            }
        }

        #endregion

        #region ClearDetailList

        /// <summary>
        /// Raises HasDetailChanged even when the grid was already empty.
        /// </summary>
        public void ClearDetailList()
        {
            spreadDetail.ClearRows();
            this.OnHasDetailChanged();
        }

        #endregion

        #region HasDetail

        public bool HasDetail
        {
            get
            {
                return spreadDetail.ActiveSheet.RowCount > 0;
            }
        }

        #endregion


        #endregion


        #region Extern IControl Members

        /// <summary>
        /// The explicit IControl.Name reads and writes the control's own Name.
        /// </summary>
        string IControl.Name
        {
            get
            {
                return base.Name;
            }
            set
            {
                base.Name = value;
            }
        }

        #endregion
    }

    /// <summary>
    /// Carries the detail of a clicked or looped row. The field refers to the same object held in
    /// the row's Tag, so changes made by a handler show in the stored detail.
    /// </summary>
    public class EventLinkingDocuemntDetailArgs : EventArgs
    {
        public DocumentLinkingDetail DocumentLinkingDetail;

        public EventLinkingDocuemntDetailArgs(DocumentLinkingDetail documentLinkingDetail)
        {
            this.DocumentLinkingDetail = documentLinkingDetail;
        }
    }
}
