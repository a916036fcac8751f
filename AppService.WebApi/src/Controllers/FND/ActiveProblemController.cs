/*
 * Exposes the active-problem list of one patient's visit over HTTP, with every route under a
 * prefix that carries the patient and visit ids as Guids. Each action passes its arguments to the
 * injected IActiveProblemRepository inside a lambda given to HandleWithValidationActionResult from
 * PrmControllerBase, and that helper's result becomes the response. The controller keeps no state
 * beyond the repository reference, and no action here relies on another having run first. Reads
 * that take an id array in the body are POST routes.
 */
using AppService.Core.Models.FND.ActiveProblem;
using AppService.Core.Repositories.FND;
using System;
using System.Web.Http;
using AppService.WebApi.CustomAttributes;

namespace AppService.WebApi.Controllers.FND
{
    [RoutePrefix("api/v1/patients/{patientId:Guid}/fnd/activeproblem/visit/{visitId:Guid}")]
    [AuthorizeAccessiblePatient]
    public class ActiveProblemController: PrmControllerBase
    {
        /// <summary>
        /// Set once by the constructor from dependency injection; every action reads it and none
        /// reassigns it.
        /// </summary>
        private IActiveProblemRepository _activeProblemRepository;
        public ActiveProblemController(IActiveProblemRepository activeProblemRepository) => _activeProblemRepository = activeProblemRepository;

        [Route("content")]
        [HttpPost]
        public IHttpActionResult GetContent(Guid patientId, Guid visitId, [FromBody] Guid[] dstConfigIds)
        {
            // Passes Guid.Empty in the filter slot where GetContentWithFilter passes the route's
            // filterId; both routes reach the same repository method with the same body.
            return HandleWithValidationActionResult(() => _activeProblemRepository.GetContent(patientId, visitId, Guid.Empty, dstConfigIds));
        }

        [Route("filtered/{filterId:Guid}")]
        [HttpPost]
        public IHttpActionResult GetContentWithFilter(Guid patientId, Guid visitId, Guid filterId, [FromBody] Guid[] dstConfigIds)
        {
            return HandleWithValidationActionResult(() => _activeProblemRepository.GetContent(patientId, visitId, filterId, dstConfigIds));
        }

        [Route("imoiplcategorized")]
        [HttpPost]
        public IHttpActionResult GetContentImoIpl(Guid patientId, Guid visitId, [FromBody] Guid[] dstConfigIds)
        {
            return HandleWithValidationActionResult(() =>
            {
                // Builds the options with ConfigShowCleanupBanner always true.
                // GetContentImoIplWithOptions instead lets the caller send the whole options
                // object, including that flag.
                var optionsDto = new GetProblemImoIplOptionsDto
                {
                    ConfigShowCleanupBanner = true,
                    FilterId = Guid.Empty,
                    DstConfigIds = dstConfigIds
                };

                return _activeProblemRepository.GetImoIplContent(patientId, visitId, optionsDto);
            });
        }

        [Route("imoiplcategorized/filtered/{filterId:Guid}")]
        [HttpPost]
        public IHttpActionResult GetContentImoIplWithFilter(Guid patientId, Guid visitId, Guid filterId, [FromBody] Guid[] dstConfigIds)
        {
            return HandleWithValidationActionResult(() =>
            {
                // These are the same options as in GetContentImoIpl except for FilterId, which
                // comes from the route, so the two routes differ only in that value.
                var optionsDto = new GetProblemImoIplOptionsDto
                {
                    ConfigShowCleanupBanner = true,
                    FilterId = filterId,
                    DstConfigIds = dstConfigIds
                };

                return _activeProblemRepository.GetImoIplContent(patientId, visitId, optionsDto);
            });
        }

        [Route("imoiplcategorized/options")]
        [HttpPost]
        public IHttpActionResult GetContentImoIplWithOptions(Guid patientId, Guid visitId, [FromBody] GetProblemImoIplOptionsDto optionsDto)
        {
            // The body is forwarded as is, so a caller can set ConfigShowCleanupBanner to false
            // here, which the two fixed-option routes never do.
            return HandleWithValidationActionResult(() => _activeProblemRepository.GetImoIplContent(patientId, visitId, optionsDto));
        }

        [Route("setimoiplcategorizedchecked/{isImoIplCategorizedChecked:bool}")]
        [HttpGet]
        public IHttpActionResult SetImoIplCategorizedChecked(Guid patientId, Guid visitId, bool isImoIplCategorizedChecked)
        {
            // Only the flag reaches the repository. patientId and visitId are bound from the route
            // but not passed on, so the outcome does not depend on which patient or visit is in
            // the URL, and the change is made through an HTTP GET.
            return HandleWithValidationActionResult(() => _activeProblemRepository.SetUserSettingImoIplCategorizedChecked(isImoIplCategorizedChecked));
        }

        [Route("imoiplcleanup")]
        [HttpPost]
        public IHttpActionResult ImoIplCleanup(Guid patientId, Guid visitId, [FromBody] ActiveProblemImoIplCleanupDto[] cleanupList)
        {
            return HandleWithValidationActionResult(() => _activeProblemRepository.ImoIplCleanup(patientId, visitId, cleanupList));
        }

        [Route("delete")]
        [HttpPost]
        public IHttpActionResult DeleteActiveProblem(Guid patientId, Guid visitId, [FromBody] ActiveProblemDeleteItemDto deleteProblem) 
        {
            return HandleWithValidationActionResult(() => _activeProblemRepository.DeleteActiveProblem(patientId, visitId, deleteProblem));
        }

        [Route("resolve")]
        [HttpPost]
        public IHttpActionResult ResolvedActiveProblem(Guid patientId, Guid visitId, [FromBody] ActiveProblemItemDto activeProblem)
        {
            // Resolve and edit take the same ActiveProblemItemDto body and differ only in the
            // repository method called.
            return HandleWithValidationActionResult(() => _activeProblemRepository.ResolvedActiveProblem(patientId, visitId, activeProblem));
        }

        [Route("edit")]
        [HttpPost]
        public IHttpActionResult EditActiveProblem(Guid patientId, Guid visitId, [FromBody] ActiveProblemItemDto activeProblem)
        {
            return HandleWithValidationActionResult(() => _activeProblemRepository.EditActiveProblem(patientId, visitId, activeProblem));
        }

        [Route("addproblems")]
        [HttpPost]
        public IHttpActionResult AddProblems(Guid patientId, Guid visitId, [FromBody] Guid[] problems)
        {
            return HandleWithValidationActionResult(() => _activeProblemRepository.AddProblems(patientId, visitId, problems));
        }

        [Route("adddiagnosishistory")]
        [HttpPost]
        public IHttpActionResult AddDiagnosisToHistory(Guid patientId, Guid visitId, [FromBody] System.Collections.Generic.IList<AppService.Core.Models.IMO.ImoProblem.Results.ImoTermDto> imoTermDtos)
        {
            // The body is a list of ImoTermDto objects, whereas AddProblems takes bare Guids.
            return HandleWithValidationActionResult(() => _activeProblemRepository.AddDiagnosisToHistory(patientId, visitId, imoTermDtos));
        }

        [Route("replacediagnosis")]
        [HttpPost]
        public IHttpActionResult ReplaceDiagnosis(Guid patientId, Guid visitId, [FromBody] ActiveProblemItemToReplaceDto itemToReplace)
        {
            return HandleWithValidationActionResult(() => _activeProblemRepository.ReplaceDiagnosis(patientId, visitId, itemToReplace));
        }

        [Route("historydetail/groupingId/{groupingId:Guid}")]
        [HttpGet]
        public IHttpActionResult GetProblemDiagnosisHistoryDetail(Guid patientId, Guid visitId, Guid groupingId)
        {
            return HandleWithValidationActionResult(() => _activeProblemRepository.GetProblemDiagnosisHistoryDetail(patientId, visitId, groupingId));
        }

        [Route("fndfilterid")]
        [HttpGet]
        public IHttpActionResult GetFNDProblemDiagnosisFilterId()
        {
            // Takes no parameters. The patient and visit in the route prefix must match the Guid
            // constraints but are not forwarded, so the value comes from
            // GetUserSettingFNDProblemDiagnosisFilterId alone.
            return HandleWithValidationActionResult(() => _activeProblemRepository.GetUserSettingFNDProblemDiagnosisFilterId());
        }
    }
}
