/*
 * Subclass of lanleRiationHistoryOutboundQueueGenerator that adds no members, so all its behaviour
 * comes from the base class.
 */
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.eRx;
using cyviRix.Prm.BusinessObject;
using ApplicationServer.Interfaces;

namespace cyviRix.Framework.eRxCorepoint.Generator
{
    public class lanleRiationHistoryOutboundQueueGenerator_V6R1 : lanleRiationHistoryOutboundQueueGenerator
    {
        public lanleRiationHistoryOutboundQueueGenerator_V6R1()
        {
        }
    }
}
