/*
 * Returns the default financial center for the optional provider, service site and calendar ids
 * given in the query string, by delegating to the financial center service.
 */
using System;
using System.Web.Http;
using AppService.Core.Services.FinancialCenters;

namespace AppService.WebApi.Controllers.FinancialCenters
{
    public class FinancialCenterController : PrmControllerBase
    {
        private readonly IFinancialCenterService _financialCenterService;

        public FinancialCenterController(IFinancialCenterService financialCenterService)
        {
            _financialCenterService = financialCenterService;
        }

        [Route("api/v1/financialcenters/default")]
        [HttpGet]
        public IHttpActionResult GetDefaultCenter(bool defaultToMain = true, Guid? providerId = null, Guid? serviceSiteId = null,
            Guid? calendarId = null)
        {
            var financialCenter = _financialCenterService.GetDefaultFinancialCenter(defaultToMain, providerId, serviceSiteId, calendarId);

            return Ok(financialCenter);
        }
    }
}
