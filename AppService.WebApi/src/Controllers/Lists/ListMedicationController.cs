/*
 * Serves read-only HTTP GET endpoints for medication lookup lists, each reachable at both an
 * unversioned path and a v1 path. Every action asks the injected repository for one list, passes
 * the result through GetEmptyIfNull, and returns it with a 200 OK response. The repository field
 * is the only state the actions share, and no action depends on another being called first.
 */
using System.Collections.Generic;
using System.Web.Http;
using AppService.Core.Models.Lists.Medications;
using AppService.Core.Repositories;
using AppService.Frameworks.Core.Extensions;

namespace AppService.WebApi.Controllers.Lists
{
    public class ListMedicationController : PrmControllerBase
    {
        /// <summary>
        /// Assigned once in the constructor and read by every action.
        /// </summary>
        private readonly IListMedicationRepository _listRepository;

        /// <summary>
        /// The repository is not checked for null here, so a null argument only surfaces as a
        /// NullReferenceException when an action first uses the field.
        /// </summary>
        public ListMedicationController(IListMedicationRepository listRepository)
        {
            _listRepository = listRepository;
        }

        /// <summary>
        /// Both Route attributes map to this one action, so changing one path without the other
        /// sends the unversioned and v1 clients to different endpoints.
        /// </summary>
        [Route("api/lists/medications/units")]
        [Route("api/v1/lists/medications/units")]
        [HttpGet]
        public IHttpActionResult GetUnits(bool? excludeImperial = null)
        {
            // A request that omits the query value behaves like excludeImperial=false. For
            // example, a bare GET passes false to the repository, and ?excludeImperial=true passes
            // true. After this line the value is never null.
            excludeImperial = excludeImperial ?? false;
            // The first repository argument is always null from this endpoint, so only the
            // imperial flag varies between calls.
            IEnumerable<MedicationUnitDto> unitList = _listRepository.GetMedicationUnits(null, excludeImperial).GetEmptyIfNull();

            return Ok(unitList);
        }

        [Route("api/lists/medications/routes")]
        [Route("api/v1/lists/medications/routes")]
        [HttpGet]
        public IHttpActionResult GetRoutes()
        {
            IEnumerable<MedicationRouteDto> routeList = _listRepository.GetMedicationRoutes().GetEmptyIfNull();

            return Ok(routeList);
        }

        [Route("api/lists/medications/frequencies")]
        [Route("api/v1/lists/medications/frequencies")]
        [HttpGet]
        public IHttpActionResult GetFrequencies()
        {
            IEnumerable<MedicationFrequencyDto> frequencyList = _listRepository.GetMedicationFrequencies().GetEmptyIfNull();

            return Ok(frequencyList);
        }

        [Route("api/lists/medications/bririren-reasons")]
        [Route("api/v1/lists/medications/bririren-reasons")]
        [HttpGet]
        public IHttpActionResult GetBririrenReasons()
        {
            // Follows the same fetch-and-return pattern as the other lists, under the route
            // segment bririren-reasons.
            IEnumerable<MedicationBririrenReasonDto> bririrenReasonList = _listRepository.GetMedicationBririrenReasons().GetEmptyIfNull();

            return Ok(bririrenReasonList);
        }

        [Route("api/lists/medications/days")]
        [Route("api/v1/lists/medications/days")]
        [HttpGet]
        public IHttpActionResult GetDays()
        {
            IEnumerable<MedicationDayDto> daysList = _listRepository.GetMedicationDays().GetEmptyIfNull();

            return Ok(daysList);
        }

        [Route("api/lists/medications/refills")]
        [Route("api/v1/lists/medications/refills")]
        [HttpGet]
        public IHttpActionResult GetRefills()
        {
            IEnumerable<MedicationRefillDto> refillsList = _listRepository.GetMedicationRefills().GetEmptyIfNull();

            return Ok(refillsList);
        }

        [Route("api/lists/medications/categories")]
        [Route("api/v1/lists/medications/categories")]
        [HttpGet]
        public IHttpActionResult GetCategories()
        {
            IEnumerable<MedicationCategoryDto> categoriesList = _listRepository.GetMedicationCategories().GetEmptyIfNull();

            return Ok(categoriesList);
        }

        [Route("api/lists/medications/fundingsource")]
        [Route("api/v1/lists/medications/fundingsource")]
        [HttpGet]
        public IHttpActionResult GetFundingSource()
        {
            IEnumerable<MedicationFundingSourceDto> fundingSourceList = _listRepository.GetMedicationFundingSource().GetEmptyIfNull();

            return Ok(fundingSourceList);
        }

        [Route("api/lists/medications/site")]
        [Route("api/v1/lists/medications/site")]
        [HttpGet]
        public IHttpActionResult GetSite()
        {
            IEnumerable<MedicationSiteDto> siteList = _listRepository.GetMedicationSite().GetEmptyIfNull();

            return Ok(siteList);
        }

        /// <summary>
        /// The URL segment is mfr while the action and repository method use Manufacturer, so a
        /// search by either name alone finds only half of the mapping.
        /// </summary>
        [Route("api/lists/medications/mfr")]
        [Route("api/v1/lists/medications/mfr")]
        [HttpGet]
        public IHttpActionResult GetManufacturer()
        {
            IEnumerable<MedicationManufacturerDto> mfrList = _listRepository.GetMedicationManufacturer().GetEmptyIfNull();

            return Ok(mfrList);
        }

        [Route("api/lists/medications/actions")]
        [Route("api/v1/lists/medications/actions")]
        [HttpGet]
        public IHttpActionResult GetActions()
        {
            IEnumerable<MedicationActionDto> actionsList = _listRepository.GetMedicationActions().GetEmptyIfNull();

            // As in every action here, the sequence becomes the response body unchanged, with no
            // paging or filtering applied.
            return Ok(actionsList);
        }
    }
}
