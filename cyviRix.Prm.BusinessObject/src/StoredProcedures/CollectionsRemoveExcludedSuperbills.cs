// The database's stored procedure CollectionsRemoveExcludedSuperbills, written for the data-file store (SQL Server runs the
// database's T-SQL): the first step of the collections processing job: a superbill in automated collections that is
// excluded from them (itself, its account or the account's responsible party) leaves them today.
using System;
using System.Linq;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures
{
    public class CollectionsRemoveExcludedSuperbills : StoredProcedure
    {
        public CollectionsRemoveExcludedSuperbills() : base("CollectionsRemoveExcludedSuperbills")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            foreach (Superbill superbill in new SuperbillFactory(call.Context).FindAllObjects().Where(s => Collections.InCollections(s) && Collections.Excluded(s)).ToList())
            {
                superbill.DateLeftAutomatedCollections = DateTime.Now;
                call.RowsAffected++;
            }
            call.Context.SaveChanges();
        }
    }
}
