/*
 * Charge capture service whose provider lookup, patient lookup and removal share the repository's
 * signatures, while create and update each take their own command and return a CommandResult
 * wrapping the entity.
 */
using AppService.DomainLayer.Superbills.Commands;
using AppService.Frameworks.DomainModels;
using AppService.Frameworks.Validation;
using System;
using System.Collections.Generic;

namespace AppService.DomainLayer.Superbills.Interfaces
{
    public interface IChargeCaptureEntityService : IDomainEntityService<ChargeCaptureEntity>
    {
        IEnumerable<ChargeCaptureEntity> GetByProviderId(Guid providerId);

        /// <summary>
        /// chargeCaptureId is nullable, so a call can pass only the patient id.
        /// </summary>
        ChargeCaptureEntity GetChargeCapture(Guid patientId, Guid? chargeCaptureId);

        bool RemoveChargeCapture(Guid chargeCaptureId);

        CommandResult<ChargeCaptureEntity> CreateChargeCapture(CreateChargeCaptureCommand command);

        CommandResult<ChargeCaptureEntity> UpdateChargeCapture(UpdateChargeCaptureCommand command);
    }
}
