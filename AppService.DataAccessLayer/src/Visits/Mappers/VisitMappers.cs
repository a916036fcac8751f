/*
 * Converts visit data in both directions between three shapes: the Visit and VisitCoSign business
 * objects, the VisitEntity domain entity with its prescriptions, and the DTOs returned to callers.
 * The constructor receives six helper mappers. One set handles the business-object provider,
 * financial-center and service-site types, the other their domain value counterparts, and each of
 * the two VisitDetailDto mappings uses only its own set. Nested prescription parts go through
 * MapType calls typed to the prescription, instruction, problem and diagnosis DTOs that this class
 * also maps one item at a time. The reverse path, from PrescriptionDto to
 * ModifyPrescriptionCommand, runs through static MapPrescription, which builds the command and
 * then fills its three child lists. Apart from the injected mappers, no state is kept between
 * calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using cyviRix.Prm.BusinessObject;
using AppService.Frameworks.Core.Mappers;
using cyviRix.FrameworkBO.Services.NCPDP;
using AppService.Core.Models.Visits;
using AppService.DomainLayer.Visits.Entities;
using AppService.Frameworks.Core.Extensions;
using AppService.Core.Models.FNC;
using AppService.DomainLayer.Visits.Values;
using AppService.DomainLayer.Visits.Commands;
using AppService.DomainLayer.Medications.Entities;
using AppService.Core.Models.Common;
using AppService.Core.Models.Appointments.SubTypes;
using AppService.DomainLayer.Medications.Values;

namespace AppService.DataAccessLayer.Visits.Mappers
{
    /// <summary>
    /// Mapper para o objeto de visita
    /// </summary>
    public class VisitMappers :
        ITypeMapper<VisitEntity, VisitDetailDto>,
        ITypeMapper<VisitPrescriptionEntity, VisitDetailDto.PrescriptionDto>,
        ITypeMapper<Visit, VisitDetailDto>,
        ITypeMapper<Visit, VisitDto>,
        ITypeMapper<Visit, VisitForPatientDto>,
        ITypeMapper<ClinicalNoteTypeValue, ClinicalNoteTypeDto>,
        ITypeMapper<SigInstructionsEntity, VisitDetailDto.PrescriptionInstructionsDto>,
        ITypeMapper<SigProblemEntity, VisitDetailDto.PrescriptionProblemDto>,
        ITypeMapper<SigDiagnosisEntity, VisitDetailDto.PrescriptionDiagnosisDto>,
        ITypeMapper<VisitDetailDto.PrescriptionDto, Guid, ModifyPrescriptionCommand>,
        ITypeMapper<VisitCoSign, VisitCoSignDto>
    {
        /// <summary>
        /// Maps business-object providers. The Visit-based detail mapping uses it for the billing,
        /// rendering and referred-by providers alike.
        /// </summary>
        private readonly IAutoTypeMapper<Provider, Core.Models.Common.ProviderDto> _providerMapper;
        /// <summary>
        /// Used only by the Visit-based detail mapping, for the visit's financial center.
        /// </summary>
        private readonly IAutoTypeMapper<FinancialCenter, Core.Models.Common.FinancialCenterDto> _financialCenterMapper;
        /// <summary>
        /// Counterpart of _financialCenterMapper for the FinancialCenterValue carried by a
        /// VisitEntity.
        /// </summary>
        private readonly IAutoTypeMapper<FinancialCenterValue, Core.Models.Common.FinancialCenterDto> _visitsFinancialCenterValueMapper;
        /// <summary>
        /// Provider mapper for VisitEntity. It serves the billing, rendering and referred-by slots,
        /// so any change to it affects all three.
        /// </summary>
        private readonly IAutoTypeMapper<ProviderValue, Core.Models.Common.ProviderDto> _visitsProviderValueMapper;
        /// <summary>
        /// Maps the ListServiceSite of a Visit business object.
        /// </summary>
        private readonly IAutoTypeMapper<ListServiceSite, Core.Models.Common.ServiceSiteDto> _serviceSiteMapper;
        /// <summary>
        /// Maps the ServiceSiteValue of a VisitEntity.
        /// </summary>
        private readonly IAutoTypeMapper<ServiceSiteValue, Core.Models.Common.ServiceSiteDto> _serviceSiteValueMapper;

        /// <summary>
        /// The six mappers are stored exactly as passed and are not checked here. A null one only
        /// shows up when a mapping that needs it runs and calls it.
        /// </summary>
        public VisitMappers(
            IAutoTypeMapper<Provider, Core.Models.Common.ProviderDto> providerMapper,
            IAutoTypeMapper<FinancialCenter, Core.Models.Common.FinancialCenterDto> financialCenterMapper,
            IAutoTypeMapper<FinancialCenterValue, Core.Models.Common.FinancialCenterDto> visitsFinancialCenterValueMapper, 
            IAutoTypeMapper<ProviderValue, Core.Models.Common.ProviderDto> visitsProviderValueMapper,
            IAutoTypeMapper<ListServiceSite, Core.Models.Common.ServiceSiteDto> serviceSiteMapper,
            IAutoTypeMapper<ServiceSiteValue, Core.Models.Common.ServiceSiteDto> serviceSiteValueMapper)
        {
            _providerMapper = providerMapper;
            _financialCenterMapper = financialCenterMapper;
            _visitsFinancialCenterValueMapper = visitsFinancialCenterValueMapper;
            _visitsProviderValueMapper = visitsProviderValueMapper;
            _serviceSiteMapper = serviceSiteMapper;
            _serviceSiteValueMapper = serviceSiteValueMapper;
        }

        /// <summary>
        /// Mapeador de visita
        /// </summary>
        VisitDto ITypeMapper<Visit, VisitDto>.Map(Visit visit)
        {
            // Builds a summary view in which providers, diagnoses and the note type are reduced to
            // names. Provider and ClinicalNoteType are dereferenced without a check, so both must
            // be loaded. A null RenderingProvider simply yields a null name. Calendar is null when
            // there is no appointment, because the null-conditional skips the rest of the chain.
            // Every VisitDiagnosisVisit element must be a VisitDiagnosis or Cast throws
            // InvalidCastException. An empty collection gives an empty Diagnosis list.
            var visitDto = new VisitDto
            {
                VisitId = visit.VisitUid,
                BillingProvider = visit.Provider.Person.FullName,
                RenderingProvider = visit.RenderingProvider != null 
                    ? visit.RenderingProvider.Person.FullName 
                    : null,
                Date = (DateTime)visit.VisitDate,
                Calendar = visit.Appointment?.Calendar.Map<CalendarDto>(),
                IsCompleted = visit.IsCompleted,
                Diagnosis = visit.VisitDiagnosisVisit
                    .Cast<VisitDiagnosis>()
                    .Select(e => e.Name)
                    .ToList(),
                ClinicalNoteType = visit.ClinicalNoteType.Name,
            };

            return visitDto;
        }

        /// <summary>
        /// Mapeador de visita
        /// </summary>
        VisitDetailDto ITypeMapper<VisitEntity, VisitDetailDto>.Map(VisitEntity visit)
        {
            // A null entity maps to null rather than to an empty DTO. In the body, Patient,
            // Appointment, ProviderCareType and PatientCase are built only when present.
            // ClinicalNoteType, VisitType and Account go through Map extensions, and the
            // providers, service site and financial center go through the injected value mappers,
            // all without a null check here. IsInvalid compares with == true, so only an explicit
            // true marks the visit invalid. Prescriptions is materialized with ToList, so the DTO
            // holds its own list.
            if (visit == null)
            {
                return null;
            }

            // The saved-by flags are passed through the constructor rather than set as properties.
            var visitDto = new VisitDetailDto(visit.SavedByBillingProvider, visit.SavedByRenderingProvider)
            {
                VisitId = visit.Id,
                BillingProvider = _visitsProviderValueMapper.Map(visit.BillingProvider),
                RenderingProvider = _visitsProviderValueMapper.Map(visit.RenderingProvider),
                Date = visit.Date,
                Calendar = visit.Calendar,
                IsCompleted = visit.IsCompleted,
                ClinicalNoteType = visit.ClinicalNoteType.Map<ClinicalNoteTypeDto>(),
                Patient = visit.Patient == null
                    ? null
                    : new VisitDetailDto.PatientDto
                    {
                        Id = visit.Patient.Id,
                        Name = visit.Patient.Name
                    },
                VisitType = visit.VisitType.Map<VisitTypeDto>(),
                ServiceSite = _serviceSiteValueMapper.Map(visit.ServiceSite),
                FinancialCenter = _visitsFinancialCenterValueMapper.Map(visit.FinancialCenter),
                Appointment = visit.Appointment == null
                    ? null
                    : new VisitDetailDto.AppointmentDto
                    {
                        Id = visit.Appointment.Id,
                        Reason = visit.Appointment.Reason,
                        AppointmentTypeId = visit.Appointment.AppointmentTypeId,
                        PatientId = visit.Appointment.PatientId
                    },
                ProviderCareType = visit.ProviderCareType == null
                    ? null
                    : new ProviderCareTypeDto
                    {
                        Id = visit.ProviderCareType.Id,
                        Name = visit.ProviderCareType.Name,
                        ExternalId = visit.ProviderCareType.ExternalId
                    },
                ReferredByProvider = _visitsProviderValueMapper.Map(visit.ReferredByProvider),
                ReferringDate = visit.ReferringDate,
                Account = visit.Account.Map<AppService.Core.Models.Common.AccountDto>(),
                PatientCase = visit.PatientCase == null
                    ? null
                    : new VisitDetailDto.PatientCaseDto
                    {
                        Id = visit.PatientCase.Id,
                        Name = visit.PatientCase.Name,
                        PatientId = visit.PatientCase.PatientId
                    },
                CompletedDate = visit.CompletedDate,
                IsInvalid = visit.HasInitialRuleViolations == true,
                Prescriptions = visit.Prescriptions.MapType<VisitDetailDto.PrescriptionDto>().ToList()
            };

            // This is the only mapping here that fills Calendar, IsInvalid and Prescriptions on a
            // VisitDetailDto. The Visit-based overload leaves those three at whatever the
            // constructor gives.
            return visitDto;
        }

        /// <summary>
        /// Straight field copy; the source must not be null.
        /// </summary>
        ClinicalNoteTypeDto ITypeMapper<ClinicalNoteTypeValue, ClinicalNoteTypeDto>.Map(ClinicalNoteTypeValue source)
        {
            // Reading source.Id throws NullReferenceException for a null source, unlike the
            // sibling single-item mappers, which return null.
            return new ClinicalNoteTypeDto
            {
                Id = source.Id,
                ExternalId = source.ExternalId,
                Name = source.Name
            };
        }

        /// <summary>
        /// Mapeador de visita
        /// </summary>
        VisitDetailDto ITypeMapper<Visit, VisitDetailDto>.Map(Visit visit)
        {
            // Null handling matches the entity-based overload, so both sources behave alike for a
            // missing visit.
            if (visit == null)
            {
                return null;
            }

            // Ids are read from the visit's own Uid fields (PatientUid, AppointmentUid,
            // ProviderCareTypeUid, PatientCaseUid), while names come from the loaded navigations.
            // Each nested DTO is therefore created only when its navigation is loaded, even though
            // the id alone sits on the visit. Providers, service site and financial center use the
            // business-object mappers. Calendar, IsInvalid and Prescriptions are not set.
            var visitDto = new VisitDetailDto(visit.SavedByBillingProviderNull, visit.SavedByRenderingProviderNull)
            {
                VisitId = visit.VisitUid,
                BillingProvider = _providerMapper.Map(visit.Provider),
                RenderingProvider = _providerMapper.Map(visit.RenderingProvider),
                Date = (DateTime)visit.VisitDate,
                IsCompleted = visit.IsCompleted,
                ClinicalNoteType = visit.ClinicalNoteType.Map<ClinicalNoteTypeDto>(),
                Patient = visit.Patient == null
                    ? null
                    : new VisitDetailDto.PatientDto
                    {
                        Id = visit.PatientUid,
                        Name = visit.Patient.Person.Name
                    },
                VisitType = visit.VisitType.Map<VisitTypeDto>(),
                ServiceSite = _serviceSiteMapper.Map(visit.ServiceSite),
                FinancialCenter = _financialCenterMapper.Map(visit.FinancialCenter),
                Appointment = visit.Appointment == null
                    ? null
                    : new VisitDetailDto.AppointmentDto
                    {
                        Id = visit.AppointmentUid,
                        Reason = visit.Appointment.Reason,
                        AppointmentTypeId = visit.Appointment.AppointmentTypeUid.AsNullable(),
                        PatientId = visit.Appointment.PatientUid.AsNullable()
                    },
                ProviderCareType = visit.ProviderCareType == null
                    ? null
                    : new ProviderCareTypeDto
                    {
                        Id = visit.ProviderCareTypeUid,
                        Name = visit.ProviderCareType.Name,
                        ExternalId = visit.ProviderCareType.ExternalID
                    },
                ReferredByProvider = _providerMapper.Map(visit.ReferredByProvider),
                ReferringDate = visit.ReferringDate.AsNullable(),
                Account = visit.Account.Map<AppService.Core.Models.Common.AccountDto>(),
                PatientCase = visit.PatientCase == null 
                    ? null 
                    : new VisitDetailDto.PatientCaseDto
                    {
                        Id = visit.PatientCaseUid,
                        Name = visit.PatientCase.Name,
                        PatientId = visit.PatientCase.PatientUid
                    },
                CompletedDate = visit.CompletedDate.AsNullable()
            };

            return visitDto;
        }

        /// <summary>
        /// Mapeador de visita
        /// </summary>
        VisitForPatientDto ITypeMapper<Visit, VisitForPatientDto>.Map(Visit visit)
        {

            // A per-patient view carrying ids instead of names, with no null guard: a null visit
            // throws, unlike the detail mappings. Patient and Provider must be loaded because
            // their PersonUid is read directly. AppointmentId and Calendar are null without an
            // appointment. MarkReadyToPrescribe creates a new PrescribeService on each call and is
            // true only when its count is above zero: a count of 0 gives false, a count of 2 gives
            // true. Date reads VisitDate.DateTime, whereas VisitDto uses a cast.
            VisitForPatientDto visitforPatientDto = new VisitForPatientDto
            {
                VisitId = visit.VisitUid,
                CompletedDate = visit.CompletedDate,
                Date = visit.VisitDate.DateTime,
                Calendar = visit.Appointment?.Calendar.Map<CalendarDto>(),
                IsCompleted = visit.IsCompleted,
                MarkReadyToPrescribe = new PrescribeService().ReadyToPrescribeCount(visit) > 0,
                PatientId = visit.Patient.PersonUid,
                ProviderId = visit.Provider.PersonUid,
                AppointmentId = visit.Appointment?.AppointmentUid
            };

            return visitforPatientDto;
        }



        /// <summary>
        ///  Gerar documento HTML das visitas
        /// </summary>
        public static VisitDetailDocumentDto MapPatientVisitDetailDocument(Visit visit, string html)
        {
            // Only VisitId and VisitHtml are set. The HTML arrives already produced by the caller
            // and is stored as given, and VisitPdf stays unset. Being static, this needs no mapper
            // instance, but visit must be non-null.
            VisitDetailDocumentDto visitDetailDocument = new VisitDetailDocumentDto
            {
                VisitId = visit.VisitUid,

                VisitHtml = html
            };

            return visitDetailDocument;
        }

        /// <summary>
        ///  Gerar documento PDF das visitas
        /// </summary>
        public static VisitDetailDocumentDto MapPatientVisitDetailDocumentPDF(Visit visit, byte[] pdf)
        {
            // Mirrors the HTML method. The array reference is stored as passed, with no copy or
            // length check, and VisitHtml is left unset.
            VisitDetailDocumentDto visitDetailDocument = new VisitDetailDocumentDto
            {
                VisitId = visit.VisitUid,

                VisitPdf = pdf
            };

            return visitDetailDocument;
        }

        /// <summary>
        /// Mapeia entidade de dominio do prescrição para DTO da prescrição visita.
        /// </summary>
        public VisitDetailDto.PrescriptionDto Map(VisitPrescriptionEntity source)
        {
            // A null relation maps to null.
            if (source == null)
            {
                return null;
            }

            // Most fields come from the nested Sig, which must be non-null, as must Sig.Drug for
            // DrugMedId. ERxStatus, UnitOfMeasure, Category and Pharmacy are optional and give
            // null ids when absent. RelVisitMedicationId is the relation's own id, while
            // PrescriptionId is the sig's. InternalNote comes from the relation's Notes, not from
            // the sig. Renames to track: IsMaintenanceDrug becomes IsMaintenanclanleRiation,
            // IsHighRiskDrug becomes IsHighRiskMedication, DrugScreeningResult becomes
            // ScreeningResult, and ReasonForOverride becomes ScreeningOverride.
            var dto = new VisitDetailDto.PrescriptionDto
            {
                RelVisitMedicationId = source.Id,
                PrescriptionId = source.Sig.Id,
                ERxStatusId = source.ERxStatus?.Id,
                ERxStatusName = source.ERxStatus?.Name,
                Instructions = source.Sig.Instructions.MapType<VisitDetailDto.PrescriptionInstructionsDto>().ToList(),
                UnitOfMeasureId = source.Sig.UnitOfMeasure?.Id,
                CategoryId = source.Sig.Category?.Id,
                DispenseAsWritten = source.Sig.DispenseAsWritten,
                BrandMedicallyNecessary = source.Sig.BrandMedicallyNecessary,
                SiteId = source.Sig.SiteId,
                LotNumber = source.Sig.LotNumber,
                MfrId = source.Sig.MfrId,
                FundingSourceId = source.Sig.FundingSourceId,
                ExpirationDate = source.Sig.ExpirationDate,
                Initials = source.Sig.Initials,
                AdministeredDate = source.Sig.AdministeredDate,
                IsAdministered=source.Sig.IsAdministered,
                IsSampleGiven = source.Sig.IsSampleGiven,
                Diagnoses = source.Sig.Diagnoses.MapType<VisitDetailDto.PrescriptionDiagnosisDto>().ToList(),
                DrugMedId = source.Sig.Drug.MedId,
                IsMaintenanclanleRiation = source.Sig.IsMaintenanceDrug,
                IsHighRiskMedication = source.Sig.IsHighRiskDrug,
                PharmacyId = source.Sig.Pharmacy?.Id,
                Problems = source.Sig.Problems.MapType<VisitDetailDto.PrescriptionProblemDto>().ToList(),
                InternalNote = source.Notes,
                ScreeningResult = source.Sig.DrugScreeningResult,
                ScreeningOverride = source.Sig.ReasonForOverride,
                IncludeMonograph = source.Sig.IncludeMonograph,
                SendPriorAuth = source.Sig.SendPriorAuth,
                SendIsSpecialty = source.Sig.SendIsSpecialty
            };

            return dto;
        }

        /// <summary>
        /// Mapeia entidade de dominio do instrução de prescrição para DTO da instrução de prescrição visita.
        /// </summary>
        public VisitDetailDto.PrescriptionInstructionsDto Map(SigInstructionsEntity source)
        {
            // A null instruction maps to null.
            if (source == null)
            {
                return null;
            }

            // Several fields are renamed on the way out: Id becomes DosingId, Comment becomes
            // PharmacyInstruction, AsNeeded becomes PrescribeAsNeeded, and Duration becomes Days.
            // BuildInstructions reads these DTO names when it builds the command. DosageUom,
            // Frequency, BririrenReason and Route are optional and yield null ids (and null names
            // for DosageUom and Frequency). TotalQuantity narrows through Convert.ToInt16, which
            // throws OverflowException for a value outside -32768 to 32767, such as 40000, instead
            // of wrapping.
            var dto = new VisitDetailDto.PrescriptionInstructionsDto
            {
                DosageQuantity = source.DosageQuantity,
                DosageUomId = source.DosageUom?.Id,
                DosageUomName = source.DosageUom?.Name,
                DosingId = source.Id,
                EndText = source.EndText,
                FrequencyId = source.Frequency?.Id,
                FrequencyName = source.Frequency?.Name,
                InternalNote = source.InternalNote,
                PharmacyInstruction = source.Comment,
                PostDosageQuantityText = source.PostDosageQuantityText,
                PostDosageUomText = source.PostDosageUomText,
                PostFrequencyText = source.PostFrequencyText,
                PostBririrenText = source.PostBririrenText,
                PostRouteText = source.PostRouteText,
                PrescribeAsNeeded = source.AsNeeded,
                BririrenReasonId = source.BririrenReason?.Id,
                Refills = source.Refills,
                RouteId = source.Route?.Id,
                TotalQuantity = Convert.ToInt16(source.TotalIntQuantity),
                StartDate = source.StartDate,
                StartText = source.StartText,
                Days = source.Duration,
                SigComment = source.SigComment,
                DisplayOrder = source.DisplayOrder
            };

            return dto;
        }

        /// <summary>
        /// Mapeia entidade de dominio do problema da prescrição para DTO do problema da prescrição visita.
        /// </summary>
        public VisitDetailDto.PrescriptionProblemDto Map(SigProblemEntity source)
        {
            // A null problem maps to null.
            if (source == null)
            {
                return null;
            }

            // The entity's own Id is exposed as ProblemId, and only that and DisplayOrder survive.
            var dto = new VisitDetailDto.PrescriptionProblemDto
            {
                DisplayOrder = source.DisplayOrder,
                ProblemId = source.Id
            };

            return dto;
        }

        /// <summary>
        /// Mapeia entidade de dominio do diagnóstico da prescrição para DTO do diagnóstico da prescrição visita.
        /// </summary>
        public VisitDetailDto.PrescriptionDiagnosisDto Map(SigDiagnosisEntity source)
        {
            // A null diagnosis maps to null.
            if (source == null)
            {
                return null;
            }

            // Unlike the problem mapper, the id here is read from DiagnosisId rather than the
            // entity's Id. Both ICD-9 and ICD-10 codes are carried so that BuildDiagnoses can pass
            // them on unchanged.
            var dto = new VisitDetailDto.PrescriptionDiagnosisDto
            {
                Description = source.Description,
                DiagnosisId = source.DiagnosisId,
                DisplayOrder = source.DisplayOrder,
                Icd10Code = source.Icd10Code,
                Icd9Code = source.Icd9Code
            };

            return dto;
        }

        /// <summary>
        /// Mapeia DTO da prescrição (visita) para comando da prescrição.
        /// </summary>
        public static ModifyPrescriptionCommand MapPrescription(VisitDetailDto.PrescriptionDto prescription, Guid? prescribingProviderId, bool isFromPreviousSig = false)
        {
            // A null DTO gives a null command. This static form accepts a nullable provider id and
            // lets callers set isFromPreviousSig; the instance Map overload fixes that flag to
            // false.
            if (prescription == null)
            {
                return null;
            }

            // The three lists start empty, so the returned command always has non-null
            // Instructions, Problems and Diagnoses, which are empty when the DTO has none.
            List<ModifyInstructionsCommand> dosingCommands = new List<ModifyInstructionsCommand>();
            List<PrescriptionDiagnosisCommand> diagnosisCommands = new List<PrescriptionDiagnosisCommand>();
            List<PrescriptionProblemCommand> problemCommands = new List<PrescriptionProblemCommand>();

            // Scalar fields keep their names except ScreeningOverride, which becomes
            // ReasonForOverrideScreening. PrescribingProviderId comes from the parameter, and
            // AcceptPharmacyRefillRequest is always null on this path. The DTO's ERxStatus fields
            // are not carried into the command. RelVisitMedicationId and PrescriptionId carry the
            // identity of the prescription being modified.
            ModifyPrescriptionCommand command = new ModifyPrescriptionCommand
            {
                RelVisitMedicationId = prescription.RelVisitMedicationId,
                PrescriptionId = prescription.PrescriptionId,
                DrugMedId = prescription.DrugMedId,
                UnitOfMeasureId = prescription.UnitOfMeasureId,
                CategoryId = prescription.CategoryId,
                DispenseAsWritten = prescription.DispenseAsWritten,
                BrandMedicallyNecessary = prescription.BrandMedicallyNecessary,
                IsAdministered=prescription.IsAdministered,
                IsSampleGiven= prescription.IsSampleGiven,
                SiteId = prescription.SiteId,
                LotNumber = prescription.LotNumber,
                MfrId = prescription.MfrId,
                FundingSourceId = prescription.FundingSourceId,
                ExpirationDate = prescription.ExpirationDate,
                Initials = prescription.Initials,
                AdministeredDate = prescription.AdministeredDate,
                IsMaintenanclanleRiation = prescription.IsMaintenanclanleRiation,
                IsHighRiskMedication = prescription.IsHighRiskMedication,
                IsControlledSubstance = prescription.IsControlledSubstance,
                IncludeMonograph = prescription.IncludeMonograph,
                PharmacyId = prescription.PharmacyId,
                InternalNote = prescription.InternalNote,
                ScreeningResult = prescription.ScreeningResult,
                ReasonForOverrideScreening = prescription.ScreeningOverride,
                PrescribingProviderId = prescribingProviderId,
                AcceptPharmacyRefillRequest = null,
                IsFromPreviousSig = isFromPreviousSig,
                SendPriorAuth = prescription.SendPriorAuth,
                SendIsSpecialty = prescription.SendIsSpecialty
            };

            // Each child list is filled before it is assigned, and every builder tolerates a null
            // source collection by leaving its list empty.
            BuildInstructions(prescription, dosingCommands);
            command.Instructions = dosingCommands;

            // Each builder reads only the DTO and writes only its own list, so the order of these
            // three steps does not change the result.
            BuildProblems(prescription, problemCommands);
            command.Problems = problemCommands;

            BuildDiagnoses(prescription, diagnosisCommands);
            command.Diagnoses = diagnosisCommands;

            return command;
        }

        /// <summary>
        /// Copies diagnoses one to one in source order; DisplayOrder is carried over as given, and
        /// duplicates or gaps in it are not checked here.
        /// </summary>
        private static void BuildDiagnoses(VisitDetailDto.PrescriptionDto prescription,
            List<PrescriptionDiagnosisCommand> diagnosisCommands)
        {
            // A null Diagnoses list adds nothing. Null elements are not skipped, so one would
            // throw NullReferenceException when its fields are read.
            if (prescription.Diagnoses != null)
            {
                foreach (VisitDetailDto.PrescriptionDiagnosisDto diagnosisDto in prescription.Diagnoses)
                {
                    // All five fields keep their names. For example, a DTO with DisplayOrder 2 and
                    // an Icd10Code yields a command with the same two values.
                    PrescriptionDiagnosisCommand diagnosisCommand = new PrescriptionDiagnosisCommand
                    {
                        Icd10Code = diagnosisDto.Icd10Code,
                        Icd9Code = diagnosisDto.Icd9Code,
                        Description = diagnosisDto.Description,
                        DisplayOrder = diagnosisDto.DisplayOrder,
                        DiagnosisId = diagnosisDto.DiagnosisId
                    };

                    diagnosisCommands.Add(diagnosisCommand);
                }
            }
        }

        /// <summary>
        /// Copies problems one to one in source order, keeping only the problem id and its display
        /// order.
        /// </summary>
        private static void BuildProblems(VisitDetailDto.PrescriptionDto prescription,
            List<PrescriptionProblemCommand> problemCommands)
        {
            // A null Problems list adds nothing. Each element must be non-null.
            if (prescription.Problems != null)
            {
                foreach (VisitDetailDto.PrescriptionProblemDto problemDto in prescription.Problems)
                {
                    PrescriptionProblemCommand problemCommand = new PrescriptionProblemCommand
                    {
                        ProblemId = problemDto.ProblemId,
                        DisplayOrder = problemDto.DisplayOrder
                    };

                    problemCommands.Add(problemCommand);
                }
            }
        }

        /// <summary>
        /// Copies dosing instructions one to one in source order. DosingId becomes InstructionsId,
        /// so an existing instruction keeps its identity through the round trip.
        /// </summary>
        private static void BuildInstructions(VisitDetailDto.PrescriptionDto prescription,
            List<ModifyInstructionsCommand> dosingCommands)
        {
            // A null Instructions list adds nothing. Each element must be non-null.
            if (prescription.Instructions != null)
            {
                foreach (var instruction in prescription.Instructions)
                {
                    // Apart from the id rename, every field keeps its DTO name. DisplayOrder alone
                    // passes through an explicit cast to short? for the command.
                    var dosingCommand = new ModifyInstructionsCommand
                    {
                        InstructionsId = instruction.DosingId,
                        StartText = instruction.StartText,
                        DosageQuantity = instruction.DosageQuantity,
                        PostDosageQuantityText = instruction.PostDosageQuantityText,
                        DosageUomId = instruction.DosageUomId,
                        DosageUomName = instruction.DosageUomName,
                        PostDosageUomText = instruction.PostDosageUomText,
                        RouteId = instruction.RouteId,
                        PostRouteText = instruction.PostRouteText,
                        FrequencyId = instruction.FrequencyId,
                        FrequencyName = instruction.FrequencyName,
                        PostFrequencyText = instruction.PostFrequencyText,
                        PrescribeAsNeeded = instruction.PrescribeAsNeeded,
                        BririrenReasonId = instruction.BririrenReasonId,
                        PostBririrenText = instruction.PostBririrenText,
                        EndText = instruction.EndText,
                        StartDate = instruction.StartDate,
                        Days = instruction.Days,
                        TotalQuantity = instruction.TotalQuantity,
                        Refills = instruction.Refills,
                        PharmacyInstruction = instruction.PharmacyInstruction,
                        InternalNote = instruction.InternalNote,
                        DisplayOrder = (short?)instruction.DisplayOrder,
                        SigComment = instruction.SigComment
                    };

                    dosingCommands.Add(dosingCommand);
                }
            }
        }


        /// <summary>
        /// Interface entry point for building a change command; it never marks the command as
        /// coming from a previous sig, and the provider id is always non-null here, unlike the
        /// static overload.
        /// </summary>
        public ModifyPrescriptionCommand Map(VisitDetailDto.PrescriptionDto prescription, Guid prescribingProviderId)
        {
            // Delegates to MapPrescription, so any change to the static mapping applies to both
            // entry points. The Guid converts implicitly to Guid?.
            return MapPrescription(prescription, prescribingProviderId, false);
        }

        /// <summary>
        /// Returns null for a null co-sign. AppointmentUid is null when either the visit or its
        /// appointment is not loaded.
        /// </summary>
        public VisitCoSignDto Map(VisitCoSign source)
        {
            if (source == null)
            {
                return null;
            }

            // Identity, status and audit fields are copied one to one. AppointmentUid is read
            // through the visit navigation rather than stored on the co-sign.
            VisitCoSignDto dto = new VisitCoSignDto
            {
                VisitCoSignUid = source.VisitCoSignUid,
                VisitUid = source.VisitUid,
                CosignUid = source.CosignUid,
                CompletedUid = source.CompletedUid,
                CosignSignatureUid = source.CosignSignatureUid,
                Inactive = source.Inactive,
                ForwardDate = source.ForwardDate,
                IsCompleted = source.IsCompleted,
                IsMessage = source.IsMessage,
                LastModifiedByUid = source.LastModifiedByUid,
                LastModifiedDate = source.LastModifiedDate,
                AppointmentUid = source.Visit?.Appointment?.AppointmentUid
            };

            // Co-sign approval state becomes a numeric code: Approved is 1, Pending is 0, Rejected
            // is 2. Any other enum value falls through to null, so a consumer must treat null as
            // "unknown state" rather than as pending.
            switch (source.IsApproved)
            {
                // For example, a co-sign in WaitingForAttention produces IsApproved 2, and one in
                // WaitingForApprove produces 0.
                case VisitCoSignBase.IsApproveds.Approved:
                    dto.IsApproved = 1;
                    break;
                case VisitCoSignBase.IsApproveds.WaitingForApprove:
                    dto.IsApproved = 0;
                    break;
                case VisitCoSignBase.IsApproveds.WaitingForAttention:
                    dto.IsApproved = 2;
                    break;
                default:
                    dto.IsApproved = null;
                    break;
            }

            return dto;
        }
    }
}
