using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.Messaging
{
    /// <summary>
    /// The review message made when results are approved: the message header (assigned to,
    /// urgency) and the reviewer's note, which the caller copies into the message.
    /// </summary>
    public class ControlMessageApprove : ControlMessage
    {
        private readonly PrmSpellCheckNote _textNote;

        public ControlMessageApprove()
        {
            _textNote = new PrmSpellCheckNote { Name = "_textNote", Label = "Note", UseRichTextBox = false, Dock = System.Windows.Forms.DockStyle.Bottom };
            Controls.Add(_textNote);
        }

        public string Note
        {
            get { return _textNote.Text; }
            set { _textNote.Text = value; }
        }

        /// <summary>While a review message is to be created, whom it goes to and its urgency are required.</summary>
        public void MarkAsRequired(bool required)
        {
            _findViewUserPrmUserGroup.Required = required;
            _findUrgency.Required = required;
        }
    }
}
