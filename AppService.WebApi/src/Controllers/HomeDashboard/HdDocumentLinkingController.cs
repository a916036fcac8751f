/*
 * Lists document-linking folders through two actions on the same path. A GET builds a request from
 * an optional folder type id in the query string, and a POST takes a full request from the body.
 * Both end in the same repository call, awaited through the base class's validation wrapper.
 */
using AppService.Core.Models.HomeDashboard.DocumentLinking;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Web.Http;
using AppService.Core.Repositories.HomeDashboard;

namespace AppService.WebApi.Controllers.HomeDashboard
{
    [RoutePrefix("api/v1/hd/document-linking")]
    public class HdDocumentLinkingController: PrmControllerBase
    {
        private readonly IHdDocumentLinkingRepository _hdDocumentLinkingRepository;

        public HdDocumentLinkingController(IHdDocumentLinkingRepository hdDocumentLinkingRepository)
        {
            _hdDocumentLinkingRepository = hdDocumentLinkingRepository;
        }

        [Route("folders")]
        [HttpGet]
        public async Task<IHttpActionResult> GetAsync(Guid? documentLinkingFolderTypeUid = null)
        {
            var request = new DocumentLinkingGetRequest();

            // When the query parameter is absent, FolderTypeIds keeps whatever default
            // DocumentLinkingGetRequest gives it.
            if (documentLinkingFolderTypeUid != null)
            {
                // A supplied id becomes a one-element list: ?documentLinkingFolderTypeUid=X gives
                // FolderTypeIds = [X].
                request.FolderTypeIds = new List<Guid>() { documentLinkingFolderTypeUid.Value };
            }

            return await HandleWithValidationActionResult(() => _hdDocumentLinkingRepository.GetFolderListAsync(request));
        }

        [Route("folders")]
        [HttpPost]
        public async Task<IHttpActionResult> GetFoldersAsync([FromBody] DocumentLinkingGetRequest request)
        {
            return await HandleWithValidationActionResult(() => _hdDocumentLinkingRepository.GetFolderListAsync(request));
        }
    }
}
