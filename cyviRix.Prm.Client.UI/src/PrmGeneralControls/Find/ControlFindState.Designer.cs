using cyviRix.Prm.Client.UI.BaseControls;


namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
    public partial class ControlFindState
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
            this.prmLabelName = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabelAbbrev = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmTextBoxName = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmTextBoxAbbrv = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxAbbrv)).BeginInit();
            this.SuspendLayout();
            // 
            // prmLabelName
            // 
            this.prmLabelName.AutoSize = true;
            this.prmLabelName.Location = new System.Drawing.Point(14, 20);
            this.prmLabelName.Name = "prmLabelName";
            this.prmLabelName.Size = new System.Drawing.Size(35, 13);
            this.prmLabelName.TabIndex = 0;
            this.prmLabelName.Text = "Name";
            this.prmLabelName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabelAbbrev
            // 
            this.prmLabelAbbrev.AutoSize = true;
            this.prmLabelAbbrev.Location = new System.Drawing.Point(14, 60);
            this.prmLabelAbbrev.Name = "prmLabelAbbrev";
            this.prmLabelAbbrev.Size = new System.Drawing.Size(66, 13);
            this.prmLabelAbbrev.TabIndex = 1;
            this.prmLabelAbbrev.Text = "Abbreviation";
            this.prmLabelAbbrev.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmTextBoxName
            // 
            this.prmTextBoxName.ColumnName = "Name";
            this.prmTextBoxName.ControlContextKey = "Name";
            this.prmTextBoxName.Location = new System.Drawing.Point(92, 20);
            this.prmTextBoxName.Name = "prmTextBoxName";
            this.prmTextBoxName.Size = new System.Drawing.Size(126, 26);
            this.prmTextBoxName.TabIndex = 2;
            // 
            // prmTextBoxAbbrv
            // 
            this.prmTextBoxAbbrv.ColumnName = "Abbreviation";
            this.prmTextBoxAbbrv.ControlContextKey = "Abbreviation";
            this.prmTextBoxAbbrv.Location = new System.Drawing.Point(92, 60);
            this.prmTextBoxAbbrv.Name = "prmTextBoxAbbrv";
            this.prmTextBoxAbbrv.Size = new System.Drawing.Size(67, 24);
            this.prmTextBoxAbbrv.TabIndex = 3;
            // 
            // ControlFindState
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ColumnName = "StateUid";
            this.ControlContextKey = "StateUid";
            this.Controls.Add(this.prmTextBoxAbbrv);
            this.Controls.Add(this.prmTextBoxName);
            this.Controls.Add(this.prmLabelAbbrev);
            this.Controls.Add(this.prmLabelName);
            this.Name = "ControlFindState";
            this.Size = new System.Drawing.Size(331, 108);
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxAbbrv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PrmLabel prmLabelName;
        private PrmLabel prmLabelAbbrev;
        private PrmTextBox prmTextBoxName;
        private PrmTextBox prmTextBoxAbbrv;
    }
}
