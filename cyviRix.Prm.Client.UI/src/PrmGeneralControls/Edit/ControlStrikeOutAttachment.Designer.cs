namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    partial class ControlStrikeOutAttachment
    {
        /// <summary>
        /// 設計工具所需的變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置受控資源則為 true，否則為 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 元件設計工具產生的程式碼

        /// <summary>
        /// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            this.strikeOutPrmNote = new cyviRix.Prm.Client.UI.BaseControls.PrmSpellCheckNote();
            this.reviewerFindControl = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.reviewerLabel = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            ((System.ComponentModel.ISupportInitialize)(this.reviewerFindControl)).BeginInit();
            this.SuspendLayout();
            // 
            // strikeOutPrmNote
            // 
            this.strikeOutPrmNote.AllowModifiedEvent = true;
            this.strikeOutPrmNote.ColumnName = null;
            this.strikeOutPrmNote.FindTableName = "ListGeneralNote";
            this.strikeOutPrmNote.Label = "Reason To Strike Out";
            this.strikeOutPrmNote.LabelAbove = true;
            this.strikeOutPrmNote.Location = new System.Drawing.Point(33, 58);
            this.strikeOutPrmNote.LoginName = null;
            this.strikeOutPrmNote.Margin = new System.Windows.Forms.Padding(4);
            this.strikeOutPrmNote.Modified = false;
            this.strikeOutPrmNote.Name = "strikeOutPrmNote";
            this.strikeOutPrmNote.NoteType = "StrikeOutAttachment";
            this.strikeOutPrmNote.Required = true;
            this.strikeOutPrmNote.Size = new System.Drawing.Size(757, 105);
            this.strikeOutPrmNote.TabIndex = 0;
            // 
            // reviewerFindControl
            // 
            this.reviewerFindControl.BackColor = System.Drawing.SystemColors.Control;
            this.reviewerFindControl.FindTableName = "ViewFindUser";
            this.reviewerFindControl.Location = new System.Drawing.Point(168, 26);
            this.reviewerFindControl.Margin = new System.Windows.Forms.Padding(4);
            this.reviewerFindControl.MultiSelect = true;
            this.reviewerFindControl.Name = "reviewerFindControl";
            this.reviewerFindControl.Required = true;
            this.reviewerFindControl.Size = new System.Drawing.Size(443, 25);
            this.reviewerFindControl.TabIndex = 1;
            this.reviewerFindControl.ToolTipText = "";
            // 
            // reviewerLabel
            // 
            this.reviewerLabel.AutoSize = true;
            this.reviewerLabel.Location = new System.Drawing.Point(29, 26);
            this.reviewerLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.reviewerLabel.Name = "reviewerLabel";
            this.reviewerLabel.Size = new System.Drawing.Size(127, 17);
            this.reviewerLabel.TabIndex = 0;
            this.reviewerLabel.Text = "Reviewer To Notify";
            this.reviewerLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ControlStrikeOutAttachment
            // 
            this.Controls.Add(this.reviewerLabel);
            this.Controls.Add(this.reviewerFindControl);
            this.Controls.Add(this.strikeOutPrmNote);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "ControlStrikeOutAttachment";
            this.Size = new System.Drawing.Size(811, 178);
            ((System.ComponentModel.ISupportInitialize)(this.reviewerFindControl)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private BaseControls.PrmSpellCheckNote strikeOutPrmNote;
        private BaseControls.FindTextControl reviewerFindControl;
        private BaseControls.PrmLabel reviewerLabel;

    }
}
