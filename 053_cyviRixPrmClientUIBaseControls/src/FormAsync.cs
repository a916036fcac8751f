using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace cyviRix.Prm.Client.UI.BaseControls
{
    /// <summary>
    /// A form that hosts one control, created from its type and the arguments given, with OK, Cancel and
    /// Apply buttons. The form started on its own thread sets WaitForStart once it is shown.
    /// </summary>
    public class FormAsync : PrmDOForm
    {
        private readonly PrmPanel panelButtons = new PrmPanel();
        private readonly PrmButton buttonOK = new PrmButton();
        private readonly PrmButton buttonCancel = new PrmButton();
        private readonly PrmButton buttonApply = new PrmButton();

        public FormAsync(Type controlType, params object[] args)
        {
            MainControl = (Control)Activator.CreateInstance(controlType, args ?? new object[0]);
            Name = controlType.Name;
            Text = MainControl.Text;

            buttonOK.Text = "&OK";
            buttonOK.DialogResult = DialogResult.OK;
            buttonCancel.Text = "&Cancel";
            buttonCancel.DialogResult = DialogResult.Cancel;
            buttonApply.Text = "&Apply";
            buttonApply.Visible = false;
            foreach (PrmButton b in new[] { buttonApply, buttonOK, buttonCancel })
            {
                b.Size = new Size(80, 28);
                b.Dock = DockStyle.Right;
                panelButtons.Controls.Add(b);
            }
            panelButtons.Height = 32;
            panelButtons.Dock = DockStyle.Bottom;
            MainControl.Dock = DockStyle.Fill;

            ClientSize = new Size(MainControl.Width, MainControl.Height + panelButtons.Height);
            // The control fills the tool strip container, whose top panel holds the toolbars it adds.
            ToolStripContainer.ContentPanel.Controls.Add(MainControl);
            Controls.Add(panelButtons);
            MainControl.BringToFront();
            AcceptButton = buttonOK;
            CancelButton = buttonCancel;
        }

        [Browsable(false)]
        public Control MainControl { get; private set; }

        /// <summary>
        /// Set when the form is shown, so the thread that started it can go on.
        /// </summary>
        [Browsable(false)]
        public EventWaitHandle WaitForStart { get; set; }

        /// <summary>
        /// Runs after the form closed with OK and saved.
        /// </summary>
        [Browsable(false)]
        public Action OkAction { get; set; }

        public bool HasApplyButton
        {
            get { return buttonApply.Visible; }
            set { buttonApply.Visible = value && !IsReadOnly; }
        }

        public PrmPanel PanelButtons
        {
            get { return panelButtons; }
        }

        public Button ApplyButton
        {
            get { return buttonApply; }
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            if (WaitForStart != null) WaitForStart.Set();
        }

        protected override void OnClosingAfterSave(object sender, EventArgs e)
        {
            base.OnClosingAfterSave(sender, e);
            if (OkAction != null) OkAction();
        }
    }

    /// <summary>
    /// FormAsync hosting a T.
    /// </summary>
    public class FormAsync<T> : FormAsync where T : Control
    {
        public FormAsync(params object[] args) : base(typeof(T), args)
        {
        }

        public new T MainControl
        {
            get { return (T)base.MainControl; }
        }
    }
}
