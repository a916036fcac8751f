/*
 * Opens a database object context labeled with the repository and method name and the audit
 * description "Get Message Counts", then hands it to the message counts service to compute counts
 * for one user and filter list.
 */
using System;
using AppService.Core.Models.Messages;
using AppService.Core.Repositories.Messages;
using AppService.Core.Services.Users;
using AppService.Frameworks.Validation;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.Interfaces.Messages;
using Neo.Core;
using Neo.Extensions;
using FrameworkBO.MobileLogging;
using System.Collections.Generic;

namespace AppService.DataAccessLayer.Messages
{
    public class MessageCountsRepository : IMessageCountsRepository
    {
        private readonly IAppServerDbContext _dbContextProvider;
        private readonly IMessageCountsService _messageCountsService;
        private readonly ICurrentUserContext _currentUserContext;

        private static readonly IMobileLog _logger = MobileLogger.Current;

        public MessageCountsRepository(IAppServerDbContext dbContextProvider, IMessageCountsService messageCountsService, ICurrentUserContext currentUserContext)
        {
            _dbContextProvider = dbContextProvider;
            _messageCountsService = messageCountsService;
            _currentUserContext = currentUserContext;
        }

        public CommandResult<MessageCountsDto> GetMessageCounts(Guid userId, List<Guid> filterIds)
        {
            using (var oc = _dbContextProvider.GetDefaultObjectContext($"{nameof(MessageCountsRepository)}.{nameof(GetMessageCounts)}").AuditDescription("Get Message Counts"))
            {
                // The service's result is returned unchanged. The literal 5 is passed as its last
                // argument, and its meaning is set by the service. The context stays open only
                // while the service runs and is disposed when the using block ends.
                return _messageCountsService.GetMessageCounts(oc, userId, filterIds, 5);
            }
        }
    }
}
