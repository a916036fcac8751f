namespace cyviRix.Prm.Client.UI.Account
{
    partial class ControlAccountInsurance
    {
        /// <summary> 
        /// Required field for designer support.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing )
        {
            if ( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components              = new System.ComponentModel.Container();
            this._labelInsuranceSubscriber = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._findTextInsuranceSubscriber = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this._labelRelationshipToInsured = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._findTextRelationshipToInsured = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this._labelInsurancePayerPlan = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._findTextInsurancePayerPlan = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this._groupBoxInsuranceCopayAmount = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this._textBoxOtherCopay = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this._labelOtherCopay = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._textBoxSpecialistCopay = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this._labelSpecialistCopay = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._textBoxPrimaryCopay = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this._labelPrimaryCopay = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._checkBoxAuthorizeAssignment = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this._labelMemberID = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._textBoxMemberID = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this._labelGroupID = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._textBoxGroupID = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.labelInsuranceCard = new cyviRix.Prm.Client.UI.BaseControls.PrmLinkLabel( this.components );
            this.inkInsuranceCard = new cyviRix.Prm.Client.UI.Attachments.ControlAttachmentPictureBox();
            this.labelQuickScan = new cyviRix.Prm.Client.UI.BaseControls.PrmLinkLabel( this.components );
            ((System.ComponentModel.ISupportInitialize)this._findTextInsuranceSubscriber).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._findTextRelationshipToInsured).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._findTextInsurancePayerPlan).BeginInit();
            this._groupBoxInsuranceCopayAmount.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this._textBoxOtherCopay).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._textBoxSpecialistCopay).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._textBoxPrimaryCopay).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._textBoxMemberID).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._textBoxGroupID).BeginInit();
            this.SuspendLayout();
            // 
            // _labelInsuranceSubscriber
            // 
            this._labelInsuranceSubscriber.AutoSize = true;
            this._labelInsuranceSubscriber.Location = new System.Drawing.Point( 4, 60 );
            this._labelInsuranceSubscriber.Name = "_labelInsuranceSubscriber";
            this._labelInsuranceSubscriber.Size = new System.Drawing.Size( 107, 13 );
            this._labelInsuranceSubscriber.TabIndex = 0;
            this._labelInsuranceSubscriber.Text = "Insurance Subscriber";
            this._labelInsuranceSubscriber.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _findTextInsuranceSubscriber
            // 
            this._findTextInsuranceSubscriber.BackColor = System.Drawing.SystemColors.Control;
            this._findTextInsuranceSubscriber.ColumnName = "PersonInsurancePlan.PersonUid;PersonInsurancePlan.CorporationUid";
            this._findTextInsuranceSubscriber.ControlContextKey = "PersonInsurancePlan.PersonUid;PersonInsurancePlan.CorporationUid";
            this._findTextInsuranceSubscriber.FindTableName = "ViewPersonCorporation";
            this._findTextInsuranceSubscriber.Label = this._labelInsuranceSubscriber;
            this._findTextInsuranceSubscriber.Location = new System.Drawing.Point( 4, 80 );
            this._findTextInsuranceSubscriber.Name = "_findTextInsuranceSubscriber";
            this._findTextInsuranceSubscriber.NameColumnName = "PersonInsurancePlan.Person.FullName;PersonInsurancePlan.Corporation.Name";
            this._findTextInsuranceSubscriber.Required = true;
            this._findTextInsuranceSubscriber.SaveWhenModified = true;
            this._findTextInsuranceSubscriber.Size = new System.Drawing.Size( 172, 22 );
            this._findTextInsuranceSubscriber.TabIndex = 3;
            this._findTextInsuranceSubscriber.ToolTipText = "";
            this._findTextInsuranceSubscriber.F10ModifyPressed += new System.EventHandler( this._findTextInsuranceSubscriber_F10ModifyPressed );
            this._findTextInsuranceSubscriber.SelectionChanged += new System.EventHandler( this._findTextInsuranceSubscriber_SelectionChanged );
            // 
            // _labelRelationshipToInsured
            // 
            this._labelRelationshipToInsured.AutoSize = true;
            this._labelRelationshipToInsured.Location = new System.Drawing.Point( 191, 60 );
            this._labelRelationshipToInsured.Name = "_labelRelationshipToInsured";
            this._labelRelationshipToInsured.Size = new System.Drawing.Size( 115, 13 );
            this._labelRelationshipToInsured.TabIndex = 2;
            this._labelRelationshipToInsured.Text = "Relationship to Insured";
            this._labelRelationshipToInsured.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _findTextRelationshipToInsured
            // 
            this._findTextRelationshipToInsured.BackColor = System.Drawing.SystemColors.Control;
            this._findTextRelationshipToInsured.ColumnName = "RelationshipUid";
            this._findTextRelationshipToInsured.ControlContextKey = "RelationshipUid";
            this._findTextRelationshipToInsured.FindTableName = "ListRelationship";
            this._findTextRelationshipToInsured.Label = this._labelRelationshipToInsured;
            this._findTextRelationshipToInsured.Location = new System.Drawing.Point( 192, 80 );
            this._findTextRelationshipToInsured.Name = "_findTextRelationshipToInsured";
            this._findTextRelationshipToInsured.NameColumnName = "Relationship.Name";
            this._findTextRelationshipToInsured.Required = true;
            this._findTextRelationshipToInsured.Size = new System.Drawing.Size( 128, 22 );
            this._findTextRelationshipToInsured.TabIndex = 4;
            this._findTextRelationshipToInsured.ToolTipText = "";
            // 
            // _labelInsurancePayerPlan
            // 
            this._labelInsurancePayerPlan.AutoSize = true;
            this._labelInsurancePayerPlan.Location = new System.Drawing.Point( 4, 8 );
            this._labelInsurancePayerPlan.Name = "_labelInsurancePayerPlan";
            this._labelInsurancePayerPlan.Size = new System.Drawing.Size( 141, 13 );
            this._labelInsurancePayerPlan.TabIndex = 4;
            this._labelInsurancePayerPlan.Text = "Insurance Payer/Plan Name";
            this._labelInsurancePayerPlan.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _findTextInsurancePayerPlan
            // 
            this._findTextInsurancePayerPlan.BackColor = System.Drawing.SystemColors.Control;
            this._findTextInsurancePayerPlan.ColumnName = "PersonInsurancePlan.InsurancePlanUid";
            this._findTextInsurancePayerPlan.ControlContextKey = "PersonInsurancePlan.InsurancePlanUid";
            this._findTextInsurancePayerPlan.FindTableName = "ViewPayerPlan";
            this._findTextInsurancePayerPlan.Label = this._labelInsurancePayerPlan;
            this._findTextInsurancePayerPlan.Location = new System.Drawing.Point( 4, 28 );
            this._findTextInsurancePayerPlan.Name = "_findTextInsurancePayerPlan";
            this._findTextInsurancePayerPlan.NameColumnName = "PersonInsurancePlan.InsurancePlan.PayerPlanName";
            this._findTextInsurancePayerPlan.Required = true;
            this._findTextInsurancePayerPlan.SaveWhenModified = true;
            this._findTextInsurancePayerPlan.Size = new System.Drawing.Size( 316, 22 );
            this._findTextInsurancePayerPlan.TabIndex = 0;
            this._findTextInsurancePayerPlan.ToolTipText = "";
            this._findTextInsurancePayerPlan.ModifiedChanged += new System.EventHandler( this.OnChildModifiedChanged );
            this._findTextInsurancePayerPlan.SelectionChanged += new System.EventHandler( this._findTextInsurancePayerPlan_SelectionChanged );
            // 
            // _groupBoxInsuranceCopayAmount
            // 
            this._groupBoxInsuranceCopayAmount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._groupBoxInsuranceCopayAmount.Controls.Add( this._textBoxOtherCopay );
            this._groupBoxInsuranceCopayAmount.Controls.Add( this._labelOtherCopay );
            this._groupBoxInsuranceCopayAmount.Controls.Add( this._textBoxSpecialistCopay );
            this._groupBoxInsuranceCopayAmount.Controls.Add( this._labelSpecialistCopay );
            this._groupBoxInsuranceCopayAmount.Controls.Add( this._textBoxPrimaryCopay );
            this._groupBoxInsuranceCopayAmount.Controls.Add( this._labelPrimaryCopay );
            this._groupBoxInsuranceCopayAmount.Location = new System.Drawing.Point( 629, 4 );
            this._groupBoxInsuranceCopayAmount.Name = "_groupBoxInsuranceCopayAmount";
            this._groupBoxInsuranceCopayAmount.Size = new System.Drawing.Size( 169, 96 );
            this._groupBoxInsuranceCopayAmount.TabIndex = 8;
            this._groupBoxInsuranceCopayAmount.TabStop = false;
            this._groupBoxInsuranceCopayAmount.Text = "Insurance Copay Amount";
            // 
            // _textBoxOtherCopay
            // 
            this._textBoxOtherCopay.ColumnName = "PersonInsurancePlan.CopayOther";
            this._textBoxOtherCopay.ControlContextKey = "PersonInsurancePlan.CopayOther";
            this._textBoxOtherCopay.InputDataFormatting = cyviRix.Prm.Client.UI.BaseControls.InputDataFormattingType.Money;
            this._textBoxOtherCopay.Label = this._labelOtherCopay;
            this._textBoxOtherCopay.Location = new System.Drawing.Point( 85, 70 );
            this._textBoxOtherCopay.Mask = null;
            this._textBoxOtherCopay.Name = "_textBoxOtherCopay";
            this._textBoxOtherCopay.OnEnterValue = null;
            this._textBoxOtherCopay.SaveWhenModified = true;
            this._textBoxOtherCopay.Size = new System.Drawing.Size( 68, 20 );
            this._textBoxOtherCopay.TabIndex = 5;
            this._textBoxOtherCopay.ModifiedChanged += new System.EventHandler( this.OnChildModifiedChanged );
            // 
            // _labelOtherCopay
            // 
            this._labelOtherCopay.AutoSize = true;
            this._labelOtherCopay.Location = new System.Drawing.Point( 12, 71 );
            this._labelOtherCopay.Name = "_labelOtherCopay";
            this._labelOtherCopay.Size = new System.Drawing.Size( 33, 13 );
            this._labelOtherCopay.TabIndex = 4;
            this._labelOtherCopay.Text = "Other";
            this._labelOtherCopay.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _textBoxSpecialistCopay
            // 
            this._textBoxSpecialistCopay.ColumnName = "PersonInsurancePlan.CopaySpecialist";
            this._textBoxSpecialistCopay.ControlContextKey = "PersonInsurancePlan.CopaySpecialist";
            this._textBoxSpecialistCopay.InputDataFormatting = cyviRix.Prm.Client.UI.BaseControls.InputDataFormattingType.Money;
            this._textBoxSpecialistCopay.Label = this._labelSpecialistCopay;
            this._textBoxSpecialistCopay.Location = new System.Drawing.Point( 85, 44 );
            this._textBoxSpecialistCopay.Mask = null;
            this._textBoxSpecialistCopay.Name = "_textBoxSpecialistCopay";
            this._textBoxSpecialistCopay.OnEnterValue = null;
            this._textBoxSpecialistCopay.SaveWhenModified = true;
            this._textBoxSpecialistCopay.Size = new System.Drawing.Size( 68, 20 );
            this._textBoxSpecialistCopay.TabIndex = 3;
            this._textBoxSpecialistCopay.ModifiedChanged += new System.EventHandler( this.OnChildModifiedChanged );
            // 
            // _labelSpecialistCopay
            // 
            this._labelSpecialistCopay.AutoSize = true;
            this._labelSpecialistCopay.Location = new System.Drawing.Point( 12, 45 );
            this._labelSpecialistCopay.Name = "_labelSpecialistCopay";
            this._labelSpecialistCopay.Size = new System.Drawing.Size( 52, 13 );
            this._labelSpecialistCopay.TabIndex = 2;
            this._labelSpecialistCopay.Text = "Specialist";
            this._labelSpecialistCopay.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _textBoxPrimaryCopay
            // 
            this._textBoxPrimaryCopay.ColumnName = "PersonInsurancePlan.CopayPrimary";
            this._textBoxPrimaryCopay.ControlContextKey = "PersonInsurancePlan.CopayPrimary";
            this._textBoxPrimaryCopay.InputDataFormatting = cyviRix.Prm.Client.UI.BaseControls.InputDataFormattingType.Money;
            this._textBoxPrimaryCopay.Label = this._labelPrimaryCopay;
            this._textBoxPrimaryCopay.Location = new System.Drawing.Point( 85, 20 );
            this._textBoxPrimaryCopay.Mask = null;
            this._textBoxPrimaryCopay.Name = "_textBoxPrimaryCopay";
            this._textBoxPrimaryCopay.OnEnterValue = null;
            this._textBoxPrimaryCopay.SaveWhenModified = true;
            this._textBoxPrimaryCopay.Size = new System.Drawing.Size( 68, 20 );
            this._textBoxPrimaryCopay.TabIndex = 1;
            this._textBoxPrimaryCopay.ModifiedChanged += new System.EventHandler( this.OnChildModifiedChanged );
            // 
            // _labelPrimaryCopay
            // 
            this._labelPrimaryCopay.AutoSize = true;
            this._labelPrimaryCopay.Location = new System.Drawing.Point( 12, 21 );
            this._labelPrimaryCopay.Name = "_labelPrimaryCopay";
            this._labelPrimaryCopay.Size = new System.Drawing.Size( 41, 13 );
            this._labelPrimaryCopay.TabIndex = 0;
            this._labelPrimaryCopay.Text = "Primary";
            this._labelPrimaryCopay.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _checkBoxAuthorizeAssignment
            // 
            this._checkBoxAuthorizeAssignment.AutoSize = true;
            this._checkBoxAuthorizeAssignment.ColumnName = "PersonInsurancePlan.AuthorizeAssignment";
            this._checkBoxAuthorizeAssignment.ControlContextKey = "PersonInsurancePlan.AuthorizeAssignment";
            this._checkBoxAuthorizeAssignment.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this._checkBoxAuthorizeAssignment.Location = new System.Drawing.Point( 334, 80 );
            this._checkBoxAuthorizeAssignment.Name = "_checkBoxAuthorizeAssignment";
            this._checkBoxAuthorizeAssignment.SaveWhenModified = true;
            this._checkBoxAuthorizeAssignment.Size = new System.Drawing.Size( 127, 17 );
            this._checkBoxAuthorizeAssignment.TabIndex = 7;
            this._checkBoxAuthorizeAssignment.Text = "Authorize Assignment";
            this._checkBoxAuthorizeAssignment.CheckedChanged += new System.EventHandler( this.OnChildModifiedChanged );
            // 
            // _labelMemberID
            // 
            this._labelMemberID.AutoSize = true;
            this._labelMemberID.Location = new System.Drawing.Point( 336, 16 );
            this._labelMemberID.Name = "_labelMemberID";
            this._labelMemberID.Size = new System.Drawing.Size( 59, 13 );
            this._labelMemberID.TabIndex = 10;
            this._labelMemberID.Text = "Member ID";
            this._labelMemberID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _textBoxMemberID
            // 
            this._textBoxMemberID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._textBoxMemberID.ColumnName = "PersonInsurancePlan.PlanMemberID";
            this._textBoxMemberID.ControlContextKey = "PersonInsurancePlan.PlanMemberID";
            this._textBoxMemberID.Label = this._labelMemberID;
            this._textBoxMemberID.Location = new System.Drawing.Point( 414, 16 );
            this._textBoxMemberID.Mask = null;
            this._textBoxMemberID.Name = "_textBoxMemberID";
            this._textBoxMemberID.OnEnterValue = null;
            this._textBoxMemberID.Size = new System.Drawing.Size( 200, 20 );
            this._textBoxMemberID.TabIndex = 5;
            this._textBoxMemberID.ModifiedChanged += new System.EventHandler( this.OnChildModifiedChanged );
            // 
            // _labelGroupID
            // 
            this._labelGroupID.AutoSize = true;
            this._labelGroupID.Location = new System.Drawing.Point( 336, 48 );
            this._labelGroupID.Name = "_labelGroupID";
            this._labelGroupID.Size = new System.Drawing.Size( 50, 13 );
            this._labelGroupID.TabIndex = 16;
            this._labelGroupID.Text = "Group ID";
            this._labelGroupID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _textBoxGroupID
            // 
            this._textBoxGroupID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._textBoxGroupID.ColumnName = "PersonInsurancePlan.PlanGroupID";
            this._textBoxGroupID.ControlContextKey = "PersonInsurancePlan.PlanGroupID";
            this._textBoxGroupID.Label = this._labelGroupID;
            this._textBoxGroupID.Location = new System.Drawing.Point( 414, 48 );
            this._textBoxGroupID.Mask = null;
            this._textBoxGroupID.Name = "_textBoxGroupID";
            this._textBoxGroupID.OnEnterValue = null;
            this._textBoxGroupID.Size = new System.Drawing.Size( 200, 20 );
            this._textBoxGroupID.TabIndex = 6;
            this._textBoxGroupID.ModifiedChanged += new System.EventHandler( this.OnChildModifiedChanged );
            // 
            // labelInsuranceCard
            // 
            this.labelInsuranceCard.AutoSize = true;
            this.labelInsuranceCard.Enabled = false;
            this.labelInsuranceCard.Location = new System.Drawing.Point( 4, 108 );
            this.labelInsuranceCard.Name = "labelInsuranceCard";
            this.labelInsuranceCard.Size = new System.Drawing.Size( 79, 13 );
            this.labelInsuranceCard.TabIndex = 18;
            this.labelInsuranceCard.TabStop = true;
            this.labelInsuranceCard.Text = "Insurance Card";
            this.labelInsuranceCard.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelInsuranceCard.Click += new System.EventHandler( this.labelInsuranceCard_Click );
            // 
            // inkInsuranceCard
            // 
            this.inkInsuranceCard.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.inkInsuranceCard.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.inkInsuranceCard.Location = new System.Drawing.Point( 118, 108 );
            this.inkInsuranceCard.Name = "inkInsuranceCard";
            this.inkInsuranceCard.Size = new System.Drawing.Size( 643, 99 );
            this.inkInsuranceCard.TabIndex = 17;
            this.inkInsuranceCard.TabStop = false;
            this.inkInsuranceCard.ThumbnailOnly = false;
            // 
            // labelQuickScan
            // 
            this.labelQuickScan.AutoSize = true;
            this.labelQuickScan.Location = new System.Drawing.Point( 83, 108 );
            this.labelQuickScan.Name = "labelQuickScan";
            this.labelQuickScan.Size = new System.Drawing.Size( 13, 13 );
            this.labelQuickScan.TabIndex = 20;
            this.labelQuickScan.TabStop = true;
            this.labelQuickScan.Text = ">";
            this.labelQuickScan.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelQuickScan.ToolTipText = "Click for default scan";
            // 
            // ControlAccountInsurance
            // 
            this.Controls.Add( this.labelQuickScan );
            this.Controls.Add( this.labelInsuranceCard );
            this.Controls.Add( this.inkInsuranceCard );
            this.Controls.Add( this._textBoxGroupID );
            this.Controls.Add( this._labelGroupID );
            this.Controls.Add( this._textBoxMemberID );
            this.Controls.Add( this._labelMemberID );
            this.Controls.Add( this._checkBoxAuthorizeAssignment );
            this.Controls.Add( this._groupBoxInsuranceCopayAmount );
            this.Controls.Add( this._findTextInsurancePayerPlan );
            this.Controls.Add( this._labelInsurancePayerPlan );
            this.Controls.Add( this._findTextRelationshipToInsured );
            this.Controls.Add( this._labelRelationshipToInsured );
            this.Controls.Add( this._findTextInsuranceSubscriber );
            this.Controls.Add( this._labelInsuranceSubscriber );
            this.IsFormResizable = true;
            this.Name = "ControlAccountInsurance";
            this.Size = new System.Drawing.Size( 802, 214 );
            ((System.ComponentModel.ISupportInitialize)this._findTextInsuranceSubscriber).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._findTextRelationshipToInsured).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._findTextInsurancePayerPlan).EndInit();
            this._groupBoxInsuranceCopayAmount.ResumeLayout( false );
            this._groupBoxInsuranceCopayAmount.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this._textBoxOtherCopay).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._textBoxSpecialistCopay).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._textBoxPrimaryCopay).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._textBoxMemberID).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._textBoxGroupID).EndInit();
            this.ResumeLayout( false );
            this.PerformLayout();

        }
        #endregion

        private BaseControls.PrmLabel           _labelInsuranceSubscriber;
        private BaseControls.FindTextControl    _findTextInsuranceSubscriber;
        private BaseControls.PrmLabel           _labelRelationshipToInsured;
        private BaseControls.FindTextControl    _findTextRelationshipToInsured;
        private BaseControls.PrmGroupBox        _groupBoxInsuranceCopayAmount;
        private BaseControls.PrmLabel           _labelPrimaryCopay;
        private BaseControls.PrmTextBox         _textBoxPrimaryCopay;
        private BaseControls.PrmLabel           _labelSpecialistCopay;
        private BaseControls.PrmTextBox         _textBoxSpecialistCopay;
        private BaseControls.PrmLabel           _labelOtherCopay;
        private BaseControls.PrmTextBox         _textBoxOtherCopay;
        private BaseControls.PrmCheckBox        _checkBoxAuthorizeAssignment;
        private BaseControls.PrmLabel           _labelMemberID;
        private BaseControls.PrmTextBox         _textBoxMemberID;
        private BaseControls.PrmLabel           _labelGroupID;
        private BaseControls.PrmTextBox         _textBoxGroupID;
        private BaseControls.PrmLabel _labelInsurancePayerPlan;
        private BaseControls.FindTextControl _findTextInsurancePayerPlan;
        private cyviRix.Prm.Client.UI.Attachments.ControlAttachmentPictureBox inkInsuranceCard;
        private BaseControls.PrmLinkLabel labelInsuranceCard;
        private BaseControls.PrmLinkLabel labelQuickScan;
    }
}
