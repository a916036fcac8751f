// The database's stored procedure LoadeRxEligibilityMessage, written for the data-file store (SQL Server runs the database's T-SQL):
// answers the outbound eligibility requests of the clearinghouse @PharmacyClearinghouseUid that are processed or not (@Processed).
using System;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures
{
    public class LoadeRxEligibilityMessage : StoredProcedure
    {
        public LoadeRxEligibilityMessage() : base("LoadeRxEligibilityMessage", "@Processed", "@PharmacyClearinghouseUid")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            call.Return(new eRxEligibilityOutboundFactory(call.Context).Find("Processed = {0} AND PharmacyClearinghouseUid = {1}", call.Get<bool>("Processed"), call.Get<Guid>("PharmacyClearinghouseUid")));
        }
    }
}
