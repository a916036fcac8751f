namespace cyviRix.Prm.Client.UI.Messaging.MessageRxRefill
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using cyviRix.Prm.Client.Data;
    using System.Drawing;
    using cyviRix.Prm.Client.UI.BaseControls;

    partial class RxRefillRequestEditHeaderControl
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
            this._labelPhone = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.controlPhonePrimary = new RxRefillRequestPhoneControl();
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
            this._findMessageSubType.Location = new System.Drawing.Point(222, 31);
            this._findMessageSubType.Size = new System.Drawing.Size(152, 22);
            this._findMessageSubType.TabIndex = 3;
            // 
            // _findUrgency
            // 
            this._findUrgency.Location = new System.Drawing.Point(1, 31);
            this._findUrgency.Size = new System.Drawing.Size(200, 23);
            this._findUrgency.TabIndex = 2;
            // 
            // _findTextPatient
            // 
            this._findTextPatient.Location = new System.Drawing.Point(1, 3);
            this._findTextPatient.Required = true;
            this._findTextPatient.Size = new System.Drawing.Size(200, 23);
            this._findTextPatient.SelectionChanged += new System.EventHandler(this._findTextPatient_SelectionChanged);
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
            this._labelPracticeProvider.Location = new System.Drawing.Point(220, 5);
            // 
            // _textPracticeProvider
            // 
            this._textPracticeProvider.Location = new System.Drawing.Point(316, 3);
            this._textPracticeProvider.MaximumSize = new System.Drawing.Size(25600, 22);
            this._textPracticeProvider.Size = new System.Drawing.Size(74, 22);
            // 
            // _labelPhone
            // 
            this._labelPhone.Location = new System.Drawing.Point(404, 5);
            this._labelPhone.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this._labelPhone.Name = "_labelPhone";
            this._labelPhone.Size = new System.Drawing.Size(42, 16);
            this._labelPhone.TabIndex = 37;
            this._labelPhone.Text = "Phone";
            this._labelPhone.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // controlPhonePrimary
            // 
            this.controlPhonePrimary.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.controlPhonePrimary.BackColor = System.Drawing.SystemColors.Control;
            this.controlPhonePrimary.ColumnName = "";
            this.controlPhonePrimary.ControlContextKey = "";
            this.controlPhonePrimary.Location = new System.Drawing.Point(449, 3);
            this.controlPhonePrimary.Margin = new System.Windows.Forms.Padding(2);
            this.controlPhonePrimary.Name = "controlPhonePrimary";
            this.controlPhonePrimary.NeverShowInkButton = false;
            this.controlPhonePrimary.RequireBothPhoneTextAndType = true;
            this.controlPhonePrimary.Required = false;
            this.controlPhonePrimary.Size = new System.Drawing.Size(134, 23);
            this.controlPhonePrimary.TabIndex = 1;
            // 
            // RxRefillRequestEditHeaderControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.Controls.Add(this._labelPhone);
            this.Controls.Add(this.controlPhonePrimary);
            this.Name = "RxRefillRequestEditHeaderControl";
            this.PatientRequired = true;
            this.Size = new System.Drawing.Size(770, 148);
            this.Controls.SetChildIndex(this.controlPhonePrimary, 0);
            this.Controls.SetChildIndex(this._labelPhone, 0);
            this.Controls.SetChildIndex(this._findMessageSubType, 0);
            this.Controls.SetChildIndex(this._findTextPatient, 0);
            this.Controls.SetChildIndex(this._textPracticeProvider, 0);
            this.Controls.SetChildIndex(this._labelPracticeProvider, 0);
            this.Controls.SetChildIndex(this._findViewUserPrmUserGroup, 0);
            this.Controls.SetChildIndex(this._findUrgency, 0);
            this.Controls.SetChildIndex(this._textBoxReason, 0);
            this.Controls.SetChildIndex(this._labelDueDate, 0);
            this.Controls.SetChildIndex(this._findDueDate, 0);
            ((System.ComponentModel.ISupportInitialize)(this._findViewUserPrmUserGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxReason)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findMessageSubType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findUrgency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findTextPatient)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textPracticeProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        protected RxRefillRequestPhoneControl controlPhonePrimary;
        protected cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelPhone;
    }
}
