namespace InstallationManager
{
    partial class RichTextTraceListener
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.RichTextBox rtxtbxResultsOutPut;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripCopy;
        private System.Windows.Forms.ToolStripMenuItem toCopyUseCtrlCToolStripMenuItem;

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.rtxtbxResultsOutPut = new System.Windows.Forms.RichTextBox();
            this.contextMenuStripCopy = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toCopyUseCtrlCToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStripCopy.SuspendLayout();
            this.SuspendLayout();
            // 
            // rtxtbxResultsOutPut
            // 
            this.rtxtbxResultsOutPut.ContextMenuStrip = this.contextMenuStripCopy;
            this.rtxtbxResultsOutPut.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtxtbxResultsOutPut.Location = new System.Drawing.Point(0, 0);
            this.rtxtbxResultsOutPut.Name = "rtxtbxResultsOutPut";
            this.rtxtbxResultsOutPut.ReadOnly = true;
            this.rtxtbxResultsOutPut.Size = new System.Drawing.Size(150, 150);
            this.rtxtbxResultsOutPut.TabIndex = 0;
            this.rtxtbxResultsOutPut.Text = "";
            this.rtxtbxResultsOutPut.WordWrap = false;
            this.rtxtbxResultsOutPut.LinkClicked += new System.Windows.Forms.LinkClickedEventHandler(this.rtxtbxResultsOutPut_LinkClicked);
            // 
            // contextMenuStripCopy
            // 
            this.contextMenuStripCopy.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toCopyUseCtrlCToolStripMenuItem});
            this.contextMenuStripCopy.Name = "contextMenuStripCopy";
            this.contextMenuStripCopy.Size = new System.Drawing.Size(187, 26);
            // 
            // toCopyUseCtrlCToolStripMenuItem
            // 
            this.toCopyUseCtrlCToolStripMenuItem.Name = "toCopyUseCtrlCToolStripMenuItem";
            this.toCopyUseCtrlCToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.toCopyUseCtrlCToolStripMenuItem.Text = "To Copy, use Ctrl + C";
            // 
            // RichTextTraceListener
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.rtxtbxResultsOutPut);
            this.Name = "RichTextTraceListener";
            this.Load += new System.EventHandler(this.RichtextTraceListener_Load);
            this.contextMenuStripCopy.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
