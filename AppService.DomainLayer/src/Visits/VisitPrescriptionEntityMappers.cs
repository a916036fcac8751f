/*
 * Converts between the app's transfer objects and the domain's value types: drugs in both
 * directions, pharmacies from list records or DTOs, medication units, and visit prescription
 * entities into visit medication DTOs. Every Map overload returns null when its input is null.
 * Otherwise it copies fields one to one. Nested address, phone and master-pharmacy data are handed
 * to the generic Map<T> extension rather than converted here. The class holds no fields, so calls
 * never affect each other.
 */
using AppService.Core.Models.Common;
using AppService.Core.Models.Lists.Medications;
using AppService.Core.Models.Visits;
using AppService.DomainLayer.Common.Values;
using AppService.DomainLayer.Visits.Entities;
using AppService.DomainLayer.Visits.Values;
using AppService.Frameworks.Core.Extensions;
using AppService.Frameworks.Core.Mappers;
using cyviRix.Framework.Interfaces;
using cyviRix.Prm.BusinessObject;
using System.Collections.Generic;
using System.Linq;
using AppService.DomainLayer.Medications.Values;
using AppService.Core.Models.Medication;

namespace AppService.DomainLayer.Visits
{
    /// <summary>
    /// One object serves six source/target pairs; the C# compiler picks the Map overload from the
    /// argument's static type.
    /// </summary>
    public class VisitPrescriptionEntityMappers :
        ITypeMapper<ListPharmacy, PharmacyValue>,
        ITypeMapper<PharmacyDto, PharmacyValue>,
        ITypeMapper<MedicationUnitDto, MedicationUnitValue>,
        ITypeMapper<VisitPrescriptionEntity, VisitMedicationDto>,
        ITypeMapper<DrugDto, DrugValue>, ITypeMapper<DrugValue, DrugDto>
    {
        /// <summary>
        /// The DrugValue is built from positional constructor arguments, so their order must follow
        /// the constructor's parameter order. Swapping two arguments of the same type would still
        /// compile and would silently put data in the wrong fields.
        /// </summary>
        public DrugValue Map(DrugDto drug)
        {
            if (drug == null)
                return null;

            return new DrugValue(drug.DrugId,
                drug.Name,
                drug.Description,
                drug.Strength,
                drug.StrengthUnits,
                drug.GcnSeqNo,
                drug.Hicl,
                drug.Rmid,
                drug.FederalDeaClassCode,
                drug.MnId,
                drug.MedId,
                drug.ClassId,
                drug.RouteDescription,
                drug.IsMaintenanceDrug,
                drug.RxNormCode,
                drug.RxNormQualifier,
                drug.Ndc,
                drug.RequiresConsent,
                drug.CopayLongTerm,
                drug.DrugTypeDescription,
                drug.FormularyStatusName,
                drug.Class,
                drug.CopayMail,
                drug.CopayRetail,
                drug.CopaySpecialty,
                drug.IsFormularyAlternative,
                drug.IsFormularyClassAlternative,
                drug.IsPayerExpansion,
                drug.UnitId,
                drug.UnitName,
                drug.UnitOfMeasureId,
                drug.DefaultUnitName,
                drug.DefaultUnitOfMeasureId,
                drug.IsHighRiskDrug
            );
        }

        /// <summary>
        /// This is the reverse of the DrugDto mapping. Id goes to DrugId and Route goes to
        /// RouteDescription, the two places where the names differ. Every other property copies
        /// across under the same name.
        /// </summary>
        public DrugDto Map(DrugValue drug)
        {
            if (drug == null)
                return null;

            return new DrugDto()
            {
                DrugId = drug.Id,
                Name = drug.Name,
                Description = drug.Description,
                Strength = drug.Strength,
                StrengthUnits = drug.StrengthUnits,
                GcnSeqNo = drug.GcnSeqNo,
                Hicl = drug.Hicl,
                Rmid = drug.Rmid,
                FederalDeaClassCode = drug.FederalDeaClassCode,
                MnId = drug.MnId,
                MedId = drug.MedId,
                ClassId = drug.ClassId,
                IsMaintenanceDrug = drug.IsMaintenanceDrug,
                IsHighRiskDrug = drug.IsHighRiskDrug,
                RxNormCode = drug.RxNormCode,
                RxNormQualifier = drug.RxNormQualifier,
                Ndc = drug.Ndc,
                RequiresConsent = drug.RequiresConsent,
                CopayLongTerm = drug.CopayLongTerm,
                DrugTypeDescription = drug.DrugTypeDescription,
                FormularyStatusName = drug.FormularyStatusName,
                Class = drug.Class,
                CopayMail = drug.CopayMail,
                CopayRetail = drug.CopayRetail,
                CopaySpecialty = drug.CopaySpecialty,
                IsFormularyAlternative = drug.IsFormularyAlternative,
                IsFormularyClassAlternative = drug.IsFormularyClassAlternative,
                IsPayerExpansion = drug.IsPayerExpansion,
                RouteDescription = drug.Route,
                UnitId = drug.UnitId,
                UnitName = drug.UnitName,
                UnitOfMeasureId = drug.UnitOfMeasureId,
                DefaultUnitName = drug.DefaultUnitName,
                DefaultUnitOfMeasureId = drug.DefaultUnitOfMeasureId
            };
        }

        /// <summary>
        /// The address, the three phones and the master pharmacy all go through the generic
        /// Map&lt;T&gt; extension. The name, the id and the inactive flag are copied as they are.
        /// </summary>
        public PharmacyValue Map(ListPharmacy source)
        {
            if (source == null)
                return null;

            return new PharmacyValue(
                source.PharmacyUid,
                source.Name,
                source.Address.Map<AddressValue>(),
                source.Phone1.Map<PhoneNumberValue>(),
                source.Phone2.Map<PhoneNumberValue>(),
                source.Phone3.Map<PhoneNumberValue>(),
                source.MasterPharmacy.Map<MasterPharmacyValue>(),
                source.Inactive
            );
        }

        /// <summary>
        /// Only the id, name and prescription text are carried into the value.
        /// </summary>
        public MedicationUnitValue Map(MedicationUnitDto source)
        {
            if (source == null)
                return null;

            return new MedicationUnitValue(source.Id, source.Name, source.PrescriptionText);
        }

        /// <summary>
        /// Sig may be missing; the sig fields and drug fields then stay at their defaults.
        /// </summary>
        public VisitMedicationDto Map(VisitPrescriptionEntity source)
        {
            if (source == null)
                return null;

            // Select is deferred. The instruction DTOs are created each time Instructions is
            // enumerated, reading the source's instructions at that moment, not here. A missing
            // DisplayOrder becomes 1, so null and 1 rank the same; 3 stays 3. With a null Sig,
            // both FullSigText and Instructions are null.
            VisitMedicationDto dto = new VisitMedicationDto
            {
                Id = source.Id,
                FullSigText = source.Sig?.FullText,
                Instructions = source.Sig?.Instructions.Select(x => new VisitMedicationDto.VisitMedicationInstructionsDto {
                    Directions = x.Direction,
                    SigText = x.SigText,
                    Quantity = x.TotalQuantity,
                    DisplayOrder = x.DisplayOrder ?? 1,
                    StartDate = x.StartDate,
                    StopDate = x.StopDate
                }),
                IsReadyToPrescribe = source.IsReadyToPrescribe,
                IsPrescribed = source.IsPrescribed
            };

            // The drug fields are filled only when both Sig and its Drug exist.
            if (source.Sig?.Drug != null)
            {
                dto.Description = source.Sig.Drug.Description;
                // A null ClassId becomes the default of its underlying type instead of staying
                // null.
                dto.DrugClassId = source.Sig.Drug.ClassId.GetValueOrDefault();
                dto.DrugName = source.Sig.Drug.Name;
                dto.MedId = source.Sig.Drug.MedId;
            }
            
            return dto;
        }
        /// <summary>
        /// This differs from the ListPharmacy overload in three ways. The primary phone comes from
        /// Phone. Address and phones use ?., so a null one yields null without calling Map.
        /// MasterPharmacy is passed to Map&lt;T&gt; directly.
        /// </summary>
        public PharmacyValue Map(PharmacyDto source)
        {
            if (source == null)
                return null;

            return new PharmacyValue(
                source.Id,
                source.Name,
                source.Address?.Map<AddressValue>(),
                source.Phone?.Map<PhoneNumberValue>(),
                source.Phone2?.Map<PhoneNumberValue>(),
                source.Phone3?.Map<PhoneNumberValue>(),
                source.MasterPharmacy.Map<MasterPharmacyValue>(),
                source.Inactive
            );
        }
    }
}
