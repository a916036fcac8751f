using System.ServiceModel;
using cyviRix.Framework.Context;

namespace ApplicationServer.Interfaces
{
    /// <summary>
    /// The app server's service for setting up a replication (cache) machine: SQL Server change tracking,
    /// which replication reads, on the machine's databases.
    /// </summary>
    [ServiceContract]
    public interface IReplicationUtilities
    {
        /// <summary>Whether change tracking is on; dbNamesError names the database(s) where it is not.</summary>
        [OperationContract]
        bool IsSqlChangeTrackingEnabled(DBContext db, string machineName, bool machineExists, ref string dbNamesError);

        [OperationContract]
        void EnableSqlChangeTracking(DBContext db, string machineName, bool machineExists);
    }
}
