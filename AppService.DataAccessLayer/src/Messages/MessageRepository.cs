/*
 * Reads messages and message filters. GetMessage goes through the entity and mapper services,
 * while the filter methods open their own object context on each call. GetMessagesNotification
 * turns a saved filter's criteria into a qualifier over the message view and counts the rows it
 * returns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AppService.Core.Models.Lists;
using AppService.Core.Models.Messages;
using AppService.Core.Models.Notifications;
using AppService.Core.Repositories.Messages;
using AppService.DataAccessLayer.Messages.Mappers;
using cyviRix.FrameworkBO.Util;
using AppService.DomainLayer.Messages.Messages.Interfaces;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace AppService.DataAccessLayer.Messages
{
    public class MessageRepository : IMessageRepository
    {
        private readonly IAppServerDbContext _dbContextProvider;
        private readonly IMessageEntityService _messageEntityService;
        private readonly IMessageMapperService _messageMapperService;

        public MessageRepository(IAppServerDbContext dbContextProvider, IMessageEntityService messageEntityService, IMessageMapperService messageMapperService)
        {
            _dbContextProvider = dbContextProvider;
            _messageEntityService = messageEntityService;
            _messageMapperService = messageMapperService;
        }

        /// <summary>The message with its shared details; null when there is none.</summary>
        public MessageDetailDto GetMessage(Guid id)
        {
            var message = _messageEntityService.Get(id);
            // Loading and mapping are left to the injected services, and this method only guards
            // against the null.
            return message == null ? null : _messageMapperService.MapToMessageDetailDto(message);
        }

        /// <summary>
        /// The number of messages the user's message filter lists (its criteria over ViewMessageFilter, without
        /// its row limit); zero for an empty or unknown filter.
        /// </summary>
        public NotificationDto GetMessagesNotification(Guid userId, Guid messageFilterId)
        {
            var messages = new NotificationDto { NotificationType = NotificationType.Message };
            if (messageFilterId == Guid.Empty)
            {
                return messages;
            }

            using (var oc = _dbContextProvider.GetDefaultObjectContext(nameof(MessageRepository)))
            {
                var filter = new ListFilterFactory(oc).FindObject(messageFilterId);
                if (filter == null)
                {
                    return messages;
                }

                var fetchSpec = new FetchSpecification(ObjectContext.EntityMapFactory.GetMap(typeof(ViewMessageFilter), true))
                {
                    // ExternalPatientFilter turns the criteria into a qualifier, and its out value
                    // is discarded. No row limit or ordering is set on the fetch.
                    Qualifier = ExternalPatientFilter.GetDynamicQualifier<ViewMessageFilter>(filter.Criteria, out _).Qualifer
                };
                // The count is that of the fetched rows, so every matching row is loaded to count
                // it.
                messages.Count = oc.GetObjects<ViewMessageFilter>(fetchSpec).Count;
            }

            return messages;
        }

        public IEnumerable<MessageFilterDto> GetMessageFiltersByIds(List<Guid> ids)
        {
            using (var oc = _dbContextProvider.GetDefaultObjectContext(nameof(MessageRepository)))
            {
                var factory = new ListFilterFactory(oc);
                // Ids with no filter are skipped, the rest keep the order of ids, and a repeated
                // id repeats its filter. ToList reads everything before the context is disposed.
                return ids.Select(id => factory.FindObject(id)).Where(f => f != null).Select(MessageMapper.MapMessageFilter).ToList();
            }
        }
    }
}
