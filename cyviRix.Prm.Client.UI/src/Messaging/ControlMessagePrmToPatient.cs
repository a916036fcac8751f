/*
 * A WinForms message control for composing a patient-portal message from the practice to a
 * patient, and for showing a sent one. LoadData reads the portal routing mode (direct, by provider
 * or by service site) and sets which selectors show and which are required. The patient, subtype,
 * provider and service site selection handlers all call updateSelectedUsersAndGroups, which looks
 * up the message type, refills the route-to list and regenerates the header and body text. For a
 * newly created message only, SaveData checks the selections, builds the portal message XML,
 * rewrites each message user as a user or a group, and then calls the email utility with a
 * notification picked by subtype. The _bProcessEventProcedure flag stops the handlers from
 * re-entering while the route-to list is being filled.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Runtime.InteropServices;

using Neo.Core;
using Neo.Framework;
using FrameworkBO.Util.PatientPortal;
using cyviRix.Prm.BusinessObject;

using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using AppService.Core.Models.Notifications;
using AppService.Core.Models.PatientPortal;

namespace cyviRix.Prm.Client.UI.Messaging
{
	/// <summary>
	/// The message object and the patient, urgency, subtype, route-to, due date and body controls
	/// come from ControlMessage. This class adds the header box, the provider and service site
	/// selectors and the routing logic.
	/// </summary>
	public class ControlMessagePrmToPatient : ControlMessage
	{
		#region Declarations

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components;
		/// <summary>
		/// The label for the generated header box below.
		/// </summary>
		cyviRix.Prm.Client.UI.BaseControls.PrmLabel reasonPrmLabel;
		/// <summary>
		/// Holds the message header. It is read-only here, is filled by GeneratePatientReasonText
		/// from the subtype, and on save goes into _message.Header and the XML MessageHeader
		/// element.
		/// </summary>
		cyviRix.Prm.Client.UI.BaseControls.PrmTextBox _reasonPrmTextbox;

		private PrmLabel _labelPatientMessage;
		private PrmLabel _routeByLabel;
		/// <summary>
		/// In provider routing, this selector's value goes into the routing lookup in
		/// GetPatientPortalMessageRoutingUsersAndGroups.
		/// </summary>
		private FindTextControl _findTextControlProvider;
		/// <summary>
		/// In service site routing, this selector's value goes into that same lookup. In every mode
		/// other than provider routing, the lookup reads this selector.
		/// </summary>
		private FindTextControl _findTextControlSite;

		/// <summary>
		/// Set once per LoadData. It decides which route selector is required, how the route-to
		/// list and the XML From element are filled, and how message users are rewritten on save.
		/// </summary>
		AppService.Core.Models.PatientPortal.PatientPortalMessageRoutingTypeEnum _messageRoutingType;
		/// <summary>
		/// Created in the constructor and used only at the end of SaveData.
		/// </summary>
		private readonly IPrmEmailUtility _prmEmailUtility;

		/// <summary>
		/// flag used to control the execution of the SelectionChanged process.
		/// Used to prevent calling the process every time a setting is changed.
		/// Need to call this process at the end of changes
		/// </summary>
		private bool _bProcessEventProcedure = true;

		/// <summary>
		/// patientProviderUid
		/// </summary>
		private Guid _guidSelectedPatientProviderUid = Guid.Empty;
		#endregion

		#region Constructors, Finalizers, and Cleanup

		/// <summary>
		/// The designer layout is built before the email utility exists. Routing data is not loaded
		/// until LoadData.
		/// </summary>
		public ControlMessagePrmToPatient()
		{
			InitializeComponent();
			_prmEmailUtility = new PrmEmailUtility();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing && (components != null) ) 
			{
				components.Dispose();
			}

			base.Dispose( disposing );
		}

		#endregion

		#region Methods
		
		/// <summary>
		///  LoadData
		/// </summary>
		public override void LoadData()
		{
			// The routing mode has to be known before the created-message branch below and before
			// any selection handler runs updateSelectedUsersAndGroups, because both read it. The
			// routing helper is disposed as soon as the value is read.
			using(var patientPortalMessageRouting = new PatientPortalMessageRouting())
				_messageRoutingType = patientPortalMessageRouting.GetMessageRoutingType();

			base.LoadData();

			// On strike-out, the handler rewrites the survey message header with a strike-out
			// prefix and reason.
			base.StrikeoutActivated += new EventHandler(ControlMessagePrmToPatient_StrikeoutActivated);

			// The body is a plain multi-line text box; AcceptsReturn lets Enter add line breaks,
			// which BuildPatientMessageXml later turns into <br/>.
			_textBoxReason.UseRichTextBox = false;
			_textBoxReason.UseExpandButton = false;
			_textBoxReason.AcceptsReturn = true;

			// The header box is required but read-only, because its text always comes from the
			// chosen subtype.
			_textBoxReason.Required = true;
			_reasonPrmTextbox.ReadOnly = true;
			_reasonPrmTextbox.Required = true;

			// A created message is still being composed, so the selectors are enabled. Any other
			// message is shown as sent.
			if (_message.IsCreated)
			{
				// need to enable and require the _findTextPatient control
				_findTextPatient.Enabled = true;
				_findTextPatient.Required = true;


				// If the message already carries a patient person, the patient selector is locked
				// but stays required.
				if (_message.Person != null && _message.Person.PatientPerson != null)
				{
					_findTextPatient.Enabled = false;
				}

				// need to enable and require the urgency control
				_findUrgency.Enabled = true;
				_findUrgency.Required = true;

				// enable the message subtype control
				_findMessageSubType.Enabled = true;
				_findMessageSubType.Required = true;

				// Route to To control.  Based on the setting of Message Routing.
				_findViewUserPrmUserGroup.Required = (_messageRoutingType == AppService.Core.Models.PatientPortal.PatientPortalMessageRoutingTypeEnum.DirectRoute);
				// now disable the route to control.
				_findViewUserPrmUserGroup.Enabled = false;

				// In provider routing only the provider selector is shown and required, and in
				// service site routing only the site selector. In direct routing neither shows,
				// and the disabled route-to list, filled automatically, is required instead.
				_findTextControlProvider.Visible = (_messageRoutingType == AppService.Core.Models.PatientPortal.PatientPortalMessageRoutingTypeEnum.RouteByProvider);
				_findTextControlProvider.Required = (_messageRoutingType == AppService.Core.Models.PatientPortal.PatientPortalMessageRoutingTypeEnum.RouteByProvider);

				_findTextControlSite.Visible = (_messageRoutingType == AppService.Core.Models.PatientPortal.PatientPortalMessageRoutingTypeEnum.RouteByServiceSite);
				_findTextControlSite.Required = (_messageRoutingType == AppService.Core.Models.PatientPortal.PatientPortalMessageRoutingTypeEnum.RouteByServiceSite);

				// The designer places the site selector lower on the form. Moving it onto the
				// provider's spot makes whichever selector is visible sit in the same slot beside
				// _routeByLabel.
				_findTextControlSite.Location = _findTextControlProvider.Location;
				// These context entries are extra filter values for the service site lookup, which
				// excludes external and inactive sites.
				_findTextControlSite.ControlContext.Add("IncludeExternal", false);
				_findTextControlSite.ControlContext.Add("Inactive", false);

				// The label shows only when a route selector shows. Its text is "Service Site" in
				// site routing and "Provider" in every other mode.
				_routeByLabel.Visible = _findTextControlProvider.Visible || _findTextControlSite.Visible;
				_routeByLabel.Text = (_messageRoutingType == AppService.Core.Models.PatientPortal.PatientPortalMessageRoutingTypeEnum.RouteByServiceSite) ? "Service Site" : "Provider";
				_labelPatientMessage.Text = "Please enter message to send patient below :";
			}
			else
			{
				// For a sent message the header and body come from the stored survey XML. Each
				// <br/> is turned back into CRLF, undoing BuildPatientMessageXml; for example,
				// "Hi<br/>Bye" is shown as two lines.
				if (_message.MessageSurveyMessage != null)
				{
					MessageSurveyMessageXml msgXml = new MessageSurveyMessageXml(_message.MessageSurveyMessage);
					_reasonPrmTextbox.Text = msgXml.MessageHeaderText;
					StringBuilder sb = new StringBuilder();
					sb.AppendFormat("{0}", msgXml.MessageBodyText);
					sb.Replace("<br/>", "\r\n");
					_textBoxReason.Text = sb.ToString();
				}
				else
				{
					// With no survey attached, only the header is filled here, from the message
					// itself.
					_reasonPrmTextbox.Text = _message.Header;
				}

				_labelPatientMessage.Text = "Message sent to patient is shown below :";

				// A completed message is locked. Spell-check notes and find controls become
				// read-only so their text stays readable, and every other direct child control is
				// disabled. Controls nested inside other containers are not visited.
				if (_message.CompletedBy != null)
				{
					foreach (Control ctrl in this.Controls)
					{
						if (ctrl is PrmSpellCheckNote)
							((PrmSpellCheckNote)ctrl).ReadOnly = true;
						else if (ctrl is FindTextControl)
							((FindTextControl)ctrl).ReadOnly = true;
						else
							ctrl.Enabled = false;
					}
				}
			}


			// Focus ends in the body box in both branches.
			_textBoxReason.SelectTextBox();
		}


		/// <summary>
		///  SaveData
		/// </summary>
		/// <param name="bBypassRequiredCheck"></param>
		/// <returns></returns>
		public override bool SaveData(Boolean bBypassRequiredCheck)
		{
			// do the base control save	  
			bool bSave = base.SaveData(true);

			// only need to do this when the message is first created
			if (_message.IsCreated == false)
				return bSave;

			// save the base control
			if (bSave)
			{
				#region check required fields
				// do the base control validation    
				if (_findTextPatient.SelectedGuid == Guid.Empty)
				{
					// The required fields are checked in this order: patient, urgency, subtype,
					// route target, body. The first empty one shows a prompt, takes focus and
					// makes SaveData return false. The base save has already run at this point,
					// with its own required check bypassed.
					MessageBox.Show("Please select patient.", "Select Patient", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					_findTextPatient.Focus();
					return false;
				}

				if (_findUrgency.SelectedGuid == Guid.Empty)
				{
					MessageBox.Show("Please select urgency.", "Select Urgency", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					_findUrgency.Focus();
					return false;
				}

				if (_findMessageSubType.SelectedGuid == Guid.Empty)
				{
					MessageBox.Show("Please select message subtype.", "Select Message Subtype", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					_findMessageSubType.Focus();
					return false;
				}

				// What counts as the route target depends on the mode: the route-to list in direct
				// routing, otherwise the provider or service site selector.
				if (_messageRoutingType == AppService.Core.Models.PatientPortal.PatientPortalMessageRoutingTypeEnum.DirectRoute)
				{
					if (_findViewUserPrmUserGroup.SelectedGuid == Guid.Empty)
					{
						MessageBox.Show("Please select user or group.", "Select User or Group", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						_findViewUserPrmUserGroup.SelectTextBox();
						return false;
					}
				}
				else if (_messageRoutingType == AppService.Core.Models.PatientPortal.PatientPortalMessageRoutingTypeEnum.RouteByProvider)
				{
					if (_findTextControlProvider.SelectedGuid == Guid.Empty)
					{
						MessageBox.Show("Please select provider.", "Select Provider", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						_findTextControlProvider.SelectTextBox();
						return false;
					}
				}
				else if (_messageRoutingType == AppService.Core.Models.PatientPortal.PatientPortalMessageRoutingTypeEnum.RouteByServiceSite)
				{
					if (_findTextControlSite.SelectedGuid == Guid.Empty)
					{
						MessageBox.Show("Please select service site.", "Select Service Site", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						_findTextControlSite.Focus();
						return false;
					}
				}

				// The body is trimmed before the check, so text made only of whitespace counts as
				// empty.
				if(string.IsNullOrEmpty(_textBoxReason.Text.Trim()))
				{
					MessageBox.Show("Please enter patient message.", "Enter Patient Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					_textBoxReason.Focus();
					return false;
				}
				#endregion
				#region  process message

				cyviRix.Prm.BusinessObject.Message message = _message;
				MessageSurvey survey = _message.MessageSurveyMessage;
				// The built XML is stored on the survey object, so sending stops without it.
				if (message == null || survey == null)
				{
					MessageBox.Show("Message objects are null.  Cannot send message.  Please report problem to system administrator.", "Cannot Send Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
					_textBoxReason.Focus();
					return false;
				}
				// The message is stamped as read and completed by the current user at send time,
				// so it is completed as soon as it is sent.
				_message.Header = _reasonPrmTextbox.Text.Trim();
				_message.LastReadByUid = PrmApplication.RuntimeContext.CurrentUserGuid;
				_message.DateCompleted = DateTime.Now;
				_message.CompletedByUid = PrmApplication.RuntimeContext.CurrentUserGuid;

				{
					// Outside direct routing, the checks above ensure that the route selector,
					// patient and subtype are set, so the routing lookup runs. In direct routing
					// this result is not read by the XML builder or the user loop below.
					PatientPortalMessageUsersAndGroupsDto routingUsersAndGroups = GetPatientPortalMessageRoutingUsersAndGroups();

					// The message xml needed by Patient Portal needs to be built before it is sent
					string msgXML = BuildPatientMessageXml(_message.Context,
															_message.MessageTypeUid,
															routingUsersAndGroups);
					// The XML is built from the current control values and replaces whatever the
					// survey held before.
					_message.MessageSurveyMessage.MessageXml = msgXML;

					foreach (MessageUser msgUser in _message.MessageUserMessage)
					{
						if (_messageRoutingType == AppService.Core.Models.PatientPortal.PatientPortalMessageRoutingTypeEnum.DirectRoute)
						{
							// In direct routing every message user except the patient is moved to
							// the group column. For example, an entry with UserUid G becomes
							// UserGroupUid G with an empty UserUid, while the patient's entry
							// stays a user.
							if (msgUser.UserUid != _findTextPatient.SelectedGuid)
							{
								msgUser.UserGroupUid = msgUser.UserUid;
								msgUser.UserUid = Guid.Empty;
							}
						}
						else
						{
							// In the other modes the entry's coalesced user-or-group id is matched
							// against the routing list. The first match sets which column holds
							// the id, and an entry with no match is left as it is.
							Guid userUidUserGroupUid = msgUser.CoalesceUserUidUserGroupUid;

							foreach (var usersAndGroup in routingUsersAndGroups.UsersAndGroups)
							{
								if (usersAndGroup.UserId == userUidUserGroupUid)
								{
									if(usersAndGroup.IsUser)
									{
										msgUser.UserUid = usersAndGroup.UserId;
										msgUser.UserGroupUid = Guid.Empty;
									}
									else
									{
										msgUser.UserUid = Guid.Empty;
										msgUser.UserGroupUid = usersAndGroup.UserId;
									}

									break;
								}
							}
						}
					}
				}

				// The notification follows the subtype. New patient account sends the default
				// welcome template, new portal account sends a registration notice, and any other
				// subtype sends a new-message notice. All of them go to the selected patient.
				if (_findMessageSubType.SelectedGuid == SystemGuid.PatientEmailNewPatientAccountSubMessageType)
				{
					_prmEmailUtility.SendNewPatientNotification(_findTextPatient.SelectedGuid, SystemGuid.DefaultPatientWelcomeEmailTemplate);
				}
				else if (_findMessageSubType.SelectedGuid == SystemGuid.PatientEmailNewPortalAccountSubMessageType)
				{
					_prmEmailUtility.SendPatientPortalAccountNotification(_findTextPatient.SelectedGuid, PatientPortalEmailNotificationEnum.PatientRegistration);
				}
				else
				{
					_prmEmailUtility.SendPatientPortalNewInfoNotification(_findTextPatient.SelectedGuid, PatientPortalEmailNotificationEnum.NewMessagePatientPortal);
				}

				bSave = true;// necessary
				#endregion
			}

			// When the base save fails, its result is returned without any of the checks above.
			return bSave;
		}

		/// <summary>
		///  ShowCompleteButton
		/// </summary>
		public override bool ShowCompleteButton
		{
			get
			{
				// A message that is still being created is sent through SaveData, so the complete
				// button is hidden. Existing messages show it.
				if (_message.IsCreated)
				{
					return false;
				}
				return true;
			}
		}

		/// <summary>
		/// Sets up both this class's controls and those from the base. This includes the find views
		/// for route-to, subtype and patient, where the patient row is later cast to
		/// ViewFindPatientPortal, and for provider and site, and it wires their selection handlers.
		/// The SetChildIndex calls reorder the children, so each later call ends up in front.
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
            this._findViewUserPrmUserGroup.FindTableName = "ViewFindUserAndUserGroupAndPersonWeb";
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
            this._findMessageSubType.FindTableName = "ViewFindMessageSubTypesPatientMessages";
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
            this._labelPatientMessage.Text = "Please enter message to send patient below :";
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
            // ControlMessagePrmToPatient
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
		/// ControlMessagePrmToPatient_StrikeoutActivated
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void ControlMessagePrmToPatient_StrikeoutActivated(object sender, EventArgs e)
		{
			// The header becomes the prefix, then the current header text, then the strike-out
			// reason, with no separator added. For example, the header "Refill" with the reason
			// "dup" gives "Strike Out Message: Refilldup".
			string strMessage = "Strike Out Message: ";
			((IMessageBase)_message.MessageSurveyMessage.Message).Header = strMessage + _reasonPrmTextbox.Text + ((ControlMessage.StrikeOutEventArgs)e).strikeOutReason;
		}

		/// <summary>
		/// _findMessageSubType_SelectionChanged
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		protected override void _findMessageSubType_SelectionChanged(object sender, EventArgs e)
		{
			// The base handler runs every time, even while the flag is off. Only the recipient
			// refresh here is suppressed.
			base._findMessageSubType_SelectionChanged(sender, e);

			// if flag is turn off, do not execute this routine.
			if (_bProcessEventProcedure == false)
				return;

			updateSelectedUsersAndGroups();
		}

		/// <summary>
		/// _findTextPatient_SelectionChanged
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void _findTextPatient_SelectionChanged(object sender, EventArgs e)
		{
			// if flag is turn off, do not execute this routine.
			if (_bProcessEventProcedure == false)
				return;

			// A new patient changes both the patient entry in the route-to list and the provider
			// uid used for direct routing.
			updateSelectedUsersAndGroups();
		}

		private void _findTextControlProvider_SelectionChanged(object sender, EventArgs e)
		{
			// if flag is turn off, do not execute this routine.
			if (_bProcessEventProcedure == false)
				return;

			// The provider is part of the routing lookup key, so the recipients are refreshed.
			updateSelectedUsersAndGroups();
		}

		private void _findTextControlSite_SelectionChanged(object sender, EventArgs e)
		{
			// if flag is turn off, do not execute this routine.
			if (_bProcessEventProcedure == false)
				return;

			// The service site is part of the routing lookup key, so the recipients are refreshed.
			updateSelectedUsersAndGroups();
		}

		/// <summary>
		/// Builds the portal message document from the current control values. The routing result
		/// is read only outside direct routing.
		/// </summary>
		private string BuildPatientMessageXml(ObjectContext oc, Guid messageTypeUid, PatientPortalMessageUsersAndGroupsDto routingUsersAndGroups)
		{
			XmlDocument xmlDoc = new XmlDocument();

			// Create the file using a memory stream
			MemoryStream memoryStream = new MemoryStream();
			// The XML is written as UTF-16 into memory, read back into an XmlDocument, and
			// returned as a string through OuterXml.
			XmlTextWriter xmlTextWriter = new XmlTextWriter(memoryStream, System.Text.Encoding.Unicode);

			// always start with this element
			xmlTextWriter.WriteStartDocument();

			// The sent date and time come from the local clock as MM/dd/yyyy and as a 12-hour
			// hh:mm:ss with an AM/PM designator, both formatted with the current culture.
			xmlTextWriter.WriteComment(" Patient Message ");

			// mandatory root element
			xmlTextWriter.WriteStartElement("Message");

			// Message Sent Date
			xmlTextWriter.WriteElementString("SentDate", DateTime.Now.ToString("MM/dd/yyyy"));

			// Message Sent Time
			xmlTextWriter.WriteElementString("SentTime", DateTime.Now.ToString("hh:mm:ss tt"));

			// A new message here never has a parent, so the parent uid is always the empty guid.
			xmlTextWriter.WriteElementString("ParentMessageUid", Guid.Empty.ToString());

			xmlTextWriter.WriteStartElement("MessageType");
			xmlTextWriter.WriteElementString("MessageTypeUid", messageTypeUid.ToString());
			// The type text is fixed, whatever type uid was passed in.
			xmlTextWriter.WriteElementString("MessageTypeText", "Patient Input");
			xmlTextWriter.WriteEndElement();

			xmlTextWriter.WriteStartElement("MessageSubType");
			xmlTextWriter.WriteElementString("MessageSubTypeUid", _findMessageSubType.SelectedGuid.ToString());
			xmlTextWriter.WriteElementString("MessageSubTypeText", _findMessageSubType.SelectedName);
			xmlTextWriter.WriteEndElement();

			xmlTextWriter.WriteStartElement("MessageUrgency");
			xmlTextWriter.WriteElementString("MessageUrgencyUid", _findUrgency.SelectedGuid.ToString());
			xmlTextWriter.WriteElementString("MessageUrgencyText", _findUrgency.SelectedName);
			xmlTextWriter.WriteEndElement();

			Guid routeToUid = Guid.Empty;
			string strRouteToName = string.Empty;

			// The From element is the routing group found for type, subtype and the patient's
			// provider in direct routing, and otherwise the provider or service site from the
			// routing result. It is marked as not a person, while To is the selected patient.
			if (_messageRoutingType == AppService.Core.Models.PatientPortal.PatientPortalMessageRoutingTypeEnum.DirectRoute)
			{
				GetRoutingGroupUidAndName(messageTypeUid, _findMessageSubType.SelectedGuid,
		  _guidSelectedPatientProviderUid, oc, ref routeToUid, ref strRouteToName);
			}
			else
			{
				routeToUid = routingUsersAndGroups.ProviderOrServiceSiteId;
				strRouteToName = routingUsersAndGroups.ProviderOrServiceSiteName;
			}

			xmlTextWriter.WriteStartElement("From");
			xmlTextWriter.WriteElementString("FromIsPerson", "False");
			xmlTextWriter.WriteElementString("FromUid", routeToUid.ToString());
			xmlTextWriter.WriteElementString("FromName", strRouteToName);
			xmlTextWriter.WriteEndElement();

			xmlTextWriter.WriteStartElement("To");
			xmlTextWriter.WriteElementString("ToIsPerson", "True");
			xmlTextWriter.WriteElementString("ToUid", _findTextPatient.SelectedGuid.ToString());
			xmlTextWriter.WriteElementString("ToName", _findTextPatient.SelectedName);
			xmlTextWriter.WriteEndElement();

			xmlTextWriter.WriteStartElement("MessageHeader");
			xmlTextWriter.WriteElementString("Text", _reasonPrmTextbox.Text.Trim());
			xmlTextWriter.WriteEndElement();

			xmlTextWriter.WriteStartElement("MessageBody");
			StringBuilder sb = new StringBuilder();
			sb.AppendFormat("{0}", _textBoxReason.Text.Trim());
			// Line breaks become <br/> so the body fits in one element. The writer escapes the tag
			// as text, so it is stored as characters, not as a child element. For example,
			// "Hi\r\nBye" becomes "Hi<br/>Bye".
			sb.Replace("\r\n", "<br/>");
			xmlTextWriter.WriteElementString("Text", sb.ToString());
			xmlTextWriter.WriteEndElement();

			xmlTextWriter.WriteEndElement();

			xmlTextWriter.WriteEndDocument();
			// Both flushes must happen before the rewind, or Load could read an incomplete stream.
			// Position is reset to 0 so that Load starts at the beginning.
			xmlTextWriter.Flush();
			memoryStream.Flush();

			memoryStream.Position = 0;
			xmlDoc.Load(memoryStream);

			// Closing the writer also closes the memory stream, which is done only after the
			// document has been loaded.
			xmlTextWriter.Close();

			return xmlDoc.OuterXml;
		}

		/// <summary>
		///   GetRoutingGroupUidAndName
		/// </summary>
		/// <param name="guidMessageType"></param>
		/// <param name="guidSubMessageType"></param>
		/// <param name="oc"></param>
		/// <param name="guidGroupUid"></param>
		/// <param name="sUserGroupName"></param>
		private void GetRoutingGroupUidAndName(Guid guidMessageType, Guid guidSubMessageType, Guid guidPatientProviderUid, ObjectContext oc, ref Guid guidGroupUid, ref string sUserGroupName)
		{
			using(var patientPortalMessageRouting = new PatientPortalMessageRouting())
			{
				// The routing entry is looked up by message type, subtype and the patient's
				// provider, and its id and name are copied out through the ref arguments.
				var userOrGroup = patientPortalMessageRouting.GetPatientPortalRoutingGroup(oc, guidMessageType, guidSubMessageType, guidPatientProviderUid);

				guidGroupUid = userOrGroup.UserId;
				sUserGroupName = userOrGroup.Name;
			}
		}

		/// <summary>
		/// GetPatientPortalMessageRoutingUsersAndGroups
		/// </summary>
		/// <returns></returns>
		private PatientPortalMessageUsersAndGroupsDto GetPatientPortalMessageRoutingUsersAndGroups()
		{
			PatientPortalMessageUsersAndGroupsDto routingUsersAndGroups = null;

			// The provider selector is used in provider routing. Every other mode, direct routing
			// included, uses the site selector.
			var providerOrServiceSiteUid = (_messageRoutingType == AppService.Core.Models.PatientPortal.PatientPortalMessageRoutingTypeEnum.RouteByProvider) ? _findTextControlProvider.SelectedGuid : _findTextControlSite.SelectedGuid;

			// The result is null unless the route selector, the patient and the subtype are all
			// set. Callers must handle that null.
			if (providerOrServiceSiteUid != Guid.Empty && _findTextPatient.SelectedGuid != Guid.Empty && _findMessageSubType.SelectedGuid != Guid.Empty)
			{
				using(var patientPortalMessageRouting = new PatientPortalMessageRouting())
					routingUsersAndGroups = patientPortalMessageRouting.GetPatientPortalMessageRoutingUsersAndGroups(_findTextPatient.SelectedGuid, _findMessageSubType.SelectedGuid, providerOrServiceSiteUid);
			}

			return routingUsersAndGroups;
		}

		/// <summary>
		/// Update the list of selected Users and Groups
		/// </summary>
		private void updateSelectedUsersAndGroups()
		{
			// The steps run in order: find the type for the chosen subtype and store it on the
			// message, then refill the route-to list, the header and the body. If no subtype
			// record is found, the type stays Guid.Empty and the names stay empty.
			Guid guidMessageType = Guid.Empty;
			string sMessageTypeName = string.Empty;
			string sMessageSubTypeName = string.Empty;

			GetSelectedMessageTypeAndSubTypeInfo(_message.Context, _findMessageSubType.SelectedGuid,
				out guidMessageType, out sMessageTypeName, out sMessageSubTypeName);

			_message.MessageTypeUid = guidMessageType;

			UpdateViewUserPrmUserGroupFindControl(guidMessageType);
			GeneratePatientReasonText(_findMessageSubType.SelectedGuid, sMessageSubTypeName);
			GeneratePatientMessageText(_findMessageSubType.SelectedGuid);
		}

		private void UpdateViewUserPrmUserGroupFindControl(Guid messageTypeUid)
		{
			// The flag is off while items are set, so that selection events raised by setting or
			// clearing the route-to list do not start this refresh again. It is turned back on at
			// the end.
			_bProcessEventProcedure = false;
			SelectedItemsCollection selectedItems = new SelectedItemsCollection();
			SelectedItem item;

			// The patient is added as a UserUid item except for the two account-email subtypes;
			// for those, the body text states that no PRM message goes to the patient.
			if (_findTextPatient.SelectedGuid != Guid.Empty)
			{
				if (_findMessageSubType.SelectedGuid != SystemGuid.PatientEmailNewPatientAccountSubMessageType
					&& _findMessageSubType.SelectedGuid != SystemGuid.PatientEmailNewPortalAccountSubMessageType)
				{
					item = new SelectedItem();
					item.Name = _findTextPatient.SelectedName;
					item.Tag = "UserUid";
					item.GuidKey = _findTextPatient.SelectedGuid;
					selectedItems.Add(item);
				}

				// The patient's provider comes from the selected ViewFindPatientPortal row. It
				// falls back to Guid.Empty when no row of that type is selected or no patient is
				// chosen.
				IEntityObject entityObject = _findTextPatient.SelectedEntityObject;
				if (entityObject != null
					&& entityObject is ViewFindPatientPortal)
				{
					_guidSelectedPatientProviderUid = ((ViewFindPatientPortal)entityObject).ProviderUid;
				}
				else
					_guidSelectedPatientProviderUid = Guid.Empty;
			}
			else
			{
				_guidSelectedPatientProviderUid = Guid.Empty;
			}

			if (_messageRoutingType == AppService.Core.Models.PatientPortal.PatientPortalMessageRoutingTypeEnum.DirectRoute)
			{
				if (_findMessageSubType.SelectedGuid != System.Guid.Empty)
				{
					Guid guidGroupUid = Guid.Empty;
					string sUserGroupName = string.Empty;

					// Only need to retrieve the user/group associate with new account or new portal account
					// because the initial -1 value for new account and new portal account record in the
					// Message Routing Table is Patient General Question.
					// Rest of the types retrieve its own -1 routing record.
					if (_findMessageSubType.SelectedGuid == SystemGuid.PatientEmailNewPatientAccountSubMessageType
							|| _findMessageSubType.SelectedGuid == SystemGuid.PatientEmailNewPortalAccountSubMessageType)
					{
						GetRoutingGroupUidAndName(messageTypeUid, SystemGuid.PatientGeneralQuestionSubMessageType,
								_guidSelectedPatientProviderUid, _message.Context, ref guidGroupUid, ref sUserGroupName);
					}
					else
					{
						GetRoutingGroupUidAndName(messageTypeUid, _findMessageSubType.SelectedGuid,
								_guidSelectedPatientProviderUid, _message.Context, ref guidGroupUid, ref sUserGroupName);
					}

					// Exactly one group item is added per refresh in direct routing, with whatever
					// id and name the lookup returned.
					item = new SelectedItem();
					item.Name = sUserGroupName;
					item.Tag = "UserGroupUid";
					item.GuidKey = guidGroupUid;
					selectedItems.Add(item);
				}
			}
			else
			{
				// In provider or site routing, every routing entry is added, tagged UserUid or
				// UserGroupUid by its IsUser value. A null result adds nothing.
				PatientPortalMessageUsersAndGroupsDto routingUsersAndGroups = GetPatientPortalMessageRoutingUsersAndGroups();

				if (routingUsersAndGroups != null)
				{
					foreach (var usersAndGroup in routingUsersAndGroups.UsersAndGroups)
					{
						item = new SelectedItem();
						item.Tag = (usersAndGroup.IsUser) ? "UserUid" : "UserGroupUid";
						item.Name = usersAndGroup.Name;
						item.GuidKey = usersAndGroup.UserId;
						selectedItems.Add(item);
					}
				}
			}


			// An empty list clears the route-to control, so the recipients left over from an
			// earlier selection do not stay behind.
			if (selectedItems.Count > 0)
			{
				_findViewUserPrmUserGroup.SetSelectedItemsCollection(selectedItems);
			}
			else
			{
				_findViewUserPrmUserGroup.Clear(true);
			}

			_bProcessEventProcedure = true;
		}

		/// <summary>
		///   GeneratePatientReasonText
		/// </summary>
		private void GeneratePatientReasonText(Guid guidMessageSubType, string strDefaultReasonText)
		{
			// The header is always replaced from the subtype, and the box is disabled because the
			// header is not meant to be typed.
			_reasonPrmTextbox.Text = PatientPortalUtilities.GeneratePatientReasonText(guidMessageSubType, strDefaultReasonText);
			_reasonPrmTextbox.Enabled = false;
		}

		/// <summary>
		///   GeneratePatientMessageText
		/// </summary>
		private void GeneratePatientMessageText(Guid guidMessageSubType)
		{
			StringBuilder strDefaultMessageText = new StringBuilder();

			// For the two account-email subtypes the body is fixed text naming the patient, or a
			// placeholder if no patient is chosen yet, and the box is locked.
			if (guidMessageSubType == cyviRix.Prm.BusinessObject.SystemGuid.PatientEmailNewPatientAccountSubMessageType)
			{
				if (_findTextPatient.SelectedGuid != Guid.Empty)
				{
					strDefaultMessageText.AppendFormat("New patient account Internet email sent to {0}.  A PRM message was not sent to the patient.", _findTextPatient.SelectedName);
				}
				else
				{
					strDefaultMessageText.AppendFormat("New patient account Internet email will be sent to the SELECTED PATIENT.  A PRM message will not be sent to the patient.");
				}
				_textBoxReason.Text = strDefaultMessageText.ToString();
				_textBoxReason.Enabled = false;
			}
			else if (guidMessageSubType == cyviRix.Prm.BusinessObject.SystemGuid.PatientEmailNewPortalAccountSubMessageType)
			{
				if (_findTextPatient.SelectedGuid != Guid.Empty)
				{
					strDefaultMessageText.AppendFormat("New patient portal account Internet email sent to {0}.  A PRM message was not sent to the patient.", _findTextPatient.SelectedName);
				}
				else
				{
					strDefaultMessageText.AppendFormat("New patient portal account Internet email will be sent to the SELECTED PATIENT.  A PRM message will not be sent to the patient.");
				}
				_textBoxReason.Text = strDefaultMessageText.ToString();
				_textBoxReason.Enabled = false;
			}
			else
			{
				// Switching back to another subtype clears the text left by an account-email
				// subtype after a patient was chosen. The placeholder wording, "will be sent to",
				// does not contain this phrase and is kept. Only a match past index 0 counts; in
				// the generated text the phrase starts at index 20 or later.
				if (_textBoxReason.Text.IndexOf("Internet email sent to") > 0)
					_textBoxReason.Text = string.Empty;

				_textBoxReason.Enabled = true;
			}
		}

		/// <summary>
		/// Get the user or group selected message sub type.
		/// Also get the sub type name for use later.
		/// </summary>
		/// <param name="oc"></param>
		/// <param name="messageSubTypeUid"></param>
		/// <param name="messageTypeUid">Return</param>
		/// <param name="messageTypeName">Return</param>
		/// <param name="messageSubTypeName">Return</param>
		private void GetSelectedMessageTypeAndSubTypeInfo(ObjectContext oc, Guid messageSubTypeUid,
		  out Guid messageTypeUid, out string messageTypeName, out string messageSubTypeName)
		{
			// The out values default to empty, so that a subtype with no matching record yields
			// Guid.Empty and empty names.
			messageTypeUid = Guid.Empty;
			messageTypeName = string.Empty;
			messageSubTypeName = string.Empty;

			// Spanning ListMessageType loads the parent type with the subtype, so MessageType can
			// be read right after GetObject.
			FetchSpecification<ListMessageSubType> specMessageSubType = new FetchSpecification<ListMessageSubType>(oc);
			specMessageSubType.Qualifier = Qualifier.Format("MessageSubTypeUid={0}", messageSubTypeUid);
			specMessageSubType.Spans = new string[] { "ListMessageType" };

			cyviRix.Prm.BusinessObject.ListMessageSubType listMessageSubType = specMessageSubType.GetObject();
			if (listMessageSubType != null)
			{
				messageSubTypeName = listMessageSubType.Name;
				messageTypeUid = listMessageSubType.MessageType.MessageTypeUid;
				messageTypeName = listMessageSubType.MessageType.Name;
			}
		}
		#endregion
	}
}
