/*
 * Serves read-only GET endpoints under api/facility/v1 that let a facility portal fetch a
 * patient's visit list and the visit documents, either as page images or as PDFs. Each action
 * requires Read permission through FacilityPortalAuthorize and runs its work inside
 * HandleWithValidationActionResult from the base controller. Image and single-PDF requests go to
 * the document manager, while multi-visit PDFs and the visit list go to the visit repository. The
 * two injected dependencies are the controller's only state.
 */
using System;
using System.Collections.Generic;
using System.Web.Http;
using AppService.Core.Models.Attachments;
using AppService.Core.Models.FacilityPortal;
using AppService.Core.Models.Visits;
using AppService.Core.Repositories;
using AppService.Core.Security;
using AppService.WebApi.CustomAttributes;
using AppService.WebApi.Interfaces;
using FrameworkBO.Server.Interfaces.Versions;
using cyviRix.Prm.BusinessObject;

namespace AppService.WebApi.Controllers.FacilityPortalControllers
{
    /// <summary>
    /// All routes below are relative to this prefix, so the visit list is served at
    /// api/facility/v1/patients/{patientId}/query-visits.
    /// </summary>
    [RoutePrefix("api/facility/v1")]
    public class FacilityPortalVisitController : FacilityPortalControllerBase
    {
        private readonly IFacilityPortalDocumentManager _facilityPortalDocumentManager;
        private readonly IVisitRepository _visitRepository;

        /// <summary>
        /// Both dependencies are stored as given with no null check, so a missing one only fails
        /// when an action that uses it runs.
        /// </summary>
        public FacilityPortalVisitController(
            IFacilityPortalDocumentManager facilityPortalDocumentManager,
            IVisitRepository visitRepository)
        {
            _facilityPortalDocumentManager = facilityPortalDocumentManager;
            _visitRepository = visitRepository;
        }

        /// <summary>
        /// The :guid constraints mean that a non-GUID id does not match this route, and height,
        /// width and page come from the query string with no defaults.
        /// </summary>
        [Route("patients/{patientId:guid}/visit/{visitId:guid}/image")]
        [HttpGet]
        [FacilityPortalAuthorize(Permissions = new[] { Permission.Read })]
        public IHttpActionResult GetDocumentImageByVisit(Guid patientId, Guid visitId, [FromUri] int height, [FromUri] int width, [FromUri] int page)
        {
            return HandleWithValidationActionResult(() =>
            {
                // No per-patient access check is made in this controller; the document manager
                // gets both ids as they are.
                return _facilityPortalDocumentManager.GetVisitDocumentImage(patientId, visitId, height, width, page);
            });
        }

        /// <summary>
        /// This route takes the same ids as the image route but no size or page, and passes only
        /// the two ids on.
        /// </summary>
        [Route("patients/{patientId:guid}/visit/{visitId:guid}/pdf")]
        [HttpGet]
        [FacilityPortalAuthorize(Permissions = new[] { Permission.Read })]
        public IHttpActionResult GetPdfByVisit(Guid patientId, Guid visitId)
        {
            return HandleWithValidationActionResult(() =>
            {
                return  _facilityPortalDocumentManager.GetVisitDocument(patientId, visitId);
            });
        }

        /// <summary>
        /// Route is plural "visits/pdfs"; visit ids come as repeated query parameters, for example
        /// ?visitIds=a&amp;visitIds=b.
        /// </summary>
        [Route("patients/{patientId:guid}/visits/pdfs")]
        [HttpGet]
        [FacilityPortalAuthorize(Permissions = new[] { Permission.Read })]
        public IHttpActionResult GetPdfsByVisits(Guid patientId, [FromUri]IEnumerable<Guid> visitIds)
        {
            return HandleWithValidationActionResult(() =>
            {
                // Each request is recorded as a facility-portal disclosure with IsPortals.No
                // passed for the portal flag.
                return _visitRepository.GetFacilityPortalVisitPdfs(patientId, visitIds, 
                    RecordDisclosureAuditBase.DisclosureMethods.FacilityPortal, RecordDisclosureAuditBase.IsPortals.No);
            });
        }

        /// <summary>
        /// The visit list is read straight from the repository for the patient id in the path.
        /// </summary>
        [Route("patients/{patientId:guid}/query-visits")]
        [HttpGet]
        [FacilityPortalAuthorize(Permissions = new[] { Permission.Read })]
        public IHttpActionResult GetVisits(Guid patientId)
        {
            return HandleWithValidationActionResult(() =>
            {
                return _visitRepository.GetFacilityPortalVisits(patientId);
            });
        }
    }
}
