/*
 * Carries one replication client's status for the home dashboard as a data shape with no behavior.
 * It holds the client's address, replication type, connection state and logon time. For each
 * direction, upload and download, it holds a status text, pending and failure counts, and the last
 * completion time.
 */
using System;

namespace AppService.Core.Models.HomeDashboard.ReplicationClient
{
    /// <summary>A replication client's (cache machine's) status, as ViewReplicationStatus holds it.</summary>
    public partial class ReplicationClientDto
    {
        public Guid ReplicationClientId { get; set; }
        public string Url { get; set; }
        public string ReplicationType { get; set; }
        public string ConnectionStatus { get; set; }
        /// <summary>
        /// Nullable dates here and below let a client with no such event carry null instead of a
        /// default date.
        /// </summary>
        public DateTime? LogonAt { get; set; }
        public DateTime? InitialReplicationCompletedDate { get; set; }
        public string UploadStatus { get; set; }
        public int UploadPending { get; set; }
        public int UploadFailures { get; set; }
        public DateTime? LastUploadCompletedDate { get; set; }
        public string DownloadStatus { get; set; }
        public int DownloadPending { get; set; }
        public int DownloadFailures { get; set; }
        public DateTime? LastDownloadCompletedDate { get; set; }
        public bool Inactive { get; set; }
    }
}
