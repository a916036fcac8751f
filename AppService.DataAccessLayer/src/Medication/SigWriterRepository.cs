/*
 * Backs a prescription-writing screen by building or loading a prescription or sig-results model
 * for a selected drug. When asked, it swaps that drug for its generic, resolves full drug data
 * through the drug repository and records it in the current user's most frequently used drugs. It
 * also works out maintenance, high-risk and specialty flags for a drug or a set of directions, and
 * reads list product parameters for display settings. Most methods open their own object context
 * in a using block and hand it to the sigwriter, prescribe or provider directory services. No
 * state is kept between calls beyond the injected dependencies.
 */
using AppService.Core;
using AppService.Core.Models.Lists;
using AppService.Core.Models.Medication;
using AppService.Core.Models.Patients;
using AppService.Core.Models.Providers;
using AppService.Core.Models.TreatmentPlan;
using AppService.Core.Repositories.Medication;
using AppService.Core.Services.Patients;
using AppService.Core.Services.Settings;
using AppService.Core.Services.Users;
using AppService.DataAccessLayer.Lists;
using AppService.DataAccessLayer.Patients;
using AppService.Frameworks.Core.Extensions;
using AppService.Frameworks.Validation;
using FluentValidation;
using cyviRix.Framework.Interfaces;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.Services.NCPDP;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using System;
using System.Collections.Generic;
using System.Linq;

namespace AppService.DataAccessLayer.Medication
{
    public class SigWriterRepository : ISigWriterRepository
    {
        private readonly ICurrentUserContext _currentUserContext;
        private readonly IAppServerDbContext _dbContextProvider;
        private readonly IDrugRepository _drugRepository;
        private readonly ISigRepository _sigRepository;
        private readonly ISigwriterService _sigwriterService;
        private readonly IPrescribeService _prescribeService;
        private readonly IProviderDirectoryService _providerDirectoryService;

        public SigWriterRepository(ICurrentUserContext currentUserContext, IAppServerDbContext dbContextProvider, IDrugRepository drugRepository, ISigRepository sigRepository, ISigwriterService sigwriterService, IPrescribeService prescribeService, IProviderDirectoryService providerDirectoryService)
        {
            _currentUserContext = currentUserContext;
            _dbContextProvider = dbContextProvider;
            _drugRepository = drugRepository;
            _sigRepository = sigRepository;
            _sigwriterService = sigwriterService;
            _prescribeService = prescribeService;
            _providerDirectoryService = providerDirectoryService;
        }

        /// <summary>
        /// Passes null as the service site, so unlike GetDrugSettings this check is not narrowed to
        /// a visit's site; the nullable result and isEnabled come straight from the sigwriter
        /// service.
        /// </summary>
        public bool? CheckIsSpecialty(string ndc, string rxnorm, Guid providerId, out bool isEnabled)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("RxRepository.CheckIsSpecialty"))
            {
                return _sigwriterService.CheckIsSpecialty(objectContext, ndc, rxnorm, providerId, null, out isEnabled);
            }
        }

        /// <summary>
        /// Finds list procedures whose FDB_MEDID column matches medId through a parameterised
        /// filter, maps each to a DTO and sorts them by short description; the list is returned
        /// directly as the command result.
        /// </summary>
        public CommandResult<List<ProcedureDto>> GetDrugCptList(int medId)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("RxRepository"))
            {
                var factory = new ListProcedureFactory(objectContext);
                return
                    factory.Find("FDB_MEDID = {0}", medId)
                        .Cast<ListProcedure>()
                        .Select(e => ListMapper.MapListProcedureToProcedureDto(e))
                        .OrderBy(e => e.ShortDescription)
                        .ToList();
            }
        }

        /// <summary>
        /// When a sig id is given, the stored prescription is loaded and left as is; otherwise a
        /// new prescription with default values is built from the selected drug. Both paths then
        /// share the generic swap and drug resolution below.
        /// </summary>
        public PrescriptionDto GetSelectedDrug(DrugSelectedDto selected)
        {
            // first create Prescription dto for drug that was selected

            // get new prescription or load existing one
            PrescriptionDto model;
            if (selected.SigId.HasValue)
            {
                // load as is if sig defined; do not update
                model = _sigRepository.GetPrescriptionDto(selected.SigId.Value);
            }
            else
            {
                // A new prescription gets a fresh id, takes its name and unit of measure from the
                // selected drug, and holds a single empty instruction line at display order 1.
                var patientMedication = new PrescriptionDto
                {
                    Id = Guid.NewGuid(),
                    Drug = selected.Drug,
                    UnitOfMeasureId = selected.Drug.UnitOfMeasureId,
                    CategoryId = null,
                    DispenseAsWritten = false,
                    BrandMedicallyNecessary = false,
                    IsMaintenanclanleRiation = false,
                    IsHighRiskMedication = false,
                    IncludeMonograph = false,
                    IsAdministered = false,
                    IsSampleGiven = false,
                    LotNumber = null,
                    Initials = null,
                    SiteId = new Guid(),
                    MfrId = new Guid(),
                    FundingSourceId = new Guid(),
                    ExpirationDate = null,
                    AdministeredDate = null,
                    PharmacyId = null,
                    FullText = null,
                    Name = selected.Drug.Description,
                    AuthorCode = "",
                    Instructions = new[]
                    {
                        new PrescriptionInstructionsDto
                        {
                            // StartDate is the server's local date with the time cut off, so a new
                            // instruction starts today.
                            Days = null,
                            Directions = null,
                            DisplayOrder = 1,
                            DosageQuantity = null,
                            DosageUom = null,
                            DosageUomId = null,
                            EndText = null,
                            Frequency = null,
                            FrequencyId = null,
                            Id = Guid.Empty,
                            InternalNote = null,
                            PharmacyInstruction = "",
                            PostDosageQuantityText = null,
                            PostDosageUomText = null,
                            PostFrequencyText = null,
                            PostBririrenText = null,
                            PostRouteText = null,
                            PrescribeAsNeeded = false,
                            BririrenReason = null,
                            BririrenReasonId = null,
                            Refills = null,
                            Route = null,
                            RouteId = null,
                            SigText = null,
                            StartDate = DateTime.Now.Date,
                            StopDate = null,
                            StartText = null,
                            TotalQuantity = null
                        }
                    },
                    ScreeningText = null,
                    ScreeningOverride = null
                };

                model = patientMedication;
            }

            // Only the loaded-sig path can produce null here, and then no drug work or most-used
            // update takes place.
            if (model == null)
            {
                return null;
            }

            DrugDto drug;
            // The swap needs both the switch flag and a generic id. The stub carries only DrugId,
            // and GetDrugFromSelectedDrug fills in the rest; Guid.Parse throws a FormatException
            // if the id's string form is not a GUID.
            if (selected.SwitchToGeneric && selected.Drug.GenericDrugId != null)
            {
                var getDrug = new DrugDto();
                getDrug.DrugId = Guid.Parse(selected.Drug.GenericDrugId.ToString());
                drug = getDrug;
            }
            else
            {
                drug = model.Drug;
            }

            // If the drug repository returns null, the model keeps its original drug and name and
            // no most-used entry is written.
            var drugDto = _drugRepository.GetDrugFromSelectedDrug(drug);
            if (drugDto != null)
            {
                // The resolved unit of measure only fills a gap, so a unit already on a loaded sig
                // or taken from the selected drug is kept.
                if (model.UnitOfMeasureId == null && drugDto.UnitOfMeasureId != null)
                {
                    model.UnitOfMeasureId = drugDto.UnitOfMeasureId;
                }
                model.Name = drugDto.GenericDescDisplay;
                model.Drug = drugDto;

                // this more accurately reflects when user is selecting drug as opposed to simply opening Sig Writer for a sig that already has a drug assigned
                if (selected.SigId == null)
                {
                    // save most frequently used drugs on each sig writer selection change
                    _drugRepository.UpdateUserMostFrequentlyUsed(_currentUserContext.CurrentUser.UserId, drugDto);
                }
            }

            return model;
        }

        /// <summary>
        /// Loads the visit by id and maps it to the medication visit DTO inside a short-lived
        /// context.
        /// </summary>
        public MedicationVisitInfoDto GetVisitInfo(Guid visitId)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("SigWriterRepository.GetVisitInfo"))
            {
                return new VisitFactory(objectContext).
                    FindObject(visitId).Map<MedicationVisitInfoDto>();
            }
        }

        /// <summary>
        /// Produces sig-writer results either from a saved sig or from the selected drug.
        /// InitializeNewMedication then runs on the final drug, and default problem diagnoses are
        /// filled in when the results carry none.
        /// </summary>
        public SigwriterResultsDto GetSigwriterResultsFromSelectedDrug(Guid patientId, Guid visitId, SigWriterType sigType, DrugSelectedDto selected)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("SigWriterRepository.GetSigwriterResultsFromSelectedDrug"))
            {
                SigwriterResultsDto resultDto;
                if (selected.SigId != null)
                {
                    // For a saved sig the stored drug is kept, and the most-used list is touched
                    // only when a generic swap is requested.
                    resultDto = _sigRepository.GetSigwriterResults(sigType, selected.SigId.Value);

                    if (selected.SwitchToGeneric && selected.Drug.GenericDrugId != null)
                    {
                        var getDrug = new DrugDto();
                        getDrug.DrugId = Guid.Parse(selected.Drug.GenericDrugId.ToString());
                        GetDrugAndUpdateMostFrequentlyUsed(getDrug, resultDto);
                    }
                }
                else
                {
                    // The results share the caller's DrugDto instance, so filling Name below also
                    // changes selected.Drug.
                    resultDto = new SigwriterResultsDto
                    {
                        Drug = selected.Drug
                    };
                    if (resultDto.Drug.Name == null)
                    {
                        resultDto.Drug.Name = selected.Drug.Description;
                    }

                    // Example: SwitchToGeneric false, or true with a null GenericDrugId, keeps the
                    // selected drug. True with an id builds a stub holding only the generic
                    // DrugId.
                    var drug = selected.SwitchToGeneric != true || selected.Drug.GenericDrugId == null ? resultDto.Drug : new DrugDto
                    {
                        DrugId = Guid.Parse(selected.Drug.GenericDrugId.ToString())
                    };

                    // On this path the resolved drug is always written to the most-used list when
                    // resolution succeeds.
                    GetDrugAndUpdateMostFrequentlyUsed(drug, resultDto);
                }

                // Runs after the drug has been settled in both branches, so initialisation sees
                // the resolved or generic drug.
                _sigwriterService.InitializeNewMedication(objectContext, _currentUserContext.CurrentUser.UserId, sigType, patientId, visitId, resultDto);

                // Defaults are looked up only when the results have no problems. The MedId comes
                // from whichever drug ended up on the results.
                if (resultDto.Problems == null || resultDto.Problems.Count == 0)
                {
                    var visit = new VisitFactory(objectContext).FindObject(visitId);
                    var defaultProblems = _prescribeService.GetDefaultPatientProblemDiagnosis(visit, resultDto.Drug.MedId);
                    if (defaultProblems != null && defaultProblems.Count > 0)
                    {
                        // The list is created only when there are defaults to add, so an empty or
                        // null default set leaves Problems as it was.
                        if (resultDto.Problems == null)
                        {
                            resultDto.Problems = new List<PatientProblemDiagnosisDto>();
                        }

                        resultDto.Problems.AddRange(defaultProblems);
                    }
                }

                return resultDto;
            }
        }

        /// <summary>
        /// Combines maintenance, high-risk and specialty checks for one drug. The specialty check
        /// is scoped to the service site of the visit, when there is one.
        /// </summary>
        public SigwriterDrugSettingsDto GetDrugSettings(GetSigwriterDrugSettingsDto getDrugSettings, Guid providerId)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("SigWriterRepository.GetDrugSettings"))
            {
                var drug = getDrugSettings.Drug;
                var sigType = getDrugSettings.SigType;
                // A missing visit id becomes Guid.Empty; if no visit is found, serviceSite stays
                // null and the specialty check runs without a site.
                var visitId = getDrugSettings.VisitId ?? Guid.Empty;
                var visit = objectContext.GetObjectFromTable<Visit>(visitId);
                var serviceSite = visit?.ServiceSiteUid;
                var getMaintenanceDrugSettings = _sigwriterService.CheckMaintenanceDrugSettings(objectContext, drug.MedId, providerId);
                var isHighRisk = _sigwriterService.CheckHighRiskDrugSettings(objectContext, drug.MedId);
                var isSpecialtyEnabled = false;
                var canSendSurescriptFlags = _sigwriterService.CanSendSurescriptsFlags(sigType);
                var isSpecialty = _sigwriterService.CheckIsSpecialty(objectContext, drug.Ndc, drug.RxNormCode, providerId, serviceSite, out isSpecialtyEnabled);
                // Example: the service returns true but the sig type cannot send Surescripts
                // flags, giving IsSpecialty false. A null answer stays null. The download time is
                // stamped whenever the service gave any answer, false included.
                var result = new SigwriterDrugSettingsDto
                {
                    IsMaintenance = getMaintenanceDrugSettings,
                    IsSpecialty = isSpecialty.HasValue ? isSpecialty.Value && canSendSurescriptFlags : (bool?)null,
                    IsSpecialtyEnabled = isSpecialtyEnabled,
                    IsHighRisk = isHighRisk,
                    SpecialtySureScriptsDownloadDateTime = isSpecialty.HasValue ? DateTime.UtcNow : (DateTime?)null
                };
                return result;
            }
        }

        /// <summary>
        /// Starts from "not enabled, unknown, no timestamp" and raises these only when every
        /// condition below holds.
        /// </summary>
        public SigwriterDirectionsSettingsDto GetDirectionsSettings(GetSigwriterDirectionsSettingsDto getDirectionsSettingsDto, Guid providerId)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("SigWriterRepository.GetDirectionsSettings"))
            {
                var result = new SigwriterDirectionsSettingsDto()
                {
                    IsSpecialtyEnabled = false,
                    IsSpecialty = null,
                    SpecialtySureScriptsDownloadDateTime = null
                };
                var isSpecialtyEnabled = _sigwriterService.CheckIsSpecialtyEnabled(objectContext);
                var visitId = getDirectionsSettingsDto.VisitId ?? Guid.Empty;
                var visit = objectContext.GetObjectFromTable<Visit>(visitId);
                var serviceSite = visit?.ServiceSiteUid;
                // Location-level settings use the provider id from the request DTO and the visit's
                // service site, and supply both the SPO switch and the SPI used later.
                var providerDirectoryServiceLevelSettings = _providerDirectoryService.GetProviderDirectoryServiceLevelSettings(getDirectionsSettingsDto.ProviderId, serviceSite);
                var isSpecialtyEnabledForLocation = providerDirectoryServiceLevelSettings.IsSPOEnabled;
                // Example: an empty Ndc with a non-empty RxNormCode still counts, since either
                // code is enough.
                var isSpecialtyDrug =
                    !string.IsNullOrEmpty(getDirectionsSettingsDto.Drug.Ndc) ||
                    !string.IsNullOrEmpty(getDirectionsSettingsDto.Drug.RxNormCode) ? true : false;
                // Specialty is enabled only when all three hold: the global switch, the location's
                // SPO setting, and a drug with at least one code.
                result.IsSpecialtyEnabled = isSpecialtyEnabled && isSpecialtyEnabledForLocation && isSpecialtyDrug;
                // The actual medication lookup also needs a sig type that may send Surescripts
                // flags and an explicit request from the caller.
                if (result.IsSpecialtyEnabled
                    && _sigwriterService.CanSendSurescriptsFlags(getDirectionsSettingsDto.SigType)
                    && getDirectionsSettingsDto.CheckIsSpecialtyMedication)
                {
                    var isSpecialty = _sigwriterService.CheckIsSpecialtyMedication(objectContext,
                        getDirectionsSettingsDto.Drug.Ndc, getDirectionsSettingsDto.Drug.RxNormCode,
                        providerDirectoryServiceLevelSettings.SPI);
                    // A null answer leaves IsSpecialty null and the timestamp unset, so the caller
                    // can tell "unknown" apart from "not specialty".
                    if (isSpecialty.HasValue)
                    {
                        result.IsSpecialty = isSpecialty.Value;
                        result.SpecialtySureScriptsDownloadDateTime = DateTime.UtcNow;
                    }
                }
                return result;
            }
        }

        /// <summary>
        /// Reads only the frequency display flag, through the generic parameter lookup and without
        /// a fallback default, unlike GetSigWriterSettings.
        /// </summary>
        public SigWriterSettingsDto GetSigWriterListSettings()
        {
            var settings = new SigWriterSettingsDto
            {
                FrequencyDisplayAbbreviationFirst = GetListProductParameterValue<bool>(SystemGuid.SigWriterDisplayAbbreviationFirstForFrequency),
            };
            return settings;
        }

        /// <summary>
        /// Opens a separate context for each parameter read, and leaves the typed conversion to
        /// ListProductParameter.GetParameterValue.
        /// </summary>
        private TResult GetListProductParameterValue<TResult>(Guid parameterUid)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("ListMedicationRepository"))
            {
                return ListProductParameter.GetParameterValue<TResult>(objectContext, parameterUid);
            }
        }

        /// <summary>
        /// Both flags are read on one context. The frequency flag falls back to false and the
        /// diagnosis-in-pharmacy-instructions error flag falls back to true.
        /// </summary>
        public SigWriterSettingsDto GetSigWriterSettings()
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("GetSigWriterSettings"))
            {
                var settings = new SigWriterSettingsDto
                {
                    FrequencyDisplayAbbreviationFirst = GetListProductParameterBoolValue(objectContext,
                        SystemGuid.SigWriterDisplayAbbreviationFirstForFrequency, false),
                    IsDxInPharmacyInstructionsAnError = GetListProductParameterBoolValue(objectContext,
                        SystemGuid.eRxErrorDxInPharmacyInstructionsUid, true)
                };
                return settings;
            }
        }

        /// <summary>
        /// Returns the default when the parameter row is missing or its bool column is null;
        /// otherwise it returns the stored BoolValue.
        /// </summary>
        private bool GetListProductParameterBoolValue(ObjectContext objectContext, Guid parameterUid, bool defaultValue)
        {
            var parameter = objectContext.GetObjectFromTable<ListProductParameter>(parameterUid);
            if (parameter == null)
            {
                return defaultValue;
            }

            if (parameter.BoolValueNull == null)
            {
                return defaultValue;
            }

            return parameter.BoolValue;
        }

        /// <summary>
        /// Replaces the results' drug only when resolution succeeds, and records the resolved drug
        /// for the current user in the same step. On failure the results keep their existing drug.
        /// </summary>
        private void GetDrugAndUpdateMostFrequentlyUsed(DrugDto selectedDrug,
            SigwriterResultsDto sigwriterResults)
        {
            var drugDto = _drugRepository.GetDrugFromSelectedDrug(selectedDrug);
            if (drugDto != null)
            {
                sigwriterResults.Drug = drugDto;

                _drugRepository.UpdateUserMostFrequentlyUsed(_currentUserContext.CurrentUser.UserId, drugDto);
            }
        }
    }
}
