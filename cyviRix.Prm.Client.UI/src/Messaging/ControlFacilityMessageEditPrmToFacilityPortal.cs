/*
 * Shows an existing facility portal message for viewing. It puts the stored header into a
 * read-only subject box and locks the subtype and recipient pickers. It also hides the message
 * body box. InitDOControl keeps the data object's GO as a Message_Facility_Portal. LoadData reads
 * Person and Header from _message, so base.LoadData must run first to load it. SaveData adds
 * nothing beyond the base save, and the Complete button shows only while the message is not yet
 * created.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Neo.Core;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;

namespace cyviRix.Prm.Client.UI.Messaging
{
	/// <summary>
    /// Summary description for ControlFacilityMessageEditPrmToFacilityPortal.
	/// </summary>
    public class ControlFacilityMessageEditPrmToFacilityPortal : ControlMessage
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		private PrmLabel _subjectPrmLabel;
		private PrmTextBox _subjectPrmTextbox;
		private PrmLabel _labelPatientMessage;
		private Message_Facility_Portal _facilityPortalMessage;

        public ControlFacilityMessageEditPrmToFacilityPortal()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}


		#region IPrmDOControl Members

		public override void InitDOControl(PrmDataObject dataObject)
		{
			base.InitDOControl(dataObject);
			// The as cast leaves the field null, rather than throwing, when GO is some other type.
			_facilityPortalMessage = dataObject.GO as Message_Facility_Portal;
		}

		#endregion

		#region IControlMessage Members

		public override void LoadData()
		{
			base.LoadData();

			// Re-enable first so a previous load cannot leave the picker disabled; it is then
			// locked only when the message already has a patient person.
			_findTextPatient.Enabled = true;
			  
			if (_message.Person != null && _message.Person.PatientPerson != null) 
			{
				_findTextPatient.Enabled = false;
			}

			// The subject box is read-only from the designer, so this text is display only.
			_subjectPrmTextbox.Text = _message.Header;

			//disable all controls such that user can only modify response.
			_findMessageSubType.ReadOnly = true;
			_findViewUserPrmUserGroup.ReadOnly = true;
			_labelPatientMessage.Visible = false;
            // The body box is read-only, not required and hidden, so the required check never asks
            // for a message body here.
            _textBoxReason.ReadOnly = true;
            _textBoxReason.Required = false;
            _textBoxReason.Visible = false;
		}

		public override bool SaveData(bool bBypassRequiredCheck)
		{
			bool bReturn = base.SaveData( bBypassRequiredCheck );
			
			return bReturn;
		}

		public override bool ShowCompleteButton
		{
			get
			{
				// A message with IsCreated false shows the button; once created it is hidden.
				if (_message.IsCreated)
				{
					//this Message has already been created.
					return false;
				}
				else
				{
					return true;
				}
			}
		}
		#endregion
		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this._subjectPrmLabel = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this._subjectPrmTextbox = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
			this._labelPatientMessage = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			((System.ComponentModel.ISupportInitialize)(this._findViewUserPrmUserGroup)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._textBoxReason)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._findMessageSubType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._findUrgency)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._findTextPatient)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._textPracticeProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._subjectPrmTextbox)).BeginInit();
			this.SuspendLayout();
			// 
			// _findViewUserPrmUserGroup
			// 
			this._findViewUserPrmUserGroup.FindTableName = "ViewFindUserUserGroupFacilityPortalPersonWeb";
			this._findViewUserPrmUserGroup.NameColumnName = "ViewFindUserUserGroupFacilityPortalPersonWeb.Name";
			this._findViewUserPrmUserGroup.MultiSelect = true;
			this._findViewUserPrmUserGroup.SaveWhenModified = true;
			this._findViewUserPrmUserGroup.Required = true;
			this._findViewUserPrmUserGroup.Size = new System.Drawing.Size(665, 23);
			this._findViewUserPrmUserGroup.Enabled = true;
			this._findViewUserPrmUserGroup.Required = true;
			// 
			// _findMessageSubType
			// 
			this._findMessageSubType.Enabled = false;
			this._findMessageSubType.Size = new System.Drawing.Size(174, 23);
			this._findMessageSubType.SelectionChanged -= new System.EventHandler(this._findMessageSubType_SelectionChanged);
			this._findMessageSubType.Enabled = true;
			this._findMessageSubType.Required = true;
			// 
			// _findUrgency
			// 
			this._findUrgency.SaveWhenModified = true;
			this._findUrgency.Enabled = true;
			this._findUrgency.Required = true;
			// 
			// _findTextPatient
			// 
			this._findTextPatient.FindTableName = "ViewFindPatient";
			this._findTextPatient.Required = true;
			// 
			// _labelDueDate
			// 
			this._labelDueDate.Location = new System.Drawing.Point(422, 7);
			// 
			// _findDueDate
			// 
			this._findDueDate.Location = new System.Drawing.Point(482, 3);
			this._findDueDate.Margin = new System.Windows.Forms.Padding(3);
			this._findDueDate.Size = new System.Drawing.Size(179, 23);
			// 
			// _textPracticeProvider
			// 
			this._textPracticeProvider.BackColor = System.Drawing.Color.White;
			this._textPracticeProvider.MaximumSize = new System.Drawing.Size(25600, 22);
			this._textPracticeProvider.Size = new System.Drawing.Size(132, 22);
			// 
			// _subjectPrmLabel
			// 
			this._subjectPrmLabel.AutoSize = true;
			this._subjectPrmLabel.Location = new System.Drawing.Point(0, 90);
			this._subjectPrmLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this._subjectPrmLabel.Name = "_subjectPrmLabel";
			this._subjectPrmLabel.Size = new System.Drawing.Size(44, 13);
			this._subjectPrmLabel.TabIndex = 33;
			this._subjectPrmLabel.Text = "Subject";
			this._subjectPrmLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// _subjectPrmTextbox
			// 
			this._subjectPrmTextbox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this._subjectPrmTextbox.Location = new System.Drawing.Point(57, 88);
			this._subjectPrmTextbox.Margin = new System.Windows.Forms.Padding(2);
			this._subjectPrmTextbox.MaximumSize = new System.Drawing.Size(32000, 22);
			this._subjectPrmTextbox.Name = "_subjectPrmTextbox";
			this._subjectPrmTextbox.Padding = new System.Windows.Forms.Padding(3);
			this._subjectPrmTextbox.Size = new System.Drawing.Size(602, 18);
			this._subjectPrmTextbox.TabIndex = 34;
			this._subjectPrmTextbox.ReadOnly = true;
			this._subjectPrmTextbox.Required = false;
			this._subjectPrmTextbox.Label = this._subjectPrmLabel;
			this._subjectPrmTextbox.ToolTipText = "Please enter your Facility Portal subject here.";
			// 
			// _labelPatientMessage
			// 
			this._labelPatientMessage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
			this._labelPatientMessage.AutoSize = true;
			this._labelPatientMessage.Location = new System.Drawing.Point(6, 115);
			this._labelPatientMessage.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this._labelPatientMessage.Name = "_labelPatientMessage";
			this._labelPatientMessage.Size = new System.Drawing.Size(221, 13);
			this._labelPatientMessage.TabIndex = 35;
			this._labelPatientMessage.Text = "Please enter message to send Facility Portal below:";
			this._labelPatientMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// _textBoxReason
			// 
			this._textBoxReason.Label = "Message";
			this._textBoxReason.Location = new System.Drawing.Point(3, 138);
			this._textBoxReason.Size = new System.Drawing.Size(659, 30);	
			this._textBoxReason.ToolTipText = "Please enter your Facility Portal message here.";
			this._textBoxReason.UseExpandButton = false;
			this._textBoxReason.UseRichTextBox = false;
			this._textBoxReason.AcceptsReturn = true;
			this._textBoxReason.ReadOnly = true;
			this._textBoxReason.Required = false;
			// 
			// FacilityMessageEditPrmToFacilityPortal
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.Controls.Add(this._subjectPrmTextbox);
			this.Controls.Add(this._subjectPrmLabel);
			this.Name = "FacilityMessageEditPrmToFacilityPortal";
			this.Size = new System.Drawing.Size(666, 274);
			this.Controls.SetChildIndex(this._findMessageSubType, 0);
			this.Controls.SetChildIndex(this._findViewUserPrmUserGroup, 0);
			this.Controls.SetChildIndex(this._findUrgency, 0);
			this.Controls.SetChildIndex(this._textBoxReason, 0);
			this.Controls.SetChildIndex(this._findTextPatient, 0);
			this.Controls.SetChildIndex(this._labelDueDate, 0);
			this.Controls.SetChildIndex(this._findDueDate, 0);
			this.Controls.SetChildIndex(this._labelPracticeProvider, 0);
			this.Controls.SetChildIndex(this._textPracticeProvider, 0);
			this.Controls.SetChildIndex(this._subjectPrmLabel, 0);
			this.Controls.SetChildIndex(this._subjectPrmTextbox, 0);
			((System.ComponentModel.ISupportInitialize)(this._findViewUserPrmUserGroup)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._textBoxReason)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._findMessageSubType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._findUrgency)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._findTextPatient)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._textPracticeProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._subjectPrmTextbox)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
