/*
 * Collects CPO billing details (provider, date performed, billed minutes, recipient) and whether a
 * CPO billing task message should be generated. Init must run once after construction. It either
 * prefills the fields for a new billing task or, when generation is disabled, shows the values of
 * the newest billing task already attached to the message. The change handlers run the matching
 * check and raise CPOStatusModified with CPONormal when it passes. ValidateCPO runs every check in
 * order and leaves the first failure in cpoStatus, which GetStatus exposes. Choosing a provider
 * refills the recipient from that provider's stored message defaults.
 */
using System;
using System.Windows.Forms;
using Neo.Framework;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UtilityLibrary;
using cyviRix.Prm.BusinessObject;
using Message = cyviRix.Prm.BusinessObject.Message;

namespace cyviRix.Prm.Client.UI.Messaging
{
	public class ControlCPO : cyviRix.Prm.Client.UI.BaseControls.PrmDOUserControl
	{
		/// <summary>
		/// Status values reported to the host: the change handlers send CPONormal, and the check
		/// methods set the Required values.
		/// </summary>
		public enum CPOStatus
		{
			CPONormal = 0,
			GenerateCPOChecked = 1,
			ProviderRequired = 2,
			DateRequired = 3,
			MinutesRequired = 4,
			AssignToRequired = 5,
		}
		/// <summary>
		/// Starts as CPONormal, the enum's zero value. It is changed only by a failing check or by
		/// OnCPOStatusModified.
		/// </summary>
		private CPOStatus cpoStatus;
		private const int validateCounts = 4;
		/// <summary>
		/// ValidateCPO casts its loop index to this enum, so the values must stay contiguous from 0
		/// in the order the checks should run.
		/// </summary>
		private enum CheckListItems
		{
			iCheckCPOProvider = 0,
			iCheckCPODate = 1,
			iCheckCPOMinutes = 2,
			iCheckCPOAssignTo = 3,
		};

		/// <summary>
		/// Set by Init and used by every factory lookup here, including the provider handler, so
		/// Init must run before any provider selection.
		/// </summary>
		private Neo.Core.ObjectContext objContext;
		/// <summary>
		/// True once Init has taken the branch for a message whose billing task may already exist.
		/// Exposed through CPOPrevGenerated.
		/// </summary>
		private bool bCPOPrevGenerated;
		/// <summary>
		/// Task details of the newest earlier billing task. It stays null when Init finds none or
		/// takes the generation branch.
		/// </summary>
		private MessageTask mtm;

		private System.ComponentModel.IContainer components = null;
		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelCPODate;
		private cyviRix.Prm.Client.UI.BaseControls.FindDateBox findDateBoxCPODate;
		private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findTextControlCPOProvider;
		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelCPOProvider;
		private cyviRix.Prm.Client.UI.BaseControls.PrmNumericUpDown prmNumericUpDownCPOMins;
		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelCPOMins;
		private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox prmCheckBoxIncludeCPOBillInMessage;
		private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findTextControlRecipient;
		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelCPORecipient;

		public ControlCPO()
		{
			InitializeComponent();
		}

		/// <summary>
		/// With generation enabled, msg is read without a null check, so it must be non-null in
		/// that case. With generation disabled and msg null, only Modified is reset.
		/// </summary>
		public void Init(bool bDisableAssignTo, System.Guid extTypeUid, Neo.Core.ObjectContext context, bool bDisableGenerateCPO, Message msg)
		{
			objContext = context;

			if (bDisableGenerateCPO == false)
			{
				ViewHospitalRoundFactory t = new ViewHospitalRoundFactory(objContext);
				if ((t != null) && (msg.PersonUid != Guid.Empty)
					&& (msg.Person.PatientPerson != null))
				{
					// Only the first rounds row for the patient is used. Both its provider names
					// and provider uids must be non-empty before a provider is chosen.
					ViewHospitalRound view = t.FindFirst("PatientUid={0}", msg.Person.PatientPerson.PersonUid);
					if ((view != null)
						&& (view.ProviderNames != null)
						&& (view.ProviderNames != String.Empty)
						&& (view.ProviderUids != null)
						&& (view.ProviderUids != String.Empty))
					{
						string strUid = String.Empty;
						int iIndex = view.ProviderUids.IndexOf(';');
						// Use only the first provider of the semicolon list, e.g. "A;B" gives "A".
						// A leading ';' (index 0) keeps the whole string. new Guid throws if the
						// piece is not a valid Guid.
						if (iIndex > 0)
						{
							strUid = view.ProviderUids.Substring(0, iIndex);
						}
						else
						{
							strUid = view.ProviderUids;
						}
						Guid providerGuid = new Guid(strUid);
						findTextControlCPOProvider.LoadData(providerGuid);
						// Run the handler by hand so the recipient list is refilled from this
						// provider's message defaults.
						findTextControlCPOProvider_SelectionChanged(this, EventArgs.Empty);
					}
				}//process rounds viewpatientstatus end
				// Fall back to the current provider only when the rounds lookup chose no one.
				if ((findTextControlCPOProvider.SelectedGuid == Guid.Empty)
					&& (PrmApplication.RuntimeContext.CurrentProviderGuid != Guid.Empty))
				{
					findTextControlCPOProvider.LoadData(PrmApplication.RuntimeContext.CurrentProviderGuid);
					findTextControlCPOProvider_SelectionChanged(this, EventArgs.Empty);
				}
				// The date defaults to today, whichever provider was picked.
				findDateBoxCPODate.DateTimeValue = System.DateTime.Today;

				bool autoChkCPOGeneration = false;
				// If the user row or its setting is missing, autoChkCPOGeneration stays false and
				// the box is left unchecked.
				UserPRM user = objContext.GetObjectFromTable<UserPRM>(PrmApplication.RuntimeContext.CurrentUserGuid, Neo.Core.ObjectContext.LoadRules.Preferred);
				if (user != null && user.UserSetting != null)
					autoChkCPOGeneration = user.UserSetting.AutoCheckCPOGeneration;
				// Pre-check only for a CPO external type, when the message is not itself a CPO
				// billing task, and when the user setting asks for it.
				this.prmCheckBoxIncludeCPOBillInMessage.Checked = (extTypeUid == SystemGuid.CPOExternalType && msg.MessageSubTypeUid != SystemGuid.CPOBillingMessageSubType) && autoChkCPOGeneration;
			}//end bDisableGenerateCPO == false

			//CPO possibly exists, display minutes, providers, and the date.
				else if (msg != null) {
					// Set whenever this branch runs, even if no earlier billing task is found
					// below.
					bCPOPrevGenerated = true;
					// Clear the loaded mark so the Find below queries the store again instead of
					// reusing Message objects already cached in objContext.
					msg.Context.UnMarkAsLoaded(typeof(Message));	//Added reloading because it now exists in objContext and is not reloading.
					MessageFactory factory = new MessageFactory(objContext);

					Neo.Core.IEntityObjectList<Message> listOfMsg;
					// A top-level message owns its billing tasks directly. A child message looks
					// under its parent, so sibling tasks are found either way.
					if (msg.ParentMessageUid == Guid.Empty) {
						listOfMsg = factory.Find("ParentMessageUid = {0} and MessageTypeUid = {1} and MessageSubTypeUid = {2}", msg.MessageUid, SystemGuid.TaskMessageType, SystemGuid.CPOBillingMessageSubType);
					}
					else {
						listOfMsg = factory.Find("ParentMessageUid = {0} and MessageTypeUid = {1} and MessageSubTypeUid = {2}", msg.ParentMessageUid, SystemGuid.TaskMessageType, SystemGuid.CPOBillingMessageSubType);
					}

					if (listOfMsg != null && listOfMsg.Count > 0) {
						// Newest completed task first, so index 0 supplies the values shown.
						listOfMsg.Sort("DateCompleted", Neo.Core.SortDirection.Descending);
						// Each field is overwritten only where the newest task holds a value.
						// Otherwise the designer default stays, for example 5 minutes.
						mtm = listOfMsg[0].MessageTaskMessage;
						if (mtm.CPOProviderUid != Guid.Empty) {
							findTextControlCPOProvider.LoadData(mtm.CPOProviderUid);
						}

						if (mtm.CPODate != null) {
							findDateBoxCPODate.DateTimeValue = (DateTime)mtm.CPODate;
						}

						// The nullable CPOMinutesNull decides whether CPOMinutes is copied.
						if (mtm.CPOMinutesNull != null) {
							prmNumericUpDownCPOMins.Value = mtm.CPOMinutes;
						}

						// Load the first user with a non-empty UserUid as the recipient.
						foreach (MessageUser users in listOfMsg[0].MessageUserMessage) {
							Guid userUid = Guid.Empty;
							if (!userUid.Equals(users.UserUid)) {
								// Loads a single recipient, replacing any recipient already shown.
								findTextControlRecipient.LoadData(users.UserUid);
								break;
							}
						}
					}
				}
				// Filling the fields above must not count as a user edit.
				Modified = false;
		}

		/// <summary>
		/// Override LoadData - Set Modified flag to false
		/// </summary>
		public override void LoadData()
		{
			// base.LoadData may mark the control as modified. Clearing the flag afterwards keeps
			// loaded values from counting as edits.
			base.LoadData();
			modified = false;
		}

		#region methods
		/// <summary>
		/// Returns the Defaults string of the matching stored default for userUid, or null when
		/// there is none. The provider handler passes the string to the recipient control.
		/// </summary>
		private string UserMsgDefaults(Guid userUid, Guid messageTypeUid, Guid messageSubTypeUid)
		{
			UserMessageDefaultFactory factory = new UserMessageDefaultFactory(objContext);
			UserMessageDefault item = factory.FindUnique("UserUid={0} and MessageTypeUid={1} and MessageSubTypeUid={2}",userUid,SystemGuid.TaskMessageType,SystemGuid.CPOBillingMessageSubType);
			if (item != null)
			{
				return item.Defaults;
			}
			return null; 
		}

		/// <summary>
		/// Example: the provider is set, the date is valid and minutes is 0. Then the result is
		/// false, cpoStatus becomes MinutesRequired, and assign-to is not checked. A full pass
		/// returns true but leaves any earlier failure status in place.
		/// </summary>
		public bool ValidateCPO()
		{
			bool result = false;
			// Checks run in CheckListItems order (provider, date, minutes, assign-to) and stop at
			// the first failure, so cpoStatus names only the first missing item. validateCounts
			// must equal the number of CheckListItems values.
			for(int i=0;i<validateCounts;i++)
			{
				switch((CheckListItems)i)
				{
					case CheckListItems.iCheckCPOProvider:	
						result = CheckCPOProvider();
						break;
					case CheckListItems.iCheckCPODate:	
						result = CheckCPODate();
						break;
					case CheckListItems.iCheckCPOMinutes:	
						result = CheckCPOMinutes();
						break;
					case CheckListItems.iCheckCPOAssignTo:	
						result = CheckAssignTo();
						break;
				}
				if (result == false)
					break;
			}
			return result;
		}


		#endregion

		#region properties

		/// <summary>
		/// Null unless Init found an earlier billing task.
		/// </summary>
		public MessageTask MsgTask {
			get { return mtm; }
		}

		public bool CPOPrevGenerated {
			get { return bCPOPrevGenerated; }
		}

		public Guid CPOProvider
		{
			get { return findTextControlCPOProvider.SelectedGuid; }
			set {findTextControlCPOProvider.LoadData(value);}
		}
		
		public DateTime CPODate
		{
			// Drops the time part so only the calendar date is compared and stored.
			get { return this.findDateBoxCPODate.DateTimeValue.Date; }
			set { findDateBoxCPODate.DateTimeValue = value;}
		}

		public int CPOMins
		{
			// Truncates the control's decimal value to an int.
			get { return (int)this.prmNumericUpDownCPOMins.Value; }
			set { this.prmNumericUpDownCPOMins.Value = (decimal)value;}
		}

		public SelectedItemsCollection CPOAssignTo
		{
			get { return this.findTextControlRecipient.SelectedItems; }
			// Takes each item's GuidKey in enumeration order into an array sized by Count, then
			// loads them all at once.
			set
			{
				// An empty collection leaves the current recipients unchanged.
				if (value.Count > 0)
				{
					Guid[] uids = new Guid[value.Count];
					int index = 0;

					foreach (SelectedItem item in value)
					{
						uids[index++] = item.GuidKey;
					}

					this.findTextControlRecipient.LoadData(uids);
				}
			}
		}

		public bool IncludeCPOBillInMessage
		{
			get
			{
				// A disabled checkbox reports false even when it shows as checked.
				return this.prmCheckBoxIncludeCPOBillInMessage.Enabled && this.prmCheckBoxIncludeCPOBillInMessage.Checked;
			}
			set { this.prmCheckBoxIncludeCPOBillInMessage.Checked = value; }
		}

		/// <summary>
		/// Holds the latest failed check or the status last passed through OnCPOStatusModified,
		/// whichever happened most recently.
		/// </summary>
		public ControlCPO.CPOStatus GetStatus { get { return cpoStatus; } }

		#endregion

		#region events

		/// <summary>
		/// Carries a status and a message text. Every handler in this control sends CPONormal with
		/// an empty string.
		/// </summary>
		public class CPOEventArgs : EventArgs
		{
			protected CPOStatus _status;
			protected string _msg;

			public CPOEventArgs(CPOStatus status, string msg)
			{
				this._status = status;
				this._msg = msg;
			}
			public CPOStatus CPOStatus
			{
				get { return this._status; }
			}
			public string CPOMsg
			{
				get { return this._msg; }
			}
		}

		/// <summary>
		/// Declared as a plain EventHandler, so subscribers must cast the args to CPOEventArgs to
		/// read the status.
		/// </summary>
		public event EventHandler CPOStatusModified;

		public virtual void OnCPOStatusModified(CPOEventArgs eventArgs)
		{
			// cpoStatus is updated here only when a handler is attached. A null eventArgs is still
			// passed on but leaves the status as is.
			if (this.CPOStatusModified != null)
			{
				if (eventArgs != null)
					this.cpoStatus = eventArgs.CPOStatus;

				this.CPOStatusModified(this, eventArgs);
			}
		}
		#endregion

		#region check functions
		/// <summary>
		/// Each check sets cpoStatus on failure only and leaves it untouched on success.
		/// </summary>
		private bool CheckCPOProvider()
		{
			if (this.findTextControlCPOProvider.SelectedGuid == Guid.Empty)
			{
				this.cpoStatus = CPOStatus.ProviderRequired;
				return false;
			}
			return true;
		}
		private bool CheckCPOMinutes()
		{
			if (this.prmNumericUpDownCPOMins.Value == 0)
			{
				this.cpoStatus = CPOStatus.MinutesRequired;
				return false;
			}
			return true;
		}
		private bool CheckCPODate()
		{
			// Formats the time-stripped date with the current culture's short date pattern and
			// lets Uty.IsValidDate judge the text.
			if (!Uty.IsValidDate(this.CPODate.ToShortDateString()))
			{
				this.cpoStatus = CPOStatus.DateRequired;
				return false;
			}
			return true;
		}
		private bool CheckAssignTo()
		{
			// Tests only SelectedGuid, so an empty value fails even if the control holds other
			// text.
			if (this.findTextControlRecipient.SelectedGuid == Guid.Empty)
			{
				this.cpoStatus = CPOStatus.AssignToRequired;
				return false;
			}
			return true;
		}
		#endregion

		#region event handlers
		private void prmCheckBoxIncludeCPOBillInMessage_CheckedChanged(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// Runs on user selection and from Init. Any recipients the user picked are replaced
		/// whenever the provider changes.
		/// </summary>
		private void findTextControlCPOProvider_SelectionChanged(object sender, EventArgs e) {
			if(findTextControlCPOProvider.SelectedGuid != Guid.Empty) {
				string strAssignTo = UserMsgDefaults(findTextControlCPOProvider.SelectedGuid, SystemGuid.TaskMessageType, SystemGuid.CPOBillingMessageSubType);
				// No stored default, or no provider, leaves the recipient empty so the user must
				// pick one.
				if(strAssignTo != null && strAssignTo != string.Empty) {
					findTextControlRecipient.LoadDataString(strAssignTo);
				}
				else {
					findTextControlRecipient.Clear();
				}
			}
			else {
				findTextControlRecipient.Clear();
			}
		}

		private void findDateBoxCPODate_SelectionChanged(object sender, EventArgs e)
		{
			// Only a valid date reports CPONormal. An invalid one sets DateRequired without
			// raising the event.
			if(CheckCPODate())
			{
				CPOEventArgs cpoEvent = new CPOEventArgs(CPOStatus.CPONormal, string.Empty);
				OnCPOStatusModified(cpoEvent);
			}
		}

		/// <summary>
		/// As with the date, a passing value raises CPONormal, and a zero value only sets
		/// MinutesRequired without raising the event.
		/// </summary>
		private void prmNumericUpDownCPOMins_ValueChanged(object sender, EventArgs e)
		{
			if(CheckCPOMinutes())
			{
				CPOEventArgs cpoEvent = new CPOEventArgs(CPOStatus.CPONormal, string.Empty);
				OnCPOStatusModified(cpoEvent);
			}
		}

		private void findTextControlRecipient_SelectionChanged(object sender, EventArgs e)
		{
			// Recipient changes report CPONormal only while a billing task is to be generated.
			if(this.prmCheckBoxIncludeCPOBillInMessage.Checked && this.findTextControlRecipient.SelectedGuid != Guid.Empty)
			{
				CPOEventArgs cpoEvent = new CPOEventArgs(CPOStatus.CPONormal, string.Empty);
				OnCPOStatusModified(cpoEvent);
			}
		}
		#endregion

		#region Component Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the child controls. It limits minutes to 1 through 1440 with a default of 5,
		/// points the provider search at ViewProvider and the recipient search at
		/// ViewFindUserAndUserGroup, and wires each field's change event to its handler.
		/// </summary>
		private void InitializeComponent()
		{
			this.prmLabelCPODate = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.findDateBoxCPODate = new cyviRix.Prm.Client.UI.BaseControls.FindDateBox();
			this.findTextControlCPOProvider = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
			this.prmLabelCPOProvider = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.prmNumericUpDownCPOMins = new cyviRix.Prm.Client.UI.BaseControls.PrmNumericUpDown();
			this.prmLabelCPOMins = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.prmCheckBoxIncludeCPOBillInMessage = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
			this.findTextControlRecipient = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
			this.prmLabelCPORecipient = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			((System.ComponentModel.ISupportInitialize)(this.findTextControlCPOProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.prmNumericUpDownCPOMins)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.findTextControlRecipient)).BeginInit();
			this.SuspendLayout();
			// 
			// prmLabelCPODate
			// 
			this.prmLabelCPODate.AutoSize = true;
			this.prmLabelCPODate.Location = new System.Drawing.Point(4, 74);
			this.prmLabelCPODate.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.prmLabelCPODate.Name = "prmLabelCPODate";
			this.prmLabelCPODate.Size = new System.Drawing.Size(106, 13);
			this.prmLabelCPODate.TabIndex = 1;
			this.prmLabelCPODate.Text = "Date CPO Performed";
			this.prmLabelCPODate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// findDateBoxCPODate
			// 
			this.findDateBoxCPODate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.findDateBoxCPODate.Label = this.prmLabelCPODate;
			this.findDateBoxCPODate.Location = new System.Drawing.Point(4, 97);
			this.findDateBoxCPODate.Margin = new System.Windows.Forms.Padding(4);
			this.findDateBoxCPODate.Name = "findDateBoxCPODate";
			this.findDateBoxCPODate.Size = new System.Drawing.Size(228, 25);
			this.findDateBoxCPODate.TabIndex = 2;
			this.findDateBoxCPODate.SelectionChanged += new System.EventHandler(this.findDateBoxCPODate_SelectionChanged);
			// 
			// findTextControlCPOProvider
			// 
			this.findTextControlCPOProvider.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.findTextControlCPOProvider.BackColor = System.Drawing.SystemColors.Control;
			this.findTextControlCPOProvider.FindTableName = "ViewProvider";
			this.findTextControlCPOProvider.Label = this.prmLabelCPOProvider;
			this.findTextControlCPOProvider.Location = new System.Drawing.Point(4, 33);
			this.findTextControlCPOProvider.Margin = new System.Windows.Forms.Padding(4);
			this.findTextControlCPOProvider.Name = "findTextControlCPOProvider";
			this.findTextControlCPOProvider.Size = new System.Drawing.Size(228, 25);
			this.findTextControlCPOProvider.TabIndex = 3;
			this.findTextControlCPOProvider.ToolTipText = "";
			this.findTextControlCPOProvider.SelectionChanged += new System.EventHandler(this.findTextControlCPOProvider_SelectionChanged);
			// 
			// prmLabelCPOProvider
			// 
			this.prmLabelCPOProvider.AutoSize = true;
			this.prmLabelCPOProvider.Location = new System.Drawing.Point(4, 10);
			this.prmLabelCPOProvider.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.prmLabelCPOProvider.Name = "prmLabelCPOProvider";
			this.prmLabelCPOProvider.Size = new System.Drawing.Size(101, 13);
			this.prmLabelCPOProvider.TabIndex = 4;
			this.prmLabelCPOProvider.Text = "CPO Billing Provider";
			this.prmLabelCPOProvider.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// prmNumericUpDownCPOMins
			// 
			this.prmNumericUpDownCPOMins.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.prmNumericUpDownCPOMins.Label = this.prmLabelCPOMins;
			this.prmNumericUpDownCPOMins.Location = new System.Drawing.Point(4, 166);
			this.prmNumericUpDownCPOMins.Margin = new System.Windows.Forms.Padding(4);
			this.prmNumericUpDownCPOMins.Maximum = new decimal(new int[] {
			1440,
			0,
			0,
			0});
			this.prmNumericUpDownCPOMins.Minimum = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.prmNumericUpDownCPOMins.Name = "prmNumericUpDownCPOMins";
			this.prmNumericUpDownCPOMins.Size = new System.Drawing.Size(228, 20);
			this.prmNumericUpDownCPOMins.TabIndex = 5;
			this.prmNumericUpDownCPOMins.Value = new decimal(new int[] {
			5,
			0,
			0,
			0});
			this.prmNumericUpDownCPOMins.ValueChanged += new System.EventHandler(this.prmNumericUpDownCPOMins_ValueChanged);
			// 
			// prmLabelCPOMins
			// 
			this.prmLabelCPOMins.AutoSize = true;
			this.prmLabelCPOMins.Location = new System.Drawing.Point(4, 142);
			this.prmLabelCPOMins.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.prmLabelCPOMins.Name = "prmLabelCPOMins";
			this.prmLabelCPOMins.Size = new System.Drawing.Size(97, 13);
			this.prmLabelCPOMins.TabIndex = 6;
			this.prmLabelCPOMins.Text = "CPO Billed Minutes";
			this.prmLabelCPOMins.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// prmCheckBoxIncludeCPOBillInMessage
			// 
			this.prmCheckBoxIncludeCPOBillInMessage.AutoSize = true;
			this.prmCheckBoxIncludeCPOBillInMessage.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.prmCheckBoxIncludeCPOBillInMessage.Location = new System.Drawing.Point(4, 274);
			this.prmCheckBoxIncludeCPOBillInMessage.Margin = new System.Windows.Forms.Padding(4);
			this.prmCheckBoxIncludeCPOBillInMessage.Name = "prmCheckBoxIncludeCPOBillInMessage";
			this.prmCheckBoxIncludeCPOBillInMessage.Size = new System.Drawing.Size(198, 17);
			this.prmCheckBoxIncludeCPOBillInMessage.TabIndex = 7;
			this.prmCheckBoxIncludeCPOBillInMessage.Text = "Generate CPO Billing Task Message";
			this.prmCheckBoxIncludeCPOBillInMessage.UseVisualStyleBackColor = true;
			this.prmCheckBoxIncludeCPOBillInMessage.CheckedChanged += new System.EventHandler(this.prmCheckBoxIncludeCPOBillInMessage_CheckedChanged);
			// 
			// findTextControlRecipient
			// 
			this.findTextControlRecipient.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.findTextControlRecipient.BackColor = System.Drawing.SystemColors.Control;
			this.findTextControlRecipient.FindTableName = "ViewFindUserAndUserGroup";
			this.findTextControlRecipient.Label = this.prmLabelCPORecipient;
			this.findTextControlRecipient.Location = new System.Drawing.Point(4, 230);
			this.findTextControlRecipient.Margin = new System.Windows.Forms.Padding(4);
			this.findTextControlRecipient.Name = "findTextControlRecipient";
			this.findTextControlRecipient.Size = new System.Drawing.Size(228, 25);
			this.findTextControlRecipient.TabIndex = 8;
			this.findTextControlRecipient.ToolTipText = "";
			this.findTextControlRecipient.SelectionChanged += new System.EventHandler(this.findTextControlRecipient_SelectionChanged);
			// 
			// prmLabelCPORecipient
			// 
			this.prmLabelCPORecipient.AutoSize = true;
			this.prmLabelCPORecipient.Location = new System.Drawing.Point(4, 204);
			this.prmLabelCPORecipient.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.prmLabelCPORecipient.Name = "prmLabelCPORecipient";
			this.prmLabelCPORecipient.Size = new System.Drawing.Size(159, 13);
			this.prmLabelCPORecipient.TabIndex = 9;
			this.prmLabelCPORecipient.Text = "Assign Bill Request Message To";
			this.prmLabelCPORecipient.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ControlCPO
			// 
			this.Controls.Add(this.prmLabelCPORecipient);
			this.Controls.Add(this.findTextControlRecipient);
			this.Controls.Add(this.prmCheckBoxIncludeCPOBillInMessage);
			this.Controls.Add(this.prmLabelCPOMins);
			this.Controls.Add(this.prmNumericUpDownCPOMins);
			this.Controls.Add(this.prmLabelCPOProvider);
			this.Controls.Add(this.findTextControlCPOProvider);
			this.Controls.Add(this.findDateBoxCPODate);
			this.Controls.Add(this.prmLabelCPODate);
			this.Margin = new System.Windows.Forms.Padding(4);
			this.Name = "ControlCPO";
			this.Size = new System.Drawing.Size(285, 306);
			((System.ComponentModel.ISupportInitialize)(this.findTextControlCPOProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.prmNumericUpDownCPOMins)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.findTextControlRecipient)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
