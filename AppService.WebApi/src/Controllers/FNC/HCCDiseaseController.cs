/*
 * Serves the HCC disease report for a patient and applies report actions back to that patient,
 * passing every call to the injected IHCCDiseaseRepository. The RoutePrefix puts patientId in
 * every URL. The three report reads differ only in the visit id and broken-glass flag they pass.
 * Each read uses DateTime.Now, the server's local time at the request.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Web.Http;
using AppService.Core.Models.HCCDisease;
using AppService.Core.Repositories.FNC;
using AppService.WebApi.Core;
using cyviRix.Prm.BusinessObject;

namespace AppService.WebApi.Controllers.FNC
{
    [RoutePrefix("api/v1/patients/{patientId:Guid}")]
    public class HCCDiseaseController : PrmControllerBase
    {
        private readonly IHCCDiseaseRepository _hccDiseaseRepository;

        public HCCDiseaseController(IHCCDiseaseRepository hccDiseaseRepository)
        {
            _hccDiseaseRepository = hccDiseaseRepository;
        }

        [Route("hccdiseasereport")]
        [HttpGet]
        public IHttpActionResult GetHCCResultReport(Guid patientId)
        {
            // With no visit in the route, Guid.Empty is passed as the visit id and brokenGlass as
            // false.
            HCCDiseaseReportDto result = _hccDiseaseRepository.HCCResultReport(patientId, Guid.Empty, DateTime.Now, false);
            return Ok(result);
        }

        [Route("visit/{visitId:Guid}/hccdiseasereport")]
        [HttpGet]
        public IHttpActionResult GetHCCResultReportWithVisit(Guid patientId, Guid visitId)
        {
            // Same report as above, using the routed visit; brokenGlass stays false.
            HCCDiseaseReportDto result = _hccDiseaseRepository.HCCResultReport(patientId, visitId, DateTime.Now, false);
            return Ok(result);
        }

        [Route("visit/{visitId:Guid}/hccdiseasereport/brokenglass/{brokenGlass:bool}")]
        [HttpGet]
        public IHttpActionResult GetHCCResultReportWithBrokenGlass(Guid patientId, Guid visitId, bool brokenGlass)
        {
            // Only this route lets the caller set brokenGlass, through a bool-constrained segment
            // such as .../brokenglass/true.
            HCCDiseaseReportDto result = _hccDiseaseRepository.HCCResultReport(patientId, visitId, DateTime.Now, brokenGlass);
            return Ok(result);
        }

        [Route("visit/{visitId:Guid}/adddxfromhcc")]
        [HttpPost]
        public IHttpActionResult AddDxFromHCC(Guid patientId, Guid visitId, [FromBody]IList<DxDto> dxs)
        {
            var result = _hccDiseaseRepository.AddDx(patientId, visitId, dxs);
            // Unlike the other actions, this one returns only the Result member of what AddDx
            // gives back, not the whole object.
            return Ok(result.Result);
        }

        [Route("addsuspectedfromhcc")]
        [HttpPost]
        public IHttpActionResult AddSuspected(Guid patientId, [FromBody]IList<AppService.Core.Models.IMO.ImoProblem.Results.ImoTermDto> imoTermDtos)
        {
            // The term list is bound from the request body, and patientId comes from the route
            // prefix.
            var result = _hccDiseaseRepository.AddSuspected(patientId, imoTermDtos);
            return Ok(result);
        }

        [Route("denysuspectedfromhcc")]
        [HttpPost]
        public IHttpActionResult DenySuspected(Guid patientId, [FromBody]HCCSuspectedDeniedReasonDto deniedReasonDto)
        {
            // The denial reason DTO comes from the body, and the repository's result is returned
            // unchanged.
            var result = _hccDiseaseRepository.DenySuspected(patientId, deniedReasonDto);
            return Ok(result);
        }
    }
}
