namespace cyviRix.Prm.Client.UI.Collections
{
    partial class ControlFindInsurancePromise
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
            this.findtextInsurancePayer = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.findtextInsurancePayerContact = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.timespanPromiseMade = new cyviRix.Prm.Client.UI.BaseControls.Find.ControlTimespan();
            this.timespanPromisedBy = new cyviRix.Prm.Client.UI.BaseControls.Find.ControlTimespan();
            this.findtextSuperbill = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.moneyspanAmount = new cyviRix.Prm.Client.UI.BaseControls.PrmMoneyspan();
            this.prmLabel1 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabel2 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabel3 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabel4 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabel5 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabel6 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            ((System.ComponentModel.ISupportInitialize)(this.textExternalId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findtextInsurancePayer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findtextInsurancePayerContact)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findtextSuperbill)).BeginInit();
            this.SuspendLayout();
            // 
            // textExternalId
            // 
            this.textExternalId.Location = new System.Drawing.Point(138, 4);
            // 
            // labelName
            // 
            this.labelName.Location = new System.Drawing.Point(347, 282);
            // 
            // textName
            // 
            this.textName.Location = new System.Drawing.Point(395, 282);
            // 
            // checkIncludeInactive
            // 
            this.checkIncludeInactive.Location = new System.Drawing.Point(11, 266);
            // 
            // checkIncludeHidden
            // 
            this.checkIncludeHidden.Location = new System.Drawing.Point(166, 266);
            // 
            // checkOnlyUserDefined
            // 
            this.checkOnlyUserDefined.Location = new System.Drawing.Point(166, 286);
            // 
            // checkUserDefined
            // 
            this.checkUserDefined.Location = new System.Drawing.Point(10, 286);
            // 
            // findtextInsurancePayer
            // 
            this.findtextInsurancePayer.BackColor = System.Drawing.SystemColors.Control;
            this.findtextInsurancePayer.FindTableName = "ViewInsuranceCarrier";
            this.findtextInsurancePayer.Location = new System.Drawing.Point(138, 31);
            this.findtextInsurancePayer.Name = "findtextInsurancePayer";
            this.findtextInsurancePayer.Size = new System.Drawing.Size(332, 20);
            this.findtextInsurancePayer.TabIndex = 7;
            // 
            // findtextInsurancePayerContact
            // 
            this.findtextInsurancePayerContact.BackColor = System.Drawing.SystemColors.Control;
            this.findtextInsurancePayerContact.FindTableName = "InsurancePayerContact";
            this.findtextInsurancePayerContact.Location = new System.Drawing.Point(138, 58);
            this.findtextInsurancePayerContact.Name = "findtextInsurancePayerContact";
            this.findtextInsurancePayerContact.Size = new System.Drawing.Size(332, 20);
            this.findtextInsurancePayerContact.TabIndex = 8;
            // 
            // timespanPromiseMade
            // 
            this.timespanPromiseMade.DateColumnName = null;
            this.timespanPromiseMade.Label = null;
            this.timespanPromiseMade.Location = new System.Drawing.Point(138, 85);
            this.timespanPromiseMade.Name = "timespanPromiseMade";
            this.timespanPromiseMade.Required = false;
            this.timespanPromiseMade.ShowDates = false;
            this.timespanPromiseMade.Size = new System.Drawing.Size(447, 20);
            this.timespanPromiseMade.TabIndex = 9;
            // 
            // timespanPromisedBy
            // 
            this.timespanPromisedBy.DateColumnName = null;
            this.timespanPromisedBy.Label = null;
            this.timespanPromisedBy.Location = new System.Drawing.Point(138, 112);
            this.timespanPromisedBy.Name = "timespanPromisedBy";
            this.timespanPromisedBy.Required = false;
            this.timespanPromisedBy.ShowDates = false;
            this.timespanPromisedBy.Size = new System.Drawing.Size(447, 20);
            this.timespanPromisedBy.TabIndex = 10;
            // 
            // findtextSuperbill
            // 
            this.findtextSuperbill.BackColor = System.Drawing.SystemColors.Control;
            this.findtextSuperbill.FindTableName = "Superbill";
            this.findtextSuperbill.Location = new System.Drawing.Point(138, 139);
            this.findtextSuperbill.Name = "findtextSuperbill";
            this.findtextSuperbill.Size = new System.Drawing.Size(332, 20);
            this.findtextSuperbill.TabIndex = 11;
            // 
            // moneyspanAmount
            // 
            this.moneyspanAmount.Location = new System.Drawing.Point(138, 166);
            this.moneyspanAmount.Name = "moneyspanAmount";
            this.moneyspanAmount.Size = new System.Drawing.Size(131, 20);
            this.moneyspanAmount.TabIndex = 12;
            // 
            // prmLabel1
            // 
            this.prmLabel1.AutoSize = true;
            this.prmLabel1.Location = new System.Drawing.Point(8, 31);
            this.prmLabel1.Name = "prmLabel1";
            this.prmLabel1.Size = new System.Drawing.Size(84, 13);
            this.prmLabel1.TabIndex = 13;
            this.prmLabel1.Text = "Insurance Payer";
            this.prmLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabel2
            // 
            this.prmLabel2.AutoSize = true;
            this.prmLabel2.Location = new System.Drawing.Point(8, 58);
            this.prmLabel2.Name = "prmLabel2";
            this.prmLabel2.Size = new System.Drawing.Size(124, 13);
            this.prmLabel2.TabIndex = 14;
            this.prmLabel2.Text = "Insurance Payer Contact";
            this.prmLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabel3
            // 
            this.prmLabel3.AutoSize = true;
            this.prmLabel3.Location = new System.Drawing.Point(8, 85);
            this.prmLabel3.Name = "prmLabel3";
            this.prmLabel3.Size = new System.Drawing.Size(74, 13);
            this.prmLabel3.TabIndex = 15;
            this.prmLabel3.Text = "Promise Made";
            this.prmLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabel4
            // 
            this.prmLabel4.AutoSize = true;
            this.prmLabel4.Location = new System.Drawing.Point(8, 112);
            this.prmLabel4.Name = "prmLabel4";
            this.prmLabel4.Size = new System.Drawing.Size(65, 13);
            this.prmLabel4.TabIndex = 16;
            this.prmLabel4.Text = "Promised By";
            this.prmLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabel5
            // 
            this.prmLabel5.AutoSize = true;
            this.prmLabel5.Location = new System.Drawing.Point(8, 139);
            this.prmLabel5.Name = "prmLabel5";
            this.prmLabel5.Size = new System.Drawing.Size(47, 13);
            this.prmLabel5.TabIndex = 17;
            this.prmLabel5.Text = "Superbill";
            this.prmLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabel6
            // 
            this.prmLabel6.AutoSize = true;
            this.prmLabel6.Location = new System.Drawing.Point(8, 166);
            this.prmLabel6.Name = "prmLabel6";
            this.prmLabel6.Size = new System.Drawing.Size(43, 13);
            this.prmLabel6.TabIndex = 18;
            this.prmLabel6.Text = "Amount";
            this.prmLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ControlFindInsurancePromise
            // 
            this.Controls.Add(this.prmLabel6);
            this.Controls.Add(this.prmLabel5);
            this.Controls.Add(this.prmLabel4);
            this.Controls.Add(this.prmLabel3);
            this.Controls.Add(this.prmLabel2);
            this.Controls.Add(this.prmLabel1);
            this.Controls.Add(this.moneyspanAmount);
            this.Controls.Add(this.findtextSuperbill);
            this.Controls.Add(this.timespanPromisedBy);
            this.Controls.Add(this.timespanPromiseMade);
            this.Controls.Add(this.findtextInsurancePayerContact);
            this.Controls.Add(this.findtextInsurancePayer);
            this.Name = "ControlFindInsurancePromise";
            this.Size = new System.Drawing.Size(591, 193);
            this.Controls.SetChildIndex(this.findtextInsurancePayer, 0);
            this.Controls.SetChildIndex(this.findtextInsurancePayerContact, 0);
            this.Controls.SetChildIndex(this.checkIncludeHidden, 0);
            this.Controls.SetChildIndex(this.checkOnlyUserDefined, 0);
            this.Controls.SetChildIndex(this.timespanPromiseMade, 0);
            this.Controls.SetChildIndex(this.timespanPromisedBy, 0);
            this.Controls.SetChildIndex(this.findtextSuperbill, 0);
            this.Controls.SetChildIndex(this.moneyspanAmount, 0);
            this.Controls.SetChildIndex(this.checkUserDefined, 0);
            this.Controls.SetChildIndex(this.textName, 0);
            this.Controls.SetChildIndex(this.prmLabel1, 0);
            this.Controls.SetChildIndex(this.prmLabel2, 0);
            this.Controls.SetChildIndex(this.textExternalId, 0);
            this.Controls.SetChildIndex(this.prmLabel3, 0);
            this.Controls.SetChildIndex(this.prmLabel4, 0);
            this.Controls.SetChildIndex(this.prmLabel5, 0);
            this.Controls.SetChildIndex(this.prmLabel6, 0);
            this.Controls.SetChildIndex(this.labelName, 0);
            this.Controls.SetChildIndex(this.checkIncludeInactive, 0);
            this.Controls.SetChildIndex(this.labelExternalId, 0);
            ((System.ComponentModel.ISupportInitialize)(this.textExternalId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findtextInsurancePayer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findtextInsurancePayerContact)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findtextSuperbill)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private BaseControls.FindTextControl findtextInsurancePayer;

        private BaseControls.FindTextControl findtextInsurancePayerContact;

        private cyviRix.Prm.Client.UI.BaseControls.Find.ControlTimespan timespanPromiseMade;

        private cyviRix.Prm.Client.UI.BaseControls.Find.ControlTimespan timespanPromisedBy;

        private BaseControls.FindTextControl findtextSuperbill;

        private cyviRix.Prm.Client.UI.BaseControls.PrmMoneyspan moneyspanAmount;

        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabel1;

        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabel2;

        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabel3;

        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabel4;

        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabel5;

        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabel6;
    }
}
