/*
 * Hosts a message editor as an async edit control, with a header control in the top splitter panel
 * and a tab control below. The caller must call LoadDataFromAppServer before InitUI.
 * LoadDataFromAppServer fetches the message by uid, using the message type's load stored
 * procedure, or creates a new message. InitUI then replaces the header with the type named by the
 * message type's HeaderAQN, and collapses the lower panel for a new message. GetCaption and
 * FormSwitchName build window titles from the message's state. The messageTypeUid, messageUid and
 * message fields are shared across all of these.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;
using Crownwood.DotNetMagic.Common;
using Crownwood.DotNetMagic.Controls;
using Framework.Activation;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using Neo.Core;
using Message = cyviRix.Prm.BusinessObject.Message;

namespace cyviRix.Prm.Client.UI.Messaging
{
    public partial class ControlMessageAsync : PrmEOUserControl, IControlAsyncEdit
    {
        #region " Protected Fields "

        /// <summary>
        /// Assigned only in LoadDataFromAppServer and null before that. GetCaption and
        /// FormSwitchName allow for null, but InitUI reads it directly.
        /// </summary>
        protected Message message;
        /// <summary>
        /// Left as Guid.Empty by the one-argument constructor, which makes LoadDataFromAppServer
        /// create a new message instead of fetching one.
        /// </summary>
        protected Guid messageUid;
        protected Guid messageTypeUid;

        #endregion

        #region " Constructors "

        /// <summary>
        /// Both public constructors chain through here, so the designer controls exist before the
        /// uid fields are set.
        /// </summary>
        protected ControlMessageAsync()
        {
            InitializeComponent();
        }

        [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        public ControlMessageAsync(Guid messageTypeUid) : this()
        {
            this.messageTypeUid = messageTypeUid;
        }

        [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        public ControlMessageAsync(Guid messageTypeUid, Guid messageUid) : this(messageTypeUid)
        {
            this.messageUid = messageUid;
        }

        #endregion

        #region " Protected Methods "

        protected virtual void OnCaptionChanged()
        {
            if (CaptionChanged != null)
            {
                CaptionChanged(this, EventArgs.Empty);
            }
        }

        #endregion

        #region " Public Methods "

        public override void LoadData()
        {
            // Subscribers are told the caption may have changed before the base load runs.
            OnCaptionChanged();

            base.LoadData();
        }

        #endregion

        #region IControlAsyncEdit Members

        public bool SaveDataToAppServer(ObjectContext objectContext)
        {
            return true;
        }

        public bool ValidateData(out string message)
        {
            message = null;
            return true;
        }

        [SuppressMessage("Microsoft.Usage", "CA2208:InstantiateArgumentExceptionsCorrectly")]
        public void InitUI(ObjectContext objectContext, object initObject)
        {
            // Looks up the message type row in the given context; the header type and tab setup
            // are read from it.
            ListMessageType _mt = objectContext.GetObjectFromTable<ListMessageType>(messageTypeUid);
            // An empty HeaderAQN falls back to the default header type; any other name must
            // resolve to a ControlMessage.
            string _controlClassName = String.IsNullOrEmpty(_mt.HeaderAQN)
                ? "cyviRix.Prm.Client.UI.Messaging.ControlMessage"
                : _mt.HeaderAQN;

            // Resolves the type by name and expects a ControlMessage, so a HeaderAQN naming any
            // other type cannot be used here.
            var _controlMessageHeader = TypeResolver.CreateInstance<ControlMessage>(_controlClassName);

            _controlMessageHeader.Dock = DockStyle.Fill;

            // Clearing first removes the designer-created header, so only the resolved header
            // fills Panel1.
            splitter.Panel1.Controls.Clear();

            splitter.Panel1.Controls.Add(_controlMessageHeader);

            string _aqn;
            _aqn = _mt.AQN.header.aqn;
            _mt.AQN.header.name = "here_name";
            _mt.AQN.header.aqn = "here_aqn";
            _aqn = _mt.AQN.header.aqn;

            foreach (var _item in _mt.AQN.tabpages)
            {
            }

            // A newly created, unsaved message shows only the header, because the tab panel is
            // collapsed.
            if (message.IsCreated)
            {
                splitter.Panel2Collapsed = true;
            }
        }

        [SuppressMessage("Microsoft.Usage", "CA2208:InstantiateArgumentExceptionsCorrectly")]
        public bool LoadDataFromAppServer(ObjectContext objectContext, out object initObject)
        {
            ListMessageType _mt = objectContext.GetObjectFromTable<ListMessageType>(messageTypeUid);
            // "LoadMessage" is used unless the message type names its own load procedure.
            string _sp = "LoadMessage";
            if (!string.IsNullOrEmpty(_mt.LoadStoredProcedure))
            {
                _sp = _mt.LoadStoredProcedure;
            }
        
            // Guid.Empty means a new message. It is created in this context and stamped with the
            // type uid so later lookups of its type work.
            if (messageUid != Guid.Empty)
            {
                message = objectContext.FetchObjectGraph<Message>(_sp, messageUid);
            }
            else
            {
                message = objectContext.CreateObject<Message>();
                message.MessageTypeUid = messageTypeUid;
            }

            // The same Message instance is handed back as initObject and kept in the field for
            // InitUI and the caption.
            initObject = message;
            return true;
        }

        public void GetCaption(out string formName, out string context)
        {
            string _name;
            // For example, a completed message whose type is named "Note" and that has a person
            // gives "Read Note Message", with the person's caption as context.
            if (message == null || message.IsCreated)
            {
                _name = "New";
            }
            else if (message.IsMessageCompleted)
            {
                _name = "Read";
            }
            else
            {
                _name = "Modify";
            }

            // The type name is added only when both a type uid and a loaded message exist, since
            // the lookup goes through the message's context.
            if (messageTypeUid != Guid.Empty && message != null)
            {
                ListMessageType _mt = message.Context.GetObjectFromTable<ListMessageType>(messageTypeUid);
                _name += " " + _mt.Name;
            }

            formName = _name + " Message";
            // Context stays null when no message is loaded or no person is linked.
            if (message != null && message.PersonUid != Guid.Empty)
            {
                context = message.Person.Caption;
            }
            else
            {
                context = null;
            }
        }

        #endregion

        #region IControlAsyncView Members

        public event EventHandler CaptionChanged;

        public void AttachControlsToForm(IPrmForm parentForm)
        {
        }

        public bool FormSizable
        {
            get { return true; }
        }

        #endregion

        public string FormSwitchName
        {
            get
            {
                // Before any load this returns plain "Message"; after a load it returns "Message:
                // " followed by the message uid.
                if (message == null)
                {
                    return "Message";
                }

                else
                {
                    return "Message: " + message.MessageUid;
                }
            }
        }


    }
}
