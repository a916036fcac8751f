namespace cyviRix.Prm.Client.UI.Messaging.MessageRxRefill
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using cyviRix.Prm.BusinessObject;
    using cyviRix.Prm.Client.Data;

    partial class ControlMessageRxWorkflowHeader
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(_findViewUserPrmUserGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_textBoxReason)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_findMessageSubType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_findUrgency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_findTextPatient)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_textPracticeProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // _findViewUserPrmUserGroup
            // 
            this._findViewUserPrmUserGroup.Location = new System.Drawing.Point(1, 59);
            this._findViewUserPrmUserGroup.Size = new System.Drawing.Size(580, 22);
            this._findViewUserPrmUserGroup.TabIndex = 5;
            // 
            // _textBoxReason
            // 
            this._textBoxReason.Location = new System.Drawing.Point(3, 87);
            this._textBoxReason.Size = new System.Drawing.Size(580, 40);
            this._textBoxReason.TabIndex = 6;
            // 
            // _findMessageSubType
            // 
            this._findMessageSubType.Enabled = false;
            this._findMessageSubType.Location = new System.Drawing.Point(222, 31);
            this._findMessageSubType.Size = new System.Drawing.Size(152, 22);
            this._findMessageSubType.TabIndex = 3;
            this._findMessageSubType.Visible = false;
            // 
            // _findUrgency
            // 
            this._findUrgency.Location = new System.Drawing.Point(1, 31);
            this._findUrgency.Size = new System.Drawing.Size(200, 23);
            this._findUrgency.TabIndex = 2;
            // 
            // _findTextPatient
            // 
            this._findTextPatient.Enabled = false;
            this._findTextPatient.Location = new System.Drawing.Point(1, 3);
            this._findTextPatient.Size = new System.Drawing.Size(200, 23);
            // 
            // _labelDueDate
            // 
            this._labelDueDate.Location = new System.Drawing.Point(391, 35);
            // 
            // _findDueDate
            // 
            this._findDueDate.Location = new System.Drawing.Point(449, 31);
            this._findDueDate.Margin = new System.Windows.Forms.Padding(6);
            this._findDueDate.Size = new System.Drawing.Size(134, 22);
            this._findDueDate.TabIndex = 4;
            // 
            // _labelPracticeProvider
            // 
            this._labelPracticeProvider.Enabled = false;
            this._labelPracticeProvider.Location = new System.Drawing.Point(220, 5);
            // 
            // _textPracticeProvider
            // 
            this._textPracticeProvider.Location = new System.Drawing.Point(316, 3);
            this._textPracticeProvider.MaximumSize = new System.Drawing.Size(25600, 22);
            this._textPracticeProvider.Size = new System.Drawing.Size(74, 22);
            // 
            // ControlMessageRxWorkflowHeader
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.Name = "ControlMessageRxWorkflowHeader";
            this.Size = new System.Drawing.Size(770, 148);
            ((System.ComponentModel.ISupportInitialize)(_findViewUserPrmUserGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_textBoxReason)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_findMessageSubType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_findUrgency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_findTextPatient)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_textPracticeProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
