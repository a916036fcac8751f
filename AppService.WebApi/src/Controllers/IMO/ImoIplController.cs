/*
 * Exposes one GET endpoint that returns the problem-list categorization for a visit, and the
 * class-level attribute limits it to the MedRec permission. The repository call runs inside the
 * base-class validation handler, which awaits it and builds the HTTP response.
 */
using System.Threading.Tasks;
using System.Web.Http;
using AppService.Core.Repositories.FND;
using AppService.Core.Security;
using AppService.Frameworks.Validation;
using AppService.WebApi.CustomAttributes;
using AppService.Core.Models.IMO.ImoProblem.Results;


namespace AppService.WebApi.Controllers.IMO
{
    [RoutePrefix("api/v1/imo-ipl")]
    [PrmAuthorize(Permissions = new[] { AppService.Core.Security.Permission.MedRec })]
    public class ImoIplController : PrmControllerBase
    {
        private readonly IImoIplRepository _imoIplRepository;
        public ImoIplController(IImoIplRepository imoIplRepository)
        {
            _imoIplRepository = imoIplRepository;


        }

        [Route("categorize/{VisitUid}")]
        [HttpGet]
        public async Task<IHttpActionResult> GetIPLCategorize(string VisitUid)
        {
            return await HandleWithValidationActionResult((() =>
            {
                // The second argument is a fixed literal, so every request gets the same variant
                // and a caller cannot choose another through the route.
                return _imoIplRepository.GetIPLCategorizeAsync(VisitUid,"Both");
            }));
        }

    }
}
