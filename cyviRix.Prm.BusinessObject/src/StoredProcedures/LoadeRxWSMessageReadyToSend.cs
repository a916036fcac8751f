// The database's stored procedure LoadeRxWSMessageReadyToSend, written for the data-file store (SQL Server runs the database's T-SQL): the outbound transmissions of the eRx message type @eRxWSMessageTypeUid (its ExternalID is their transmission type) that are due, in the status @unprocessedStatus or @failedStatus with no next attempt later than @nextSendAttempt, the oldest first and at most @fetchSendLimit, as rows of ViewTransmissionOutbound_ReadyToSend. @jobID (the sender job's mailbox number) selects nothing here.
using System;
using System.Linq;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures
{
    public class LoadeRxWSMessageReadyToSend : StoredProcedure
    {
        public LoadeRxWSMessageReadyToSend() : base("LoadeRxWSMessageReadyToSend", "@unprocessedStatus", "@failedStatus", "@nextSendAttempt", "@eRxWSMessageTypeUid", "@jobID", "@fetchSendLimit")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            string transmissionType = new ListeRxWSMessageTypeFactory(call.Context).FindObject(call.Get<Guid>("eRxWSMessageTypeUid"))?.ExternalID;
            short unprocessed = call.Get<short>("unprocessedStatus"), failed = call.Get<short>("failedStatus");
            DateTime due = call.Get("nextSendAttempt", DateTime.UtcNow);
            var ready = new TransmissionOutboundFactory(call.Context).Find("TransmissionType = {0}", transmissionType ?? string.Empty)
                .Where(o => (o.Status == (TransmissionOutboundBase.Statuss)unprocessed || o.Status == (TransmissionOutboundBase.Statuss)failed)
                    && !(o.Row["NextSendAttempt"] is DateTime next && next > due))
                .OrderBy(o => o.EnqueuedTimestamp)
                .Take(call.Get("fetchSendLimit", int.MaxValue));
            call.Return(Views.ViewTransmissionOutbound.Rows(call.Context, typeof(ViewTransmissionOutbound_ReadyToSend), ready));
        }
    }
}
