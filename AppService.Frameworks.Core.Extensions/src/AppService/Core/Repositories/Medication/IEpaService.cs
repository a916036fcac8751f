/*
 * Declares the IEpaService permission checks, accelerator URL loading and the SPO and EPA send by
 * Guid. Every argument in this part of the partial interface is a plain value rather than a
 * business object.
 */
using System;
using AppService.Core.Models.EPA;
using AppService.Core.Models.Medication.Epa;
using AppService.Core.Models.Security;
using AppService.Frameworks.Validation;

namespace AppService.Core.Repositories.Medication
{
    public partial interface IEpaService
    {
        /// <summary>
        /// IsSendEpaAllowed is overloaded: one form takes no id and the other takes an explicit
        /// userId; both return ComplexPermissionResultDto.
        /// </summary>
        ComplexPermissionResultDto IsSendEpaAllowed();
        ComplexPermissionResultDto IsSendEpaAllowed(Guid userId);
        CommandResult IsUserAllowedToShowEPAAccelerator();
        CommandResult<InitEpaAcceleratorDto> LoadAcceleratorUrl(bool patientModeOnly, Guid providerId, Guid patientId, bool showPDC, string taskId);
        CommandResult<EpaResultDto> SendSpoAndEpaRequest(Guid relVisitMedicationId);
    }
}
