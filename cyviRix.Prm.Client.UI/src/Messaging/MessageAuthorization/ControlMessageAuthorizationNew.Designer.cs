namespace cyviRix.Prm.Client.UI.Messaging.MessageAuthorization
{
    partial class ControlMessageAuthorizationNew
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.controlMessageAuthorization1 = new cyviRix.Prm.Client.UI.Messaging.MessageAuthorization.ControlMessageAuthorization();
            ((System.ComponentModel.ISupportInitialize)(this._textMRN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textDOB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findViewUserPrmUserGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxReason)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findMessageSubType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findUrgency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findTextPatient)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textPracticeProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // _findTextPatient
            // 
            this._findTextPatient.Required = true;
            // 
            // controlMessageAuthorization1
            // 
            this.controlMessageAuthorization1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.controlMessageAuthorization1.BackColor = System.Drawing.Color.White;
            this.controlMessageAuthorization1.Location = new System.Drawing.Point(0, 140);
            this.controlMessageAuthorization1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.controlMessageAuthorization1.Name = "controlMessageAuthorization1";
            this.controlMessageAuthorization1.Size = new System.Drawing.Size(766, 320);
            this.controlMessageAuthorization1.TabIndex = 35;
            // 
            // ControlMessageAuthorizationNew
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.Controls.Add(this.controlMessageAuthorization1);
            this.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.MinimumSize = new System.Drawing.Size(770, 464);
            this.Name = "ControlMessageAuthorizationNew";
            this.PatientRequired = true;
            this.Size = new System.Drawing.Size(770, 464);
            this.Controls.SetChildIndex(this._textBoxReason, 0);
            this.Controls.SetChildIndex(this._textPracticeProvider, 0);
            this.Controls.SetChildIndex(this._labelPracticeProvider, 0);
            this.Controls.SetChildIndex(this.controlMessageAuthorization1, 0);
            this.Controls.SetChildIndex(this._textMRN, 0);
            this.Controls.SetChildIndex(this._labelMRN, 0);
            this.Controls.SetChildIndex(this._labelDOB, 0);
            this.Controls.SetChildIndex(this._textDOB, 0);
            this.Controls.SetChildIndex(this._findViewUserPrmUserGroup, 0);
            this.Controls.SetChildIndex(this._findMessageSubType, 0);
            this.Controls.SetChildIndex(this._findTextPatient, 0);
            this.Controls.SetChildIndex(this._labelDueDate, 0);
            this.Controls.SetChildIndex(this._findDueDate, 0);
            this.Controls.SetChildIndex(this._findUrgency, 0);
            ((System.ComponentModel.ISupportInitialize)(this._textMRN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textDOB)).EndInit();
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

        private ControlMessageAuthorization controlMessageAuthorization1;




    }
}
