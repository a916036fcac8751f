/*
 * Links procedures to visits and reads those links back over HTTP, delegating every action to the
 * injected IVisitProcedureRepository. The write actions hand the repository call to the base
 * class's HandleWithValidationActionResult as a lambda, so the call runs inside that helper's
 * handling, which also builds the response. The read actions call the repository directly and wrap
 * its result in Ok. There are three write shapes: one procedure, a list of procedures, and a V2
 * form that takes a single list DTO.
 */
using AppService.Core.Models.Visits;
using AppService.Core.Repositories;
using AppService.WebApi.CustomAttributes;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Description;

namespace AppService.WebApi.Controllers
{
    public class VisitProcedureController : PrmControllerBase
    {
        #region Constructor
        
        /// <summary>
        /// Assigned once in the constructor and then only read by the actions.
        /// </summary>
        private IVisitProcedureRepository _visitProcedureRepository;

        public VisitProcedureController(IVisitProcedureRepository visitProcedureRepository)
        {
            _visitProcedureRepository = visitProcedureRepository;         
        }
            #endregion
            /// <summary>
            /// POST endpoint to Link a single patient procedure with visit.
            /// If the visit Id does not exist, a new visit will be created and the procedure will be linked to it.
            /// </summary>
            /// <param name="visitProcedureDto">visit procedure object with enocunter Id,Procedure Id,Procedure for Enouncter</param>
            /// <returns>VisitProcedureDto</returns>
            [HttpPost]
        [Route("api/v1/visitprocedure")]
        [PrmAuthorize(Permissions = new[] { AppService.Core.Security.Permission.PrmAdministration })]
        [ResponseType(typeof(VisitProcedureDto))]
        public IHttpActionResult AddVisitProcedureToVisit(VisitProcedureDto visitProcedureDto)
        {
            // The lambda puts off the repository call until HandleWithValidationActionResult runs
            // it, so that helper decides how the result or failure becomes a response.
            return HandleWithValidationActionResult<VisitProcedureDto>(() => _visitProcedureRepository.AddVisitProcedureToVisit(visitProcedureDto));
        }

        [HttpPost]
        [Route("api/v1/visitprocedures")]
        [PrmAuthorize(Permissions = new[] { AppService.Core.Security.Permission.PrmAdministration })]
        [ResponseType(typeof(VisitProcedureDto))]
        public IHttpActionResult AddVisitProceduresToVisit(List<VisitProcedureDto> visitProceduresDto)
        {
            // Same deferred pattern as the single add; the whole list goes to the repository in
            // one call.
            return HandleWithValidationActionResult<List<VisitProcedureDto>>(() => _visitProcedureRepository.AddVisitProceduresToVisit(visitProceduresDto));
        }

        [HttpGet]
        [Route("api/v1/visitprocedure")]
        [PrmAuthorize(Permissions = new[] { AppService.Core.Security.Permission.PrmAdministration })]
        public IHttpActionResult GetVisitProcedures([FromUri] VisitProcedureSearchDto visitProcedureSearchDto)
        {
            return Ok(_visitProcedureRepository.GetVisitProcedure(visitProcedureSearchDto));
        }

        [HttpGet]
        [Route("api/v1/visitprocedureList")]
        [PrmAuthorize(Permissions = new[] { AppService.Core.Security.Permission.PrmAdministration })]
        public IHttpActionResult GetVisitProceduresList(Guid VisitUid)
        {
            return Ok(_visitProcedureRepository.GetVisitProcedureList(VisitUid));
        }

        [HttpPost]
        [Route("api/v1/visitproceduresV2")]
        [PrmAuthorize(Permissions = new[] { AppService.Core.Security.Permission.PrmAdministration })]
        [ResponseType(typeof(List<VisitProcedureListDto>))]
        public IHttpActionResult AddVisitProceduresV2ToVisit([FromBody] VisitProcedureListDto visitProcedureListDto)
        {
            // The body is one VisitProcedureListDto, but the helper is typed for a
            // List<VisitProcedureListDto>, matching what AddVisitProcedureV2ToVisit returns.
            return HandleWithValidationActionResult<List<VisitProcedureListDto>>(() => _visitProcedureRepository.AddVisitProcedureV2ToVisit(visitProcedureListDto));
        }

    }
}
