/*
 * Builds a message editor's header controls and keeps the assigned-to list and due date in step
 * with the message. The constructor creates the find controls, stacks them down the control and
 * wires their selection changes to typed events. InitDOControl must run before LoadData and
 * SaveData, because it captures the Message they read and write. LoadData fills the assigned-to
 * list from the message's user rows and the due date from its column. SaveData brings those rows
 * in line with the selection and writes the due date back. Derived editors override the virtual
 * hooks and the button flags.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.BaseControls.Standard;
using Message = cyviRix.Prm.BusinessObject.Message;

namespace cyviRix.Prm.Client.UI.Messaging
{
	/// <summary>
	/// Base of the message editors: the header every message has (patient, subtype, urgency, assigned
	/// to, due date, reason text) bound to the message, and the strike-out the message form starts.
	/// </summary>
	public class ControlMessage : PrmDOUserControl
	{
		/// <summary>
		/// Carries the reason passed to ActivateStrikeout to StrikeoutActivated handlers.
		/// </summary>
		public class StrikeOutEventArgs : EventArgs
		{
			public readonly string strikeOutReason;

			public StrikeOutEventArgs(string strikeOutReason)
			{
				this.strikeOutReason = strikeOutReason;
			}
		}

		/// <summary>
		/// Set by InitDOControl. It is null when the data object holds no Message, and then
		/// LoadData and SaveData skip all message work.
		/// </summary>
		protected Message _message;
		protected FindTextControl _findTextPatient;
		protected FindTextControl _findMessageSubType;
		protected FindTextControl _findUrgency;
		protected FindTextControl _findViewUserPrmUserGroup;
		protected PrmSpellCheckNote _textBoxReason;
		protected PrmTextBox _textPracticeProvider;
		protected PrmLabel _labelPracticeProvider;
		protected PrmLabel _labelDueDate;
		protected PrmDatePickerTextBox _findDueDate;

		/// <summary>Raised when the message is struck out; the args are StrikeOutEventArgs.</summary>
		public event EventHandler StrikeoutActivated;

		public event EventHandler PatientChanged;

		public event EventHandler UrgencyChanged;

		public event EventHandler AssignedToChanged;

		/// <summary>Raised with MessageDueDateChangedEventArgs.</summary>
		public event EventHandler DueDateChanged;

		public ControlMessage()
		{
			// ColumnName binds each find control to a message column. The assigned-to control has
			// none, because LoadData and SaveData handle its values through the MessageUser rows.
			_findTextPatient = new FindTextControl { Name = "_findTextPatient", ColumnName = "PersonUid", FindTableName = "ViewFindPatient" };
			_findMessageSubType = new FindTextControl { Name = "_findMessageSubType", ColumnName = "MessageSubTypeUid", FindTableName = "ListMessageSubType" };
			_findUrgency = new FindTextControl { Name = "_findUrgency", ColumnName = "MessageUrgencyUid", FindTableName = "ListMessageUrgency" };
			_findViewUserPrmUserGroup = new FindTextControl { Name = "_findViewUserPrmUserGroup", FindTableName = "ViewFindUserAndUserGroup", MultiSelect = true };
			_textBoxReason = new PrmSpellCheckNote { Name = "_textBoxReason", ColumnName = "Header" };
			_textPracticeProvider = new PrmTextBox { Name = "_textPracticeProvider", ReadOnly = true, TabStop = false };
			_labelPracticeProvider = new PrmLabel { Name = "_labelPracticeProvider", Text = "Provider", AutoSize = true };
			_labelDueDate = new PrmLabel { Name = "_labelDueDate", Text = "Due Date", AutoSize = true };
			_findDueDate = new PrmDatePickerTextBox { Name = "_findDueDate" };

			_findTextPatient.SelectionChanged += _findTextPatient_SelectionChanged;
			_findMessageSubType.SelectionChanged += _findMessageSubType_SelectionChanged;
			// The urgency and due date events carry the new value in their args. AssignedToChanged
			// sends EventArgs.Empty, so its handlers read the selection themselves.
			_findUrgency.SelectionChanged += (sender, e) => UrgencyChanged?.Invoke(this, new MessageUrgencyChangedEventArgs(_findUrgency.SelectedGuid));
			_findViewUserPrmUserGroup.SelectionChanged += (sender, e) => AssignedToChanged?.Invoke(this, EventArgs.Empty);
			_findDueDate.SelectionChanged += (sender, e) => DueDateChanged?.Invoke(this, new MessageDueDateChangedEventArgs(DueDate));

			Control[] header = { _findTextPatient, _findMessageSubType, _findUrgency, _findViewUserPrmUserGroup, _labelDueDate, _findDueDate, _labelPracticeProvider, _textPracticeProvider, _textBoxReason };
			// Stacks the header at x = 3, each control 3 px below the one before it. For example,
			// a first control 23 px tall sits at 3, and the next sits at 29.
			int top = 3;
			foreach (Control control in header)
			{
				control.Location = new System.Drawing.Point(3, top);
				top += control.Height + 3;
			}
			Controls.AddRange(header);
		}

		public override void InitDOControl(PrmDataObject dataObject)
		{
			base.InitDOControl(dataObject);
			// The `as` cast leaves _message null for a missing data object or one that is not a
			// Message.
			_message = dataObject?.GO as Message;
		}

		public override void LoadData()
		{
			base.LoadData();
			if (_message == null)
				return;
			// A row with a DBNull UserUid is a group row, so its UserGroupUid is taken instead.
			// Empty guids are dropped. For example, one user row and one group row give two uids.
			Guid[] assigned = _message.MessageUserMessage.Cast<MessageUser>()
				.Select(mu => mu.IsDBNullValue("UserUid") ? mu.UserGroupUid : mu.UserUid)
				.Where(uid => uid != Guid.Empty).ToArray();
			// When no uids are found the control is left as it was, not cleared.
			if (assigned.Length > 0)
				_findViewUserPrmUserGroup.LoadData(assigned);
			// A DBNull due date shows as empty text.
			_findDueDate.Text = _message.IsDBNullValue("DateToBeCompleted") ? string.Empty : _message.DateToBeCompleted.ToString();
		}

		public override bool SaveData(bool bBypassRequiredCheck)
		{
			// If the base save fails, the method returns false before the message is changed.
			if (!base.SaveData(bBypassRequiredCheck))
				return false;
			if (_message == null)
				return true;
			// The user and group rows are touched only when the selection was edited.
			if (_findViewUserPrmUserGroup.Modified)
			{
				// A null selection counts as empty, so every assigned row is deleted.
				var selected = _findViewUserPrmUserGroup.SelectedGuids ?? new Guid[0];
				// Iterates over a copy, since rows are deleted during the loop.
				foreach (MessageUser mu in _message.MessageUserMessage.Cast<MessageUser>().ToList())
				{
					Guid uid = mu.IsDBNullValue("UserUid") ? mu.UserGroupUid : mu.UserUid;
					if (!selected.Contains(uid))
						mu.Delete();
				}
				// Each selected uid with no row yet is added. The second argument is true when
				// ListUserGroupFactory finds no group with that uid, meaning it is a user.
				var existing = _message.MessageUserMessage.Cast<MessageUser>().Select(mu => mu.IsDBNullValue("UserUid") ? mu.UserGroupUid : mu.UserUid).ToList();
				foreach (Guid uid in selected.Where(g => !existing.Contains(g)))
					_message.AddAssignedToUserOrGroup(uid, new ListUserGroupFactory(_message.Context).FindObject(uid) == null);
			}
			// Only the date part of a parsed value is stored. Blank text stores null. Non-blank
			// text that does not parse leaves the stored value as it was.
			if (DateTime.TryParse(_findDueDate.Text, out DateTime due))
				_message.SetProperty("DateToBeCompleted", due.Date);
			else if (string.IsNullOrWhiteSpace(_findDueDate.Text))
				_message.SetProperty("DateToBeCompleted", null);
			return true;
		}

		/// <summary>Strikes the message out and lets the editor record why.</summary>
		public virtual void ActivateStrikeout(string strikeOutReason)
		{
			// StrikeOut is set before the event, so handlers already see the message struck out.
			_message.StrikeOut = true;
			StrikeoutActivated?.Invoke(this, new StrikeOutEventArgs(strikeOutReason));
		}

		/// <summary>
		/// Derived editors override these to hide the complete and uncomplete buttons.
		/// </summary>
		public virtual bool ShowCompleteButton => true;

		public virtual bool ShowUncompleteButton => true;

		/// <summary>
		/// Empty hook for derived editors that fill in recipients.
		/// </summary>
		public virtual void SetDefaultRecipients()
		{
		}

		public void FocusAssignedTo()
		{
			_findViewUserPrmUserGroup.SelectTextBox();
		}

		public FindTextControl GetFindViewUserPrmUserGroup => _findViewUserPrmUserGroup;

		/// <summary>
		/// False when the selection is null as well as when it is empty.
		/// </summary>
		public bool IsAssignedToValueSelected => _findViewUserPrmUserGroup.SelectedGuids != null && _findViewUserPrmUserGroup.SelectedGuids.Length > 0;

		public bool IsReasonTextEntered => !string.IsNullOrWhiteSpace(_textBoxReason.Text);

		/// <summary>
		/// The setter fires SelectionChanged itself, so UrgencyChanged is raised when code sets the
		/// urgency, not only when the user picks one.
		/// </summary>
		public Guid UrgencyId
		{
			get { return _findUrgency.SelectedGuid; }
			set
			{
				_findUrgency.LoadData(value);
				_findUrgency.FireSelectionChanged();
			}
		}

		/// <summary>
		/// Parses the text as SaveData does. Text that does not parse gives null. The setter writes
		/// a short date string, or empty text for null.
		/// </summary>
		public DateTime? DueDate
		{
			get { return DateTime.TryParse(_findDueDate.Text, out DateTime due) ? due.Date : (DateTime?)null; }
			set { _findDueDate.Text = value?.ToShortDateString() ?? string.Empty; }
		}

		public bool IsUrgencyValueSelected => _findUrgency.SelectedGuid != Guid.Empty;

		public bool IsPatientSelected => _findTextPatient.SelectedGuid != Guid.Empty;

		public bool PatientRequired
		{
			get { return _findTextPatient.Required; }
			set { _findTextPatient.Required = value; }
		}

		/// <summary>
		/// Write-only. It fires SelectionChanged, so PatientChanged is raised with the new patient.
		/// </summary>
		public Guid SetSelectedPatient
		{
			set
			{
				_findTextPatient.LoadData(value);
				_findTextPatient.FireSelectionChanged();
			}
		}

		public bool SetPatientReadOnly
		{
			set { _findTextPatient.ReadOnly = value; }
		}

		public string SetReasonText
		{
			set { _textBoxReason.Text = value; }
		}

		/// <summary>Makes the whole header read only.</summary>
		public void SetReadOnly()
		{
			// The due date picker is disabled instead of made read only. The provider box is read
			// only from the start.
			_findTextPatient.ReadOnly = true;
			_findMessageSubType.ReadOnly = true;
			_findUrgency.ReadOnly = true;
			_findViewUserPrmUserGroup.ReadOnly = true;
			_textBoxReason.ReadOnly = true;
			_findDueDate.Enabled = false;
		}

		/// <summary>
		/// Virtual so derived editors can react to a subtype change; the base does nothing.
		/// </summary>
		protected virtual void _findMessageSubType_SelectionChanged(object sender, EventArgs e)
		{
		}

		private void _findTextPatient_SelectionChanged(object sender, EventArgs e)
		{
			// Sends the newly selected patient, or Guid.Empty when it is cleared.
			PatientChanged?.Invoke(this, new MessagePatientChangedEventArgs(_findTextPatient.SelectedGuid));
		}
	}

	/// <summary>
	/// Args for DueDateChanged. DueDate is null when the text does not parse as a date.
	/// </summary>
	public class MessageDueDateChangedEventArgs : EventArgs
	{
		public MessageDueDateChangedEventArgs(DateTime? dueDate)
		{
			DueDate = dueDate;
		}

		public DateTime? DueDate { get; }
	}

	/// <summary>
	/// Args for UrgencyChanged. UrgencyUid is Guid.Empty when no urgency is selected.
	/// </summary>
	public class MessageUrgencyChangedEventArgs : EventArgs
	{
		public MessageUrgencyChangedEventArgs(Guid urgencyUid)
		{
			UrgencyUid = urgencyUid;
		}

		public Guid UrgencyUid { get; }
	}
}
