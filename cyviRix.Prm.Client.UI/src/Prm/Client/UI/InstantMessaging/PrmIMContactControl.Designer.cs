using cyviRix.Prm.Client.UI.BaseControls;

namespace Prm.Client.UI.InstantMessaging
{
    partial class PrmIMContactControl
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this._status = new PrmComboBox();
            this._labelStatus = new PrmLabel();
            this._contacts = new PrmTreeView();
            this._newGroup = new PrmButton(this.components);
            this._deleteGroup = new PrmButton(this.components);
            this._search = new PrmTextBox();
            this._labelSearch = new PrmLabel();
            ((System.ComponentModel.ISupportInitialize)(this._search)).BeginInit();
            this.SuspendLayout();
            // 
            // _status
            // 
            this._status.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this._status.AutoUseParentDataObject = false;
            this._status.ColumnName = null;
            this._status.ControlContextKey = null;
            this._status.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._status.FormattingEnabled = true;
            this._status.Label = this._labelStatus;
            this._status.Location = new System.Drawing.Point(88, 6);
            this._status.Margin = new System.Windows.Forms.Padding(4);
            this._status.Modified = true;
            this._status.Name = "_status";
            this._status.Size = new System.Drawing.Size(163, 24);
            this._status.TabIndex = 1;
            this._status.SelectedIndexChanged += new System.EventHandler(this._status_SelectedIndexChanged);
            // 
            // _labelStatus
            // 
            this._labelStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this._labelStatus.AutoSize = true;
            this._labelStatus.Location = new System.Drawing.Point(4, 10);
            this._labelStatus.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._labelStatus.Name = "_labelStatus";
            this._labelStatus.Size = new System.Drawing.Size(70, 17);
            this._labelStatus.TabIndex = 2;
            this._labelStatus.Text = "My Status";
            this._labelStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _contacts
            // 
            this._contacts.AllowDrop = true;
            this._contacts.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this._contacts.LabelEdit = true;
            this._contacts.Location = new System.Drawing.Point(4, 80);
            this._contacts.Margin = new System.Windows.Forms.Padding(4);
            this._contacts.Name = "_contacts";
            this._contacts.ShowNodeToolTips = true;
            this._contacts.Size = new System.Drawing.Size(259, 164);
            this._contacts.TabIndex = 3;
            this._contacts.BeforeLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this._contacts_BeforeLabelEdit);
            this._contacts.AfterLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this._contacts_AfterLabelEdit);
            this._contacts.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this._contacts_ItemDrag);
            this._contacts.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this._contacts_AfterSelect);
            this._contacts.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this._contacts_NodeMouseDoubleClick);
            this._contacts.DragDrop += new System.Windows.Forms.DragEventHandler(this._contacts_DragDrop);
            this._contacts.DragEnter += new System.Windows.Forms.DragEventHandler(this._contacts_DragEnter);
            this._contacts.DragLeave += new System.EventHandler(this._contacts_DragLeave);
            // 
            // _newGroup
            // 
            this._newGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this._newGroup.AutoSize = true;
            this._newGroup.Location = new System.Drawing.Point(4, 252);
            this._newGroup.Margin = new System.Windows.Forms.Padding(4);
            this._newGroup.Name = "_newGroup";
            this._newGroup.Size = new System.Drawing.Size(91, 27);
            this._newGroup.TabIndex = 4;
            this._newGroup.Text = "Add Group";
            this._newGroup.ToolTipText = "Add a new group";
            this._newGroup.UseVisualStyleBackColor = true;
            this._newGroup.Click += new System.EventHandler(this._newGroup_Click);
            // 
            // _deleteGroup
            // 
            this._deleteGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this._deleteGroup.AutoSize = true;
            this._deleteGroup.Location = new System.Drawing.Point(99, 252);
            this._deleteGroup.Margin = new System.Windows.Forms.Padding(4);
            this._deleteGroup.Name = "_deleteGroup";
            this._deleteGroup.Size = new System.Drawing.Size(107, 27);
            this._deleteGroup.TabIndex = 5;
            this._deleteGroup.Text = "Delete Group";
            this._deleteGroup.UseVisualStyleBackColor = true;
            this._deleteGroup.Click += new System.EventHandler(this._deleteGroup_Click);
            // 
            // _search
            // 
            this._search.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this._search.Location = new System.Drawing.Point(88, 41);
            this._search.Margin = new System.Windows.Forms.Padding(4);
            this._search.Name = "_search";
            this._search.Size = new System.Drawing.Size(163, 25);
            this._search.TabIndex = 6;
            // 
            // _labelSearch
            // 
            this._labelSearch.AutoSize = true;
            this._labelSearch.Location = new System.Drawing.Point(4, 41);
            this._labelSearch.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._labelSearch.Name = "_labelSearch";
            this._labelSearch.Size = new System.Drawing.Size(53, 17);
            this._labelSearch.TabIndex = 7;
            this._labelSearch.Text = "Search";
            this._labelSearch.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PrmIMContactControl
            // 
            this.Controls.Add(this._labelSearch);
            this.Controls.Add(this._search);
            this.Controls.Add(this._deleteGroup);
            this.Controls.Add(this._newGroup);
            this.Controls.Add(this._contacts);
            this.Controls.Add(this._labelStatus);
            this.Controls.Add(this._status);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "PrmIMContactControl";
            this.Size = new System.Drawing.Size(268, 283);
            this.Load += new System.EventHandler(this.PrmIMContactControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this._search)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private PrmComboBox _status;
        private PrmLabel _labelStatus;
        private PrmTreeView _contacts;
        private PrmButton _newGroup;
        private PrmButton _deleteGroup;
        private PrmTextBox _search;
        private PrmLabel _labelSearch;
    }
}
