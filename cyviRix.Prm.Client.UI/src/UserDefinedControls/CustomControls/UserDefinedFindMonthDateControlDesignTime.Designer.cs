using System.ComponentModel;

namespace cyviRix.Prm.Client.UI.UserDefinedControls.CustomControls
{
    partial class UserDefinedFindMonthDateControlDesignTime
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;
        private BaseControls.PrmLabel labelDateOptions;
        private BaseControls.PrmRadioButton radioButtonCurrentDate;
        private System.Windows.Forms.DateTimePicker prmFindDateBox;
        private BaseControls.PrmRadioButton radioButtonSpecifyDate;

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
            this.radioButtonCurrentDate = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.labelDateOptions = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmFindDateBox = new System.Windows.Forms.DateTimePicker();
            this.radioButtonSpecifyDate = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.SuspendLayout();

            // 
            // radioButtonCurrentDate
            // 
            this.radioButtonCurrentDate.ColumnName = null;
            this.radioButtonCurrentDate.ColumnValue = null;
            this.radioButtonCurrentDate.ControlContextKey = null;
            this.radioButtonCurrentDate.Location = new System.Drawing.Point(104, 0);
            this.radioButtonCurrentDate.Name = "radioButtonCurrentDate";
            this.radioButtonCurrentDate.Size = new System.Drawing.Size(168, 24);
            this.radioButtonCurrentDate.TabIndex = 2;
            this.radioButtonCurrentDate.Text = "Use current date";
            this.radioButtonCurrentDate.CheckedChanged += new System.EventHandler(this.radioButtonCurrentDate_CheckedChanged);
            // 
            // labelDateOptions
            // 
            this.labelDateOptions.Location = new System.Drawing.Point(0, 0);
            this.labelDateOptions.Name = "labelDateOptions";
            this.labelDateOptions.Size = new System.Drawing.Size(88, 23);
            this.labelDateOptions.TabIndex = 4;
            this.labelDateOptions.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelDateOptions.Text = "Default Settings:";
            // 
            // prmFindDateBox
            // 
            this.prmFindDateBox.CustomFormat = "yyyy MMMM";
            this.prmFindDateBox.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.prmFindDateBox.ShowUpDown = true;
            this.prmFindDateBox.Location = new System.Drawing.Point(272, 24);
            this.prmFindDateBox.Name = "prmFindDateBox";
            this.prmFindDateBox.Size = new System.Drawing.Size(184, 24);
            this.prmFindDateBox.TabIndex = 5;
            // 
            // radioButtonSpecifyDate
            // 
            this.radioButtonSpecifyDate.ColumnName = null;
            this.radioButtonSpecifyDate.ColumnValue = null;
            this.radioButtonSpecifyDate.ControlContextKey = null;
            this.radioButtonSpecifyDate.Location = new System.Drawing.Point(104, 24);
            this.radioButtonSpecifyDate.Name = "radioButtonSpecifyDate";
            this.radioButtonSpecifyDate.Size = new System.Drawing.Size(168, 24);
            this.radioButtonSpecifyDate.TabIndex = 6;
            this.radioButtonSpecifyDate.Text = "Use blank or specified date:";
            this.radioButtonSpecifyDate.CheckedChanged += new System.EventHandler(this.radioButtonSpecifyDate_Click);
            //
            // UserDefinedFindMonthDateControlDesignTime
            //
            this.Controls.Add(this.radioButtonSpecifyDate);
            this.Controls.Add(this.prmFindDateBox);
            this.Controls.Add(this.labelDateOptions);
            this.Controls.Add(this.radioButtonCurrentDate);
            this.Name = "UserDefinedFindMonthDateControlDesignTime";
            this.Size = new System.Drawing.Size(456, 48);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
