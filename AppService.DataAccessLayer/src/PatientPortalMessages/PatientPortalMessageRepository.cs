/*
 * Reads patient portal messages and marks them as read. The public methods open their own object
 * contexts, load message data into them with named FetchObjectGraph queries, then read Message
 * objects back out of the context. Only messages that have a MessageSurveyMessage are turned into
 * DTOs, and attachment-approval messages use their own mapper. Received and sent messages are
 * loaded differently. Sent messages filter by a comma-separated list of subtype ids built from the
 * patient's portal settings. Opening a thread also writes the last-read and first-read dates back
 * to the database.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AppService.Core.Models.Notifications;
using AppService.Core.Models.Patients;
using AppService.Core.Repositories.Messages;
using AppService.Core.Repositories.PatientPortal;
using AppService.DataAccessLayer.Patients.Mappers;
using AppService.DomainLayer.Messages.PortalMessages.Entities;
using AppService.Frameworks.Core.Extensions;
using Neo.Extensions;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using SortDirection = Neo.Core.SortDirection;

namespace AppService.DataAccessLayer.PatientPortalMessages
{
    public class PatientPortalMessageRepository : IPatientPortalMessageRepository
    {
        private readonly IAppServerDbContext _dbContextProvider;
        private readonly IPatientPortalSettingRepository _patientPortalSettingRepository;

        public PatientPortalMessageRepository(IAppServerDbContext dbContextProvider, IPatientPortalSettingRepository patientPortalSettingRepository)
        {
            _dbContextProvider = dbContextProvider;
            _patientPortalSettingRepository = patientPortalSettingRepository;
        }

        public PatientPortalNotificationDto GetMessageseNotification(Guid patientId)
        {
            var messageCriteria = new PatientPortalMessageCriteriaDto()
            {
                MessageSubTypeId = Guid.Empty,
                SortDirection = "DESC",
                NumberOfMessages = 250,
                SearchSendReceivedMessages = SendReceivedMessage.Received,
                SearchNewOldMessages = NewOldMessage.New
            };
            // Received is set above, so this goes through GetMessagesReceived and then keeps only
            // messages with no LastReadByPortalDate.
            var messages = GetMessages(patientId, messageCriteria);

            var notification = new PatientPortalNotificationDto
            {
                Count = messages.Count(),
                NotificationType = PatientPortalNotificationType.Messages
            };

            return notification;
        }

        /// <summary>
        /// Picks the received or sent loader from SearchSendReceivedMessages, then filters by read
        /// state. New keeps messages with no LastReadByPortalDate, All keeps everything, and any
        /// other value keeps only messages that have one.
        /// </summary>
        public IEnumerable<PatientPortalMessageDto> GetMessages(Guid patientId, PatientPortalMessageCriteriaDto messageCriteria)
        {
            IEnumerable<PatientPortalMessageDto> messages = null;

            switch (messageCriteria.SearchSendReceivedMessages)
            {
                case SendReceivedMessage.Received:
                    messages = GetMessagesReceived(patientId, messageCriteria);
                    break;
                case SendReceivedMessage.Sent:
                    messages = GetMessagesSend(patientId, messageCriteria);
                    break;
            }

            // If SearchSendReceivedMessages matches neither case, messages is still null and the
            // caller gets null rather than an empty list.
            if (messages == null)
                return messages;

            var messageList = messages as IList<PatientPortalMessageDto> ?? messages.ToList();
            // An empty list is returned as-is because there is nothing to filter.
            if (!messageList.Any() || messageCriteria.SearchNewOldMessages == NewOldMessage.All)
            {
                return messageList;
            }

            var filteredMessages = new List<PatientPortalMessageDto>();
            if (messageCriteria.SearchNewOldMessages == NewOldMessage.New)
            {
                foreach (var message in messageList.Where(message => !message.LastReadByPortalDate.HasValue))
                {
                    filteredMessages.Add(message);
                }
            }
            else
            {
                foreach (var message in messageList.Where(message => message.LastReadByPortalDate.HasValue))
                {
                    filteredMessages.Add(message);
                }
            }
            
            return filteredMessages;
        }

        /// <summary>
        /// Returns the messages of a thread up to and including the selected message, oldest first,
        /// and then marks that message as read. The userId value is passed to the query as the
        /// patient uid.
        /// </summary>
        public IEnumerable<PatientPortalMessageDto> GetMessageThreadMessages(Guid userId, Guid messageId)
        {
            IList<PatientPortalMessageDto> messages = new List<PatientPortalMessageDto>();
            // This context carries an audit description, unlike the list queries, because this
            // path records the message as viewed.
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("PatientPortalMessageRepo").AuditDescription("Viewing Messages"))
            {
                objectContext.FetchObjectGraph<Patient>("LoadPatientMessagesGetMessage",
                    "@gMessageUid", messageId,
                    "@gPatientUid", userId);

                // FindObject looks the message up in the context that the graph fetch above has
                // just filled.
                var message = new MessageFactory(objectContext).FindObject(messageId);
                var fetchSpecMessage = new FetchSpecification(ObjectContext.EntityMapFactory.GetMap(typeof(Message), true))
                {
                    NoLock = true,
                    SortOrderings = new[] { new PropertyComparer("CreatedDateTime", SortDirection.Ascending) }
                };

                // Every Message held locally by the context counts as part of the thread. When the
                // selected message is not found, the sequence is empty, so the loop below never
                // dereferences the null message.
                var threadMessages = message != null
                    ? message.Context.GetLocalObjects<Message>(fetchSpecMessage).Cast<Message>()
                    : Enumerable.Empty<Message>();

                foreach (var item in threadMessages)
                {
                    // Later messages are left out. For example, if the selected message was
                    // created at 10:00, items created at 09:00 and at 10:00 are kept and one
                    // created at 10:05 is skipped.
                    if (item.MessageSurveyMessage != null && DateTime.Compare(item.CreatedDateTime, message.CreatedDateTime) <= 0)
                    {
                        var messageSurveyValue = item.MessageSurveyMessage.Map<MessageSurveyValue>();
                        if (item is Message_Attachment_Approval)
                        {
                            messages.Add(PatientPortalMessageMapper.MapPatientPortalAAMessage(item as Message_Attachment_Approval, messageSurveyValue));
                        }
                        else
                        {
                            messages.Add(PatientPortalMessageMapper.MapPatientPortalMessage(item as Message_Patient_Input, messageSurveyValue));
                        }
                    }
                }

                // Both updates still run when the message was not found. Each helper then finds
                // nothing and returns without saving.
                UpdateLastReadByDateTime(objectContext, messageId);
                AuditFirstReadDate(objectContext, messageId);
            }
            return messages;
        }

        private IEnumerable<PatientPortalMessageDto> GetMessagesReceived(Guid userId, PatientPortalMessageCriteriaDto messageCriteria)
        {
            List<PatientPortalMessageDto> messageDtoList;
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("PatientPortalMessageRepo"))
            {
                // The subtype uid is passed through unchanged, so Guid.Empty reaches the query
                // as-is. The sent path handles Guid.Empty differently.
                objectContext.FetchObjectGraph<Patient>("LoadPatientMessagesReceived",
                    "@gPatientUid", userId,
                    "@iMaxNumberOfMessages", messageCriteria.NumberOfMessages,
                    "@sSortOrder", messageCriteria.SortDirection,
                    "@gMessageSubTypeUid", messageCriteria.MessageSubTypeId);

                messageDtoList = FetchMessages(messageCriteria, objectContext);
            }

            return messageDtoList;
        }

        private IEnumerable<PatientPortalMessageDto> GetMessagesSend(Guid userId, PatientPortalMessageCriteriaDto messageCriteria)
        {
            List<PatientPortalMessageDto> messageDtoList;
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("PatientPortalMessageRepo"))
            {
                // When the criteria name no subtype, the query receives the distinct ids of every
                // enabled, non-system subtype in the patient's portal settings. For example, one
                // setting with subtypes A and B and another with A alone give "A,B". If no subtype
                // qualifies, the list stays an empty string.
                var messageSubTypes = string.Empty;

                if (messageCriteria.MessageSubTypeId == Guid.Empty)
                {
                    var messageSubTypeList = new List<Guid>();
                    var patientPortalMessageSettingsDto =
                        _patientPortalSettingRepository.GetPatientPortalMessageSettings(userId);

                    foreach (var setting in patientPortalMessageSettingsDto)
                    {
                        foreach (var subType in setting.MessageSubTypes)
                        {
                            if (!subType.SystemMessage && subType.Enabled && !messageSubTypeList.Contains(subType.Id))
                            {
                                messageSubTypeList.Add(subType.Id);
                            }
                        }
                    }
                    messageSubTypes = String.Join(",", messageSubTypeList.ToArray());
                }
                else
                {
                    // A specific subtype is sent as a one-item list in the same comma-separated
                    // parameter.
                    messageSubTypes = messageCriteria.MessageSubTypeId.ToString();
                }

                objectContext.FetchObjectGraph<Patient>("LoadPatientMessagesSent",
                    "@gPatientUid", userId,
                    "@iMaxNumberOfMessages", messageCriteria.NumberOfMessages,
                    "@sSortOrder", messageCriteria.SortDirection,
                    "@gMessageSubTypeUids", messageSubTypes);

                messageDtoList = FetchMessages(messageCriteria, objectContext);
            }
            return messageDtoList;
        }

        /// <summary>
        /// Reads every Message object from the context after the graph fetch and sorts them by
        /// CreatedDateTime. A SortDirection of "desc" in any letter case gives descending order,
        /// and any other value gives ascending. Messages without a MessageSurveyMessage are
        /// dropped.
        /// </summary>
        private List<PatientPortalMessageDto> FetchMessages(PatientPortalMessageCriteriaDto messageCriteria, ObjectContext objectContext)
        {
            var messageDtoList = new List<PatientPortalMessageDto>();
            var fetchSpec = new FetchSpecification(ObjectContext.EntityMapFactory.GetMap(typeof(Message), true))
            {
                NoLock = true,
                SortOrderings = new[] { new PropertyComparer("CreatedDateTime",
                    (messageCriteria.SortDirection.ToUpper() == "DESC") ? SortDirection.Descending : SortDirection.Ascending )}
            };

            foreach (var messageObject in objectContext.GetObjects(fetchSpec))
            {
                var message = messageObject as Message;
                if (message.MessageSurveyMessage != null)
                {
                    var messageSurveyValue = message.MessageSurveyMessage.Map<MessageSurveyValue>();
                    // Attachment-approval messages use their own mapper. All other messages are
                    // cast to Message_Patient_Input for the general mapper.
                    if (message is Message_Attachment_Approval)
                    {
                        messageDtoList.Add(PatientPortalMessageMapper.MapPatientPortalAAMessage(message as Message_Attachment_Approval, messageSurveyValue));
                    }
                    else
                    {
                        messageDtoList.Add(PatientPortalMessageMapper.MapPatientPortalMessage(message as Message_Patient_Input, messageSurveyValue));
                    }
                }
            }
            return messageDtoList;
        }

        /// <summary>
        /// The MessageSurvey is looked up with the message id. Each call stamps the current UTC
        /// time, so reopening a thread moves the last-read date forward.
        /// </summary>
        static void UpdateLastReadByDateTime(ObjectContext objectContext, Guid messageId)
        {
            var messageSurvey = new MessageSurveyFactory(objectContext).FindObject(messageId);
            if (messageSurvey == null)
                return;

            messageSurvey.LastReadByPortalDate = DateTime.UtcNow;
            objectContext.SaveChanges(true);
        }

        /// <summary>
        /// Sets FirstReadDate only once. When FirstReadDateNull already has a value, the method
        /// returns without saving, so the first read time is kept.
        /// </summary>
        static void AuditFirstReadDate(ObjectContext objectContext, Guid messageId)
        {
            var message = new MessageFactory(objectContext).FindObject(messageId);
            if (message == null)
                return;

            if (message.FirstReadDateNull!=null)
                return;

            message.FirstReadDate = DateTime.UtcNow;
            objectContext.SaveChanges(true);
        }
    }
}
