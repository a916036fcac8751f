using cyviRix.Prm.Client.UI.BaseControls;
namespace cyviRix.Prm.Client.UI.PaymentEntry
{
    partial class PaymentEntryContextDeposit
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
            this.grpDeposit = new PrmGroupBox(this.components);
            this.lblViewAppliedAmount = new PrmLabel();
            this.lblAppliedAmount = new PrmLabel();
            this.lblViewAmount = new PrmLabel();
            this.lblAmount = new PrmLabel();
            this.findDeposit = new FindTextControl();
            this.grpDeposit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findDeposit)).BeginInit();
            this.SuspendLayout();
            // 
            // grpDeposit
            // 
            this.grpDeposit.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.grpDeposit.Controls.Add(this.lblViewAppliedAmount);
            this.grpDeposit.Controls.Add(this.lblAppliedAmount);
            this.grpDeposit.Controls.Add(this.lblViewAmount);
            this.grpDeposit.Controls.Add(this.lblAmount);
            this.grpDeposit.Controls.Add(this.findDeposit);
            this.grpDeposit.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.grpDeposit.Location = new System.Drawing.Point(8, 0);
            this.grpDeposit.Name = "grpDeposit";
            this.grpDeposit.Size = new System.Drawing.Size(768, 48);
            this.grpDeposit.TabIndex = 0;
            this.grpDeposit.TabStop = false;
            this.grpDeposit.Text = "Deposit";
            this.grpDeposit.ToolTipText = "";
            // 
            // lblViewAppliedAmount
            // 
            this.lblViewAppliedAmount.Location = new System.Drawing.Point(648, 16);
            this.lblViewAppliedAmount.Name = "lblViewAppliedAmount";
            this.lblViewAppliedAmount.Size = new System.Drawing.Size(100, 20);
            this.lblViewAppliedAmount.TabIndex = 4;
            this.lblViewAppliedAmount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAppliedAmount
            // 
            this.lblAppliedAmount.Location = new System.Drawing.Point(536, 16);
            this.lblAppliedAmount.Name = "lblAppliedAmount";
            this.lblAppliedAmount.Size = new System.Drawing.Size(100, 20);
            this.lblAppliedAmount.TabIndex = 3;
            this.lblAppliedAmount.Text = "Applied Amount:";
            this.lblAppliedAmount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblViewAmount
            // 
            this.lblViewAmount.Location = new System.Drawing.Point(424, 16);
            this.lblViewAmount.Name = "lblViewAmount";
            this.lblViewAmount.Size = new System.Drawing.Size(100, 20);
            this.lblViewAmount.TabIndex = 2;
            this.lblViewAmount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAmount
            // 
            this.lblAmount.Location = new System.Drawing.Point(312, 16);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Size = new System.Drawing.Size(100, 20);
            this.lblAmount.TabIndex = 1;
            this.lblAmount.Text = "Total Amount:";
            this.lblAmount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findDeposit
            // 
            this.findDeposit.AlwaysUseDropDown = false;
            this.findDeposit.AutoUseParentDataObject = true;
            this.findDeposit.BackColor = System.Drawing.SystemColors.Control;
            this.findDeposit.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.findDeposit.ColumnName = null;
            this.findDeposit.ControlContextKey = null;
            this.findDeposit.FindTableName = "ViewDeposit";
            this.findDeposit.IgnoreHandles = null;
            this.findDeposit.Label = null;
            this.findDeposit.Location = new System.Drawing.Point(8, 16);
            this.findDeposit.Modified = false;
            this.findDeposit.MultiSelect = false;
            this.findDeposit.Name = "findDeposit";
            this.findDeposit.NameColumnName = null;
            this.findDeposit.ReadOnly = false;
            this.findDeposit.RelationStoredProcedure = null;
            this.findDeposit.RelationTable = null;
            this.findDeposit.AllowModifiedEvent = true;
            this.findDeposit.Required = false;
            this.findDeposit.SaveWhenModified = false;
            this.findDeposit.Size = new System.Drawing.Size(296, 20);
            this.findDeposit.TabIndex = 0;
            this.findDeposit.ToolTipText = "";
            this.findDeposit.ModifiedChanged += new System.EventHandler(this.findDeposit_ModifiedChanged);

            // 
            // PaymentEntryContextDeposit
            // 
            this.Controls.Add(this.grpDeposit);
            this.Name = "PaymentEntryContextDeposit";
            this.Size = new System.Drawing.Size(780, 56);
            this.grpDeposit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.findDeposit)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private PrmGroupBox grpDeposit;
        private PrmLabel lblAmount;
        private PrmLabel lblAppliedAmount;
        private PrmLabel lblViewAmount;
        private PrmLabel lblViewAppliedAmount;
        public FindTextControl findDeposit;


    }
}
