/*
 * Builds a history list for a message from Message objects held in an object context.
 * GetMessageHistory can first load the message and all of its children into the context. It then
 * reads the context's local Message objects in creation order and passes them to
 * BuildHistoryForMessageList, which turns each survey-backed item into a MessageHistoryDto.
 */
using System;
using System.Collections.Generic;
using AppService.Core.Models.Messages;
using AppService.DomainLayer.Messages.PortalMessages.Entities;
using AppService.Frameworks.Core.Extensions;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace AppService.DomainLayer.Messages.Common
{
    public static class MessageExtensions
    {
        public static IEnumerable<MessageHistoryDto> GetMessageHistory(this Message msg, bool useLocalObjects, ObjectContext objectContext)
        {

            // The fetch specification sorts by CreatedDateTime in ascending order, so the history
            // comes out oldest first.
            var fetchSpec = new FetchSpecification(ObjectContext.EntityMapFactory.GetMap(typeof (Message), true))
            {
                SortOrderings = new PropertyComparer[]
                    {
                        new PropertyComparer("CreatedDateTime", SortDirection.Ascending)
                    }
            };

            // When useLocalObjects is true, no fetch is run and only objects already in the
            // context are used. Otherwise the "LoadMessage" fetch runs with the message's guid and
            // includeAllChildren set to true, filling the context before it is read.
            if (!useLocalObjects)
            {
                objectContext.FetchEntityList("LoadMessage", "@guid",
                    msg.MessageUid, "@includeAllChildren",
                    true);
            }

            // This reads from the context's local objects, so the result depends on what earlier
            // fetches put there.
            var messageList = objectContext.GetLocalObjects<Message>(fetchSpec);
            
            return BuildHistoryForMessageList(msg, messageList);
        }

        private static IEnumerable<MessageHistoryDto> BuildHistoryForMessageList(Message msg, IEntityObjectList<Message> ml)
        {
            var history = new List<MessageHistoryDto>();

            // A null or empty list yields an empty history rather than null.
            if (ml == null || ml.Count <= 0)
            {
                return history;
            }

            foreach (var item in ml)
            {
                var infostring = string.Empty;

                // Items without a MessageSurveyMessage are skipped and do not appear in the
                // history at all.
                if (item.MessageSurveyMessage != null)
                {
                    var m = item.MessageSurveyMessage.Map<MessageSurveyValue>();
                    
                    // A direct reply to msg is labelled with the recipient. The item that is msg
                    // itself, when it was created no later than msg, is labelled as the original
                    // with the sender. Any other item keeps an empty Info.
                    if (item.ParentMessageUid == msg.MessageUid)
                    {
                        infostring = "Reply sent to " + m.ToName;
                    }
                    else if (DateTime.Compare(item.CreatedDateTime, msg.CreatedDateTime) <= 0 && item.MessageUid == msg.MessageUid)
                    {
                        infostring = "Original message sent from " + m.FromName;
                    }

                    history.Add(new MessageHistoryDto
                    {
                        Id = item.MessageUid,
                        Info = infostring,
                        FromName = m.FromName,
                        SentDate = m.SentDate,
                        SentTime = m.SentTime,
                        ToName = m.ToName,
                        Header = m.MessageHeaderText,
                        Body = m.MessageBodyText
                    });
                }

                
            }

            return history;
        }
    }
}
