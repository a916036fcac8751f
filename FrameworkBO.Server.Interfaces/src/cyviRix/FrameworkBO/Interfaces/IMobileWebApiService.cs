using System;
using StructureMap;

namespace cyviRix.FrameworkBO.Interfaces
{
    /// <summary>
    /// The REST web API service of the app server.
    /// </summary>
    public interface IMobileWebApiService : IStartupService
    {
        IContainer Container { get; }

        string ClientId { get; }

        string GetJsonWebToken(Guid userPrmUid, string deviceId, string workstation, string databaseServer, string databaseName, bool isReplicationDb);
    }
}
