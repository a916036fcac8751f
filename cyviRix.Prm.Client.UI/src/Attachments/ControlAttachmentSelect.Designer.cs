using System.ComponentModel;
using System.Windows.Forms;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.Attachments
{
    partial class ControlAttachmentSelect
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.checkViewSeperateWindow = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.listView = new cyviRix.Prm.Client.UI.BaseControls.PrmListView();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.SuspendLayout();
            // 
            // checkViewSeperateWindow
            // 
            this.checkViewSeperateWindow.AutoSize = true;
            this.checkViewSeperateWindow.ColumnName = null;
            this.checkViewSeperateWindow.ControlContextKey = null;
            this.checkViewSeperateWindow.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.checkViewSeperateWindow.Location = new System.Drawing.Point(0, 394);
            this.checkViewSeperateWindow.Margin = new System.Windows.Forms.Padding(4);
            this.checkViewSeperateWindow.Name = "checkViewSeperateWindow";
            this.checkViewSeperateWindow.Size = new System.Drawing.Size(200, 22);
            this.checkViewSeperateWindow.TabIndex = 3;
            this.checkViewSeperateWindow.Text = "View in separate window";
            this.checkViewSeperateWindow.Visible = false;
            // 
            // listView
            // 
            this.listView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView.HideSelection = false;
            this.listView.LargeImageList = this.imageList;
            this.listView.Location = new System.Drawing.Point(0, 0);
            this.listView.Margin = new System.Windows.Forms.Padding(4);
            this.listView.MultiSelect = false;
            this.listView.Name = "listView";
            this.listView.ShowGroups = false;
            this.listView.Size = new System.Drawing.Size(200, 394);
            this.listView.TabIndex = 2;
            this.listView.ToolTipText = "";
            this.listView.UseCompatibleStateImageBehavior = false;
            this.listView.SelectedIndexChanged += new System.EventHandler(this.listView_SelectedIndexChanged);
            // 
            // imageList
            // 
            this.imageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth24Bit;
            this.imageList.ImageSize = new System.Drawing.Size(96, 96);
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // ControlAttachmentSelect
            // 
            this.Controls.Add(this.listView);
            this.Controls.Add(this.checkViewSeperateWindow);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "ControlAttachmentSelect";
            this.Size = new System.Drawing.Size(200, 416);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox checkViewSeperateWindow;
        private cyviRix.Prm.Client.UI.BaseControls.PrmListView listView;
        private System.Windows.Forms.ImageList imageList;
    }
}
