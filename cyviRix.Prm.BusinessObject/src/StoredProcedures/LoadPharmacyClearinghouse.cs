// The database's stored procedure LoadPharmacyClearinghouse, written for the data-file store (SQL Server runs the database's T-SQL):
// answers the active pharmacy clearinghouse (the first of the active rows), which the eRx jobs send to and poll; none when every one is inactive.
using System.Linq;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures
{
    public class LoadPharmacyClearinghouse : StoredProcedure
    {
        public LoadPharmacyClearinghouse() : base("LoadPharmacyClearinghouse")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            call.Return(new ListPharmacyClearinghouseFactory(call.Context).Find("Inactive = {0}", false).Take(1));
        }
    }
}
