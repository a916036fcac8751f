/*
 * Accepts a PUT at api/v1/pharmacy/id/{Id}/import/{itemId}. It forwards the route id, the GUID
 * item id and the body DTO to IPharmacyRepository.ImportPharmacy, wrapped by
 * HandleWithValidationActionResult.
 */
using AppService.Core.Models.Security;
using AppService.Core.Repositories;
using AppService.WebApi.Controllers;
using AppService.WebApi.CustomAttributes;
using System;
using System.Web.Http;

namespace AppService.WebApi.Controllers.Pharmacies
{
    /// <summary>
    /// Only administrator, internal or logged-in tokens are accepted; the allowed types are
    /// combined as flags on the class.
    /// </summary>
    [TokenType(AllowedTokens = TokenType.AdministratorToken | TokenType.InternalToken | TokenType.LoggedInToken)]
    [RoutePrefix("api/v1/pharmacy/id/{Id}")]
    public class PharmacyController : DralanoControllerBase
    {
        private IPharmacyRepository _pharmacyImportRepository;

        public PharmacyController(IPharmacyRepository pharmacyImportRepository)
        {
            _pharmacyImportRepository = pharmacyImportRepository;
        }

        [HttpPut]
        [Route("import/{itemId}")]
        public IHttpActionResult ImportPharmacy(string id, Guid itemId, [FromBody] AppService.Core.Models.Pharmacy.PharmacyImportDto importDto)
        {
            return HandleWithValidationActionResult(() => { return _pharmacyImportRepository.ImportPharmacy(id, itemId, importDto); });
        }
    }
}
