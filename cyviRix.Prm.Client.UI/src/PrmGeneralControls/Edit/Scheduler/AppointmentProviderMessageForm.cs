/*
 * A dialog for composing a short message of at most CHARACTER_COUNT (320) characters. Paste is
 * blocked both through keyboard shortcuts and at the window-message level. Each text change
 * updates an "n of 320 characters" label, and Send is enabled only when the trimmed text is not
 * empty. The "send to all invitees" checkbox is shown or hidden by the constructor flag. The logic
 * lives in static helpers that take the controls as arguments.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.Scheduler
{
    public class AppointmentProviderMessageForm : BaseControls.PrmForm, IAppointmentProviderMessageForm
    {
        private BaseControls.PrmCheckBox _chkIncludeOtherParticipants;
        private BaseControls.PrmButton _buttonCancel;
        private System.ComponentModel.IContainer components = null;

        private BaseControls.PrmButton _btnSend;
        private BaseControls.PrmLabel _lblCharacters;
        private BaseControls.PrmLabel prmLabel1;
        private BaseControls.PrmLabel _lblNoPhi;
        private NoPasteTextBox _txtMessage;

        /// <summary>
        /// Used both as the text box MaxLength and as the label's denominator.
        /// </summary>
        public const int CHARACTER_COUNT = 320;
        public AppointmentProviderMessageForm(bool showIncludeOtherParticipants)
        {
            InitializeComponent();

            _chkIncludeOtherParticipants.Visible = showIncludeOtherParticipants;

            // Send starts disabled; UpdateCharacterCount re-enables it once the text is non-blank.
            _btnSend.Enabled = false;

            // This runs after InitializeComponent, so it overrides the designer's size. Because
            // StartPosition is Manual, CenterToScreen is what places the form.
            Size = new System.Drawing.Size(968, 484);
            CenterToScreen();

            // Turning off shortcuts blocks Ctrl+V and the context menu, which complements the
            // WM_PASTE filter in NoPasteTextBox.
            _txtMessage.ShortcutsEnabled = false;
        }

        

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            _chkIncludeOtherParticipants = new BaseControls.PrmCheckBox();
            _buttonCancel = new BaseControls.PrmButton(components);
            _btnSend = new BaseControls.PrmButton(components);
            _txtMessage = new NoPasteTextBox();
            _lblCharacters = new BaseControls.PrmLabel();
            _lblNoPhi = new BaseControls.PrmLabel();
            prmLabel1 = new BaseControls.PrmLabel();
            toolStripContainer.ContentPanel.SuspendLayout();
            toolStripContainer.SuspendLayout();
            SuspendLayout();
            // 
            // toolStripContainer.ContentPanel
            // 
            toolStripContainer.ContentPanel.Controls.Add(prmLabel1);
            toolStripContainer.ContentPanel.Controls.Add(_lblNoPhi);
            toolStripContainer.ContentPanel.Controls.Add(_lblCharacters);
            toolStripContainer.ContentPanel.Controls.Add(_chkIncludeOtherParticipants);
            toolStripContainer.ContentPanel.Controls.Add(_buttonCancel);
            toolStripContainer.ContentPanel.Controls.Add(_btnSend);
            toolStripContainer.ContentPanel.Controls.Add(_txtMessage);
            toolStripContainer.ContentPanel.Margin = new Padding(5);
            toolStripContainer.ContentPanel.Size = new System.Drawing.Size(1042, 598);
            toolStripContainer.Margin = new Padding(5);
            toolStripContainer.Size = new System.Drawing.Size(1042, 598);
            // 
            // _chkIncludeOtherParticipants
            // 
            _chkIncludeOtherParticipants.Actions = null;
            _chkIncludeOtherParticipants.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            _chkIncludeOtherParticipants.AutoSize = true;
            _chkIncludeOtherParticipants.FlatAppearance.BorderColor = Color.LightGray;
            _chkIncludeOtherParticipants.FlatAppearance.MouseOverBackColor = Color.LightCyan;
            _chkIncludeOtherParticipants.FlatStyle = FlatStyle.Flat;
            _chkIncludeOtherParticipants.Location = new Point(591, 437);
            _chkIncludeOtherParticipants.Margin = new Padding(2);
            _chkIncludeOtherParticipants.Name = "_chkIncludeOtherParticipants";
            _chkIncludeOtherParticipants.Size = new System.Drawing.Size(409, 36);
            _chkIncludeOtherParticipants.TabIndex = 12;
            _chkIncludeOtherParticipants.Text = "Send message to all invitees";
            _chkIncludeOtherParticipants.UseVisualStyleBackColor = true;
            // 
            // _buttonCancel
            // 
            _buttonCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            _buttonCancel.Cursor = Cursors.Hand;
            _buttonCancel.DialogResult = DialogResult.Cancel;
            _buttonCancel.FlatAppearance.BorderColor = Color.White;
            _buttonCancel.FlatStyle = FlatStyle.Flat;
            _buttonCancel.Image = null;
            _buttonCancel.Location = new Point(840, 513);
            _buttonCancel.Margin = new Padding(8);
            _buttonCancel.Name = "_buttonCancel";
            _buttonCancel.Size = new System.Drawing.Size(160, 68);
            _buttonCancel.TabIndex = 11;
            _buttonCancel.Text = "&Cancel";
            // 
            // _btnSend
            // 
            _btnSend.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            _btnSend.Cursor = Cursors.Hand;
            _btnSend.DialogResult = DialogResult.OK;
            _btnSend.FlatAppearance.BorderColor = Color.White;
            _btnSend.FlatStyle = FlatStyle.Flat;
            _btnSend.Image = null;
            _btnSend.Location = new Point(658, 513);
            _btnSend.Margin = new Padding(8);
            _btnSend.Name = "_btnSend";
            _btnSend.Size = new System.Drawing.Size(160, 68);
            _btnSend.TabIndex = 10;
            _btnSend.Text = "&Send";
            // 
            // _txtMessage
            // 
            _txtMessage.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            _txtMessage.Location = new Point(38, 132);
            _txtMessage.Margin = new Padding(2);
            _txtMessage.MaximumSize = new System.Drawing.Size(31999, 31999);
            _txtMessage.Multiline = true;
            _txtMessage.Name = "_txtMessage";
            _txtMessage.Size = new System.Drawing.Size(962, 279);
            _txtMessage.TabIndex = 9;
            _txtMessage.TextChanged += _txtMessage_TextChanged;
            // 
            // _lblCharacters
            // 
            _lblCharacters.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            _lblCharacters.Location = new Point(30, 437);
            _lblCharacters.Margin = new Padding(2, 0, 2, 0);
            _lblCharacters.Name = "_lblCharacters";
            _lblCharacters.Size = new System.Drawing.Size(380, 32);
            _lblCharacters.TabIndex = 13;
            _lblCharacters.Text = "XXXX of YYY characters ";
            _lblCharacters.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // _lblNoPhi
            // 
            _lblNoPhi.Location = new Point(32, 15);
            _lblNoPhi.Margin = new Padding(2, 0, 2, 0);
            _lblNoPhi.Name = "_lblNoPhi";
            _lblNoPhi.Size = new System.Drawing.Size(380, 90);
            _lblNoPhi.TabIndex = 14;
            _lblNoPhi.Text = "Never include PHI as this message is not secure.";
            _lblNoPhi.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // prmLabel1
            // 
            prmLabel1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            prmLabel1.Location = new Point(576, 15);
            prmLabel1.Margin = new Padding(2, 0, 2, 0);
            prmLabel1.Name = "prmLabel1";
            prmLabel1.Size = new System.Drawing.Size(430, 102);
            prmLabel1.TabIndex = 15;
            prmLabel1.Text = "Patients and invitees cannot respond to this message.";
            prmLabel1.TextAlign = ContentAlignment.MiddleRight;
            // 
            // AppointmentProviderMessageForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(240F, 240F);
            ClientSize = new System.Drawing.Size(1042, 598);
            Margin = new Padding(5);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "AppointmentProviderMessageForm";
            StartPosition = FormStartPosition.Manual;
            Text = "Message to Patient";
            toolStripContainer.ContentPanel.ResumeLayout(false);
            toolStripContainer.ContentPanel.PerformLayout();
            toolStripContainer.ResumeLayout(false);
            toolStripContainer.PerformLayout();
            ResumeLayout(false);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // On load, this sets the length limit and replaces the placeholder "XXXX of YYY" label
            // text with the real count.
            SetupOnLoad(_txtMessage, _lblCharacters, _btnSend, UpdateCharacterCount);
        }

        /// <summary>
        /// Sets up textbox and labels when the form is done loading
        /// </summary>
        /// <param name="textBox"></param>
        /// <param name="charactersLabel"></param>
        /// <param name="sendButton"></param>
        /// <param name="updateCharacterCount"></param>
        public static void SetupOnLoad(NoPasteTextBox textBox, BaseControls.PrmLabel charactersLabel, BaseControls.PrmButton sendButton, Action<string,BaseControls.PrmLabel, BaseControls.PrmButton> updateCharacterCount)
        {
            //Setup max length of site messages to 320 characters
            textBox.MaxLength = CHARACTER_COUNT;

            // This brings the label and Send state in line with any text set before load, such as
            // through the Message setter.
            updateCharacterCount(textBox.Text, charactersLabel, sendButton);
        }

        /// <summary>
        /// Message for the provider
        /// </summary> 
        public string Message
        {
            get { return _txtMessage.Text; }
            set { _txtMessage.Text = value; }
        }

        /// <summary>
        /// Set whether the message should be sent to other participants
        /// Enabled only if there are other telehealth participants at site
        /// </summary>
        public bool IncludeOtherParticipants
        {
            // The checkbox is read even when hidden. The designer never sets Checked, so it stays
            // false unless the user ticks it or code sets it.
            get { return _chkIncludeOtherParticipants.Checked; }
            set { _chkIncludeOtherParticipants.Checked = value; }
        }

        /// <summary>
        /// Should the send to other participants checkbox be visible
        /// </summary>
        public bool IncludeOtherParticipantsVisible
        {
            get { return _chkIncludeOtherParticipants.Visible; }
        }

        /// <summary>
        /// text changed event for the message text box
        /// </summary> 
        private void _txtMessage_TextChanged(object sender, EventArgs e)
        {
            UpdateCharacterCount(_txtMessage.Text, _lblCharacters, _btnSend);
        }


        /// <summary>
        /// Updates character's count and enables / disables send button
        /// </summary>
        /// <param name="messageBoxText"></param>
        /// <param name="charactersLabel"></param>
        /// <param name="sendButton"></param>
        public static void UpdateCharacterCount(string messageBoxText, BaseControls.PrmLabel charactersLabel, BaseControls.PrmButton sendButton)
        {
            // The label counts raw length, but Send looks at trimmed length. For example, "  hi "
            // shows "5 of 320 characters" with Send enabled, while "   " shows 3 with Send
            // disabled.
            var currentCharacterCount = messageBoxText.Length;
            charactersLabel.Text = string.Format("{0} of {1} characters", currentCharacterCount, CHARACTER_COUNT);

            //Disable "Send" button when message text is empty
            var textCharacterCount = messageBoxText.Trim().Length;
            sendButton.Enabled = textCharacterCount > 0;
        }

        #region IAppointmentProviderMessageForm

        /// <summary>
        /// Explicit implementation that forwards to Form.ShowDialog, so callers holding the
        /// interface get the modal result.
        /// </summary>
        DialogResult IAppointmentProviderMessageForm.ShowDialog(IWin32Window window)
        {
            return ShowDialog(window);
        }

        #endregion
    }

    /// <summary>
    /// Prevent paste into textbox
    /// </summary>
    public class NoPasteTextBox : System.Windows.Forms.TextBox
    {
        /// <summary>
        /// The Win32 paste message number.
        /// </summary>
        public const int WM_PASTE = 0x0302;

        protected override void WndProc(ref System.Windows.Forms.Message m)
        {
            // The return value is ignored here; it only reports whether the message was passed on.
            ProcessWndProc(ref m);
        }

        //This function added for unit testing
        public bool ProcessWndProc(ref System.Windows.Forms.Message m)
        {
            // A paste message never reaches the base TextBox, so nothing is inserted, and the
            // method returns false.
            if (m.Msg == WM_PASTE)
            {
                return false;
            }
            // Every other message gets default TextBox handling.
            base.WndProc(ref m);
            return true;
        }
    }
}
