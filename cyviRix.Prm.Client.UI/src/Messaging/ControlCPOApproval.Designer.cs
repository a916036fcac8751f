using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.Messaging {
    partial class ControlCPOApproval {
        /// <summary>
        ///     Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        ///     Clean up any resources being used.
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
        ///     Required method for Designer support - do not modify
        ///     the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.prmNumericUpDownBillableMinutes = new cyviRix.Prm.Client.UI.BaseControls.PrmNumericUpDown();
            this.prmLabelBillableMinutes = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmCheckBoxCPOApproval = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.findTextControlCPOProvider = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.findDateBoxCPODate = new cyviRix.Prm.Client.UI.BaseControls.FindDateBox();
            this.prmLabelCPOProvider = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabelCPOBillDate = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            ((System.ComponentModel.ISupportInitialize)(this.prmNumericUpDownBillableMinutes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlCPOProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // prmNumericUpDownBillableMinutes
            // 
            this.prmNumericUpDownBillableMinutes.ColumnName = "MessageTaskMessage.CPOMinutes";
            this.prmNumericUpDownBillableMinutes.ControlContextKey = "MessageTaskMessage.CPOMinutes";
            this.prmNumericUpDownBillableMinutes.Location = new System.Drawing.Point(807, 4);
            this.prmNumericUpDownBillableMinutes.Maximum = new decimal(new int[] {
            1440,
            0,
            0,
            0});
            this.prmNumericUpDownBillableMinutes.Name = "prmNumericUpDownBillableMinutes";
            this.prmNumericUpDownBillableMinutes.Size = new System.Drawing.Size(57, 20);
            this.prmNumericUpDownBillableMinutes.TabIndex = 0;
            this.prmNumericUpDownBillableMinutes.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // prmLabelBillableMinutes
            // 
            this.prmLabelBillableMinutes.AutoSize = true;
            this.prmLabelBillableMinutes.Location = new System.Drawing.Point(690, 8);
            this.prmLabelBillableMinutes.Name = "prmLabelBillableMinutes";
            this.prmLabelBillableMinutes.Size = new System.Drawing.Size(105, 13);
            this.prmLabelBillableMinutes.TabIndex = 1;
            this.prmLabelBillableMinutes.Text = "CPO Billable Minutes";
            this.prmLabelBillableMinutes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmCheckBoxCPOApproval
            // 
            this.prmCheckBoxCPOApproval.AutoSize = true;
            this.prmCheckBoxCPOApproval.BackColor = System.Drawing.SystemColors.Control;
            this.prmCheckBoxCPOApproval.ColumnName = "MessageTaskMessage.CPOApproved";
            this.prmCheckBoxCPOApproval.ControlContextKey = "MessageTaskMessage.CPOApproved";
            this.prmCheckBoxCPOApproval.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.prmCheckBoxCPOApproval.ForeColor = System.Drawing.SystemColors.ControlText;
            this.prmCheckBoxCPOApproval.Location = new System.Drawing.Point(5, 5);
            this.prmCheckBoxCPOApproval.Name = "prmCheckBoxCPOApproval";
            this.prmCheckBoxCPOApproval.Size = new System.Drawing.Size(142, 17);
            this.prmCheckBoxCPOApproval.TabIndex = 2;
            this.prmCheckBoxCPOApproval.Text = "Approve Billable Minutes";
            this.prmCheckBoxCPOApproval.UseVisualStyleBackColor = false;
            // 
            // findTextControlCPOProvider
            // 
            this.findTextControlCPOProvider.BackColor = System.Drawing.SystemColors.Control;
            this.findTextControlCPOProvider.ColumnName = "MessageTaskMessage.CPOProviderUid";
            this.findTextControlCPOProvider.ControlContextKey = "MessageTaskMessage.CPOProviderUid";
            this.findTextControlCPOProvider.FindTableName = "ViewProvider";
            this.findTextControlCPOProvider.Location = new System.Drawing.Point(270, 4);
            this.findTextControlCPOProvider.Name = "findTextControlCPOProvider";
            this.findTextControlCPOProvider.Size = new System.Drawing.Size(161, 20);
            this.findTextControlCPOProvider.TabIndex = 4;
            this.findTextControlCPOProvider.ToolTipText = "";
            // 
            // findDateBoxCPODate
            // 
            this.findDateBoxCPODate.ColumnName = "MessageTaskMessage.CPODate";
            this.findDateBoxCPODate.ControlContextKey = "MessageTaskMessage.CPODate";
            this.findDateBoxCPODate.Location = new System.Drawing.Point(562, 4);
            this.findDateBoxCPODate.Name = "findDateBoxCPODate";
            this.findDateBoxCPODate.Size = new System.Drawing.Size(116, 20);
            this.findDateBoxCPODate.TabIndex = 5;
            // 
            // prmLabelCPOProvider
            // 
            this.prmLabelCPOProvider.AutoSize = true;
            this.prmLabelCPOProvider.Location = new System.Drawing.Point(161, 8);
            this.prmLabelCPOProvider.Name = "prmLabelCPOProvider";
            this.prmLabelCPOProvider.Size = new System.Drawing.Size(101, 13);
            this.prmLabelCPOProvider.TabIndex = 6;
            this.prmLabelCPOProvider.Text = "CPO Billing Provider";
            this.prmLabelCPOProvider.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabelCPOBillDate
            // 
            this.prmLabelCPOBillDate.AutoSize = true;
            this.prmLabelCPOBillDate.Location = new System.Drawing.Point(444, 8);
            this.prmLabelCPOBillDate.Name = "prmLabelCPOBillDate";
            this.prmLabelCPOBillDate.Size = new System.Drawing.Size(106, 13);
            this.prmLabelCPOBillDate.TabIndex = 7;
            this.prmLabelCPOBillDate.Text = "Date CPO Performed";
            this.prmLabelCPOBillDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ControlCPOApproval
            // 
            this.Controls.Add(this.prmLabelCPOBillDate);
            this.Controls.Add(this.prmLabelCPOProvider);
            this.Controls.Add(this.findDateBoxCPODate);
            this.Controls.Add(this.findTextControlCPOProvider);
            this.Controls.Add(this.prmCheckBoxCPOApproval);
            this.Controls.Add(this.prmLabelBillableMinutes);
            this.Controls.Add(this.prmNumericUpDownBillableMinutes);
            this.Name = "ControlCPOApproval";
            this.Size = new System.Drawing.Size(869, 30);
            ((System.ComponentModel.ISupportInitialize)(this.prmNumericUpDownBillableMinutes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlCPOProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PrmNumericUpDown prmNumericUpDownBillableMinutes;
        private PrmLabel prmLabelBillableMinutes;
        private PrmCheckBox prmCheckBoxCPOApproval;
        private FindTextControl findTextControlCPOProvider;
        private FindDateBox findDateBoxCPODate;
        private PrmLabel prmLabelCPOProvider;
        private PrmLabel prmLabelCPOBillDate;
    }
}
