using AppService.Core.Repositories;
using AppService.WebApi.CustomAttributes;
using System;
using System.Web.Http;

namespace AppService.WebApi.Controllers.Networks
{
    /// <summary>
    ///     Contorllers that handles a networks related
    ///     behavior.
    /// </summary>
    [TokenType(AllowedTokens = AppService.Core.Models.Security.TokenType.ProviderApi | AppService.Core.Models.Security.TokenType.All)]
    [RoutePrefix("api/v1/networks/id/{Id}")]
    public class NetworksController : DralanoControllerBase
    {
        private readonly INetworksRepository _networksRepository;

        public NetworksController(INetworksRepository networksRepository)
        {
            _networksRepository = networksRepository;
        }

        /// <summary>
        ///     Retrieves all the relations a network has.
        /// </summary>
        /// <param name="Id">Entity Id.</param>
        /// <param name="itemId">NetworkId.</param>
        /// <returns>All the relations.</returns>
        [Route("item/{itemId}"), HttpGet]
        public IHttpActionResult GetRelationsList(string Id, Guid itemId)
        {
            return this.HandleWithValidationActionResult(() =>
            {
                return _networksRepository.GetNetworksRelationsList(Id, itemId);
            });
        }

        /// <summary>
        ///     Assign a network to a series of entities.
        /// </summary>
        /// <param name="Id">Entity id.</param>
        /// <param name="itemId">Network id.</param>
        /// <param name="uids">Entities Ids to assign.</param>
        /// <returns>NA.</returns>
        [Route("update/{itemId}"), HttpPut]
        public IHttpActionResult UpdateRelations(string Id, Guid itemId, [FromBody] Guid[] uids)
        {
            return HandleWithValidationActionResult(() =>
            {
                return _networksRepository.UpdateNetworksRelations(Id, itemId, uids);
            });
        }

        /// <summary>
        ///     Delete all the relations of an entity.
        /// </summary>
        /// <param name="Id">Entity id.</param>
        /// <returns>NA.</returns>
        [Route("delete"), HttpDelete]
        public IHttpActionResult DeleteRelations(String Id)
        {
            return HandleWithValidationActionResult(() =>
            {
                return _networksRepository.DeleteAllNetworksRelations(Id);
            });
        }
    }
}
