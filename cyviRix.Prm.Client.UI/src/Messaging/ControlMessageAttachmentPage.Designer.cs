namespace cyviRix.Prm.Client.UI.Messaging
{
    partial class ControlMessageAttachmentPage
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">如果要處置資源則為 true，否則為 false。</param>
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
        /// 此為設計工具所需的方法 - 請勿使用程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            this.controlAttachmentViewer = new cyviRix.Prm.Client.UI.Attachments.ControlAttachmentViewer();
            this.SuspendLayout();
            // 
            // controlAttachmentViewer
            // 
            this.controlAttachmentViewer.DefaultAttachmentTypeUid = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.controlAttachmentViewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.controlAttachmentViewer.Location = new System.Drawing.Point(0, 0);
            this.controlAttachmentViewer.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.controlAttachmentViewer.Name = "controlAttachmentViewer";
            this.controlAttachmentViewer.SaveWhenModified = false;
            this.controlAttachmentViewer.Size = new System.Drawing.Size(839, 311);
            this.controlAttachmentViewer.TabIndex = 2;
            // 
            // ControlMessageAttachmentPage
            // 
            this.Controls.Add(this.controlAttachmentViewer);
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "ControlMessageAttachmentPage";
            this.Size = new System.Drawing.Size(839, 311);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
