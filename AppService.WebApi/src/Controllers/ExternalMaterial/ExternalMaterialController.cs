/*
 * Exposes one PUT endpoint that marks an external material source, identified by its GUID, as
 * viewed. It passes straight through to the repository and returns whatever the repository reports
 * in a 200 response.
 */
using System;
using System.Threading.Tasks;
using System.Web.Http;
using AppService.Core.Models.Patients;
using AppService.Core.Repositories.ExternalMaterial;
using AppService.WebApi.CustomAttributes;
using AppService.WebApi.Utilities;

namespace AppService.WebApi.Controllers.ExternalMaterial
{
    [RoutePrefix("api/v1/external-material")]
    public class ExternalMaterialController : PrmControllerBase
    {
        private readonly IExternalMaterialRepository _externalMaterialRepository;

        public ExternalMaterialController(
            IExternalMaterialRepository externalMaterialRepository)
        {
            _externalMaterialRepository = externalMaterialRepository;
        }

        /// <summary>
        /// The Guid route constraint means a non-GUID segment does not match this route, so the
        /// action never sees an unparsable id.
        /// </summary>
        [HttpPut]
        [Route("viewed/{externalMaterialSourceUid:Guid}")]
        public async Task<IHttpActionResult> SetIsViewedAsync(Guid externalMaterialSourceUid)
        {
            var result = await _externalMaterialRepository.SetIsViewedAsync(externalMaterialSourceUid);
            return Ok(result);
        }
    }
}
