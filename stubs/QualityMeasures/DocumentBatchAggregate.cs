// Stand-in for the quality measure engine that computes a document batch's aggregate, which is not
// rebuilt here: the batch stays without its aggregate and the log says so. It does not throw.
using System;
using System.Threading.Tasks;
using cyviRix.Framework.Interfaces;

namespace cyviRix.Framework.Util
{
    public class DocumentBatchAggregate
    {
        public Task GenerateDocumentBatchAggregateAsync(IDBContext dbContext, Guid documentBatchUid)
        {
            Logging.GetLogger("DocumentBatchAggregate").Warn("The quality measure engine is not available on this server; document batch " + documentBatchUid + " has no aggregate.");
            return Task.CompletedTask;
        }
    }
}
