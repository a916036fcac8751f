using System;
using System.Windows.Forms;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.Kdb
{
	public partial class ControlKdbSelector
	{
        private System.ComponentModel.IContainer components;
        protected cyviRix.Prm.Client.UI.BaseControls.PrmMenuStrip menuStrip;
        protected cyviRix.Prm.Client.UI.BaseControls.PrmToolStripMenuItem menuTools;
        protected cyviRix.Prm.Client.UI.BaseControls.PrmControlWarning controlWarning;
        protected System.Windows.Forms.ToolStripSeparator menuDivider;
        protected cyviRix.Prm.Client.UI.BaseControls.PrmToolStripMenuItem menuSliders;
        protected System.Windows.Forms.ToolStripMenuItem copyToolStripMenuItem;
        protected System.Windows.Forms.ToolStripMenuItem moveToolStripMenuItem;
        protected System.Windows.Forms.ToolStripMenuItem shortcutToolStripMenuItem;
        protected System.Windows.Forms.ToolStripMenuItem cancelToolStripMenuItem;
        protected System.Windows.Forms.ToolStripSeparator dropDividerMenuItem;
        protected cyviRix.Prm.Client.UI.BaseControls.PrmContextMenu menuDrop;
        protected System.Windows.Forms.ImageList imageList;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelShowHideHelp;

		#region Clean Up

		protected override void Dispose( bool disposing )
		{
            if (disposing)
			{
                var formEdit = ParentForm as FormEdit;
                if (formEdit != null)
                {
                    formEdit.ToolStripContainer.TopToolStripPanel.Controls.Remove(menuStrip);
                    menuStrip.Dispose();
                }
                else if (ParentForm is FormClose)
                {
                    var formClose = (FormClose)ParentForm;
                    formClose.RemoveStatusObjectContext(objectContextCache);
                    formClose.ToolStripContainer.TopToolStripPanel.Controls.Remove(menuStrip);
                    menuStrip.Dispose();
                }

                if (disposeObjectContextCache && objectContextCache != null)
				{
					objectContextCache.Dispose();
				}
                if (sliderKdbCriteria != null)
                {
                	sliderKdbCriteria.Remove();
					sliderKdbCriteria.Dispose();
				}
            
					if (components != null)
					{
						components.Dispose();
					}
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
            components = new System.ComponentModel.Container();
            menuStrip = new cyviRix.Prm.Client.UI.BaseControls.PrmMenuStrip();
            menuTools = new cyviRix.Prm.Client.UI.BaseControls.PrmToolStripMenuItem();
            menuSliders = new cyviRix.Prm.Client.UI.BaseControls.PrmToolStripMenuItem();
            menuDivider = new System.Windows.Forms.ToolStripSeparator();
            controlWarning = new cyviRix.Prm.Client.UI.BaseControls.PrmControlWarning();
            menuDrop = new cyviRix.Prm.Client.UI.BaseControls.PrmContextMenu(this.components);
            shortcutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            copyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            moveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            dropDividerMenuItem = new System.Windows.Forms.ToolStripSeparator();
            cancelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            imageList = new System.Windows.Forms.ImageList(this.components);
            labelShowHideHelp = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            menuStrip.SuspendLayout();
            menuDrop.SuspendLayout();
            SuspendLayout();
            // 
            // menuStrip
            // 
            menuStrip.Dock = System.Windows.Forms.DockStyle.None;
            menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            menuTools});
            menuStrip.Location = new System.Drawing.Point(0, 0);
            menuStrip.Name = "menuStrip";
            menuStrip.Size = new System.Drawing.Size(55, 24);
            menuStrip.TabIndex = 0;
            menuStrip.Text = "menuStrip";
            // 
            // menuTools
            // 
            menuTools.Description = null;
            menuTools.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            menuSliders,
            menuDivider});
            menuTools.Index = 0;
            menuTools.Name = "menuTools";
            menuTools.Size = new System.Drawing.Size(47, 20);
            menuTools.Text = "Tools";
            // 
            // menuSliders
            // 
            menuSliders.Description = null;
            menuSliders.Index = 0;
            menuSliders.Name = "menuSliders";
            menuSliders.Size = new System.Drawing.Size(108, 22);
            menuSliders.Text = "Sliders";
            // 
            // menuDivider
            // 
            menuDivider.Name = "menuDivider";
            menuDivider.Size = new System.Drawing.Size(105, 6);
            // 
            // controlWarning
            // 
            controlWarning.Dock = System.Windows.Forms.DockStyle.Top;
            controlWarning.HideWarnings = false;
            controlWarning.Location = new System.Drawing.Point(0, 13);
            controlWarning.Margin = new System.Windows.Forms.Padding(4);
            controlWarning.Name = "controlWarning";
            controlWarning.Size = new System.Drawing.Size(150, 49);
            controlWarning.TabIndex = 0;
            controlWarning.Visible = true;
            // 
            // menuDrop
            // 
            menuDrop.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            shortcutToolStripMenuItem,
            copyToolStripMenuItem,
            moveToolStripMenuItem,
            dropDividerMenuItem,
            cancelToolStripMenuItem});
            menuDrop.Name = "menuDrop";
            menuDrop.Size = new System.Drawing.Size(120, 98);
            // 
            // shortcutToolStripMenuItem
            // 
            shortcutToolStripMenuItem.Name = "shortcutToolStripMenuItem";
            shortcutToolStripMenuItem.Size = new System.Drawing.Size(119, 22);
            shortcutToolStripMenuItem.Text = "Shortcut";
            // 
            // copyToolStripMenuItem
            // 
            copyToolStripMenuItem.Name = "copyToolStripMenuItem";
            copyToolStripMenuItem.Size = new System.Drawing.Size(119, 22);
            copyToolStripMenuItem.Text = "Copy";
            // 
            // moveToolStripMenuItem
            // 
            moveToolStripMenuItem.Name = "moveToolStripMenuItem";
            moveToolStripMenuItem.Size = new System.Drawing.Size(119, 22);
            moveToolStripMenuItem.Text = "Move";
            // 
            // dropDividerMenuItem
            // 
            dropDividerMenuItem.Name = "dropDividerMenuItem";
            dropDividerMenuItem.Size = new System.Drawing.Size(116, 6);
            // 
            // cancelToolStripMenuItem
            // 
            cancelToolStripMenuItem.Name = "cancelToolStripMenuItem";
            cancelToolStripMenuItem.Size = new System.Drawing.Size(119, 22);
            cancelToolStripMenuItem.Text = "Cancel";
            // 
            // imageList
            // 
            imageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            imageList.ImageSize = new System.Drawing.Size(16, 16);
            imageList.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // labelShowHideHelp
            // 
            labelShowHideHelp.AutoSize = true;
            labelShowHideHelp.Dock = System.Windows.Forms.DockStyle.Top;
            labelShowHideHelp.Location = new System.Drawing.Point(0, 0);
            labelShowHideHelp.Name = "labelShowHideHelp";
            labelShowHideHelp.Size = new System.Drawing.Size(178, 13);
            labelShowHideHelp.TabIndex = 1;
            labelShowHideHelp.Text = "Use checkbox to hide an item";
            labelShowHideHelp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            labelShowHideHelp.Visible = false;
            // 
            // ControlKdbSelector
            // 
            Controls.Add(menuStrip);
            Controls.Add(controlWarning);
            Controls.Add(labelShowHideHelp);
            Name = "ControlKdbSelector";
            menuStrip.ResumeLayout(false);
            menuStrip.PerformLayout();
            menuDrop.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
