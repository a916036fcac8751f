/*
 * Serves the diagnosis endpoints for one patient visit. Both route ids come from the shared prefix
 * and are passed unchanged into every call. Plain diagnosis reads, saves and deletes go to the
 * repository, while IMO term lists are saved through the service instead. Each handler runs its
 * call inside HandleWithValidationActionResult from the base class.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Web.Http;
using AppService.Core.Models.FNC.Dx;
using AppService.Core.Repositories.FNC;
using AppService.Frameworks.Validation;
using fbo = cyviRix.Prm.BusinessObject;
using AppService.Core.Models.FNC;
using AppService.Core.Models.IMO.ImoProblem.Results;

namespace AppService.WebApi.Controllers.FNC
{
    /// <summary>
    /// The Guid constraints mean a request whose patient or visit segment is not a Guid matches no
    /// route here.
    /// </summary>
    [RoutePrefix("api/v1/patients/{patientId:Guid}/fnc/{visitId:Guid}")]
    public class DxController : PrmControllerBase
    {
        private readonly IDxRepository _dxRepository;
        private readonly IDxService _dxService;

        public DxController(IDxRepository dxRepository,
            IDxService dxService)
        {
            _dxRepository = dxRepository;
            _dxService = dxService;
        }

        [Route("dx")]
        [HttpGet]
        public IHttpActionResult GetDiagnoses(Guid patientId, Guid visitId)
        {
            return HandleWithValidationActionResult<List<DiagnosisDto>>(() =>
                _dxRepository.GetDiagnoses(patientId, visitId));
        }

        [Route("dx-term")]
        [HttpPost]
        public async Task<IHttpActionResult> SaveImoDiagnoses(Guid patientId, Guid visitId,
            List<ImoTermDto> list)
        {
            // IMO terms go through the service, not the repository, so this route and POST dx save
            // through different paths.
            return await HandleWithValidationActionResult<SaveDiagnosesResultDto>(() =>
                _dxService.SaveDiagnoses(patientId, visitId, list));
        }

        [Route("dx")]
        [HttpPost]
        public async Task<IHttpActionResult> SaveDiagnoses(Guid patientId, Guid visitId,
            List<fbo.DxDto> list)
        {
            // The trailing true is passed through as given; the IMO-term route never makes this
            // repository call.
            return await HandleWithValidationActionResult<SaveDiagnosesResultDto>(() =>
                _dxRepository.SaveDiagnoses(patientId, visitId, list, true));
        }

        [Route("dx")]
        [HttpDelete]
        public IHttpActionResult DeleteDiagnoses(Guid patientId, Guid visitId,
            [FromUri] IEnumerable<Guid> diagnosisIds)
        {
            // The ids are bound from the query string; when none are bound, the null-conditional
            // passes null on instead of throwing here.
            return HandleWithValidationActionResult<IEnumerable<DiagnosisDto>>(() =>
                _dxRepository.DeleteDiagnoses(patientId, visitId, diagnosisIds?.ToArray()));
        }

        [Route("dx/{diagnosisId:Guid}")]
        [HttpDelete]
        public IHttpActionResult DeleteDiagnosis(Guid patientId, Guid visitId, Guid diagnosisId)
        {
            return HandleWithValidationActionResult<DiagnosisDto>(() =>
                _dxRepository.DeleteDiagnosis(patientId, visitId, diagnosisId));
        }
    }
}
