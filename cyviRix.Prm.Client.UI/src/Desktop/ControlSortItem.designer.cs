using System.Drawing;
using System.Windows.Forms;
using FarPoint.Win.Spread;
using Neo.Framework;
using cyviRix.Prm.Client.UI.Desktop;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;

namespace cyviRix.Prm.Client.UI.Desktop
{
    partial class ControlSortItem : PrmDOUserControl
    {
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this._findTextSortItem = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this._radioButtonAscending = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this._radioButtonDescending = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            ((System.ComponentModel.ISupportInitialize)(this._findTextSortItem)).BeginInit();
            this.SuspendLayout();
            // 
            // _findTextSortItem
            // 
            this._findTextSortItem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this._findTextSortItem.BackColor = System.Drawing.SystemColors.Control;
            this._findTextSortItem.FindTableName = "ListMisc";
            this._findTextSortItem.Location = new System.Drawing.Point(4, 4);
            this._findTextSortItem.Margin = new System.Windows.Forms.Padding(4);
            this._findTextSortItem.Name = "_findTextSortItem";
            this._findTextSortItem.Required = true;
            this._findTextSortItem.Size = new System.Drawing.Size(247, 25);
            this._findTextSortItem.TabIndex = 0;
            this._findTextSortItem.ToolTipText = "";
            // 
            // _radioButtonAscending
            // 
            this._radioButtonAscending.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._radioButtonAscending.AutoSize = true;
            this._radioButtonAscending.ColumnName = null;
            this._radioButtonAscending.ColumnValue = null;
            this._radioButtonAscending.ControlContextKey = null;
            this._radioButtonAscending.Location = new System.Drawing.Point(259, 6);
            this._radioButtonAscending.Margin = new System.Windows.Forms.Padding(4);
            this._radioButtonAscending.Name = "_radioButtonAscending";
            this._radioButtonAscending.Size = new System.Drawing.Size(98, 22);
            this._radioButtonAscending.TabIndex = 1;
            this._radioButtonAscending.Text = "Ascending";
            this._radioButtonAscending.UseVisualStyleBackColor = true;
            // 
            // _radioButtonDescending
            // 
            this._radioButtonDescending.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._radioButtonDescending.AutoSize = true;
            this._radioButtonDescending.ColumnName = null;
            this._radioButtonDescending.ColumnValue = null;
            this._radioButtonDescending.ControlContextKey = null;
            this._radioButtonDescending.Location = new System.Drawing.Point(363, 6);
            this._radioButtonDescending.Margin = new System.Windows.Forms.Padding(4);
            this._radioButtonDescending.Name = "_radioButtonDescending";
            this._radioButtonDescending.Size = new System.Drawing.Size(107, 22);
            this._radioButtonDescending.TabIndex = 2;
            this._radioButtonDescending.Text = "Descending";
            this._radioButtonDescending.UseVisualStyleBackColor = true;
            // 
            // ControlSortItem
            // 
            this.Controls.Add(this._radioButtonDescending);
            this.Controls.Add(this._radioButtonAscending);
            this.Controls.Add(this._findTextSortItem);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "ControlSortItem";
            this.Size = new System.Drawing.Size(472, 33);
            ((System.ComponentModel.ISupportInitialize)(this._findTextSortItem)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #region Fields

        private FindTextControl _findTextSortItem;
        private PrmRadioButton _radioButtonAscending;
        private PrmRadioButton _radioButtonDescending;

        #endregion
    }
}
