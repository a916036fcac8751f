/*
 * Shows the liability entries of one superbill procedure in a spread grid. LoadData takes the
 * procedure from the bound data object, subscribes to its FinancialsChanged event and fills the
 * grid. Each later financial change rebuilds the grid from the procedure's sorted liability list.
 * Dispose removes the subscription.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections.Generic;
using cyviRix.Prm.Client.Data;
using Neo;
using Neo.Core;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.BaseControls.Spread;
using cyviRix.Prm.BusinessObject;
using FarPoint.Win.Spread;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    public class ControlSuperbillProcedureLiability : PrmDOUserControl
    {
        /// <summary>
        /// Kept so the FinancialsChanged handler and Dispose use the same instance LoadData
        /// subscribed to.
        /// </summary>
        private SuperbillProcedure _superbillProcedure;

        #region controls

        private System.ComponentModel.IContainer components;

        private ControlSuperbillProcedureLiabilitySpread _spreadSuperbillProcedureLiability;

        #endregion

        public ControlSuperbillProcedureLiability()
        {
            InitializeComponent();
        }

        public override void LoadData()
        {
            base.LoadData();
            if (DataObject == null)
                return;

            // The bound entity must be a SuperbillProcedure; any other type makes this cast throw.
            _superbillProcedure = (SuperbillProcedure) DataObject.EO;
            _superbillProcedure.FinancialsChanged += new EventHandler(_superbillProcedure_FinancialsChanged);

            refreshLiabilitySpreadData(_superbillProcedure);
        }

        /// <summary>
        /// Finds the ArBatchUid column by name, then casts its cell type to reach the column's find
        /// control.
        /// </summary>
        private CellInternalFindTextControl batchFind
        {
            get
            {
                int colIndx = _spreadSuperbillProcedureLiability.GetColumnIndexByName("ArBatchUid");
                return ((PrmColumnFindControl)_spreadSuperbillProcedureLiability.Columns[colIndx].CellType).FindControl;
            }
        }

        void _superbillProcedure_FinancialsChanged(object sender, EventArgs e)
        {
            refreshLiabilitySpreadData(_superbillProcedure);
        }

        /// <summary>
        /// Reports success without writing anything from the grid.
        /// </summary>
        public override bool SaveData(bool bBypassRequiredCheck)
        {
            return true;
        }

        private void refreshLiabilitySpreadData(SuperbillProcedure superbillProcedure)
        {
            // Clearing rows and the entity list first means a refresh never keeps rows from an
            // earlier fill; a null procedure leaves the grid empty.
            _spreadSuperbillProcedureLiability.RowCount = 0;
            _spreadSuperbillProcedureLiability.EntityList = null;

            if (superbillProcedure != null)
            {
                SortedList<int, SuperbillProcedureLiability> superbillProcedureLiabilityList = superbillProcedure.SuperbillProcedureLiabilityList;

                // Rows follow the sorted list's ascending keys, e.g. keys 2, 5, 9 become rows 0,
                // 1, 2.
                foreach (KeyValuePair<int, SuperbillProcedureLiability> kvp in superbillProcedureLiabilityList)
                {
                    addSuperbillProcedureLiabilityRow(kvp.Value);
                }
            }
            // Filling the grid is not a user edit, so the modified flag is reset afterward.
            Modified = false;
        }

        private void addSuperbillProcedureLiabilityRow(SuperbillProcedureLiability liability)
        {
            using (new PrmSuspendLayout(_spreadSuperbillProcedureLiability))
            {
                // Post-increment: with RowCount 3, index is 3 and the grid grows to 4 rows, so the
                // liability lands in the new last row.
                var index = _spreadSuperbillProcedureLiability.RowCount++;

                _spreadSuperbillProcedureLiability.SetEntityObjectForRow(index, liability);
                _spreadSuperbillProcedureLiability.RefreshData(_spreadSuperbillProcedureLiability.Rows[index]);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            // Unsubscribing keeps the procedure from holding this control and refreshing a
            // disposed grid.
            if (_superbillProcedure != null)
                _superbillProcedure.FinancialsChanged -= new EventHandler(_superbillProcedure_FinancialsChanged);

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this._spreadSuperbillProcedureLiability = new ControlSuperbillProcedureLiabilitySpread();
            ((System.ComponentModel.ISupportInitialize)(this._spreadSuperbillProcedureLiability)).BeginInit();
            this.SuspendLayout();
            // 
            // _spreadSuperbillProcedureLiability
            // 
            this._spreadSuperbillProcedureLiability.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this._spreadSuperbillProcedureLiability.ColumnDefinitionName = "ViewSuperbillProcedureLiability";
            this._spreadSuperbillProcedureLiability.Dock = System.Windows.Forms.DockStyle.Fill;
            this._spreadSuperbillProcedureLiability.EditModePermanent = false;
            this._spreadSuperbillProcedureLiability.Location = new System.Drawing.Point(0, 0);
            this._spreadSuperbillProcedureLiability.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this._spreadSuperbillProcedureLiability.Name = "_spreadSuperbillProcedureLiability";
            this._spreadSuperbillProcedureLiability.RowCount = 10;
            this._spreadSuperbillProcedureLiability.SaveWhenModified = true;
            this._spreadSuperbillProcedureLiability.Size = new System.Drawing.Size(964, 534);
            this._spreadSuperbillProcedureLiability.TabIndex = 0;
            this._spreadSuperbillProcedureLiability.TextTipPolicy = FarPoint.Win.Spread.TextTipPolicy.Floating;
            // 
            // ControlSuperbillProcedureLiability
            // 
            this.Controls.Add(this._spreadSuperbillProcedureLiability);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "ControlSuperbillProcedureLiability";
            this.Size = new System.Drawing.Size(964, 534);
            ((System.ComponentModel.ISupportInitialize)(this._spreadSuperbillProcedureLiability)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
