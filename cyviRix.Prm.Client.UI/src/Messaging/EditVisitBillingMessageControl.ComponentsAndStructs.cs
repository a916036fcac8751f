/*
 * Lays out a user control with two tree grids, one for Dx rows and one for SP rows, each inside a
 * group box, plus a button under each grid to add a row, an Approve toolbar button and two status
 * labels. InitializeComponent creates the controls, holds grid setup and layout open while it sets
 * sizes, sheets and event handlers, and then closes them in matching order. The nested constants,
 * enums and structs give the grid column indexes, row kinds, image resource names and row data
 * that grid code works with.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using cyviRix;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using Neo.Framework;

namespace cyviRix.Prm.Client.UI.Messaging
{
    public partial class EditVisitBillingMessageControl : cyviRix.Prm.Client.UI.BaseControls.PrmDOUserControl, cyviRix.Prm.Client.Interfaces.IMessageUpdate
    {
        /// <summary>
        /// Each tree grid gets a single sheet, added and reset in InitializeComponent, so code that
        /// reaches Dx rows goes through prmTreeSpreadDx_Sheet1.
        /// </summary>
        private cyviRix.Prm.Client.UI.BaseControls.PrmTreeSpread prmTreeSpreadDx;
        private FarPoint.Win.Spread.SheetView prmTreeSpreadDx_Sheet1;
        private cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox prmGroupBoxDx;
        private cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox prmGroupBoxSP;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTreeSpread prmTreeSpreadSP;
        private FarPoint.Win.Spread.SheetView prmTreeSpreadSP_Sheet1;
        private cyviRix.Prm.Client.UI.BaseControls.PrmButton prmButtonNewDx;
        private cyviRix.Prm.Client.UI.BaseControls.PrmButton prmButtonNewProcedure;
        private cyviRix.Prm.Client.UI.BaseControls.PrmToolStrip prmToolStrip1;
        private cyviRix.Prm.Client.UI.BaseControls.PrmToolStripButton prmToolStripButtonApprove;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelApprovedBy;
        /// <summary>
        /// Starts hidden with placeholder date text, so it stays out of view until code sets
        /// Visible and replaces the text.
        /// </summary>
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelDFTQueueDate;
        #region Component Designer generated code

        /// <summary> 
        /// 此為設計工具所需的方法 - 請勿使用程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(cyviRix.Prm.Client.UI.Messaging.EditVisitBillingMessageControl));
            this.prmTreeSpreadDx = new cyviRix.Prm.Client.UI.BaseControls.PrmTreeSpread();
            this.prmTreeSpreadDx_Sheet1 = new FarPoint.Win.Spread.SheetView();
            this.prmGroupBoxDx = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.prmGroupBoxSP = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.prmTreeSpreadSP = new cyviRix.Prm.Client.UI.BaseControls.PrmTreeSpread();
            this.prmTreeSpreadSP_Sheet1 = new FarPoint.Win.Spread.SheetView();
            this.prmButtonNewDx = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.prmButtonNewProcedure = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.prmToolStrip1 = new cyviRix.Prm.Client.UI.BaseControls.PrmToolStrip();
            this.prmToolStripButtonApprove = new cyviRix.Prm.Client.UI.BaseControls.PrmToolStripButton();
            this.prmLabelApprovedBy = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabelDFTQueueDate = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            ((System.ComponentModel.ISupportInitialize)(this.prmTreeSpreadDx)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTreeSpreadDx_Sheet1)).BeginInit();
            this.prmGroupBoxDx.SuspendLayout();
            this.prmGroupBoxSP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.prmTreeSpreadSP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTreeSpreadSP_Sheet1)).BeginInit();
            this.prmToolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // prmTreeSpreadDx
            // 
            this.prmTreeSpreadDx.AccessibleDescription = "FpSpread, Sheet1, Row 0, Column 0, ";
            this.prmTreeSpreadDx.AlternatingRowColor = System.Drawing.Color.White;
            this.prmTreeSpreadDx.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            this.prmTreeSpreadDx.Location = new System.Drawing.Point(19, 19);
            this.prmTreeSpreadDx.Name = "prmTreeSpreadDx";
            this.prmTreeSpreadDx.SelectionBlockOptions = FarPoint.Win.Spread.SelectionBlockOptions.Cells;
            this.prmTreeSpreadDx.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.prmTreeSpreadDx_Sheet1});
            this.prmTreeSpreadDx.Size = new System.Drawing.Size(1046, 182);
            this.prmTreeSpreadDx.SortList = true;
            this.prmTreeSpreadDx.TabIndex = 0;
            this.prmTreeSpreadDx.TextTipPolicy = FarPoint.Win.Spread.TextTipPolicy.Floating;
            this.prmTreeSpreadDx.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            this.prmTreeSpreadDx.CellClick += new FarPoint.Win.Spread.CellClickEventHandler(this.prmTreeSpreadDx_CellClick);
            this.prmTreeSpreadDx.ButtonClicked += new FarPoint.Win.Spread.EditorNotifyEventHandler(this.prmTreeSpreadDx_ButtonClicked);
            // 
            // prmTreeSpreadDx_Sheet1
            // 
            this.prmTreeSpreadDx_Sheet1.Reset();
            this.prmTreeSpreadDx_Sheet1.SheetName = "Sheet1";
            // 
            // prmGroupBoxDx
            // 
            this.prmGroupBoxDx.Controls.Add(this.prmTreeSpreadDx);
            this.prmGroupBoxDx.Location = new System.Drawing.Point(5, 28);
            this.prmGroupBoxDx.Name = "prmGroupBoxDx";
            this.prmGroupBoxDx.Size = new System.Drawing.Size(1079, 207);
            this.prmGroupBoxDx.TabIndex = 1;
            this.prmGroupBoxDx.TabStop = false;
            this.prmGroupBoxDx.Text = "Dx";
            // 
            // prmGroupBoxSP
            // 
            this.prmGroupBoxSP.Controls.Add(this.prmTreeSpreadSP);
            this.prmGroupBoxSP.Location = new System.Drawing.Point(5, 282);
            this.prmGroupBoxSP.Name = "prmGroupBoxSP";
            this.prmGroupBoxSP.Size = new System.Drawing.Size(1079, 325);
            this.prmGroupBoxSP.TabIndex = 2;
            this.prmGroupBoxSP.TabStop = false;
            this.prmGroupBoxSP.Text = "SP";
            // 
            // prmTreeSpreadSP
            // 
            this.prmTreeSpreadSP.AccessibleDescription = "FpSpread, Sheet1, Row 0, Column 0, ";
            this.prmTreeSpreadSP.AlternatingRowColor = System.Drawing.Color.White;
            this.prmTreeSpreadSP.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            this.prmTreeSpreadSP.Location = new System.Drawing.Point(15, 20);
            this.prmTreeSpreadSP.Name = "prmTreeSpreadSP";
            this.prmTreeSpreadSP.SelectionBlockOptions = FarPoint.Win.Spread.SelectionBlockOptions.Cells;
            this.prmTreeSpreadSP.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.prmTreeSpreadSP_Sheet1});
            this.prmTreeSpreadSP.Size = new System.Drawing.Size(1050, 299);
            this.prmTreeSpreadSP.SortList = true;
            this.prmTreeSpreadSP.TabIndex = 0;
            this.prmTreeSpreadSP.TextTipPolicy = FarPoint.Win.Spread.TextTipPolicy.Floating;
            this.prmTreeSpreadSP.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            this.prmTreeSpreadSP.CellClick += new FarPoint.Win.Spread.CellClickEventHandler(this.prmTreeSpreadSP_CellClick);
            this.prmTreeSpreadSP.ButtonClicked += new FarPoint.Win.Spread.EditorNotifyEventHandler(this.prmTreeSpreadSP_ButtonClicked);
            // 
            // prmTreeSpreadSP_Sheet1
            // 
            this.prmTreeSpreadSP_Sheet1.Reset();
            this.prmTreeSpreadSP_Sheet1.SheetName = "Sheet1";
            // 
            // prmButtonNewDx
            // 
            this.prmButtonNewDx.Location = new System.Drawing.Point(5, 241);
            this.prmButtonNewDx.Name = "prmButtonNewDx";
            this.prmButtonNewDx.Size = new System.Drawing.Size(75, 22);
            this.prmButtonNewDx.TabIndex = 3;
            this.prmButtonNewDx.Text = "New Dx";
            this.prmButtonNewDx.UseVisualStyleBackColor = true;
            this.prmButtonNewDx.Click += new System.EventHandler(this.prmButtonNewDx_Click);
            // 
            // prmButtonNewProcedure
            // 
            this.prmButtonNewProcedure.Location = new System.Drawing.Point(3, 613);
            this.prmButtonNewProcedure.Name = "prmButtonNewProcedure";
            this.prmButtonNewProcedure.Size = new System.Drawing.Size(75, 22);
            this.prmButtonNewProcedure.TabIndex = 4;
            this.prmButtonNewProcedure.Text = "New SP";
            this.prmButtonNewProcedure.UseVisualStyleBackColor = true;
            this.prmButtonNewProcedure.Click += new System.EventHandler(this.prmButtonNewProcedure_Click);
            // 
            // prmToolStrip1
            // 
            this.prmToolStrip1.AutoSize = false;
            this.prmToolStrip1.CanOverflow = false;
            this.prmToolStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.prmToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.prmToolStripButtonApprove});
            this.prmToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.prmToolStrip1.Name = "prmToolStrip1";
            this.prmToolStrip1.Size = new System.Drawing.Size(88, 25);
            this.prmToolStrip1.TabIndex = 5;
            this.prmToolStrip1.Text = "prmToolStrip1";
            // 
            // prmToolStripButtonApprove
            // 
            this.prmToolStripButtonApprove.Image = ((System.Drawing.Image)(resources.GetObject("prmToolStripButtonApprove.Image")));
            this.prmToolStripButtonApprove.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.prmToolStripButtonApprove.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.prmToolStripButtonApprove.Name = "prmToolStripButtonApprove";
            this.prmToolStripButtonApprove.Size = new System.Drawing.Size(72, 22);
            this.prmToolStripButtonApprove.Text = "Approve";
            this.prmToolStripButtonApprove.Click += new System.EventHandler(this.prmToolStripButtonApprove_Click);
            // 
            // prmLabelApprovedBy
            // 
            this.prmLabelApprovedBy.AutoSize = true;
            this.prmLabelApprovedBy.Location = new System.Drawing.Point(105, 5);
            this.prmLabelApprovedBy.Name = "prmLabelApprovedBy";
            this.prmLabelApprovedBy.Size = new System.Drawing.Size(56, 13);
            this.prmLabelApprovedBy.TabIndex = 8;
            this.prmLabelApprovedBy.Text = "prmLabel1";
            this.prmLabelApprovedBy.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabelDFTQueueDate
            // 
            this.prmLabelDFTQueueDate.AutoSize = true;
            this.prmLabelDFTQueueDate.Location = new System.Drawing.Point(533, 5);
            this.prmLabelDFTQueueDate.Name = "prmLabelDFTQueueDate";
            this.prmLabelDFTQueueDate.Size = new System.Drawing.Size(240, 13);
            this.prmLabelDFTQueueDate.TabIndex = 9;
            this.prmLabelDFTQueueDate.Text = "DFT was queued for transmission on mm/dd/yyyy";
            this.prmLabelDFTQueueDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.prmLabelDFTQueueDate.Visible = false;
            // 
            // EditVisitBillingMessageControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.prmLabelDFTQueueDate);
            this.Controls.Add(this.prmLabelApprovedBy);
            this.Controls.Add(this.prmToolStrip1);
            this.Controls.Add(this.prmButtonNewProcedure);
            this.Controls.Add(this.prmButtonNewDx);
            this.Controls.Add(this.prmGroupBoxSP);
            this.Controls.Add(this.prmGroupBoxDx);
            this.Name = "EditVisitBillingMessageControl";
            this.Size = new System.Drawing.Size(1092, 641);
            ((System.ComponentModel.ISupportInitialize)(this.prmTreeSpreadDx)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTreeSpreadDx_Sheet1)).EndInit();
            this.prmGroupBoxDx.ResumeLayout(false);
            this.prmGroupBoxSP.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.prmTreeSpreadSP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTreeSpreadSP_Sheet1)).EndInit();
            this.prmToolStrip1.ResumeLayout(false);
            this.prmToolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// Column indexes for the Dx grid. They are plain int constants, so each sheet access must
        /// use these names for the indexes to stay in step. Visit is the first column past the two
        /// fixed columns.
        /// </summary>
        public struct VisitBilling_Dx_ColumnNumbers
        {
            public const int DxOrder = 0;
            public const int DxDescription = 1;
            /// <summary>
            /// The Dx grid uses a span of 1 and the SP grid uses 5, so the two grids' visit blocks
            /// differ in width and each grid must use its own struct's constants.
            /// </summary>
            public const int Visit = 2;
            public const int VisitSuperbillColumnSpan = 1;
        }
        /// <summary>
        /// Column indexes for the SP grid. Indexes 2 through 6 make five columns, which matches
        /// VisitSuperbillColumnSpan = 5. If a column is added or removed, the span must change with
        /// it.
        /// </summary>
        public struct VisitBilling_SP_ColumnNumbers
        {
            /// <summary>
            /// The two description columns take indexes 0 and 1, ahead of the SP block that starts
            /// at VisitAddRemoveColumn = 2.
            /// </summary>
            public const int SPDescription = 0;
            public const int SPDescriptionChild = 1;
            public const int VisitAddRemoveColumn = 2;
            public const int LockingUnlockingColumn = 3;
            public const int VisitUnitColumn = 4;
            public const int VisitDxColumn = 5;
            public const int VisitModifierColumn = 6;
            public const int VisitSuperbillColumnSpan = 5;
            /// <summary>
            /// This is a count of header rows, not a column index, even though it sits with the
            /// column numbers.
            /// </summary>
            public const int ColumnHeaderRowCount = 2;

        }


        /// <summary>
        /// The values are explicit, so reordering the members does not change the number each one
        /// stands for.
        /// </summary>
        public enum SPDataRowType
        {
            /// <summary>
            /// The member name NormalProcesure is used as spelled, so code that names it must match
            /// that spelling.
            /// </summary>
            NormalProcesure = 0,
            ProcedureSet = 1,
            ProcedureInSet = 2,
        }
        /// <summary>
        /// Being a struct, it is copied on assignment, so changing a field on a copy leaves the
        /// stored value unchanged.
        /// </summary>
        public struct ProcedureSetStruct
        {
            public Guid ProcedureUid;
            public Guid ProcedureSetUid;
            public string ProcedureName;
        }
        /// <summary>
        /// Explicit values 0 to 2. Reordering the members keeps each number the same.
        /// </summary>
        public enum CodeKey_Index
        {
            /// <summary>
            /// The numbers pick one of three code forms, so casting 1 to CodeKey_Index, for
            /// example, gives Code9.
            /// </summary>
            Code = 0,
            Code9 = 1,
            Code10 = 2,
        }
        #region Structs Data

        public struct SPDataStruct
        {
            public Guid ProcedureUid;
            public bool IsProcedureSet;
            public string ProcedureName;
        }

        public struct SPData
        {
            public Guid ProcedureUid;
            public string SPCode;
            public string Name;
            /// <summary>
            /// The four modifier slots are fixed fields. A struct made with new has Guid.Empty in
            /// each slot until a value is assigned.
            /// </summary>
            public Guid ProcedureModifier1Uid;
            public Guid ProcedureModifier2Uid;
            public Guid ProcedureModifier3Uid;
            public Guid ProcedureModifier4Uid;
            /// <summary>
            /// Unit and DisplayOrder are 0 in a new struct, and Diagnoses below is null, until they
            /// are set.
            /// </summary>
            public int Unit;
            public int DisplayOrder;
            /// <summary>
            /// Diagnoses is a single string, not a collection.
            /// </summary>
            public string Diagnoses;
        }

        public struct DxData
        {
            public string CodeKey;
            public string Name;
            public int DisplayOrder;
        }
        /// <summary>
        /// Locking/Unlocking images.
        /// Inherit from Database: ListVisitBillingType
        /// </summary>
        public struct ProcedureLockingImage
        {
            /// <summary>
            /// These are embedded resource names made from the namespace and the file name. Moving
            /// or renaming an image file changes its name and breaks the lookup.
            /// </summary>
            public const string Open = "cyviRix.Prm.Client.Data.ImageList.openbatch.png";
            public const string Complete = "cyviRix.Prm.Client.Data.ImageList.completebatch.png";
            public const string Closed = "cyviRix.Prm.Client.Data.ImageList.closedbatch.png";
        }
        /// <summary>
        /// Added/Removed images.
        /// Inherit from Database: ListVisitBillingType
        /// </summary>
        public struct AddRemoveImage
        {
            /// <summary>
            /// These are embedded resource names too. They follow the same rule as the locking
            /// images.
            /// </summary>
            public const string Present = "cyviRix.Prm.Client.UI.BaseControls.Icons.included.png";
            /// <summary>
            /// These names start with the BaseControls Icons path, while the locking images start
            /// with the Data ImageList path, so the two sets load from different resource paths.
            /// </summary>
            public const string NotAvailable = "cyviRix.Prm.Client.UI.BaseControls.Icons.notincluded.png";
        }
        #endregion

    }
}
