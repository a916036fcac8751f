using cyviRix.Framework.Interfaces;
using cyviRix.Framework.eRx;
using cyviRix.Prm.BusinessObject;
using ApplicationServer.Interfaces;
using JobEngine = cyviRix.FrameworkEngine.eRxCorepoint.JobEngine;

namespace cyviRix.Framework.eRxCorepoint.Generator
{
    /// <summary>
    /// Uses the base queue generator behaviour unchanged for this message version.
    /// </summary>
    public class lanleRiationHistoryOutboundQueueGenerator_V6R1 : eRxCorepointOutboundQueueGenerator<lanleRiationHistoryOutboundQueueGenerator_V6R1>
    {
        public lanleRiationHistoryOutboundQueueGenerator_V6R1()
        {
        }
    }
}
