/*
 * Forwards network relation calls to the networks service, giving each call its own object context
 * that is disposed when the call returns. Results from the service are returned to the caller
 * unchanged. Only the update path calls SaveChanges here, and only after the service reports
 * success.
 */
using System;
using System.Collections.Generic;
using AppService.Core.Repositories;
using AppService.Frameworks.Validation;
using FrameworkBO.Server.Interfaces.Networks;
using cyviRix.FrameworkBO.Interfaces;
using Neo.Core;

namespace AppService.DataAccessLayer.Networks
{
    public class NetworksRepository: INetworksRepository
    {
        private readonly IAppServerDbContext _dbContextProvider;
        private readonly INetworksService _networksService;

        public NetworksRepository(IAppServerDbContext dbContextProvider, INetworksService networksService)
        {
            _dbContextProvider = dbContextProvider;
            _networksService = networksService;
        }

        public CommandResult DeleteAllNetworksRelations(string id)
        {
            using (var oc=_dbContextProvider.GetDefaultObjectContext(nameof(NetworksRepository)))
            {
               return _networksService.DeleteAllNetworksRelations(oc);
            }
        }

        public CommandResult<IEnumerable<Guid>> GetNetworksRelationsList(string id, Guid itemPk)
        {
            using (var oc=_dbContextProvider.GetDefaultObjectContext(nameof(NetworksRepository)))
            {
                return _networksService.GetNetworksRelationsList(id, oc, itemPk);
            }
        }

        public CommandResult UpdateNetworksRelations(string id, Guid itemId, Guid[] selectedIds)
        {
            using (var oc=_dbContextProvider.GetDefaultObjectContext(nameof(NetworksRepository)))
            {
                var result=_networksService.UpdateNetworksRelations(id, oc, itemId, selectedIds);
                // When the update fails, nothing is saved before the context is disposed, and the
                // failed result is still returned to the caller.
                if (result.IsSuccess)
                {
                    oc.SaveChanges();
                }

                return result;
            }
        }
    }
}
