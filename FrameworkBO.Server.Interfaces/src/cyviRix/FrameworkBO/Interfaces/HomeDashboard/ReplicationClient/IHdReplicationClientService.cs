/*
 * Reads one replication client by its Guid id asynchronously; the Task completes with a
 * CommandResult holding a ReplicationClientDto.
 */
using System;
using System.Threading.Tasks;
using AppService.Core.Models.HomeDashboard.ReplicationClient;
using AppService.Frameworks.Validation;
using Neo.Core;

namespace cyviRix.FrameworkBO.Interfaces.HomeDashboard.ReplicationClient
{
    public interface IHdReplicationClientService
    {
        Task<CommandResult<ReplicationClientDto>> GetReplicationClientAsync(ObjectContext objectContext, Guid replicationClientId);
    }
}
