/*
 * Registers AutoMapper conversions for charge captures in four groups: incoming DTOs to commands,
 * stored entities to full or summary DTOs, value objects back to DTO children, and business
 * objects or command children to value objects. Data flows from the business objects to the value
 * objects, and from there to the DTOs returned to callers. Where a source lacks an identifier, a
 * collection or a nested object, the maps supply a new Guid, an empty sequence or an empty or null
 * id. Members marked Ignore are left at their default value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AppService.Core.Models.Superbills;
using AppService.DomainLayer.Superbills.Commands;
using AppService.DomainLayer.Superbills.Values;
using AutoMapper;

namespace AppService.DomainLayer.Superbills
{
  /// <summary>
  /// The maps take effect only once an AutoMapper configuration adds this profile; members not
  /// named in a ForMember are matched by name.
  /// </summary>
  public class ChargeCaptureAutoMapper : Profile
  {
    public ChargeCaptureAutoMapper()
    {
      // Incoming DTO to command: a missing ChargeCaptureId gets a new Guid on each mapping, so
      // mapping the same DTO twice gives different ids. A null Patient gives Guid.Empty, and null
      // ProviderId or ServiceSiteId give their type's default.
      CreateMap<ChargeCaptureDto, ChargeCaptureCommand>()
        .ForMember(d => d.ChargeCaptureId, o => o.MapFrom(s => s.ChargeCaptureId != null ? s.ChargeCaptureId : Guid.NewGuid()))
        .ForMember(d => d.Diagnoses, o => o.MapFrom(s => s.Diagnoses ?? Enumerable.Empty<ChargeCaptureDto.ChargeCaptureDiagnosisDto>()))
        .ForMember(d => d.PatientId, o => o.MapFrom(s => s.Patient != null ? s.Patient.Id : Guid.Empty))
        .ForMember(d => d.Procedures, o => o.MapFrom(s => s.Procedures ?? Enumerable.Empty<ChargeCaptureDto.ChargeCaptureProcedureDto>()))
        .ForMember(d => d.ProviderId, o => o.MapFrom(s => s.ProviderId.GetValueOrDefault()))
        .ForMember(d => d.ServiceSiteId, o => o.MapFrom(s => s.ServiceSiteId.GetValueOrDefault()));
      // HasInitialRuleViolations is nullable, so a null value is reported as IsInvalid false.
      CreateMap<ChargeCaptureEntity, ChargeCaptureDto>()
        .ForMember(d => d.ChargeCaptureId, o => o.MapFrom(s => s.Id))
        .ForMember(d => d.IsInvalid, o => o.MapFrom(s => s.HasInitialRuleViolations.GetValueOrDefault()))
        .ForMember(d => d.ServiceSiteId, o => o.MapFrom(s => s.ServiceSite != null ? (Guid?) s.ServiceSite.Id : null));
      // The first and last charge dates use only procedures whose DateApplied is set and later
      // than DateTime.MinValue. For example, procedures dated MinValue, 3 March and 9 March give
      // first 3 March and last 9 March.
      CreateMap<ChargeCaptureEntity, ChargeCaptureSummaryDto>()
        .ForMember(d => d.ChargeCaptureId, o => o.MapFrom(s => s.Id))
        .ForMember(d => d.FirstChargeDate, o => o.MapFrom(s => s.Procedures.Where(x => x.DateApplied != null && x.DateApplied > DateTime.MinValue).Min(x => x.DateApplied)))
        .ForMember(d => d.LastChargeDate, o => o.MapFrom(s => s.Procedures.Where(x => x.DateApplied != null && x.DateApplied > DateTime.MinValue).Max(x => x.DateApplied)))
        .ForMember(d => d.IsInvalid, o => o.MapFrom(s => s.HasInitialRuleViolations.GetValueOrDefault()))
        .ForMember(d => d.ServiceSiteId, o => o.MapFrom(s => s.ServiceSite != null ? (Guid?)s.ServiceSite.Id : null))
        .ForMember(d => d.ServiceSiteName, o => o.MapFrom(s => s.ServiceSite != null ? s.ServiceSite.Name : null));

      // Here the DTO's Name becomes the command's Description; the map at 40 turns Description
      // back into Name.
      CreateMap<ChargeCaptureDto.ChargeCaptureDiagnosisDto, ChargeCaptureCommand.ChargeCaptureDiagnosis>()
        .ForMember(d => d.Description, o=> o.MapFrom(s => s.Name));
      // A procedure with no linked diagnoses gets an empty Guid list instead of null.
      CreateMap<ChargeCaptureDto.ChargeCaptureProcedureDto, ChargeCaptureCommand.ChargeCaptureProcedure>()
        .ForMember(d => d.DiagnosesList, o => o.MapFrom(s => s.DiagnosesList ?? Enumerable.Empty<Guid>()));

      CreateMap<DiagnosisValue, ChargeCaptureDto.ChargeCaptureDiagnosisDto>()
        .ForMember(d => d.ChargeCaptureDiagnosisId, o => o.MapFrom(s => s.ChargeCaptureDiagnosisUid))
        .ForMember(d => d.Name, o => o.MapFrom(s => s.Description))
        ;
      CreateMap<PatientValue, ChargeCaptureDto.PatientDto>();
      CreateMap<ProcedureValue, ChargeCaptureDto.ChargeCaptureProcedureDto>()
        .ForMember(d => d.ChargeCaptureProcedureId, o => o.MapFrom(s => s.ChargeCaptureProcedureUid))
        .ForMember(d => d.Name, o => o.MapFrom(s => s.ProcedureName));

      // convert mappings
      CreateMap<cyviRix.Prm.BusinessObject.SuperbillDiagnosis, DiagnosisValue>()
        .ForMember(d => d.ChargeCaptureDiagnosisUid, o => o.Ignore())
        .ForMember(d => d.Description, o => o.MapFrom(s => s.FullDescription))
        .ForMember(d => d.DateApplied, o => o.Ignore());
      // A command diagnosis with a Guid.Empty id is treated as new and receives a fresh Guid; any
      // other id is kept.
      CreateMap<ChargeCaptureCommand.ChargeCaptureDiagnosis, DiagnosisValue>()
        .ForMember(d => d.ChargeCaptureDiagnosisUid, o => o.MapFrom(s => s.ChargeCaptureDiagnosisId != Guid.Empty ? s.ChargeCaptureDiagnosisId : Guid.NewGuid()));
      CreateMap<cyviRix.Prm.BusinessObject.ChargeCaptureDiagnosis, DiagnosisValue>()
        .ForMember(d => d.Description, o => o.MapFrom(s => s.CodeDescription));
      // History rows always receive a new Guid, because they carry no charge-capture diagnosis id
      // of their own.
      CreateMap<cyviRix.Prm.BusinessObject.ChargeCapturePatientDiagnosisHistory, DiagnosisValue>()
        .ForMember(d => d.ChargeCaptureDiagnosisUid, o => o.MapFrom(s => Guid.NewGuid()))
        .ForMember(d => d.Description, o => o.MapFrom(s => s.CodeDescription))
        .ForMember(d => d.DateApplied, o => o.Ignore());

      // Same Guid.Empty rule as at 54. ProcedureName is not mapped here, so it stays at its
      // default.
      CreateMap<ChargeCaptureCommand.ChargeCaptureProcedure, ProcedureValue>()
        .ForMember(d => d.ChargeCaptureProcedureUid, o => o.MapFrom(s => s.ChargeCaptureProcedureId != Guid.Empty ? s.ChargeCaptureProcedureId : Guid.NewGuid()))
        .ForMember(d => d.ProcedureName, o => o.Ignore());
      // List procedures always get a new Guid and a DisplayOrder of -1. DateApplied and
      // DiagnosesList stay at their defaults.
      CreateMap<cyviRix.Prm.BusinessObject.ListProcedure, ProcedureValue>()
        .ForMember(d => d.ChargeCaptureProcedureUid, o => o.MapFrom(s => Guid.NewGuid()))
        .ForMember(d => d.DateApplied, o => o.Ignore())
        .ForMember(d => d.DiagnosesList, o => o.Ignore())
        .ForMember(d => d.DisplayOrder, o => o.MapFrom(s => -1))
        .ForMember(d => d.ProcedureId, o => o.MapFrom(s => s.ProcedureUid))
        .ForMember(d => d.ProcedureName, o => o.MapFrom(s => s.Name));

      // The procedure uid, date and diagnoses stay at their defaults. The name is read through the
      // nested Procedure object.
      CreateMap<cyviRix.Prm.BusinessObject.SuperbillProcedure, ProcedureValue>()
        .ForMember(d => d.ChargeCaptureProcedureUid, o => o.Ignore())
        .ForMember(d => d.DateApplied, o => o.Ignore())
        .ForMember(d => d.DiagnosesList, o => o.Ignore())
        .ForMember(d => d.ProcedureId, o => o.MapFrom(s => s.ProcedureUid))
        .ForMember(d => d.ProcedureName, o => o.MapFrom(s => s.Procedure.Name));
      // Here ChargeCaptureProcedureUid and DateApplied are matched by name, so existing values are
      // kept. DiagnosesList stays at its default.
      CreateMap<cyviRix.Prm.BusinessObject.ChargeCaptureProcedure, ProcedureValue>()
        .ForMember(d => d.DiagnosesList, o => o.Ignore())
        .ForMember(d => d.ProcedureId, o => o.MapFrom(s => s.ProcedureUid))
        .ForMember(d => d.ProcedureName, o => o.MapFrom(s => s.Procedure.Name));

      // The Id comes from PersonUid, and most other fields come from the nested Person. A null
      // Gender gives a null gender name.
      CreateMap<cyviRix.Prm.BusinessObject.Patient, PatientValue>()
        .ForMember(d => d.Id, o => o.MapFrom(s => s.PersonUid))
        .ForMember(d => d.Age, o => o.MapFrom(s => s.Person.Age))
        .ForMember(d => d.ExternalId, o => o.MapFrom(s => s.ExternalID))
        .ForMember(d => d.Gender, o => o.MapFrom(s => s.Person.Gender == null ? (string)null : s.Person.Gender.Name))
        .ForMember(d => d.Name, o => o.MapFrom(s => s.Person.Name))
        .ForMember(d => d.BirthDate, o => o.MapFrom(s => s.Person.Birthdate))
        .ForMember(d => d.DeathDate, o => o.MapFrom(s => s.Person.Deathdate));
      // Only the id needs renaming; the remaining members are matched by name.
      CreateMap<cyviRix.Prm.BusinessObject.ListServiceSite, ServiceSiteValue>()
        .ForMember(d => d.Id, o => o.MapFrom(s => s.ServiceSiteUid));
    }
  }
}
