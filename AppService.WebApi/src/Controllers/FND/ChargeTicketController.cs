/*
 * Serves charge-ticket data for a patient's visits and adds visit procedures, with each action
 * delegating to the injected IFndChargeTicketRepository through HandleWithValidationActionResult.
 * The three list routes differ only in their suffix (SP, SO, visit-checkout) and the repository
 * method that suffix selects. Those list routes use the visit id but not the patientId from the
 * route prefix.
 */
using AppService.Core.Models.ChargeTicket;
using AppService.Core.Repositories.FND;
using AppService.WebApi.CustomAttributes;
using System;
using System.Collections.Generic;
using System.Web.Http;

namespace AppService.WebApi.Controllers.FND
{
    [RoutePrefix("api/v1/patients/{patientId:Guid}/fnd/chargeTicket")]
    [AuthorizeAccessiblePatient]
    public class ChargeTicketController : PrmControllerBase
    {
        private readonly IFndChargeTicketRepository _chargeTicketRepository;

        public ChargeTicketController(IFndChargeTicketRepository chargeTicketRepository)
        {
            _chargeTicketRepository = chargeTicketRepository;
        }

        [Route("list/{visitId:Guid}/SP")]
        [HttpGet]
        public IHttpActionResult GetSPList(Guid visitId)
        {
            return HandleWithValidationActionResult(() => _chargeTicketRepository.GetSPChargeTicket(visitId));
        }

        [Route("list/{visitId:Guid}/SO")]
        [HttpGet]
        public IHttpActionResult GetSOList(Guid visitId)
        {
            return HandleWithValidationActionResult(() => _chargeTicketRepository.GetSOChargeTicket(visitId));
        }

        [Route("list/{visitId:Guid}/visit-checkout")]
        [HttpGet]
        public IHttpActionResult GetVisitCheckoutList(Guid visitId)
        {
            return HandleWithValidationActionResult(() => _chargeTicketRepository.GetVisitCheckoutChargeTicket(visitId));
        }

        [Route("proc-item")]
        [HttpPost]
        public IHttpActionResult GetChargeTicketProcItem([FromBody] List<Guid> procedureIds)
        {
            // Procedure ids come from the POST body, so this lookup is tied to no visit and
            // ignores the patientId in the prefix.
            return HandleWithValidationActionResult(() => _chargeTicketRepository.GetChargeTicketDetails(procedureIds));
        }

        [Route("visit/{visitId:Guid}/visit-procedure/add")]
        [HttpPost]
        public IHttpActionResult AddVisitProcedure(Guid patientId, Guid visitId, [FromBody] List<ChargeTicketOrderServiceDetailDto> items, Guid? dstConfigId = null)
        {
            // dstConfigId is not in the route template, so Web API binds it from the query string
            // and leaves it null when it is absent. patientId is bound but not forwarded.
            return HandleWithValidationActionResult(() => _chargeTicketRepository.AddVisitProcedure(visitId, items, dstConfigId));
        }
    }
}
