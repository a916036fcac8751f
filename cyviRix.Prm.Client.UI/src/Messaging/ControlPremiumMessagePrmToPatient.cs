/*
 * Composes, displays and sends a portal message from the current practice user to a patient, on
 * top of the shared message control base class. LoadData sets up a new message as an editable form
 * with a routing lookup chosen by _messageRoutingType, or shows an existing message as sent and
 * locks it once completed. Changes to the patient, subtype, provider or site lookups run
 * updateSelectedUsersAndGroups, which refills the recipient list, regenerates the reason header
 * and checks that the patient and the current user have active portal accounts. For a new message,
 * SaveData validates the fields, builds the message XML, saves the object context and then asks
 * the portal endpoint to send it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using JR.Utils.GUI.Forms;
using Neo.Core;
using cyviRix.Prm.Client.UI;
using Application=System.Windows.Forms.Application;
using Control=System.Windows.Forms.Control;
using System.Text;
using System.Linq;
using System.Collections.Generic;
using TextBox=System.Windows.Forms.TextBox;
using cyviRix.Prm.BusinessObject;
using AppService.Core.Models.PatientPortal;
using AppService.Core.Models;
using FrameworkBO.Util.PatientPortal;
using cyviRix.FrameworkBO.DravaTo.Models;
using cyviRix.FrameworkBO.Interfaces.ClientEndpoints;

namespace cyviRix.Prm.Client.UI.Messaging
{
	/// <summary>
	/// The base class supplies the shared lookups (_findTextPatient, _findUrgency,
	/// _findMessageSubType, _findViewUserPrmUserGroup, _textBoxReason) and the _message being
	/// edited; this class adds the reason header, the routing lookups and the portal send.
	/// </summary>
	public class ControlPremiumMessagePrmToPatient : ControlMessage
	{
		private System.ComponentModel.Container components = null;
		private PrmLabel reasonPrmLabel;
		private PrmTextBox _reasonPrmTextbox;
		private PrmLabel _labelPatientMessage;
		private PrmLabel _routeByLabel;
		private FindTextControl _findTextControlProvider;
		private FindTextControl _findTextControlSite;
		private IIcAuthenticationClientEndpoint _authenticationClientEndpoint;
		private IIcPortalMessageClientEndpoint _portalMessageClientEndpoint;
		/// <summary>
		/// Set for the duration of SaveData so that a second call arriving during a save returns
		/// false instead of saving or sending again.
		/// </summary>
		private bool _saving;
		/// <summary>
		/// Cleared while UpdateViewUserPrmUserGroupFindControl fills the user/group lookup, so that
		/// selection-change handlers fired by that update do not start another refresh.
		/// </summary>
		private bool _bProcessEventProcedure = true;
		private Guid _guidSelectedPatientProviderUid = Guid.Empty;
		/// <summary>
		/// Decides which routing lookup is shown and required in LoadData, which one SaveData
		/// validates, and which selection GetPatientPortalMessageRoutingUsersAndGroups uses; it
		/// starts as Provider.
		/// </summary>
		private AppService.Core.Models.PatientPortal.PatientPortalMessageRoutingTypeEnum _messageRoutingType = AppService.Core.Models.PatientPortal.PatientPortalMessageRoutingTypeEnum.Provider;

		/// <summary>
		/// The two client endpoints are resolved before InitializeComponent;
		/// CheckUserAndPatientAbleToSend and SaveData use them.
		/// </summary>
		public ControlPremiumMessagePrmToPatient() {
			_authenticationClientEndpoint = PrmApplication.ApplicationContext.DependencyService.GetInstance<IIcAuthenticationClientEndpoint>();
			_portalMessageClientEndpoint = PrmApplication.ApplicationContext.DependencyService.GetInstance<IIcPortalMessageClientEndpoint>();
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		#region Framework
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}
		#endregion

		public override void LoadData()
		{
			// The message type is set before the base load runs, so the base load and later saves
			// see the portal patient-input type.
			if (_message != null)
				_message.MessageTypeUid =
					SystemGuid.PremiumPortalPatientInputMessageType;
			
			base.LoadData();

			StrikeoutActivated += new EventHandler(ControlMessagePrmToPatient_StrikeoutActivated);

			_textBoxReason.UseRichTextBox = false;
			_textBoxReason.UseExpandButton = false;
			_textBoxReason.AcceptsReturn = true;
			_textBoxReason.Required = true;

			// The reason header is filled by GeneratePatientReasonText from the selected subtype,
			// so the user never types it.
			_reasonPrmTextbox.ReadOnly = true;
			_reasonPrmTextbox.Required = true;

			// A new message gets editable, required lookups, and routing controls driven by
			// _messageRoutingType. An existing message is shown as sent and, when it has a
			// CompletedBy, is locked.
			if (_message.IsCreated)
			{
				_findTextPatient.Enabled = true;
				_findTextPatient.Required = true;

				// When the message already carries a patient person, the patient lookup stays
				// required but cannot be changed.
				if(_message.Person != null && _message.Person.PatientPerson != null)
				{
					_findTextPatient.Enabled = false;
				}
				
				_findUrgency.Enabled = true;
				_findUrgency.Required = true;
				
				_findMessageSubType.Enabled = true;
				_findMessageSubType.Required = true;

				_findViewUserPrmUserGroup.Required = _messageRoutingType == AppService.Core.Models.PatientPortal.PatientPortalMessageRoutingTypeEnum.User;
				// Disabled because its contents are set in code by
				// UpdateViewUserPrmUserGroupFindControl (the selected patient plus the current
				// user).
				_findViewUserPrmUserGroup.Enabled = false;

				_findTextControlProvider.Visible = (_messageRoutingType == AppService.Core.Models.PatientPortal.PatientPortalMessageRoutingTypeEnum.Provider);
				_findTextControlProvider.Required = (_messageRoutingType == AppService.Core.Models.PatientPortal.PatientPortalMessageRoutingTypeEnum.Provider);

				_findTextControlSite.Visible = (_messageRoutingType == AppService.Core.Models.PatientPortal.PatientPortalMessageRoutingTypeEnum.Site);
				_findTextControlSite.Required = (_messageRoutingType == AppService.Core.Models.PatientPortal.PatientPortalMessageRoutingTypeEnum.Site);
				// Both routing lookups share one spot on the form; the flags above make at most
				// one of them visible.
				_findTextControlSite.Location = _findTextControlProvider.Location;
				_findTextControlSite.ControlContext.Add("IncludeExternal", false, false, false);
				_findTextControlSite.ControlContext.Add("Inactive", false, false, false);

				_routeByLabel.Visible = _findTextControlProvider.Visible || _findTextControlSite.Visible;
				// Any routing type other than Site shows the label "Provider".
				_routeByLabel.Text = (_messageRoutingType == AppService.Core.Models.PatientPortal.PatientPortalMessageRoutingTypeEnum.Site ? "Service Site" : "Provider");

				_labelPatientMessage.Text = "Please enter message to send patient below:";
			}
			else
			{
				//resend from view
				if (_message.MessageSurveyMessage != null)
				{
					// For a resend or view, the header and body come from the stored message XML.
					// The stored body uses <br/> for line breaks, so they are turned back into
					// newlines: "Hi<br/>Bye" shows as "Hi\nBye".
					MessageSurveyMessageXml xmlWrapper = new MessageSurveyMessageXml(_message.MessageSurveyMessage);
					_reasonPrmTextbox.Text = xmlWrapper.MessageHeaderText;

					StringBuilder messageText = new StringBuilder();
					messageText.AppendFormat("{0}", xmlWrapper.MessageBodyText);
					messageText.Replace("<br/>", "\n");
					_textBoxReason.Text = messageText.ToString();
				}
				else
				{
					_reasonPrmTextbox.Text = _message.Header;
				}

				_labelPatientMessage.Text = "Message sent to patient is shown below:";

				// A completed message is locked through the direct child controls only.
				// Spell-check notes and find controls become read-only, and every other control is
				// disabled.
				if (_message.CompletedBy != null) // read only
				{
					foreach (Control c in this.Controls)
					{
						if (c is PrmSpellCheckNote)
						{
							((PrmSpellCheckNote) c).ReadOnly = true;
							continue;
						}

						if (c is FindTextControl)
						{
							((FindTextControl) c).ReadOnly = true;
							continue;
						}

						c.Enabled = false;
					}
				}

			}

			_textBoxReason.SelectTextBox();

			// Passing true closes the parent form right away when the portal account check fails
			// while the form is loading.
			CheckUserAndPatientAbleToSend(true);
		}

			/// <summary>
		/// Save data
		/// Required fields checking and visual alerting done after calling FW Save
		/// </summary>
		/// <returns>false if required field validation fails, otherwise returns result of call to FW Save</returns>
		public override bool SaveData(bool bBypassRequiredCheck)
		{
			if (_saving)
			{
				return false;
			}

			try
			{
				_saving = true;

				// The base save runs with its required check bypassed. The checks below run in a
				// fixed order (patient, urgency, subtype, routing target, body), and the first one
				// that fails shows a dialog, focuses that control and returns false.
				bool bSuccess = base.SaveData(true);

				// !! very important check to disable saving when the data does not require a complete API validation - i.e. loading ControlTelephoneCallPrmToPatient to open a message for editing !
				if (!_message.IsCreated)
				{
					return bSuccess;
				}

				if (bSuccess)
				{
					//perform manual extra required field checks; showing visual alerts along the way

				if (_findTextPatient.SelectedGuid == Guid.Empty)
				{
					FlexibleMessageBox.Show(this, "Please select patient.", "Required Field Missing", MessageBoxButtons.OK, MessageBoxIcon.Information);
					_findTextPatient.Focus();
					return false;
				}

				if (_findUrgency.SelectedGuid == Guid.Empty)
				{
					FlexibleMessageBox.Show(this, "Please select message urgency.", "Required Field Missing", MessageBoxButtons.OK, MessageBoxIcon.Information);
					_findUrgency.Focus();	
					return false;
				}

				if (_findMessageSubType.SelectedGuid == Guid.Empty)
				{
					FlexibleMessageBox.Show(this, "Please select message subtype.", "Required Field Missing", MessageBoxButtons.OK, MessageBoxIcon.Information);
					_findMessageSubType.Focus();
					return false;
				}

				// Only the lookup that matches the routing type is checked. A routing type that is
				// none of User, Provider or Site skips this check entirely.
				if (_messageRoutingType == AppService.Core.Models.PatientPortal.PatientPortalMessageRoutingTypeEnum.User)
				{
					if (_findViewUserPrmUserGroup.SelectedGuid == Guid.Empty)
					{
						FlexibleMessageBox.Show(this, "Please select user or group.", "Required Field Missing", MessageBoxButtons.OK, MessageBoxIcon.Information);
						_findViewUserPrmUserGroup.SelectTextBox();
						return false;
					}
				}
				else
				{
					if (_messageRoutingType == AppService.Core.Models.PatientPortal.PatientPortalMessageRoutingTypeEnum.Provider)
					{
						if (_findTextControlProvider.SelectedGuid == Guid.Empty)
						{
							FlexibleMessageBox.Show(this, "Please select provider.", "Required Field Missing", MessageBoxButtons.OK, MessageBoxIcon.Information);
							_findTextControlProvider.SelectTextBox();
							return false;
						}
					}
					else
					{
						if (_messageRoutingType == AppService.Core.Models.PatientPortal.PatientPortalMessageRoutingTypeEnum.Site)
						{
							if (_findTextControlSite.SelectedGuid == Guid.Empty)
							{
								FlexibleMessageBox.Show(this, "Please select service site.", "Required Field Missing", MessageBoxButtons.OK,
									MessageBoxIcon.Information);
								_findTextControlSite.Focus();
								return false;
							}
						}
					}
				}

				// The text is trimmed first, so a body made only of spaces or line breaks counts
				// as empty.
				if (string.IsNullOrEmpty(_textBoxReason.Text.Trim()))
				{
					FlexibleMessageBox.Show(this, "Please enter patient message.", "Required Field Missing", MessageBoxButtons.OK, MessageBoxIcon.Information);
				_textBoxReason.Focus();	
				return false;
				}

					if (bSuccess)
					{
						cyviRix.Prm.BusinessObject.Message message = _message;

						if (_message.MessageSurveyMessage == null)
						{
							MessageSurvey messageSurvey = _message.Context.CreateObject<MessageSurvey>(message.MessageUid);
						}	

						MessageSurvey messageSurveyMessage = _message.MessageSurveyMessage;

						if ((message == null || messageSurveyMessage == null))
						{
							FlexibleMessageBox.Show(this, "Message objects are null.  Cannot send message.  Please report problem to system administrator.", "Cannot Send Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
							_textBoxReason.Focus();
							return false;
						}
						else
						{
							// The header, read-by and completed-by fields are stamped before the
							// XML is built, and the completed stamp is what makes a reopened
							// message read-only in LoadData.
							_message.Header = _reasonPrmTextbox.Text.Trim();

							_message.LastReadByUid = PrmApplication.RuntimeContext.CurrentUserGuid;
							_message.DateCompleted = DateTime.Now;
							_message.CompletedByUid = PrmApplication.RuntimeContext.CurrentUserGuid;
							
							//Setting Portal Routing
							var portalRoutingInfo = GetPatientPortalMessageRoutingUsersAndGroups();
							
							// The XML is stored on the survey message and saved before the send
							// request is made; the request carries only the message uid.
							string xmlMessageAtPatient = BuildPatientMessageXml(_message.Context, _message.MessageTypeUid);
							message.MessageSurveyMessage.MessageXml = xmlMessageAtPatient;

							_message.Context.SaveChanges();
							
							// DRAVATO: Premium Portal Patient Message Send Integration.
							IcSendMessageToPatientRequest icSendMessageRequest = CreateSendRequest();
							IcSendMessageToPatientResponse icSendMessageResponse = _portalMessageClientEndpoint.SendMessageToPatient(icSendMessageRequest);

							// A failed send shows a warning but does not undo the local save; the
							// method still returns the base save result. TryAgainLater only
							// changes the wording of the warning.
							if (!icSendMessageResponse.Success)
							{
								string warningMessage =
									icSendMessageResponse.TryAgainLater
										? "Unable to send message to Premium Portal. Message send will be retried automatically."
										: "Unable to send message to Premium Portal.";
								FlexibleMessageBox.Show(this, warningMessage, "Message not Sent", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
							}
						}
					}
				}
				return bSuccess;
			}
			finally
			{
				// The guard is cleared on every exit path, including the early validation returns
				// and any exception.
				_saving = false;
			}

		}

		/// <summary>
		/// The request identifies the message only by its uid.
		/// </summary>
		public IcSendMessageToPatientRequest CreateSendRequest()
		{
			IcSendMessageToPatientRequest request = new IcSendMessageToPatientRequest {MessageId = _message.MessageUid};
			return request;
		}

		/// <summary>
		/// The Complete button is hidden while a new message is being written and shown for
		/// messages that already exist.
		/// </summary>
		public override bool ShowCompleteButton
		{
			get
			{
				if (_message.IsCreated)
				{
					return false;
				}

				return true;
			}
		}
		
		#region Framework Required Designer code
		/// <summary>
		/// Designer-generated layout. Each SetChildIndex call moves a control to index 0, so the
		/// control in the last call ends up first in the collection.
		/// </summary>
		private void InitializeComponent()
		{
			this.reasonPrmLabel = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this._reasonPrmTextbox = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
			this._labelPatientMessage = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this._routeByLabel = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this._findTextControlProvider = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
			this._findTextControlSite = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
			((System.ComponentModel.ISupportInitialize)(this._findViewUserPrmUserGroup)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._textBoxReason)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._findMessageSubType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._findUrgency)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._findTextPatient)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._textPracticeProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._reasonPrmTextbox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._findTextControlProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._findTextControlSite)).BeginInit();
			this.SuspendLayout();
			// 
			// _findViewUserPrmUserGroup
			// 
			this._findViewUserPrmUserGroup.FindTableName = "ViewFindUserAndUserGroupAndPremiumPortalPerson";
			this._findViewUserPrmUserGroup.SaveWhenModified = true;
			this._findViewUserPrmUserGroup.Size = new System.Drawing.Size(665, 23);
			// 
			// _textBoxReason
			// 
			this._textBoxReason.Label = "Message";
			this._textBoxReason.Location = new System.Drawing.Point(3, 138);
			this._textBoxReason.Size = new System.Drawing.Size(659, 124);
			this._textBoxReason.ToolTipText = "Please enter your patient message here.";
			this._textBoxReason.UseExpandButton = false;
			this._textBoxReason.UseRichTextBox = false;
			// 
			// _findMessageSubType
			// 
			this._findMessageSubType.Enabled = false;
			this._findMessageSubType.FindTableName = "ViewFindMessageSubTypesPremPatientMessages";
			this._findMessageSubType.Size = new System.Drawing.Size(174, 23);
			this._findMessageSubType.SelectionChanged += new System.EventHandler(this._findMessageSubType_SelectionChanged);
			// 
			// _findUrgency
			// 
			this._findUrgency.SaveWhenModified = true;
			// 
			// _findTextPatient
			// 
			this._findTextPatient.FindTableName = "ViewFindPatientPortal";
			this._findTextPatient.SelectionChanged += new System.EventHandler(this._findTextPatient_SelectionChanged);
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
			this.reasonPrmLabel.TabIndex = 31;
			this.reasonPrmLabel.Text = "Reason";
			this.reasonPrmLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// _reasonPrmTextbox
			// 
			this._reasonPrmTextbox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this._reasonPrmTextbox.Location = new System.Drawing.Point(57, 88);
			this._reasonPrmTextbox.Margin = new System.Windows.Forms.Padding(2);
			this._reasonPrmTextbox.MaximumSize = new System.Drawing.Size(32000, 22);
			this._reasonPrmTextbox.Name = "_reasonPrmTextbox";
			this._reasonPrmTextbox.Padding = new System.Windows.Forms.Padding(3);
			this._reasonPrmTextbox.Size = new System.Drawing.Size(602, 18);
			this._reasonPrmTextbox.TabIndex = 32;
			// 
			// _labelPatientMessage
			// 
			this._labelPatientMessage.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this._labelPatientMessage.AutoSize = true;
			this._labelPatientMessage.Location = new System.Drawing.Point(6, 115);
			this._labelPatientMessage.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this._labelPatientMessage.Name = "_labelPatientMessage";
			this._labelPatientMessage.Size = new System.Drawing.Size(221, 13);
			this._labelPatientMessage.TabIndex = 33;
			this._labelPatientMessage.Text = "Please enter message to send patient below:";
			this._labelPatientMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// _routeByLabel
			// 
			this._routeByLabel.AutoSize = true;
			this._routeByLabel.Location = new System.Drawing.Point(413, 36);
			this._routeByLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this._routeByLabel.Name = "_routeByLabel";
			this._routeByLabel.Size = new System.Drawing.Size(46, 13);
			this._routeByLabel.TabIndex = 34;
			this._routeByLabel.Text = "Provider";
			this._routeByLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// _findTextControlProvider
			// 
			this._findTextControlProvider.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this._findTextControlProvider.BackColor = System.Drawing.Color.White;
			this._findTextControlProvider.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this._findTextControlProvider.ColumnName = "";
			this._findTextControlProvider.ControlContextKey = "PersonUid";
			this._findTextControlProvider.FindTableName = "ViewProvider";
			this._findTextControlProvider.Location = new System.Drawing.Point(482, 31);
			this._findTextControlProvider.Name = "_findTextControlProvider";
			this._findTextControlProvider.Size = new System.Drawing.Size(179, 24);
			this._findTextControlProvider.TabIndex = 36;
			this._findTextControlProvider.ToolTipText = "";
			this._findTextControlProvider.SelectionChanged += new System.EventHandler(this._findTextControlProvider_SelectionChanged);
			// 
			// _findTextControlSite
			// 
			this._findTextControlSite.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this._findTextControlSite.BackColor = System.Drawing.Color.White;
			this._findTextControlSite.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this._findTextControlSite.ColumnName = "";
			this._findTextControlSite.ControlContextKey = "ServiceSiteUid";
			this._findTextControlSite.FindTableName = "ListServiceSite";
			this._findTextControlSite.Location = new System.Drawing.Point(479, 111);
			this._findTextControlSite.Name = "_findTextControlSite";
			this._findTextControlSite.Size = new System.Drawing.Size(179, 23);
			this._findTextControlSite.TabIndex = 37;
			this._findTextControlSite.ToolTipText = "";
			this._findTextControlSite.SelectionChanged += new System.EventHandler(this._findTextControlSite_SelectionChanged);
			// 
			// ControlPremiumMessagePrmToPatient
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.Controls.Add(this._findTextControlSite);
			this.Controls.Add(this._findTextControlProvider);
			this.Controls.Add(this._routeByLabel);
			this.Controls.Add(this._labelPatientMessage);
			this.Controls.Add(this._reasonPrmTextbox);
			this.Controls.Add(this.reasonPrmLabel);
			this.Name = "ControlMessagePrmToPatient";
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
			this.Controls.SetChildIndex(this._routeByLabel, 0);
			this.Controls.SetChildIndex(this._findTextControlProvider, 0);
			this.Controls.SetChildIndex(this._findTextControlSite, 0);
			((System.ComponentModel.ISupportInitialize)(this._findViewUserPrmUserGroup)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._textBoxReason)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._findMessageSubType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._findUrgency)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._findTextPatient)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._textPracticeProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._reasonPrmTextbox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._findTextControlProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._findTextControlSite)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		/// <summary>
		/// The new header is the fixed prefix, then the reason text, then the strike-out reason,
		/// with no separator: reason "Lab results" and strike-out reason "sent in error" give
		/// "Strike Out Message: Lab resultssent in error".
		/// </summary>
		private void ControlMessagePrmToPatient_StrikeoutActivated(object sender, System.EventArgs e)
		{
			string strikeOutMessageKey = "Strike Out Message: ";
			_message.MessageSurveyMessage.Message.Header = strikeOutMessageKey + _reasonPrmTextbox.Text + ((StrikeOutEventArgs)e).strikeOutReason;
		}

		#endregion


		/// <summary>
		/// The base handler always runs; only this class's refresh is skipped while events are
		/// suppressed.
		/// </summary>
		protected override void _findMessageSubType_SelectionChanged(object sender, EventArgs e)
		{
			base._findMessageSubType_SelectionChanged(sender, e);

			if (!_bProcessEventProcedure) 
				return;

			updateSelectedUsersAndGroups();
		}

		/// <summary>
		/// The patient, provider and site handlers all lead to the same refresh, guarded by the
		/// same flag.
		/// </summary>
		private void _findTextPatient_SelectionChanged(object sender, System.EventArgs e)
		{
			if (!_bProcessEventProcedure) 
				return;

			updateSelectedUsersAndGroups();
		}

		private void _findTextControlProvider_SelectionChanged(object sender, System.EventArgs e)
		{
			if (!_bProcessEventProcedure) 
				return;

			updateSelectedUsersAndGroups();
		}

		private void _findTextControlSite_SelectionChanged(object sender, System.EventArgs e)
		{
			if (!_bProcessEventProcedure) 
				return;

			updateSelectedUsersAndGroups();
		}

		/// <summary>
		/// Looks up the selected subtype's type, resets the message type to portal patient input,
		/// refills the recipient lookup, regenerates the reason header and then rechecks the portal
		/// accounts without closing the form.
		/// </summary>
		private void updateSelectedUsersAndGroups()
		{
			Guid messageTypeUid = Guid.Empty;
			string messageTypeName = string.Empty;
			string messageSubTypeName = string.Empty;

			GetSelectedMessageTypeAndSubTypeInfo(_message.Context, _findMessageSubType.SelectedGuid, out messageTypeUid, out messageTypeName, out messageSubTypeName);
			_message.MessageTypeUid = SystemGuid.PremiumPortalPatientInputMessageType;
			UpdateViewUserPrmUserGroupFindControl(messageTypeUid);
			GeneratePatientReasonText(_findMessageSubType.SelectedGuid, messageSubTypeName);

			CheckUserAndPatientAbleToSend(false);
		}

		/// <summary>
		/// Only new messages are checked. The form is first made editable, and each failed check
		/// shows its own dialog and makes it read-only again, so when both the patient and the user
		/// fail, two dialogs appear in turn.
		/// </summary>
		private void CheckUserAndPatientAbleToSend(bool closeIfAuthFailure = false)
		{
			if (!_message.IsCreated)
				return;

			// Before a patient is chosen, PersonId is Guid.Empty, and the request is sent with
			// that value.
			IcPortalMessageSendAuthenticationRequest checkPortalMessageSendAuthRequest = new IcPortalMessageSendAuthenticationRequest() { PersonId = _findTextPatient.SelectedGuid, UserId = PrmApplication.RuntimeContext.CurrentUserGuid };
			IcPortalMessageSendAuthenticationResponse checkPortalMessageSendAuthResponse = _authenticationClientEndpoint.CheckUserAndPatientHaveActivePortalAccounts(checkPortalMessageSendAuthRequest);

			ParentDOForm.IsReadOnly = false;

			if (!checkPortalMessageSendAuthResponse.IsPatientAuthenticated)
			{
				FlexibleMessageBox.Show(this, "Patient does not have Premium Portal account. Cannot send message to Patient.", "Not Authenticated", MessageBoxButtons.OK, MessageBoxIcon.Information);
				if (closeIfAuthFailure)
					ParentDOForm.Close();
				ParentDOForm.IsReadOnly = true;
			}
			if (!checkPortalMessageSendAuthResponse.IsUserAuthenticated)
			{
				FlexibleMessageBox.Show(this, "Current user not authorized on Premium Portal. Please check that the current user has a premium portal login that is linked to their PRM user account.", "Not Authenticated", MessageBoxButtons.OK, MessageBoxIcon.Information);
				if (closeIfAuthFailure)
					ParentDOForm.Close();
				ParentDOForm.IsReadOnly = true;
			}
		}
		
		/// <summary>
		/// The out values start empty and are filled only when a subtype row matches. The
		/// ListMessageType span loads the parent type together with the subtype, so both names come
		/// from one fetch.
		/// </summary>
		private void GetSelectedMessageTypeAndSubTypeInfo(ObjectContext objectContext, Guid messageSubTypeUid, out Guid messageTypeUid, out string messageTypeName, out string messageSubTypeName)
		{
			messageTypeUid = Guid.Empty;
			messageTypeName = string.Empty;
			messageSubTypeName = string.Empty;

			FetchSpecification<ListMessageSubType> fs = new FetchSpecification<ListMessageSubType>(objectContext);
			fs.Qualifier = Qualifier.Format("MessageSubTypeUid={0}", messageSubTypeUid);
			fs.Spans = new string[] { "ListMessageType" };
			ListMessageSubType subMessageType = fs.GetObject();

			if (subMessageType != null)
			{
				messageSubTypeName = subMessageType.Name;
				messageTypeUid = subMessageType.MessageType.MessageTypeUid;
				messageTypeName = subMessageType.MessageType.Name;
			}
		}

		/// <summary>
		/// Events are suppressed while the collection is replaced. The selected patient goes first
		/// (when one is chosen), followed by the current user, each tagged with its kind.
		/// </summary>
		private void UpdateViewUserPrmUserGroupFindControl(Guid messageTypeUid)
		{
			_bProcessEventProcedure = false;

			var selectedItemsCollection = new SelectedItemsCollection();
			SelectedItem selectedItem = null;

			// Add patient
			if (_findTextPatient.SelectedGuid != Guid.Empty)
			{
				selectedItem = new SelectedItem { Name = _findTextPatient.SelectedName, Tag = "Patient", GuidKey = _findTextPatient.SelectedGuid };
				selectedItemsCollection.Add(selectedItem);
			}

			// Add Current User
			selectedItem = new SelectedItem { Tag = "UserUid", Name = GetUserName(PrmApplication.RuntimeContext.CurrentUserGuid), GuidKey = PrmApplication.RuntimeContext.CurrentUserGuid };
			selectedItemsCollection.Add(selectedItem);

			if (selectedItemsCollection.Count > 0)
			{
				_findViewUserPrmUserGroup.SetSelectedItemsCollection(selectedItemsCollection);
			}
			else
			{
				_findViewUserPrmUserGroup.Clear(true);
			}
			_bProcessEventProcedure = true;
			return;
		}

		/// <summary>
		/// The generated text replaces whatever header was there, and the textbox is disabled so
		/// the header cannot be edited.
		/// </summary>
		private void GeneratePatientReasonText(Guid guidMessageSubType, string strDefaultReasonText)
		{
			_reasonPrmTextbox.Text = PatientPortalUtilities.GeneratePatientReasonText(guidMessageSubType, strDefaultReasonText);
			_reasonPrmTextbox.Enabled = false;
		}

		/// <summary>
		/// The date and time are stamped when the XML is built, with "MM/dd/yyyy" and a 12-hour
		/// "hh:mm:ss tt" clock, so 14:05:09 becomes "02:05:09 PM". The patient is set both as the
		/// only ToList entry and as To. MessageBody uses a nested initializer, which sets Text on
		/// the instance the DTO already holds rather than creating a new one.
		/// </summary>
		private string BuildPatientMessageXml(ObjectContext oc, Guid messageTypeUid)
		{
			DateTime messageDateTime = DateTime.Now;
			string messageDate = messageDateTime.ToString("MM/dd/yyyy");
			string messageTime = messageDateTime.ToString("hh:mm:ss tt");

			//generate message xml first
			var patientPortalMessageDto = new IcPatientPortalMessageDto()
			{
				SentDate = messageDate,
				SentTime = messageTime,
				MessageType = new IcPatientPortalMessageType()
				{
					MessageTypeUid = messageTypeUid,
					MessageTypeText = "Patient Input"
				},

				MessageSubType = new IcPatientPortalMessageSubType()
				{
					MessageSubTypeUid = _findMessageSubType.SelectedGuid,
					MessageSubTypeText = _findMessageSubType.SelectedName
				},

				MessageUrgency = new IcPatientPortalMessageUrgency()
				{
					MessageUrgencyUid = _findUrgency.SelectedGuid,
					MessageUrgencyText = _findUrgency.SelectedName,
				},

				From = new IcPatientPortalMessageFrom()
				{
					FromIsPerson = true,
					FromUid = PrmApplication.RuntimeContext.CurrentUserGuid,
					FromName = GetUserName(PrmApplication.RuntimeContext.CurrentUserGuid),
				},

				ToList = new List<IcPatientPortalMessageTo>()
				{
					new IcPatientPortalMessageTo()
					{
						ToIsPerson = true,
						ToUid = _findTextPatient.SelectedGuid,
						ToName = _findTextPatient.SelectedName
					}
				},

				To = new IcPatientPortalMessageTo()
				{
					ToIsPerson = true,
					ToUid = _findTextPatient.SelectedGuid,
					ToName = _findTextPatient.SelectedName
				},

				MessageHeader = new IcPatientPortalMessageHeader() { Text = _reasonPrmTextbox.Text.Trim() },
				MessageBody = { Text = SanitizeAndFormatMessageBodyText(_textBoxReason.Text.Trim()) },

				MessageDetail = new IcPatientPortalMessageDetail()
				{
					Direction = IcPatientPortalMessageDetail.MessageDirectionType.Out,
					PersonUid = _findTextPatient.SelectedGuid,
				}
			};
			string xmlMessageAtPatient = IcPatientPortalMessageDtoHelper.ToXml(patientPortalMessageDto);
			return xmlMessageAtPatient;
		}

		/// <summary>
		/// "\r\n" is replaced before "\n", so a Windows line break turns into a single &lt;br/&gt;:
		/// "a\r\nb\nc" becomes "a&lt;br/&gt;b&lt;br/&gt;c".
		/// </summary>
		private string SanitizeAndFormatMessageBodyText(string messageText)
		{
			StringBuilder messageBuilder = new StringBuilder();
			messageBuilder.AppendFormat("{0}", messageText);
			string formattedText = messageBuilder.Replace("\r\n", "<br/>").Replace("\n", "<br/>").ToString();
			return formattedText;
		}

		public string GetUserName(Guid userUid)
		{
			// The user's uid is looked up as a person row, and its full name is used for the
			// sender name and the recipient list.
			ViewFindPerson user = _message.Context.GetObjectFromTable<ViewFindPerson>(userUid, ObjectContext.LoadRules.Preferred);
			return user.FullName;
		}

		private void GetRoutingGroupUidAndName(Guid guidMessageType, Guid guidSubMessageType, Guid guidPatientProviderUid, ObjectContext oc, ref Guid guidGroupUid, ref string sUserGroupName)
		{
			// Copies the routing group's id and name from the routing helper into the ref
			// arguments, and disposes the helper when done.
			using (var messageRouting = new PremiumPatientPortalMessageRouting())
			{
				AppService.Core.Models.PatientPortal.UsersAndGroupsDto userGroupInfo =
					messageRouting.GetPatientPortalRoutingGroup(oc, guidMessageType, guidSubMessageType, guidPatientProviderUid);

				guidGroupUid = userGroupInfo.UserId;
				sUserGroupName = userGroupInfo.Name;
			}
		}

		private PatientPortalMessageUsersAndGroupsDto GetPatientPortalMessageRoutingUsersAndGroups()
		{
			PatientPortalMessageUsersAndGroupsDto patientPortalMessageUsersAndGroups = null;

			// Provider routing uses the provider selection; every other routing type uses the site
			// selection.
			Guid routingTargetContextValue = (_messageRoutingType == AppService.Core.Models.PatientPortal.PatientPortalMessageRoutingTypeEnum.Provider ? _findTextControlProvider.SelectedGuid : _findTextControlSite.SelectedGuid);

			// Returns null unless a routing target, a patient and a subtype are all selected.
			if (routingTargetContextValue != Guid.Empty && _findTextPatient.SelectedGuid != Guid.Empty && _findMessageSubType.SelectedGuid != Guid.Empty)
			{
				using (var messageRouting = new PremiumPatientPortalMessageRouting())
				{
					patientPortalMessageUsersAndGroups = messageRouting.GetPatientPortalMessageRoutingUsersAndGroups(_findTextPatient.SelectedGuid, _findMessageSubType.SelectedGuid, routingTargetContextValue);
				}
			}
			return patientPortalMessageUsersAndGroups;
		}
	}
}
