using System.Drawing;
using System.Windows.Forms;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.Desktop
{
    partial class ControlSortSetup : PrmDOUserControl
    {
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this._labelSortItem = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._labelSortDirection = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.controlSortItem1 = new cyviRix.Prm.Client.UI.Desktop.ControlSortItem();
            this.SuspendLayout();
            // 
            // _labelSortItem
            // 
            this._labelSortItem.AutoSize = true;
            this._labelSortItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._labelSortItem.Location = new System.Drawing.Point(4, 3);
            this._labelSortItem.Name = "_labelSortItem";
            this._labelSortItem.Size = new System.Drawing.Size(54, 17);
            this._labelSortItem.TabIndex = 0;
            this._labelSortItem.Text = "Sort By";
            this._labelSortItem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelSortDirection
            // 
            this._labelSortDirection.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._labelSortDirection.AutoSize = true;
            this._labelSortDirection.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._labelSortDirection.Location = new System.Drawing.Point(221, 3);
            this._labelSortDirection.Name = "_labelSortDirection";
            this._labelSortDirection.Size = new System.Drawing.Size(94, 17);
            this._labelSortDirection.TabIndex = 1;
            this._labelSortDirection.Text = "Sort Direction";
            this._labelSortDirection.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // controlSortItem1
            // 
            this.controlSortItem1.Location = new System.Drawing.Point(3, 19);
            this.controlSortItem1.Margin = new System.Windows.Forms.Padding(4);
            this.controlSortItem1.Name = "controlSortItem1";
            this.controlSortItem1.Size = new System.Drawing.Size(397, 27);
            this.controlSortItem1.Sort = null;
            this.controlSortItem1.TabIndex = 2;
            // 
            // ControlSortSetup
            // 
            this.Controls.Add(this.controlSortItem1);
            this.Controls.Add(this._labelSortDirection);
            this.Controls.Add(this._labelSortItem);
            this.Name = "ControlSortSetup";
            this.Size = new System.Drawing.Size(400, 49);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #region Fields

        private PrmLabel _labelSortItem;
        private PrmLabel _labelSortDirection;
        private ControlSortItem controlSortItem1;

        #endregion
    }
}
