namespace cyviRix.Prm.Client.UI.Messaging
{
    partial class ControlMessageAttachment
    {
        /// <summary> 
        /// 設計工具所需的變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置</param>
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

            ((System.ComponentModel.ISupportInitialize)(this._findViewUserPrmUserGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxReason)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findMessageSubType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findUrgency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findTextPatient)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textPracticeProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // _findViewUserPrmUserGroup
            // 
            this._findViewUserPrmUserGroup.Location = new System.Drawing.Point(4, 63);
            this._findViewUserPrmUserGroup.Size = new System.Drawing.Size(679, 23);
            this._findViewUserPrmUserGroup.TabIndex = 3;
            // 
            // _textBoxReason
            // 
            this._textBoxReason.Location = new System.Drawing.Point(4, 91);
            this._textBoxReason.Size = new System.Drawing.Size(679, 87);
            this._textBoxReason.TabIndex = 4;
            // 
            // _findMessageSubType
            // 
            this._findMessageSubType.Location = new System.Drawing.Point(258, 34);
            this._findMessageSubType.TabIndex = 1;
            // 
            // _findUrgency
            // 
            this._findUrgency.Location = new System.Drawing.Point(4, 34);
            this._findUrgency.TabIndex = 0;
            // 
            // _findTextPatient
            // 
            this._findTextPatient.Location = new System.Drawing.Point(4, 4);
            this._findTextPatient.TabStop = false;
            this._findTextPatient.Visible = false;
            // 
            // _labelDueDate
            // 
            this._labelDueDate.Location = new System.Drawing.Point(478, 36);
            // 
            // _findDueDate
            // 
            this._findDueDate.Location = new System.Drawing.Point(547, 34);
            this._findDueDate.Size = new System.Drawing.Size(136, 22);
            this._findDueDate.TabIndex = 2;
            // 
            // _labelPracticeProvider
            // 
            this._labelPracticeProvider.Location = new System.Drawing.Point(255, 6);
            this._labelPracticeProvider.Visible = false;
            // 
            // _textPracticeProvider
            // 
            this._textPracticeProvider.Location = new System.Drawing.Point(377, 4);
            this._textPracticeProvider.TabStop = false;
            this._textPracticeProvider.Visible = false;
            // 
            // ControlMessageAttachment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
            this.Name = "ControlMessageAttachment";
            this.Size = new System.Drawing.Size(691, 181);
            ((System.ComponentModel.ISupportInitialize)(this._findViewUserPrmUserGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxReason)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findMessageSubType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findUrgency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findTextPatient)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textPracticeProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
