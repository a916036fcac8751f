namespace cyviRix.Prm.Client.UI.FeeSchedule {
    partial class ControlAdjustFees {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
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
            this._label = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._spinnerPercentage = new cyviRix.Prm.Client.UI.BaseControls.PrmNumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this._spinnerPercentage)).BeginInit();
            this.SuspendLayout();
            // 
            // _label
            // 
            this._label.AutoSize = true;
            this._label.Location = new System.Drawing.Point(4, 4);
            this._label.Name = "_label";
            this._label.Size = new System.Drawing.Size(127, 13);
            this._label.TabIndex = 0;
            this._label.Text = "Percentage to Adjust Fee";
            this._label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _spinnerPercentage
            // 
            this._spinnerPercentage.ColumnName = null;
            this._spinnerPercentage.ControlContextKey = null;
            this._spinnerPercentage.DecimalPlaces = 3;
            this._spinnerPercentage.Location = new System.Drawing.Point(137, 2);
            this._spinnerPercentage.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this._spinnerPercentage.Modified = true;
            this._spinnerPercentage.Name = "_spinnerPercentage";
            this._spinnerPercentage.Size = new System.Drawing.Size(66, 20);
            this._spinnerPercentage.TabIndex = 1;
            this._spinnerPercentage.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // ControlAdjustFees
            // 
            this.Controls.Add(this._spinnerPercentage);
            this.Controls.Add(this._label);
            this.Name = "ControlAdjustFees";
            this.Size = new System.Drawing.Size(207, 25);
            ((System.ComponentModel.ISupportInitialize)(this._spinnerPercentage)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private BaseControls.PrmLabel _label;
        private BaseControls.PrmNumericUpDown _spinnerPercentage;


    }
}
