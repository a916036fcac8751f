/*
 * Returns a patient's appointment history by passing the route values and a query-bound filter to
 * the repository's GetContent inside HandleWithValidationActionResult.
 */
using System;
using System.Web.Http;
using AppService.Core.Models.FND.AppointmentHistory;
using AppService.Core.Repositories.FND; 
using AppService.WebApi.CustomAttributes;

 
namespace AppService.WebApi.Controllers.FND
{
    [RoutePrefix("api/v1/patients/{patientId:Guid}")]
    [AuthorizeAccessiblePatient]
    public class FndAppointmentHistoryController : PrmControllerBase
    {
        private readonly IFndAppointmentHistoryRepository _apptHistRepo;

        public FndAppointmentHistoryController(IFndAppointmentHistoryRepository apptHistRepo)
        {
            _apptHistRepo = apptHistRepo;
        }

        /// <summary>
        /// The route matches only when timeSpan parses as a Guid and excludeCanceled as true or
        /// false. AppointmentStatusIdsDto is filled from the query string through FromUri.
        /// </summary>
        [Route("appointment-history/{timeSpan:Guid}/{excludeCanceled:bool}")]
        [HttpGet]
        public IHttpActionResult GetAppointmentHistory(Guid patientId, Guid timeSpan, bool excludeCanceled, [FromUri]AppointmentStatusIdsDto request)
        {
            return HandleWithValidationActionResult(
                () => _apptHistRepo.GetContent(patientId, timeSpan, excludeCanceled, request));
        }
    }
}
