/*
 * Composes a new facility portal message and sends it as a message thread. Outside design mode,
 * the constructor resolves IFacilityPortalMessageService. InitDOControl keeps the data object's GO
 * as a Message_Facility_Portal, and SetDefaultRecipients can prefill the recipient picker.
 * SaveData runs the base save first. When that succeeds and the message counts as created, it
 * sends subject, body, patient, subtype, urgency and recipients through the service, then stamps
 * header, reader and creation times on _message. InitDOControl must run before SaveData, which
 * reads _facilityPortalMessage.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using AppService.Core.Models.FacilityPortal;
using Neo.Core;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.BusinessObject;
using cyviRix.FrameworkBO.FacilityPortal;
using cyviRix.FrameworkBO.Interfaces.FacilityPortal;
using cyviRix.Prm.Client.Data;
using System.Text;
using AppService.Core.Services.Users;

namespace cyviRix.Prm.Client.UI.Messaging
{
	/// <summary>
    /// Summary description for ControlFacilityMessagePrmToFacilityPortal.
	/// </summary>
    public class ControlFacilityMessagePrmToFacilityPortal : ControlMessage
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		private PrmLabel reasonPrmLabel;
		private PrmTextBox _reasonPrmTextbox;
		private PrmLabel _labelPatientMessage;
		private Message_Facility_Portal _facilityPortalMessage;
		/// <summary>
		/// Stays null when the constructor sees DesignMode as true.
		/// </summary>
		private readonly IFacilityPortalMessageService _facilityPortalMessageService;

        public ControlFacilityMessagePrmToFacilityPortal()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			// Skipping resolution in design mode lets the designer build the control without
			// touching PrmApplication's dependency service.
			if (!DesignMode)
			{
				_facilityPortalMessageService = PrmApplication.ApplicationContext.DependencyService.GetInstance<IFacilityPortalMessageService>();
			}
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
			_facilityPortalMessage = dataObject.GO as Message_Facility_Portal;
		}

		#endregion

		#region IControlMessage Members

		public override void LoadData()
		{
			base.LoadData();

			_findTextPatient.Enabled = true;
			  
			if (_message.Person != null && _message.Person.PatientPerson != null) 
			{
				_findTextPatient.Enabled = false;
			}

			_textBoxReason.SelectTextBox();
		}

		public override void SetDefaultRecipients()
		{
			// Defaults come from a newly constructed FacilityPortalMessageService, not from the
			// injected field. A null or empty result leaves the picker as it was.
			var defaultRecipients = new FacilityPortalMessageService().GetPatientProgramsAndServiceSites(_message);

			if (defaultRecipients != null && defaultRecipients.Any())
			{
				_findViewUserPrmUserGroup.LoadData(defaultRecipients.ToArray());
                // Flags the picker as modified after this programmatic load.
                _findViewUserPrmUserGroup.Modified = true;
			}

			// Focus moves to the recipients whether or not any defaults were found.
			FocusAssignedTo();
		}

		public override bool SaveData(bool bBypassRequiredCheck)
		{
			var bReturn = base.SaveData( bBypassRequiredCheck );

			// When the base save leaves the message not created, its result is returned as is and
			// nothing is sent to the portal.
			if (!_message.IsCreated)
			{
				return bReturn;
			}

			if (bReturn == true)
			{
				// The body is the trimmed message text with each CRLF turned into <br/>. For
				// example, "Hi\r\nThanks " becomes "Hi<br/>Thanks". A lone \n is left unchanged.
				var sNotes = new StringBuilder();
				sNotes.AppendFormat("{0}", _textBoxReason.Text.Trim());
				sNotes.Replace("\r\n", "<br/>");

				// The subject is the trimmed subject box, DueDate is always null, and the
				// recipients are the picker's selected guids.
				AppService.Frameworks.Validation.CommandResult<Guid> commandResult = _facilityPortalMessageService.CreateMessageThread(
                                                                                                        PrmApplication.RuntimeContext.CurrentUserGuid, 
                                                                                                        _facilityPortalMessage, 
                                                                                                        new CreateFacilityPortalMessageDto()
                                                                                                        {
                                                                                                            PatientId = _facilityPortalMessage.PersonUid, 
                                                                                                            MessageSubTypeId = _facilityPortalMessage.MessageSubTypeUid, 
                                                                                                            UrgencyId = _facilityPortalMessage.MessageUrgencyUid, 
                                                                                                            DueDate = null,
                                                                                                            ToUserAndUserGroupIds = _findViewUserPrmUserGroup.SelectedGuids.ToList(),

                                                                                                            //Header
                                                                                                            Subject = _reasonPrmTextbox.Text.Trim(),

                                                                                                            Body = sNotes.ToString()
                                                                                                        });

				if (!commandResult.IsSuccess)
				{
                    // Only the first validation error is shown, and the save then reports false,
                    // so _message is not stamped.
                    MessageBox.Show(commandResult.ValidationResult.Errors[0].ErrorMessage, @"Cannot Create Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    
                    return false;
				}

                // The header comes from the subtype name plus the untrimmed subject text,
                // formatted by the service.
                _message.Header = _facilityPortalMessageService.FormatMessageHeader(_facilityPortalMessage.MessageSubType.Name, _reasonPrmTextbox.Text);
                _message.LastReadByUid = PrmApplication.RuntimeContext.CurrentUserGuid;
                // Both creation stamps use the local clock: the date for today and the full time
                // for now.
                _message.CreatedDate = NeoDate.Today;
                _message.CreatedDateTime = DateTime.Now;

                bReturn = true;
			}

			return bReturn;
		}

		public override bool ShowCompleteButton
		{
			get
			{
				// A message that is not yet created shows the button; once IsCreated is true it is
				// hidden.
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
			this.reasonPrmLabel = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this._reasonPrmTextbox = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
			this._labelPatientMessage = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			((System.ComponentModel.ISupportInitialize)(this._findViewUserPrmUserGroup)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._textBoxReason)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._findMessageSubType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._findUrgency)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._findTextPatient)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._textPracticeProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._reasonPrmTextbox)).BeginInit();
			this.SuspendLayout();
			// 
			// _findViewUserPrmUserGroup
			// 
			this._findViewUserPrmUserGroup.FindTableName = "ViewFindUserAndUserGroupAndFacilityPortalGroup";
			this._findViewUserPrmUserGroup.NameColumnName = "ViewFindUserAndUserGroupAndFacilityPortalGroup.Name";
			this._findViewUserPrmUserGroup.MultiSelect = true;
			this._findViewUserPrmUserGroup.SaveWhenModified = true;
			this._findViewUserPrmUserGroup.Required = true;
			this._findViewUserPrmUserGroup.Size = new System.Drawing.Size(665, 23);
			this._findViewUserPrmUserGroup.Enabled = true;
			this._findViewUserPrmUserGroup.Required = true;
			// 
			// _textBoxReason
			// 
			this._textBoxReason.Label = "Message";
			this._textBoxReason.Location = new System.Drawing.Point(3, 138);
			this._textBoxReason.Size = new System.Drawing.Size(659, 124);
			this._textBoxReason.ToolTipText = "Please enter your Facility Portal message here.";
			this._textBoxReason.UseExpandButton = false;
			this._textBoxReason.UseRichTextBox = false;
			this._textBoxReason.AcceptsReturn = true;
			this._textBoxReason.ReadOnly = false;
			this._textBoxReason.Required = true;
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
			// reasonPrmLabel
			// 
			this.reasonPrmLabel.AutoSize = true;
			this.reasonPrmLabel.Location = new System.Drawing.Point(0, 90);
			this.reasonPrmLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.reasonPrmLabel.Name = "reasonPrmLabel";
			this.reasonPrmLabel.Size = new System.Drawing.Size(44, 13);
			this.reasonPrmLabel.TabIndex = 33;
			this.reasonPrmLabel.Text = "Subject";
			this.reasonPrmLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// _reasonPrmTextbox
			// 
			this._reasonPrmTextbox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this._reasonPrmTextbox.Location = new System.Drawing.Point(57, 88);
			this._reasonPrmTextbox.Margin = new System.Windows.Forms.Padding(2);
			this._reasonPrmTextbox.MaximumSize = new System.Drawing.Size(32000, 22);
			this._reasonPrmTextbox.Name = "_reasonPrmTextbox";
			this._reasonPrmTextbox.Padding = new System.Windows.Forms.Padding(3);
			this._reasonPrmTextbox.Size = new System.Drawing.Size(602, 18);
			this._reasonPrmTextbox.TabIndex = 34;
			this._reasonPrmTextbox.ReadOnly = false;
			this._reasonPrmTextbox.Required = true;
			this._reasonPrmTextbox.Label = reasonPrmLabel;
			this._reasonPrmTextbox.ToolTipText = "Please enter your Facility Portal subject here.";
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
			// FacilityMessagePrmToFacilityPortal
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.Controls.Add(this._labelPatientMessage);
			this.Controls.Add(this._reasonPrmTextbox);
			this.Controls.Add(this.reasonPrmLabel);
			this.Name = "FacilityMessagePrmToFacilityPortal";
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
			this.Controls.SetChildIndex(this.reasonPrmLabel, 0);
			this.Controls.SetChildIndex(this._reasonPrmTextbox, 0);
			this.Controls.SetChildIndex(this._labelPatientMessage, 0);
			((System.ComponentModel.ISupportInitialize)(this._findViewUserPrmUserGroup)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._textBoxReason)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._findMessageSubType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._findUrgency)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._findTextPatient)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._textPracticeProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._reasonPrmTextbox)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
