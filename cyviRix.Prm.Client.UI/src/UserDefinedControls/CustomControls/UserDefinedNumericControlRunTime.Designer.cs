namespace cyviRix.Prm.Client.UI.UserDefinedControls.CustomControls
{
    public partial class UserDefinedNumericControlRunTime : UserDefinedCustomControl
    {
        private cyviRix.Prm.Client.UI.BaseControls.PrmNumericUpDown prmNumericUpDown;
        private System.ComponentModel.IContainer components;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabel;

        #region Windows Form Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.prmNumericUpDown = new cyviRix.Prm.Client.UI.BaseControls.PrmNumericUpDown();
            this.prmLabel = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            ((System.ComponentModel.ISupportInitialize)(this.prmNumericUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // prmNumericUpDown
            // 
            this.prmNumericUpDown.ColumnName = null;
            this.prmNumericUpDown.ControlContextKey = null;
            this.prmNumericUpDown.Location = new System.Drawing.Point(160, 4);
            this.prmNumericUpDown.Name = "prmNumericUpDown";
            this.prmNumericUpDown.Size = new System.Drawing.Size(120, 20);
            this.prmNumericUpDown.TabIndex = 0;
            this.prmNumericUpDown.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.prmNumericUpDown.ValueChanged += new System.EventHandler(this.prmNumericUpDown_ValueChanged);
            this.prmNumericUpDown.ModifiedChanged += new System.EventHandler(this.prmNumericUpDown_ValueChanged);
            // 
            // prmLabel
            // 
            this.prmLabel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.prmLabel.Location = new System.Drawing.Point(0, 3);
            this.prmLabel.Name = "prmLabel";
            this.prmLabel.Size = new System.Drawing.Size(160, 24);
            this.prmLabel.TabIndex = 1;
            this.prmLabel.Text = "Numeric Value";
            this.prmLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // UserDefinedNumericControlRunTime
            // 
            this.Controls.Add(this.prmLabel);
            this.Controls.Add(this.prmNumericUpDown);
            this.Name = "UserDefinedNumericControlRunTime";
            this.Size = new System.Drawing.Size(280, 28);
            ((System.ComponentModel.ISupportInitialize)(this.prmNumericUpDown)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
