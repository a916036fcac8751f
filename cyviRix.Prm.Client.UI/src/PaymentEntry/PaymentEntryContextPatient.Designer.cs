using cyviRix.Prm.Client.UI.BaseControls;
namespace cyviRix.Prm.Client.UI.PaymentEntry
{
    partial class PaymentEntryContextPatient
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
            this.lblViewAccount = new PrmLabel();
            this.lblShowDOB = new PrmLabel();
            this.lblDOB = new PrmLabel();
            this.findPatient = new FindTextControl();
            this.grpBoxPatient = new PrmGroupBox(this.components);
            this.lblAccount = new cyviRix.Prm.Client.UI.BaseControls.PrmLinkLabel(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.findPatient)).BeginInit();
            this.grpBoxPatient.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblViewAccount
            // 
            this.lblViewAccount.Location = new System.Drawing.Point(648, 16);
            this.lblViewAccount.Name = "lblViewAccount";
            this.lblViewAccount.Size = new System.Drawing.Size(112, 20);
            this.lblViewAccount.TabIndex = 4;
            this.lblViewAccount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblShowDOB
            // 
            this.lblShowDOB.Location = new System.Drawing.Point(424, 16);
            this.lblShowDOB.Name = "lblShowDOB";
            this.lblShowDOB.Size = new System.Drawing.Size(100, 20);
            this.lblShowDOB.TabIndex = 2;
            this.lblShowDOB.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDOB
            // 
            this.lblDOB.Location = new System.Drawing.Point(312, 16);
            this.lblDOB.Name = "lblDOB";
            this.lblDOB.Size = new System.Drawing.Size(100, 20);
            this.lblDOB.TabIndex = 1;
            this.lblDOB.Text = "Birth Date";
            this.lblDOB.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findPatient
            // 
            this.findPatient.AlwaysUseDropDown = false;
            this.findPatient.AutoUseParentDataObject = true;
            this.findPatient.BackColor = System.Drawing.SystemColors.Control;
            this.findPatient.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.findPatient.ColumnName = "";
            this.findPatient.ControlContextKey = "";
            this.findPatient.FindTableName = "ViewFindPatient";
            this.findPatient.IgnoreHandles = null;
            this.findPatient.Label = null;
            this.findPatient.Location = new System.Drawing.Point(8, 16);
            this.findPatient.Modified = false;
            this.findPatient.MultiSelect = false;
            this.findPatient.Name = "findPatient";
            this.findPatient.NameColumnName = null;
            this.findPatient.ReadOnly = false;
            this.findPatient.RelationStoredProcedure = null;
            this.findPatient.RelationTable = null;
            this.findPatient.AllowModifiedEvent = true;
            this.findPatient.Required = false;
            this.findPatient.SaveWhenModified = false;
            this.findPatient.Size = new System.Drawing.Size(296, 20);
            this.findPatient.TabIndex = 0;
            this.findPatient.ToolTipText = "";
            this.findPatient.ModifiedChanged += new System.EventHandler(this.findPatient_ModifiedChanged);
            // 
            // grpBoxPatient
            // 
            this.grpBoxPatient.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.grpBoxPatient.Controls.Add(this.lblAccount);
            this.grpBoxPatient.Controls.Add(this.lblViewAccount);
            this.grpBoxPatient.Controls.Add(this.lblShowDOB);
            this.grpBoxPatient.Controls.Add(this.lblDOB);
            this.grpBoxPatient.Controls.Add(this.findPatient);
            this.grpBoxPatient.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.grpBoxPatient.Location = new System.Drawing.Point(8, 0);
            this.grpBoxPatient.Name = "grpBoxPatient";
            this.grpBoxPatient.Size = new System.Drawing.Size(768, 48);
            this.grpBoxPatient.TabIndex = 0;
            this.grpBoxPatient.TabStop = false;
            this.grpBoxPatient.Text = "Patient";
            this.grpBoxPatient.ToolTipText = "";
            // 
            // lblAccount
            // 
            this.lblAccount.Location = new System.Drawing.Point(536, 16);
            this.lblAccount.Name = "lblAccount";
            this.lblAccount.Size = new System.Drawing.Size(100, 20);
            this.lblAccount.TabIndex = 5;
            this.lblAccount.TabStop = true;
            this.lblAccount.Text = "Account";
            this.lblAccount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblAccount.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblAccount_LinkClicked);
            // 
            // PaymentEntryContextPatient
            // 
            this.Controls.Add(this.grpBoxPatient);
            this.Name = "PaymentEntryContextPatient";
            this.Size = new System.Drawing.Size(780, 56);
            ((System.ComponentModel.ISupportInitialize)(this.findPatient)).EndInit();
            this.grpBoxPatient.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private PrmLabel lblShowDOB;
        private PrmLabel lblDOB;
        public FindTextControl findPatient;
        private PrmGroupBox grpBoxPatient;
        private PrmLabel lblViewAccount;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLinkLabel lblAccount;
    }
}
