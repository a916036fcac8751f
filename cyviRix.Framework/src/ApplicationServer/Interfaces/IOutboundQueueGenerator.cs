using System;
using cyviRix.Framework.Interfaces;

namespace ApplicationServer.Interfaces
{
    /// <summary>
    /// A plug-in (TransmissionConfiguration.OutboundQueueGeneratorAQN) that queues the
    /// TransmissionOutbound rows of one interface-engine configuration.
    /// </summary>
    public interface IOutboundQueueGenerator
    {
        void GenerateOutboundQueues(IDBContext dbContext, Guid transmissionConfigurationUid);
    }
}
