/*
 * Pairs a multi-select procedure find box with a one-column spread of hyperlink cells built from
 * the find control's prepopulated results. Items picked in the box are posted through BeginInvoke
 * as one ProcedureSelected each; the box is then cleared and the link list rebuilt. A link click
 * reports its procedure with an empty name and sends a prepopulate update for that uid. Each row's
 * cell Tag holds the procedure uid, which the click handler reads back, so every row added must
 * also get its Tag.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;

using cyviRix.Prm.BusinessObject.Interfaces;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using Neo.Core;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC
{
    /// <summary>
    /// Finds procedures by text and lists frequently used ones as links; raises ProcedureSelected
    /// for each procedure chosen from either place.
    /// </summary>
    [DesignTimeVisible(false)]
    public class ControlFindProcedureHistory : PrmDOUserControl
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Bound to the ListProcedure find table; its FindDBAccess both feeds the link list and
        /// supplies the prepopulate settings sent on link clicks.
        /// </summary>
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findProcedure;
        private cyviRix.Prm.Client.UI.BaseControls.PrmDividingLine dividingLine1;
        /// <summary>
        /// Single column with hidden headers; its rows exist only as LoadFreqUsedProcedures builds
        /// them, each with a Guid Tag.
        /// </summary>
        private cyviRix.Prm.Client.UI.BaseControls.PrmSpread spreadProcedure;
        private FarPoint.Win.Spread.SheetView spreadProcedure_Sheet1;

        #region Constructors

        public ControlFindProcedureHistory()
        {
            InitializeComponent();
        }

        #endregion

        #region Events

        /// <summary>
        /// Raised on this control's thread, through BeginInvoke, from both the find box and the
        /// link list, once per procedure.
        /// </summary>
        public event EventHandler<EventAddProcedureArgs> ProcedureSelected;

        #endregion

        #region Overrides

        /// <summary>
        /// The link list is first filled here, so it already shows the prepopulated procedures when
        /// the control appears.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Loading the list calls the find data access, so it is skipped in the designer.
            if (DesignMode == false)
            {
                LoadFreqUsedProcedures();
            }
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);

            // As in OnLoad, the designer skips this spread call.
            if (DesignMode == false)
            {
                spreadProcedure.ResizeActiveSheet(0, 50, true);
            }
        }

        #endregion

        #region Protected Delegates

        /// <summary>
        /// Matches OnProcedureSelected, so BeginInvoke can pass the uid and name as an object
        /// array.
        /// </summary>
        protected delegate void OnSelectedDelegate(Guid itemUid, string otherObjectName);

        #endregion

        #region Protected Methods

        protected void OnProcedureSelected(Guid itemUid, string otherObjectName)
        {
            // With no subscribers, the selection is not reported anywhere, though the clear and
            // reload are still queued.
            if (ProcedureSelected != null)
            {
                ProcedureSelected(this, new EventAddProcedureArgs(itemUid, otherObjectName));
            }
        }

        #endregion

        #region Private Events

        /// <summary>
        /// Raises one event per selected item, in selection order, then clears the box and reloads
        /// the list.
        /// </summary>
        private void findProcedure_SelectionChanged(object sender, EventArgs e)
        {
            // An empty selection posts nothing, so no clear or reload is queued for it.
            if(findProcedure.SelectedItems.Count > 0)
            {
                foreach (SelectedItem item in findProcedure.SelectedItems)
                {

                    // Stays empty when the item's OtherObject is not a string.
                    string otherObjectName = string.Empty;
                    if (item.OtherObject is string)
                    {
                        otherObjectName = (string)item.OtherObject;
                    }

                    // Posted rather than raised directly, so handlers run after the find control's
                    // SelectionChanged has returned.
                    BeginInvoke(new OnSelectedDelegate(OnProcedureSelected), new object[] { item.GuidKey, otherObjectName });
                }
                // Queued after the selection events, so the box is cleared and the list reloaded
                // only once every selected item has been reported.
                BeginInvoke(new MethodInvoker(ClearFindProcedure));
                BeginInvoke(new MethodInvoker(LoadFreqUsedProcedures));
            }
        }

        private void spreadProcedure_CellClick(object sender, CellClickEventArgs e)
        {
            if (e.RowHeader || e.ColumnHeader)
            {
                return;
            }
            // Column 0 is the only column; its Tag holds the ProcedureUid set in
            // LoadFreqUsedProcedures.
            Guid itemUid = (Guid)spreadProcedure.ActiveSheet.Cells[e.Row, 0].Tag;
            // A row whose Tag is Guid.Empty raises no event and sends no update.
            if(itemUid != Guid.Empty)
            {
                // The name is empty because a link row carries only the procedure uid.
                BeginInvoke(new OnSelectedDelegate(OnProcedureSelected), new object[] { itemUid, string.Empty });
				// Passes the clicked procedure's uid along with the find table, prepopulate user
				// and prepopulate setting. The link list is not reloaded on this path.
				new cyviRix.Prm.Client.UI.BaseControls.PrepopulateFind(findProcedure.FindDBAccess.XmlFindAttributes.FindTableUid, findProcedure.FindDBAccess.PrepopulateUserUid, findProcedure.FindDBAccess.XmlFindAttributes.PrePopulate, new Guid[] { itemUid }).UpdateASync();
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Runs from the queue after the selection events; focus returns to the box so the next
        /// search can be typed at once.
        /// </summary>
        private void ClearFindProcedure()
        {
            findProcedure.Clear();
            findProcedure.Focus();
        }

        /// <summary>
        /// Rebuilds the link list from the prepopulated find results. Entities that are not
        /// IViewFindProcedure get no row.
        /// </summary>
        private void LoadFreqUsedProcedures()
        {
            // Layout stays suspended while rows are added one at a time.
            using (new PrmSuspendLayout(spreadProcedure))
            {
                // Must run before the loop, which reads the result list this call refills.
                findProcedure.FindDBAccess.Prepopulate();

                // Old rows go first, so each reload replaces the list instead of adding duplicate
                // links.
                spreadProcedure.ClearRows();
                foreach (IEntityObject entity in findProcedure.FindDBAccess.EntityObjectResultList)
                {
                    // Results of other types are skipped without adding an empty row, so the row
                    // count can be lower than the result count.
                    IViewFindProcedure proc = entity as IViewFindProcedure;
                    if (proc != null)
                    {
                        // Grow by one row first; RowCount - 1 then addresses the new row.
                        spreadProcedure.ActiveSheet.RowCount++;

                        PrmHyperLinkCellType cellLink = new PrmHyperLinkCellType();

                        string prefix = string.Empty;

                        // A null Code gives no prefix. For example, Code "A1" with
                        // ShortDescription "Biopsy" shows "(A1) Biopsy".
                        if (!proc.IsDBNullValue("Code"))
                        {
                            prefix = "(" + proc.Code + ") ";
                        }

                        cellLink.Text = prefix + proc.ShortDescription;
                        // The link covers the whole text, so a click anywhere on it counts.
                        cellLink.LinkArea = new LinkArea(0, cellLink.Text.Length);
                        // The row just added is RowCount - 1; for example, with two rows already
                        // present the count becomes 3 and the new cell is row 2.
                        spreadProcedure.ActiveSheet.Cells[spreadProcedure.ActiveSheet.RowCount - 1, 0].CellType = cellLink;
                        // The click handler casts this Tag back to a Guid, so it must be set for
                        // every row.
                        spreadProcedure.ActiveSheet.Cells[spreadProcedure.ActiveSheet.RowCount - 1, 0].Tag = proc.ProcedureUid;
                    }
                }
            }
        }

        #endregion

        #region Component Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.findProcedure = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.dividingLine1 = new cyviRix.Prm.Client.UI.BaseControls.PrmDividingLine();
            this.spreadProcedure = new cyviRix.Prm.Client.UI.BaseControls.PrmSpread();
            this.spreadProcedure_Sheet1 = new FarPoint.Win.Spread.SheetView();
            ((System.ComponentModel.ISupportInitialize)(this.findProcedure)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spreadProcedure)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spreadProcedure_Sheet1)).BeginInit();
            this.SuspendLayout();
            // 
            // findProcedure
            // 
            this.findProcedure.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.findProcedure.BackColor = System.Drawing.SystemColors.Control;
            this.findProcedure.FindTableName = "ListProcedure";
            this.findProcedure.LabelPosition = cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelTop;
            this.findProcedure.LabelText = "Find Procedure";
            this.findProcedure.Location = new System.Drawing.Point(4, 0);
            this.findProcedure.MultiSelect = true;
            this.findProcedure.Name = "findProcedure";
            this.findProcedure.Size = new System.Drawing.Size(212, 45);
            this.findProcedure.TabIndex = 0;
            this.findProcedure.ToolTipText = "";
            this.findProcedure.SelectionChanged += new System.EventHandler(this.findProcedure_SelectionChanged);
            // 
            // dividingLine1
            // 
            this.dividingLine1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.dividingLine1.Location = new System.Drawing.Point(5, 202);
            this.dividingLine1.Margin = new System.Windows.Forms.Padding(4);
            this.dividingLine1.Name = "dividingLine1";
            this.dividingLine1.Size = new System.Drawing.Size(210, 4);
            this.dividingLine1.TabIndex = 4;
            // 
            // spreadProcedure
            // 
            this.spreadProcedure.AccessibleDescription = "";
            this.spreadProcedure.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.spreadProcedure.ColumnSplitBoxPolicy = FarPoint.Win.Spread.SplitBoxPolicy.Never;
            this.spreadProcedure.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            this.spreadProcedure.Location = new System.Drawing.Point(4, 51);
            this.spreadProcedure.Name = "spreadProcedure";
            this.spreadProcedure.RowSplitBoxPolicy = FarPoint.Win.Spread.SplitBoxPolicy.Never;
            this.spreadProcedure.SelectionBlockOptions = FarPoint.Win.Spread.SelectionBlockOptions.Cells;
            this.spreadProcedure.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.spreadProcedure_Sheet1});
            this.spreadProcedure.Size = new System.Drawing.Size(214, 147);
            this.spreadProcedure.SortList = true;
            this.spreadProcedure.TabIndex = 2;
            this.spreadProcedure.TextTipPolicy = FarPoint.Win.Spread.TextTipPolicy.Floating;
            this.spreadProcedure.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            this.spreadProcedure.CellClick += new FarPoint.Win.Spread.CellClickEventHandler(this.spreadProcedure_CellClick);
            // 
            // spreadProcedure_Sheet1
            // 
            this.spreadProcedure_Sheet1.Reset();
            this.spreadProcedure_Sheet1.SheetName = "Sheet1";
            this.spreadProcedure_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.spreadProcedure_Sheet1.ColumnCount = 1;
            this.spreadProcedure_Sheet1.RowCount = 0;
            this.spreadProcedure_Sheet1.ActiveColumnIndex = -1;
            this.spreadProcedure_Sheet1.ActiveRowIndex = -1;
            this.spreadProcedure_Sheet1.ColumnHeader.Visible = false;
            this.spreadProcedure_Sheet1.RowHeader.Visible = false;
            this.spreadProcedure_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            // 
            // ControlFindProcedureHistory
            // 
            this.Controls.Add(this.dividingLine1);
            this.Controls.Add(this.spreadProcedure);
            this.Controls.Add(this.findProcedure);
            this.Name = "ControlFindProcedureHistory";
            this.Size = new System.Drawing.Size(221, 206);
            ((System.ComponentModel.ISupportInitialize)(this.findProcedure)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spreadProcedure)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spreadProcedure_Sheet1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

    }

    /// <summary>
    /// ItemUid is the procedure uid. OtherObjectName is empty for link clicks and for non-string
    /// find items.
    /// </summary>
    public class EventAddProcedureArgs : EventArgs
    {
        /// <summary>
        /// Public writable fields; the constructor always overwrites both defaults.
        /// </summary>
        public Guid ItemUid = Guid.Empty;
        public string OtherObjectName = string.Empty;

        /// <summary>
        /// Stores both values as given, with no check; for example, a name passed as null stays
        /// null.
        /// </summary>
        public EventAddProcedureArgs(Guid itemUid, string otherObjectName)
        {
            ItemUid = itemUid;
            OtherObjectName = otherObjectName;
        }
    }
}
