using System;
using System.Collections.Generic;
using AppService.Core.Models.FacilityPortal;
using AppService.Core.Repositories;

namespace AppService.Core.Services.Users
{
    public partial interface IFacilityPortalMessageService
    {
        /// <summary>The user's message counts by urgency for the message type, urgencies above urgencyLimit left out.</summary>
        IEnumerable<FpMessagesCountsResultDto> GetMessageCounts(global::Neo.Core.ObjectContext context, Guid userId, IListRepository listRepository, Guid messageTypeId, int urgencyLimit);

        IEnumerable<FpMessagesReceivedDto> GetReceivedMessages(global::Neo.Core.ObjectContext context, global::AppService.Core.Models.Users.CurrentUser currentUser, FpReceivedMessageParamsDto receivedMessageParams);
    }
}
