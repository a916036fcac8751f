/*
 * Serves drug search, drug detail, formulary, consent and most-frequently-used data by turning
 * request DTOs into stored-procedure argument arrays, entity fetches and one Dapper query, then
 * mapping the rows into DTOs. Most public methods open a fresh ObjectContext from the injected
 * provider, do one lookup or hand off to the drug, formulary or most-frequently-used services, and
 * dispose the context before returning. Free-text searches pass through ParseSearchText and
 * GetFdbSearchString. These pick a stored procedure from an optional prefix and turn the text into
 * an upper-case LIKE pattern. Consent results depend on the current user's settings, so the
 * consent paths here call Init on the settings repository with the current user id before reading
 * consent medications.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using AppService.Core.Models.Messages.RxChange;
using AppService.Core.Models.Medication;
using AppService.Core.Models.RXDisposition;
using AppService.Core.Models.Surescripts;
using AppService.Core.Models.Surescripts.RFS;
using AppService.Core.Repositories.Medication;
using AppService.Core.Services.Users;
using AppService.DomainLayer.Medications.Commands;
using AppService.DomainLayer.Medications.Interfaces;
using AppService.Frameworks.Core.Extensions;
using AppService.PrmUtilities.DataAccess;
using Dapper;
using cyviRix.Framework.Interfaces;
using cyviRix.FrameworkBO.Interfaces;
using FrameworkBO.Server.Interfaces.UserSettings;
using cyviRix.FrameworkBO.Util.RxFDB;
using cyviRix.FrameworkBO.Util.Surescripts.RFS;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.Interfaces;
using cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script;
using Neo.Core;
using Neo.Core.Qualifiers;
using Neo.Framework;
using NeoDate = Neo.Core.NeoDate;

namespace AppService.DataAccessLayer.Medication
{
    /// <summary>
    /// Implements IDrugRepository over the application database. The only state it keeps is the
    /// injected services, the find-view metadata built in the constructor, and the settings
    /// repository that each consent path initialises for the current user.
    /// </summary>
    public class DrugRepository : IDrugRepository
    {
        /// <summary>
        /// Supplies both the ObjectContext used by most methods and the raw connection string used
        /// by the Dapper query in LoadDrugs.
        /// </summary>
        private readonly IAppServerDbContext _dbContextProvider;
        private readonly ICurrentUserContext _currentUserContext;
        /// <summary>
        /// Describes the dispensable find view to the most-frequently-used service: its find-table
        /// id, factory and entity types, key column and inactive column. Its FindTableId also sizes
        /// dispensable searches and keys most-frequently-used updates.
        /// </summary>
        private readonly DbObjectMetadata _viewFindDispensableMetadata;
        private readonly RenvoTraUService _renvoTraUService;
        private readonly IRFSService _rfsService;
        private readonly IRxDrugService _rxDrugService;
        /// <summary>
        /// Holds per-user state. Init must be called with a user id before its consent medications
        /// or template uid are read, which is why each consent-related method here calls Init
        /// first.
        /// </summary>
        private readonly IPrmCurrentUserSettingsRepository _currentUserSettingsRepository;
        /// <summary>
        /// Find-table id read only by GetDrugHistoryMaxRows to look up the drug-history row limit.
        /// </summary>
        private readonly Guid _drugHistoryFindTableId = new Guid("9F02CD85-EBBC-4FC5-BD93-89A30AF90380");

        /// <summary>
        /// Stores the injected services and builds the dispensable find-view metadata once per
        /// instance. No database work happens here.
        /// </summary>
        public DrugRepository(
            IAppServerDbContext dbContextProvider,
            ICurrentUserContext currentUserContext,
            RenvoTraUService renvoTraUService,
            IRFSService rfsService,
            IRxDrugService rxDrugService,
            IPrmCurrentUserSettingsRepository currentUserSettingsRepository
            )
        {
            _dbContextProvider = dbContextProvider;
            _currentUserContext = currentUserContext;
            _renvoTraUService = renvoTraUService;
            _rfsService = rfsService;
            _rxDrugService = rxDrugService;
            _currentUserSettingsRepository = currentUserSettingsRepository;
            // The FindTableId assigned here is read back with .Value in
            // UpdateUserMostFrequentlyUsed, so it must stay set.
            _viewFindDispensableMetadata = new DbObjectMetadata()
            {
                FindTableId = new Guid("F92F50F5-FBF2-46D0-ABAD-CE321E6D498C"),
                FactoryType = typeof(ViewFindDispensableFactory),
                EntityType = typeof(ViewFindDispensable),
                PrimaryKeyName = "DispensableUid",
                InactiveColumnName = "Inactive"
            };
        }

        /// <inheritdoc />
        public int GetDispensableSearchMaxRows()
        {
            // Reads the configured row limit for the dispensable find table from its ListFindTable
            // row. The context lives only for this one lookup.
            using (ObjectContext objectContext = _dbContextProvider.GetDefaultObjectContext("DrugRepository"))
            {
                ListFindTableFactory tblFind = new ListFindTableFactory(objectContext);
                ListFindTable maxRows = tblFind.FindObject(_viewFindDispensableMetadata.FindTableId);
                // When FindObject returns null for the id, the method reports -1 instead of a
                // limit.
                return maxRows?.MaxRows ?? -1;   
            }
        }
        
        /// <inheritdoc />
        public int GetDrugHistoryMaxRows()
        {
            // Same lookup as GetDispensableSearchMaxRows, but keyed by the drug-history find-table
            // id.
            using (ObjectContext objectContext = _dbContextProvider.GetDefaultObjectContext("DrugRepository"))
            {
                ListFindTableFactory tblFind = new ListFindTableFactory(objectContext);
                ListFindTable maxRows = tblFind.FindObject(_drugHistoryFindTableId);
                return maxRows?.MaxRows ?? -1;   
            }
        }

        /// <inheritdoc />
        public IEnumerable<DrugResultDto> GetDosageAlternatives(DrugDto drugToSearch, Guid? providerId, Guid? kdbConfigurationId)
        {
            // Searches alternative dosages of one dispensable. It passes the drug's DrugId to the
            // dosage-alternatives procedure, scoped by provider and configuration.
            using (ObjectContext objectContext = _dbContextProvider.GetDefaultObjectContext("DrugRepository"))
            {
                // Flat name/value array: the eight slots hold four parameter pairs. The declared
                // size must equal the number of initializers or the code will not compile, so
                // adding a parameter means adding two entries and raising the size. Null provider
                // or configuration ids are passed through as null values.
                object[] param = new object[8]
                {
                    "@DispensableUid", drugToSearch.DrugId,
                    "@includeHicl", true,
                    "@ProviderUid", providerId,
                    "@kdbConfigurationUid", kdbConfigurationId
                };
                
                // The current user's consent parameters are fetched first. They are handed to the
                // drug service together with the procedure and the arguments.
                var consentParams = GetConsentParameters();
                return _rxDrugService.FetchViewSearchDrugsAndSigs(
                    objectContext,
                    consentParams,
                    ViewSearchDrugsAndSigsProcedureEnum.SearchDrugsAndSigsDosageAlternatives,
                    param);       
            }
            
        }

        /// <inheritdoc />
        public ConsentParameters GetConsentParameters()
        {
            // Init with the current user's id must come before the two reads below, which take
            // their values from the initialised settings repository.
            _currentUserSettingsRepository.Init(_currentUserContext.CurrentUser.UserId);
            
            // Bundles the consent medication list with the consent formatting template uid.
            // GetDrugs, GetDrugHistoryDrugs, GetDosageAlternatives, GetDrugFromSelectedDrug and
            // GetUserMostFrequentlyUsed each call this per request, so the settings are
            // re-initialised on every such call.
            var consentParameters = new ConsentParameters
            {
                ConsentMeds = _currentUserSettingsRepository.GetConsentMedications(),
                RxConsentFormattingTemplateUid = _currentUserSettingsRepository.RxConsentFormattingTemplateUid
            };
            return consentParameters;
        }

        /// <inheritdoc />
        public DrugDto GetDrugFromSelectedDrug(DrugDto selected)
        {
            // Resolves the chosen drug through the drug service inside a short-lived context,
            // using the current user's consent parameters.
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("DrugRepository"))
            {
                return _rxDrugService.GetDrugFromSelectedDrug(objectContext, GetConsentParameters(), selected);
            }
        }

        /// <inheritdoc />
        public IEnumerable<DrugResultDto> GetDrugs(DrugSearchDto drugSearch)
        {
            // Dispensable search runs in three steps: parse the text into a procedure and a LIKE
            // pattern, build argument pairs from the search DTO, then fetch through the drug
            // service. drugSearch must not be null, because its SearchText is read before
            // CreateSearchArgs runs.
            using (ObjectContext objectContext = _dbContextProvider.GetDefaultObjectContext("DrugRepository"))
            {
                // Example: "ndc: 00093" yields the NDC procedure with the pattern "00093%". Blank
                // text yields the default procedure with "%".
                DrugSearch searchText = ParseDispensableSearchText(drugSearch.SearchText);
                object[] param = CreateSearchArgs(drugSearch, searchText.FdbSearchText);
                // The procedure picked from the prefix and the arguments built from the DTO go to
                // the drug service together.
                var viewSearchDrugsAndSig= _rxDrugService.FetchViewSearchDrugsAndSigs(objectContext, GetConsentParameters(), searchText.ViewSearchDrugsAndSigsProcedure, param);
                return viewSearchDrugsAndSig;
            }
        }

        /// <inheritdoc />
        public IEnumerable<DrugResultDto> GetDrugHistoryDrugs(DrugSearchDto drugSearch)
        {
            // Same steps as GetDrugs, but the text is parsed against the drug-history procedure
            // set.
            using (ObjectContext objectContext = _dbContextProvider.GetDefaultObjectContext("DrugRepository"))
            {
                // History parsing shares the AKA and NDC procedures with dispensable search. Only
                // the default, class and RxNorm procedures differ.
                DrugSearch searchText = ParseDrugHistorySearchText(drugSearch.SearchText);
                object[] param = CreateSearchArgs(drugSearch, searchText.FdbSearchText);
                var viewSearchDrugsAndSig= _rxDrugService.FetchViewSearchDrugsAndSigs(objectContext, GetConsentParameters(), searchText.ViewSearchDrugsAndSigsProcedure, param);
                return viewSearchDrugsAndSig;
            }
        }

        /// <summary>
        /// Create the arguments for use in a store proc execution.
        /// </summary>
        private static object[] CreateSearchArgs(DrugSearchDto searchObj, string searchString)
        {
            // Builds flat name/value pairs. A null search object yields only the @descsearch pair;
            // otherwise six pairs are returned. @includeInactive is true when either
            // IncludeInactive or IncludeObsolete is set, so IncludeInactive false with
            // IncludeObsolete true still passes true.
            var args = new object[]
            {
                "@descsearch", searchString
            };
            
            // dose alternative call doesn't have a search obj, so return existing behavior
            if (searchObj == null)
                return args;

            // else full obj passed, builder all args
            return new object[]
            {
                "@descsearch", searchString,
                "@provideruid", searchObj.ProviderId,
                "@patientuid", searchObj.PatientId,
                "@includeInactive", searchObj.IncludeInactive || searchObj.IncludeObsolete,
                "@drugcount", searchObj.DistinctDrugs,
                "@kdbConfigurationUid", searchObj.KdbConfigurationId
            };
        }
        
        /// <summary>
        /// Supplies the dispensable-only procedures in the order ParseSearchText expects: default,
        /// class, AKA, NDC, RxNorm.
        /// </summary>
        private static DrugSearch ParseDispensableSearchText(string searchText)
        {
            return ParseSearchText(
                searchText,
                ViewSearchDrugsAndSigsProcedureEnum.SearchDrugsAndSigsHiclDosagesOnlyPsAlt,
                ViewSearchDrugsAndSigsProcedureEnum.SearchDrugsAndSigsHiclDosagesOnlyPsAltByClass,
                ViewSearchDrugsAndSigsProcedureEnum.SearchDrugsAndSigsHiclDosagesOnlyPsAltByAKA,
                ViewSearchDrugsAndSigsProcedureEnum.SearchDrugsAndSigsHiclDosagesOnlyPsAltByNDC,
                ViewSearchDrugsAndSigsProcedureEnum.SearchDrugsAndSigsHiclDosagesOnlyPsAltByRxNorm
                );
        }
        
        /// <summary>
        /// Supplies the history procedures. The argument order must match ParseSearchText's
        /// defaultProc, classProc, akaProc, ndcProc and rxNormProc parameters, because all five
        /// share one enum type and a swap would still compile.
        /// </summary>
        private static DrugSearch ParseDrugHistorySearchText(string searchText)
        {
            return ParseSearchText(
                searchText,
                ViewSearchDrugsAndSigsProcedureEnum.SearchDrugsAndSigsWithHistorySigDosages,
                ViewSearchDrugsAndSigsProcedureEnum.SearchDrugsAndSigsWithHistorySigDosagesByClass,
                ViewSearchDrugsAndSigsProcedureEnum.SearchDrugsAndSigsHiclDosagesOnlyPsAltByAKA,
                ViewSearchDrugsAndSigsProcedureEnum.SearchDrugsAndSigsHiclDosagesOnlyPsAltByNDC,
                ViewSearchDrugsAndSigsProcedureEnum.SearchDrugsAndSigsWithHistorySigDosagesByRxNorm
                );
        }

        /// <summary>
        /// Picks one of five procedures from a case-insensitive prefix (class:, aka:, ndc:, rxn:)
        /// and builds the matching pattern. Each prefix check requires text after the prefix, so
        /// "class:" alone fails the length test and is searched as plain text, becoming " CLASS%".
        /// Because the text is trimmed first, whatever follows a prefix never ends in a space.
        /// </summary>
        private static DrugSearch ParseSearchText(string searchText,
            ViewSearchDrugsAndSigsProcedureEnum defaultProc,
            ViewSearchDrugsAndSigsProcedureEnum classProc,
            ViewSearchDrugsAndSigsProcedureEnum akaProc,
            ViewSearchDrugsAndSigsProcedureEnum ndcProc,
            ViewSearchDrugsAndSigsProcedureEnum rxNormProc
        )
        {            
            // if no search text provided, then ust return all drugs
            if (string.IsNullOrWhiteSpace(searchText))
            {
                // The bare "%" does not pass through GetFdbSearchString, so unlike normalised text
                // it has no leading space.
                return new DrugSearch
                {
                    FdbSearchText = "%",
                    ViewSearchDrugsAndSigsProcedure = defaultProc
                };   
            }
            
            // trim search text
            searchText = searchText.Trim();

            // Exactly one branch below sets both fields, so the returned object is always fully
            // populated.
            var drugSearch = new DrugSearch();
            // StartsWith(prefix, true, null) ignores case using the current culture, so "CLASS:"
            // and "Class:" also match. Example: "class: Beta Blockers" selects classProc with
            // "Beta Blockers%". Unlike the plain branch, prefixed text keeps its case and
            // punctuation.
            if (searchText.Length > "class:".Length && searchText.StartsWith("class:", true, null))
            {
                drugSearch.ViewSearchDrugsAndSigsProcedure = classProc;
                drugSearch.FdbSearchText = searchText.Substring("class:".Length).Trim() + "%";
            }
            else if (searchText.Length > "aka:".Length && searchText.StartsWith("aka:", true, null))
            {
                drugSearch.ViewSearchDrugsAndSigsProcedure = akaProc;
                // Example: "aka: abc" selects akaProc with "abc%", keeping the text exactly as
                // typed apart from trimming.
                drugSearch.FdbSearchText = searchText.Substring("aka:".Length).Trim() + "%";
            }
            else if (searchText.Length > "ndc:".Length && searchText.StartsWith("ndc:", true, null))
            {
                drugSearch.ViewSearchDrugsAndSigsProcedure = ndcProc;
                // Punctuation is kept here too. "ndc: 00093-" selects ndcProc with "00093-%".
                drugSearch.FdbSearchText = searchText.Substring("ndc:".Length).Trim() + "%";
            }
            else if (searchText.Length > "rxn:".Length && searchText.StartsWith("rxn:", true, null))
            {
                drugSearch.ViewSearchDrugsAndSigsProcedure = rxNormProc;
                // RxNorm text gets no trailing "%", unlike the other prefixes, so the code is
                // passed with no wildcard.
                drugSearch.FdbSearchText = searchText.Substring("rxn:".Length).Trim();
            }
            else
            {
                // Reached when no prefix matched, or when a prefix had nothing after it.
                drugSearch.ViewSearchDrugsAndSigsProcedure = defaultProc;
                // Normalised by GetFdbSearchString. Example: "st. john's wort" becomes " ST JOHNS
                // WORT%".
                drugSearch.FdbSearchText = GetFdbSearchString(searchText);
            }

            return drugSearch;
        }

        /// <summary>
        /// Finds up to 20 dispensables for a search DTO through the generic ViewFindDispensable
        /// fetch, sorted by ascending display description. A null DTO returns an empty list without
        /// opening a context.
        /// </summary>
        private IEnumerable<DrugDto> FindDispensableDrugs(DrugSearchDto drugSearch)
        {
            if (drugSearch == null)
                return new List<DrugDto>();

            using (ObjectContext objectContext = _dbContextProvider.GetDefaultObjectContext("DrugRepository"))
            {
                // A missing eligibility id becomes Guid.Empty, which is also
                // GetFindDispensableParameters' default for that argument.
                Guid patientRxEligibilityId = drugSearch.PatientRxEligibilityId ?? Guid.Empty;
                // The named arguments turn brand and generic off and user-defined on. When
                // AccountId and PatientId are both present, the helper also fills the formulary
                // slots from the patient's primary insurance as of VisitDate. The 101 goes into
                // the row-limit slot, while FetchLimit below caps the returned objects at 20.
                object[] args = GetFindDispensableParameters(
                    "FindDispensableDrug",
                    101,
                    drugSearch.SearchText,
                    patienteRxEligibilityUid: patientRxEligibilityId,
                    includeInactive: drugSearch.IncludeInactive,
                    includeBrand: false,
                    includeGeneric: false,
                    includeUserDefined: true,
                    medId: drugSearch.MedId,
                    patientId: drugSearch.PatientId,
                    accountId: drugSearch.AccountId,
                    objectContext: objectContext,
                    visitDate: drugSearch.VisitDate);
                
                // The ViewFindDispensable entity map binds the positional args. Sorting and the
                // 20-row cap are applied by this fetch specification, not by the args.
                FetchSpecification fetchSpecification = new FetchSpecification(ObjectContext.EntityMapFactory.GetMap(typeof(ViewFindDispensable), true), args)
                {
                    SortOrderings = new[]
                    {
                        new PropertyComparer("DescDisplay", SortDirection.Ascending)
                    },
                    FetchLimit = 20
                };

                var viewFindDispensables = objectContext
                    .GetObjects(fetchSpecification, false)
                    .Cast<ViewFindDispensable>();

                // ToList runs the query inside the using block. The Cast above is deferred, so
                // returning without ToList would enumerate after the context is disposed.
                return viewFindDispensables.MapType<DrugDto>().ToList();
            }
        }

        /// <inheritdoc />
        public IEnumerable<DrugDto> GetUserMostFrequentlyUsed(Guid userId)
        {
            // Fetches the user's most frequently used dispensables through the
            // most-frequently-used service and drops duplicate DrugIds. It then resolves the drugs
            // through the drug service with consent parameters and flags consent per drug. The
            // positional helper arguments are: maxRows 30, no search text, no current drug, empty
            // eligibility, brand, generic, inactive and user-defined all on, forSuperbill off,
            // then the user id.
            using (ObjectContext objectContext = _dbContextProvider.GetDefaultObjectContext("DrugRepository"))
            {
                // get param list
                object[] paramList = GetFindDispensableParameters(
                    "FindMxUDispensableDrug",
                    30,
                    null,
                    null,
                    Guid.Empty, true, true, true, true, false,
                    userId
                );

                // get the view objects
                var dtos = _renvoTraUService.GetMostFrequentlyUsed<DrugDto, ViewFindDispensable>(
                        _viewFindDispensableMetadata,
                        paramList,
                        userId
                    )
                    .GroupBy(d => d.DrugId)
                    .Select(group => group.First());
                
                // No account or patient was given to the helper, so no formulary slots were
                // filled. The GroupBy above keeps the first row per DrugId, so for example three
                // rows sharing one DrugId reach this call as one.
                var drugsWithConsentList = _rxDrugService.GetDrugsFromSelectedDrugs(objectContext, GetConsentParameters(), dtos);
                // UpdateDrugsWithConsentFlag is an iterator, so its consent lookups run when the
                // caller enumerates the result, not here.
                return UpdateDrugsWithConsentFlag(drugsWithConsentList);
            }
        }

        /// <inheritdoc />
        [Obsolete("Left for backwards compatility")]
        public IEnumerable<DrugDto> GetFormularyAlternativesForDrug(FormularyAlternativesSearchDto searchDto)
        {
            // The result stays empty unless MedId and PatientId are set and a main insurance row
            // is found. Even then it still passes through the consent flagging at the end.
            var dtos = Enumerable.Empty<DrugDto>();
            // does the drug have valid searchDto and patient uids?
            if (searchDto != null && searchDto.MedId != 0 && searchDto.PatientId != default(Guid))
            {
                // create the database context
                using ObjectContext objectContext = _dbContextProvider
                    .GetDefaultObjectContext("DrugRepository");
                
                // get the primary insurance information
                ViewPrimaryInsuranceFactory vpiFactory = new ViewPrimaryInsuranceFactory(objectContext);
                // Finds the patient's main insurance as of the date part of EffectiveDate, or
                // today when none is given. The filter keeps only IsMain rows for this patient.
                ViewPrimaryInsurance viewPrimaryInsurance = vpiFactory.FindFirst(
                    new object[] {
                        searchDto.PatientId,
                        searchDto.PatientAccountId,
                        searchDto.EffectiveDate.HasValue ? searchDto.EffectiveDate.Value.Date : DateTime.Today,
                        searchDto.PatienteRxEligibilityId
                    },
                    "PatientUid={0} AND IsMain={1}",
                    new object[] { searchDto.PatientId, true });
                
                // if we have the primary insurance, we need to get alternatives
                // depending on the formulary
                if (viewPrimaryInsurance != null)
                {
                    // get the relevant insurance data
                    Guid? PatienteRxEligibilityId = searchDto.PatienteRxEligibilityId != null ?
                        searchDto.PatienteRxEligibilityId :
                        viewPrimaryInsurance.PatienteRxEligibilityUid;
                    // The eligibility record comes from the caller's id when supplied, otherwise
                    // from the insurance row. It is passed to the DTO mapping below.
                    PatienteRxEligibility patienteRxEligibility = new PatienteRxEligibilityFactory(objectContext)
                        .FindObject(new object[] { PatienteRxEligibilityId });

                    // now get a list of drugs (extended ViewFindDispensableFactory)
                    var drugList = new ViewFindDispensableFactory(objectContext).FetchEntityList("LoadViewFindDispensable", new object[]
                    {
                        "@viewName", "FindDispensableDrug",
                        "@UserUid", _currentUserContext.CurrentUser.UserId,
                        "@medid", searchDto.MedId,
                        "@classid", null,
                        "@descsearch", " %",
                        "@maxRows", 1,
                        "@hicl", null,
                        "@mnid", null,
                        "@gcnseqno", null,
                        "@includeUserDefined", searchDto.IncludeUserDefined,
                        "@includeBrandName", 1,
                        "@includeGenericName", 1,
                        "@includeObsolete", searchDto.IncludeObsolete,
                        "@includeInactive", searchDto.IncludeInactive,
                        "@AbbreviateCopay", 0,
                        "@includeFormularyAlternatives", true,
                        "@FormularyVendorUid", viewPrimaryInsurance.FormularyVendorUid,
                        "@FormularyIdentifierUid", viewPrimaryInsurance.FormularyIdentifierUid,
                        "@FormularyOrgUid", viewPrimaryInsurance.FormularyOrgUid,
                        "@FormularyAlternativesOrgUid", viewPrimaryInsurance.FormularyAlternativesOrgUid,
                        "@FormularyCopayOrgUid", viewPrimaryInsurance.FormularyCopayOrgUid,
                        "@FormularyCoverageOrgUid", viewPrimaryInsurance.FormularyCoverageOrgUid,
                        "@PatienteRxEligibilityUid", viewPrimaryInsurance.PatienteRxEligibilityUid
                    });
                    
                    // Attempt to get original drug doseform to pass to getUnitOfMeasureByMedId method
                    // in order to get most appropriate UnitOfMeasureId for alternative drug.
                    string originalDrugDoseForm = 0 < drugList.Count ? drugList[0].DoseForm : string.Empty;  

                    // The dose form from the first returned row, or an empty string when there are
                    // no rows, guides the unit-of-measure lookup on the same context.
                    Guid? unitOfMeasureId = GetUnitOfMeasureByMedId(objectContext, originalDrugDoseForm, searchDto.MedId);
                    // The mapping receives both the eligibility record and the insurance row.
                    // ToList builds the DTOs before the context is disposed at the end of this
                    // block.
                    dtos = drugList.Cast<ViewFindDispensable>().ToList().MapType<DrugDto>(patienteRxEligibility.Param(), viewPrimaryInsurance.Param()).ToList();

                    // Replace UnitOfMeasureId of top alternative drug with retrieved value.
                    if (unitOfMeasureId.HasValue && unitOfMeasureId != Guid.Empty && dtos.Any())
                    {
                        // Only the first DTO is changed. A null or empty Guid leaves every mapped
                        // unit as it was.
                        dtos.First().UnitOfMeasureId = unitOfMeasureId;
                    }
                }
            }

            // Also runs on the empty sequence, which yields nothing. Consent checking is deferred
            // until enumeration because the helper uses yield return.
            dtos = UpdateDrugsWithConsentFlag(dtos);

            return dtos;
        }

        /// <inheritdoc />
        public RepresentativeFormulariesResultsDto GetRepresentativeFormulariesForDrug(RepresentativeFormulariesSearchDto searchDto)
        {
            // The returned DTO is never null. When searchDto is null or MedId is zero or negative,
            // it carries only a visit medication id and three responses marked NotChecked.
            var dto = new RepresentativeFormulariesResultsDto();

            // Set the RelVisitMedicationId to the Proposed PMBC RelVisitMedicationID. If that doesn't exist, then create a New ID
            var proposedRelVisitMedicationId = searchDto?.ProposedRelVisitMedicationId ?? Guid.Empty;
            // Example: with no proposed id (a null DTO or Guid.Empty), every call produces a fresh
            // Guid.
            dto.RelVisitMedicationId = proposedRelVisitMedicationId != Guid.Empty ? proposedRelVisitMedicationId : Guid.NewGuid();

            // Take the PMBCParameters from the previous queries
            dto.Details = new FormularyDetailsDto
            {
                ResponsePMBC = new Core.Models.Surescripts.PMBC.ResponseDto
                {
                    Parameters = searchDto?.PreviousPMBCParameters,
                    Status = StatusEnum.NotChecked
                },
                ResponseRFS = new ResponseDto
                {
                    Parameters = searchDto?.PreviousRFSParameters,
                    Status = StatusEnum.NotChecked
                },
                ResponseRTPS = new Core.Models.Surescripts.RTPS.ResponseDto
                {
                    Status = StatusEnum.NotChecked
                }
            };

            // Attempt to preset the Formulary Details
            if (searchDto == null
                || searchDto.MedId <= 0)
                return dto;

            // Builds the formulary-details command. ProviderUid falls back to the current user
            // when ProviderId is Guid.Empty, and TotalQuantity is sent as text via ToString.
            var query = new GetFormularyDetailsCommand
            {
                Days = searchDto.Days,
                MedId = searchDto.MedId,
                PatienteRxEligibilityUid = searchDto.PatienteRxEligibilityId,
                PharmacyUid = searchDto.PharmacyId,
                PMBC_PreviousParameters = searchDto.PreviousPMBCParameters,
                ProposedRelVisitMedicationUid = dto.RelVisitMedicationId,
                ProviderUid = searchDto.ProviderId != Guid.Empty ? searchDto.ProviderId : _currentUserContext.CurrentUser.UserId,
                RFS_PreviousParameters = searchDto.PreviousRFSParameters,
                Quantity = searchDto.TotalQuantity.ToString(),
                UnitOfMeasureUid = searchDto.UnitOfMeasureId,
                DispenseAsWritten = searchDto.DispenseAsWritten,
            };
            // Replaces the preset Details entirely, so the NotChecked placeholders are seen only
            // on the early-return path.
            dto.Details = _rfsService.GetFormularyDetails(query);
            // SendPriorAuth is worked out after the service call, from the responses it returned
            // and the dispense-as-written flag.
            dto.Details.SendPriorAuth = GetSendPriorAuth(dto.Details, searchDto.DispenseAsWritten);
            return dto;
        }

        /// <summary>
        /// Send prior authorization
        /// </summary>

        private static bool? GetSendPriorAuth(FormularyDetailsDto details, bool? dispenseAsWritten)
        {
            // The PMBC selected medication takes priority. RFS is consulted only when PMBC gives
            // no RequiresPA value.
            var responsePMBC = details?.ResponsePMBC;
            var responseRFS = details?.ResponseRFS;
            // A null requiresPA returns null whatever the dispense-as-written flag. When
            // dispense-as-written is true, the selected medication's value is final.
            bool? requiresPA = responsePMBC.GetSelectedMedication()?.RequiresPA ?? responseRFS.GetSelectedMedication()?.RequiresPA;
            
            // Only if Dispense As Written is not checked, we need to reduce the value to the one for substitute
            if (dispenseAsWritten == true || requiresPA == null)
                return requiresPA;
            
            // Same PMBC-then-RFS order, applied to the substitute.
            bool? requiresPA_substitute = responsePMBC.GetSubstitutlanleRiation()?.RequiresPA ?? responseRFS.GetSubstitutlanleRiation()?.RequiresPA;
            // Example: the selected drug requires PA (true) but the substitute does not (false),
            // so the result is false. If neither response gives a substitute value, the selected
            // drug's true is kept.
            return requiresPA_substitute ?? requiresPA;
        }

        /// <inheritdoc />
        public IEnumerable<DrugFormularyDetailDto> GetFormularyDetailForDrug(FormularyAlternativesSearchDto searchDto)
        {
            // Runs the same insurance and dispensable lookup as GetFormularyAlternativesForDrug,
            // but maps to DrugFormularyDetailDto and adds coverage HTML per row. There is no
            // unit-of-measure or consent handling here.
            var dtos = Enumerable.Empty<DrugFormularyDetailDto>();
            // does the drug have valid searchDto and patient uids?
            if (searchDto != null && searchDto.MedId != 0 && searchDto.PatientId != default(Guid))
            {
                // create the database context
                using ObjectContext objectContext = _dbContextProvider
                    .GetDefaultObjectContext("DrugRepository");

                // get the primary insurance information
                ViewPrimaryInsuranceFactory vpiFactory = new ViewPrimaryInsuranceFactory(objectContext);
                ViewPrimaryInsurance viewPrimaryInsurance = vpiFactory.FindFirst(
                    new object[] {
                        searchDto.PatientId,
                        searchDto.PatientAccountId,
                        searchDto.EffectiveDate.HasValue ? searchDto.EffectiveDate.Value.Date : DateTime.Today,
                        searchDto.PatienteRxEligibilityId
                    },
                    "PatientUid={0} AND IsMain={1}",
                    new object[] { searchDto.PatientId, true });

                // if we have the primary insurance, we need to get alternatives
                // depending on the formulary
                if (viewPrimaryInsurance != null)
                {
                    // get the relevant insurance data
                    Guid? PatienteRxEligibilityId = searchDto.PatienteRxEligibilityId ??
                        viewPrimaryInsurance.PatienteRxEligibilityUid;
                    // The ?? gives the same fallback as the conditional in
                    // GetFormularyAlternativesForDrug: the caller's eligibility id, otherwise the
                    // one on the insurance row.
                    PatienteRxEligibility patienteRxEligibility = new PatienteRxEligibilityFactory(objectContext)
                        .FindObject(new object[] { PatienteRxEligibilityId });
                    
                    // now get a list of drugs (extended ViewFindDispensableFactory)
                    var dispensableFactory = new ViewFindDispensableFactory(objectContext);
                    // This argument list is the same one GetFormularyAlternativesForDrug sends to
                    // LoadViewFindDispensable.
                    var drugList = dispensableFactory.FetchEntityList("LoadViewFindDispensable", new object[]
                    {
                        "@viewName", "FindDispensableDrug",
                        "@UserUid", _currentUserContext.CurrentUser.UserId,
                        "@medid", searchDto.MedId,
                        "@classid", null,
                        "@descsearch", " %",
                        "@maxRows", 1,
                        "@hicl", null,
                        "@mnid", null,
                        "@gcnseqno", null,
                        "@includeUserDefined", searchDto.IncludeUserDefined,
                        "@includeBrandName", 1,
                        "@includeGenericName", 1,
                        "@includeObsolete", searchDto.IncludeObsolete,
                        "@includeInactive", searchDto.IncludeInactive,
                        "@AbbreviateCopay", 0,
                        "@includeFormularyAlternatives", true,
                        "@FormularyVendorUid", viewPrimaryInsurance.FormularyVendorUid,
                        "@FormularyIdentifierUid", viewPrimaryInsurance.FormularyIdentifierUid,
                        "@FormularyOrgUid", viewPrimaryInsurance.FormularyOrgUid,
                        "@FormularyAlternativesOrgUid", viewPrimaryInsurance.FormularyAlternativesOrgUid,
                        "@FormularyCopayOrgUid", viewPrimaryInsurance.FormularyCopayOrgUid,
                        "@FormularyCoverageOrgUid", viewPrimaryInsurance.FormularyCoverageOrgUid,
                        "@PatienteRxEligibilityUid", viewPrimaryInsurance.PatienteRxEligibilityUid
                    });
                    
                    // ToList fixes the DTO order, so the index loop below can pair each DTO with
                    // the drugList row at the same position.
                    dtos = drugList.Cast<ViewFindDispensable>().ToList().MapType<DrugFormularyDetailDto>(patienteRxEligibility.Param(), viewPrimaryInsurance.Param()).ToList();

                    // x walks drugList in step with dtos, which requires the mapping to produce
                    // exactly one DTO per row, in the same order. The eligibility record is passed
                    // to each coverage call.
                    int x = 0;
                    foreach (var dto in dtos)
                    {
                        // dto.HTMLFormularyCoverageFactors enrichment
                        dto.HTMLFormularyCoverageFactors = drugList[x++].HTMLFormularyCoverageFactors(patienteRxEligibility);
                    }
                }
            }
            return dtos;
        }

        /// <inheritdoc />
        public DrugDetailDto GetDetailForDrug(int medId, Guid patientId, Guid? relPatientMedication, Guid? sigId)
        {
            // create the dto we need
            DrugDetailDto dto = new DrugDetailDto()
            {
                MedId = medId
            };

            // create a database context
            using (ObjectContext objectContext = _dbContextProvider.GetDefaultObjectContext("DrugRepository"))
            {
                // get the view find dispensable, if we have on, so we can get the textual MedName
                IEntityObjectList<ViewFindDispensable> viewFindDispensables = null;               
                // A medId of 0 skips the dispensable lookup and leaves currentViewFindDispensable
                // null. Otherwise one row is requested with every include flag on and empty
                // formulary ids, so status and insurance do not narrow the lookup.
                if (medId != 0)
                {
                    var vfd = new ViewFindDispensableFactory(objectContext);
                    viewFindDispensables = vfd.FetchEntityList("LoadViewFindDispensable", new object[]
                    {
                        "@viewName", "FindDispensableDrug",
                        "@UserUid", _currentUserContext.CurrentUser.UserId,
                        "@medid", medId,
                        "@classid", null,
                        "@descsearch", " %",
                        "@maxRows", 1,
                        "@hicl", null,
                        "@mnid", null,
                        "@gcnseqno", null,
                        "@includeUserDefined", 1,
                        "@includeBrandName", 1,
                        "@includeGenericName", 1,
                        "@includeObsolete", 1,
                        "@includeInactive", 1,
                        "@AbbreviateCopay", 0,
                        "@includeFormularyAlternatives", true,
                        "@FormularyVendorUid", Guid.Empty,
                        "@FormularyIdentifierUid", Guid.Empty,
                        "@FormularyOrgUid", Guid.Empty,
                        "@FormularyAlternativesOrgUid", Guid.Empty,
                        "@FormularyCopayOrgUid", Guid.Empty,
                        "@FormularyCoverageOrgUid", Guid.Empty,
                        "@PatienteRxEligibilityUid", Guid.Empty
                    });
                }
                // First row when any came back, otherwise null.
                ViewFindDispensable currentViewFindDispensable = viewFindDispensables == null || viewFindDispensables.Count == 0 ?
                    null : viewFindDispensables[0];
                
                // do we have a RelPatientMedicationId or a SigId?
                if (relPatientMedication.HasValue)
                {
                    // find the actual RelPatientMedication
                    RelPatientMedicationFactory relPatientMedicationFactory = new RelPatientMedicationFactory(objectContext);
                    // A RelPatientMedication id takes precedence over sigId. sigId is used only
                    // when that medication has no SIG of its own. A missing record returns the DTO
                    // holding just MedId.
                    RelPatientMedication relPatientMedicationObject = relPatientMedicationFactory.FindObject(relPatientMedication.Value);

                    // if the RelPatientMedication doesn't exist, return dto as is
                    if (relPatientMedicationObject == null)
                        return dto;

                    // get view finds
                    ViewFindFillsFactory viewFindFillsFactory = new ViewFindFillsFactory(objectContext);
                    // The fills for this medication are passed to the mapping alongside the
                    // dispensable row.
                    IEntityObjectList<ViewFindFills> viewFindFillsList = viewFindFillsFactory.FetchEntityList(
                        "LoadViewFindFills",
                        new object[] { "@RelPatientMedicationUid", relPatientMedicationObject.RelPatientMedicationUid });
                    // Replaces the initial DTO with one mapped from the medication record, the
                    // dispensable row and its fills.
                    dto = relPatientMedicationObject.Map<DrugDetailDto>(currentViewFindDispensable.Param(), viewFindFillsList.Param());

                    // The internal note comes from the medication's own SIG when it has one. sigId
                    // is consulted only when MedicationSIGUid is Guid.Empty.
                    if (relPatientMedicationObject.MedicationSIGUid != Guid.Empty)
                    {
                        dto.InternalNote = relPatientMedicationObject.MedicationSIG.DetailInternalNote;
                    }
                    else if (sigId.HasValue)
                    {
                        // A sigId with no matching SIG leaves InternalNote as the mapping set it.
                        MedicationSIG medicationSIG = new MedicationSIGFactory(objectContext).FindObject(sigId.Value);
                        if (medicationSIG != null)
                            dto.InternalNote = medicationSIG.DetailInternalNote;
                    }
                }
                else if (sigId.HasValue)
                {
                    // find the actual MedicationSIG object
                    MedicationSIG medicationSIG = new MedicationSIGFactory(objectContext).FindObject(sigId.Value);

                    // if the MedicationSIG object doesn't exit, return dto as is
                    if (medicationSIG == null)
                        return dto;

                    // otherwise, we have something
                    dto = medicationSIG.Map<DrugDetailDto>(currentViewFindDispensable.Param());

                    // set the unmapped properties to empty string
                    dto.HxSource = string.Empty;
                    // These blanked fields describe a patient medication record, which a bare SIG
                    // mapping does not supply.
                    dto.HxSourceNotes = string.Empty;
                    dto.ProviderText = string.Empty;
                    dto.CreatedDateText = string.Empty;
                    dto.StartDateText = string.Empty;
                    dto.EndDateText = string.Empty;
                    dto.ReasonForOverrideScreening = string.Empty;
                    dto.LotNumber = string.Empty;
                    dto.VISDate = string.Empty;
                    dto.VISDateGiven = string.Empty;
                    dto.AdministeredDateTime = string.Empty;
                    dto.MedicationConsentInfoHowDiscussed = string.Empty;
                    dto.MedicationConsentInfoSymptom = string.Empty;
                    dto.PharmacyText = string.Empty;
                    // InternalNote is taken from the SIG itself rather than blanked like the
                    // fields above.
                    dto.InternalNote = medicationSIG.DetailInternalNote;
                }
                else if (0 != medId && null != currentViewFindDispensable)
                {
                    // otherwise, use what we got here.
                    dto = currentViewFindDispensable.Map<DrugDetailDto>();
                }
            }
            // The bare MedId-only DTO is returned when no record id was given and the dispensable
            // lookup was skipped or found nothing.
            return dto;
        }

        /// <inheritdoc />
        public List<RxChangeCompareMessageDto> GetDrugHistoryDetail(Guid RxMedicationHistoryDetailUid)
        {
            // Turns an Rx message comparison into section, caption and value rows. It uses the
            // history rows when GetRxMessageCompare returns them, otherwise the fill rows.
            var drugHistoryList = new List<RxChangeCompareMessageDto>();
            using (ObjectContext objectContext = _dbContextProvider.GetDefaultObjectContext("DrugRepository.GetDrugHistoryDetail"))
            {
                (var history, var fills) = eRxMedicationHxItem.GetRxMessageCompare(objectContext, RxMedicationHistoryDetailUid, false);
                // A non-null history is used even when empty. In that case the result is an empty
                // list and the fills are ignored.
                if (history != null)
                {
                    foreach (var drugHistory in history)
                    {
                        drugHistoryList.Add(new RxChangeCompareMessageDto
                        {
                            Section = drugHistory.Section,
                            Number = drugHistory.Number,
                            Caption = drugHistory.Caption,
                            Value = drugHistory.Value,
                            Highlight = drugHistory.Highlight
                        });
                    }
                }
                else
                {
                    foreach (var drugFill in fills)
                    {
                        // Fill rows are copied field for field like history rows, so callers see
                        // one row shape either way.
                        drugHistoryList.Add(new RxChangeCompareMessageDto
                        {
                            Section = drugFill.Section,
                            Number = drugFill.Number,
                            Caption = drugFill.Caption,
                            Value = drugFill.Value,
                            Highlight = drugFill.Highlight
                        });
                    }
                }
            }
            // A concrete list, fully built before the context is disposed.
            return drugHistoryList;
        }

        /// <summary>
        /// Asks MedicationSIG for the SIG quantity unit of measure for a dose form and medId, using
        /// the caller's context, which this method does not dispose. The SIG quantity and default
        /// unit that come back through the ref parameters are discarded; only the return value is
        /// passed on.
        /// </summary>
        public Guid? GetUnitOfMeasureByMedId(ObjectContext objectContext, string doseFormName, int medId)
        {
            int sigQty = 0;
            Guid defaultSigQuantityUomUid = Guid.Empty;
            
            var uomId = MedicationSIG.FindSIGQuantityUnitOfMeasure(
                objectContext, doseFormName, medId, 
                ref sigQty, ref defaultSigQuantityUomUid);
            
            return uomId;
        }

        public IEnumerable<DrugDto> GetDrugDtos(DrugSearchDto dto)
        {
            // Public wrapper over FindDispensableDrugs. A null DTO gives an empty list.
            return FindDispensableDrugs(dto);
        }

        /// <inheritdoc />
        public DrugDto GetDrugWithFormulary(int medId, Guid patientId, Guid? accountId, Guid? rxEgligibilityId)
        {
            // Reuses the alternatives lookup with only the ids set. The include flags keep the
            // DTO's default values, and a missing effective date falls back to today.
            var drugs = GetFormularyAlternativesForDrug(new FormularyAlternativesSearchDto()
            {
                MedId = medId,
                PatientId = patientId,
                PatientAccountId = accountId,
                PatienteRxEligibilityId = rxEgligibilityId,
            });
            
            // Returns the first row that is not a formulary alternative. It returns null when the
            // guard fails (medId 0 or an empty patientId), when there is no main insurance, or
            // when every row is an alternative. Enumerating here still runs the deferred consent
            // pass for all rows, because that pass finishes before the first item is yielded.
            return drugs.Where(x => !x.IsFormularyAlternative).FirstOrDefault();
        }

        /// <inheritdoc />
        public DrugDto FindDrug(int medId)
        {
            // Loads a single drug through the Dapper query. Returns null when the medId matches no
            // row.
            return LoadDrugs(new[] {medId}).FirstOrDefault();
        }

        /// <inheritdoc />
        public bool GetDrugRequiresPatientConsent(DrugPatientConsentQueryDto query)
        {
            // Init comes first so the consent medications read next belong to the current user.
            _currentUserSettingsRepository.Init(_currentUserContext.CurrentUser.UserId);
            var consentMeds = _currentUserSettingsRepository.GetConsentMedications();
            return _rxDrugService.GetDrugRequiresPatientConsent(query, consentMeds);
        }

        /// <inheritdoc />
        public DrugPackageSizeInfoDto GetPackageSizes(int medId)
        {
            // Wraps the drug service's package sizes for a medId in a DTO, using a short-lived
            // context.
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("DrugRepository.GetPackageSizes"))
            {
                var packageSizes = _rxDrugService.GetPackageSizes(objectContext, medId);
                return new DrugPackageSizeInfoDto
                {
                    PackageSizes = packageSizes
                };
            }
        }

        public bool IsSupplyDrug(int medId)
        {
            // The context is opened before the guard, so even a medId below 1 creates and disposes
            // one.
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("DrugRepository"))
            {
                if (medId < 1)
                {
                    return false;
                }

                var fdbFactory = new FDB_DispensableFactory(objectContext);
                // Matches on medid and takes the first row found.
                var fdbDispensable = fdbFactory.FindFirst(@"medid = {0}", medId);

                // True only when a row exists, medicaldeviceindNull has a value and
                // medicaldeviceind is nonzero. A missing row or an absent indicator gives false.
                return fdbDispensable != null && fdbDispensable.medicaldeviceindNull.HasValue && fdbDispensable.medicaldeviceind != 0;
            }
        }

        /// <summary>
        /// Initialises the settings once, then keeps the queries the drug service reports as
        /// needing consent. The set holds the same query instances the caller created, so Contains
        /// in UpdateDrugsWithConsentFlag finds them even if the query type has no value equality.
        /// </summary>
        private HashSet<DrugPatientConsentQueryDto> GetDrugsRequiringPatientConsent(IEnumerable<DrugPatientConsentQueryDto> queries)
        {
            _currentUserSettingsRepository.Init(_currentUserContext.CurrentUser.UserId);
            var consentMeds = _currentUserSettingsRepository.GetConsentMedications();

            return queries
                .Where(x => _rxDrugService.GetDrugRequiresPatientConsent(x, consentMeds))
                .ToHashSet();
        }

        private IEnumerable<DrugDto> UpdateDrugsWithConsentFlag(IEnumerable<DrugDto> drugs)
        {
            // Pairs each drug with a name-only consent query, checks all queries in one pass, then
            // sets RequiresConsent and yields each drug in input order. Being an iterator, none of
            // this runs until enumeration. Enumerating twice repeats the checks and reassigns the
            // flags.
            var drugAndQuery = drugs
                .Select(x => new
                {
                    Drug = x,
                    Query = new DrugPatientConsentQueryDto { DrugName = x.Name }
                })
                .ToList();

            // ToList hands the helper a fixed list of the query objects built above. The pairs
            // themselves are all kept for the loop below.
            var drugsRequringConsent = GetDrugsRequiringPatientConsent(drugAndQuery
                .Select(x => x.Query)
                .ExceptNulls()
                .ToList());

            foreach (var d in drugAndQuery)
            {
                // Example: for drugs A and B where only A's query came back from the consent
                // check, A gets true and B gets false.
                d.Drug.RequiresConsent = drugsRequringConsent.Contains(d.Query);
                yield return d.Drug;
            }
        }

        private bool GetGenericRequiresConsent(DrugDto drug)
        {
            // Checks consent by the drug's generic display description rather than its name,
            // through the public single-drug check.
            return GetDrugRequiresPatientConsent(new DrugPatientConsentQueryDto { DrugName = drug.GenericDescDisplay });
        }
        
        /// <inheritdoc />
        public string GetRxConsentFormattingTemplateName(ObjectContext context)
        {
            // Uses the caller's context and does not dispose it. Returns null when the user's
            // template uid is Guid.Empty or no template record matches it.
            _currentUserSettingsRepository.Init(_currentUserContext.CurrentUser.UserId);
            string rxConsentTemplateName = null;
            if (_currentUserSettingsRepository.RxConsentFormattingTemplateUid != Guid.Empty)
            {
                var listFormattingTemplate = new ListFormattingTemplateFactory(context)
                    .FindObject(_currentUserSettingsRepository.RxConsentFormattingTemplateUid);
                if (listFormattingTemplate != null)
                    rxConsentTemplateName = listFormattingTemplate.Name;
            }

            return rxConsentTemplateName;
        }

        /// <inheritdoc />
        public IEnumerable<DrugDto> LoadDrugs(IEnumerable<int> medIds)
        {
            // Joins the ids with commas for the query's {0} placeholder, so [101, 202] gives
            // "101,202". An empty input puts an empty string into the query text.
            var medIdsString = string.Join(",", medIds);
            var query = string.Format(DrugRepositoryQueries.DrugSelectQuery, medIdsString);
            // Init must come before the query, because the row mapper reads the consent
            // medications for each row.
            _currentUserSettingsRepository.Init(_currentUserContext.CurrentUser.UserId);

            // Uses a raw SqlConnection on the provider's connection string instead of an
            // ObjectContext. The using declaration closes it when the method returns, after ToList
            // has read every row.
            using var conn = new SqlConnection(_dbContextProvider.DBContext.ConnectString);
            // Dapper splits each row at the DoseForm column: the earlier columns bind to DrugDto,
            // and DoseForm binds to the string passed to the mapper.
            return conn.Query<DrugDto, string, DrugDto>(query, 
                    (drug, doseForm) =>
                    {
                        // Unit id, unit name and unit of measure are all derived from the dose
                        // form text, not read from their own columns.
                        var unit = ViewFindDispensable.GetUnit(doseForm);
                        drug.UnitId = unit.Uid;
                        drug.UnitName = unit.Name;
                        drug.UnitOfMeasureId = ViewFindDispensable.GetUnitOfMeasure(doseForm);
                        // Consent medications are read here for the current user, whose settings
                        // are initialised above.
                        drug.RequiresConsent = _rxDrugService.GetRequiresConsent(drug, _currentUserSettingsRepository.GetConsentMedications());
                        return drug;
                    },
                    splitOn: "DoseForm")
                .ToList();
        }

        /// <inheritdoc />
        public IEnumerable<DrugDto> LoadDrugs(IEnumerable<DrugDto> drugDtos)
        {
            // Returns the given sequence unchanged. This overload does no lookup and no consent
            // flagging.
            return drugDtos;
        }

        public void UpdateUserMostFrequentlyUsed(Guid userId, DrugDto drug)
        {
            // Passes the find-table id, the user and a one-element DrugId array to the
            // most-frequently-used service. It then calls SaveChanges on the same context before
            // that context is disposed.
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("DrugRepository.UpdateUserMostFrequentlyUsed"))
            {
                _renvoTraUService.UpdateMostFrequentlyUsed(
                    objectContext,
                    _viewFindDispensableMetadata.FindTableId.Value,
                    userId,
                    new[] { drug.DrugId }
                );

                objectContext.SaveChanges(true, 30);
            }
        }

        /// <inheritdoc />
        public RxDispositionResponseDto postRXDispostionTransaction(string connectiveRXTransactionId, RxDispositionStatus status)
        {
            // Returns NotChecked without sending anything when no active integration partner row
            // exists for the configured partner uid.
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("DrugRepository.postRXDispostionTransaction"))
            {
                var dispositionResponseDto = new RxDispositionResponseDto
                {
                    Status = StatusEnum.NotChecked,
                };
                var integrationPartnerFactory = new ListIntegrationPartnerFactory(objectContext);
                // Inactive='0' limits the lookup to an active partner configuration.
                var integrationPartnerRTPS =
                    integrationPartnerFactory.FindFirst("IntegrationPartnerUid={0} and Inactive='0'", SystemGuid.ListIntegrationPartnerConnectiveRxRTPSUid);

                // Is the RTPS Configuration Null 
                if (integrationPartnerRTPS != null)
                    dispositionResponseDto = cyviRix.FrameworkBO.WebServices.RxDispositionService
                        .SendRxDisposition(integrationPartnerRTPS, connectiveRXTransactionId, status).Result;

                // When a partner was found, the async send above was waited on through .Result,
                // which blocks this thread until the service responds. Any failure surfaces
                // wrapped in an AggregateException.
                return dispositionResponseDto;
            }
        }

        /// <summary>
        /// Converts medIds into a semicolon-separated uid list, loads the matching search-view rows
        /// in one procedure call, and maps each row into a DrugDto without consent or formulary
        /// checks.
        /// </summary>
        public IEnumerable<DrugDto> GetDrugDtoFromMedId(List<int> medIdList)
        {
            var drugDtoList = new List<DrugDto>();
            // Null or empty input returns an empty list without opening a context.
            if (medIdList == null || medIdList.Count == 0)
                return drugDtoList;

            using (ObjectContext objectContext = _dbContextProvider.GetDefaultObjectContext("DrugRepository"))
            {
                var strBuilder = new StringBuilder();
                foreach (var medId in medIdList)
                {
                    // A separator goes before every id except the first, so two ids give
                    // "first;second", each id converted by ToGuid.
                    if (strBuilder.Length > 0)
                        strBuilder.Append(";");
                    strBuilder.Append(medId.ToGuid());
                }

                var viewSearchDrugsAndSigsFactory = new ViewSearchDrugsAndSigsFactory(objectContext);
                var viewSearchDrugsAndSigs =
                    viewSearchDrugsAndSigsFactory.FetchEntityList("LoadViewSearchDrugsAndSigs_UID", new object[] { "@uidlist", strBuilder.ToString() });
                foreach (ViewSearchDrugsAndSigs viewSearchDrugsAndSig in viewSearchDrugsAndSigs)
                {
                    // The dosage unit is derived from the whole search-view row.
                    var unitDto = ViewFindDispensable.GetDosageUnit(viewSearchDrugsAndSig);
                    // DrugId falls back to PKUid when DispensableUid is empty. Guid.Empty becomes
                    // null for the default unit and the generic drug id. RequiresConsent, the
                    // copays and the formulary, payer, maintenance and risk flags are fixed values
                    // here, not computed.
                    drugDtoList.Add(new DrugDto
                    {
                        Description = viewSearchDrugsAndSig.DescDisplay,
                        DescriptionTM = viewSearchDrugsAndSig.DescSearch,
                        DrugId = viewSearchDrugsAndSig.DispensableUid == Guid.Empty ? viewSearchDrugsAndSig.PKUid : viewSearchDrugsAndSig.DispensableUid,
                        Name = viewSearchDrugsAndSig.DrugName,
                        ClassId = viewSearchDrugsAndSig.ClassIDNull,
                        Class = viewSearchDrugsAndSig.ClassDescription,
                        MedId = viewSearchDrugsAndSig.MedIdNull.GetValueOrDefault(),
                        Ndc = viewSearchDrugsAndSig.Ndc,
                        RouteDescription = viewSearchDrugsAndSig.Route,
                        UnitId = unitDto.Uid,
                        UnitName = unitDto.Name,
                        UnitOfMeasureId = ViewFindDispensable.GetUnitOfMeasure(viewSearchDrugsAndSig.DoseForm),
                        DefaultUnitName = RxMessageCodes.NCPDP_QuantityUnitOfMeasure_Terminology((viewSearchDrugsAndSig.DefaultSigQtyUomUid)),
                        DefaultUnitOfMeasureId = viewSearchDrugsAndSig.DefaultSigQtyUomUid == Guid.Empty ? (Guid?)null : viewSearchDrugsAndSig.DefaultSigQtyUomUid,
                        RequiresConsent = false,
                        MnId = viewSearchDrugsAndSig.MnIdNull.GetValueOrDefault(),
                        Hicl = viewSearchDrugsAndSig.HiclNull.GetValueOrDefault(),
                        RxNormQualifier = viewSearchDrugsAndSig.RxNormQualifier,
                        FederalDeaClassCode = viewSearchDrugsAndSig.FederalDEAClassCode,
                        RxNormCode = viewSearchDrugsAndSig.RxNormCode,
                        Strength = viewSearchDrugsAndSig.Strength,
                        StrengthUnits = viewSearchDrugsAndSig.StrengthUnits,
                        GcnSeqNo = viewSearchDrugsAndSig.GCNSeqNoNull,
                        Rmid = viewSearchDrugsAndSig.RmIdNull.GetValueOrDefault(),
                        IsPayerExpansion = false,
                        CopayLongTerm = null,
                        CopayMail = null,
                        CopaySpecialty = null,
                        CopayRetail = null,
                        IsFormularyAlternative = false,
                        FormularyStatusName = null,
                        DrugTypeDescription = viewSearchDrugsAndSig.DrugTypeDesc,
                        EPrescribeIndicator = ViewFindDispensable.EPrescribeIndicator(viewSearchDrugsAndSig.DrugTypeDesc),
                        AKAIndicator = ViewFindDispensable.AKAIndicator(viewSearchDrugsAndSig.DrugTypeDesc),
                        IsMaintenanceDrug = false,
                        IsHighRiskDrug = false,
                        IsFormularyClassAlternative = false,
                        GenericDrugId = viewSearchDrugsAndSig.GenericDispensableUid == Guid.Empty ? (Guid?)null : viewSearchDrugsAndSig.GenericDispensableUid,
                        GenericMedId = viewSearchDrugsAndSig.GenericIdNull,
                        GenericDescDisplay = viewSearchDrugsAndSig.GenericDescDisplay,
                        GenericMnId = viewSearchDrugsAndSig.GenericMnIdNull,
                        GenericRmid = viewSearchDrugsAndSig.GenericRmIdNull,
                        GenericDrugName = viewSearchDrugsAndSig.GenericDrugName,
                        GenericNdc = viewSearchDrugsAndSig.GenericNdc,
                        GenericRxNormCode = viewSearchDrugsAndSig.GenericRxNormCode,
                        GenericRxNormQualifier = viewSearchDrugsAndSig.GenericRxNormQualifier,
                        IsInactiveOrObsolete = viewSearchDrugsAndSig.IsInactiveOrObsolete
                    });
                }

                return drugDtoList;
            }
        }

        /// <summary>
        /// Gets the FindDispensableParameters
        /// </summary>
        private object[] GetFindDispensableParameters(
            string viewName,
            int maxRows,
            string searchText,
            DrugItem currentDrug = null,
            Guid patienteRxEligibilityUid = default,
            bool includeBrand = true,
            bool includeGeneric = true,
            bool includeInactive = false,
            bool includeUserDefined = true,
            bool forSuperbill = false,
            Guid? userId = null,
            int? medId = null,
            int? classId = null,
            Guid? accountId = null,
            Guid? patientId = null,
            ObjectContext objectContext = null,
            NeoDate? visitDate = null
        )
        {
            // Fixed 23-slot positional array for the dispensable find view. Slot 4 holds " %" for
            // blank text, otherwise the formatted text plus "%", so "abc def" gives " ABC DEF%".
            // Slots 9 to 13 come from the include flags, with 12 and 13 both following
            // includeInactive. Slots 6 to 8 and 16 to 22 stay null unless filled below.
            object[] paramList = new object[23];
            paramList[0] = viewName;
            // An explicit userId, as the most-frequently-used path passes, overrides the current
            // user.
            paramList[1] = userId.HasValue ? userId.Value : _currentUserContext.CurrentUser.UserId;
            paramList[2] = medId;
            paramList[3] = classId;
            paramList[4] = string.IsNullOrWhiteSpace(searchText) ? " %" : FormatSearchString(searchText) + "%";
            paramList[5] = maxRows;
            paramList[6] = null;
            paramList[7] = null;
            paramList[8] = null;
            paramList[9] = includeUserDefined ? 1 : 0;
            paramList[10] = includeBrand ? 1 : 0;
            paramList[11] = includeGeneric ? 1 : 0;
            paramList[12] = includeInactive ? 1 : 0;
            paramList[13] = includeInactive ? 1 : 0;
            // Slots 14 and 15 are constants that no argument changes.
            paramList[14] = 1;
            paramList[15] = 0;
            paramList[16] = null;
            paramList[17] = null;
            paramList[18] = null;
            paramList[19] = null;
            paramList[20] = null;
            paramList[21] = null;
            paramList[22] = null;

            ViewPrimaryInsurance viewPrimaryInsurance = null;
            // Insurance is looked up only when account, patient and context are all supplied. The
            // date defaults to now, and the filter uses PatientUid alone.
            if (accountId.HasValue && patientId.HasValue && objectContext != null)
            {
                viewPrimaryInsurance = new ViewPrimaryInsuranceFactory(objectContext)
                    .FindFirst(
                    new object[]
                        {
                            patientId.Value,
                            accountId.Value,
                            visitDate.HasValue ? visitDate.Value : new NeoDate(DateTime.Now),
                            patienteRxEligibilityUid
                        },
                    "PatientUid = {0}", patientId.Value);
            }

            // The most-frequently-used view never receives formulary slots, even when insurance
            // was found.
            if (viewPrimaryInsurance != null && viewName != "FindMxUDispensableDrug")
            {
                paramList[16] = viewPrimaryInsurance.FormularyVendorUid;
                paramList[17] = viewPrimaryInsurance.FormularyIdentifierUid;
                paramList[18] = viewPrimaryInsurance.FormularyOrgUid;
                paramList[19] = viewPrimaryInsurance.FormularyAlternativesOrgUid;
                paramList[20] = viewPrimaryInsurance.FormularyCopayOrgUid;
                paramList[21] = viewPrimaryInsurance.FormularyCoverageOrgUid;
                paramList[22] = viewPrimaryInsurance.PatienteRxEligibilityUid;
            }

            // A current drug narrows the search. It sets the class id when there is no hicl, the
            // hicl and MNID when positive, and GCNSeqNo only when both hicl and MNID are zero.
            // Example: hicl 0, MNID 0, GCNSeqNo 7 and ClassID 3 set slot 8 to 7 and slot 3 to 3.
            if (currentDrug != null)
            {
                if (currentDrug.hicl == 0 && currentDrug.ClassID != 0)
                {
                    paramList[3] = currentDrug.ClassID;
                }

                if (!string.IsNullOrEmpty(searchText) && currentDrug.ClassID == 0)
                {
                    paramList[4] = GetFdbSearchString(searchText);
                }

                if (currentDrug.hicl > 0)
                {
                    paramList[6] = currentDrug.hicl;
                }

                if (currentDrug.MNID > 0)
                {
                    paramList[7] = currentDrug.MNID;
                }

                if (currentDrug.hicl == 0 && currentDrug.MNID == 0 && currentDrug.GCNSeqNo > 0)
                {
                    paramList[8] = currentDrug.GCNSeqNo;
                }

                // A drug with a hicl or MNID turns user-defined, brand and generic on and both
                // inactive slots off, overriding the flags passed in.
                if (currentDrug.hicl != 0 || currentDrug.MNID != 0)
                {
                    paramList[9] = 1;
                    paramList[10] = 1;
                    paramList[11] = 1;
                    paramList[12] = 0;
                    paramList[13] = 0;
                }
            }

            // Runs after the current-drug overrides, so forSuperbill has the last word on slot 9.
            if (forSuperbill)
                paramList[9] = 0;

            // return param list
            return paramList;
        }

        /// <summary>
        /// Upper-cases the text and keeps letters and digits. Periods and apostrophes are dropped
        /// with no gap, and each run of other characters becomes one space. The result starts with
        /// a space and has no wildcard. Example: "co-q10, 100" gives " CO Q10 100".
        /// </summary>
        private string FormatSearchString(string searchText)
        {
            bool isNonAlphaNumeric = true;
            StringBuilder SearchTextSB = new StringBuilder(searchText.ToUpper());
            StringBuilder strBuilderTM = new StringBuilder();
            for (int j = 0; j < SearchTextSB.Length; ++j)
            {
                if (Char.IsLetter(SearchTextSB[j]) || Char.IsNumber(SearchTextSB[j]))
                {
                    strBuilderTM.Append(SearchTextSB[j]);
                    isNonAlphaNumeric = false;
                }
                else
                {
                    // Dropping periods joins the digits around them, so "5.0mg" becomes "50MG".
                    if (SearchTextSB[j] != '.' && SearchTextSB[j] != '\'')
                    {
                        if (!isNonAlphaNumeric)
                            strBuilderTM.Append(' ');
                        isNonAlphaNumeric = true;
                    }
                }
            }
            // Trim removes any trailing space left by closing punctuation before the leading space
            // is added.
            return " " + strBuilderTM.ToString().Trim();
        }

        /// <summary>
        /// Returns null, meaning no filter, when inactive rows are included, which is the default.
        /// Otherwise returns a qualifier with three conditions: ObsoleteDate null, StatusCode '0'
        /// and Inactive 0.
        /// </summary>
        private static Qualifier GetDrugHistoryQualifier(bool includeInactive = true)
        {
            Qualifier returnQualifier = null;

            if (!includeInactive)
            {
                DynamicQualifier qualifier = new DynamicQualifier();
                qualifier.AppendCondition("ObsoleteDate", null);
                // StatusCode is compared with the character '0', while Inactive uses the integer
                // 0.
                qualifier.AppendCondition("StatusCode", '0');
                qualifier.AppendCondition("Inactive", 0);
                returnQualifier = qualifier.Qualifer;
            }

            return returnQualifier;
        }

        /// <summary>
        /// Returns five positional values: the three include flags as 0 or 1 via Convert.ToInt32,
        /// then the search pattern and the external id pattern. Empty text stays empty rather than
        /// becoming a wildcard: searchText "" and externalId " RX12 " give "" and "RX12%".
        /// </summary>
        private static object[] GetDrugHistoryParams(string searchText = "", string externalId = "", bool includeBrandName = true, bool includeGenericName = true, bool includeUserDefined = true)
        {
            searchText = (string.IsNullOrEmpty(searchText) ? "" : GetFdbSearchString(searchText));
            externalId = (string.IsNullOrEmpty(externalId) ? "" : (GetExternalIdString(externalId) + "%"));
            return new object[]
            {
                System.Convert.ToInt32(includeBrandName),
                System.Convert.ToInt32(includeGenericName),
                System.Convert.ToInt32(includeUserDefined),
                searchText,
                externalId
            };
        }

        private static string GetExternalIdString(string externalId)
        {
            // Only trims; unlike search text, there is no upper-casing or punctuation removal.
            return externalId.Trim();
        }

        /// <summary>
        /// Applies the same normalisation as FormatSearchString plus a trailing "%". It is used by
        /// ParseSearchText's plain branch, the current-drug case and the history params. Example: "
        /// .Metformin ER" gives " METFORMIN ER%", and text with no letters or digits, such as "--",
        /// gives " %".
        /// </summary>
        private static string GetFdbSearchString(string userEntry)
        {
            bool isNonAlphaNumeric = true;
            StringBuilder SearchTextSB = new StringBuilder(userEntry.ToUpper());
            StringBuilder strBuilderTM = new StringBuilder();
            for (int j = 0; j < SearchTextSB.Length; ++j)
            {
                if (Char.IsLetter(SearchTextSB[j]) || Char.IsNumber(SearchTextSB[j]))
                {
                    strBuilderTM.Append(SearchTextSB[j]);
                    isNonAlphaNumeric = false;
                }
                else
                {
                    if (SearchTextSB[j] != '.' && SearchTextSB[j] != '\'')
                    {
                        // A space is added only right after a letter or digit, so leading and
                        // repeated separators add nothing.
                        if (!isNonAlphaNumeric)
                            strBuilderTM.Append(' ');
                        isNonAlphaNumeric = true;
                    }
                }
            }
            return " " + strBuilderTM.ToString().Trim() + "%";
        }
    }
}
