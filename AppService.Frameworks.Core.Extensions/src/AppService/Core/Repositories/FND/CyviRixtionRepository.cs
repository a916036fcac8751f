/*
 * Declares Rx history retrieval by patient, visit and filter, and creation of a refill request
 * message. Both calls return CommandResult.
 */
using System;
using AppService.Core.Models.FNC.Rx;
using AppService.Core.Models.Medication;
using AppService.Core.Models.Messages.RxRefill;
using AppService.Frameworks.Validation;

namespace AppService.Core.Repositories.FND
{
    public interface CyviRixtionRepository
    {
        CommandResult<RxHistoryDto> GetRxHistory(Guid patientId, Guid visitId, Guid filterId);
        CommandResult<RxRefillMessageResultDto> CreateRefillRequestMessage(Guid patientId, RxRefillRequestDto dto);
    }
}
