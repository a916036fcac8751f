using AppService.Core.Models.Filter;
using System;
using AppService.WebApi.CustomAttributes;
using AppService.Core.Security;
using System.Web.Http;

namespace AppService.WebApi.Controllers.Filters
{
    /// <summary>
    /// API to get UI filters with there attributes
    /// </summary>
    [RoutePrefix("api/v1/filter")]
    public class UIFilterController : PrmControllerBase
    {
        #region Data

        private IUIFilterRepository _uiFilterRepository;

        #endregion

        #region Constructor

        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="uiFilterRepository">ui filter repository</param>
        public UIFilterController(IUIFilterRepository uiFilterRepository)
        {
            _uiFilterRepository = uiFilterRepository;
        }
        #endregion

        #region Methods

        /// <summary>
        /// Get UIFilter info and detail information fo a given filter
        /// </summary>
        /// <param name="id">filer Id</param>
        /// <returns>filter</returns>
        [Route("{id:Guid}/data")]
        [HttpGet]
        public IHttpActionResult GetConfig(Guid id)
        {
            return HandleWithValidationActionResult(() => _uiFilterRepository.GetFilterData(id));
        }

        /// <summary>
        /// Gets the default filter.
        /// </summary>
        /// <param name="filterTypeId">The filter type id.</param>
        /// <param name="subtype">The subtype.</param>
        /// <returns>The default filter or a default one setup</returns>
        [Route("{filterTypeId:Guid}/default")]
        [HttpGet]
        public IHttpActionResult GetDefault(Guid filterTypeId, [FromUri] string subtype = "")
        {
            return HandleWithValidationActionResult(() => _uiFilterRepository.GetDefault(filterTypeId, subtype));
        }

        /// <summary>
        /// Update an existing filter
        /// </summary>
        /// <param name="uiFilter">ui filter with new values</param>
        /// <returns>filter</returns>
        [Route("{id:Guid}/data")]
        [HttpPost]
        public IHttpActionResult CreateOrUpdate([FromBody]UIFilterDto uiFilter)
        {
            return HandleWithValidationActionResult(() => _uiFilterRepository.CreateOrUpdate(uiFilter));
        }
        #endregion    

    }
}
