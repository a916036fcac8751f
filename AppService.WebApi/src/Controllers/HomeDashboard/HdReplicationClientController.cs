/*
 * Returns one replication client by id for the home dashboard. The async repository call is
 * awaited through the base class's validation wrapper.
 */
using AppService.Core.Repositories.HomeDashboard;
using System;
using System.Threading.Tasks;
using System.Web.Http;

namespace AppService.WebApi.Controllers.HomeDashboard
{
    [RoutePrefix("api/v1/hd/replication-client")]
    public class HdReplicationClientController : PrmControllerBase
    {
        private readonly IHdReplicationClientRepository hdReplicationClientRepository;

        public HdReplicationClientController(IHdReplicationClientRepository hdReplicationClientRepository)
        {
            this.hdReplicationClientRepository = hdReplicationClientRepository;
        }

        /// <summary>
        /// The Guid constraint means a malformed id does not match this route at all.
        /// </summary>
        [Route("{replicationClientId:Guid}")]
        [HttpGet]
        public async Task<IHttpActionResult> GetReplicationClientAsync(Guid replicationClientId)
        {
            return await HandleWithValidationActionResult(() => hdReplicationClientRepository.GetReplicationClientAsync(replicationClientId));
        }
    }
}
