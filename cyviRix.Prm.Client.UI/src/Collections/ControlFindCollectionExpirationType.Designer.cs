namespace cyviRix.Prm.Client.UI.Collections
{
    partial class ControlFindCollectionExpirationType
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.textExternalId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textName)).BeginInit();
            this.SuspendLayout();
            // 
            // checkIncludeInactive
            // 
            this.checkIncludeInactive.Visible = false;
            // 
            // ControlFindCollectionExpirationType
            // 
            this.Name = "ControlFindCollectionExpirationType";
            ((System.ComponentModel.ISupportInitialize)(this.textExternalId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textName)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
