namespace cyviRix.Prm.Client.UI.BaseControls
{
    partial class FindBusinessObject
    {
        private System.ComponentModel.IContainer components;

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
            this.SuspendLayout();
            // 
            // FindBusinessObject
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "FindBusinessObject";
            this.Size = new System.Drawing.Size(200, 22);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
