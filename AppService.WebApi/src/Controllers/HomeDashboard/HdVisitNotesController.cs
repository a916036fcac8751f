/*
 * Fetches visit notes for the home dashboard, either by a saved filter id in the route or by a
 * visit-note request in the POST body. Both overloads call a repository method of the same name
 * synchronously through the base class's validation wrapper.
 */
using AppService.Core.Repositories.HomeDashboard;
using System.Web.Http;
using AppService.Core.Models.EventDrivenData;
using AppService.Core.Models.Visits;
using System;

namespace AppService.WebApi.Controllers.HomeDashboard
{
    [RoutePrefix("api/v1/hd/visit-notes")]
    public class HdVisitNotesController : PrmControllerBase
    {
        private readonly IHdVisitNotesRepository hdVisitNotesRepository;

        public HdVisitNotesController(IHdVisitNotesRepository hdVisitNotesRepository)
        {
            this.hdVisitNotesRepository = hdVisitNotesRepository;
        }

        [Route("filter/{visitNotesFilterUid:guid}")]
        [HttpGet]
        public IHttpActionResult GetVisitNotes(Guid visitNotesFilterUid)
        {
            return HandleWithValidationActionResult(() => hdVisitNotesRepository.GetVisitNotes(visitNotesFilterUid));
        }

        /// <summary>
        /// The segment is appended to the prefix, so the full path is
        /// api/v1/hd/visit-notes/visit-notes.
        /// </summary>
        [Route("visit-notes")]
        [HttpPost]
        public IHttpActionResult GetVisitNotes([FromBody] EDDVisitNoteRequestDto request)
        {
            return HandleWithValidationActionResult(() => hdVisitNotesRepository.GetVisitNotes(request));
        }
    }
}
