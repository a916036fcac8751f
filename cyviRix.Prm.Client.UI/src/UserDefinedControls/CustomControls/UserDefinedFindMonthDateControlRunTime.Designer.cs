using System.ComponentModel;

namespace cyviRix.Prm.Client.UI.UserDefinedControls.CustomControls
{
    partial class UserDefinedFindMonthDateControlRunTime
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;
        private System.Windows.Forms.DateTimePicker prmFindDateBox;
        private BaseControls.PrmLabel labelPlaceHolder;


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
            this.prmFindDateBox = new System.Windows.Forms.DateTimePicker();
            this.labelPlaceHolder = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.SuspendLayout();
            // 
            // prmFindDateBox
            // 
            this.prmFindDateBox.CustomFormat = "yyyy MMMM";
            this.prmFindDateBox.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.prmFindDateBox.ShowUpDown = true;
            this.prmFindDateBox.Location = new System.Drawing.Point(161, 4);
            this.prmFindDateBox.Name = "prmFindDateBox";
            this.prmFindDateBox.Size = new System.Drawing.Size(184, 24);
            this.prmFindDateBox.TabIndex = 6;
            // 
            // labelPlaceHolder
            // 
            this.labelPlaceHolder.Location = new System.Drawing.Point(0, 0);
            this.labelPlaceHolder.Name = "labelPlaceHolder";
            this.labelPlaceHolder.Size = new System.Drawing.Size(160, 24);
            this.labelPlaceHolder.TabIndex = 7;
            this.labelPlaceHolder.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelPlaceHolder.Text = "label1";
            // 
            // UserDefinedFindMonthDateControlRunTime
            //
            this.Controls.Add(this.labelPlaceHolder);
            this.Controls.Add(this.prmFindDateBox);
            this.Name = "UserDefinedFindMonthDateControlRunTime";
            this.Size = new System.Drawing.Size(360, 28);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
