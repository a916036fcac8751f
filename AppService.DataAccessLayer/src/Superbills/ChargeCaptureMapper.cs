/*
 * Converts charge captures between the domain layer and the transfer layer. The explicit interface
 * implementations turn a stored ChargeCaptureEntity into either a full ChargeCaptureDto or a
 * lighter ChargeCaptureSummaryDto, and turn its patient, diagnosis and procedure values into
 * nested DTOs. The static MapToChargeCaptureDto goes the other way: it builds a ChargeCaptureDto
 * from an incoming command, using the private Map overloads for diagnoses and procedures.
 * Diagnoses are mapped first because their ids become the default links for procedures that list
 * none.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AppService.Core.Models.Common;
using AppService.Core.Models.Patients;
using AppService.Core.Models.Superbills;
using AppService.DataAccessLayer;
using AppService.DomainLayer.Superbills;
using AppService.DomainLayer.Superbills.Values;
using AppService.Frameworks.Core.Extensions;
using AppService.Frameworks.Core.Mappers;

namespace AppService.DataAccessLayer.Superbills
{
    /// <summary>
    /// Maps between domain charge-capture values and transfer objects in both directions; every
    /// mapper returns null for a null source.
    /// </summary>
    public class ChargeCaptureMapper : ITypeMapper<ChargeCaptureEntity, ChargeCaptureDto>, ITypeMapper<PatientValue, ChargeCaptureDto.PatientDto>, ITypeMapper<DiagnosisValue, ChargeCaptureDto.ChargeCaptureDiagnosisDto>, ITypeMapper<ProcedureValue, ChargeCaptureDto.ChargeCaptureProcedureDto>, ITypeMapper<ChargeCaptureEntity, ChargeCaptureSummaryDto>
    {
        /// <summary>
        /// This mapping is implemented explicitly, so it can only be called through an
        /// ITypeMapper&lt;ChargeCaptureEntity, ChargeCaptureSummaryDto&gt; reference. The summary
        /// carries no diagnosis or procedure lists. It has only the charge date range, which is
        /// derived from the procedures.
        /// </summary>
        ChargeCaptureSummaryDto ITypeMapper<ChargeCaptureEntity, ChargeCaptureSummaryDto>.Map(ChargeCaptureEntity source)
        {
            if (source == null)
            {
                return null;
            }

            // A null HasInitialRuleViolations is reported as not invalid (IsInvalid false).
            // ServiceSiteName is null whenever ServiceSite is null, the same as ServiceSiteId.
            var dto = new ChargeCaptureSummaryDto()
            {
                ChargeCaptureId = source.Id,
                Patient = source.Patient.Map<ChargeCaptureDto.PatientDto>(),
                ExternalId = source.ExternalId,
                Notes = source.Notes,
                IsOpen = source.IsOpen,
                ProviderId = source.ProviderId,
                ServiceSiteId = source.ServiceSite?.Id,
                ServiceSiteName = source.ServiceSite != null ? source.ServiceSite.Name : null,
                IsInvalid = source.HasInitialRuleViolations ?? false

            };

            // Procedures with no date or DateTime.MinValue are skipped. Min and Max over an empty
            // nullable sequence give null rather than throwing, so a capture with no dated
            // procedures has no charge dates.
            dto.FirstChargeDate = source.Procedures.Where(x => x.DateApplied != null && x.DateApplied > DateTime.MinValue)
                .Min(x => x.DateApplied);
            // Example: procedures dated day 3, undated, and day 1 give FirstChargeDate day 1 and
            // LastChargeDate day 3. Procedures itself must not be null, or Where throws.
            dto.LastChargeDate = source.Procedures.Where(x => x.DateApplied != null && x.DateApplied > DateTime.MinValue)
                .Max(x => x.DateApplied);

            return dto;
        }

        /// <summary>
        /// Unlike the summary, ServiceSiteName and the charge dates are left unset here, and
        /// IsHistory is copied.
        /// </summary>
        ChargeCaptureDto ITypeMapper<ChargeCaptureEntity, ChargeCaptureDto>.Map(ChargeCaptureEntity source)
        {
            if (source == null)
            {
                return null;
            }

            // Diagnoses and Procedures go through the MapType extension and are materialised with
            // ToList, so the DTO holds lists rather than deferred queries over the entity. Both
            // source collections must be non-null.
            var dto = new ChargeCaptureDto
            {
                IsHistory = source.IsHistory,
                ChargeCaptureId = source.Id,
                Patient = source.Patient.Map<ChargeCaptureDto.PatientDto>(),
                ExternalId = source.ExternalId,
                Notes = source.Notes,
                IsOpen = source.IsOpen,
                ProviderId = source.ProviderId,
                ServiceSiteId = source.ServiceSite?.Id,
                Diagnoses = source.Diagnoses.MapType<ChargeCaptureDto.ChargeCaptureDiagnosisDto>().ToList(),
                Procedures = source.Procedures.MapType<ChargeCaptureDto.ChargeCaptureProcedureDto>().ToList(),
                IsInvalid = source.HasInitialRuleViolations ?? false
            };

            return dto;
        }

        ChargeCaptureDto.PatientDto ITypeMapper<PatientValue, ChargeCaptureDto.PatientDto>.Map(PatientValue source)
        {
            if (source == null)
            {
                return null;
            }

            return new ChargeCaptureDto.PatientDto()
            {
                Id = source.Id,
                Name = source.Name,
                Gender = source.Gender,
                Age = source.Age,
                BirthDate = source.BirthDate,
                DeathDate = source.DeathDate,
                ExternalId = source.ExternalId
            };
        }

        ChargeCaptureDto.ChargeCaptureDiagnosisDto ITypeMapper<DiagnosisValue, ChargeCaptureDto.ChargeCaptureDiagnosisDto>.Map(DiagnosisValue source)
        {
            if (source == null)
            {
                return null;
            }

            // The domain Description becomes the DTO Name, and the diagnosis uid becomes the DTO
            // id.
            return new ChargeCaptureDto.ChargeCaptureDiagnosisDto()
            {
                ChargeCaptureDiagnosisId = source.ChargeCaptureDiagnosisUid,
                DisplayOrder = source.DisplayOrder,
                Code9 = source.Code9,
                Code10 = source.Code10,
                Name = source.Description,
                DateApplied = source.DateApplied,
            };
        }

        ChargeCaptureDto.ChargeCaptureProcedureDto ITypeMapper<ProcedureValue, ChargeCaptureDto.ChargeCaptureProcedureDto>.Map(ProcedureValue source)
        {
            if (source == null)
            {
                return null;
            }

            // ProcedureName becomes Name. No diagnosis links are set when mapping from the domain
            // value.
            return new ChargeCaptureDto.ChargeCaptureProcedureDto()
            {
                ChargeCaptureProcedureId = source.ChargeCaptureProcedureUid,
                ProcedureId = source.ProcedureId,
                DisplayOrder = source.DisplayOrder,
                Name = source.ProcedureName,
                DateApplied = source.DateApplied
            };
        }

        /// <summary>
        /// Builds a DTO from an incoming command; sessionSupport is passed through unchanged.
        /// </summary>
        public static ChargeCaptureDto MapToChargeCaptureDto(
            ChargeCaptureCommandDto command,
            bool sessionSupport)
        {

            // A null entry in Diagnoses becomes a null DTO, and the next line then throws on it.
            var diagnoses = command.Diagnoses.Select(x => Map(x)).ToList();
            // These are the ids of every diagnosis in the command, used as the default link list
            // for procedures that name none.
            var spdx = !diagnoses.Any() ? Enumerable.Empty<Guid>() : diagnoses.Select(x => x.ChargeCaptureDiagnosisId).ToList();
            var chargeCapture = new ChargeCaptureDto
            {
                ChargeCaptureId = command.ChargeCaptureId != null && command.ChargeCaptureId != Guid.Empty ? command.ChargeCaptureId.Value : Guid.NewGuid(),
                Diagnoses = diagnoses,
                Notes = command.Notes,
                Patient = new ChargeCaptureDto.PatientDto
                {
                    Id = command.PatientId
                },
                Procedures = command.Procedures.Select(x => Map(x, spdx)).ToList(),
                ServiceSiteId = command.ServiceSiteId,
                ProviderId = command.ProviderId,
                IsOpen = command.IsOpen,
                IsSuperbill = command.ProviderId == Guid.Empty || command.IsSuperbill,
                SuperbillSubmitMethod = command.SuperbillSubmitMethod,
                SessionSupport = sessionSupport
            };

            return chargeCapture;
        }

        /// <summary>
        /// Unlike the overload below, an unset diagnosis list becomes empty here instead of linking
        /// to every diagnosis.
        /// </summary>
        private static ChargeCaptureDto.ChargeCaptureProcedureDto Map(ChargeCaptureCommandDto.ChargeCaptureProcedure sp)
        {
            if (sp == null)
            {
                return null;
            }

            return new ChargeCaptureDto.ChargeCaptureProcedureDto
            {
                ChargeCaptureProcedureId = sp.ChargeCaptureProcedureId,
                DiagnosesList = sp.DiagnosesList ?? Enumerable.Empty<Guid>(),
                DisplayOrder = sp.DisplayOrder,
                ProcedureId = sp.ProcedureId,
                DateApplied = sp.DateApplied
            };
        }

        /// <summary>
        /// Only a null DiagnosesList falls back to dxList. An empty but non-null list is kept, so a
        /// procedure that explicitly links no diagnoses stays unlinked. Example: with diagnoses A
        /// and B in the command, a procedure with null links gets [A, B], while one with [B] keeps
        /// [B].
        /// </summary>
        private static ChargeCaptureDto.ChargeCaptureProcedureDto Map(ChargeCaptureCommandDto.ChargeCaptureProcedure sp, IEnumerable<Guid> dxList)
        {
            if (sp == null)
            {
                return null;
            }

            return new ChargeCaptureDto.ChargeCaptureProcedureDto
            {
                ChargeCaptureProcedureId = sp.ChargeCaptureProcedureId,
                DiagnosesList = sp.DiagnosesList ?? dxList,
                DisplayOrder = sp.DisplayOrder,
                ProcedureId = sp.ProcedureId,
                DateApplied = sp.DateApplied
            };
        }

        /// <summary>
        /// Description becomes Name. ChargeCaptureDiagnosisId is copied as sent and no id is
        /// generated here, so the default procedure links built in MapToChargeCaptureDto use
        /// exactly the ids the command supplied.
        /// </summary>
        private static ChargeCaptureDto.ChargeCaptureDiagnosisDto Map(ChargeCaptureCommandDto.ChargeCaptureDiagnosis dx)
        {
            if (dx == null)
            {
                return null;
            }

            return new ChargeCaptureDto.ChargeCaptureDiagnosisDto
            {
                ChargeCaptureDiagnosisId = dx.ChargeCaptureDiagnosisId,
                Code10 = dx.Code10,
                Code9 = dx.Code9,
                DisplayOrder = dx.DisplayOrder,
                Name = dx.Description,
                DateApplied = dx.DateApplied

            };
        }
    }
}
