// The database's stored procedure LoadeRxMedicationHistoryOutboundMessage, written for the data-file store (SQL Server runs the database's T-SQL):
// answers the outbound medication history requests of the clearinghouse @PharmacyClearinghouseUid that are processed or not (@Processed).
using System;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures
{
    public class LoadeRxMedicationHistoryOutboundMessage : StoredProcedure
    {
        public LoadeRxMedicationHistoryOutboundMessage() : base("LoadeRxMedicationHistoryOutboundMessage", "@Processed", "@PharmacyClearinghouseUid")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            call.Return(new eRxMedicationHistoryOutboundFactory(call.Context).Find("Processed = {0} AND PharmacyClearinghouseUid = {1}", call.Get<bool>("Processed"), call.Get<Guid>("PharmacyClearinghouseUid")));
        }
    }
}
