// The database's view ViewTransmissionOutbound_ReadyToSend, written for the data-file store (SQL Server computes the database's view): the outbound transmissions waiting to be sent (not yet processed, or failed), with their configuration's settings.
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures.Views
{
    public class ViewTransmissionOutbound_ReadyToSend : StoredProcedure
    {
        public ViewTransmissionOutbound_ReadyToSend() : base("ViewTransmissionOutbound_ReadyToSend")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            call.Return(ViewTransmissionOutbound.Rows(call.Context, typeof(global::cyviRix.Prm.BusinessObject.ViewTransmissionOutbound_ReadyToSend),
                new TransmissionOutboundFactory(call.Context).Find("Status = {0} OR Status = {1}",
                    (short)TransmissionOutboundBase.Statuss.Unprocessed, (short)TransmissionOutboundBase.Statuss.Failed)));
        }
    }
}
