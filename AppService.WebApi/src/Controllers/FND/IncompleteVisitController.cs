/*
 * Accepts one POST that passes a provider-update DTO from the request body to the incomplete visit
 * repository.
 */
using AppService.Core.Models.FND.IncompleteVisits;
using AppService.Core.Repositories.FND;
using System.Web.Http;

namespace AppService.WebApi.Controllers.FND
{
	[RoutePrefix("api/v1")]
	public class IncompleteVisitController : PrmControllerBase
	{
		private readonly IFndIncompleteVisitRepository _fndIncompleteVisitRepository;

		public IncompleteVisitController(IFndIncompleteVisitRepository fndIncompleteVisitRepository)
		{
			_fndIncompleteVisitRepository = fndIncompleteVisitRepository;
		}

		/// <summary>
		/// The route and verb attributes share one attribute list; the full path is
		/// api/v1/incompletevisit/update-providers, and the DTO binds from the body.
		/// </summary>
		[Route("incompletevisit/update-providers") , HttpPost]
		public IHttpActionResult UpdateProviders(VisitUpdateProviderDto updateVisitProvidersDto)
		{
			return HandleWithValidationActionResult(() => _fndIncompleteVisitRepository.UpdateProviders(updateVisitProvidersDto));
		}
	}
}
