/*
 * Converts between medication data shapes in both directions. A DrugDto becomes a DrugItem, a
 * ViewFindDispensable row becomes a DrugDto, a provider default sig becomes a
 * ProviderPrescriptionDto, and a SigEntity becomes a PrescriptionDto. As in the formulary mapper,
 * both ViewFindDispensable overloads meet in MapperHelper. The single-argument overload passes
 * null eligibility and insurance, and the shown helper does not read either of them. The SigEntity
 * mapping copies header fields and projects the instructions, problems and diagnoses into DTOs. It
 * then maps the nested drug through the generic Map extension.
 */
using System;
using System.Linq;

using AppService.Core.Models.Medication;
using AppService.DomainLayer.Medications.Entities;
using AppService.Frameworks.Core.Extensions;
using AppService.Frameworks.Core.Mappers;

using cyviRix.FrameworkBO.Util.RxFDB;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script;

namespace AppService.DataAccessLayer.Medication
{
    public class DrugMapper : ITypeMapper<DrugDto, DrugItem>,
        ITypeMapper<ViewFindDispensable, DrugDto>,
        ITypeMapper<ViewFindDispensable, PatienteRxEligibility, ViewPrimaryInsurance, DrugDto>,
        ITypeMapper<ViewFindProviderDefaultSig, ProviderPrescriptionDto>,
        ITypeMapper<SigEntity, PrescriptionDto>
    {      
        /// <summary>
        /// A null DTO gives null. Otherwise the DrugItem constructor does all the copying from the
        /// DTO.
        /// </summary>
        DrugItem ITypeMapper<DrugDto, DrugItem>.Map(DrugDto source)
        {
            if(source == null)
            {
                return null;
            }

            DrugItem newSourceAc = new DrugItem(source);

            return newSourceAc;
        }

        DrugDto ITypeMapper<ViewFindDispensable, DrugDto>.Map(ViewFindDispensable source)
        {
            return MapperHelper(source, null, null);
        }

        /// <summary>
        /// Takes eligibility and insurance so it matches the interface shape, but MapperHelper does
        /// not use them when building a DrugDto.
        /// </summary>
        DrugDto ITypeMapper<ViewFindDispensable, PatienteRxEligibility, ViewPrimaryInsurance, DrugDto>.Map(ViewFindDispensable source, PatienteRxEligibility patienteRxEligibility, ViewPrimaryInsurance viewPrimaryInsurance)
        {
            return MapperHelper(source, patienteRxEligibility, viewPrimaryInsurance);
        }

        /// <summary>
        /// Returns null for a null row. Otherwise it builds a DrugDto whose generic-drug fields are
        /// left null and whose RequiresConsent is always false.
        /// </summary>
        private DrugDto MapperHelper(ViewFindDispensable source, PatienteRxEligibility patienteRxEligibility, ViewPrimaryInsurance viewPrimaryInsurance)
        {
            if(source == null)
            {
                return null;
            }

            // The dose form is resolved once into a unit object, and both its Uid and Name are
            // read from that same object.
            var unit = ViewFindDispensable.GetUnit(source.DoseForm);

            // MedId falls back to -1 when MEDIDNull is null. A DefaultSigQtyUomUid of Guid.Empty
            // becomes a null DefaultUnitOfMeasureId instead of an empty id. DefaultUnitName is
            // still looked up from the raw Guid. The e-prescribe and AKA indicators are both
            // derived from the drug type description.
            var result = new DrugDto
            {
                DrugId = source.DispensableUid,
                Name = source.DrugName,
                MedId = source.MEDIDNull ?? -1,
                ClassId = source.ClassIDNull,
                Class = source.ClassDescription,
                CopayLongTerm = source.CopayLongTerm,
                CopayMail = source.CopayMail,
                CopayRetail = source.CopayRetail,
                CopaySpecialty = source.CopaySpecialty,
                EPrescribeIndicator = ViewFindDispensable.EPrescribeIndicator(source.DrugTypeDesc),
                AKAIndicator = ViewFindDispensable.AKAIndicator(source.DrugTypeDesc),
                FormularyStatusName = source.FormularyProdFormuStatName,
                Ndc = source.NDC,
                RouteDescription = source.Route,
                UnitId = unit.Uid,
                UnitName = unit.Name,
                UnitOfMeasureId = ViewFindDispensable.GetUnitOfMeasure(source.DoseForm),
                DefaultUnitName = RxMessageCodes.NCPDP_QuantityUnitOfMeasure_Terminology(source.DefaultSigQtyUomUid),
                DefaultUnitOfMeasureId = source.DefaultSigQtyUomUid != Guid.Empty ? source.DefaultSigQtyUomUid : (Guid?)null,
                IsFormularyAlternative = source.IsAlternative,
                IsPayerExpansion = source.isPayerExpansion,
                IsFormularyClassAlternative = source.isClassAlternative,
                DrugTypeDescription = source.DrugTypeDesc,
                RequiresConsent = false,
                Description = source.DescDisplay,
                FederalDeaClassCode = source.FederalDEAClassCode,
                GcnSeqNo = source.GCNSeqNoNull,
                Hicl = source.HICLNull,
                MnId = source.MNIDNull,
                RxNormCode = source.RXNORMCode,
                RxNormQualifier = source.RXNORMQualifier,
                Strength = source.Strength,
                StrengthUnits = source.StrengthUnits,
                GenericDrugId = null,
                GenericMedId = null,
                GenericDescDisplay = null,
                GenericMnId = null,
                GenericRmid = null,
                GenericDrugName = null,
                GenericNdc = null,
                GenericRxNormCode = null,
                GenericRxNormQualifier = null,
                IsInactiveOrObsolete = source.IsInactiveOrObsolete
            };

            return result;
        }

        /// <summary>
        /// Copies only the sig's id, name and notes. It does no null check, unlike the other
        /// mappings here.
        /// </summary>
        ProviderPrescriptionDto ITypeMapper<ViewFindProviderDefaultSig, ProviderPrescriptionDto>.Map(ViewFindProviderDefaultSig source)
        {
            var result = new ProviderPrescriptionDto
            {
                Id = source.ProviderDefaultSIGUid,
                Name = source.Name,
                Notes = source.Notes
            };

            return result;
        }

        /// <summary>
        /// Public rather than explicit, so it can be called on a DrugMapper reference without
        /// casting to the interface. A null SigEntity gives null.
        /// </summary>
        public PrescriptionDto Map(SigEntity source)
        {
            if (source == null)
            {
                return null;
            }

            // Pharmacy and unit of measure are optional references, so their ids become null when
            // those references are missing.
            var result = new PrescriptionDto
            {
                DispenseAsWritten = source.DispenseAsWritten,
                BrandMedicallyNecessary = source.BrandMedicallyNecessary,
                Id = source.Id,
                IsMaintenanclanleRiation = source.IsMaintenanceDrug,
                IsHighRiskMedication = source.IsHighRiskDrug,
                PharmacyId = source.Pharmacy?.Id,
                UnitOfMeasureId = source.UnitOfMeasure?.Id,
                SiteId = source.SiteId,
                LotNumber = source.LotNumber,
                MfrId = source.MfrId,
                IsAdministered = source.IsAdministered,
                IsSampleGiven = source.IsSampleGiven,
                FundingSourceId = source.FundingSourceId,
                ExpirationDate = source.ExpirationDate,
                Initials = source.Initials,
                AdministeredDate = source.AdministeredDate
                ,FullText = source.FullText
            };


            // A missing category leaves CategoryId null.
            result.CategoryId = source.Category?.Id;

            result.Name = source.Name;
            result.AuthorCode = source.AuthorCode;
            result.ScreeningOverride = source.ReasonForOverride;
            result.ScreeningText = source.DrugScreeningResult;
            result.IncludeMonograph = source.IncludeMonograph;
            
            // Each instruction becomes one DTO. Its route name comes from the instruction's own
            // Route when present, otherwise from the sig's Route. For example, an instruction with
            // no route under a sig whose Route is "oral" gets Route "oral" and a null RouteId.
            // TotalIntQuantity stays null when absent and is otherwise cast to short. The Select
            // is deferred, so these lambdas run when the sequence is enumerated.
            result.Instructions = source.Instructions.Select(x => new PrescriptionInstructionsDto
            {
                Days = x.Duration,
                Directions = x.Direction,
                DisplayOrder = x.DisplayOrder,
                DosageQuantity = x.DosageQuantity,
                DosageUom = x.DosageUom?.Name,
                DosageUomId = x.DosageUom?.Id,
                EndText = x.EndText,
                Frequency = x.Frequency?.Name,
                FrequencyId = x.Frequency?.Id,
                Id = x.Id,
                InternalNote = x.InternalNote,
                PharmacyInstruction = x.Comment,
                PostDosageQuantityText = x.PostDosageQuantityText,
                PostDosageUomText = x.PostDosageUomText,
                PostFrequencyText = x.PostFrequencyText,
                PostBririrenText = x.PostBririrenText,
                PostRouteText = x.PostRouteText,
                BririrenReason = x.BririrenReason?.Name,
                BririrenReasonId = x.BririrenReason?.Id,
                Refills = x.Refills,
                Route = x.Route != null ? x.Route.Name : source.Route,
                RouteId = x.Route?.Id,
                SigText = x.SigText,
                StartDate = x.StartDate,
                StopDate = x.StopDate,
                StartText = x.StartText,
                TotalQuantity = x.TotalIntQuantity == null ? (short?)null : (short)x.TotalIntQuantity.Value
            });

            // Problem rows read Disease.Id without a null check, so each problem is expected to
            // carry its disease.
            result.Problems = source.Problems.Select(x => new PrescriptionProblemDto
            {
                Id = x.Id,
                DisplayOrder = x.DisplayOrder,
                ProblemId = x.Disease.Id
            });

            // Diagnoses carry both ICD-10 and ICD-9 codes across unchanged.
            result.Diagnoses = source.Diagnoses.Select(x => new PrescriptionDiagnosisDto
            {
                Id = x.Id,
                Description = x.Description,
                DiagnosisId = x.DiagnosisId,
                DisplayOrder = x.DisplayOrder,
                Icd10Code = x.Icd10Code,
                Icd9Code = x.Icd9Code
            });


            // The nested drug is handed to the generic Map extension rather than converted inline.
            result.Drug = source.Drug.Map<DrugDto>(); ;

            return result;
        }
    }
}
