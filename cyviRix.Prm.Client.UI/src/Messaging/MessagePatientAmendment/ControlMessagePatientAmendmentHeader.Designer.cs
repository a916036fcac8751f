using cyviRix.Prm.Client.UI.BaseControls;
namespace cyviRix.Prm.Client.UI.Messaging.MessagePatientAmendment
{
	partial class ControlMessagePatientAmendmentHeader
	{
		#region Component Designer generated code
		
		/// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        protected cyviRix.Prm.Client.UI.BaseControls.FindTextControl _findVisit;
        private cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox _groupBoxPatientAmendment;
        protected cyviRix.Prm.Client.UI.BaseControls.FindTextControl _findTextAmendmentSource;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLinkLabel _prmLinkLabelVisitDate;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelAmendmentSource;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox _textAmendmentSource;
		
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this._findVisit = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this._groupBoxPatientAmendment = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this._prmLinkLabelVisitDate = new cyviRix.Prm.Client.UI.BaseControls.PrmLinkLabel(this.components);
            this._findTextAmendmentSource = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this._labelAmendmentSource = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._textAmendmentSource = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            ((System.ComponentModel.ISupportInitialize)(this._findViewUserPrmUserGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxReason)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findMessageSubType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findUrgency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findTextPatient)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textPracticeProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findVisit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textAmendmentSource)).BeginInit();
            this._groupBoxPatientAmendment.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._findTextAmendmentSource)).BeginInit();
            this.SuspendLayout();
            // 
            // _findViewUserPrmUserGroup
            // 
            this._findViewUserPrmUserGroup.Size = new System.Drawing.Size(678, 22);
            // 
            // _textBoxReason
            // 
            this._textBoxReason.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this._textBoxReason.ColumnName = "MessageDataXML.Note";
            this._textBoxReason.ControlContextKey = "MessageDataXML.Note";
            this._textBoxReason.Location = new System.Drawing.Point(0, 86);
            this._textBoxReason.MinimumSize = new System.Drawing.Size(480, 40);
            this._textBoxReason.Required = true;
            this._textBoxReason.Size = new System.Drawing.Size(702, 89);
            // 
            // _findMessageSubType
            // 
            this._findMessageSubType.LeftSideOffset = 57;
            this._findMessageSubType.Size = new System.Drawing.Size(241, 22);
            // 
            // _findTextPatient
            // 
            this._findTextPatient.Required = true;
            this._findTextPatient.SelectionChanged += new System.EventHandler(this.FindTextPatient_SelectionChanged);
            // 
            // _labelDueDate
            // 
            this._labelDueDate.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            // 
            // _findDueDate
            // 
            this._findDueDate.Margin = new System.Windows.Forms.Padding(3);
            this._findDueDate.Size = new System.Drawing.Size(200, 22);
            // 
            // _labelPracticeProvider
            // 
            this._labelPracticeProvider.Location = new System.Drawing.Point(239, 4);
            this._labelPracticeProvider.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            // 
            // _textPracticeProvider
            // 
            this._textPracticeProvider.BackColor = System.Drawing.Color.White;
            this._textPracticeProvider.Location = new System.Drawing.Point(338, 3);
            this._textPracticeProvider.MaximumSize = new System.Drawing.Size(25600, 18);
            this._textPracticeProvider.Padding = new System.Windows.Forms.Padding(2);
            this._textPracticeProvider.Size = new System.Drawing.Size(159, 18);
            // 
            // _findVisit
            //             
            this._findVisit.BackColor = System.Drawing.Color.White;
            this._findVisit.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._findVisit.ColumnName = "VisitUid";
            this._findVisit.ControlContextKey = "VisitUid";            
            this._findVisit.FindTableName = "ViewFindVisit";
            this._findVisit.LabelText = "";
            this._findVisit.Location = new System.Drawing.Point(70, 23);
            this._findVisit.Margin = new System.Windows.Forms.Padding(2);
            this._findVisit.Name = "_findVisit";
            this._findVisit.NameColumnName = "Visit.VisitDate";
            this._findVisit.Size = new System.Drawing.Size(157, 24);
            this._findVisit.TabIndex = 31;
            this._findVisit.ToolTipText = "";
            this._findVisit.SelectionChanged += new System.EventHandler(FindVisit_SelectionChanged);
            // 
            // _groupBoxPatientAmendment
            // 
            this._groupBoxPatientAmendment.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._groupBoxPatientAmendment.Controls.Add(this._prmLinkLabelVisitDate);
            this._groupBoxPatientAmendment.Controls.Add(this._findVisit);
            this._groupBoxPatientAmendment.Controls.Add(this._findTextAmendmentSource);
            this._groupBoxPatientAmendment.Controls.Add(this._labelAmendmentSource);
            this._groupBoxPatientAmendment.Controls.Add(this._textAmendmentSource);
            this._groupBoxPatientAmendment.Location = new System.Drawing.Point(6, 181);
            this._groupBoxPatientAmendment.Margin = new System.Windows.Forms.Padding(2);
            this._groupBoxPatientAmendment.Name = "_groupBoxPatientAmendment";
            this._groupBoxPatientAmendment.Padding = new System.Windows.Forms.Padding(2);
            this._groupBoxPatientAmendment.Size = new System.Drawing.Size(714, 59);
            this._groupBoxPatientAmendment.TabIndex = 32;
            this._groupBoxPatientAmendment.TabStop = false;
            this._groupBoxPatientAmendment.Text = "Amendment Information";
            this._groupBoxPatientAmendment.Enter += new System.EventHandler(this._groupBoxPatientAmendment_Enter);
            // 
            // _prmLinkLabelVisitDate
            // 
            this._prmLinkLabelVisitDate.AutoSize = true;
            this._prmLinkLabelVisitDate.Location = new System.Drawing.Point(11, 23);
            this._prmLinkLabelVisitDate.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this._prmLinkLabelVisitDate.Name = "_prmLinkLabelVisitDate";
            this._prmLinkLabelVisitDate.Size = new System.Drawing.Size(52, 13);
            this._prmLinkLabelVisitDate.TabIndex = 35;
            this._prmLinkLabelVisitDate.TabStop = true;
            this._prmLinkLabelVisitDate.Text = "Visit Date";
            this._prmLinkLabelVisitDate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._prmLinkLabelVisitDate.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkLabelVisitDate_LinkClicked);
            // 
            // _findTextAmendmentSource
            // 
            this._findTextAmendmentSource.BackColor = System.Drawing.Color.White;
            this._findTextAmendmentSource.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._findTextAmendmentSource.ColumnName = "";
            this._findTextAmendmentSource.ControlContextKey = "";            
            this._findTextAmendmentSource.FindTableName = "ListAmendmentSource";
            this._findTextAmendmentSource.LabelPosition = cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelLeft;
            this._findTextAmendmentSource.LabelText = "Amendment Source";
            this._findTextAmendmentSource.LeftSideOffset = 104;
            this._findTextAmendmentSource.Location = new System.Drawing.Point(246, 23);
            this._findTextAmendmentSource.Margin = new System.Windows.Forms.Padding(2);
            this._findTextAmendmentSource.Modified = true;
            this._findTextAmendmentSource.Name = "_findTextAmendmentSource";
            this._findTextAmendmentSource.Size = new System.Drawing.Size(307, 24);
            this._findTextAmendmentSource.TabIndex = 34;
            this._findTextAmendmentSource.ToolTipText = "";
            this._findTextAmendmentSource.SelectionChanged += new System.EventHandler(this.FindTextAmendmentSource_SelectionChanged);
            // 
            // _labelAmendmentSource
            // 
            this._labelAmendmentSource.AutoSize = true;
            this._labelAmendmentSource.Location = new System.Drawing.Point(246, 23);
            this._labelAmendmentSource.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this._labelAmendmentSource.Name = "_labelAmendmentSource";
            this._labelAmendmentSource.Size = new System.Drawing.Size(52, 13);
            this._labelAmendmentSource.TabIndex = 40;
            this._labelAmendmentSource.TabStop = false;
            this._labelAmendmentSource.Text = "Amendment Source";
            this._labelAmendmentSource.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._labelAmendmentSource.Visible = false;
            // 
            // _textAmendmentSource
            // 
            this._textAmendmentSource.ColumnName = null;
            this._textAmendmentSource.ControlContextKey = null;
            this._textAmendmentSource.Label = this._labelAmendmentSource;
            this._textAmendmentSource.Location = new System.Drawing.Point(355, 23);
            this._textAmendmentSource.Margin = new System.Windows.Forms.Padding(2);
            this._textAmendmentSource.MaximumSize = new System.Drawing.Size(32000, 24);
            this._textAmendmentSource.Name = "_textAmendmentSource";
            this._textAmendmentSource.Padding = new System.Windows.Forms.Padding(3);
            this._textAmendmentSource.ReadOnly = true;
            this._textAmendmentSource.Size = new System.Drawing.Size(159, 24);
            this._textAmendmentSource.TabIndex = 41;
            this._textAmendmentSource.Text = string.Empty;
            this._textAmendmentSource.TabStop = false;
            this._textAmendmentSource.Visible = false;
            // 
            // ControlMessagePatientAmendmentHeader
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.Controls.Add(this._groupBoxPatientAmendment);
            this.Margin = new System.Windows.Forms.Padding(3);
            this.Name = "ControlMessagePatientAmendmentHeader";
            this.PatientRequired = true;
            this.Size = new System.Drawing.Size(720, 244);
            this.Controls.SetChildIndex(this._groupBoxPatientAmendment, 0);
            this.Controls.SetChildIndex(this._textPracticeProvider, 0);
            this.Controls.SetChildIndex(this._labelPracticeProvider, 0);
            this.Controls.SetChildIndex(this._findMessageSubType, 0);
            this.Controls.SetChildIndex(this._findViewUserPrmUserGroup, 0);
            this.Controls.SetChildIndex(this._findUrgency, 0);
            this.Controls.SetChildIndex(this._textBoxReason, 0);
            this.Controls.SetChildIndex(this._findTextPatient, 0);
            this.Controls.SetChildIndex(this._labelDueDate, 0);
            this.Controls.SetChildIndex(this._findDueDate, 0);
            ((System.ComponentModel.ISupportInitialize)(this._findViewUserPrmUserGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxReason)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findMessageSubType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findUrgency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findTextPatient)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textPracticeProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findVisit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textAmendmentSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findTextAmendmentSource)).EndInit();
            this._groupBoxPatientAmendment.ResumeLayout(false);
            this._groupBoxPatientAmendment.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
