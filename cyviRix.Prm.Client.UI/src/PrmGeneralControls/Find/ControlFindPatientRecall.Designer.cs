namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
    partial class ControlFindPatientRecall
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.checkIncludeSatisfied = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.textExternalId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textName)).BeginInit();
            this.SuspendLayout();
            // 
            // checkIncludeInactive
            // 
            this.checkIncludeInactive.Visible = false;
            // 
            // checkIncludeSatisfied
            // 
            this.checkIncludeSatisfied.Actions = null;
            this.checkIncludeSatisfied.AutoSize = true;
            this.checkIncludeSatisfied.ControlContextKey = "IncludeSatisfied";
            this.checkIncludeSatisfied.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.checkIncludeSatisfied.Location = new System.Drawing.Point(210, 4);
            this.checkIncludeSatisfied.Name = "checkIncludeSatisfied";
            this.checkIncludeSatisfied.Size = new System.Drawing.Size(106, 17);
            this.checkIncludeSatisfied.TabIndex = 7;
            this.checkIncludeSatisfied.Text = "Include Satisfied";
            this.checkIncludeSatisfied.UseVisualStyleBackColor = true;
            // 
            // ControlFindPatientRecall
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.checkIncludeSatisfied);
            this.Name = "ControlFindPatientRecall";
            this.Controls.SetChildIndex(this.labelExternalId, 0);
            this.Controls.SetChildIndex(this.textExternalId, 0);
            this.Controls.SetChildIndex(this.labelName, 0);
            this.Controls.SetChildIndex(this.textName, 0);
            this.Controls.SetChildIndex(this.checkIncludeInactive, 0);
            this.Controls.SetChildIndex(this.checkIncludeHidden, 0);
            this.Controls.SetChildIndex(this.checkOnlyUserDefined, 0);
            this.Controls.SetChildIndex(this.checkUserDefined, 0);
            this.Controls.SetChildIndex(this.checkIncludeSatisfied, 0);
            ((System.ComponentModel.ISupportInitialize)(this.textExternalId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textName)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private BaseControls.PrmCheckBox checkIncludeSatisfied;


    }
}
