namespace cyviRix.Prm.Client.UI.BaseControls
{
    partial class ControlFindMxU
    {
        private System.ComponentModel.IContainer components;
        private PrmSpreadSingleSheet spread;
        private PrmGroupBox groupMFUSort;
        private PrmRadioButton radioSortSystem;
        private PrmRadioButton radioSort_Alphabetical;
        private PrmRadioButton radioSort_Frequency;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.spread = new PrmSpreadSingleSheet();
            this.groupMFUSort = new PrmGroupBox(this.components);
            this.radioSort_Alphabetical = new PrmRadioButton();
            this.radioSort_Frequency = new PrmRadioButton();
            this.radioSortSystem = new PrmRadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.spread)).BeginInit();
            this.groupMFUSort.SuspendLayout();
            this.SuspendLayout();
            // 
            // spread
            // 
            this.spread.ColumnDefinitionName = null;
            this.spread.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spread.EditModePermanent = false;
            this.spread.Location = new System.Drawing.Point(0, 0);
            this.spread.Name = "spread";
            this.spread.RowCount = 10;
            this.spread.Size = new System.Drawing.Size(339, 362);
            this.spread.TabIndex = 0;
            this.spread.TextTipPolicy = FarPoint.Win.Spread.TextTipPolicy.Floating;
            // 
            // groupMFUSort
            // 
            this.groupMFUSort.Controls.Add(this.radioSort_Alphabetical);
            this.groupMFUSort.Controls.Add(this.radioSort_Frequency);
            this.groupMFUSort.Controls.Add(this.radioSortSystem);
            this.groupMFUSort.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupMFUSort.Location = new System.Drawing.Point(0, 362);
            this.groupMFUSort.Name = "groupMFUSort";
            this.groupMFUSort.Size = new System.Drawing.Size(339, 43);
            this.groupMFUSort.TabIndex = 1;
            this.groupMFUSort.TabStop = false;
            this.groupMFUSort.Text = "MFU Sort Option";
            // 
            // radioSort_Alphabetical
            // 
            this.radioSort_Alphabetical.AutoSize = true;
            this.radioSort_Alphabetical.AutoUseParentDataObject = false;
            this.radioSort_Alphabetical.Location = new System.Drawing.Point(199, 19);
            this.radioSort_Alphabetical.Name = "radioSort_Alphabetical";
            this.radioSort_Alphabetical.Size = new System.Drawing.Size(89, 18);
            this.radioSort_Alphabetical.TabIndex = 2;
            this.radioSort_Alphabetical.Text = "Alphabetical";
            this.radioSort_Alphabetical.UseVisualStyleBackColor = true;
            this.radioSort_Alphabetical.CheckedChanged += new System.EventHandler(this.radioSort_CheckedChanged);
            // 
            // radioSort_Frequency
            // 
            this.radioSort_Frequency.AutoSize = true;
            this.radioSort_Frequency.AutoUseParentDataObject = false;
            this.radioSort_Frequency.Location = new System.Drawing.Point(112, 19);
            this.radioSort_Frequency.Name = "radioSort_Frequency";
            this.radioSort_Frequency.Size = new System.Drawing.Size(81, 18);
            this.radioSort_Frequency.TabIndex = 1;
            this.radioSort_Frequency.Text = "Frequency";
            this.radioSort_Frequency.UseVisualStyleBackColor = true;
            this.radioSort_Frequency.CheckedChanged += new System.EventHandler(this.radioSort_CheckedChanged);
            // 
            // radioSortSystem
            // 
            this.radioSortSystem.AutoSize = true;
            this.radioSortSystem.AutoUseParentDataObject = false;
            this.radioSortSystem.Checked = true;
            this.radioSortSystem.Location = new System.Drawing.Point(19, 19);
            this.radioSortSystem.Name = "radioSortSystem";
            this.radioSortSystem.Size = new System.Drawing.Size(87, 18);
            this.radioSortSystem.TabIndex = 0;
            this.radioSortSystem.TabStop = true;
            this.radioSortSystem.Text = "System Sort";
            this.radioSortSystem.UseVisualStyleBackColor = true;
            this.radioSortSystem.CheckedChanged += new System.EventHandler(this.radioSort_CheckedChanged);
            // 
            // ControlFindMxU
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.spread);
            this.Controls.Add(this.groupMFUSort);
            this.Name = "ControlFindMxU";
            this.Size = new System.Drawing.Size(339, 405);
            ((System.ComponentModel.ISupportInitialize)(this.spread)).EndInit();
            this.groupMFUSort.ResumeLayout(false);
            this.groupMFUSort.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
