using System;
using System.Collections.Generic;
using System.Linq;
using AppService.Core.Models.Superbills;
using cyviRix.FrameworkBO.Interfaces.Mappers.Superbills;

namespace cyviRix.FrameworkBO.Mappers.Superbills
{
    /// <summary>
    /// The charge capture a create or update request describes, as the charge capture repository builds its command
    /// from: a request without an id is a new charge capture (a new id); diagnoses and procedures keep their ids, a
    /// diagnosis its description as its name; missing lists are empty.
    /// </summary>
    public class SuperbillMapperService : ISuperbillMapperService
    {
        public ChargeCaptureDto MapToChargeCaptureDto(ChargeCaptureCommandDto commandDto, bool sessionSupport)
        {
            return new ChargeCaptureDto
            {
                ChargeCaptureId = commandDto.ChargeCaptureId ?? Guid.NewGuid(),
                Patient = new ChargeCaptureDto.PatientDto { Id = commandDto.PatientId },
                ProviderId = commandDto.ProviderId,
                ServiceSiteId = commandDto.ServiceSiteId,
                IsOpen = commandDto.IsOpen,
                IsSuperbill = commandDto.IsSuperbill,
                Notes = commandDto.Notes,
                SuperbillSubmitMethod = commandDto.SuperbillSubmitMethod,
                SessionSupport = sessionSupport,
                Diagnoses = (commandDto.Diagnoses ?? new List<ChargeCaptureCommandDto.ChargeCaptureDiagnosis>()).Select(d => new ChargeCaptureDto.ChargeCaptureDiagnosisDto
                {
                    ChargeCaptureDiagnosisId = d.ChargeCaptureDiagnosisId,
                    Code9 = d.Code9,
                    Code10 = d.Code10,
                    DateApplied = d.DateApplied,
                    DisplayOrder = d.DisplayOrder,
                    Name = d.Description
                }).ToList(),
                Procedures = (commandDto.Procedures ?? new List<ChargeCaptureCommandDto.ChargeCaptureProcedure>()).Select(p => new ChargeCaptureDto.ChargeCaptureProcedureDto
                {
                    ChargeCaptureProcedureId = p.ChargeCaptureProcedureId,
                    ProcedureId = p.ProcedureId,
                    DateApplied = p.DateApplied,
                    DisplayOrder = p.DisplayOrder,
                    DiagnosesList = p.DiagnosesList ?? Enumerable.Empty<Guid>()
                }).ToList()
            };
        }
    }
}
