using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find.Drug
{
    partial class ControlFindStateScheduled
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected PrmTextBox textState;
        protected PrmLabel labelState;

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
        private void InitializeComponent() {
            this.textState = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.labelState = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.labelSchedule = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.checkboxSchedule1 = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.checkboxSchedule2 = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.checkboxSchedule3 = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.checkboxSchedule4 = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.checkboxSchedule5 = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.textExternalId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textState)).BeginInit();
            this.SuspendLayout();
            // 
            // textExternalId
            // 
            this.textExternalId.Location = new System.Drawing.Point(84, 4);
            this.textExternalId.MaxLength = 50;
            // 
            // labelName
            // 
            this.labelName.Location = new System.Drawing.Point(8, 56);
            this.labelName.TabIndex = 19;
            // 
            // textName
            // 
            this.textName.ColumnName = "Name";
            this.textName.ControlContextKey = "Name";
            this.textName.Location = new System.Drawing.Point(84, 56);
            this.textName.Size = new System.Drawing.Size(302, 20);
            this.textName.TabIndex = 16;
            // 
            // checkIncludeInactive
            // 
            this.checkIncludeInactive.Location = new System.Drawing.Point(10, 114);
            // 
            // checkIncludeHidden
            // 
            this.checkIncludeHidden.Location = new System.Drawing.Point(211, 114);
            // 
            // checkOnlyUserDefined
            // 
            this.checkOnlyUserDefined.Location = new System.Drawing.Point(211, 134);
            // 
            // checkUserDefined
            // 
            this.checkUserDefined.Location = new System.Drawing.Point(9, 134);
            // 
            // textState
            // 
            this.textState.ColumnName = "State";
            this.textState.ControlContextKey = "State";
            this.textState.Label = this.labelState;
            this.textState.Location = new System.Drawing.Point(84, 31);
            this.textState.Mask = null;
            this.textState.MaxLength = 3;
            this.textState.Name = "textState";
            this.textState.OnEnterValue = null;
            this.textState.Size = new System.Drawing.Size(84, 20);
            this.textState.TabIndex = 17;
            // 
            // labelState
            // 
            this.labelState.AutoSize = true;
            this.labelState.Location = new System.Drawing.Point(8, 31);
            this.labelState.Name = "labelState";
            this.labelState.Size = new System.Drawing.Size(32, 13);
            this.labelState.TabIndex = 18;
            this.labelState.Text = "State";
            this.labelState.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelSchedule
            // 
            this.labelSchedule.AutoSize = true;
            this.labelSchedule.Location = new System.Drawing.Point(8, 81);
            this.labelSchedule.Name = "labelSchedule";
            this.labelSchedule.Size = new System.Drawing.Size(52, 13);
            this.labelSchedule.TabIndex = 20;
            this.labelSchedule.Text = "Schedule";
            this.labelSchedule.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // checkboxSchedule1
            // 
            this.checkboxSchedule1.AutoSize = true;
            this.checkboxSchedule1.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.checkboxSchedule1.Location = new System.Drawing.Point(84, 81);
            this.checkboxSchedule1.Name = "checkboxSchedule1";
            this.checkboxSchedule1.Size = new System.Drawing.Size(29, 17);
            this.checkboxSchedule1.TabIndex = 21;
            this.checkboxSchedule1.Text = "I";
            this.checkboxSchedule1.UseVisualStyleBackColor = true;
            // 
            // checkboxSchedule2
            // 
            this.checkboxSchedule2.AutoSize = true;
            this.checkboxSchedule2.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.checkboxSchedule2.Location = new System.Drawing.Point(147, 81);
            this.checkboxSchedule2.Name = "checkboxSchedule2";
            this.checkboxSchedule2.Size = new System.Drawing.Size(32, 17);
            this.checkboxSchedule2.TabIndex = 22;
            this.checkboxSchedule2.Text = "II";
            this.checkboxSchedule2.UseVisualStyleBackColor = true;
            // 
            // checkboxSchedule3
            // 
            this.checkboxSchedule3.AutoSize = true;
            this.checkboxSchedule3.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.checkboxSchedule3.Location = new System.Drawing.Point(213, 81);
            this.checkboxSchedule3.Name = "checkboxSchedule3";
            this.checkboxSchedule3.Size = new System.Drawing.Size(35, 17);
            this.checkboxSchedule3.TabIndex = 23;
            this.checkboxSchedule3.Text = "III";
            this.checkboxSchedule3.UseVisualStyleBackColor = true;
            // 
            // checkboxSchedule4
            // 
            this.checkboxSchedule4.AutoSize = true;
            this.checkboxSchedule4.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.checkboxSchedule4.Location = new System.Drawing.Point(282, 81);
            this.checkboxSchedule4.Name = "checkboxSchedule4";
            this.checkboxSchedule4.Size = new System.Drawing.Size(36, 17);
            this.checkboxSchedule4.TabIndex = 24;
            this.checkboxSchedule4.Text = "IV";
            this.checkboxSchedule4.UseVisualStyleBackColor = true;
            // 
            // checkboxSchedule5
            // 
            this.checkboxSchedule5.AutoSize = true;
            this.checkboxSchedule5.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.checkboxSchedule5.Location = new System.Drawing.Point(352, 81);
            this.checkboxSchedule5.Name = "checkboxSchedule5";
            this.checkboxSchedule5.Size = new System.Drawing.Size(33, 17);
            this.checkboxSchedule5.TabIndex = 25;
            this.checkboxSchedule5.Text = "V";
            this.checkboxSchedule5.UseVisualStyleBackColor = true;
            // 
            // ControlFindStateScheduled
            // 
            this.Controls.Add(this.checkboxSchedule5);
            this.Controls.Add(this.checkboxSchedule4);
            this.Controls.Add(this.checkboxSchedule3);
            this.Controls.Add(this.checkboxSchedule2);
            this.Controls.Add(this.checkboxSchedule1);
            this.Controls.Add(this.labelSchedule);
            this.Controls.Add(this.labelState);
            this.Controls.Add(this.textState);
            this.Name = "ControlFindStateScheduled";
            this.Size = new System.Drawing.Size(431, 164);
            this.Controls.SetChildIndex(this.labelExternalId, 0);
            this.Controls.SetChildIndex(this.textExternalId, 0);
            this.Controls.SetChildIndex(this.checkIncludeInactive, 0);
            this.Controls.SetChildIndex(this.checkIncludeHidden, 0);
            this.Controls.SetChildIndex(this.checkOnlyUserDefined, 0);
            this.Controls.SetChildIndex(this.checkUserDefined, 0);
            this.Controls.SetChildIndex(this.textName, 0);
            this.Controls.SetChildIndex(this.textState, 0);
            this.Controls.SetChildIndex(this.labelState, 0);
            this.Controls.SetChildIndex(this.labelName, 0);
            this.Controls.SetChildIndex(this.labelSchedule, 0);
            this.Controls.SetChildIndex(this.checkboxSchedule1, 0);
            this.Controls.SetChildIndex(this.checkboxSchedule2, 0);
            this.Controls.SetChildIndex(this.checkboxSchedule3, 0);
            this.Controls.SetChildIndex(this.checkboxSchedule4, 0);
            this.Controls.SetChildIndex(this.checkboxSchedule5, 0);
            ((System.ComponentModel.ISupportInitialize)(this.textExternalId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textState)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        protected PrmLabel labelSchedule;
        private PrmCheckBox checkboxSchedule1;
        private PrmCheckBox checkboxSchedule2;
        private PrmCheckBox checkboxSchedule3;
        private PrmCheckBox checkboxSchedule4;
        private PrmCheckBox checkboxSchedule5;
    }
}
