/*
 * A WinForms user control for an import job's parameters: a "Job Parameters" group box with one
 * labelled text box for an application-server file path. LoadData does nothing and SaveData
 * reports success without reading the text box.
 */
using System.ComponentModel;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.JobEngine
{
    /// <exclude />
    public class ControlImportEducationFormsJob : PrmDOUserControl
    {
        public ControlImportEducationFormsJob()
        {
            InitializeComponent();
        }

        public override void LoadData()
        {
        }

        public override bool SaveData(bool bBypassRequiredCheck)
        {
            // Always returns true, so this control never blocks the hosting form's save.
            return true;
        }

        /// <exclude />
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.parametersGroupBox = new BaseControls.PrmGroupBox(this.components);
            this.filePathTextBox = new BaseControls.PrmTextBox();
            this.filePathLabel = new BaseControls.PrmLabel();
            this.parametersGroupBox.SuspendLayout();
            ((ISupportInitialize)(this.filePathTextBox)).BeginInit();
            this.SuspendLayout();
            // 
            // parametersGroupBox
            // 
            this.parametersGroupBox.Controls.Add(this.filePathTextBox);
            this.parametersGroupBox.Controls.Add(this.filePathLabel);
            this.parametersGroupBox.Location = new System.Drawing.Point(1, 1);
            this.parametersGroupBox.Margin = new System.Windows.Forms.Padding(4);
            this.parametersGroupBox.Name = "parametersGroupBox";
            this.parametersGroupBox.Padding = new System.Windows.Forms.Padding(4);
            this.parametersGroupBox.Size = new System.Drawing.Size(569, 222);
            this.parametersGroupBox.TabIndex = 0;
            this.parametersGroupBox.TabStop = false;
            this.parametersGroupBox.Text = "Job Parameters";
            // 
            // filePathTextBox
            // 
            this.filePathTextBox.Location = new System.Drawing.Point(321, 29);
            this.filePathTextBox.Margin = new System.Windows.Forms.Padding(4);
            this.filePathTextBox.Name = "filePathTextBox";
            this.filePathTextBox.Size = new System.Drawing.Size(240, 27);
            this.filePathTextBox.TabIndex = 5;
            // 
            // filePathLabel
            // 
            this.filePathLabel.AutoSize = true;
            this.filePathLabel.Location = new System.Drawing.Point(16, 33);
            this.filePathLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.filePathLabel.Name = "filePathLabel";
            this.filePathLabel.Size = new System.Drawing.Size(182, 17);
            this.filePathLabel.TabIndex = 4;
            this.filePathLabel.Text = "Application Server File Path";
            this.filePathLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ControlImportEducationFormsJob
            // 
            this.Controls.Add(this.parametersGroupBox);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "ControlImportEducationFormsJob";
            this.Size = new System.Drawing.Size(581, 236);
            this.parametersGroupBox.ResumeLayout(false);
            this.parametersGroupBox.PerformLayout();
            ((ISupportInitialize)(this.filePathTextBox)).EndInit();
            this.ResumeLayout(false);

        }

        private IContainer components;
        private PrmGroupBox parametersGroupBox;
        private PrmTextBox filePathTextBox;
        private PrmLabel filePathLabel;
    }
}
