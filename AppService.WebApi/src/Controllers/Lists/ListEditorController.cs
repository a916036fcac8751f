/*
 * Serves one GET endpoint, api/v1/list-editor/lists, that returns the list-editor lists from the
 * injected repository through the inherited HandleWithValidationActionResult helper.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;
using System.Web.Http;
using AppService.Core.Repositories.ListEditor;
using AppService.Core.Security;
using AppService.Core.Services.Users;
using AppService.WebApi.CustomAttributes;

namespace AppService.WebApi.Controllers.Lists
{
    [RoutePrefix("api/v1/list-editor")]
    public class ListEditorController : PrmControllerBase
    {
        private readonly IListEditorRepository _listEditorRepository;

        public ListEditorController(IListEditorRepository listEditorRepository)
        {
            _listEditorRepository = listEditorRepository;
        }

        [HttpGet]
        [Route("lists")]
        public async Task<IHttpActionResult> GetListEditorList()
        {
            // The repository call sits inside the lambda, so it runs only when the base helper
            // invokes it.
            return await HandleWithValidationActionResult(() =>
            {
                return _listEditorRepository.GetListEditorLists();
            });
        }
    }
}
