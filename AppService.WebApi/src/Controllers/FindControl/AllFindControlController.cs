using AppService.Core.Repositories.FindControl;
using System;
using System.Web.Http;

namespace AppService.WebApi.Controllers.FindControl
{

    /// <summary>
    ///  Api controller that can be used to perform details or summary search of master files
    ///  using the AllFindControl Repository.
    /// </summary>
    [RoutePrefix("api/v1/allfindcontrol")]
    public class AllFindControlController : PrmControllerBase
    {
        #region Fields

        private readonly IAllFindControlRepository _allFindControlRepository;

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="AllFindControlController"/> class.
        /// </summary>
        /// <param name="allFindControlRepository">The repository for AllFindControl component.</param>
        public AllFindControlController(IAllFindControlRepository allFindControlRepository)
        {
            _allFindControlRepository = allFindControlRepository;
        }

        #region API Methods

        /// <summary>
        /// Convert the id string to the Guid that was used to create it
        /// </summary>
        /// <param name="Id">The id of the find control.</param>
        /// <returns>Id hashed to a guid</returns>
        [Route("id/{Id}/uid")]
        [HttpGet]

        public IHttpActionResult GetPkFromId(string Id)
        {
            return HandleWithValidationActionResult(() => _allFindControlRepository.GetPkFromId(Id));
        }

        #endregion
    }
}
