namespace cyviRix.Prm.Client.UI.Kdb
{
    partial class ControlKdbSpread
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        protected cyviRix.Prm.Client.UI.BaseControls.PrmPanel panelButtons;
        protected cyviRix.Prm.Client.UI.BaseControls.PrmButton buttonNew;
        protected cyviRix.Prm.Client.UI.BaseControls.PrmButton buttonModify;
        protected cyviRix.Prm.Client.UI.BaseControls.PrmButton buttonDelete;
        protected cyviRix.Prm.Client.UI.BaseControls.PrmSelectListBox list;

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
            this.panelButtons = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
            this.buttonNew = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.buttonModify = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.buttonDelete = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.list = new cyviRix.Prm.Client.UI.BaseControls.PrmSelectListBox();
            this.panelButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelButtons
            // 
            this.panelButtons.Controls.Add(this.buttonNew);
            this.panelButtons.Controls.Add(this.buttonModify);
            this.panelButtons.Controls.Add(this.buttonDelete);
            this.panelButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelButtons.Location = new System.Drawing.Point(0, 468);
            this.panelButtons.Name = "panelButtons";
            this.panelButtons.Size = new System.Drawing.Size(250, 30);
            this.panelButtons.TabIndex = 7;
            // 
            // buttonNew
            // 
            this.buttonNew.AutoSize = true;
            this.buttonNew.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonNew.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonNew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonNew.Image = null;
            this.buttonNew.Location = new System.Drawing.Point(0, 2);
            this.buttonNew.Name = "buttonNew";
            this.buttonNew.Size = new System.Drawing.Size(46, 27);
            this.buttonNew.TabIndex = 2;
            this.buttonNew.Text = "New";
            this.buttonNew.UseVisualStyleBackColor = true;
            this.buttonNew.Click += new System.EventHandler(this.buttonNew_Click);
            // 
            // buttonModify
            // 
            this.buttonModify.AutoSize = true;
            this.buttonModify.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonModify.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonModify.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonModify.Image = null;
            this.buttonModify.Location = new System.Drawing.Point(53, 2);
            this.buttonModify.Name = "buttonModify";
            this.buttonModify.Size = new System.Drawing.Size(60, 27);
            this.buttonModify.TabIndex = 1;
            this.buttonModify.Text = "Modify";
            this.buttonModify.UseVisualStyleBackColor = true;
            this.buttonModify.Click += new System.EventHandler(this.buttonModify_Click);
            // 
            // buttonDelete
            // 
            this.buttonDelete.AutoSize = true;
            this.buttonDelete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonDelete.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonDelete.Image = null;
            this.buttonDelete.Location = new System.Drawing.Point(119, 2);
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Size = new System.Drawing.Size(51, 27);
            this.buttonDelete.TabIndex = 0;
            this.buttonDelete.Text = "Delete";
            this.buttonDelete.UseVisualStyleBackColor = true;
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // list
            // 
            this.list.AllowDragDrop = true;
            this.list.AllowOrdering = true;
            this.list.BackColor = System.Drawing.Color.White;
            this.list.Dock = System.Windows.Forms.DockStyle.Fill;
            this.list.HasLabelSearchBox = true;
            this.list.LabelIsHyperlink = false;
            this.list.Location = new System.Drawing.Point(0, 0);
            this.list.Name = "list";
            this.list.Size = new System.Drawing.Size(250, 468);
            this.list.TabIndex = 0;
            this.list.UseExpandButton = false;
            this.list.ActiveItemChanged += new System.EventHandler<cyviRix.Prm.Client.UI.BaseControls.SelectListBoxItemEventArgs>(this.list_ActiveItemChanged);
            this.list.ItemModified += new System.EventHandler<cyviRix.Prm.Client.UI.BaseControls.PrmSelectListBox.SelectListBoxItemModifiedEventArgs>(this.list_ItemModified);
            // 
            // ControlKdbSpread
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.list);
            this.Controls.Add(this.panelButtons);
            this.Margin = new System.Windows.Forms.Padding(48, 22, 48, 22);
            this.Name = "ControlKdbSpread";
            this.Size = new System.Drawing.Size(250, 498);
            this.panelButtons.ResumeLayout(false);
            this.panelButtons.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion


    }
}
