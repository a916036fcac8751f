namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC
{
    partial class ControlVisitNoteAccess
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ControlVisitNoteAccess));
            this.prmGroupBox1 = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.prmTextBoxReason = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmLabelTitle001 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxReason)).BeginInit();
            this.SuspendLayout();
            // 
            // prmGroupBox1
            // 
            this.prmGroupBox1.Controls.Add(this.prmTextBoxReason);
            this.prmGroupBox1.Controls.Add(this.prmLabelTitle001);
            this.prmGroupBox1.Location = new System.Drawing.Point(6, 5);
            this.prmGroupBox1.Name = "prmGroupBox1";
            this.prmGroupBox1.Size = new System.Drawing.Size(364, 262);
            this.prmGroupBox1.TabIndex = 1;
            this.prmGroupBox1.TabStop = false;
            this.prmGroupBox1.Text = " Emergency Chart Access ";
            // 
            // prmTextBoxReason
            // 
            this.prmTextBoxReason.Location = new System.Drawing.Point(14, 154);
            this.prmTextBoxReason.Multiline = true;
            this.prmTextBoxReason.Name = "prmTextBoxReason";
            this.prmTextBoxReason.Required = true;
            this.prmTextBoxReason.Size = new System.Drawing.Size(317, 94);
            this.prmTextBoxReason.TabIndex = 2;
            this.prmTextBoxReason.TextBoxChanged += new System.EventHandler(this.prmTextBoxReason_TextBoxChanged);
            // 
            // prmLabelTitle001
            // 
            this.prmLabelTitle001.Location = new System.Drawing.Point(11, 23);
            this.prmLabelTitle001.Name = "prmLabelTitle001";
            this.prmLabelTitle001.Size = new System.Drawing.Size(320, 129);
            this.prmLabelTitle001.TabIndex = 1;
            this.prmLabelTitle001.Text = resources.GetString("prmLabelTitle001.Text");
            this.prmLabelTitle001.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ControlVisitNoteAccess
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.prmGroupBox1);
            this.Name = "ControlVisitNoteAccess";
            this.Size = new System.Drawing.Size(378, 277);
            this.prmGroupBox1.ResumeLayout(false);
            this.prmGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxReason)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox prmGroupBox1;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelTitle001;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox prmTextBoxReason;
    }
}
