/*
 * A borderless, topmost ink pad that opens over a target control, collects pen strokes, and on
 * Convert writes the strokes' text into that control. It then raises InkRecognizerConverted.
 * HandleInkButtonClick is the entry point. Depending on the user's ink option, it either opens the
 * system tablet input panel or creates and shows this form once per form reference. While the form
 * is open, it follows Move events of the target's top-level PrmForm so it stays anchored to the
 * target.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.Win32;
using log4net;
using Microsoft.Ink;
using cyviRix.Framework.Util;
using cyviRix.Prm.Client.Data;

namespace cyviRix.Prm.Client.UI.BaseControls
{
    public class PrmInkRecognizerForm : System.Windows.Forms.Form
    {
        protected static log4net.ILog logger = cyviRix.Framework.Util.Logging.MyLogger;
        private System.ComponentModel.IContainer components;
        private PrmButton buttonConvert;
        private PrmButton buttonCancel;
        private Microsoft.Ink.InkOverlay inkOverlay;
        private System.Windows.Forms.TextBox textContainer;
        private PrmPanel panelContainer;

        /// <summary>
        /// The control that receives the converted text. It is null when the parameterless
        /// constructor is used.
        /// </summary>
        private System.Windows.Forms.Control parentControl;

        public PrmInkRecognizerForm()
        {
            this.InitializeComponent();
            // The overlay collects strokes drawn over the panel; enabling it starts collection at
            // once.
            this.inkOverlay = new InkOverlay(this.panelContainer);
            this.inkOverlay.Enabled = true;
        }

        public PrmInkRecognizerForm(Control parentControl)
        {
            this.InitializeComponent();
            this.parentControl = parentControl;
            this.inkOverlay = new InkOverlay(this.panelContainer);
            this.inkOverlay.Enabled = true;
            // SetLocation reads parentControl, so the field must be assigned before this call.
            this.SetLocation();
        }

        /// <summary>
        /// Puts the form at the target's screen origin, then sizes it. Width is five times the
        /// target's width, clipped to 8 pixels short of the virtual screen's right edge and capped
        /// at 500. For example, a 120-wide target gives 600, which becomes 500. A 60-wide target at
        /// Left 1800 on a 1920-wide screen gives 300, which is clipped to 112 and then raised to
        /// the 208 MinimumSize.
        /// </summary>
        public void SetLocation()
        {
            Point p = this.parentControl.PointToScreen(new Point(0, 0));
            this.Location = p;
            this.Width = this.parentControl.Width * 5;
            if (this.Left + this.Width > SystemInformation.VirtualScreen.Width)
            {
                this.Width = SystemInformation.VirtualScreen.Width - this.Left - 8;
            }
            if (this.Width > 500)
            {
                this.Width = 500;
            }
            // Doubling uses the current height, so each call grows the form again before the
            // bottom-edge clip; from the designer's 152 it becomes 304.
            this.Height = this.Height * 2;
            if (this.Top + this.Height > SystemInformation.VirtualScreen.Height)
            {
                this.Height = SystemInformation.VirtualScreen.Height - this.Top - 8;
            }

            if ((this.parentControl.TopLevelControl != null) && (this.parentControl.TopLevelControl is PrmForm))
            {
                ((PrmForm)this.parentControl.TopLevelControl).Move += new EventHandler(PrmInkRecognizerCallerForm_Move);
            }
        }

        /// <summary>
        /// Only the position follows the parent form; the size set by SetLocation is kept.
        /// </summary>
        private void PrmInkRecognizerCallerForm_Move(object sender, EventArgs e)
        {
            Point p = this.parentControl.PointToScreen(new Point(0, 0));
            this.Location = p;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
                // The overlay is not in the components container, so it is disposed here
                // separately.
                inkOverlay.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.buttonConvert = new PrmButton(this.components);
            this.buttonCancel = new PrmButton(this.components);
            this.textContainer = new System.Windows.Forms.TextBox();
            this.panelContainer = new PrmPanel(this.components);
            this.textContainer.SuspendLayout();
            this.panelContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonConvert
            // 
            this.buttonConvert.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonConvert.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.buttonConvert.Location = new System.Drawing.Point(153, 116);
            this.buttonConvert.Name = "buttonConvert";
            this.buttonConvert.Size = new System.Drawing.Size(90, 26);
            this.buttonConvert.TabIndex = 0;
            this.buttonConvert.Text = "Convert";
            this.buttonConvert.Click += new System.EventHandler(this.buttonConvert_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(252, 116);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(90, 26);
            this.buttonCancel.TabIndex = 0;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // textContainer
            // 
            this.textContainer.Controls.Add(this.panelContainer);
            this.textContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textContainer.Location = new System.Drawing.Point(0, 0);
            this.textContainer.Multiline = true;
            this.textContainer.Name = "textContainer";
            this.textContainer.Size = new System.Drawing.Size(354, 152);
            this.textContainer.TabIndex = 1;
            this.textContainer.TabStop = false;
            // 
            // panelContainer
            // 
            this.panelContainer.Controls.Add(this.buttonConvert);
            this.panelContainer.Controls.Add(this.buttonCancel);
            this.panelContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelContainer.Location = new System.Drawing.Point(0, 0);
            this.panelContainer.Name = "panelContainer";
            this.panelContainer.Size = new System.Drawing.Size(350, 148);
            this.panelContainer.TabIndex = 1;
            // 
            // PrmInkRecognizerForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 15);
            this.BackColor = System.Drawing.SystemColors.Window;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(354, 152);
            this.Controls.Add(this.textContainer);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(208, 152);
            this.Name = "PrmInkRecognizerForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.TopMost = true;
            this.textContainer.ResumeLayout(false);
            this.panelContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private void buttonConvert_Click(object sender, EventArgs e)
        {
            string s = "";

            // With no strokes, s stays the empty string; Strokes.ToString returns the recognizer's
            // text for the strokes.
            if (this.inkOverlay.Ink.Strokes.Count > 0)
            {
                s = this.inkOverlay.Ink.Strokes.ToString();
            }
            // The form closes before the text is inserted, so focus can return to the target.
            this.Close();
            // s starts as an empty string, so this branch runs even without strokes; an empty s
            // then clears Text on a target that is neither text box type.
            if (s != null)
            {
                if (this.parentControl is PrmTextBox)
                {
                    PrmTextBox t = (PrmTextBox)this.parentControl;
                    // The text replaces the current selection, and the caret then moves to the end
                    // with nothing selected.
                    t.SelectedText = s;
                    t.SelectionStart = t.Text.Length;
                    t.SelectionLength = 0;
                }
                else if (this.parentControl is PrmRichTextBox)
                {
                    PrmRichTextBox t = (PrmRichTextBox)this.parentControl;
                    t.SelectedText = s;
                    t.SelectionStart = t.Text.Length;
                    t.SelectionLength = 0;
                }
                else
                {
                    parentControl.Text = s;
                }
            }
            // Focus returns to the target before listeners are notified.
            this.parentControl.Select();
            this.OnInkRecognizerConverted(s);
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        public delegate void InkRecognizerEventHandler(object sender, InkRecognizerEventArgs e);
        public event InkRecognizerEventHandler InkRecognizerConverted;

        protected void OnInkRecognizerConverted(string s)
        {
            if (InkRecognizerConverted != null)
            {
                InkRecognizerConverted.Invoke(this, new InkRecognizerEventArgs(s));
            }
        }

        /// <summary>
        /// Returns true only when a new form was created and shown. With the Microsoft ink option,
        /// it asks the tablet input panel's COM host to show its window and returns false.
        /// Otherwise, when formInk is still set, nothing happens. Because this method disables
        /// buttonInk and never re-enables it, closedEventHandler is the place to re-enable the
        /// button and reset formInk to null.
        /// </summary>
        public static bool HandleInkButtonClick(ref PrmInkRecognizerForm formInk, System.Windows.Forms.Control c, PictureBox buttonInk, EventHandler closedEventHandler)
        {
            c.Focus();
            if (PrmApplication.ApplicationContext.CurrentUser.InkInputOption == CurrentUser.InkInputOptions.Microsoft)
            {
                // GetTypeFromProgID returns null when the ProgID is not registered, and then no
                // panel is shown.
                Type Tiptip = Type.GetTypeFromProgID("TabletTip.UIHost");
                if (Tiptip != null)
                {
                    object activeappattached = Activator.CreateInstance(Tiptip);
                    Tiptip.InvokeMember("ShowWnd", System.Reflection.BindingFlags.InvokeMethod, null, activeappattached, new object[] { true });
                }
                return false;
            }
            if (formInk == null)
            {
                buttonInk.Enabled = false;
                formInk = new UI.BaseControls.PrmInkRecognizerForm(c);
                if (closedEventHandler != null)
                {
                    formInk.Closed += closedEventHandler;
                }
                formInk.Show();
                return true;
            }
            return false;
        }
    }

    /// <summary>
    /// Carries the converted text in a private field.
    /// </summary>
    public class InkRecognizerEventArgs : EventArgs
    {
        private string Text;

        public InkRecognizerEventArgs(string s)
        {
            this.Text = s;
        }
    }
}
