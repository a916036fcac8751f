// The database's stored procedure LoadeRxWSMessageTransmitted, written for the data-file store (SQL Server runs the database's T-SQL): the outbound transmissions of the eRx message type @eRxWSMessageTypeUid (its ExternalID is their transmission type) in the status @transmittedStatus, the oldest first and at most @fetchSendLimit.
using System;
using System.Linq;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures
{
    public class LoadeRxWSMessageTransmitted : StoredProcedure
    {
        public LoadeRxWSMessageTransmitted() : base("LoadeRxWSMessageTransmitted", "@transmittedStatus", "@eRxWSMessageTypeUid", "@fetchSendLimit")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            string transmissionType = new ListeRxWSMessageTypeFactory(call.Context).FindObject(call.Get<Guid>("eRxWSMessageTypeUid"))?.ExternalID;
            call.Return(new TransmissionOutboundFactory(call.Context).Find("TransmissionType = {0} AND Status = {1}", transmissionType ?? string.Empty, call.Get<short>("transmittedStatus"))
                .OrderBy(o => o.EnqueuedTimestamp)
                .Take(call.Get("fetchSendLimit", int.MaxValue)));
        }
    }
}
