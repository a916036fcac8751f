namespace cyviRix.Prm.Client.UI {
    partial class ControlInsurancePromiseFilter {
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
            this.prmLabel1 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabel3 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabel5 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabel6 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findtextInsuranceCarrier = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.findtextInsuranceContact = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.findtextPromisedByStart = new cyviRix.Prm.Client.UI.BaseControls.FindDateBox();
            this.prmLabel7 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findtextPromisedByEnd = new cyviRix.Prm.Client.UI.BaseControls.FindDateBox();
            this.checkboxBrokenPromises = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.textboxAmount = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.findtextInsurancePlan = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.prmLabel2 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.checkboxIncludeCompleted = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.textMaxRows)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findtextInsuranceCarrier)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findtextInsuranceContact)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textboxAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findtextInsurancePlan)).BeginInit();
            this.SuspendLayout();
            // 
            // textMaxRows
            // 
            this.textMaxRows.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.textMaxRows.Location = new System.Drawing.Point(690, 92);
            // 
            // labelMaxRows
            // 
            this.labelMaxRows.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.labelMaxRows.Location = new System.Drawing.Point(436, 95);
            // 
            // prmLabel1
            // 
            this.prmLabel1.AutoSize = true;
            this.prmLabel1.Location = new System.Drawing.Point(3, 12);
            this.prmLabel1.Name = "prmLabel1";
            this.prmLabel1.Size = new System.Drawing.Size(122, 17);
            this.prmLabel1.TabIndex = 438;
            this.prmLabel1.Text = "Insurance Contact";
            this.prmLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabel3
            // 
            this.prmLabel3.AutoSize = true;
            this.prmLabel3.Location = new System.Drawing.Point(3, 35);
            this.prmLabel3.Name = "prmLabel3";
            this.prmLabel3.Size = new System.Drawing.Size(111, 17);
            this.prmLabel3.TabIndex = 441;
            this.prmLabel3.Text = "Insurance Payer";
            this.prmLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabel5
            // 
            this.prmLabel5.AutoSize = true;
            this.prmLabel5.Location = new System.Drawing.Point(184, 95);
            this.prmLabel5.Name = "prmLabel5";
            this.prmLabel5.Size = new System.Drawing.Size(141, 17);
            this.prmLabel5.TabIndex = 443;
            this.prmLabel5.Text = "Amount Greater than";
            this.prmLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.prmLabel5.Click += new System.EventHandler(this.prmLabel5_Click);
            // 
            // prmLabel6
            // 
            this.prmLabel6.AutoSize = true;
            this.prmLabel6.Location = new System.Drawing.Point(374, 12);
            this.prmLabel6.Name = "prmLabel6";
            this.prmLabel6.Size = new System.Drawing.Size(145, 17);
            this.prmLabel6.TabIndex = 444;
            this.prmLabel6.Text = "Promised By Between";
            this.prmLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findtextInsuranceCarrier
            // 
            this.findtextInsuranceCarrier.BackColor = System.Drawing.SystemColors.Control;
            this.findtextInsuranceCarrier.ColumnName = "CorporationUid";
            this.findtextInsuranceCarrier.ControlContextKey = "CorporationUid";
            this.findtextInsuranceCarrier.DisplayOrderColumn = null;
            this.findtextInsuranceCarrier.FindTableName = "ViewInsuranceCarrier";
            this.findtextInsuranceCarrier.Location = new System.Drawing.Point(128, 35);
            this.findtextInsuranceCarrier.Name = "findtextInsuranceCarrier";
            this.findtextInsuranceCarrier.NameColumnName = "Corporation.Name";
            this.findtextInsuranceCarrier.Size = new System.Drawing.Size(218, 20);
            this.findtextInsuranceCarrier.TabIndex = 445;
            this.findtextInsuranceCarrier.ToolTipText = "";
            this.findtextInsuranceCarrier.SelectionChanged += new System.EventHandler(this.findtextInsuranceCarrier_SelectionChanged);
            // 
            // findtextInsuranceContact
            // 
            this.findtextInsuranceContact.BackColor = System.Drawing.SystemColors.Control;
            this.findtextInsuranceContact.ColumnName = "InsurancePayerContactUid";
            this.findtextInsuranceContact.ControlContextKey = "InsurancePayerContactUid";
            this.findtextInsuranceContact.DisplayOrderColumn = null;
            this.findtextInsuranceContact.FindTableName = "ViewInsurancePayerContact";
            this.findtextInsuranceContact.Location = new System.Drawing.Point(128, 9);
            this.findtextInsuranceContact.Name = "findtextInsuranceContact";
            this.findtextInsuranceContact.Size = new System.Drawing.Size(218, 20);
            this.findtextInsuranceContact.TabIndex = 446;
            this.findtextInsuranceContact.ToolTipText = "";
            // 
            // findtextPromisedByStart
            // 
            this.findtextPromisedByStart.Location = new System.Drawing.Point(525, 12);
            this.findtextPromisedByStart.Name = "findtextPromisedByStart";
            this.findtextPromisedByStart.Size = new System.Drawing.Size(87, 20);
            this.findtextPromisedByStart.TabIndex = 447;
            // 
            // prmLabel7
            // 
            this.prmLabel7.AutoSize = true;
            this.prmLabel7.Location = new System.Drawing.Point(459, 35);
            this.prmLabel7.Name = "prmLabel7";
            this.prmLabel7.Size = new System.Drawing.Size(32, 17);
            this.prmLabel7.TabIndex = 448;
            this.prmLabel7.Text = "and";
            this.prmLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findtextPromisedByEnd
            // 
            this.findtextPromisedByEnd.Location = new System.Drawing.Point(525, 38);
            this.findtextPromisedByEnd.Name = "findtextPromisedByEnd";
            this.findtextPromisedByEnd.Size = new System.Drawing.Size(87, 20);
            this.findtextPromisedByEnd.TabIndex = 449;
            // 
            // checkboxBrokenPromises
            // 
            this.checkboxBrokenPromises.AutoSize = true;
            this.checkboxBrokenPromises.ColumnName = null;
            this.checkboxBrokenPromises.ControlContextKey = null;
            this.checkboxBrokenPromises.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.checkboxBrokenPromises.Location = new System.Drawing.Point(6, 93);
            this.checkboxBrokenPromises.Name = "checkboxBrokenPromises";
            this.checkboxBrokenPromises.Size = new System.Drawing.Size(172, 21);
            this.checkboxBrokenPromises.TabIndex = 450;
            this.checkboxBrokenPromises.Text = "Only Expired Promises";
            this.checkboxBrokenPromises.UseVisualStyleBackColor = true;
            // 
            // textboxAmount
            // 
            this.textboxAmount.Location = new System.Drawing.Point(331, 93);
            this.textboxAmount.Name = "textboxAmount";
            this.textboxAmount.Size = new System.Drawing.Size(87, 20);
            this.textboxAmount.TabIndex = 451;
            // 
            // findtextInsurancePlan
            // 
            this.findtextInsurancePlan.BackColor = System.Drawing.SystemColors.Control;
            this.findtextInsurancePlan.ColumnName = "InsurancePlanUid";
            this.findtextInsurancePlan.ControlContextKey = "InsurancePlanUid";
            this.findtextInsurancePlan.DisplayOrderColumn = null;
            this.findtextInsurancePlan.FindTableName = "ViewPayerPlan";
            this.findtextInsurancePlan.Location = new System.Drawing.Point(128, 61);
            this.findtextInsurancePlan.Name = "findtextInsurancePlan";
            this.findtextInsurancePlan.NameColumnName = "InsurancePlan.Name";
            this.findtextInsurancePlan.Size = new System.Drawing.Size(218, 20);
            this.findtextInsurancePlan.TabIndex = 454;
            this.findtextInsurancePlan.ToolTipText = "";
            this.findtextInsurancePlan.SelectionChanged += new System.EventHandler(this.findtextInsurancePlan_SelectionChanged);
            // 
            // prmLabel2
            // 
            this.prmLabel2.AutoSize = true;
            this.prmLabel2.Location = new System.Drawing.Point(3, 61);
            this.prmLabel2.Name = "prmLabel2";
            this.prmLabel2.Size = new System.Drawing.Size(102, 17);
            this.prmLabel2.TabIndex = 453;
            this.prmLabel2.Text = "Insurance Plan";
            this.prmLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // checkboxIncludeCompleted
            // 
            this.checkboxIncludeCompleted.ColumnName = null;
            this.checkboxIncludeCompleted.ControlContextKey = null;
            this.checkboxIncludeCompleted.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.checkboxIncludeCompleted.Location = new System.Drawing.Point(377, 61);
            this.checkboxIncludeCompleted.Name = "checkboxIncludeCompleted";
            this.checkboxIncludeCompleted.Size = new System.Drawing.Size(136, 20);
            this.checkboxIncludeCompleted.TabIndex = 455;
            this.checkboxIncludeCompleted.Text = "Include Completed";
            this.checkboxIncludeCompleted.UseVisualStyleBackColor = true;
            // 
            // ControlInsurancePromiseFilter
            // 
            this.Controls.Add(this.checkboxIncludeCompleted);
            this.Controls.Add(this.findtextInsurancePlan);
            this.Controls.Add(this.prmLabel2);
            this.Controls.Add(this.textboxAmount);
            this.Controls.Add(this.prmLabel6);
            this.Controls.Add(this.checkboxBrokenPromises);
            this.Controls.Add(this.findtextInsuranceContact);
            this.Controls.Add(this.findtextInsuranceCarrier);
            this.Controls.Add(this.findtextPromisedByStart);
            this.Controls.Add(this.prmLabel5);
            this.Controls.Add(this.prmLabel1);
            this.Controls.Add(this.findtextPromisedByEnd);
            this.Controls.Add(this.prmLabel7);
            this.Controls.Add(this.prmLabel3);
            this.Name = "ControlInsurancePromiseFilter";
            this.Size = new System.Drawing.Size(768, 134);
            this.Controls.SetChildIndex(this.prmLabel3, 0);
            this.Controls.SetChildIndex(this.prmLabel7, 0);
            this.Controls.SetChildIndex(this.findtextPromisedByEnd, 0);
            this.Controls.SetChildIndex(this.prmLabel1, 0);
            this.Controls.SetChildIndex(this.prmLabel5, 0);
            this.Controls.SetChildIndex(this.findtextPromisedByStart, 0);
            this.Controls.SetChildIndex(this.findtextInsuranceCarrier, 0);
            this.Controls.SetChildIndex(this.findtextInsuranceContact, 0);
            this.Controls.SetChildIndex(this.checkboxBrokenPromises, 0);
            this.Controls.SetChildIndex(this.prmLabel6, 0);
            this.Controls.SetChildIndex(this.textboxAmount, 0);
            this.Controls.SetChildIndex(this.textMaxRows, 0);
            this.Controls.SetChildIndex(this.labelMaxRows, 0);
            this.Controls.SetChildIndex(this.prmLabel2, 0);
            this.Controls.SetChildIndex(this.findtextInsurancePlan, 0);
            this.Controls.SetChildIndex(this.checkboxIncludeCompleted, 0);
            ((System.ComponentModel.ISupportInitialize)(this.textMaxRows)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findtextInsuranceCarrier)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findtextInsuranceContact)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textboxAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findtextInsurancePlan)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private BaseControls.PrmLabel prmLabel1;
        private BaseControls.PrmLabel prmLabel3;
        private BaseControls.PrmLabel prmLabel5;
        private BaseControls.PrmLabel prmLabel6;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findtextInsuranceCarrier;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findtextInsuranceContact;
        private cyviRix.Prm.Client.UI.BaseControls.FindDateBox findtextPromisedByStart;
        private BaseControls.PrmLabel prmLabel7;
        private cyviRix.Prm.Client.UI.BaseControls.FindDateBox findtextPromisedByEnd;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox checkboxBrokenPromises;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox textboxAmount;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findtextInsurancePlan;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabel2;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox checkboxIncludeCompleted;
    }
}
