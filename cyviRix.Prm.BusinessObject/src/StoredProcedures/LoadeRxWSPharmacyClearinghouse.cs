// The database's stored procedure LoadeRxWSPharmacyClearinghouse, written for the data-file store (SQL Server runs the database's T-SQL):
// answers the active eRx web service clearinghouse (of the active rows the one changed first, as 024's GetPharmacyClearinghouse takes it),
// whose uid and interface details the eRx web service jobs download, process and report with; none when every one is inactive.
using System.Linq;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures
{
    public class LoadeRxWSPharmacyClearinghouse : StoredProcedure
    {
        public LoadeRxWSPharmacyClearinghouse() : base("LoadeRxWSPharmacyClearinghouse")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            call.Return(new ListeRxWSPharmacyClearinghouseFactory(call.Context).Find("Inactive = {0}", false).OrderBy(c => c.LastModifiedDate).Take(1));
        }
    }
}
