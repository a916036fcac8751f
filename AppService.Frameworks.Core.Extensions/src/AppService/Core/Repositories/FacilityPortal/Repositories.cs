/*
 * Declares the facility portal contracts for messages, results, settings and user properties. All
 * members but the results search wrap their result in a CommandResult.
 */
using System;
using System.Collections.Generic;
using AppService.Core.Models.Common;
using AppService.Core.Models.FacilityPortal;
using AppService.Core.Models.Lists;
using AppService.Core.Models.Patients;
using AppService.Frameworks.Validation;

namespace AppService.Core.Repositories.FacilityPortal
{
    public interface IFacilityPortalMessagesRepository
    {
        /// <summary>
        /// Takes an array of type and subtype parameter DTOs, so several message types can be
        /// looked up in one call.
        /// </summary>
        CommandResult<IEnumerable<MessageSubTypeDto>> GetMessageSubTypesForMessageType(FpMessageTypeAndSuTypeParamsDto[] messageTypeAndSubTypeParams);
        /// <summary>
        /// urgencyLimit is an int, as in GetMessageUrgencies.
        /// </summary>
        CommandResult<IEnumerable<FpMessagesCountsResultDto>> GetMessageCounts(Guid messageTypeId, int urgencyLimit);
        CommandResult<IEnumerable<UrgencyDto>> GetMessageUrgencies(int urgencyLimit);
        CommandResult<Guid> GetDefaultMessageUrgency();
        CommandResult<Guid> CreateMessage(CreateFacilityPortalMessageDto createFacilityPortalMessageDto);
        /// <summary>
        /// Reply and complete share the FacilityPortalReplyMessageDto input and both return a Guid.
        /// </summary>
        CommandResult<Guid> ReplyToMessage(FacilityPortalReplyMessageDto facilityPortalReplyMessageDto);
        CommandResult<Guid> CompleteMessage(FacilityPortalReplyMessageDto completedFacilityPortalMessageDto);
        CommandResult<IEnumerable<FpMessagesReceivedDto>> GetReceivedMessages(FpReceivedMessageParamsDto rcvMsgParamsDto);
        CommandResult<int> GetReadOrUnreadMessageCount(bool read);
        /// <summary>
        /// msgThreadListLength is nullable and may be omitted.
        /// </summary>
        CommandResult<Guid> SetMessageRead(Guid messageId, int? msgThreadListLength);
        CommandResult<IEnumerable<FpThreadMessageDto>> GetMessageThread(Guid messageUid);
    }

    public interface IFacilityPortalResultsRepository
    {
        /// <summary>
        /// Returns a bare sequence with no CommandResult.
        /// </summary>
        IEnumerable<FacilityPatientResultsSearchResultsDto> GetResults(FacilityPatientResultsSearchDto searchDto);
    }

    public interface IFacilityPortalSettingsRepository
    {
        CommandResult<FacilityPortalConfigurationsDto> GetFacilityPortalConfiguration();
        CommandResult<bool> PostFacilityPortalConfiguration(FacilityPortalConfigurationsDto facilityPortalConfigurationDto);
    }

    public interface IFacilityPortalUserPropertiesRepository
    {
        CommandResult<FpUserPropertiesDto> GetFacilityPortalUserProperties();
    }
}
