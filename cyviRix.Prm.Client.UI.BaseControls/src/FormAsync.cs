using System;
using System.ComponentModel;
using System.Linq;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using Neo.Core;

namespace cyviRix.Prm.Client.UI.BaseControls
{
    /// <summary>
    /// A form that hosts one control, created from its type and the arguments given, with OK, Cancel and
    /// Apply buttons. The form started on its own thread sets WaitForStart once it is shown. A leading
    /// object context the control takes no constructor for is the form's context. A control that is an
    /// IControlAsyncView loads its data into the form's context and sets the caption; an IControlAsyncEdit
    /// validates and saves its data itself when the form closes with OK.
    /// </summary>
    public class FormAsync : PrmDOForm
    {
        private readonly PrmPanel panelButtons = new PrmPanel();
        private readonly PrmButton buttonOK = new PrmButton();
        private readonly PrmButton buttonCancel = new PrmButton();
        private readonly PrmButton buttonApply = new PrmButton();
        private bool validated;

        public FormAsync(Type controlType, params object[] args)
        {
            args = args ?? new object[0];
            if (args.Length > 0 && args[0] is ObjectContext && !HasConstructor(controlType, args))
            {
                SetObjectContext((ObjectContext)args[0], false);
                args = args.Skip(1).ToArray();
            }
            MainControl = (Control)Activator.CreateInstance(controlType, args);
            AutoSaveToDatabase = !(MainControl is IControlAsyncEdit);
            Name = controlType.Name;
            Text = MainControl.Text;

            // The buttons close the form themselves, as FormEdit's do: a form started on its own thread is not modal. OK
            // closes only once the control's data validates, so a control that does not validate keeps the form open
            // (the document linking import runs on OK and closes the form itself).
            buttonOK.Text = "&OK";
            buttonOK.Click += (s, e) => { if (!IsReadOnly && AutoFireLoadSave && !(validated = ValidateRequired())) return; DialogResult = DialogResult.OK; Close(); validated = false; };
            buttonCancel.Text = "&Cancel";
            buttonCancel.Click += (s, e) => { DialogResult = DialogResult.Cancel; Close(); };
            buttonApply.Text = "&Apply";
            buttonApply.Visible = false;
            // Controls find the buttons by name (the deposit editor places its New button beside buttonApply).
            buttonOK.Name = "buttonOK";
            buttonCancel.Name = "buttonCancel";
            buttonApply.Name = "buttonApply";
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

        private static bool HasConstructor(Type type, object[] args)
        {
            return type.GetConstructors().Any(c => c.GetParameters().Length == args.Length
                && c.GetParameters().Zip(args, (p, a) => a == null ? !p.ParameterType.IsValueType : p.ParameterType.IsInstanceOfType(a)).All(match => match));
        }

        protected override void InitData()
        {
            IControlAsyncView view = MainControl as IControlAsyncView;
            if (view == null)
            {
                CreateStrips();
                base.InitData();
                return;
            }
            object initObject;
            if (!view.LoadDataFromAppServer(ObjectContext, out initObject))
            {
                BeginInvoke(new MethodInvoker(Close));
                return;
            }
            CreateStrips();
            if (initObject is PrmDataObject)
                SetDataObject((PrmDataObject)initObject);
            base.InitData();
            view.AttachControlsToForm(this);
            view.InitUI(ObjectContext, initObject);
            string formName, context;
            view.GetCaption(out formName, out context);
            SetCaption(formName, context);
        }

        /// <summary>
        /// The control's sliders, tool strips and menu strips, which PrmForm leaves to a FormAsync: made once the
        /// control has its data, before the data is bound and loaded.
        /// </summary>
        private void CreateStrips()
        {
            if (MainControl is IControlSliders)
                ((IControlSliders)MainControl).CreateSliders(this);
            if (MainControl is IControlToolStrips)
                ((IControlToolStrips)MainControl).CreateToolStrips(this);
            if (MainControl is IControlMenuStrips)
                ((IControlMenuStrips)MainControl).CreateMenuStrips(this);
        }

        protected override bool ValidateRequired()
        {
            if (validated)
                return true;
            IControlAsyncEdit edit = MainControl as IControlAsyncEdit;
            if (edit == null)
                return base.ValidateRequired();
            string message;
            if (edit.ValidateData(out message))
                return true;
            if (!string.IsNullOrEmpty(message))
                MessageBox.Show(this, message, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return false;
        }

        protected override void SaveData()
        {
            base.SaveData();
            IControlAsyncEdit edit = MainControl as IControlAsyncEdit;
            if (edit != null)
                edit.SaveDataToAppServer(ObjectContext);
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
