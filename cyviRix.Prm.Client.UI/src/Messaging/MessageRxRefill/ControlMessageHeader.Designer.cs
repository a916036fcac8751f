using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using static Neo.Core.Util.ColumnChangeBroker;
using cyviRix.Prm.Client.Data;
using Neo.Framework;
using cyviRix.Prm.Client.UI.BaseControls;
using Neo.Core;
using cyviRix.Prm.BusinessObject;



namespace cyviRix.Prm.Client.UI.Messaging.MessageRxRefill
{
	partial class ControlMessageHeader
	{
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

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this._labelPhone = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.controlPhonePrimary = new cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.ControlPhone();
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
            this._findViewUserPrmUserGroup.TabIndex = 5;
            // 
            // _findMessageSubType
            // 
            this._findMessageSubType.Enabled = false;
            this._findMessageSubType.TabIndex = 3;
            this._findMessageSubType.Visible = false;
            // 
            // _findUrgency
            // 
            this._findUrgency.TabIndex = 2;
            // 
            // _labelDueDate
            // 
            this._labelDueDate.Location = new System.Drawing.Point(451, 40);
            // 
            // _findDueDate
            // 
            this._findDueDate.TabIndex = 4;
            // 
            // _labelPracticeProvider
            // 
            this._labelPracticeProvider.Visible = false;
            // 
            // _textPracticeProvider
            // 
            this._textPracticeProvider.Visible = false;
            // 
            // _labelPhone
            // 
            this._labelPhone.Location = new System.Drawing.Point(453, 4);
            this._labelPhone.Name = "_labelPhone";
            this._labelPhone.Size = new System.Drawing.Size(50, 20);
            this._labelPhone.TabIndex = 37;
            this._labelPhone.Text = "Phone";
            this._labelPhone.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // controlPhonePrimary
            // 
            this.controlPhonePrimary.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.controlPhonePrimary.BackColor = System.Drawing.SystemColors.Control;
            this.controlPhonePrimary.ColumnName = "MessageRxRefillMessage.Phone";
            this.controlPhonePrimary.ControlContextKey = "MessageRxRefillMessage.Phone";
            this.controlPhonePrimary.Location = new System.Drawing.Point(508, 4);
            this.controlPhonePrimary.Name = "controlPhonePrimary";
            this.controlPhonePrimary.NeverShowInkButton = false;
            this.controlPhonePrimary.RequireBothPhoneTextAndType = true;
            this.controlPhonePrimary.Required = false;
            this.controlPhonePrimary.Size = new System.Drawing.Size(221, 24);
            this.controlPhonePrimary.TabIndex = 1;
            // 
            // ControlMessageHeader
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
            this.Controls.Add(this._labelPhone);
            this.Controls.Add(this.controlPhonePrimary);
            this.Name = "ControlMessageHeader";
            this.PatientRequired = true;
            this.Size = new System.Drawing.Size(733, 185);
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
		#endregion

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
    }

}
