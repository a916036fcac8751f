/*
 * Collects a quick message about one person and turns it into new business objects. The
 * constructor stores the person, message type, sub-type and default reason. LoadData uses those
 * values to fill the lookups, the reason text and the form caption. CreateMessage later reads the
 * controls back into a new Message. The parameterised constructor must run before LoadData,
 * because the default one leaves the Guids empty and the reason null.
 */
namespace cyviRix.Prm.Client.UI.Messaging
{
    using cyviRix.Prm.BusinessObject;
    using cyviRix.Prm.Client.Data;
    using cyviRix.Prm.Client.UI.BaseControls;
    using Neo.Core;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Message = cyviRix.Prm.BusinessObject.Message;

    /// <summary>
    /// Body of the quick-message form. It builds one Message, plus one MessageUser row for each
    /// selected assignee.
    /// </summary>
    public class ControlQuickMessage : PrmDOUserControl
    {
        private IContainer components;

        /// <summary>
        /// The note type can only be set after InitializeComponent, because textReason is created
        /// there.
        /// </summary>
        public ControlQuickMessage()
        {
            this.InitializeComponent();
            
            textReason.NoteType = Message.GetDefaultGeneralNoteTypeName();
        }

        /// <summary>
        /// Chains to the default constructor so the controls exist. It then keeps the values that
        /// LoadData and CreateMessage read later.
        /// </summary>
        public ControlQuickMessage(Neo.Core.ObjectContext objectContext, Guid personUid, Guid messageTypeUid, Guid messageSubTypeUid, string defaultReason)
            : this()
        {
            this.personUid = personUid;
            this.messageTypeUid = messageTypeUid;
            this.messageSubTypeUid = messageSubTypeUid;
            this.defaultReason  = defaultReason;
        }

        public override void LoadData()
        {
            base.LoadData();

            // Preselects the routine urgency, which the user may change.
            findUrgency.LoadData(SystemGuid.RoutineMessageUrgency);  

            // The sub-type lookup is limited to the current message type. This entry must be added
            // before LoadData, so the preselected sub-type is looked up within that type.
            findMessageSubType.ControlContext.Add("MessageTypeUid", messageTypeUid, true, false);
            findMessageSubType.LoadData(messageSubTypeUid);

            // Replaces any reason text on every load, so typed text is lost if LoadData runs
            // again.
            textReason.Text = this.defaultReason;

            // ParentDOForm must already be set here. messageTypeUid must point to an existing
            // ListMessageType. A missing person only leaves the second caption part empty.
            ListMessageType messageType = ParentDOForm.ObjectContext.GetObjectFromTable<ListMessageType>(this.messageTypeUid, Neo.Core.ObjectContext.LoadRules.Preferred);
            Person personObject = ParentDOForm.ObjectContext.GetObjectFromTable<Person>(this.personUid, Neo.Core.ObjectContext.LoadRules.Preferred);
            ParentDOForm.SetCaption("Message " + messageType.Name, personObject == null ? String.Empty : personObject.Caption);
        }

        /// <summary>
        /// Creates the objects in the caller's context and does not save them. A blank due date is
        /// stored as null.
        /// </summary>
        public Message CreateMessage(Neo.Core.ObjectContext objectContext)
        {
            Message message = objectContext.CreateObject<Message>();
            message.MessageTypeUid     = this.messageTypeUid;
            message.MessageSubTypeUid  = findMessageSubType.SelectedGuid;
            message.Header             = textReason.Text;
            message.PersonUid          = this.personUid;
            message.MessageUrgencyUid  = findUrgency.SelectedGuid;
            // The creator is always the logged-in user and never comes from a control.
            message.CreatedByUid       = PrmApplication.RuntimeContext.CurrentUserGuid;
            message.DateToBeCompleted = findDueDate.DateTimeValueNull;

            // Each assignee is linked by MessageUid. ForeignKeyIndex 1 marks a user row; any other
            // index is treated as a user group.
            foreach(SelectedItem selectedItem in findAssignedTo.SelectedItems)
            {
                MessageUser messageUser = objectContext.CreateObject<MessageUser>();
                messageUser.MessageUid = message.MessageUid;
                if (selectedItem.ForeignKeyIndex == 1)
                    messageUser.UserUid = selectedItem.GuidKey;
                else
                    messageUser.UserGroupUid = selectedItem.GuidKey;
            }

            // Only the Message is returned. The MessageUser rows can be reached only through
            // objectContext and are saved with it.
            return message;
        }

        /// <summary>
        /// Disposes the designer container only on an explicit dispose, then lets the base release
        /// the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Assignee, urgency and reason are marked Required, while sub-type is not. The
        /// BeginInit/EndInit pairs defer each lookup's setup until all its properties are set.
        /// </summary>
        private void InitializeComponent()
        {
            this.findAssignedTo = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.textReason = new cyviRix.Prm.Client.UI.BaseControls.PrmSpellCheckNote();
            this.findUrgency = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.findMessageSubType = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.labelDueDate = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findDueDate = new cyviRix.Prm.Client.UI.BaseControls.FindDateBox();
            ((System.ComponentModel.ISupportInitialize)(this.findAssignedTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textReason)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findUrgency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findMessageSubType)).BeginInit();
            this.SuspendLayout();
            // 
            // findAssignedTo
            // 
            this.findAssignedTo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.findAssignedTo.BackColor = System.Drawing.SystemColors.Control;
            this.findAssignedTo.FindTableName = "ViewFindUserAndUserGroup";
            this.findAssignedTo.LabelPosition = cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelLeft;
            this.findAssignedTo.LabelText = "Assign To";
            this.findAssignedTo.LeftSideOffset = 62;
            this.findAssignedTo.Location = new System.Drawing.Point(3, 3);
            this.findAssignedTo.Name = "findAssignedTo";
            this.findAssignedTo.Required = true;
            this.findAssignedTo.Size = new System.Drawing.Size(409, 20);
            this.findAssignedTo.TabIndex = 0;
            this.findAssignedTo.ToolTipText = "";
            // 
            // textReason
            // 
            this.textReason.AcceptsReturn = true;
            this.textReason.AllowHorizontalScroll = false;
            this.textReason.AllowModifiedEvent = true;
            this.textReason.ControlContextKey = null;
            this.textReason.FindTableName = "ListGeneralNote";
            this.textReason.Label = "Reason";
            this.textReason.Location = new System.Drawing.Point(4, 82);
            this.textReason.LoginName = null;
            this.textReason.Modified = false;
            this.textReason.Name = "textReason";
            this.textReason.NoteMaxLength = 32767;
            this.textReason.Required = true;
            this.textReason.Size = new System.Drawing.Size(408, 226);
            this.textReason.TabIndex = 1;
            // 
            // findUrgency
            // 
            this.findUrgency.BackColor = System.Drawing.SystemColors.Control;
            this.findUrgency.FindTableName = "ListMessageUrgency";
            this.findUrgency.LabelPosition = cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelLeft;
            this.findUrgency.LabelText = "Urgency";
            this.findUrgency.LeftSideOffset = 62;
            this.findUrgency.Location = new System.Drawing.Point(4, 30);
            this.findUrgency.Name = "findUrgency";
            this.findUrgency.Required = true;
            this.findUrgency.Size = new System.Drawing.Size(187, 20);
            this.findUrgency.TabIndex = 2;
            this.findUrgency.ToolTipText = "";
            // 
            // findMessageSubType
            // 
            this.findMessageSubType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.findMessageSubType.BackColor = System.Drawing.SystemColors.Control;
            this.findMessageSubType.FindTableName = "ListMessageSubType";
            this.findMessageSubType.LabelPosition = cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelLeft;
            this.findMessageSubType.LabelText = "SubType";
            this.findMessageSubType.LeftSideOffset = 58;
            this.findMessageSubType.Location = new System.Drawing.Point(216, 29);
            this.findMessageSubType.Name = "findMessageSubType";
            this.findMessageSubType.Size = new System.Drawing.Size(196, 20);
            this.findMessageSubType.TabIndex = 3;
            this.findMessageSubType.ToolTipText = "";
            // 
            // labelDueDate
            // 
            this.labelDueDate.AutoSize = true;
            this.labelDueDate.Location = new System.Drawing.Point(3, 59);
            this.labelDueDate.Name = "labelDueDate";
            this.labelDueDate.Size = new System.Drawing.Size(53, 13);
            this.labelDueDate.TabIndex = 4;
            this.labelDueDate.Text = "Due Date";
            this.labelDueDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findDueDate
            // 
            this.findDueDate.Location = new System.Drawing.Point(65, 56);
            this.findDueDate.Name = "findDueDate";
            this.findDueDate.Size = new System.Drawing.Size(126, 20);
            this.findDueDate.TabIndex = 5;
            // 
            // ControlQuickMessage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.findDueDate);
            this.Controls.Add(this.labelDueDate);
            this.Controls.Add(this.findMessageSubType);
            this.Controls.Add(this.findUrgency);
            this.Controls.Add(this.textReason);
            this.Controls.Add(this.findAssignedTo);
            this.Name = "ControlQuickMessage";
            this.Size = new System.Drawing.Size(415, 311);
            ((System.ComponentModel.ISupportInitialize)(this.findAssignedTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textReason)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findUrgency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findMessageSubType)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// With the default constructor alone, these keep Guid.Empty and null.
        /// </summary>
        protected Guid personUid;
        protected Guid messageTypeUid;
        protected Guid messageSubTypeUid;
        protected string defaultReason;
        /// <summary>
        /// Searches a combined view of users and user groups. This is why CreateMessage checks
        /// ForeignKeyIndex to tell the two kinds apart.
        /// </summary>
        private FindTextControl findAssignedTo;
        private PrmSpellCheckNote textReason;
        private FindTextControl findUrgency;
        private FindTextControl findMessageSubType;
        private PrmLabel labelDueDate;
        private FindDateBox findDueDate;
    }
}
