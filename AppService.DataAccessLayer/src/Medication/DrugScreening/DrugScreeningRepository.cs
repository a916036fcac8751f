/*
 * Runs drug and medical-condition screening for a patient. Each method opens a named object
 * context, resolves the patient, visit and drugs from ids or DTOs, and then delegates to a
 * screening service. The legacy path maps drugs to DrugItem, builds parameters with the parameters
 * factory and runs PerformDrugScreening. The NDD paths either pass DTOs straight to the NDD
 * screening service or build parameters and run PerformNddDrugScreening. Most calls take their
 * user or provider id from the current user context. Patient, visit and screening work for one
 * request share one object context, and results are mapped to DTOs before it is disposed.
 */
using AppService.Core.Exceptions;
using AppService.Core.Models.Common;
using AppService.Core.Repositories.Medication;
using AppService.Core.Services.Users;
using AppService.Frameworks.Core.Extensions;
using AppService.Frameworks.Validation;
using FluentValidation;
using FrameworkBO.FNC;
using FrameworkBO.Server.Interfaces.FNC;
using cyviRix.FrameworkBO;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.Util.RxFDB;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using Neo.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;
using CommandResult = AppService.Frameworks.Validation.CommandResult;
using DrugDto = AppService.Core.Models.Medication.DrugDto;
using DrugScreeningResultDto = AppService.Core.Models.Medication.DrugScreeningResultDto;
using INddDrugScreeningService = cyviRix.FrameworkBO.Interfaces.INddDrugScreeningService;
using IVisitContext = AppService.Core.Models.FNC.IVisitContext;
using NddDrugScreeningResultDto = AppService.Core.Models.Medication.NddDrugScreeningResultDto;
using Patient = cyviRix.Prm.BusinessObject.Patient;
using Visit = cyviRix.Prm.BusinessObject.Visit;
using VisitBase = cyviRix.Prm.BusinessObject.VisitBase;


namespace AppService.DataAccessLayer.Medication.DrugScreening
{
    /// <summary>
    /// The public methods are entry points that take ids or drug DTOs. The GetXxxResults helpers
    /// build the parameters and call the services, and they need an object context that the caller
    /// has already opened.
    /// </summary>
    public class DrugScreeningRepository : IDrugScreeningRepository
    {
        /// <summary>
        /// Supplies the user id passed to the screening services and the factory, and the username
        /// for the additional service.
        /// </summary>
        private readonly ICurrentUserContext _currentUserContext;
        private readonly IAppServerDbContext _dbContextProvider;
        private readonly IDrugRepository _drugRepository;
        /// <summary>
        /// Builds screening parameters for a new prescription, a medical condition or an allergy.
        /// </summary>
        private readonly IDrugScreeningParametersFactory _drugScreeningParametersFactory;
        private readonly IDrugScreeningService _drugScreeningService;
        private readonly INddDrugScreeningService _nddDrugScreeningService;
        private readonly IVisitContextRepository _visitContextRepository;
        private readonly IDrugScreeningAdditionalService _drugScreeningAdditionalService;

        public DrugScreeningRepository(
            ICurrentUserContext currentUserContext,
            IAppServerDbContext dbContextProvider,
            IDrugRepository drugRepository,
            IDrugScreeningParametersFactory drugScreeningParametersFactory,
            IDrugScreeningService drugScreeningService,
            INddDrugScreeningService nddDrugScreeningService,
            IVisitContextRepository visitContextRepository,
            IDrugScreeningAdditionalService drugScreeningAdditionalService)
        {
            _currentUserContext = currentUserContext;
            _dbContextProvider = dbContextProvider;
            _drugRepository = drugRepository;
            _drugScreeningParametersFactory = drugScreeningParametersFactory;
            _drugScreeningService = drugScreeningService;
            _nddDrugScreeningService = nddDrugScreeningService;
            _visitContextRepository = visitContextRepository;
            _drugScreeningAdditionalService = drugScreeningAdditionalService;

        }

        /// <summary>
        /// Does no lookups of its own and delegates everything to the additional screening service
        /// inside this context.
        /// </summary>
        public CommandResult<DrugScreeningResultDto> GetMedicalConditionScreeningResultFromVisitDiagnosis(Guid patientId, Guid visitId, Guid visitDiagnosisId)
        {
            using (var oc = _dbContextProvider.GetDefaultObjectContext("DrugScreeningRepository.GetScreeningResultFromVisit"))
            {
                // The additional service takes a CurrentUserDto with both the user id and the
                // login, not the bare user id that other calls use.
                var currentUser = new cyviRix.Framework.Context.CurrentUserDto()
                {
                    UserUid = _currentUserContext.CurrentUser.UserId,
                    Login = _currentUserContext.CurrentUser.Username
                }
                ;
                var result = _drugScreeningAdditionalService.GetMedicalConditionScreeningResultFromVisitDiagnosis(oc,currentUser, patientId, visitId, visitDiagnosisId);
                return result;

            }
        }


        /// <summary>
        /// Finds Drug by its Mediid and performs Drug Screening on resulting Drug.
        /// </summary>
        /// <param name="medId"></param>
        /// <param name="patientId"></param>
        /// <returns></returns>
        public DrugScreeningResultDto GetScreeningResult(int medId, Guid patientId, IEnumerable<int>? includedMedIds)
        {
            // The patient lookup and the screening run in this context and finish before it is
            // disposed.
            using (var oc = _dbContextProvider.GetDefaultObjectContext("DrugScreeningRepository.GetScreeningResult", null))
            {


                // The proposed drug is put first so that a single LoadDrugs call fetches it along
                // with the included drugs.
                var medIds = new List<int> { medId };
                if (includedMedIds != null)
                {
                    medIds.AddRange(includedMedIds);
                }

                var drugs = _drugRepository.LoadDrugs(medIds);
                // Grouping on whether MedId equals medId splits the proposed drug (key true) from
                // the rest (key false). For medId 5 and includedMedIds {7, 9}, the groups are
                // true:{5} and false:{7, 9}. If medId also appears in includedMedIds, both copies
                // fall into the true group and only the first one is used.
                var drugGroups = drugs.GroupBy(x => x.MedId == medId);
                // First throws InvalidOperationException when LoadDrugs returns no drug with this
                // MedId, so an unknown medId fails here.
                var newDrug = drugGroups.First(x => x.Key).First();
                // drugList stays null when no other drugs were loaded, for example when
                // includedMedIds is null or empty.
                var drugList = drugGroups.FirstOrDefault(x => !x.Key)?.ToList();

                // The patient is found by matching PersonUid to patientId within the open context.
                var patient = new PatientFactory(oc).FindFirst("PersonUid", new object[] { patientId });

                // No visit is given, so screening uses the current local time, and Guid.Empty is
                // the SIG uid, which is the same value GetNddScreeningResult uses when no previous
                // SIG is given.
                return GetDrugScreeningResults(oc, newDrug, drugList, patient, null, DateTime.Now, Guid.Empty);
            }
        }




        /// <summary>
        /// Loads and groups drugs the same way as GetScreeningResult, but sends the DTOs to the NDD
        /// service and returns its result type.
        /// </summary>
        public NddDrugScreeningResultDto GetScreeningResultForMobile(int medId, Guid patientId, IEnumerable<int>? includedMedIds)
        {
            using (var oc = _dbContextProvider.GetDefaultObjectContext("DrugScreeningRepository.GetScreeningResultForMobile", null))
            {


                var medIds = new List<int> { medId };
                if (includedMedIds != null)
                {
                    medIds.AddRange(includedMedIds);
                }

                var drugs = _drugRepository.LoadDrugs(medIds);
                var drugGroups = drugs.GroupBy(x => x.MedId == medId);
                // As in GetScreeningResult, a medId missing from the loaded drugs makes First
                // throw.
                var newDrug = drugGroups.First(x => x.Key).First();
                var drugList = drugGroups.FirstOrDefault(x => !x.Key)?.ToList();

                var patient = new PatientFactory(oc).FindFirst("PersonUid", new object[] { patientId });

                return GetNddDrugScreeningResults(oc, newDrug, drugList, patient, null, DateTime.Now, Guid.Empty);
            }
        }

        /// <summary>
        /// Finds Visit and the associated current prescriptions. Performs Drug Screening on all of them.
        /// </summary>
        /// <param name="patientId"></param>
        /// <param name="visitId"></param>
        /// <returns></returns>
        public CommandResult<DrugScreeningResultDto> GetScreeningResultFromVisit(Guid patientId, Guid visitId)
        {
            using (var oc = _dbContextProvider.GetDefaultObjectContext("DrugScreeningRepository.GetScreeningResultFromVisit"))
            {
                // GetVisitContext resolves the visit for this patient and visit id. A null context
                // comes back as a failure result instead of an exception.
                var visitContext = _visitContextRepository.GetVisitContext(oc, patientId, visitId);
                if (visitContext == null)
                {
                    return CommandResult.Failure<DrugScreeningResultDto>("visitId or patientId is invalid");
                }

                var visit = visitContext.Visit;

                // The visit is screened with no proposed drug and no extra drugs, using the
                // visit's own date. The DrugScreeningResultDto becomes the CommandResult through
                // an implicit conversion.
                return GetDrugScreeningResults(oc, null, null, visit.Patient, visit, visit.VisitDate, Guid.Empty);
            }

        }
        /// <summary>
        /// NDD: Finds Visit and its VisitDiagnosis, and performs medical condition screening on it.
        /// </summary>
        /// <param name="patientId"></param>
        /// <param name="visitId"></param>
        /// <returns></returns>
        public CommandResult<NddDrugScreeningResultDto> GetNddMedicalConditionScreeningResultFromVisitDiagnosis(Guid patientId, Guid visitId, Guid visitDiagnosisId)
        {
            using (var oc = _dbContextProvider.GetDefaultObjectContext("DrugScreeningRepository.GetScreeningResultFromVisit"))
            {
                var visitContext = _visitContextRepository.GetVisitContext(oc, patientId, visitId);
                if (visitContext == null)
                {
                    return CommandResult.Failure<NddDrugScreeningResultDto>("visitId or patientId is invalid");
                }

                var visit = visitContext.Visit;
                // The diagnosis is picked from the visit's diagnosis collection by matching
                // VisitDiagnosisUid to visitDiagnosisId through the {0} placeholder filter.
                var diagnosisItem = visit.VisitDiagnosisVisit.FindFirst("VisitDiagnosisUid = {0}", visitDiagnosisId);

                // The diagnosis item, not a drug, drives the parameters for this NDD
                // medical-condition screening.
                return GetNddMedicalConditionDrugScreeningResults(oc, visit.Patient, visit, diagnosisItem);
            }
        }



        /// <summary>
        /// The DTO counterpart of GetScreeningResultForMobile. LoadDrugs takes the DTOs, and the
        /// results are split by proposedDrug.MedId, so the proposed drug must come back from
        /// LoadDrugs or First throws.
        /// </summary>
        public NddDrugScreeningResultDto GetNddScreeningResult(DrugDto proposedDrug, Guid patientId, IEnumerable<DrugDto>? includedDrugs, Guid? previousMedicationSigUid = null)
        {
            using (var oc = _dbContextProvider.GetDefaultObjectContext("DrugScreeningRepository.NddGetScreeningResult", null))
            {
                var allDrugs = new List<DrugDto> { proposedDrug };
                if (includedDrugs != null)
                {
                    allDrugs.AddRange(includedDrugs);
                }
                var drugs = _drugRepository.LoadDrugs(allDrugs);
                var drugGroups = drugs.GroupBy(x => x.MedId == proposedDrug.MedId);
                var newDrug = drugGroups.First(x => x.Key).First();
                var drugList = drugGroups.FirstOrDefault(x => !x.Key)?.ToList();

                var patient = new PatientFactory(oc).FindFirst("PersonUid", new object[] { patientId });

                // A null previousMedicationSigUid becomes Guid.Empty. Otherwise the value is
                // rebuilt from its string form, which gives the same Guid.
                var previousMedicationSigUidGuid = previousMedicationSigUid != null ? new Guid(previousMedicationSigUid.ToString()) : Guid.Empty;

                return GetNddDrugScreeningResults(oc, newDrug, drugList, patient, null, DateTime.Now, previousMedicationSigUidGuid);
            }
        }

        /// <summary>
        /// 7.4 + : NDD: Find Patient and get ndd drug screening result. 
        /// </summary>
        /// <param name="patientId"></param>
        /// <returns></returns>
        public CommandResult<NddDrugScreeningResultDto> GetNddScreeningResultFromPatient(Guid patientId)
        {
            using (var oc = _dbContextProvider.GetDefaultObjectContext("DrugScreeningRepository.GetNddScreeningResultFromPatient"))
            {
                // The patient is loaded by key from the open context, and a miss becomes a failure
                // result.
                var patient = oc.GetObject<Patient>(patientId);
                if (patient == null)
                {
                    return CommandResult.Failure<NddDrugScreeningResultDto>("patientId is invalid");
                }
                return _nddDrugScreeningService.GetNddDrugScreeningResultFromPatient(oc, patient, _currentUserContext.CurrentUser.UserId);
            }
        }
        /// <summary>
        /// Screens at the visit level through the NDD service, after the same visit-context check
        /// used elsewhere.
        /// </summary>
        public CommandResult<NddDrugScreeningResultDto> GetNddScreeningResultFromVisit(Guid patientId, Guid visitId)
        {
            using (var oc = _dbContextProvider.GetDefaultObjectContext("DrugScreeningRepository.GetNddScreeningResultFromVisit"))
            {
                var visitContext = _visitContextRepository.GetVisitContext(oc, patientId, visitId);
                if (visitContext == null)
                {
                    return CommandResult.Failure<NddDrugScreeningResultDto>("visitId or patientId is invalid");
                }

                var visit = visitContext.Visit;

                return _nddDrugScreeningService.GetNddDrugScreeningResultFromVisit(oc, visit, _currentUserContext.CurrentUser.UserId);
            }
        }
        /// <summary>
        /// Screens one prospective drug against a visit, using the visit's date and the given
        /// medication SIG uid.
        /// </summary>
        public CommandResult<NddDrugScreeningResultDto> GetNddScreeningResultWithVisit(DrugDto prospectiveDrug, Guid patientId, Guid visitId, Guid medicationSIGUid)
        {
            using (var oc = _dbContextProvider.GetDefaultObjectContext("DrugScreeningRepository.GetNddScreeningResultWithVisit"))
            {
                var visitContext = _visitContextRepository.GetVisitContext(oc, patientId, visitId);

                if (visitContext == null)
                {
                    return CommandResult.Failure<NddDrugScreeningResultDto>("visitId or patientId is invalid");
                }

                var visit = visitContext.Visit;

                var drug = prospectiveDrug;

                // A positive MedId reloads the drug by id, and a MedId of zero or less keeps the
                // DTO as passed. FirstOrDefault leaves drug null when nothing loads.
                if (prospectiveDrug.MedId > 0)
                {
                    drug = _drugRepository.LoadDrugs(new[] { prospectiveDrug.MedId }).FirstOrDefault();
                }

                // No other drugs are included, so the prospective drug is screened alone against
                // the visit.
                return GetNddDrugScreeningResults(oc, drug, null, visit.Patient, visit, visit.VisitDate, medicationSIGUid);
            }
        }
        /// <summary>
        /// Id-based overload. Unlike the DTO overload, it rejects a non-positive medId with a
        /// failure result and can also take other prospective drugs by id.
        /// </summary>
        public CommandResult<NddDrugScreeningResultDto> GetNddScreeningResultWithVisit(int medId, Guid patientId, Guid visitId, Guid medicationSigId, List<int>? existingProspectiveDrugs = null)
        {
            using (var oc = _dbContextProvider.GetDefaultObjectContext("DrugScreeningRepository.GetNddScreeningResultWithVisit"))
            {
                var visitContext = _visitContextRepository.GetVisitContext(oc, patientId, visitId);

                if (visitContext == null)
                {
                    return CommandResult.Failure<NddDrugScreeningResultDto>("visitId or patientId is invalid");
                }

                var visit = visitContext.Visit;

                DrugDto? drug;
                if (medId > 0)
                {
                    // FirstOrDefault gives null when the id loads no drug, and that null is passed
                    // on to screening.
                    drug = _drugRepository.LoadDrugs(new[] { medId }).FirstOrDefault();
                }
                else
                {
                    return CommandResult.Failure<NddDrugScreeningResultDto>("invalid prospective drug medId");
                }

                List<DrugDto>? drugsList = null;
                // Every existing prospective id must be positive. The first non-positive one fails
                // the whole call before the list is loaded: for {12, 0, 30}, 12 is kept and 0
                // returns the failure.
                if (existingProspectiveDrugs != null)
                {
                    var medIds = new List<int>();
                    foreach (int existingProspectiveDrugMedId in existingProspectiveDrugs)
                    {
                        if (existingProspectiveDrugMedId > 0)
                        {
                            medIds.Add(existingProspectiveDrugMedId);
                        }
                        else
                        {
                            return CommandResult.Failure<NddDrugScreeningResultDto>("invalid prospective drugs medId");
                        }
                    }

                    // An empty existingProspectiveDrugs list leaves drugsList null, the same as
                    // passing none.
                    if (medIds.Count > 0)
                    { drugsList = _drugRepository.LoadDrugs(medIds).ToList(); }

                }

                return GetNddDrugScreeningResults(oc, drug, drugsList, visit.Patient, visit, visit.VisitDate, medicationSigId);
            }
        }
        
        /// <summary>
        /// Maps the proposed drug and the other drugs to DrugItem and builds new-prescription
        /// parameters for the current user. The service result is mapped to the DTO while the
        /// caller's context is still open.
        /// </summary>
        private DrugScreeningResultDto GetDrugScreeningResults(ObjectContext oc, DrugDto newDrug, List<DrugDto> drugList, Patient patient, Visit visit, DateTime visitDate, Guid medicationSIGUid)
        {
            // The patient is checked before any mapping, because every public caller hands in a
            // patient from a lookup.
            Throw.IfNull(patient, nameof(patient));
            var scParams = _drugScreeningParametersFactory.CreateForNewRx(_currentUserContext.CurrentUser.UserId, newDrug.Map<DrugItem>(), drugList.MapType<DrugItem>()?.ToList(), patient, visit, visitDate,medicationSIGUid, oc);
            var result = _drugScreeningService.PerformDrugScreening(oc, scParams);

            return result.Map<DrugScreeningResultDto>();
        }


        /// <summary>
        /// A thin pass-through that sends the DTOs to the NDD service unmapped, together with the
        /// current user id.
        /// </summary>
        public NddDrugScreeningResultDto GetNddDrugScreeningResults(ObjectContext oc, DrugDto newDrug, List<DrugDto> drugList,
            Patient patient, Visit visit, DateTime visitDate, Guid medicationSIGUid)
        {

            return _nddDrugScreeningService.GetNddDrugScreeningResults(oc, newDrug, drugList, patient, visit, visitDate,
                medicationSIGUid, _currentUserContext.CurrentUser.UserId);
        }

        /// <summary>
        /// Unlike the other overload, this one takes the provider id and a list of SIG ids from the
        /// caller instead of the current user and a single SIG uid, and it builds the parameters
        /// itself.
        /// </summary>
        public NddDrugScreeningResultDto GetNddDrugScreeningResults(ObjectContext oc, DrugDto? newDrugDto, List<DrugDto>? drugDtoList,
         Patient patient, Visit visit, DateTime visitDate, Guid providerId, List<Guid>? medicationSigIds)
        {
            // A missing proposed drug becomes an empty DrugItem and a missing list becomes an
            // empty list, so the factory is not handed those nulls.
            var newDrugItem = newDrugDto != null ? newDrugDto.Map<DrugItem>() : new DrugItem();
            var drugItemInList = drugDtoList != null ? drugDtoList.MapType<DrugItem>()?.ToList() : new List<DrugItem>();

            // Provider-specific inputs are built once through the static CreateCachedInputs and
            // passed to the factory in place of the user id and context.
            var cachedInputs = DrugScreeningParametersFactory.CreateCachedInputs(oc, providerId);
            var scParams = _drugScreeningParametersFactory.CreateForNewRx(
                                                                    newDrugItem,
                                                                    drugItemInList,
                                                                    patient,
                                                                    visit,
                                                                    visitDate,
                                                                    medicationSigIds,
                                                                    cachedInputs);

            // The same NDD screening call used by the medical-condition helper, fed here with
            // new-prescription parameters.
            var result = _nddDrugScreeningService.PerformNddDrugScreening(oc, scParams);

            return result.Map<NddDrugScreeningResultDto>();

        }


        /// <summary>
        /// Builds medical-condition parameters from the visit and the diagnosis item instead of a
        /// drug, then runs the same NDD screening used for drugs.
        /// </summary>
        private NddDrugScreeningResultDto GetNddMedicalConditionDrugScreeningResults(ObjectContext oc, Patient patient, Visit visit, object diagnosisItem)
        {
            Throw.IfNull(patient, nameof(patient));
            var scParams = _drugScreeningParametersFactory.CreateForMedicalConditionScreening(_currentUserContext.CurrentUser.UserId, patient, visit, diagnosisItem, oc);
            var result = _nddDrugScreeningService.PerformNddDrugScreening(oc, scParams);

            return result.Map<NddDrugScreeningResultDto>();
        }

        /// <summary>
        /// The allergy counterpart of the medical-condition helper, with parameters built from a
        /// PatientHistoryDetail allergy item.
        /// </summary>
        private NddDrugScreeningResultDto GetNddAllergyDrugScreeningResults(ObjectContext oc, Patient patient, Visit visit, PatientHistoryDetail allergyItem)
        {
            Throw.IfNull(patient, nameof(patient));
            var scParams = _drugScreeningParametersFactory.CreateForAllergyScreening(_currentUserContext.CurrentUser.UserId, patient, visit, allergyItem, oc);
            var result = _nddDrugScreeningService.PerformNddDrugScreening(oc, scParams);

            return result.Map<NddDrugScreeningResultDto>();
        }
    }
}
