/*
 * Builds SigEntity domain objects in three ways: an empty one for a chosen drug, one rebuilt from
 * a stored MedicationSIG record, or a fresh copy of an existing entity. FromMedicationSig maps the
 * record's lookup objects into value types and resolves the drug from the drug repository. When
 * the repository has no match, it builds a DrugValue from the record's own drug columns instead.
 * Instructions are built on the spot, while diagnoses and problems are given as repository loaders
 * keyed by the entity's id. CloneNew starts from New and copies fields, delegating each child
 * collection to its own factory.
 */
using System;
using System.Linq;
using AppService.Core.Models.Medication;
using AppService.Core.Repositories.Medication;
using AppService.Core.Services.Users;
using AppService.DomainLayer.Common.Interfaces;
using AppService.DomainLayer.Common.Values;
using AppService.DomainLayer.Medications.Entities;
using AppService.DomainLayer.Medications.Interfaces;
using AppService.DomainLayer.Medications.Values;
using AppService.DomainLayer.Visits.Values;
using AppService.Frameworks.Core.Extensions;
using AppService.Frameworks.DomainModels.DomainModels;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script;
using Neo.Core;
using AppService.Core.BusinessObjects.Extensions;

namespace AppService.DomainLayer.Medications
{
    /// <summary>
    /// Every SigEntity this factory creates receives the same injected EPCS service through its
    /// constructor.
    /// </summary>
    public class SigEntityFactory: ISigEntityFactory
    {
        private readonly IDrugRepository _drugRepository;
        private readonly ISigInstructionsEntityFactory _sigInstructionsEntityFactory;
        private readonly ISigDiagnosisEntityRepository _diagnosisEntityRepository;
        private readonly ISigProblemEntityRepository _problemEntityRepository;
        private readonly ISigDiagnosisEntityFactory _sigDiagnosisEntityFactory;
        private readonly ISigProblemEntityFactory _sigProblemEntityFactory;
        /// <summary>
        /// Read only by CloneNew, to stamp the copy's creator and last modifier with the current
        /// user's id.
        /// </summary>
        private readonly ICurrentUserContext _currentUserContext;
        private readonly IEpcsService _epcsService;

        public SigEntityFactory(IDrugRepository drugRepository, ISigInstructionsEntityFactory sigInstructionsEntityFactory, ISigDiagnosisEntityRepository diagnosisEntityRepository, ISigProblemEntityRepository problemEntityRepository, ISigDiagnosisEntityFactory sigDiagnosisEntityFactory, ISigProblemEntityFactory sigProblemEntityFactory, ICurrentUserContext currentUserContext, IEpcsService epcsService)
        {
            _drugRepository = drugRepository;
            _sigInstructionsEntityFactory = sigInstructionsEntityFactory;
            _diagnosisEntityRepository = diagnosisEntityRepository;
            _problemEntityRepository = problemEntityRepository;
            _sigDiagnosisEntityFactory = sigDiagnosisEntityFactory;
            _sigProblemEntityFactory = sigProblemEntityFactory;
            _currentUserContext = currentUserContext;
            _epcsService = epcsService;
        }

        /// <summary>
        /// All three child collections start empty rather than null, so CloneNew and other callers
        /// can Add to them directly. Every other field keeps its default until the caller sets it.
        /// </summary>
        public SigEntity New(DrugValue drugValue)
        {
            return new SigEntity(_epcsService)
            {
                    Drug = drugValue,
                    Instructions = new DomainEntityCollection<SigInstructionsEntity>(),
                    Diagnoses = new DomainEntityCollection<SigDiagnosisEntity>(),
                    Problems = new DomainEntityCollection<SigProblemEntity>()
            };
        }

        /// <summary>
        /// A null record yields null rather than an exception, so callers must handle a missing
        /// entity.
        /// </summary>
        public SigEntity FromMedicationSig(MedicationSIG medicationSig)
        {
            if (medicationSig == null)
            {
                return null;
            }

            // The stored MedicationSIGUid becomes the entity's id, and the diagnosis and problem
            // loaders further down query by that id.
            var entity = new SigEntity(medicationSig.MedicationSIGUid, _epcsService);

            // Each optional lookup is mapped only when present; otherwise the entity property
            // keeps its default.
            if (medicationSig.Provider != null)
            {
                entity.PrescribingProvider = medicationSig.Provider.Map<ProviderValue>();
            }

            if (medicationSig.Pharmacy != null)
            {
                entity.Pharmacy = medicationSig.Pharmacy.Map<PharmacyValue>();
            }

            if (medicationSig.SIGQuantityUnitOfMeasure != null)
            {
                entity.UnitOfMeasure = medicationSig.SIGQuantityUnitOfMeasure.Map<UnitOfMeasureValue>();
            }

            if (medicationSig.MedicationCategory != null)
            {
                entity.Category = medicationSig.MedicationCategory.Map<MedicationCategoryValue>();
            }

            if (medicationSig.DiscontinueReason != null)
            {
                entity.DiscontinueReason = medicationSig.DiscontinueReason.Map<DiscontinueReasonValue>();
            }


            // The drug is looked up by the record's FDB_MEDID. A repository hit is preferred, and
            // the else branch rebuilds the drug from the denormalised columns stored on the record
            // itself.
            var drugSetup = _drugRepository.FindDrug(medicationSig.FDB_MEDID);

            if (drugSetup != null)
            {
                entity.Drug = drugSetup.Map<DrugValue>();
            }
            else
            {
                entity.Drug = GetDrugValueFromMedicationSig(medicationSig);
            }

            entity.MedicationBririrenReason = medicationSig.MedicationBRIRIRENReason.Map<MedicationBririrenReasonValue>();
            entity.DiscontinueRecordDate = medicationSig.DiscontinueRecordDate;
            entity.Name = medicationSig.Name;
            entity.AuthorCode = medicationSig.AuthorCode;
            entity.DispenseAsWritten = medicationSig.DispenseAsWritten;
            entity.BrandMedicallyNecessary = medicationSig.BrandMedicallyNecessary;
            entity.SiteId = medicationSig.MedicationSiteUid;
            entity.FundingSourceId = medicationSig.MedicationFundingSourceUid;
            entity.MfrId = medicationSig.MedicationMfrUid;
            entity.IsSampleGiven = medicationSig.IsSampleGiven;
            entity.IsMaintenanceDrug = medicationSig.IsMaintenanceDrug;
            entity.IsHighRiskDrug = medicationSig.IsHighRiskDrug;

            entity.IsAdministered = medicationSig.IsAdministered;
            entity.IsRefill = medicationSig.IsRefill;
            entity.IsRevised = medicationSig.IsRevised;
            entity.ReasonForOverride = medicationSig.ReasonForOverrideScreening;
            entity.DrugScreeningResult = medicationSig.DrugScreeningResult;
            entity.LotNumber = medicationSig.LotNumber;
            entity.Initials = medicationSig.Initials;
            entity.ExpirationDate = medicationSig.ExpirationDate.AsNullable();
            entity.AdministeredDate = medicationSig.AdministeredDateTime.AsNullable();

            entity.CreatedById = medicationSig.CreatedBy;
            entity.CreatedDate = medicationSig.CreatedDateTime;

            // UserDefined is numeric, and only the value 1 counts as true, so 0 or any other
            // number such as 2 gives false.
            entity.IsUserDefined = medicationSig.UserDefined == 1;
            entity.LastModifiedBy = medicationSig.LastModifiedByUid;
            entity.LastModifiedDate = medicationSig.LastModifiedDate;

            entity.StartDate = medicationSig.OverallStartDate;
            entity.StopDate = medicationSig.OverallStopDate;
            entity.Route = medicationSig.Route;
            entity.RefillQuantity = medicationSig.RefillQuantityNull;
            entity.IsBririren = medicationSig.IsBRIRIREN;
            entity.FullText = medicationSig.FullTextSIG;
            // True when any linked education form has a non-empty name ending in "monograph",
            // ignoring case under the current culture. For example, "Aspirin Monograph" matches,
            // while "Monographs" does not because of the trailing s. Forms with null or empty
            // names are skipped.
            entity.IncludeMonograph = medicationSig.VisitEduFormMedicationSIG.Cast<VisitEduForm>()
                .Any(x => !string.IsNullOrEmpty(x.Name) && x.Name.EndsWith("monograph", StringComparison.CurrentCultureIgnoreCase));


            // A null or empty detail list both lead to an empty collection, so Instructions is
            // never left null.
            if (medicationSig.SIGDetailMedicationSIG != null && medicationSig.SIGDetailMedicationSIG.Count > 0)
            {
                // Each instruction is built with the drug already resolved above, so entity.Drug
                // must be assigned before this step; the BRIRIREN flag and refill quantity come from
                // the order, not from the detail rows.
                entity.Instructions = new DomainEntityCollection<SigInstructionsEntity>(
                    medicationSig.SIGDetailMedicationSIG.Cast<SIGDetail>().Select(x =>
                            _sigInstructionsEntityFactory.FromSigDetail(x, entity.Drug, medicationSig.IsBRIRIREN, medicationSig.RefillQuantityNull))
                        .ToList());
            }
            else
            {
                // An empty collection is used here rather than null, so callers can enumerate or
                // Add to it without a null check.
                entity.Instructions = new DomainEntityCollection<SigInstructionsEntity>();
            }

            // The repositories are passed as delegates rather than called here. The diagnosis and
            // problem queries therefore run only when the collection invokes them, using entity.Id
            // as it stands at that time.
            entity.Diagnoses = new DomainEntityCollection<SigDiagnosisEntity>(() =>
                _diagnosisEntityRepository.GetDiagnosesForSig(entity.Id).ToList());
            entity.Problems = new DomainEntityCollection<SigProblemEntity>(() =>
                _problemEntityRepository.GetProblemsForSig(entity.Id).ToList());

            return entity;
        }

        /// <summary>
        /// The copy gets its identity from New rather than from the source entity's id. Category,
        /// AuthorCode, DiscontinueRecordDate and IncludeMonograph are not assigned, so they stay at
        /// whatever New leaves them.
        /// </summary>
        public SigEntity CloneNew(SigEntity entity)
        {
            var entityCopy = this.New(entity.Drug);

            // The audit fields describe the copy, not the source. The current user becomes both
            // creator and last modifier.
            entityCopy.CreatedById = _currentUserContext.CurrentUser.UserId;
            entityCopy.CreatedDate = DateTime.UtcNow;
            entityCopy.LastModifiedBy = _currentUserContext.CurrentUser.UserId;
            // Reusing CreatedDate instead of calling UtcNow a second time keeps the two timestamps
            // exactly equal.
            entityCopy.LastModifiedDate = entityCopy.CreatedDate;

            entityCopy.AdministeredDate = entity.AdministeredDate;
            entityCopy.DispenseAsWritten = entity.DispenseAsWritten;
            entityCopy.BrandMedicallyNecessary = entity.BrandMedicallyNecessary;
            entityCopy.DrugScreeningResult = entity.DrugScreeningResult;
            entityCopy.ExpirationDate = entity.ExpirationDate;
            entityCopy.FullText = entity.FullText;
            entityCopy.Initials = entity.Initials;
            entityCopy.IsAdministered = entity.IsAdministered;
            entityCopy.IsMaintenanceDrug = entity.IsMaintenanceDrug;
            entityCopy.IsHighRiskDrug = entity.IsHighRiskDrug;
            entityCopy.IsBririren = entity.IsBririren;
            entityCopy.IsRefill = entity.IsRefill;
            entityCopy.IsRevised = entity.IsRevised;
            entityCopy.IsUserDefined = entity.IsUserDefined;
            entityCopy.LotNumber = entity.LotNumber;
            entityCopy.Name = entity.Name;
            entityCopy.DiscontinueReason = entity.DiscontinueReason;
            entityCopy.MedicationBririrenReason = entity.MedicationBririrenReason;
            entityCopy.Pharmacy = entity.Pharmacy;
            entityCopy.PrescribingProvider = entity.PrescribingProvider;
            entityCopy.ReasonForOverride = entity.ReasonForOverride;
            entityCopy.RefillQuantity = entity.RefillQuantity;
            entityCopy.Route = entity.Route;
            entityCopy.StartDate = entity.StartDate;
            entityCopy.StopDate = entity.StopDate;
            entityCopy.UnitOfMeasure = entity.UnitOfMeasure;
            entityCopy.IsSampleGiven = entity.IsSampleGiven;
            entityCopy.SiteId = entity.SiteId;
            entityCopy.MfrId = entity.MfrId;
            entityCopy.FundingSourceId = entity.FundingSourceId;

            // Each cloned diagnosis and problem is given entityCopy.Id, so the children belong to
            // the copy. For a source built by FromMedicationSig, enumerating these collections
            // invokes the repository loaders.
            foreach (var sigDiagnosis in entity.Diagnoses)
            {
                entityCopy.Diagnoses.Add(_sigDiagnosisEntityFactory.CloneNew(entityCopy.Id, sigDiagnosis));
            }
            foreach (var sigProblem in entity.Problems)
            {
                entityCopy.Problems.Add(_sigProblemEntityFactory.CloneNew(entityCopy.Id, sigProblem));
            }

            // Instructions are cloned without the copy's id being passed in, unlike diagnoses and
            // problems.
            foreach (var sigDetail in entity.Instructions)
            {
                entityCopy.Instructions.Add(_sigInstructionsEntityFactory.CloneNew(sigDetail));
            }

            return entityCopy;
        }


        /// <summary>
        /// Used only when FindDrug returns nothing, so the resulting DrugValue carries Guid.Empty
        /// as its id.
        /// </summary>
        private DrugValue GetDrugValueFromMedicationSig(MedicationSIG medicationSig)
        {
            if (medicationSig == null)
            {
                return null;
            }
            // The consent check calls the repository, looking up the drug by name, only when
            // FDB_MNIDNull has a value. Otherwise the && short-circuits, the flag is false, and no
            // query is made.
            var isTwelvePlusPatientConsent = medicationSig.FDB_MNIDNull.HasValue &&
                                             _drugRepository.GetDrugRequiresPatientConsent(
                                                 new DrugPatientConsentQueryDto
                                                 {
                                                     DrugName = medicationSig.DrugName
                                                 });

            // The DrugValue is built from the record's own drug columns, including its route and
            // maintenance flag. The quantity-unit terminology is derived from
            // DefaultSIGQuantityUnitOfMeasure through RxMessageCodes, and that same default is
            // also passed as quantityUoMPair.
            return new DrugValue(
                Guid.Empty,
                medicationSig.DrugName,
                medicationSig.Name,
                medicationSig.Strength,
                medicationSig.StrengthUnits,
                medicationSig.FDB_GCN_SEQNO,
                medicationSig.FDB_HIC_SEQN,
                medicationSig.FDB_RMID,
                medicationSig.FederalDEAClassCode,
                medicationSig.FDB_MNID,
                medicationSig.FDB_MEDID,
                medicationSig.FDB_CLASSID,
                medicationSig.Route,
                medicationSig.IsMaintenanceDrug,
                medicationSig.RXNORMCode,
                medicationSig.RXNORMQualifier,
                medicationSig.NDC,
                isTwelvePlusPatientConsent,
                medicationClassName: medicationSig.DetailClass(),
                quantityUoM: medicationSig.SIGQuantityUnitOfMeasureUid,
                quantityUoMTerminology: RxMessageCodes.NCPDP_QuantityUnitOfMeasure_Terminology(medicationSig.DefaultSIGQuantityUnitOfMeasure),
                quantityUoMPair: medicationSig.DefaultSIGQuantityUnitOfMeasure,
                isHighRiskDrug: medicationSig.IsHighRiskDrug
            );
        }
    }
}
