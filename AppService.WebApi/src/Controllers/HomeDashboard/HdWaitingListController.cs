/*
 * Reads waiting lists and deletes their detail entries for the home dashboard. A GET builds a
 * WaitingListGetRequest from the route id and an optional includeInactive query flag, and a POST
 * takes the full request from the body; both share one repository read. Deletion is a POST keyed
 * by detail id. Each repository call is awaited through the base class's validation wrapper.
 */
using AppService.Core.Models.HomeDashboard.WaitingList;
using AppService.Core.Repositories.HomeDashboard;
using System;
using System.Threading.Tasks;
using System.Web.Http;

namespace AppService.WebApi.Controllers.HomeDashboard
{
    [RoutePrefix("api/v1/hd/waiting-list")]
    public class HdWaitingListController : PrmControllerBase
    {
        private readonly IHdWaitingListRepository _hdWaitingListRepository;

        public HdWaitingListController(IHdWaitingListRepository hdWaitingListRepository)
        {
            _hdWaitingListRepository = hdWaitingListRepository;
        }

        [Route("{waitingListId:Guid}")]
        [HttpGet]
        public async Task<IHttpActionResult> GetWaitingListAsync(Guid waitingListId, bool includeInactive = false)
        {
            var request = new WaitingListGetRequest
            {
                WaitingListId = waitingListId,
                IncludeInactive = includeInactive
            };
                
            return await HandleWithValidationActionResult(() => _hdWaitingListRepository.GetWaitingListAsync(request));
        }

        [Route("list")]
        [HttpPost]
        public async Task<IHttpActionResult> GetWaitingListAsync([FromBody] WaitingListGetRequest request)
        {
            // A null SortOrderings is replaced with a new HdSortOrderings so the repository always
            // receives an object. A null body throws NullReferenceException here, before the
            // wrapper runs.
            request.SortOrderings ??= new AppService.Core.Models.HomeDashboard.Sorting.HdSortOrderings();

            return await HandleWithValidationActionResult(() => _hdWaitingListRepository.GetWaitingListAsync(request));
        }

        /// <summary>
        /// Deletion uses POST on its own path, keeping it apart from the read routes.
        /// </summary>
        [Route("delete/{waitingListDetailId:Guid}")]
        [HttpPost]
        public async Task<IHttpActionResult> DeleteWaitingListDetailAsync(Guid waitingListDetailId)
        {
            return await HandleWithValidationActionResult(() => _hdWaitingListRepository.DeleteWaitingListDetailAsync(waitingListDetailId));
        }
    }
}
