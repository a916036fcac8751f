using System;
using System.Linq;
using AppService.DomainLayer.Medications.Entities;
using AppService.DomainLayer.Medications.Interfaces;
using AppService.DomainLayer.Medications.Values;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;
using AutoMapper;
using AppService.Frameworks.Core.Extensions;
using Neo.Core;
using AppService.Frameworks.DomainModels.DomainModels;

namespace AppService.DomainLayer.Medications
{
    /// <summary>
    /// Converts between the persisted MedicationSIG data object and the SigEntity domain model, and
    /// loads either a single SIG or a discontinue reason by id.
    /// </summary>
    public class SigEntityRepository : ISigEntityRepository
    {
        /// <summary>
        /// Copies each SIG instruction onto its SIGDetail row; used only by UpdateInstructions.
        /// </summary>
        private readonly ISigInstructionsEntityRepository _sigInstructionsEntityRepository;
        /// <summary>
        /// Opens the object contexts that Get and GetDiscontinueReason query and dispose.
        /// </summary>
        private readonly IAppServerDbContext _dbContextProvider;
        /// <summary>
        /// Builds a SigEntity from a loaded MedicationSIG when Get finds a row.
        /// </summary>
        private readonly ISigEntityFactory _entityFactory;
        /// <summary>
        /// The problem and diagnosis repositories below copy field values for the child rows that
        /// UpdateProblems and UpdateDiagnoses find or create.
        /// </summary>
        private readonly ISigProblemEntityRepository _sigProblemEntityRepository;
        private readonly ISigDiagnosisEntityRepository _sigDiagnosisEntityRepository;

        public SigEntityRepository( ISigInstructionsEntityRepository sigInstructionsEntityRepository,
            IAppServerDbContext dbContextProvider,
            ISigEntityFactory sigEntityFactory, 
            ISigProblemEntityRepository sigProblemEntityRepository,
            ISigDiagnosisEntityRepository sigDiagnosisEntityRepository)
        {
            // Dependencies are stored as given, with no null checks, so a missing one fails only
            // when the method that uses it runs.
            _sigInstructionsEntityRepository = sigInstructionsEntityRepository;
            _dbContextProvider = dbContextProvider;
            _entityFactory = sigEntityFactory;
            _sigProblemEntityRepository = sigProblemEntityRepository;
            _sigDiagnosisEntityRepository = sigDiagnosisEntityRepository;
        }

        /// <summary>
        /// Copies every field of the entity onto the data object in place and then brings the four
        /// related sets into line; the caller owns saving the context afterwards.
        /// </summary>
        public void UpdateFromEntity(MedicationSIG medicationSig, SigEntity sigEntity)
        {
            // Either argument being null throws before any field is touched, so a rejected call
            // leaves the data object unchanged.
            if (medicationSig == null || sigEntity == null)
            {
                throw new ArgumentNullException();
            }

            // This Name is overwritten further down by the drug description whenever a Drug is
            // present.
            medicationSig.Name = sigEntity.Name;

            // Missing lookups are stored as Guid.Empty rather than null, which is also the
            // sentinel UpdatePatientPharmacy tests for.
            medicationSig.DiscontinueReasonUid = sigEntity.DiscontinueReason?.Id ?? Guid.Empty;
            medicationSig.MedicationBRIRIRENReasonUid = sigEntity.MedicationBririrenReason?.Id ?? Guid.Empty ;

            // Cast directly, unlike the start and stop dates below, which are only written when
            // they have a value.
            medicationSig.DiscontinueRecordDate = (NeoDate)sigEntity.DiscontinueRecordDate;

            if (sigEntity.PrescribingProvider != null)
            {
                medicationSig.ProviderUid = sigEntity.PrescribingProvider.Id;
            }
            else
            {
                medicationSig.ProviderUid = Guid.Empty;
            }
            if (sigEntity.Pharmacy != null)
            {
                // PharmacyUid must be set before UpdatePatientPharmacy runs at the end, because
                // that method reads it from the data object rather than from the entity.
                medicationSig.PharmacyUid = sigEntity.Pharmacy.Id;
            }
            else
            {
                medicationSig.PharmacyUid = Guid.Empty;
            }
            if (sigEntity.UnitOfMeasure != null)
            {
                medicationSig.SIGQuantityUnitOfMeasureUid = sigEntity.UnitOfMeasure.Id;
            }
            else
            {
                medicationSig.SIGQuantityUnitOfMeasureUid = Guid.Empty;
            }
            medicationSig.MedicationCategoryUid = sigEntity.Category?.Id ?? Guid.Empty;
        
            if (sigEntity.Drug != null)
            {
                // A null class id is stored as 0, while a null Hicl or MnId leaves the previous
                // value on the data object untouched.
                medicationSig.FDB_CLASSID = sigEntity.Drug.ClassId ?? 0;
                medicationSig.FDB_GCN_SEQNONull = sigEntity.Drug.GcnSeqNo;
                if (sigEntity.Drug.Hicl != null)
                {
                    medicationSig.FDB_HIC_SEQN = sigEntity.Drug.Hicl.Value;
                }

                medicationSig.FDB_MEDID = sigEntity.Drug.MedId;
                if (sigEntity.Drug.MnId != null)
                {
                    medicationSig.FDB_MNID = sigEntity.Drug.MnId.Value;
                }

                medicationSig.FDB_RMID = sigEntity.Drug.Rmid;
                medicationSig.FederalDEAClassCode = sigEntity.Drug.FederalDeaClassCode;
                medicationSig.Strength = sigEntity.Drug.Strength;
                medicationSig.StrengthUnits = sigEntity.Drug.StrengthUnits;
                medicationSig.RXNORMCode = sigEntity.Drug.RxNormCode;
                medicationSig.RXNORMQualifier = sigEntity.Drug.RxNormQualifier;
                medicationSig.DrugName = sigEntity.Drug.Name;
                // Replaces the SIG name set at the top, so with a drug present the stored name is
                // the drug description.
                medicationSig.Name = sigEntity.Drug.Description;
                medicationSig.NDC = sigEntity.Drug.Ndc;
            }

            // A null start or stop date keeps whatever date the data object already had instead of
            // clearing it.
            if (sigEntity.StartDate != null)
            {
                medicationSig.OverallStartDate = (NeoDate) sigEntity.StartDate.Value;
            }
            if (sigEntity.StopDate != null)
            {
                medicationSig.OverallStopDate = (NeoDate) sigEntity.StopDate.Value;
            }

            medicationSig.RefillQuantityNull = sigEntity.RefillQuantity;
            medicationSig.Route = sigEntity.Route;
            
            medicationSig.DispenseAsWritten = sigEntity.DispenseAsWritten;
            medicationSig.BrandMedicallyNecessary = sigEntity.BrandMedicallyNecessary;
            medicationSig.IsSampleGiven = sigEntity.IsSampleGiven;
            medicationSig.IsMaintenanceDrug = sigEntity.IsMaintenanceDrug;
            medicationSig.IsHighRiskDrug = sigEntity.IsHighRiskDrug;
            medicationSig.IsAdministered = sigEntity.IsAdministered;
            medicationSig.IsRefill = sigEntity.IsRefill;
            medicationSig.IsRevised = sigEntity.IsRevised;
            medicationSig.IsBRIRIREN = sigEntity.IsBririren;
            medicationSig.FullTextSIG = sigEntity.FullText;
            medicationSig.ReasonForOverrideScreening = sigEntity.ReasonForOverride;
            medicationSig.DrugScreeningResult = sigEntity.DrugScreeningResult;

            medicationSig.LotNumber = sigEntity.LotNumber;
            medicationSig.Initials = sigEntity.Initials;
            // ExpirationDate is converted by the AsNeoDate extension and AdministeredDate falls
            // back to its type default when null.
            medicationSig.ExpirationDate = sigEntity.ExpirationDate.AsNeoDate();
            medicationSig.AdministeredDateTime = sigEntity.AdministeredDate.GetValueOrDefault();
            medicationSig.MedicationFundingSourceUid = sigEntity.FundingSourceId ?? Guid.Empty;
            medicationSig.MedicationMfrUid = sigEntity.MfrId ?? Guid.Empty;
            medicationSig.MedicationSiteUid = sigEntity.SiteId ?? Guid.Empty;
            medicationSig.CreatedBy = sigEntity.CreatedById;
            medicationSig.CreatedDateTime = sigEntity.CreatedDate;
            medicationSig.LastModifiedByUid = sigEntity.LastModifiedBy;
            medicationSig.LastModifiedDate = sigEntity.LastModifiedDate;
            // The boolean is stored as a short flag, 1 for user defined and 0 otherwise.
            medicationSig.UserDefined = (short) (sigEntity.IsUserDefined ? 1 : 0);

            // Consent details are written into the existing MedicationConsentInfo object only when
            // the entity carries consent; otherwise the stored consent is left as is.
            if (sigEntity.MedicationConsent != null)
            {
                medicationSig.MedicationConsentInfo.HowDiscussed = sigEntity.MedicationConsent.HowDiscussed;
                medicationSig.MedicationConsentInfo.Symptom = sigEntity.MedicationConsent.Symtom;
            }

            // Runs after all scalar fields are copied, since the pharmacy check depends on
            // PharmacyUid and the new link copies LastModifiedByUid and LastModifiedDate.
            UpdatePatientPharmacy(medicationSig);
            UpdateProblems(medicationSig, sigEntity);
            UpdateDiagnoses(medicationSig, sigEntity);
            UpdateInstructions(medicationSig, sigEntity);
        }

        /// <summary>
        /// Adds the SIG's pharmacy to the patient's pharmacy list when it is not there yet, placing
        /// it after the highest existing display order.
        /// </summary>
        private void UpdatePatientPharmacy(MedicationSIG medicationSig)
        {
            var pharmacyId = medicationSig.PharmacyUid;
            // Each early return leaves the patient list unchanged: no pharmacy, no visit link, an
            // empty first visit, or no patient.
            if (pharmacyId == Guid.Empty)
            {
                return;
            }
            if (medicationSig.RelVisitMedicationMedicationSIG == null) { return; }
            if (medicationSig.RelVisitMedicationMedicationSIG.Count == 0) { return; }
            // Only the first visit link is used to find the patient.
            if (medicationSig.RelVisitMedicationMedicationSIG[0].VisitUid == Guid.Empty) { return; }

            var patientId = medicationSig.RelVisitMedicationMedicationSIG[0].Visit.PatientUid;
            if (patientId == Guid.Empty) { return; }

            var patientPharmacyFactory = new PatientPharmacyFactory(medicationSig.Context);
            var patientPharmacies = patientPharmacyFactory.Find("PatientUid = {0}", patientId);
            // Starts at 0, so a patient with no pharmacies, or only non-positive display orders,
            // gets the new entry at order 1.
            int lastIndex = 0;
            foreach (var patientPharmacy in patientPharmacies)
            {
                // Finding the pharmacy already linked to the patient ends the method with no new
                // row.
                if (patientPharmacy.PharmacyUid == pharmacyId)
                {
                    return;
                }
                
                // Tracks the largest display order seen; for existing orders 1 and 3 this ends at
                // 3, and the new row gets 4.
                if (lastIndex < patientPharmacy.DisplayOrder)
                {
                    lastIndex = patientPharmacy.DisplayOrder;
                }
                
            }

            // The new link is created through the same context as the SIG, so it shares that
            // context's unit of work.
            var patientPharamcyDO = patientPharmacyFactory.CreateObject();
            patientPharamcyDO.PatientUid = patientId;
            patientPharamcyDO.PharmacyUid = pharmacyId;
            patientPharamcyDO.DisplayOrder = lastIndex + 1;
            patientPharamcyDO.LastModifiedByUid = medicationSig.LastModifiedByUid;
            patientPharamcyDO.LastModifiedDate = medicationSig.LastModifiedDate;

        }

        /// <summary>
        /// Brings diagnosis links into line with the entity, but only when the entity's diagnoses
        /// were loaded; an unloaded collection leaves existing links untouched.
        /// </summary>
        private void UpdateDiagnoses(MedicationSIG medicationSig, SigEntity sigEntity)
        {
            if (sigEntity.Diagnoses.IsLoaded)
            {
                foreach (var diagnosis in sigEntity.Diagnoses)
                {
                    RelMedicationDiagnosis dataObject;
                    // New diagnoses get a row created with the entity's own Id and tied to this
                    // SIG, so later lookups by that Id find it.
                    if (diagnosis.State == EntityState.New)
                    {
                        dataObject = new RelMedicationDiagnosisFactory(medicationSig.Context).CreateObject(diagnosis.Id);
                        dataObject.MedicationSIGUid = medicationSig.MedicationSIGUid;
                        medicationSig.RelMedicationDiagnosisMedicationSIG.Add(dataObject);
                    }
                    else
                    {
                        // Existing diagnoses must already be in the SIG's collection; an Id not
                        // found there aborts the update with an exception.
                        dataObject = medicationSig.RelMedicationDiagnosisMedicationSIG.FindObject(diagnosis.Id) as RelMedicationDiagnosis;
                        if (dataObject == null)
                        {
                            throw new Exception("Invalid RelMedicationDiagnosis Id passed in.");
                        }
                    }

                    // Field copying is delegated, so a new row and a found row are filled the same
                    // way.
                    _sigDiagnosisEntityRepository.UpdateFromEntity(dataObject, diagnosis);
                }
            }

        }

        /// <summary>
        /// Follows the same load check, create-or-find and delegate pattern as UpdateDiagnoses, for
        /// problem links.
        /// </summary>
        private void UpdateProblems(MedicationSIG medicationSig, SigEntity sigEntity)
        {
            if (sigEntity.Problems.IsLoaded)
            {
                foreach (var problem in sigEntity.Problems)
                {
                    RelMedicationProblem dataObject;
                    if (problem.State == EntityState.New)
                    {
                        dataObject = new RelMedicationProblemFactory(medicationSig.Context).CreateObject(problem.Id);
                        dataObject.MedicationSIGUid = medicationSig.MedicationSIGUid;
                        medicationSig.RelMedicationProblemMedicationSIG.Add(dataObject);
                    }
                    else
                    {
                        // A non-new problem whose Id is not among the SIG's problem rows throws,
                        // stopping the remaining problems and instructions from being applied.
                        dataObject = medicationSig.RelMedicationProblemMedicationSIG.FindObject(problem.Id) as RelMedicationProblem;
                        if (dataObject == null)
                        {
                            throw new Exception("Invalid RelMedicationProblem Id passed in.");
                        }
                    }

                    _sigProblemEntityRepository.UpdateFromEntity(dataObject, problem);
                }
            }
        }

        /// <summary>
        /// Applies the same pattern to SIGDetail rows, which hold the SIG's individual
        /// instructions.
        /// </summary>
        private void UpdateInstructions(MedicationSIG medicationSig, SigEntity sigEntity)
        {
            if (sigEntity.Instructions.IsLoaded)
            {
                foreach (var instruction in sigEntity.Instructions)
                {
                    SIGDetail dataObject;
                    if (instruction.State == EntityState.New)
                    {
                        // The created row takes the instruction's Id and this SIG's Uid before
                        // being added to the SIG's collection.
                        dataObject = new SIGDetailFactory(medicationSig.Context).CreateObject(instruction.Id);
                        dataObject.MedicationSIGUid = medicationSig.MedicationSIGUid;
                        medicationSig.SIGDetailMedicationSIG.Add(dataObject);
                    }
                    else
                    {
                        dataObject = medicationSig.SIGDetailMedicationSIG.FindObject(instruction.Id) as SIGDetail;
                        if (dataObject == null)
                        {
                            throw new Exception("Invalid SIGDetail passed in");
                        }

                    }

                    _sigInstructionsEntityRepository.UpdateFromEntity(dataObject, instruction);
                }
            }
        }

        /// <summary>
        /// Loads one SIG by its Uid and converts it to an entity, returning null when no row
        /// matches.
        /// </summary>
        public SigEntity Get(Guid id)
        {
            using (var ctx = _dbContextProvider.GetDefaultObjectContext("SigEntityRepository"))
            {
                // The id is passed as a format argument to the qualifier rather than joined into
                // the text.
                var qualifier = Neo.Core.Qualifier.Format("MedicationSIGUid={0}", id);
                // The spans ask for the instructions, provider, pharmacy and unit of measure to be
                // fetched together with the SIG, and NoLock reads without taking locks.
                var fetchSpec = new FetchSpecification(ObjectContext.EntityMapFactory.GetMap(typeof(MedicationSIG), true))
                {
                    Qualifier = qualifier,
                    NoLock = true,
                    Spans = new[] 
                    { 
                        "SIGDetail", 
                        "Provider", 
                        "Pharmacy", 
                        "SIGQuantityUnitOfMeasure" 
                    }
                };
                // Only the first match is used; an id that matches nothing yields null.
                var dataObject = ctx.GetObjects(fetchSpec, false).Cast<MedicationSIG>().FirstOrDefault();

                if (dataObject != null)
                {
                    // The conversion runs inside the using block, while the context that loaded
                    // the data object is still open.
                    return _entityFactory.FromMedicationSig(dataObject);
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Looks up one discontinue reason by id in a short-lived context and maps it to a value
        /// object with the Map extension.
        /// </summary>
        public DiscontinueReasonValue GetDiscontinueReason(Guid id)
        {
            using (var ctx = _dbContextProvider.GetDefaultObjectContext("Sig Repo"))
            {
                var dataObj = new ListDiscontinueReasonFactory(ctx).FindObject(id);
                return dataObj.Map<DiscontinueReasonValue>();
            }
        }
    }
}
