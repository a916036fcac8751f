/*
 * Declares the charge capture repository, which reads capture records by capture id, patient or
 * provider, removes them, and creates or updates them.
 */
using System;
using System.Collections.Generic;
using AppService.Core.Models.Superbills;
using AppService.Frameworks.Validation;

namespace AppService.Core.Repositories.Superbills
{
    public interface IChargeCaptureRepository
    {
        ChargeCaptureDto Get(Guid chargeCaptureId);
        CommandResult RemoveChargeCapture(Guid chargeCaptureId);
        ChargeCaptureDto GetByPatientId(Guid patientId);
        ChargeCaptureDto GetChargeCapture(Guid patientId, Guid? chargeCaptureId);
        /// <summary>
        /// Create and update both take a ChargeCaptureCommandDto and a sessionSupport flag, and
        /// both return the resulting ChargeCaptureDto in a CommandResult.
        /// </summary>
        CommandResult<ChargeCaptureDto> CreateChargeCapture(ChargeCaptureCommandDto commandDto, bool sessionSupport);
        CommandResult<ChargeCaptureDto> UpdateChargeCapture(ChargeCaptureCommandDto commandDto, bool sessionSupport);
        IEnumerable<ChargeCaptureSummaryDto> GetByProviderId(Guid providerId);
    }
}
