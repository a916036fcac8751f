// The database's stored procedure QueueeRxDirectoryDownloadRequest, written for the data-file store (SQL Server runs the
// database's T-SQL): queues a directory download request (@Request, the SearchBy the processor made) of the message type
// @eRxMessageTypeUid for the clearinghouse @PharmacyClearinghouseUid, as the directory (PRVBRD) update job sends it: an
// unprocessed eRxPRVBRDOutbound row.
using System;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures
{
    public class QueueeRxDirectoryDownloadRequest : StoredProcedure
    {
        public QueueeRxDirectoryDownloadRequest() : base("QueueeRxDirectoryDownloadRequest", "@PharmacyClearinghouseUid", "@eRxMessageTypeUid", "@Request")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            eRxPRVBRDOutbound request = new eRxPRVBRDOutboundFactory(call.Context).CreateObject(Guid.NewGuid());
            request.PharmacyClearinghouseUid = call.Get<Guid>("PharmacyClearinghouseUid");
            request.eRxMessageTypeUid = call.Get<Guid>("eRxMessageTypeUid");
            request.MessageXML = call.Get<string>("Request");
            call.Context.SaveChanges();
            call.RowsAffected = 1;
        }
    }
}
