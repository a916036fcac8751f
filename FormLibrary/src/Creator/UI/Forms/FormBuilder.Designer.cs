using FormLibrary.UI.Controls.UserControls;

namespace FormLibrary.Creator.UI.Forms
{
    partial class FormBuilder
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cmsItems = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.cmsPageList = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.movePageUpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.movePageDownToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.addPageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removePageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.canvas1 = new Canvas();
            this.pageListBox1 = new PageListBox();
            this.creatorToolTip1 = new CreatorToolTip();
            this.cmsPageList.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmsItems
            // 
            this.cmsItems.Name = "cmsItems";
            this.cmsItems.Size = new System.Drawing.Size(61, 4);
            this.cmsItems.Opening += new System.ComponentModel.CancelEventHandler(this.cmsItems_Opening);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Location = new System.Drawing.Point(205, 807);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(673, 22);
            this.statusStrip1.SizingGrip = false;
            this.statusStrip1.TabIndex = 6;
            this.statusStrip1.Text = "statusStrip1";
            this.creatorToolTip1.SetToolTip(this.statusStrip1, "creatorToolTip1");
            this.statusStrip1.DoubleClick += new System.EventHandler(this.statusStrip1_DoubleClick);
            this.statusStrip1.MouseHover += new System.EventHandler(this.statusStrip1_MouseHover);
            // 
            // cmsPageList
            // 
            this.cmsPageList.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.movePageUpToolStripMenuItem,
            this.movePageDownToolStripMenuItem,
            this.toolStripSeparator1,
            this.addPageToolStripMenuItem,
            this.removePageToolStripMenuItem});
            this.cmsPageList.Name = "cmsPageList";
            this.cmsPageList.Size = new System.Drawing.Size(169, 98);
            this.cmsPageList.Opening += new System.ComponentModel.CancelEventHandler(this.cmsPageList_Opening);
            // 
            // movePageUpToolStripMenuItem
            // 
            this.movePageUpToolStripMenuItem.Name = "movePageUpToolStripMenuItem";
            this.movePageUpToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.movePageUpToolStripMenuItem.Text = "Move Page Up";
            this.movePageUpToolStripMenuItem.Click += new System.EventHandler(this.movePageUpToolStripMenuItem_Click_1);
            // 
            // movePageDownToolStripMenuItem
            // 
            this.movePageDownToolStripMenuItem.Name = "movePageDownToolStripMenuItem";
            this.movePageDownToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.movePageDownToolStripMenuItem.Text = "Move Page Down";
            this.movePageDownToolStripMenuItem.Click += new System.EventHandler(this.movePageDownToolStripMenuItem_Click_1);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(165, 6);
            // 
            // addPageToolStripMenuItem
            // 
            this.addPageToolStripMenuItem.Name = "addPageToolStripMenuItem";
            this.addPageToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.addPageToolStripMenuItem.Text = "Add Page";
            this.addPageToolStripMenuItem.Click += new System.EventHandler(this.addPageToolStripMenuItem_Click_1);
            // 
            // removePageToolStripMenuItem
            // 
            this.removePageToolStripMenuItem.Name = "removePageToolStripMenuItem";
            this.removePageToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.removePageToolStripMenuItem.Text = "Remove Page";
            this.removePageToolStripMenuItem.Click += new System.EventHandler(this.removePageToolStripMenuItem_Click);
            // 
            // canvas1
            // 
            this.canvas1.BackColor = System.Drawing.Color.DarkBlue;
            this.canvas1.CanvasMode = PageState.Editable;
            this.canvas1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.canvas1.Enabled = false;
            this.canvas1.Location = new System.Drawing.Point(205, 0);
            this.canvas1.Name = "canvas1";
            this.canvas1.Size = new System.Drawing.Size(673, 807);
            this.canvas1.TabIndex = 0;
            this.canvas1.Text = "canvas1";
            this.canvas1.ZoomAmount = 1F;
            this.canvas1.DoubleClick += new System.EventHandler(this.canvas1_DoubleClick);
            this.canvas1.Paint += new System.Windows.Forms.PaintEventHandler(this.canvas1_Paint);
            this.canvas1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.canvas1_MouseMove);
            this.canvas1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.canvas1_MouseDown);
            this.canvas1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.canvas1_MouseUp);
            // 
            // pageListBox1
            // 
            this.pageListBox1.ContextMenuStrip = this.cmsPageList;
            this.pageListBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.pageListBox1.Location = new System.Drawing.Point(0, 0);
            this.pageListBox1.Name = "pageListBox1";
            this.pageListBox1.SelectedColor = System.Drawing.Color.DarkBlue;
            this.pageListBox1.Size = new System.Drawing.Size(205, 829);
            this.pageListBox1.TabIndex = 5;
            this.pageListBox1.Text = "pageListBox1";
            this.pageListBox1.SelectedValueChanged += new System.EventHandler(this.pageListBox1_SelectedValueChanged);
            // 
            // creatorToolTip1
            // 
            this.creatorToolTip1.Message = null;
            this.creatorToolTip1.OwnerDraw = true;
            this.creatorToolTip1.Title = null;
            // 
            // FormBuilder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.canvas1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.pageListBox1);
            this.Name = "FormBuilder";
            this.Size = new System.Drawing.Size(878, 829);
            this.cmsPageList.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Canvas canvas1;
        private PageListBox pageListBox1;
        private System.Windows.Forms.ContextMenuStrip cmsItems;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private CreatorToolTip creatorToolTip1;
        private System.Windows.Forms.ContextMenuStrip cmsPageList;
        private System.Windows.Forms.ToolStripMenuItem movePageUpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem movePageDownToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem removePageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addPageToolStripMenuItem;
    }
}
