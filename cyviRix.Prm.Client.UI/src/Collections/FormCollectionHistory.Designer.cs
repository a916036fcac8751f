using cyviRix.Prm.Client.UI.BaseControls;
namespace cyviRix.Prm.Client.UI.Collections
{
    partial class FormCollectionHistory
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gridCollectionHistory = new cyviRix.Prm.Client.UI.BaseControls.PrmSpreadSingleSheetNeo();
            this.lblNote = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.buttonAddNote = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.textboxNote = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.toolStripContainer.ContentPanel.SuspendLayout();
            this.toolStripContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCollectionHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textboxNote)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStripContainer
            // 
            this.toolStripContainer.BottomToolStripPanelVisible = true;
            // 
            // toolStripContainer.ContentPanel
            // 
            this.toolStripContainer.ContentPanel.Controls.Add(this.textboxNote);
            this.toolStripContainer.ContentPanel.Controls.Add(this.buttonAddNote);
            this.toolStripContainer.ContentPanel.Controls.Add(this.lblNote);
            this.toolStripContainer.ContentPanel.Controls.Add(this.gridCollectionHistory);
            this.toolStripContainer.ContentPanel.Size = new System.Drawing.Size(768, 291);
            this.toolStripContainer.LeftToolStripPanelVisible = true;
            this.toolStripContainer.RightToolStripPanelVisible = true;
            this.toolStripContainer.Size = new System.Drawing.Size(768, 338);
            this.toolStripContainer.TopToolStripPanelVisible = true;
            // 
            // gridCollectionHistory
            // 
            this.gridCollectionHistory.AccessibleDescription = "";
            this.gridCollectionHistory.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridCollectionHistory.AutoUseParentDataObject = false;
            this.gridCollectionHistory.ColumnDefinitionName = null;
            this.gridCollectionHistory.EditModePermanent = false;
            this.gridCollectionHistory.Location = new System.Drawing.Point(0, 147);
            this.gridCollectionHistory.Name = "gridCollectionHistory";
            this.gridCollectionHistory.RowCount = 10;
            this.gridCollectionHistory.SaveWhenModified = true;
            this.gridCollectionHistory.Size = new System.Drawing.Size(765, 141);
            this.gridCollectionHistory.TabIndex = 0;
            this.gridCollectionHistory.TextTipPolicy = FarPoint.Win.Spread.TextTipPolicy.Fixed;
            // 
            // lblNote
            // 
            this.lblNote.AutoSize = true;
            this.lblNote.Location = new System.Drawing.Point(12, 14);
            this.lblNote.Name = "lblNote";
            this.lblNote.Size = new System.Drawing.Size(30, 13);
            this.lblNote.TabIndex = 2;
            this.lblNote.Text = "Note";
            this.lblNote.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // buttonAddNote
            // 
            this.buttonAddNote.Location = new System.Drawing.Point(384, 14);
            this.buttonAddNote.Name = "buttonAddNote";
            this.buttonAddNote.Size = new System.Drawing.Size(75, 22);
            this.buttonAddNote.TabIndex = 3;
            this.buttonAddNote.Text = "Add";
            this.buttonAddNote.UseVisualStyleBackColor = true;
            this.buttonAddNote.Click += new System.EventHandler(this.buttonAddNote_Click);
            // 
            // textboxNote
            // 
            this.textboxNote.ColumnName = null;
            this.textboxNote.ControlContextKey = null;
            this.textboxNote.Location = new System.Drawing.Point(48, 14);
            this.textboxNote.Mask = null;
            this.textboxNote.Multiline = true;
            this.textboxNote.Name = "textboxNote";
            this.textboxNote.OnEnterValue = null;
            this.textboxNote.Size = new System.Drawing.Size(330, 105);
            this.textboxNote.TabIndex = 4;
            // 
            // FormCollectionHistory
            // 
            this.ClientSize = new System.Drawing.Size(768, 338);
            this.Name = "FormCollectionHistory";
            this.toolStripContainer.ContentPanel.ResumeLayout(false);
            this.toolStripContainer.ContentPanel.PerformLayout();
            this.toolStripContainer.ResumeLayout(false);
            this.toolStripContainer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCollectionHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textboxNote)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox textboxNote;
        private cyviRix.Prm.Client.UI.BaseControls.PrmButton buttonAddNote;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel lblNote;
        private PrmSpreadSingleSheetNeo gridCollectionHistory;
    }
}
