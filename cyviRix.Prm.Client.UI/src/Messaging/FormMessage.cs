/*
 * Edits one message in a dialog by building the message type's header and editor controls from
 * type names, stacking them, and relaying the header's patient, urgency, due date and assigned-to
 * changes as the form's own events. Complete runs the MessageCompleted handlers, saves the editor,
 * completes the message and saves its context. Strike Out asks for a reason, marks the header and
 * saves. A process-wide set of message ids keeps any form on that message from closing while an Rx
 * save is marked as running. A form opened by message id creates its own object context and
 * disposes it when closed.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using Message = cyviRix.Prm.BusinessObject.Message;
using Neo.Core;

namespace cyviRix.Prm.Client.UI.Messaging
{
	/// <summary>
	/// The message editing form: the header control of the message type (HeaderAQN) above its edit
	/// control (AssemblyQualifiedName), with Complete and Strike Out beside OK and Cancel.
	/// </summary>
	public class FormMessage : FormEdit
	{
		/// <summary>A handler returning false stops the completion.</summary>
		public delegate bool MessageCompletedHandler(object sender, EventArgs e);

		public delegate void AfterFormClosingHandler(object sender, EventArgs e);

		public event MessageCompletedHandler MessageCompleted;

		public event AfterFormClosingHandler AfterFormClosing;

		public event EventHandler PatientChanged;

		public event EventHandler UrgencyChanged;

		/// <summary>Raised with MessageDueDateChangedEventArgs.</summary>
		public event EventHandler DueDateChanged;

		public event EventHandler AssignedToChanged;

		/// <summary>
		/// Static, so every FormMessage in the process shares it; all access goes through the lock
		/// in RxMessageSaveLock and IsRxMessageSaveLocked.
		/// </summary>
		private static readonly HashSet<Guid> rxMessagesSaving = new HashSet<Guid>();

		private readonly Message _message;
		private readonly ObjectContext _ownContext;
		private readonly Button _buttonComplete;
		private readonly Button _buttonStrikeOut;
		private bool _isReadOnly;
		private readonly Dictionary<string, string> _warnings = new Dictionary<string, string>();
		private Label _labelWarnings;
		private PrmSlider<cyviRix.Prm.Client.UI.FNC.ControlVisitRxSummary> _sliderRxSummary;

		public FormMessage(Guid messageUid) : this(LoadMessage(messageUid), true)
		{
		}

		public FormMessage(PrmDataObject dataObject) : this(dataObject, false)
		{
		}

		/// <summary>
		/// The editor is built before the base constructor runs, so the header comes back through
		/// the out parameter and is only stored afterwards. The caption falls back to "Message"
		/// when the type has no name.
		/// </summary>
		private FormMessage(PrmDataObject dataObject, bool ownsContext)
			: base(((Message)dataObject.GO).MessageType?.Name ?? "Message", dataObject, CreateEditControl((Message)dataObject.GO, out ControlMessage header))
		{
			_message = (Message)dataObject.GO;
			bPatientSpecified = _message.PersonUid != Guid.Empty;
			// Only the message-id constructor passes true here, so only a context created by
			// LoadMessage is disposed in OnFormClosed; a caller's context is left alone.
			_ownContext = ownsContext ? dataObject.Context : null;
			EditControlObject = header;
			header.PatientChanged += (sender, e) => PatientChanged?.Invoke(this, e);
			header.UrgencyChanged += (sender, e) => UrgencyChanged?.Invoke(this, e);
			header.DueDateChanged += (sender, e) => DueDateChanged?.Invoke(this, e);
			header.AssignedToChanged += (sender, e) => AssignedToChanged?.Invoke(this, e);

			_buttonComplete = new Button { Name = "buttonComplete", Text = "Complete", AutoSize = true, Dock = DockStyle.Left };
			_buttonStrikeOut = new Button { Name = "buttonStrikeOut", Text = "Strike Out", AutoSize = true, Dock = DockStyle.Left };
			_buttonComplete.Click += _buttonComplete_Click;
			_buttonStrikeOut.Click += ButtonStrikeOut_Click;
			PanelButtons.Controls.Add(_buttonStrikeOut);
			PanelButtons.Controls.Add(_buttonComplete);

			// A message counts as completed once CompletedByUid holds a value. Completed messages
			// get neither button, and a message already struck out loses Strike Out.
			bool completed = !_message.IsDBNullValue("CompletedByUid");
			_buttonComplete.Enabled = !completed;
			_buttonStrikeOut.Enabled = !completed && !_message.StrikeOut;
		}

		private static PrmDataObject LoadMessage(Guid messageUid)
		{
			// When the message is missing, the new context is disposed before throwing, because no
			// form will exist to own it.
			ObjectContext context = PrmApplication.ApplicationContext.CreateDefaultObjectContext();
			Message message = new MessageFactory(context).FindObject(messageUid);
			if (message == null)
			{
				context.Dispose();
				throw new ApplicationException("The message " + messageUid + " could not be found.");
			}
			return new PrmDataObject(message);
		}

		/// <summary>The header and the edit control of the message type, stacked in one control.</summary>
		private static PrmDOUserControl CreateEditControl(Message message, out ControlMessage header)
		{
			// Either type name may be empty or unresolvable, in which case CreateControl gives
			// null for it.
			ListMessageType messageType = message.MessageType;
			header = CreateControl(messageType?.HeaderAQN) as ControlMessage;
			PrmDOUserControl body = CreateControl(messageType?.AssemblyQualifiedName);
			// If there is no header type, a body that is itself a ControlMessage serves as the
			// header; otherwise a plain ControlMessage is made, so EditControlObject is never
			// null.
			if (header == null)
				header = body as ControlMessage ?? new ControlMessage();
			// When the body is missing or is the header itself, the header is returned alone and
			// no container is built.
			if (body == null || body == header)
				return header;

			var container = new PrmDOUserControl { Name = "controlMessageContainer" };
			body.Dock = DockStyle.Fill;
			header.Dock = DockStyle.Top;
			container.Controls.Add(body);
			container.Controls.Add(header);
			// The container gets the wider width and the summed height, e.g. header 400x120 and
			// body 380x300 give 400x420.
			container.Size = new System.Drawing.Size(Math.Max(header.Width, body.Width), header.Height + body.Height);
			return container;
		}

		private static PrmDOUserControl CreateControl(string typeName)
		{
			if (string.IsNullOrEmpty(typeName))
				return null;
			// If the assembly-qualified lookup fails, the text before the first comma is tried as
			// a type in this assembly, e.g. "A.B.Ctl, Other" is looked up as "A.B.Ctl".
			Type type = Type.GetType(typeName, false) ?? typeof(FormMessage).Assembly.GetType(typeName.Split(',')[0].Trim(), false);
			// A type that is not a PrmDOUserControl is treated like an unknown one, and null is
			// returned.
			if (type == null || !typeof(PrmDOUserControl).IsAssignableFrom(type))
				return null;
			return (PrmDOUserControl)Activator.CreateInstance(type);
		}

		/// <summary>The header control of the message (patient, subtype, urgency, assigned to, reason).</summary>
		public ControlMessage EditControlObject { get; }

		public Guid MessageUid => _message.MessageUid;

		public Guid UrgencyId
		{
			get { return EditControlObject.UrgencyId; }
			set { EditControlObject.UrgencyId = value; }
		}

		public DateTime? DueDate
		{
			get { return EditControlObject.DueDate; }
			set { EditControlObject.DueDate = value; }
		}

		/// <summary>Whether the message came with its patient already set.</summary>
		public bool bPatientSpecified { get; }

		public bool CompleteButtonState
		{
			get { return _buttonComplete.Enabled; }
			// While the form is read-only, setting this to true still leaves the button disabled.
			set { _buttonComplete.Enabled = value && !_isReadOnly; }
		}

		public bool StrikeOutButtonState
		{
			get { return _buttonStrikeOut.Enabled; }
			set { _buttonStrikeOut.Enabled = value && !_isReadOnly; }
		}

		public bool StrikeOutButtonVisible
		{
			get { return _buttonStrikeOut.Visible; }
			set { _buttonStrikeOut.Visible = value; }
		}

		/// <summary>Whether this form offers strike out at all.</summary>
		public bool IsStrikeOutButtonEnabled => _buttonStrikeOut.Visible && !_message.StrikeOut;

		/// <summary>
		/// Setting false clears the flag only; the editor and buttons disabled earlier stay
		/// disabled.
		/// </summary>
		public bool IsReadOnly
		{
			get { return _isReadOnly; }
			set
			{
				_isReadOnly = value;
				if (value)
				{
					EditControlObject.SetReadOnly();
					_buttonComplete.Enabled = false;
					_buttonStrikeOut.Enabled = false;
				}
			}
		}

		public void ReloadMessage()
		{
			PrmDOUserControl.LoadData();
		}

		/// <summary>Raised when a note opened by AddNewNote is closed with OK; the sender is the note's FormEdit.</summary>
		public event EventHandler NoteAdd;

		/// <summary>The observation orders the message's editor shows; null until the editor sets it.</summary>
		public List<Guid> ObservationOrderList { get; set; }

		/// <summary>Opens the lab comment note editor over this form; the note form's Tag holds the given tag.</summary>
		public void AddNewNote(string caption, bool useRichTextBox, object tag)
		{
			// The note form is disposed once its dialog returns, so NoteAdd handlers must read
			// what they need from the sender during the event.
			using (FormEdit noteForm = PrmRtfSpellCheckNote.GetFormEdit(caption, _message.Context, "ListGeneralNote", "RESULTS"))
			{
				noteForm.ControlContext.Add("UserPRMUid", PrmApplication.RuntimeContext.CurrentUserGuid, true, true);
				((PrmRtfSpellCheckNote)noteForm.PrmDOUserControl).UseRichTextBox = useRichTextBox;
				noteForm.Tag = tag;
				if (noteForm.ShowDialog(this) == DialogResult.OK)
					NoteAdd?.Invoke(noteForm, EventArgs.Empty);
			}
		}

		/// <summary>Shows the patient's prescriptions for the visit note in the Rx Summary slider beside the message.</summary>
		public async void InitRxSummarySlider(cyviRix.Prm.Client.Interfaces.IVisitNote visitNote)
		{
			// The slider is built on the first call and reused afterwards; later calls only reload
			// it for the new visit note.
			if (_sliderRxSummary == null)
			{
				var summary = new cyviRix.Prm.Client.UI.FNC.ControlVisitRxSummary();
				_sliderRxSummary = new PrmSlider<cyviRix.Prm.Client.UI.FNC.ControlVisitRxSummary>(this, summary, "Rx Summary", summary.ImageIndex, summary.State);
			}
			// Callers cannot await this method; LoadUI runs only after the data load finishes.
			await _sliderRxSummary.Control.LoadDataAsync(visitNote, this, null);
			_sliderRxSummary.Control.LoadUI();
		}

		/// <summary>Shows a warning above the message; a later warning of the same type replaces the earlier one.</summary>
		public void AddWarningMessage(string warningType, string warningMessage)
		{
			// Storing by warning type makes a repeated type overwrite its text; the label then
			// shows every stored warning, one per line.
			_warnings[warningType] = warningMessage;
			// The label is created lazily on the first warning and reused for later ones.
			if (_labelWarnings == null)
			{
				_labelWarnings = new Label { Name = "labelWarnings", Dock = DockStyle.Top, AutoSize = true, ForeColor = System.Drawing.Color.DarkRed, Padding = new Padding(3) };
				Controls.Add(_labelWarnings);
			}
			_labelWarnings.Text = string.Join(Environment.NewLine, _warnings.Values);
		}

		/// <summary>Marks an Rx message as being saved (true) or done (false).</summary>
		public static void RxMessageSaveLock(Guid messageUid, bool locked)
		{
			lock (rxMessagesSaving)
			{
				// While an id is in the set, OnFormClosing cancels every close of a form on that
				// message, so each true call needs a matching false call.
				if (locked)
					rxMessagesSaving.Add(messageUid);
				else
					rxMessagesSaving.Remove(messageUid);
			}
		}

		public static bool IsRxMessageSaveLocked(Guid messageUid)
		{
			lock (rxMessagesSaving)
				return rxMessagesSaving.Contains(messageUid);
		}

		/// <summary>The task text listing the procedures of the visit (vaccines only when asked).</summary>
		public static string CreateProcedureTaskMessage(Visit visit, bool vaccinesOnly)
		{
			var text = new StringBuilder("Procedures for visit on " + visit.VisitDate + ":");
			foreach (VisitProcedure visitProcedure in visit.VisitProcedureVisit)
			{
				// With vaccinesOnly, procedures with no vaccine type relation are skipped; the
				// header line is always included, even if nothing follows it.
				if (vaccinesOnly && visitProcedure.Procedure.RelProcedureTypeofVaccineProcedure.Count == 0)
					continue;
				text.Append(Environment.NewLine + visitProcedure.Procedure.Code + " " + visitProcedure.Procedure.ShortDescription);
			}
			return text.ToString();
		}

		public static void NotifyUserOfIncompleteSubtasksOnComplete(IWin32Window owner, ReadOnlyCollection<string> incompleteSubTaskMessageHeaders)
		{
			// Null or empty input shows no dialog.
			if (incompleteSubTaskMessageHeaders == null || incompleteSubTaskMessageHeaders.Count == 0)
				return;
			MessageBox.Show(owner, "The message was completed, but these sub tasks are still open:" + Environment.NewLine
				+ string.Join(Environment.NewLine, incompleteSubTaskMessageHeaders), "Incomplete Sub Tasks", MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		/// <summary>Completes the message; editors call it to complete once their own work is done.</summary>
		public void _buttonComplete_Click(object sender, EventArgs e)
		{
			// Any short-circuits, so handlers after the first one that returns false are not
			// called and nothing is saved.
			if (MessageCompleted != null && MessageCompleted.GetInvocationList().Cast<MessageCompletedHandler>().Any(h => !h(this, e)))
				return;
			// If the editor's save fails, the message is not completed and the form stays open.
			if (!PrmDOUserControl.SaveData(false))
				return;
			// When Complete returns false, the context is not saved and the form stays open.
			if (!_message.Complete(PrmApplication.RuntimeContext.CurrentUserGuid, out ReadOnlyCollection<string> incomplete))
				return;
			_message.Context.SaveChanges();
			// The notice about open sub tasks is shown only after the completion has been saved.
			NotifyUserOfIncompleteSubtasksOnComplete(this, incomplete);
			DialogResult = DialogResult.OK;
			Close();
		}

		private void ButtonStrikeOut_Click(object sender, EventArgs e)
		{
			string reason = AskStrikeOutReason();
			if (reason == null)
				return;
			// The strike-out is applied to the header before saving, so if SaveData fails, the
			// form stays open with that change already made in the control.
			EditControlObject.ActivateStrikeout(reason);
			if (!PrmDOUserControl.SaveData(true))
				return;
			_message.Context.SaveChanges();
			DialogResult = DialogResult.OK;
			Close();
		}

		private string AskStrikeOutReason()
		{
			using (var form = new Form { Text = "Strike Out Message", FormBorderStyle = FormBorderStyle.FixedDialog, StartPosition = FormStartPosition.CenterParent, MinimizeBox = false, MaximizeBox = false, ClientSize = new System.Drawing.Size(360, 110) })
			{
				var label = new Label { Text = "Reason:", Location = new System.Drawing.Point(8, 10), AutoSize = true };
				var textBox = new TextBox { Location = new System.Drawing.Point(8, 30), Width = 344 };
				var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new System.Drawing.Point(196, 72) };
				var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new System.Drawing.Point(277, 72) };
				form.Controls.AddRange(new Control[] { label, textBox, ok, cancel });
				form.AcceptButton = ok;
				form.CancelButton = cancel;
				// Cancel gives null and stops the strike-out. OK gives a non-null reason with a
				// leading space, even when the box is empty.
				return form.ShowDialog(this) == DialogResult.OK ? " " + textBox.Text : null;
			}
		}

		protected override void OnFormClosing(FormClosingEventArgs e)
		{
			// Closing is refused for as long as an Rx save is marked for this message, whoever
			// started the close.
			if (IsRxMessageSaveLocked(MessageUid))
			{
				e.Cancel = true;
				return;
			}
			base.OnFormClosing(e);
		}

		protected override void OnFormClosed(FormClosedEventArgs e)
		{
			base.OnFormClosed(e);
			// AfterFormClosing is raised after the base closed handlers. The owned context is
			// disposed last, because the message and its editors live in it.
			AfterFormClosing?.Invoke(this, EventArgs.Empty);
			_sliderRxSummary?.Dispose();
			if (_ownContext != null && !_ownContext.IsDisposed)
				_ownContext.Dispose();
		}
	}
}
