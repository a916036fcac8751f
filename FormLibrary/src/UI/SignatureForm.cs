/*
 * Signing dialog: a white panel that takes the surface control handed to SetSigControl, and a
 * button row whose captions can be renamed. The public click handlers and
 * SetSignatureButtonEnabled can be called from any thread. When the form's handle exists and the
 * caller is off the UI thread, they re-post themselves with BeginInvoke and return, so the button
 * and dialog state only change on the UI thread. Closing happens by setting DialogResult, which
 * ends a modal ShowDialog with OK or Cancel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace FormLibrary.UI
{
    /// <summary>
    /// Dialog that hosts a signature controller's surface with Accept, Reset and Cancel buttons.
    /// Accept closes with OK and stays disabled until the signer has started writing; Reset
    /// raises ResetClicked (the binder clears the pad) and disables Accept again; Cancel closes
    /// with Cancel.
    /// </summary>
    public class SignatureForm : Form
    {
        /// <summary>
        /// Signing area that fills the space above the buttons and hosts the surface control.
        /// </summary>
        private readonly Panel _SigPanel;
        /// <summary>
        /// Right-to-left flow, so the first button added (Cancel) sits at the far right.
        /// </summary>
        private readonly FlowLayoutPanel _Buttons;
        private readonly Button bttnAccept;
        private readonly Button bttnReset;
        private readonly Button bttnCancel;

        /// <summary>
        /// Raised after Reset on the UI thread, once Accept has been disabled.
        /// </summary>
        public event EventHandler ResetClicked;

        public SignatureForm()
        {
            Text = "Signature";
            StartPosition = FormStartPosition.CenterScreen;
            FormBorderStyle = FormBorderStyle.Sizable;
            MinimizeBox = false;
            MaximizeBox = false;
            ShowInTaskbar = false;
            MinimumSize = new Size(260, 200);

            _SigPanel = new Panel { Dock = DockStyle.Fill, BackColor = Color.White, BorderStyle = BorderStyle.FixedSingle };
            _Buttons = new FlowLayoutPanel
            {
                Dock = DockStyle.Bottom,
                FlowDirection = FlowDirection.RightToLeft,
                AutoSize = true,
                AutoSizeMode = AutoSizeMode.GrowAndShrink,
                Padding = new Padding(3)
            };
            bttnCancel = new Button { Text = "Cancel", AutoSize = true, Name = "bttnCancel" };
            bttnReset = new Button { Text = "Clear", AutoSize = true, Name = "bttnReset" };
            // Accept starts disabled; SetSignatureButtonEnabled turns it on.
            bttnAccept = new Button { Text = "Accept", AutoSize = true, Name = "bttnAccept", Enabled = false };
            bttnCancel.Click += bttnCancel_Click;
            bttnReset.Click += bttnReset_Click;
            bttnAccept.Click += bttnAccept_Click;
            _Buttons.Controls.Add(bttnCancel);
            _Buttons.Controls.Add(bttnReset);
            _Buttons.Controls.Add(bttnAccept);

            Controls.Add(_SigPanel);
            Controls.Add(_Buttons);
            // No accept button, so pressing Enter never accepts a signature.
            AcceptButton = null;
            // Escape runs the Cancel button and closes with Cancel.
            CancelButton = bttnCancel;
        }

        public string AcceptTitle
        {
            get { return bttnAccept.Text; }
            set { bttnAccept.Text = value; }
        }

        public string ClearTitle
        {
            get { return bttnReset.Text; }
            set { bttnReset.Text = value; }
        }

        public string CancelTitle
        {
            get { return bttnCancel.Text; }
            set { bttnCancel.Text = value; }
        }

        /// <summary>Shows the controller's surface filling the signing area.</summary>
        public void SetSigControl(Control sigControl)
        {
            // Any previous surface is removed but not disposed here; passing null leaves the area
            // empty.
            _SigPanel.Controls.Clear();
            if (sigControl != null)
            {
                sigControl.Dock = DockStyle.Fill;
                _SigPanel.Controls.Add(sigControl);
            }
        }

        /// <summary>May be called from a device thread.</summary>
        public void SetSignatureButtonEnabled(bool enabled)
        {
            // Without a handle the call runs directly on the caller's thread, because BeginInvoke
            // needs a handle to post to.
            if (IsHandleCreated && InvokeRequired)
            {
                // BeginInvoke queues the call and returns without waiting, so the calling thread
                // is not held up by the UI.
                BeginInvoke(new Action<bool>(SetSignatureButtonEnabled), enabled);
                return;
            }
            bttnAccept.Enabled = enabled;
        }

        /// <summary>Closes with OK. Pad buttons call this too, possibly from a device thread.</summary>
        public void bttnAccept_Click(object sender, EventArgs e)
        {
            if (IsHandleCreated && InvokeRequired)
            {
                BeginInvoke(new EventHandler(bttnAccept_Click), sender, e);
                return;
            }
            // Setting DialogResult on a form shown with ShowDialog closes it with this result.
            DialogResult = DialogResult.OK;
        }

        public void bttnReset_Click(object sender, EventArgs e)
        {
            if (IsHandleCreated && InvokeRequired)
            {
                BeginInvoke(new EventHandler(bttnReset_Click), sender, e);
                return;
            }
            // Disabled before the event is raised, so a handler that re-enables Accept is not
            // overridden afterwards.
            bttnAccept.Enabled = false;
            // Copied to a local so the null check and the call see the same handler list.
            EventHandler handler = ResetClicked;
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }

        public void bttnCancel_Click(object sender, EventArgs e)
        {
            if (IsHandleCreated && InvokeRequired)
            {
                BeginInvoke(new EventHandler(bttnCancel_Click), sender, e);
                return;
            }
            // Closes a modal dialog with Cancel, whether it came from the button, Escape or
            // another thread.
            DialogResult = DialogResult.Cancel;
        }
    }
}
