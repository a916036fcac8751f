namespace cyviRix.Prm.Client.UI.BaseControls
{
    partial class PrmTextBox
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
            if (disposing)
            {
                this.textBox.ModifiedChanged -= new System.EventHandler(this.textBox_ModifiedChanged);

                if (this._actionService != null)
                {
                    _actionService.ValueChangeEvent -= new FrameworkBO.ActionsEngine.ActionService.ValueChangeEventHandler(OnActionChange);
                }

                if (this.textInputPanel != null)
                {
                    this.textInputPanel.Dispose();
                    this.textInputPanel = null;
                }

                // this will only clean up InkRecognizerForm if buttonInk_Click never got called.
                if (this.formInk != null)
                {
                    this.formInk.Close();
                    this.formInk = null;
                }

                if (components != null)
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
            this.textBox = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBoxInternal();
            ((System.ComponentModel.ISupportInitialize)(this.textBox)).BeginInit();
            this.SuspendLayout();
            // 
            // textBox
            // 
            this.textBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox.Location = new System.Drawing.Point(4, 4);
            this.textBox.Name = "textBox";
            this.textBox.Size = new System.Drawing.Size(42, 13);
            this.textBox.TabIndex = 0;
            this.textBox.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.textBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            this.textBox.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_Validating);
            this.Controls.Add(this.textBox);
            // 
            // PrmTextBox
            // 
            this.Name = "PrmTextBox";
            this.Padding = new System.Windows.Forms.Padding(4);
            this.Size = new System.Drawing.Size(50, 22);
            this.EnabledChanged += new System.EventHandler(this.PrmTextBox_EnabledChanged);
            this.Leave += new System.EventHandler(this.PrmTextBox_Leave);
            ((System.ComponentModel.ISupportInitialize)(this.textBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
