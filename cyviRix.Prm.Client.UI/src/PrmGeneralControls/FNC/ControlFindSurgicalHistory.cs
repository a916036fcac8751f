/*
 * Shows a procedure find box above a one-column list of links, built from the find control's
 * prepopulated results, and reports a pick from either as ProcedureSelected. OnLoad fills the list
 * at run time. A selection in the find box queues one event per selected item through BeginInvoke,
 * then clears the box and reloads the list. A click on a link reads the procedure uid from the
 * cell Tag, queues the event, and starts an asynchronous PrepopulateFind update. Both paths share
 * the find control's FindDBAccess, which supplies the results and the table and user keys.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using FarPoint.Win.Spread;
using cyviRix.Prm.BusinessObject.Interfaces;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using Neo.Core;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC
{
    /// <summary>
    /// Find box for procedures above a list of frequently used ones; a pick from either raises
    /// ProcedureSelected.
    /// </summary>
    [DesignTimeVisible(false)]
    public class ControlFindSurgicalHistory : PrmDOUserControl
    {
        private System.ComponentModel.IContainer components;
        private FindTextControl findProcedure;
        private PrmDividingLine dividingLine1;
        private PrmSpread spreadProcedure;
        private FarPoint.Win.Spread.SheetView spreadProcedure_Sheet1;

        public ControlFindSurgicalHistory()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Loading is skipped in the designer; the list fills only at run time.
            if (!DesignMode)
            {
                LoadFreqUsedProcedures();
            }
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // Like OnLoad, this is skipped in the designer.
            if (!DesignMode)
                spreadProcedure.ResizeActiveSheet(0, 50, true);
        }

        public event EventHandler<EventAddingProcedureArgs> ProcedureSelected;
        protected void OnProcedureSelected(Guid itemUid, string otherObjectName)
        {
            // With no subscribers, nothing is raised and the pick is dropped.
            if (ProcedureSelected != null)
            {
                ProcedureSelected(this, new EventAddingProcedureArgs(itemUid, otherObjectName));
            }
        }

        /// <summary>
        /// Matches OnProcedureSelected's parameters, so BeginInvoke can pass the uid and name as
        /// its argument array.
        /// </summary>
        protected delegate void OnSelectedDelegate(Guid itemUid, string otherObjectName);

        #region Events

        #region findProcedure_SelectionChanged(object sender, EventArgs e)
        private void findProcedure_SelectionChanged(object sender, EventArgs e)
        {
            // With nothing selected, no event is queued and the box and list are left as they are.
            if (this.findProcedure.SelectedItems.Count > 0)
            {
                // MultiSelect is on, so one SelectionChanged can report several items, each as its
                // own event.
                foreach (SelectedItem item in this.findProcedure.SelectedItems)
                {
                    string otherObjectName = string.Empty;
                    if (item.OtherObject is string)
                        otherObjectName = (String)item.OtherObject;
                    // BeginInvoke queues each event on the UI thread, so handlers run only after
                    // the find control has finished raising SelectionChanged, in selection order.
                    BeginInvoke(new OnSelectedDelegate(OnProcedureSelected), item.GuidKey, otherObjectName);
                }
                // Queued after the events, so the box is cleared and the list reloaded only once
                // every selected item has been reported.
                BeginInvoke(new MethodInvoker(ClearFindProcedure));
                BeginInvoke(new MethodInvoker(LoadFreqUsedProcedures));
            }
        }

        #endregion

        private void spreadProcedure_CellClick(object sender, CellClickEventArgs e)
        {
            // Header clicks carry no procedure, so they are ignored.
            if (e.RowHeader || e.ColumnHeader)
                return;
            // Column 0 Tags are set only by LoadFreqUsedProcedures.
            Guid proceduceUid = (Guid)spreadProcedure.ActiveSheet.Cells[e.Row, 0].Tag;
            // An empty uid raises no event and starts no update.
            if (proceduceUid != Guid.Empty)
            {
                // Link rows carry no other object, so the name is passed empty.
                BeginInvoke(new OnSelectedDelegate(OnProcedureSelected), proceduceUid, "");
                // The update is keyed by the find control's table uid, prepopulate user uid and
                // PrePopulate attribute, plus the clicked uid. Unlike the find path, this path
                // does not reload the list.
                PrepopulateFind prepopFind = new PrepopulateFind(findProcedure.FindDBAccess.XmlFindAttributes.FindTableUid, findProcedure.FindDBAccess.PrepopulateUserUid,
                    findProcedure.FindDBAccess.XmlFindAttributes.PrePopulate, new[] { proceduceUid });
                // The call returns without waiting, so the update may still be running when
                // handlers run.
                prepopFind.UpdateASync();
            }
        }

        #endregion

        #region Private Functions

        /// <summary>
        /// Focus returns to the find box so the user can search again at once.
        /// </summary>
        private void ClearFindProcedure()
        {
            findProcedure.Clear();
            findProcedure.Focus();
        }
        /// <summary>
        /// Rebuilds the link list from the find control's prepopulated results. Each row shows
        /// "(code) short description", for example "(12345) Appendectomy", or just the description
        /// when Code is DB null. The cell Tag holds ProcedureUid for CellClick.
        /// </summary>
        private void LoadFreqUsedProcedures()
        {
            using (new PrmSuspendLayout(spreadProcedure))
            {
                // This must run before EntityObjectResultList is read, since it fills that list.
                findProcedure.FindDBAccess.Prepopulate();
                // Clearing first makes each reload replace the rows instead of appending to them.
                spreadProcedure.ClearRows();
                foreach (IEntityObject obj in findProcedure.FindDBAccess.EntityObjectResultList)
                {
                    IViewFindProcedure procedure = obj as IViewFindProcedure;
                    if (obj != null)
                    {
                        // This grows the sheet by one, so RowCount - 1 is the new row. For
                        // example, with 0 rows the count becomes 1 and row 0 is written.
                        spreadProcedure.ActiveSheet.RowCount++;
                        PrmHyperLinkCellType typeProcedure = new PrmHyperLinkCellType();
                        string procedureCode = string.Empty;
                        // A DB null Code drops the parenthesised prefix entirely, leaving just the
                        // description.
                        if (!procedure.IsDBNullValue("Code"))
                        {
                            procedureCode = "(" + procedure.Code + ") ";
                        }
                        typeProcedure.Text = procedureCode + procedure.ShortDescription;
                        // The link spans the whole text, so a click anywhere on it counts.
                        typeProcedure.LinkArea = new LinkArea(0, typeProcedure.Text.Length);
                        spreadProcedure.ActiveSheet.Cells[spreadProcedure.ActiveSheet.RowCount - 1, 0].CellType = typeProcedure;
                        spreadProcedure.ActiveSheet.Cells[spreadProcedure.ActiveSheet.RowCount - 1, 0].Tag = procedure.ProcedureUid;
                    }

                }
            }
        }

        #endregion

        #region Dispose
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        /// <summary>
        /// The sheet has one column, no headers and no rows at start, so column 0 is the only
        /// column CellClick and LoadFreqUsedProcedures use.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ControlFindSurgicalHistory));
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
            this.findProcedure.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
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
            this.dividingLine1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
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
            // ControlFindSurgicalHistory
            // 
            this.Controls.Add(this.dividingLine1);
            this.Controls.Add(this.spreadProcedure);
            this.Controls.Add(this.findProcedure);
            this.Name = "ControlFindSurgicalHistory";
            this.Size = new System.Drawing.Size(221, 206);
            ((System.ComponentModel.ISupportInitialize)(this.findProcedure)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spreadProcedure)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spreadProcedure_Sheet1)).EndInit();
            this.ResumeLayout(false);

        }
    }
    /// <summary>
    /// Arguments for ProcedureSelected. OtherObjectName is empty when the pick came from the link
    /// list or when the found item's OtherObject was not a string.
    /// </summary>
    public class EventAddingProcedureArgs: EventArgs
    {
        /// <summary>
        /// The constructor overwrites both defaults, so they apply only if a caller later assigns
        /// these public fields directly.
        /// </summary>
        public Guid ItemUid = Guid.Empty;
        public string OtherObjectName = string.Empty;

        public EventAddingProcedureArgs(Guid itemUid, string otherObjectName)
        {
            ItemUid = itemUid;
            OtherObjectName = otherObjectName;
        }
    }
}
