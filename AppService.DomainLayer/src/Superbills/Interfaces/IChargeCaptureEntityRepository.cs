/*
 * Charge capture repository queries beyond the generic domain repository: procedure values for the
 * procedures named in a command, entities by provider, one patient's charge capture by optional
 * id, patient and service site values, and removal by id returning a bool.
 */
using AppService.DomainLayer.Superbills.Commands;
using AppService.DomainLayer.Superbills.Values;
using AppService.Frameworks.DomainModels;
using System;
using System.Collections.Generic;

namespace AppService.DomainLayer.Superbills.Interfaces
{
    public interface IChargeCaptureEntityRepository : IDomainRepository<ChargeCaptureEntity>
    {
        IEnumerable<ProcedureValue> GetProcedures(IEnumerable<ChargeCaptureCommand.ChargeCaptureProcedure> procedureIds);

        IEnumerable<ChargeCaptureEntity> GetByProviderId(Guid providerId);

        ChargeCaptureEntity GetChargeCapture(Guid patientId, Guid? chargeCaptureId);

        PatientValue GetPatient(Guid patientId);

        ServiceSiteValue GetServiceSite(Guid serviceSiteId);
        bool RemoveChargeCapture(Guid chargeCaptureId);
    }
}
