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

        /// <summary>Creates the portal thread of a facility message just saved (its uid, patient, sub type, urgency, recipients, subject and body).</summary>
        AppService.Frameworks.Validation.CommandResult<Guid> CreateMessageThread(Guid userId, cyviRix.Prm.BusinessObject.Message_Facility_Portal message, CreateFacilityPortalMessageDto dto);

        /// <summary>The header the message list shows for a message of the sub type with the subject.</summary>
        string FormatMessageHeader(string messageSubTypeName, string subject);

        IEnumerable<FpMessagesReceivedDto> GetReceivedMessages(global::Neo.Core.ObjectContext context, global::AppService.Core.Models.Users.CurrentUser currentUser, FpReceivedMessageParamsDto receivedMessageParams);
    }
}
