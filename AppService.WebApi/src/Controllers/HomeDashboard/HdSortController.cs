/*
 * Returns a sort list for a given sort type. It parses the route string into HdSortTypes and
 * passes the request to the repository through the validation wrapper.
 */
using AppService.Core.Models.HomeDashboard.Sorting;
using AppService.Core.Repositories.HomeDashboard;
using System;
using System.Threading.Tasks;
using System.Web.Http;

namespace AppService.WebApi.Controllers.HomeDashboard
{
    [RoutePrefix("api/v1/hd/sort")]
    public class HdSortController : PrmControllerBase
    {
        private readonly IHdSortRepository _hdSortRepository;

        public HdSortController(IHdSortRepository hdSortRepository)
        {
            _hdSortRepository = hdSortRepository;
        }

        [Route("{sortType}")]
        [HttpGet]
        public async Task<IHttpActionResult> GetSortListAsync(string sortType)
        {
            // Enum.Parse runs before the wrapper and is case-sensitive, so an unknown name throws
            // ArgumentException outside it. A numeric string such as "5" parses even if no member
            // has that value.
            var request = new HdSortListRequest() { SortType = (HdSortTypes)Enum.Parse(typeof(HdSortTypes), sortType) };
            return await HandleWithValidationActionResult(() => _hdSortRepository.GetSortListAsync(request));
        }
    }
}
