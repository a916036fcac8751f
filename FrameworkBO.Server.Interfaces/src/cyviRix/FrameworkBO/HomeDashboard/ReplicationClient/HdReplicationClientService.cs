/*
 * Looks up one replication client's status row by its cache machine uid and copies it into a
 * ReplicationClientDto, or returns a failure result when no row matches. The work runs
 * synchronously, and the result is handed back as an already completed task.
 */
using System;
using System.Threading.Tasks;
using AppService.Core.Models.HomeDashboard.ReplicationClient;
using AppService.Frameworks.Validation;
using cyviRix.FrameworkBO.Interfaces.HomeDashboard.ReplicationClient;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace cyviRix.FrameworkBO.HomeDashboard.ReplicationClient
{
    /// <summary>
    /// The replication monitor tile: a replication client's (cache machine's) connection, upload and download status,
    /// as ViewReplicationStatus holds it.
    /// </summary>
    public class HdReplicationClientService : IHdReplicationClientService
    {
        public Task<CommandResult<ReplicationClientDto>> GetReplicationClientAsync(ObjectContext objectContext, Guid replicationClientId)
        {
            // FindFirst takes the first row that matches the uid, so if several rows match, only
            // one is reported.
            ViewReplicationStatus status = new ViewReplicationStatusFactory(objectContext).FindFirst("CacheMachineUid = {0}", replicationClientId);
            if (status == null)
                return Task.FromResult(CommandResult.Failure<ReplicationClientDto>("The replication client does not exist."));

            // The ...Null properties carry database nulls. Pending and failure counts fall back to
            // 0, while logon and completion dates stay null.
            return Task.FromResult(CommandResult.Success(new ReplicationClientDto
            {
                ReplicationClientId = status.CacheMachineUid,
                Url = status.URL,
                ReplicationType = status.ReplicationType,
                ConnectionStatus = status.ConnectionStatus,
                LogonAt = status.LogonAtNull,
                InitialReplicationCompletedDate = status.InitialReplicationCompletedDateNull,
                UploadStatus = status.UploadStatus,
                UploadPending = status.UploadPendingNull ?? 0,
                UploadFailures = status.UploadFailuresNull ?? 0,
                LastUploadCompletedDate = status.LastUploadCompletedDateNull,
                DownloadStatus = status.DownloadStatus,
                DownloadPending = status.DownloadPendingNull ?? 0,
                DownloadFailures = status.DownloadFailuresNull ?? 0,
                LastDownloadCompletedDate = status.LastDownloadCompletedDateNull,
                Inactive = status.Inactive
            }));
        }
    }
}
