/*
 * Shows the child task messages of a message in a spread and lets the user open or add tasks. The
 * control subscribes to application-wide Message update notifications on construction and drops
 * them on dispose. Each notification reloads the task list and then reads the message again in a
 * separate context to see whether it has a completer. If it does, the control unsubscribes and
 * triggers the owning FormMessage's complete action. LoadData and the handlers all rely on
 * _message, which InitDOControl sets.
 */
using System;
using System.Windows.Forms;

using cyviRix.Prm.Client.Data;
using cyviRix.Prm.BusinessObject.Interfaces;
using cyviRix.Prm.BusinessObject;
using Message = cyviRix.Prm.BusinessObject.Message;

namespace cyviRix.Prm.Client.UI.Messaging
{
    public class ControlMessageTasks : cyviRix.Prm.Client.UI.BaseControls.PrmDOUserControl
    {
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox _checkBoxAutoComplete;

        private System.ComponentModel.IContainer components;
        private cyviRix.Prm.Client.UI.BaseControls.PrmSpreadSingleSheetNeo _neoSpreadTask;

        private Message _message = null;

        public ControlMessageTasks()
        {
            InitializeComponent();

            // Not subscribed in design mode. Otherwise any Message update refreshes this control
            // through MessageObjectUpdated.
            if (!DesignMode)
            {
                PrmApplication.ApplicationContext.ApplicationNotificationFactory.SubscribeBusinessObjectUpdated(typeof(Message), MessageObjectUpdated);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Removes the constructor's subscription by passing this control rather than the
                // handler.
                PrmApplication.ApplicationContext.ApplicationNotificationFactory.UnSubscribeBusinessObjectUpdated(typeof(Message), this);

                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this._checkBoxAutoComplete = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this._neoSpreadTask = new cyviRix.Prm.Client.UI.BaseControls.PrmSpreadSingleSheetNeo();
            ((System.ComponentModel.ISupportInitialize)(this._neoSpreadTask)).BeginInit();
            this.SuspendLayout();
            // 
            // _checkBoxAutoComplete
            // 
            this._checkBoxAutoComplete.AllowModifiedEvent = true;
            this._checkBoxAutoComplete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this._checkBoxAutoComplete.ColumnName = "AutoComplete";
            this._checkBoxAutoComplete.ControlContextKey = "AutoComplete";
            this._checkBoxAutoComplete.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this._checkBoxAutoComplete.Location = new System.Drawing.Point(20, 136);
            this._checkBoxAutoComplete.Modified = false;
            this._checkBoxAutoComplete.Name = "_checkBoxAutoComplete";
            this._checkBoxAutoComplete.Required = false;
            this._checkBoxAutoComplete.SaveWhenModified = false;
            this._checkBoxAutoComplete.Size = new System.Drawing.Size(340, 20);
            this._checkBoxAutoComplete.TabIndex = 1;
            this._checkBoxAutoComplete.Text = "Auto complete this message when all tasks have been completed";
            // 
            // _neoSpreadTask
            // 
            this._neoSpreadTask.AccessibleDescription = "";
            this._neoSpreadTask.AllowModifiedEvent = false;
            this._neoSpreadTask.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this._neoSpreadTask.AutoUseParentDataObject = false;
            this._neoSpreadTask.EnableCreateNewItem = true;
            this._neoSpreadTask.EnableDeleteItem = false;
            this._neoSpreadTask.ColumnDefinitionName = "MessageTask";
            this._neoSpreadTask.Location = new System.Drawing.Point(4, 4);
            this._neoSpreadTask.Modified = false;
            this._neoSpreadTask.Name = "_neoSpreadTask";
            this._neoSpreadTask.SaveWhenModified = true;
            this._neoSpreadTask.Size = new System.Drawing.Size(492, 124);
            this._neoSpreadTask.TabIndex = 2;
            this._neoSpreadTask.HyperlinkClicked += new FarPoint.Win.Spread.EditorNotifyEventHandler(this._neoSpreadTask_HyperlinkClicked);
            this._neoSpreadTask.CreateNewItem += new System.EventHandler<cyviRix.Prm.Client.UI.BaseControls.PrmSpreadSingleSheetDataTemplate<Neo.Core.IEntityObject>.CreateNewItemEventArgs>(this._neoSpreadTask_CreateNewItem);
            // 
            // ControlMessageTasks
            // 
            this.Controls.Add(this._neoSpreadTask);
            this.Controls.Add(this._checkBoxAutoComplete);
            this.Name = "ControlMessageTasks";
            this.Size = new System.Drawing.Size(500, 160);
            ((System.ComponentModel.ISupportInitialize)(this._neoSpreadTask)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #region Public Methods
        public override void InitDOControl(PrmDataObject dataObjectParm)
        {
            base.InitDOControl(dataObjectParm);

            _message = (Message)DataObject.GO;

            // A message that already has a completer, or a read-only parent form, blocks adding
            // tasks and changing the auto-complete box.
            if (_message.CompletedBy != null || ParentDOForm.IsReadOnly)
            {
                ReadOnly = true;
            }
        }

        public override void LoadData()
        {
            base.LoadData();

            PopulateTaskSpread();
        }

        /// <summary>
        /// Write-only. True disables row creation in the spread and the auto-complete box; false
        /// enables both again.
        /// </summary>
        public bool ReadOnly
        {
            set
            {
                _neoSpreadTask.EnableCreateNewItem = !value;
                _checkBoxAutoComplete.Enabled = !value;
            }
        }
        #endregion

        #region Private Methods
        private void PopulateTaskSpread()
        {
            // Runs on every load and every Message notification, clearing the loaded mark for
            // Message in the message's context before the task query.
            _message.Context.UnMarkAsLoaded(typeof(Message));

            MessageFactory factory = new MessageFactory(DataObject.Context);

            // Tasks are the messages whose ParentMessageUid is this message, sorted by
            // DateCompleted ascending. The spread's list is replaced on each call.
            Neo.Core.IEntityObjectList<Message> taskList = factory.Find("ParentMessageUid = {0}", _message.MessageUid);
            taskList.Sort("DateCompleted", Neo.Core.SortDirection.Ascending);

            _neoSpreadTask.EntityList = taskList;
        }

        private void CheckForAutoComplete()
        {
            // Uses its own context, disposed at the end of the block, so the completion state is
            // read apart from the form's own context.
            using (Neo.Core.ObjectContext context = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                MessageFactory factory = new MessageFactory(context);
                Message message = factory.FindObject(_message.MessageUid);

                if (!message.IsDBNullValue("CompletedByUid") && ParentDOForm is FormMessage)
                {
                    // Unsubscribed before completing the form, so further Message updates no
                    // longer reach this control.
                    PrmApplication.ApplicationContext.ApplicationNotificationFactory.UnSubscribeBusinessObjectUpdated(typeof(Message), this);

                    FormMessage formMessage = (FormMessage)ParentDOForm;
                    formMessage._buttonComplete_Click(this, null);
                }
            }
        }

        /// <summary>
        /// Fires for any Message update, not only for tasks of this message. The type, uid and
        /// parms are not used.
        /// </summary>
        private void MessageObjectUpdated(Type businessObject, Guid uid, params object[] parms)
        {
            PopulateTaskSpread();
            CheckForAutoComplete();
        }
        #endregion

        private void _neoSpreadTask_HyperlinkClicked(object sender, FarPoint.Win.Spread.EditorNotifyEventArgs e)
        {
            using (new cyviRix.Prm.Client.UI.BaseControls.PrmCursor(this))
            {
                // Rows without a backing object do nothing; otherwise the task message is opened
                // by its id.
                Neo.Core.IEntityObject eo = _neoSpreadTask.GetDataObjectForRow(e.Row);

                if (eo != null)
                {
                    Message message = (Message)eo;

                    MainMenu.ShowMessage(this.ParentForm, message == null ? Guid.Empty : message.MessageUid); //when deleting whole thread it would error if message was deleted
                }
            }
        }

        private void _neoSpreadTask_CreateNewItem(object sender, cyviRix.Prm.Client.UI.BaseControls.PrmSpreadSingleSheetDataTemplate<Neo.Core.IEntityObject>.CreateNewItemEventArgs e)
        {
            // A read-only FormMessage blocks task creation with a notice and leaves the control
            // unchanged.
            if (ParentForm != null && ParentForm is FormMessage && ((FormMessage)ParentForm).IsReadOnly)
            {
                MessageBox.Show(ParentForm, "This message is currently locked and opened in read-only mode.  Cannot create a new task at this time.", "Message in Read-Only Mode", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            using (new cyviRix.Prm.Client.UI.BaseControls.PrmCursor(this))
            {
                // When the message has no patient, Guid.Empty is passed as the patient id. The
                // current message id is passed along with it.
                Guid patientUid = Guid.Empty;
                if (_message.Person != null)
                {
                    patientUid = _message.PersonUid;
                }

                MainMenu.NewTaskMessage(this.ParentForm, patientUid, _message.MessageUid);
                // Marks the control modified once the new-task window has been requested.
                Modified = true;
            }
        }
    }
}
