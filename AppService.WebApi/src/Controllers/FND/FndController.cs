/*
 * Answers three patient-scoped visit lookups: the default visit, recent incomplete visits, and
 * whether a visit is attached to an appointment. Each returns the repository's result with 200 OK.
 */
using System;
using System.Collections.Generic;
using System.Web.Http;
using AppService.Core.Models.FND;
using AppService.Core.Repositories.FND;
using AppService.WebApi.CustomAttributes;

namespace AppService.WebApi.Controllers.FND
{
	[RoutePrefix("api/v1/patients/{patientId:Guid}/fnd")]
	[AuthorizeAccessiblePatient]
	public class FndController : PrmControllerBase
	{
		private readonly IFndRepository _fndRepository;

		public FndController(IFndRepository fndRepository)
		{
			_fndRepository = fndRepository;
		}

		[Route("default-visit")]
		[HttpGet]
		public IHttpActionResult GetDefaultVisit(Guid patientId)
		{
			return Ok(_fndRepository.GetDefaultVisit(patientId));
		}

		[Route("recent-incomplete-visits")]
		[HttpGet]
		public IHttpActionResult GetRecentIncompleteVisits(Guid patientId, bool within24Hours, int? limit = null, Guid? appointmentId = null, DateTime? dateTime = null)
		{
			// An omitted limit becomes 5. For example, ?within24Hours=true passes 5 and
			// ?within24Hours=true&limit=10 passes 10. within24Hours is not optional and must be in
			// the query string.
			return Ok(_fndRepository.GetRecentIncompleteVisits(patientId, within24Hours, limit.GetValueOrDefault(5), appointmentId, dateTime));
		}

		[Route("check-appointment")]
		[HttpGet]
		public IHttpActionResult CheckForVisitsAttachedtoAppointments(Guid patientId, Guid appointmentId)
		{
			// appointmentId is required and is read from the query string, since the route holds
			// only the patient.
			return Ok(_fndRepository.CheckForVisitAttachedToAppointments(patientId, appointmentId));
		}
	}

}
