using System;
using System.Collections.Generic;
using System.Linq;
using AppService.Core.Models.Messages;
using AppService.Core.Services.Users;
using AppService.Frameworks.Validation;
using cyviRix.FrameworkBO.Util;
using Neo.Core;

namespace cyviRix.FrameworkBO.Messages
{
    /// <summary>
    /// The user's message counts, as the desktop's message count tile shows them (MessageFilter): for each saved
    /// message filter asked for, its name and how many messages of the message center it selects.
    /// </summary>
    public class MessageCountsService : IMessageCountsService
    {
        public CommandResult<MessageCountsDto> GetMessageCounts(ObjectContext oc, Guid userId, List<Guid> filterIds, int arg4)
        {
            return new MessageCountsDto
            {
                Filters = MessageFilter.GetMessageViewCounts(oc, filterIds)
                    .Select(c => new MessageFilterCountDto { Id = c.Uid, Name = c.Name, Count = c.Count }).ToList()
            };
        }
    }
}
