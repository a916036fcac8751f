/*
 * Turns an incoming direct mail message into internal messages addressed to the routing
 * destinations' users and user groups. Route rejects a call that has no destinations and then
 * takes one of two paths. A message with attachments gets attachment records, attachment groups
 * and one attachment-approval message per group. A message without attachments gets one task
 * message, linked to a patient found from the document's patient details. Both paths add recipient
 * rows from the destinations, and the routed field, reset by each Route call and cleared only by
 * the task path, becomes Route's result.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using cyviRix.Framework.DirectMail.Attachments;
using cyviRix.Framework.DirectMail.Helpers;
using cyviRix.Framework.Util;
using cyviRix.Prm.BusinessObject;
using FrameworkBO.Util;
using FrameworkBO.Util.DirectMail;

using Neo.Core;

namespace cyviRix.Framework.DirectMail.Delivery
{
    public class RouteDirectMessage : IRouteDirectMessage
    {
        /// <summary>
        /// Trace source for the progress and error messages written by both routing paths.
        /// </summary>
        private readonly PrmTracing traceDirectMessage = new PrmTracing("DirectMessage");
        /// <summary>
        /// Result of the current Route call; Route sets it to true and only the task path sets it
        /// back to false.
        /// </summary>
        private bool routed;
        /// <summary>
        /// Set when routing fails; a later successful call does not clear it.
        /// </summary>
        public string RoutingFailureReason { get; private set; }

        /// <summary>
        /// Returns false with a reason when there is no destination; otherwise it returns whatever
        /// routed holds after the chosen path, which the attachment path leaves true.
        /// </summary>
        public bool Route(ObjectContext objectContext, DirectMailMessage directMailMessage, MessageRoutingDestinations messageRoutingDestinations)
        {
            if (messageRoutingDestinations.DestinationCount() == 0)
            {
                RoutingFailureReason = "Unable to route direct message, no destination defined.";
                directMailMessage.AddTraceData("Route", "Unable to route direct message, no destinations");
                return false;
            }

            // Reset before branching so a failure from an earlier call does not carry into this
            // call's result.
            routed = true;
            // A single attachment is enough to select the approval path; the task path runs only
            // when the attachment list is empty.
            if (directMailMessage.Attachments.Any())
            {
                CreateMessageWithAttachment(objectContext, directMailMessage, messageRoutingDestinations);
            }
            else
            {
                CreateTaskMessage(objectContext, directMailMessage, messageRoutingDestinations);
            }
            return routed;

        }

        /// <summary>
        /// Attachments and their groups are created before the skip check, so a body that asks to
        /// skip approval still has its attachments stored and only the approval messages are left
        /// out.
        /// </summary>
        private void CreateMessageWithAttachment(ObjectContext objectContext, DirectMailMessage directMailMessage, MessageRoutingDestinations messageRoutingDestinations)
        {
            IEnumerable<AttachmentGroupCreator.AttachmentGroupData> createdAttachmentGroupDataList = CreateAttachments(objectContext, directMailMessage, messageRoutingDestinations.DestinationCount() == 0);
            if (SkipAttachmentApprovalMessageCreation(directMailMessage))
            {
                traceDirectMessage.TraceInformation("Skip Attachment Approval Message creation received.");
                return;
            }
            foreach (var createdAttachmentGroup in createdAttachmentGroupDataList)
            {
                CreateAttachmentApprovalMessage(objectContext, directMailMessage, createdAttachmentGroup, messageRoutingDestinations);
            }
        }

        /// <summary>
        /// Returns an empty list when no attachments were created; no groups are built then, and
        /// the caller creates no approval messages.
        /// </summary>
        private IEnumerable<AttachmentGroupCreator.AttachmentGroupData> CreateAttachments(
            ObjectContext objectContext, DirectMailMessage directMailMessage, bool alwaysSendToDocumentLinking)
        {
            IList<AttachmentGroupCreator.AttachmentGroupData> createdAttachmentGroupDataList = new List<AttachmentGroupCreator.AttachmentGroupData>();
            var attachmentCreator = new AttachmentCreator();
            IList<AttachmentCreator.CreatedAttachmentData> createdAttachmentDataList = attachmentCreator.CreateAttachments(objectContext, directMailMessage, alwaysSendToDocumentLinking);
            if (!createdAttachmentDataList.Any())
            {
                return createdAttachmentGroupDataList;
            }
            var groupCreator = new AttachmentGroupCreator();
            createdAttachmentGroupDataList = groupCreator.CreateAttachmentGroups(objectContext, directMailMessage, createdAttachmentDataList);
            return createdAttachmentGroupDataList;
        }

        /// <summary>
        /// Builds the approval message for the group's person, then its AA details and recipients,
        /// and finally writes the new message uid back onto the matching attachments of the
        /// incoming message.
        /// </summary>
        private void CreateAttachmentApprovalMessage(ObjectContext objectContext, DirectMailMessage directMailMessage, AttachmentGroupCreator.AttachmentGroupData createdAttachmentGroup, MessageRoutingDestinations messageRoutingDestinations)
        {
            traceDirectMessage.TraceInformation("CreateAttachmentApprovalMessage Message Routing PersonUid: " + createdAttachmentGroup.PersonUid.ToString());
            var message = CreateMessage(objectContext, createdAttachmentGroup.PersonUid, SystemGuid.AAMessageType, SystemGuid.DirectMailWithAttachmentMessageSubType);
            CreateMessageAA(objectContext, directMailMessage, message, createdAttachmentGroup);
            CreateMessageUsers(objectContext, message, messageRoutingDestinations);
            SaveMessageUidForEachAttachmentAssociatedWithMessage(directMailMessage, createdAttachmentGroup, message.MessageUid);

        }

        /// <summary>
        /// This is the only place that sets routed to false, so a failure here makes Route return
        /// false.
        /// </summary>
        private void CreateTaskMessage(ObjectContext objectContext, DirectMailMessage directMailMessage, MessageRoutingDestinations messageRoutingDestinations)
        {
            if (messageRoutingDestinations == null || messageRoutingDestinations.DestinationCount() == 0)
            {
                routed = false;
                RoutingFailureReason = "Unable to deliver message, no message routing destination defined.";
                traceDirectMessage.TraceError("Unable to create Task Message, No Message Routing Destinations Defined.");
                return;
            }
            traceDirectMessage.TraceInformation("Create Task Message");
            // Holds Guid.Empty when no patient matched, and CreateMessage then leaves PersonUid as
            // the factory created it; the value is also stored on the identifier for the caller.
            directMailMessage.Identifier.TaskMessagePersonUid = LocatePatientForTaskMessage(objectContext, directMailMessage.DefaultPatientInformation);
            var message = CreateMessage(objectContext, directMailMessage.Identifier.TaskMessagePersonUid, SystemGuid.TaskMessageType, SystemGuid.DirectMailWithoutAttachmentMessageSubType);
            CreateMessageTask(objectContext, directMailMessage, message);
            CreateMessageUsers(objectContext, message, messageRoutingDestinations);
            // Exposes the created task message's uid to the caller through the incoming message's
            // identifier.
            directMailMessage.Identifier.CreatedTaskMessageUid = message.MessageUid;
        }

        /// <summary>
        /// Fills only the fields common to both paths; an empty personUid leaves PersonUid
        /// untouched instead of writing Guid.Empty, and LastModifiedDate uses local time.
        /// </summary>
        private Message CreateMessage(ObjectContext objectContext, Guid personUid, Guid messageType, Guid messageSubType)
        {
            var messageFactory = new MessageFactory(objectContext);
            Message newMessage = messageFactory.CreateObject();
            if (personUid != Guid.Empty)
            {
                newMessage.PersonUid = personUid;
            }
            newMessage.MessageTypeUid = messageType;
            newMessage.MessageSubTypeUid = messageSubType;
            newMessage.Header = "Direct Message";
            newMessage.LastModifiedDate = DateTime.Now;
            return newMessage;
        }

        /// <summary>
        /// Adds one recipient row per user uid and one per user group uid, each row carrying only
        /// one of the two; two users and one group give three rows. Rows copy message.MessageUid,
        /// so the uid must already be assigned.
        /// </summary>
        private void CreateMessageUsers(ObjectContext objectContext, Message message, MessageRoutingDestinations messageRoutingDestinations)
        {
            var messageUserFactory = new MessageUserFactory(objectContext);
            foreach (var userUid in messageRoutingDestinations.Users)
            {
                var messageUser = messageUserFactory.CreateObject();
                messageUser.MessageUid = message.MessageUid;
                messageUser.UserUid = userUid;
                message.MessageUserMessage.Add(messageUser);
            }
            foreach (var userGroupUid in messageRoutingDestinations.UserGroups)
            {
                var messageUser = messageUserFactory.CreateObject();
                messageUser.MessageUid = message.MessageUid;
                messageUser.UserGroupUid = userGroupUid;
                message.MessageUserMessage.Add(messageUser);
            }
        }

        /// <summary>
        /// Creates the approval detail row keyed by the message uid and links both ways: the AA row
        /// points at the attachment group, and the group row, found by its uid, receives the
        /// message uid.
        /// </summary>
        private void CreateMessageAA(ObjectContext objectContext, DirectMailMessage directMailMessage, Message message, AttachmentGroupCreator.AttachmentGroupData createdAttachmentGroup)
        {
            var factory = new MessageAAFactory(objectContext);
            var messageAA = factory.CreateObject(message.MessageUid);
            messageAA.Notes = "Direct Message\r\n " + DirectMailMessage.CreateNoteFromDirectMailMessage(directMailMessage);
            messageAA.RelAttachmentGroupUid = createdAttachmentGroup.RelAttachmentGroupUid;
            // True when at least one attachment in the group is a clinical document.
            messageAA.HasClinicalDocument = AnyClinicalDocuments(createdAttachmentGroup);

            var relAttachmentGroupFactory = new RelAttachmentGroupFactory(objectContext);
            var relAttachmentGroup = relAttachmentGroupFactory.FindUnique("RelAttachmentGroupUid = {0}", createdAttachmentGroup.RelAttachmentGroupUid);
            relAttachmentGroup.MessageUid = message.MessageUid;
        }

        private bool AnyClinicalDocuments(AttachmentGroupCreator.AttachmentGroupData createdAttachmentGroup)
        {
            foreach (var createdAttachment in createdAttachmentGroup.Attachments)
            {
                if (createdAttachment.IsClinicalDocument)
                {
                    return true;
                }
            }
            return false;
        }

        private void CreateMessageTask(ObjectContext objectContext, DirectMailMessage directMailMessage, Message message)
        {
            var messageTaskFactory = new MessageTaskFactory(objectContext);
            var messageTask = messageTaskFactory.CreateObject(message.MessageUid);
            messageTask.Note = "Direct Message\r\n " + DirectMailMessage.CreateNoteFromDirectMailMessage(directMailMessage);
        }

        /// <summary>
        /// Matches each group attachment to the incoming message's attachment list by uid and skips
        /// any that have no match.
        /// </summary>
        private void SaveMessageUidForEachAttachmentAssociatedWithMessage(DirectMailMessage directMailMessage, AttachmentGroupCreator.AttachmentGroupData createdAttachmentGroup, Guid messageUid)
        {
            foreach (var createdAttachment in createdAttachmentGroup.Attachments)
            {
                Guid attachmentUid = createdAttachment.Attachment.AttachmentUid;
                var attachment = directMailMessage.Attachments.FirstOrDefault(a => a.AttachmentUid == attachmentUid);
                if (attachment != null)
                {
                    attachment.MessageUid = messageUid;
                }
            }

        }

        /// <summary>
        /// Only the first body part is read. A match sets the flag, but a non-match never clears a
        /// flag that is already true, and the method returns the flag rather than the match result.
        /// A message with no body parts returns false without reading the flag.
        /// </summary>
        private bool SkipAttachmentApprovalMessageCreation(DirectMailMessage directMailMessage)
        {
            if (!directMailMessage.BodyParts.Any())
            {
                return false;
            }
            var text = directMailMessage.BodyParts[0].Content;
            if (SkipAttachmentApprovalCreation(text))
            {
                directMailMessage.SkipAttachmentApprovalMessageCreation = true;
            }
            return directMailMessage.SkipAttachmentApprovalMessageCreation;
        }

        /// <summary>
        /// Looks for "Task Created:" followed by any number of spaces and "No", ignoring case, so
        /// "task created:   NO" matches and "Task Created: Yes" does not. Null text makes
        /// Regex.Match throw ArgumentNullException, a subclass of ArgumentException, so null gives
        /// false.
        /// </summary>
        private bool SkipAttachmentApprovalCreation(string text)
        {
            try
            {
                string rtn = System.Text.RegularExpressions.Regex.Match(text, @"Task Created:[ ]*No", System.Text.RegularExpressions.RegexOptions.IgnoreCase).Value;
                return !String.IsNullOrEmpty(rtn);
            }
            catch (System.ArgumentException)
            {
                return false;
            }
        }

        /// <summary>
        /// Wraps the document's single patient in a list for PatientLocator; with null details the
        /// list is empty and the locator returns Guid.Empty.
        /// </summary>
        private Guid LocatePatientForTaskMessage(ObjectContext objectContext, PatientInformation patientInformationFromDocument)
        {
            var patientInformationList = new List<PatientInformation>();
            if (patientInformationFromDocument != null)
            {
                patientInformationList.Add(patientInformationFromDocument);
            }

            var patientLocator = new PatientLocator();
            return patientLocator.LocatePatient(objectContext, patientInformationList);
        }


    }
}
