/*
 * Exposes drug lookup, formulary, screening, dosing, package-size and documentation endpoints over
 * HTTP. Most actions pass route, query or body values straight to the drug, dosing or screening
 * repository or the PDR service and return what comes back. Some actions change the request first:
 * search rows are overwritten with repository-supplied maximums, the provider falls back to the
 * signed-in user, and NDC and brief-mode values are normalized. Formulary parameter strings travel
 * to and from the client as Base64 of UTF-8, unpacked before the repository call and packed again
 * on the way out.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Web.Http;
using System.Web.Http.Description;
using AppService.Core.Models.Medication;
using AppService.Core.Models.RXDisposition;
using AppService.Core.Models.ThirdPartyIntegrations;
using AppService.Core.Repositories.Medication;
using AppService.Core.Services.ThirdPartyIntegrations;
using AppService.Core.Services.Users;
using AppService.WebApi.CustomAttributes;
using AppService.WebApi.Http;

namespace AppService.WebApi.Controllers
{
    public class DrugController : PrmControllerBase
    {
        private readonly IDrugDosingRepository _drugDosingRepository;
        private readonly IDrugRepository _drugRepository;
        private readonly IDrugScreeningRepository _drugScreeningRepository;
        private readonly IPdrService _pdrService;
        private readonly ICurrentUserContext _currentUserContext;

        public DrugController(IDrugDosingRepository drugDosingRepository, IDrugRepository drugRepository, IDrugScreeningRepository drugScreeningRepository, IPdrService pdrService, ICurrentUserContext currentUserContext)
        {
            _drugDosingRepository = drugDosingRepository;
            _drugRepository = drugRepository;
            _drugScreeningRepository = drugScreeningRepository;
            _pdrService = pdrService;
            _currentUserContext = currentUserContext;
        }

        [Route("api/v1/drugs")]
        [HttpGet]
        public IEnumerable<DrugResultDto> FindDispensables([FromUri] DrugSearchDto drugSearchDto)
        {
            // Any DistinctDrugs value sent by the client is replaced with the repository's
            // configured maximum before the search runs.
            drugSearchDto.DistinctDrugs = _drugRepository.GetDispensableSearchMaxRows();

            return _drugRepository.GetDrugs(drugSearchDto);
        }

        [Route("api/v1/drug-history-drugs")]
        [HttpGet]
        public IEnumerable<DrugResultDto> FindDrugHistoryDrugs([FromUri] DrugSearchDto drugSearchDto)
        {
            // Uses the drug-history maximum, not the dispensable one, so the two searches can be
            // limited differently.
            drugSearchDto.DistinctDrugs = _drugRepository.GetDrugHistoryMaxRows();

            return _drugRepository.GetDrugHistoryDrugs(drugSearchDto);
        }

        [Route("api/v1/drugs/dosagealternatives")]
        [HttpPost]
        public IEnumerable<DrugResultDto> FindDosageAlternatives(DosageAlternativeSearchDto request)
        {
            // The null-conditional accesses let a missing body reach the repository as three null
            // arguments rather than failing here.
            return _drugRepository.GetDosageAlternatives(request?.Drug, request?.ProviderId, request?.KdbConfigurationId);
        }

        [Route("api/v1/drugs/postRXDispostionTransaction")]
        [HttpPost]
        [ResponseType(typeof(RxDispositionResponseDto))]
        public IHttpActionResult postRXDispostionTransaction([FromBody] RxDispositionPostDto rxDispositionPostDto)
        {
            return Ok(_drugRepository.postRXDispostionTransaction(rxDispositionPostDto.connectiveRXTransactionId, rxDispositionPostDto.rxDispositionstatus));
        }


        [Route("api/v1/drugs/patientactivedrugs/{patientId:guid}")]
        [HttpGet]
        public IEnumerable<DrugResultDto> GetPatientActiveDrugs(Guid patientId, Guid? kdbConfigurationId = null, Guid? providerId = null)
        {
            // Builds the search on the server: empty text and external id, inactive rows included,
            // and the patient from the route.
            var searchDto = new DrugSearchDto
            {
                IncludeInactive = true,
                SearchText = "",
                ExternalId = "",
                DistinctDrugs = _drugRepository.GetDispensableSearchMaxRows(),
                PatientId = patientId,
                ProviderId = providerId ?? _currentUserContext.CurrentUser.UserId,
                KdbConfigurationId = kdbConfigurationId
            };

            return _drugRepository.GetDrugs(searchDto);
        }

        [Route("api/v1/drugs/mostfrequentlyused/{userId:guid}")]
        [HttpGet]
        public IEnumerable<DrugDto> GetProviderMfuDrugs(Guid userId)
        {
            return _drugRepository.GetUserMostFrequentlyUsed(userId);
        }

        [Route("api/v1/drugs/{medId:int}/formularyalternatives/{patientId:guid}")]
        [HttpGet]
        [Obsolete("Left for backwards compatility")]
        public IEnumerable<DrugDto> GetFormularyAlternatives([FromUri] FormularyAlternativesSearchDto searchDto)
        {
            return _drugRepository.GetFormularyAlternativesForDrug(searchDto);
        }

        [Route("api/v1/drugs/{medId:int}/representativeformularies/{patienteRxEligibilityId:guid}")]
        [HttpGet]
        public RepresentativeFormulariesResultsDto GetRepresentativeFormulariesAlternatives([FromUri] RepresentativeFormulariesSearchDto searchDto)
        {
            // Both incoming parameter strings are Base64 from an earlier response and are decoded
            // before the repository sees them; null stays null.
            searchDto.PreviousPMBCParameters = UnpackPreviousParameters(searchDto.PreviousPMBCParameters);
            searchDto.PreviousRFSParameters = UnpackPreviousParameters(searchDto.PreviousRFSParameters);

            var result = _drugRepository.GetRepresentativeFormulariesForDrug(searchDto);

            // Re-encodes the returned parameter strings so the client can send them back unchanged
            // on the next call, closing the round trip with the unpacking above.
            if (result.Details != null)
            {
                if (result.Details.ResponsePMBC?.Parameters != null)
                {
                    result.Details.ResponsePMBC.Parameters = PackPreviousParameters(result.Details.ResponsePMBC.Parameters);
                }

                if (result.Details.ResponseRFS?.Parameters != null)
                {
                    result.Details.ResponseRFS.Parameters = PackPreviousParameters(result.Details.ResponseRFS.Parameters);
                }
            }
            return result;
        }

        /// <summary>
        /// Encodes text as UTF-8, then Base64. For example "a=1" gives bytes 61 3D 31 and comes out
        /// as "YT0x".
        /// </summary>
        private static string PackPreviousParameters(string parameters)
        {
            if (parameters == null)
            {
                return null;
            }
            var rawBytes = Encoding.UTF8.GetBytes(parameters);
            return Convert.ToBase64String(rawBytes);
        }

        /// <summary>
        /// Reverses PackPreviousParameters: "YT0x" decodes back to "a=1". Input that is not valid
        /// Base64 makes Convert.FromBase64String throw a FormatException.
        /// </summary>
        private static string UnpackPreviousParameters(string parameters)
        {
            if (parameters == null)
            {
                return null;
            }
            var packedBytes = Convert.FromBase64String(parameters);
            return Encoding.UTF8.GetString(packedBytes);
        }

        [Route("api/v1/drugs/{medId:int}/formularydetail/{patientId:guid}")]
        [HttpGet]
        public IEnumerable<DrugFormularyDetailDto> GetFormularyDetail([FromUri] FormularyAlternativesSearchDto searchDto)
        {
            return _drugRepository.GetFormularyDetailForDrug(searchDto);
        }

        [Route("api/v1/drugs/{medId:int}/drugdetail/{patientId:guid}")]
        [HttpGet]
        public DrugDetailDto GetDrugDetail(int medId, Guid patientId, [FromUri]Guid? relPatientMedicationId = null, [FromUri]Guid? sigId = null)
        {
            return _drugRepository.GetDetailForDrug(medId, patientId, relPatientMedicationId, sigId);
        }

        [Route("api/v1/drugs/drugdetailhistory/historydetail/{RxMedicationHistoryDetailUid:guid}")]
        [HttpGet]
        public List<AppService.Core.Models.Messages.RxChange.RxChangeCompareMessageDto> GetDrugDetailHistory(Guid RxMedicationHistoryDetailUid)
        {
            return _drugRepository.GetDrugHistoryDetail(RxMedicationHistoryDetailUid);
        }

        [Route("api/v1/drugs/{medId:int}/screening/{patientId:guid}")]
        [HttpGet]
        public IHttpActionResult GetDrugScreening([FromUri] int medId, Guid patientId, [FromUri] IEnumerable<int> medIdsToInclude = null)
        {
            return Ok(_drugScreeningRepository.GetScreeningResult(medId, patientId, medIdsToInclude));
        }

        [Route("api/v1/drugs/{medId:int}/nddscreening/{patientId:guid}")]
        [HttpGet]
        public IHttpActionResult GetDrugScreeningForMobile([FromUri] int medId, Guid patientId, [FromUri] IEnumerable<int> medIdsToInclude = null)
        {
            return Ok(_drugScreeningRepository.GetScreeningResultForMobile(medId, patientId, medIdsToInclude));
        }

        [Route("api/v1/patients/{patientId:guid}/nddscreening")]
        [HttpPost]
        [ResponseType(typeof(NddDrugScreeningResultDto))]
        public IHttpActionResult GetNddDrugScreening(Guid patientId, [FromBody] PrescriptionScreeningRequestDto requestDto)
        {
            return Ok(_drugScreeningRepository.GetNddScreeningResult(requestDto.Drug, patientId, requestDto.OtherDrugs, requestDto.PreviousMedicationSigUid));
        }

        /// <summary>
        /// Case-insensitive pattern checked against the NDC segment. Its timeout is 1000 ticks,
        /// which is 0.1 ms, and a match that runs longer throws RegexMatchTimeoutException.
        /// </summary>
        private static readonly Regex InvalidNdcValues = new Regex(@"^null|undefined|false$", RegexOptions.IgnoreCase,
            TimeSpan.FromTicks(1000));

        /// <summary>
        /// A single static instance shared by every request and handed to ValidateIfNull together
        /// with the request.
        /// </summary>
        private static readonly PdrDocumentationRequestDto DefaultDocumentationRequestDto = new PdrDocumentationRequestDto();

        /// <summary>
        /// Two routes reach this action. One takes its values from the query string; the other also
        /// binds medId, ndc and patientId from the path.
        /// </summary>
        [Route("api/v1/drug-documentation")]
        [Route("api/v1/drugs/{medId:int}/{ndc}/documentation/{patientId:guid}")]
        [HttpGet]
        public async Task<IHttpActionResult> GetDrugDocumentation([FromUri]PdrDocumentationRequestDto request)
        {
            ValidateIfNull(request, DefaultDocumentationRequestDto);

            return (await HandleWithValidationActionResult<PdrDrugHtmlDto>(async () =>
            {
                // An unset brief mode becomes Short before the service call.
                if(request.BriefMode == PDRBriefMode.Unknown)
                {
                    request.BriefMode = PDRBriefMode.Short;
                }
                // An NDC matching InvalidNdcValues is cleared to null, so the service gets no NDC
                // rather than that text.
                if(request.NDC != null && InvalidNdcValues.IsMatch(request.NDC))
                {
                    request.NDC = null;
                }
                return (await _pdrService.GetPdrDocumentationForMedication(request)).Convert(x =>
                {
                    // The HTML is sent as Base64 of its UTF-8 bytes, so the client has to decode
                    // it before rendering.
                    x.Html = Convert.ToBase64String(Encoding.UTF8.GetBytes(x.Html));
                    return x;
                });
            })).WithMaxAgeDays(1);
        }

        /// <summary>
        /// Both routes land here; on the first one patientId stays null and the dosing suggestions
        /// are requested without a patient.
        /// </summary>
        [Route("api/v1/drugs/{medId:int}/dosing")]
        [Route("api/v1/drugs/{medId:int}/dosing/{patientId:guid}")]
        [HttpGet]
        public IHttpActionResult GetDrugDosings(int medId, Guid? patientId = null)
        {
            return Ok(_drugDosingRepository.GetDosingSuggestions(medId, patientId));
        }

        [Route("api/v1/drugs/{medId:int}/packagesizes")]
        [HttpGet]
        public IHttpActionResult GetPackageSizes(int medId)
        {
            return Ok(_drugRepository.GetPackageSizes(medId));
        }
    }
}
