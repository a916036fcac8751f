/*
 * Extends the message entity with rules for creating, validating, completing and deleting
 * messages, and for building messages from order-action XML. Validate turns the current recipients
 * into an XML user list. When any recipient row has changed in a top-level context, it records
 * that list as a new recipient-history object, stamping each entry with
 * MessageRecipientRespondToUid if it was set beforehand. Complete sets the completer and the
 * completion date, can cascade to an auto-completing parent once all of that parent's subtasks are
 * done, and creates a recall when the task carries a PatientHMRuleUid. OrderActionMessage fills a
 * new message from the child elements of OrderAction nodes, then passes the document to a builder
 * chosen by message type.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using System.Data;
using System.Xml;
using System.Xml.Linq;
using System.Reflection;

using Neo.Core;
using Neo.Core.Util;
using Neo.Core.Qualifiers;
using Neo.Framework;

using cyviRix.Framework.Xml;
using cyviRix.Prm.BusinessObject.Interfaces;
using Framework.Activation;

using Framework;


namespace cyviRix.Prm.BusinessObject
{
    public class Message : MessageBase, IMessage, IMessageImpl
    {
        /// <summary>
        /// Prefix for general note type names. GetGeneralNoteTypeName appends the message type name
        /// with no separator, so a type named "Lab" yields "Message_HeaderLab".
        /// </summary>
        private const string GeneralNoteTypePrefix = "Message_Header";

        /// <summary>
        /// Respond-to id that Validate copies into each recipient entry. Guid.Empty means the
        /// respondtouid attribute is left out.
        /// </summary>
        private Guid _messageRecipientRespondToUid = Guid.Empty;

        //****************************************************************
        protected internal Message( DataRow aRow, ObjectContext aContext )
            : base( aRow, aContext )
        {
            // Defaults apply only to rows newly created in this context, not to rows already
            // loaded. An urgency that is already set is kept. The creation time goes through the
            // CreatedDateTime override, which also sets CreatedDate.
            if (IsCreated)
            {
                if (MessageUrgencyUid == Guid.Empty)
                {
                    MessageUrgencyUid = ListMessageUrgency.DefaultMessageUrgencyUid(aContext);
                }
                this.CreatedDateTime = DateTime.Now;
            }
        }

        /// <summary>
        /// Lets the name-based property lookup return the computed AssignedToString. Every other
        /// name falls through to the base lookup.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch(propName)
            {
                case ("AssignedToString"):
                    return this.AssignedToString;
                default:
                    return base.GetProperty(propName);
            }
        }

        //****************************************************************
        public string GetContentAsHtml()
        {
            // Amendment messages are rendered here. The five listed types are rendered by a class
            // named in their type's configuration. Every other type yields an empty string.
            if (MessageTypeUid == SystemGuid.AmendmentMessageType)
            {
                return GetPatientAmendmentContentAsHtml();
            }

            if (SystemGuid.RxRefillRequestMessageType == MessageTypeUid
                || SystemGuid.ChangeRxPriorAuthorizationMessageType == MessageTypeUid
                || SystemGuid.ChangeRxMessageType == MessageTypeUid
                || SystemGuid.ElectronicTransmissionErrorType == MessageTypeUid
                || SystemGuid.FacilityPortalMessageType == MessageTypeUid
                )
            {
                // Looks up the ListMessageType row for this message's own type, fetching at most
                // one row.
                DynamicQualifier messageTypeQualifier = new DynamicQualifier();
                messageTypeQualifier.AppendCondition("MessageTypeUid"
                    , DynamicQualifier.ComparisonType.Equal
                    , MessageTypeUid);

                FetchSpecification<ListMessageType> fs = new FetchSpecification<ListMessageType>()
                {
                    Qualifier = messageTypeQualifier.Qualifer
                    ,
                    FetchLimit = 1
                };

                ListMessageType MessageType = this.Context.GetObject<ListMessageType>(fs);
                if (MessageType != null)
                {
                    // Reads the GenerateContentAsHtmlAQN element from the type's ConfigurationXML.
                    // XElement.Parse throws if that XML is null or malformed. A missing element
                    // yields an empty string, which leads to the empty result below.
                    string GenerateContentAsHtmlAQN = XUtil.GetElementValue<string>(XElement.Parse(MessageType.ConfigurationXML)
                        , "GenerateContentAsHtmlAQN", string.Empty);
                    if (!string.IsNullOrEmpty(GenerateContentAsHtmlAQN))
                    {
                        // The named class is created and given this message to render. If it comes
                        // back null, or the type row is missing, the result is an empty string.
                        IMessageDataImpl cm = TypeResolver.CreateInstance<IMessageDataImpl>(GenerateContentAsHtmlAQN);
                        if (cm != null)
                        {
                            return cm.GetContentAsHtml(this);
                        }
                    }
                }
                return string.Empty;
            }

            return string.Empty;
        }

        /// <summary>
        /// Finds a display name for a user recipient by trying two views already held in the
        /// recipient's context, then falling back to the user's full name. The null checks let a
        /// view that is not loaded fall through to the next source.
        /// </summary>
        private string GetMessageUserName(MessageUser mu)
        {
            ViewFindUserAndUserGroup vfuaug = mu.Context.GetLocalObject<ViewFindUserAndUserGroup>(mu.UserUid);
            if (vfuaug != null)
                return vfuaug.Name;
            
            ViewFindUserAndUserGroupAndPersonWeb vfuaugapw = mu.Context.GetLocalObject<ViewFindUserAndUserGroupAndPersonWeb>(mu.UserUid);
            if (vfuaugapw != null)
                return vfuaugapw.Name;

            return mu.User.FullName;
        }

        /// <summary>
        /// Same lookup order as GetMessageUserName, keyed by UserGroupUid and falling back to the
        /// group's name.
        /// </summary>
        private string GetMessageUserGroupName(MessageUser mu)
        {
            ViewFindUserAndUserGroup vfuaug = mu.Context.GetLocalObject<ViewFindUserAndUserGroup>(mu.UserGroupUid);
            if (vfuaug != null)
                return vfuaug.Name;

            ViewFindUserAndUserGroupAndPersonWeb vfuaugapw = mu.Context.GetLocalObject<ViewFindUserAndUserGroupAndPersonWeb>(mu.UserGroupUid);
            if (vfuaugapw != null)
                return vfuaugapw.Name;

            return mu.UserGroup.Name;
        }

        //****************************************************************
        public Guid MessageRecipientRespondToUid
        {
            set { this._messageRecipientRespondToUid = value; }

        }

        //****************************************************************
        public override void Validate()
        {
            // Builds one element per recipient inside a users root. Names are XML-escaped so
            // quotes or ampersands cannot break the attributes. A recipient with neither a user
            // nor a group id still produces an empty user element.
            StringBuilder MessageRecipientsMessageUserXml = new StringBuilder("<users>");
            bool isNotificationRequired = false;
            
            foreach (MessageUser messageUser in MessageUserMessage.GetReadOnlyList())
            {
                MessageRecipientsMessageUserXml.Append("<user ");
                if (messageUser.UserUid != Guid.Empty)
                {
                    MessageRecipientsMessageUserXml.Append(" useruid=\"").Append(messageUser.UserUid.ToString()).Append("\"");
                    MessageRecipientsMessageUserXml.Append(" name=\"").Append(XmlLib.Escape(GetMessageUserName(messageUser))).Append("\"");
                    if (this._messageRecipientRespondToUid != new Guid())
                    {
                        MessageRecipientsMessageUserXml.Append(" respondtouid=\"").Append(this._messageRecipientRespondToUid.ToString()).Append("\"");
                    }
                }
                else if (messageUser.UserGroupUid != Guid.Empty)
                {
                    MessageRecipientsMessageUserXml.Append(" usergroupuid=\"").Append(messageUser.UserGroupUid.ToString()).Append("\"");
                    MessageRecipientsMessageUserXml.Append(" name=\"").Append(XmlLib.Escape(GetMessageUserGroupName(messageUser))).Append("\"");
                    if (this._messageRecipientRespondToUid != new Guid())
                    {
                        MessageRecipientsMessageUserXml.Append(" respondtouid=\"").Append(this._messageRecipientRespondToUid.ToString()).Append("\"");
                    }
                }
                MessageRecipientsMessageUserXml.Append(" />");

                // A recipient counts as a change only if its row is not Unchanged and its context
                // has no parent. Changes made in a nested context therefore never trigger a
                // history entry.
                if(messageUser.Row.RowState != DataRowState.Unchanged 
                    && messageUser.Context.ParentContext == null)
                {
                    isNotificationRequired = true;
                }
            }
            MessageRecipientsMessageUserXml.Append("</users>");

            // One history object holds the whole recipient list, not just the changed entries. It
            // is created in this message's context during validation.
            if(isNotificationRequired)
            {
                MessageRecipientHistory recipientHistory = new MessageRecipientHistoryFactory(this.Context).CreateObject();
                recipientHistory.MessageUid = this.MessageUid;
                recipientHistory.UserList = MessageRecipientsMessageUserXml.ToString();
                // A null header is stored on the history as an empty string.
                if(string.IsNullOrEmpty(this.Header))
                {
                    recipientHistory.Header = string.Empty;
                }
                else
                {
                    recipientHistory.Header = this.Header;
                }
                recipientHistory.AssignmentDate = DateTime.Now;
            }

            base.Validate();
        }

        //****************************************************************
        public bool Complete(Guid CompletedByUid, out ReadOnlyCollection<String> incompleteSubTaskMessageHeaders)
        {
            // The out list starts empty. Only AllSubTaskCompleted fills it, and only for
            // auto-complete messages.
            incompleteSubTaskMessageHeaders = new List<string>().AsReadOnly();

            // All completion work, including the parent cascade and recall creation, runs inside a
            // scope tied to the Message, MessageTask, PatientHMRule and PatientRecall types. The
            // scope is disposed on both the true and the false return.
            using (new ObjectContextUnloadType(this.Context, typeof(Message), typeof(MessageTask), typeof(PatientHMRule), typeof(PatientRecall)))
            {
                // A message without auto-complete is completed at once. An auto-complete message
                // is completed only when every subtask is done. Otherwise the method returns false
                // with the incomplete headers and changes nothing.
                if (AutoComplete == false)
                {
                    this.CompletedByUid = CompletedByUid;
                    this.DateCompleted = DateTime.Now;
                }
                else if (AutoComplete == true && AllSubTaskCompleted(out incompleteSubTaskMessageHeaders))
                {
                    this.CompletedByUid = CompletedByUid;
                    this.DateCompleted = DateTime.Now;
                }
                else
                {
                    return false;
                }

                //Complete the parent task because all tasks are completed
                if (ParentMessage != null)
                {
                    // The parent is completed by the same user, and its own Complete can cascade
                    // further. For example, finishing a grandchild can complete its parent and
                    // then the grandparent.
                    if (ParentMessage.AutoComplete && ParentMessage.AllSubTaskCompleted())
                    {
                        ParentMessage.Complete(CompletedByUid);
                    }
                }

                if (MessageTaskMessage != null && MessageTaskMessage.PatientHMRuleUid != Guid.Empty)
                {
                    //it is a recall message
                    PatientRecall recall = new PatientRecallFactory(this.Context).CreateObject();
                    // Person.PatientPerson is read without a null check, so a recall-linked
                    // message must have a patient person. The recall is marked satisfied and
                    // notified now, with its due date taken from the task's message completion
                    // date.
                    recall.PatientUid = this.PersonUid;
                    recall.ProviderUid = Person.PatientPerson.ProviderUid;
                    recall.RecallTypeUid = SystemGuid.RecallTypeClinicalDecisionSupport;
                    recall.Notes = null;
                    recall.NotificationMethodUid = SystemGuid.NotificationMethodUnknown;
                    recall.NotificationUserUid = CompletedByUid;
                    recall.DateSatisfied = DateTime.Now;
                    recall.DateDue = MessageTaskMessage.Message.DateCompletedNull;
                    recall.DateNotified = DateTime.Now;

                    recall.CreateDateTime = DateTime.Now;
                    recall.Inactive = false;
                    recall.LastModifiedDate = DateTime.Now;
                    recall.LastModifiedByUid = CompletedByUid;
                    recall.PatientHMRuleUid = MessageTaskMessage.PatientHMRuleUid;
                    
                }

            }
            // True means this message was marked complete, whatever the parent cascade or recall
            // did.
            return true;
        }

        //****************************************************************
        public bool Complete(Guid CompletedByUid)
        {
            // Convenience overload that discards the list of incomplete subtask headers.
            ReadOnlyCollection<string> incompleteSubTaskMessageHeaders;
            return this.Complete(CompletedByUid, out incompleteSubTaskMessageHeaders);
        }

        //*********************************************************************
        public MessageRecipientHistory GetCurrentMessageRecipientHistory()
        {
            // The most recently modified history entry counts as current. Null is returned when
            // there is no history at all.
            IEntityObjectList<MessageRecipientHistory> list = this.MessageRecipientHistoryMessage.GetSortedList("LastModifiedDate", SortDirection.Descending);

            if (list.Count == 0)
            {
                return null;
            }

            return list[0];
        }

        //********************************************************************
        public void Uncomplete()
        {
            // Clears both fields that Complete sets.
            this.SetProperty("DateCompleted", null);
            this.SetProperty("CompletedByUid", null);
        }

        //*********************************************************************
        public MessageUser AddAssignedToUserOrGroup(Guid uid, bool isUser)
        {
            // Creates a new recipient in this message's context. Exactly one of UserUid or
            // UserGroupUid is set, and Validate and AssignedToString use that to choose user or
            // group handling. Nothing checks for duplicates, so assigning the same uid twice adds
            // two recipients.
            MessageUserFactory factory = new MessageUserFactory(this.context);
            MessageUser result = factory.CreateObject();
            result.MessageUid = this.MessageUid;
            if (isUser)
            {
                result.UserUid = uid;
            }
            else
            {
                result.UserGroupUid = uid;
            }
            return result;
        }

        //*********************************************************************
        public MessageUser AddAssignedToUserOrGroup(Guid uid)
        {
            // A uid that names a user group is assigned as the group; any other uid as a user.
            return AddAssignedToUserOrGroup(uid, new ListUserGroupFactory(this.context).FindObject(uid) == null);
        }

        //*********************************************************************
        public MessageUser AddAssignedToUserOrGroup(ViewFindUserAndUserGroup view)
        {
            // Only the exact UserGroupType value "User" assigns the view as a user. Any other
            // value assigns it as a group.
            return AddAssignedToUserOrGroup(view.UId, view.UserGroupType == "User");
        }

        //*********************************************************************
        public override void Delete()
        {
            // A message already deleted returns at once, so the cascade below runs only once per
            // message.
            if (this.IsDeleted == true)
                return;

            // Notes, then child messages, are deleted before this message. Each child's Delete
            // cascades through its own notes and children in turn.
            IEntityObjectList<MessageNote> notes = this.MessageNoteMessage.GetSortedList("MessageUid", SortDirection.Ascending);
            foreach (MessageNote note in notes)
            {
                note.Delete();
            }

            IEntityObjectList<Message> messages = this.MessageParentMessage.GetSortedList("MessageUid", SortDirection.Ascending);
            foreach (Message message in messages)
            {
                message.Delete();
            }

            // Requires MessageType to be set. When the type has an implementation factory, that
            // factory is given this message to delete.
            IMessageImplementationFactory implFactory = this.MessageType.ImplementationFactory;
            if(implFactory != null)
            {
                implFactory.DeleteObject(this);
            }

            // this should always be last
            base.Delete();
        }

        //*********************************************************************
        private bool AllSubTaskCompleted()
        {
            // Overload for callers that only need the yes-or-no result.
            ReadOnlyCollection<string> incompleteSubTaskMessageHeaders;
            return this.AllSubTaskCompleted(out incompleteSubTaskMessageHeaders);
        }

        //*********************************************************************
        private bool AllSubTaskCompleted(out ReadOnlyCollection<String> incompleteSubTaskMessageHeaders)
        {
            // Subtasks are this message's children, sorted by DateCompleted ascending. For the Rx
            // request and authorization request subtypes, only the first child in that order is
            // checked and the out list stays empty.
            incompleteSubTaskMessageHeaders = new List<string>().AsReadOnly();

            IEntityObjectList<Message> SubTaskMessages = this.MessageParentMessage.GetSortedList("DateCompleted", SortDirection.Ascending);

            //START: Special handling for RX message type

            if (MessageSubType != null)
            {
                // Rx request case. No children, or a completed first child, counts as done. An
                // incomplete first child counts as done only if its subtype is the Rx response
                // subtype.
                if (MessageSubTypeUid.Equals(SystemGuid.MessageRxRequestSubType))
                {
                    if (SubTaskMessages.Count > 0)
                    {
                        if (!SubTaskMessages[0].IsMessageCompleted)
                        {
                            if (!SubTaskMessages[0].IsMessageCompleted && SubTaskMessages[0].MessageSubType != null)
                            {
                                return SubTaskMessages[0].MessageSubTypeUid.Equals(SystemGuid.MessageRxResponseSubType);
                            }
                            else
                            {
                                return false;
                            }
                        }
                        else
                        {
                            return true;
                        }
                    }
                    else
                    {
                        return true;
                    }
                }
            }

            //END: Special handling for RX message type

            //START: Special handling for Authorization request type

            if (MessageSubType != null)
            {
                // Same rule for authorization requests, with the authorization response subtype as
                // the accepted incomplete child.
                if (MessageSubTypeUid.Equals(SystemGuid.AuthorizationRequestSubType))
                {
                    if (SubTaskMessages.Count > 0)
                    {
                        if (!SubTaskMessages[0].IsMessageCompleted)
                        {
                            if (!SubTaskMessages[0].IsMessageCompleted && SubTaskMessages[0].MessageSubType != null)
                            {
                                return SubTaskMessages[0].MessageSubTypeUid.Equals(SystemGuid.AuthorizationResponseSubType);
                            }
                            else
                            {
                                return false;
                            }
                        }
                        else
                        {
                            return true;
                        }
                    }
                    else
                    {
                        return true;
                    }
                }
            }

            //END: Special handling for Authorization request type

            List<String> incomplete = new List<string>();

            // For every other message, all children must be complete. The headers of the
            // incomplete ones are returned: with two of three children pending, those two headers
            // come back with false.
            foreach (Message SubTask in SubTaskMessages)
            {
                if (!SubTask.IsMessageCompleted)
                {
                    incomplete.Add(SubTask.Header);
                }
            }
            incompleteSubTaskMessageHeaders = incomplete.AsReadOnly();
            return incompleteSubTaskMessageHeaders.Count == 0;
        }

        //***********************************************************************
        private string GetPatientAmendmentContentAsHtml()
        {
            // Reads the amendment fields through the Message_Amendment view of this row and
            // HTML-encodes each value. The source line appears only when both its id and its text
            // are set. Empty fields are left out, so a message with none yields an empty string.
            Message_Amendment messageAmendment = this.Cast<Message_Amendment>();
            StringBuilder result = new StringBuilder();
            if (messageAmendment.MessageDataXML.AmendmentSourceUid != Guid.Empty && !string.IsNullOrEmpty(messageAmendment.MessageDataXML.AmendmentSource))
            {
                result.Append("Source: " + System.Net.WebUtility.HtmlEncode(messageAmendment.MessageDataXML.AmendmentSource));
                result.Append("<br/>");
            }

            if (!string.IsNullOrEmpty(messageAmendment.MessageDataXML.Acceptance))
            {
                result.Append("Acceptance: " + System.Net.WebUtility.HtmlEncode(messageAmendment.MessageDataXML.Acceptance));
                result.Append("<br/>");
            }

            if (!string.IsNullOrEmpty(messageAmendment.MessageDataXML.Comment))
            {
                result.Append("<br/>" + System.Net.WebUtility.HtmlEncode(messageAmendment.MessageDataXML.Comment));
                result.Append("<br/>");
            }
            return result.ToString();
        }

        //***********************************************************************
        public string AssignedToString
        {
            get
            {
                // Joins recipient names with "; ", using the formal full name for users and the
                // name for groups. A recipient with neither still adds a separator after an
                // earlier name: users A and B around such a recipient give "A; ; B".
                string result = "";
                foreach (MessageUser messageUser in this.MessageUserMessage)
                {
                    if (result != "")
                        result += "; ";
                    if (messageUser.User != null)
                    {
                        result += messageUser.User.FullNameFormal;
                    }
                    else if (messageUser.UserGroup != null)
                    {
                        result += messageUser.UserGroup.Name;
                    }
                }
                return result;
            }
        }

        //*********************************************************************
        public string GeneralNoteTypeName
        {
            get
            {
                // Requires MessageType to be loaded. The result is the prefix followed directly by
                // the type name.
                return GetGeneralNoteTypeName(MessageType.Name);
            }
        }

        //*********************************************************************
        public bool IsMessageCompleted
        {
            get
            {
                // Completion needs both a stored date and a completer that resolves. A date
                // without a completer counts as not completed.
                return !this.IsDBNullValue("DateCompleted") && this.CompletedBy != null;
            }
        }

        //*********************************************************************
        public override NeoDate CreatedDate
        {
            get
            {
                return base.CreatedDate;
            }
            // Setting either date property writes both base columns, so the two stay in step. The
            // constructor's CreatedDateTime assignment therefore sets CreatedDate too.
            set
            {
                base.CreatedDate = value;
                base.CreatedDateTime = value.DateTime;
            }
        }

        //*********************************************************************
        public override DateTime CreatedDateTime
        {
            get
            {
                return base.CreatedDateTime;
            }
            set
            {
                // The DateTime is passed to the NeoDate-typed base setter through a conversion
                // from DateTime.
                base.CreatedDate = value;
                base.CreatedDateTime = value;
            }
        }
        //*********************************************************************
        public static string GetDefaultGeneralNoteTypeName()
        {
            return GeneralNoteTypePrefix;
        }

        //*********************************************************************
        public static string GetGeneralNoteTypeName(string messageTypeName)
        {
            return GeneralNoteTypePrefix + messageTypeName;
        }

        //*********************************************************************
        public static Message OrderActionMessage(
            XmlDocument doc
            , ObjectContext aContext
            , Guid currentUserUid
            , Guid visitProcedureUid
            )
        {
            // Fills a new message in the given context from the child elements of every
            // OrderAction element in the document. A later element overwrites an earlier one for
            // the same field, while repeated AssignToUid elements each add a recipient.
            MessageFactory factory = new MessageFactory(aContext);
            Message message = factory.CreateObject();
            message.CreatedByUid = currentUserUid;

            ListUserGroupFactory userGroupFactory = new ListUserGroupFactory(aContext);

            foreach (XmlNode node in doc.SelectNodes("//OrderAction/*"))
            {
                // Only elements with a direct text node and a non-empty unescaped value are read,
                // and unknown element names are ignored. Malformed guid or date text throws
                // FormatException, leaving the message partly filled.
                if (node.SelectSingleNode("./text()") != null)
                {
                    string nodeText = XmlLib.Unescape(XmlLib.ValueOf(node));
                    if (!string.IsNullOrEmpty(nodeText))
                    {
                        switch (node.Name)
                        {
                            case "MessageTypeUid":
                                message.MessageTypeUid = new Guid(nodeText);
                                break;
                            case "MessageSubTypeUid":
                                message.MessageSubTypeUid = new Guid(nodeText);
                                break;
                            case "PatientUid":
                                message.PersonUid = new Guid(nodeText);
                                break;
                            case "DateToBeCompleted":
                                // Convert.ToDateTime parses with the current culture.
                                message.DateToBeCompleted = Convert.ToDateTime(nodeText);
                                break;
                            case "VisitUid":
                                message.VisitUid = new Guid(nodeText);
                                break;
                            case "Header":
                                // Headers of 8000 characters or more are cut to the first 8000, so
                                // 9000 characters become 8000. Shorter headers are kept whole.
                                message.Header = nodeText.Length < 8000 ? nodeText : nodeText.Substring(0, 8000);
                                break;
                            case "MessageUrgencyUid":
                                message.MessageUrgencyUid = new Guid(nodeText);
                                break;
                            case "AssignToUid":
                                // The uid is looked up as a user group. If no group is found, it
                                // is assigned as a user.
                                message.AddAssignedToUserOrGroup(new Guid(nodeText), userGroupFactory.FindObject(new Guid(nodeText)) == null);                                
                                break;
                        }
                    }
                }
            }
            // The parsed MessageTypeUid picks a type-specific builder, and other types keep only
            // the common fields. Only the referral builder receives visitProcedureUid.
            if (message.MessageTypeUid == SystemGuid.TaskMessageType)
            {
                MessageTask.OrderActionMessage(doc, message);
            }
            else if (message.MessageTypeUid == SystemGuid.TCMessageType)
            {
                MessageTC.OrderActionMessage(doc, message);
            }
            else if (message.MessageTypeUid == SystemGuid.AuthorizationMessageType)
            {
                MessageAuthorization.OrderActionMessage(doc, message);
            }
            else if (message.MessageTypeUid == SystemGuid.AAMessageType)
            {
                MessageAA.OrderActionMessage(doc, message);
            }
            else if (message.MessageTypeUid == SystemGuid.ANMessageType)
            {
                MessageAN.OrderActionMessage(doc, message);
            }
            else if (message.MessageTypeUid == SystemGuid.PatientLabOrderMessageType)
            {
                MessagePatientLabOrder.OrderActionMessage(doc, message);
            }
            else if (message.MessageTypeUid == SystemGuid.VaccineAdministrationMessageType)
            {
                MessageVaccineAdministration.OrderActionMessage(doc, message);
            }
            else if (message.MessageTypeUid == SystemGuid.PatientReferralMessageType)
            {
                MessagePatientReferral.OrderActionMessage(doc, message, visitProcedureUid);
            }
            return message;
        }

        //*********************************************************************
        public static Message OrderActionMessage(
            XmlDocument doc
            , ObjectContext aContext
            , Guid currentUserUid
            , Guid visitProcedureUid
            , Guid patientReferralUid
            )
        {
            // Parses the common fields the same way as the four-argument overload. Only referral
            // messages get further handling, with both the visit procedure id and the referral id.
            MessageFactory factory = new MessageFactory(aContext);
            Message message = factory.CreateObject();
            message.CreatedByUid = currentUserUid;

            ListUserGroupFactory userGroupFactory = new ListUserGroupFactory(aContext);

            foreach (XmlNode node in doc.SelectNodes("//OrderAction/*"))
            {
                if (node.SelectSingleNode("./text()") != null)
                {
                    string nodeText = XmlLib.Unescape(XmlLib.ValueOf(node));
                    if (!string.IsNullOrEmpty(nodeText))
                    {
                        switch (node.Name)
                        {
                            case "MessageTypeUid":
                                message.MessageTypeUid = new Guid(nodeText);
                                break;
                            case "MessageSubTypeUid":
                                message.MessageSubTypeUid = new Guid(nodeText);
                                break;
                            case "PatientUid":
                                message.PersonUid = new Guid(nodeText);
                                break;
                            case "DateToBeCompleted":
                                message.DateToBeCompleted = Convert.ToDateTime(nodeText);
                                break;
                            case "VisitUid":
                                message.VisitUid = new Guid(nodeText);
                                break;
                            case "Header":
                                message.Header = nodeText.Length < 8000 ? nodeText : nodeText.Substring(0, 8000);
                                break;
                            case "MessageUrgencyUid":
                                message.MessageUrgencyUid = new Guid(nodeText);
                                break;
                            case "AssignToUid":
                                message.AddAssignedToUserOrGroup(new Guid(nodeText), userGroupFactory.FindObject(new Guid(nodeText)) == null);
                                break;
                        }
                    }
                }
            }
            if (message.MessageTypeUid == SystemGuid.PatientReferralMessageType)
            {
                MessagePatientReferral.OrderActionMessage(doc, message, visitProcedureUid, patientReferralUid);
            }
            return message;
        }
    }
}
